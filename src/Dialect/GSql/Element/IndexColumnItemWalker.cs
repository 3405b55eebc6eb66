/*
 * Renders one index column as its name followed by an optional sort direction keyword.
 */
using VALRELIO.Runtime.GSql.Tree.Element;
using VALRELIO.Runtime.GSql.Tree.Helper;
using VALRELIO.Runtime.GSql.Tree;
using System.Text;

namespace VALRELIO.Runtime.GSql.Dialect.GSql.Element
{
    class IndexColumnItemWalker : BaseTreeWalker
    {
        public static void transformTree(BaseDialect dialect,
                                GSqlCommonTree tree,
                                StringBuilder buf)
        {
            var node = tree as IndexColumnItemTree;

            // A null name writes nothing, which leaves just a space and the direction keyword.
            if (node.ColumnName != null)
            {
                buf.Append(node.ColumnName);
            }

            // SORT_DIR_NONE omits the direction entirely, so a plain column renders as just its
            // name.
            if (node.SortType != Constants.SORT_DIR_NONE)
            {
                buf.Append(' ');
                buf.Append(TokensText.Get(node.SortType));
            }
        }
    }
}
