/*
 * Renders a join clause: join-type keywords chosen from the node's flags, then JOIN, then the
 * joined table through the dialect, then an optional ON condition.
 */
using VALRELIO.Runtime.GSql.Tree;
using VALRELIO.Runtime.GSql.Tree.Element;
using System.Text;

namespace VALRELIO.Runtime.GSql.Dialect.GSql.Element
{
    class JoinTypeWalker : BaseTreeWalker
    {
        public static void transformTree(BaseDialect dialect,
                                        GSqlCommonTree tree,
                                        StringBuilder buf)
        {
            var node = tree as JoinTypeTree;

            // INNER wins over every other flag, and in that case OUTER is never written, even if
            // it is set.
            if (node.HasInner)
            {
                buf.Append("INNER");
                buf.Append(' ');
            }
            else
            {
                // Otherwise at most one of LEFT, RIGHT and FULL is written, checked in that order,
                // and OUTER may follow. So HasLeft plus HasOuter gives "LEFT OUTER JOIN t", and no
                // flags at all give just "JOIN t".
                if (node.HasLeft)
                {
                    buf.Append("LEFT");
                    buf.Append(' ');
                }
                else if (node.HasRight)
                {
                    buf.Append("RIGHT");
                    buf.Append(' ');
                }
                else if (node.HasFull)
                {
                    buf.Append("FULL");
                    buf.Append(' ');
                }

                if (node.HasOuter)
                {
                    buf.Append("OUTER");
                    buf.Append(' ');
                }
            }

            buf.Append("JOIN");

            {
                var table = node.GetTableItem();

                buf.Append(' ');
                dialect.ToNativeSnippet(table, buf);
            }

            var search = node.GetSearchCondition();

            if (search != null)
            {
                buf.Append(' ');

                buf.Append("ON");
                buf.Append(' ');

                dialect.ToNativeSnippet(search, buf);
            }
        }
    }
}
