/*
 * Renders ORDER BY followed by its order items, separated by ", ". Each item's text, including any
 * direction, comes from its own walker through the dialect.
 */
using System.Linq;
using System.Text;
using VALRELIO.Runtime.GSql.Tree;
using VALRELIO.Runtime.GSql.Tree.Clause;
using VALRELIO.Runtime.GSql.Dialect;
using VALRELIO.Runtime.GSql.Tree.Helper;
using VALRELIO.Runtime.GSql.Tree.Element;

namespace VALRELIO.Runtime.GSql.Dialect.GSql.Clause
{
    class OrderClauseWalker : BaseTreeWalker
    {
        public static void transformTree(BaseDialect dialect, GSqlCommonTree tree, StringBuilder buf)
        {
            OrderClauseTree orderClauseTree = tree as OrderClauseTree;
            buf.Append("ORDER");
            buf.Append(' ');
            buf.Append("BY");

            // Every child is read as an OrderItemTree. For example, two items render as "ORDER BY
            // x, y"; with no children the output is just "ORDER BY".
            for (int i = 0; i < orderClauseTree.ChildCount; i++)
            {
                if (i > 0)
                {
                    buf.Append(",");
                }
                buf.Append(' ');
                OrderItemTree orderItemTree = orderClauseTree.GetItem(i);
                dialect.ToNativeSnippet(orderItemTree, buf);
            }
        }
    }
}
