/*
 * Renders one ALTER COLUMN clause: the column name, then the optional data type through the
 * dialect, then optional NOT and NULL keywords.
 */
using System.Text;
using VALRELIO.Runtime.GSql.Tree;
using VALRELIO.Runtime.GSql.Tree.Element;

namespace VALRELIO.Runtime.GSql.Dialect.GSql.Element
{
    class AlterColumnPartWalker : BaseTreeWalker
    {
        public static void transformTree(BaseDialect dialect, GSqlCommonTree tree, StringBuilder buf)
        {
            var node = tree as AlterColumnPartTree;

            buf.Append("ALTER");
            buf.Append(' ');
            buf.Append("COLUMN");
            buf.Append(' ');
            buf.Append(node.ColumnName);

            var t = node.GetDataType();

            if (t != null)
            {
                buf.Append(' ');

                dialect.ToNativeSnippet(t, buf);
            }

            // NOT and NULL are checked separately, so a node with both flags yields "NOT NULL" and
            // one with only HasNull yields "NULL".
            if (node.HasNot)
            {
                buf.Append(' ');

                buf.Append("NOT");
            }

            if (node.HasNull)
            {
                buf.Append(' ');

                buf.Append("NULL");
            }
        }
    }
}
