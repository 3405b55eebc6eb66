/*
 * Writes a while loop as T-SQL WHILE (condition) followed by the loop body inside BEGIN and END,
 * rendering both condition and body through the dialect. The BEGIN ... END block lets one WHILE
 * repeat several statements, and a missing condition leaves only the keyword.
 */
using System.Linq;
using System.Text;
using VALRELIO.Runtime.GSql.Tree;
using VALRELIO.Runtime.GSql.Tree.Statement;

namespace VALRELIO.Runtime.GSql.Dialect.MSSql.Statement
{
    internal class MSWhileStmtWalker : BaseTreeWalker
    {
        public static void transformTree(BaseDialect dialect, GSqlCommonTree tree, StringBuilder buf)
        {
	        WhileStmtTree whileStmt = tree as WhileStmtTree;

	        buf.Append("WHILE");

	        Tree.Element.SearchConditionTree searchCondition = whileStmt.GetSearchCondition();

	        if (searchCondition != null)
	        {
		        buf.Append(' ');

		        buf.Append("(");
		        dialect.ToNativeSnippet(searchCondition, buf);
		        buf.Append(")");
	        }

	        buf.Append("\nBEGIN\n");

	        StatementBlockTree statementBlockBody = whileStmt.GetStatementBlock();

	        if (statementBlockBody != null) 
	        {
		        dialect.ToNativeSnippet(statementBlockBody, buf);
	        }

	        buf.Append("END");
        }
    }
}
