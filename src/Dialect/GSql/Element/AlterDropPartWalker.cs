/*
 * Renders a DROP clause that lists the node's dropped constraints first and its dropped columns
 * second. Each name is written from its token text, with no dialect call.
 */
using VALRELIO.Runtime.GSql.Tree.Element;
using VALRELIO.Runtime.GSql.Tree;
using System.Text;

namespace VALRELIO.Runtime.GSql.Dialect.GSql.Element
{
    class AlterDropPartWalker : BaseTreeWalker
    {
        public static void transformTree(BaseDialect dialect,
                                        GSqlCommonTree tree,
                                        StringBuilder buf)
        {
            var node = tree as AlterDropPartTree;

            buf.Append("DROP");

            // Every entry gets a leading space and its own keyword, so constraints ck1 and ck2
            // with column c yield "DROP CONSTRAINT ck1, CONSTRAINT ck2, COLUMN c".
            for (int i = 0; i < node.GetDropConstraintCount(); i++)
            {
                if (i > 0)
                {
                    buf.Append(",");
                }

                buf.Append(' ');
                buf.Append("CONSTRAINT");
                buf.Append(' ');
                buf.Append(node.GetDropConstraint(i).Text);
            }

            // A comma joins the two groups only when both hold entries.
            if (node.GetDropConstraintCount() > 0 &&
                node.GetDropColumnCount() > 0)
            {
                buf.Append(",");
            }

            for (int i = 0; i < node.GetDropColumnCount(); i++)
            {
                if (i > 0)
                {
                    buf.Append(",");
                }

                buf.Append(' ');
                buf.Append("COLUMN");
                buf.Append(' ');
                buf.Append(node.GetDropColumn(i).Text);
            }
        }
    }
}
