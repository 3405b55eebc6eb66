/*
 * Renders an ordering item: the expression through the dialect, then the sort direction's token
 * text unless the direction is SORT_DIR_NONE.
 */
using VALRELIO.Runtime.GSql.Tree;
using VALRELIO.Runtime.GSql.Tree.Element;
using VALRELIO.Runtime.GSql.Tree.Helper;
using System.Text;
namespace VALRELIO.Runtime.GSql.Dialect.GSql.Element
{
    class OrderItemWalker : BaseTreeWalker
    {
        public static void transformTree(BaseDialect dialect,
                                        GSqlCommonTree tree,
                                        StringBuilder buf)
        {
            var node = tree as OrderItemTree;

            dialect.ToNativeSnippet(node.Expr, buf);

            // With no direction, the item is the bare expression text with no trailing space.
            if (node.SortType != Constants.SORT_DIR_NONE)
            {
                buf.Append(' ');
                buf.Append(TokensText.Get(node.SortType));
            }
        }
    }
}
