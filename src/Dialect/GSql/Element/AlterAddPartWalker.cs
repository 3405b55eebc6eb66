/*
 * Renders an ADD clause: the keyword, then the node's column definitions and table constraints,
 * all comma-separated, with each item handed back to the dialect.
 */
using VALRELIO.Runtime.GSql.Tree.Element;
using VALRELIO.Runtime.GSql.Tree;
using System.Text;
namespace VALRELIO.Runtime.GSql.Dialect.GSql.Element
{
    class AlterAddPartWalker : BaseTreeWalker
    {
        public static void transformTree(BaseDialect dialect, GSqlCommonTree tree, StringBuilder buf)
        {
            var node = tree as AlterAddPartTree;

            buf.Append("ADD");

            for (int i = 0; i < node.GetColumnDefineCount(); i++)
            {
                if (i > 0)
                {
                    buf.Append(",");
                }

                // Each definition is preceded by a space, so two columns render as "ADD a INT, b
                // INT". A null definition is skipped, but its separator has already been written.
                buf.Append(' ');

                var item = node.GetColumnDefine(i);

                if (item != null)
                {
                    dialect.ToNativeSnippet(item, buf);
                }
            }

            // The comma between the two lists is written only when both are non-empty. Constraints
            // get no space here, so their own output has to begin with one.
            if (node.GetColumnDefineCount() > 0 &&
                node.GetTableConstraintCount() > 0)
            {
                buf.Append(",");
            }

            for (int i = 0; i < node.GetTableConstraintCount(); i++)
            {
                if (i > 0)
                {
                    buf.Append(",");
                }

                var item = node.GetTableConstraint(i);

                if (item != null)
                {
                    dialect.ToNativeSnippet(item, buf);
                }
            }
        }
    }
}
