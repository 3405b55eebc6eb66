/*
 * Renders a search condition as its boolean items, each passed through the dialect and joined by
 * single spaces. No connective words are added here.
 */
using VALRELIO.Runtime.GSql.Tree;
using VALRELIO.Runtime.GSql.Tree.Element;
using System.Text;

namespace VALRELIO.Runtime.GSql.Dialect.GSql.Element
{
    class SearchConditionWalker : BaseTreeWalker
    {
        public static void transformTree(BaseDialect dialect,
                GSqlCommonTree tree,
                StringBuilder buf)
        {
            var node = tree as SearchConditionTree;

            var count = node.GetBoolItemCount();

            // Writing the first item on its own keeps a leading space off the output. Zero items
            // write nothing.
            if (count > 0)
            {
                dialect.ToNativeSnippet(node.GetBoolItem(0), buf);
            }

            for (int i = 1; i < count; i++)
            {
                buf.Append(' ');
                dialect.ToNativeSnippet(node.GetBoolItem(i), buf);
            }
        }
    }
}
