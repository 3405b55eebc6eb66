/*
 * Writes a WHILE statement as the Oracle loop "WHILE (condition) LOOP ... END LOOP", rendering
 * both the condition and the body through the dialect.
 */
using System.Text;
using Antlr.Runtime;
using Antlr.Runtime.Tree;
using VALRELIO.Runtime.GSql.Tree;
using VALRELIO.Runtime.GSql.Tree.Element;
using VALRELIO.Runtime.GSql.Tree.Statement;

namespace VALRELIO.Runtime.GSql.Dialect.Oracle.Statement
{
    internal class OraWhileStmtWalker : BaseTreeWalker
    {
        public static void transformTree(BaseDialect dialect, GSqlCommonTree tree, StringBuilder buf)
        {
            WhileStmtTree _tree = tree as WhileStmtTree;
            buf.Append("WHILE");
            SearchConditionTree wheree = _tree.GetSearchCondition();
            // The condition is wrapped in parentheses so it reads as one expression. With no
            // condition the output is "WHILE LOOP".
            if (wheree != null)
            {
                buf.Append(' ');
                buf.Append("(");
                dialect.ToNativeSnippet(wheree, buf);
                buf.Append(")");
            }
            buf.Append(" LOOP\n");
            StatementBlockTree stree = _tree.GetStatementBlock();
            // No separator is added after the body here, so any line break before END LOOP has to
            // come from how the block itself is rendered.
            if (stree != null)
            {
                dialect.ToNativeSnippet(stree, buf);
            }
            buf.Append("END LOOP");
        }
    }
}
