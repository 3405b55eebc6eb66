/*
 * Renders GROUP BY followed by the clause's expressions, each dispatched through the dialect.
 * Items are separated by ", ".
 */
using System.Linq;
using System.Text;
using VALRELIO.Runtime.GSql.Tree;
using VALRELIO.Runtime.GSql.Tree.Clause;
using VALRELIO.Runtime.GSql.Dialect;
using VALRELIO.Runtime.GSql.Tree.Helper;
using VALRELIO.Runtime.GSql.Tree.Expression;

namespace VALRELIO.Runtime.GSql.Dialect.GSql.Clause
{
    class GroupClauseWalker : BaseTreeWalker
    {
        public static void transformTree(BaseDialect dialect, GSqlCommonTree tree, StringBuilder buf)
        {
            GroupClauseTree groupClauseTree = tree as GroupClauseTree;
            buf.Append("GROUP");
            buf.Append(' ');
            buf.Append("BY");

            // The loop runs over every child and reads each one as an expression item. For
            // example, two items render as "GROUP BY a, b"; no children gives just "GROUP BY".
            for (int i = 0; i < groupClauseTree.ChildCount; i++)
            {
                if (i > 0)
                {
                    buf.Append(",");
                }
                buf.Append(' ');
                ExpressionTree expr = groupClauseTree.GetItem(i);
                dialect.ToNativeSnippet(expr, buf);
            }
        }
    }
}
