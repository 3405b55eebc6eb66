/*
 * Writes a conditional statement as T-SQL IF ... BEGIN ... END, with an optional ELSE BEGIN ...
 * END, rendering the condition and each statement block through the dialect. BEGIN and END
 * surround each branch because a bare T-SQL IF controls only the one statement that follows it.
 */
using System.Linq;
using System.Text;
using VALRELIO.Runtime.GSql.Tree;
using VALRELIO.Runtime.GSql.Tree.Statement;

namespace VALRELIO.Runtime.GSql.Dialect.MSSql.Statement
{
    internal class MSConditionalStmtWalker : BaseTreeWalker
    {
        public static void transformTree(BaseDialect dialect, GSqlCommonTree tree, StringBuilder buf)
        {
	        ConditionalStmtTree conditionalStmt = tree as ConditionalStmtTree;

	        buf.Append("IF");

	        Tree.Element.SearchConditionTree searchCondition = conditionalStmt.GetSearchCondition();

	        // Without a search condition, only the keyword IF is written.
	        if (searchCondition != null) 
	        {
		        buf.Append(' ');

		        buf.Append("(");
		        dialect.ToNativeSnippet(searchCondition, buf);
		        buf.Append(")");
	        }

	        buf.Append("\nBEGIN\n");

	        StatementBlockTree truePartBlock = conditionalStmt.GetTruePartBlock();

	        if (truePartBlock != null) 
	        {
		        dialect.ToNativeSnippet(truePartBlock, buf);
	        }

	        buf.Append("END");


	        StatementBlockTree falsePartBlock = conditionalStmt.GetFalsePartBlock();

	        if (falsePartBlock != null) 
	        {
		        buf.Append("\nELSE\nBEGIN\n");
		        dialect.ToNativeSnippet(falsePartBlock, buf);
		        buf.Append("END");
	        }
        }
    }
}
