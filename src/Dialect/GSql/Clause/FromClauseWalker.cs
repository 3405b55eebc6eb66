/*
 * Renders a FROM clause as the FROM keyword followed by its table items. Each item is dispatched
 * back through the dialect. With more than one item, FromType picks the layout: 1 gives
 * comma-separated items, 2 gives join items separated by spaces. Any other FromType emits only the
 * first item.
 */
using System.Linq;
using System.Text;
using VALRELIO.Runtime.GSql.Tree;
using VALRELIO.Runtime.GSql.Tree.Clause;
using VALRELIO.Runtime.GSql.Dialect;
using VALRELIO.Runtime.GSql.Tree.Helper;

namespace VALRELIO.Runtime.GSql.Dialect.GSql.Clause
{
    class FromClauseWalker : BaseTreeWalker
    {
        public static void transformTree(BaseDialect dialect, GSqlCommonTree tree, StringBuilder buf)
        {
            FromClauseTree fromClauseTree = tree as FromClauseTree;
            buf.Append("FROM");
            buf.Append(' ');
            // With zero items the output is just "FROM " with a trailing space.
            if (fromClauseTree.GetTableItemCount() > 0)
            {
                dialect.ToNativeSnippet(fromClauseTree.GetFirstTableItem(), buf);
            }
            if (fromClauseTree.GetTableItemCount() > 1)
            {
                // For example, three items with FromType 1 render as "FROM a, b, c".
                if (fromClauseTree.FromType == 1)
                {
                    for (int i = 1; i < fromClauseTree.GetTableItemCount(); i++)
                    {
                        buf.Append(",");
                        buf.Append(' ');
                        dialect.ToNativeSnippet(fromClauseTree.GetTableItem(i), buf);
                    }
                }
                else if (fromClauseTree.FromType == 2)
                {
                    for (int i = 1; i < fromClauseTree.GetTableItemCount(); i++)
                    {
                        buf.Append(' ');
                        // Items after the first are read with GetJoinTableItem, so each brings its
                        // own join text; only a space is added between them.
                        dialect.ToNativeSnippet(fromClauseTree.GetJoinTableItem(i), buf);
                    }
                }
            }
        }
    }
}
