/*
 * Renders a bare asterisk column item by copying its token's text unchanged into the buffer.
 */
using System.Linq;
using System.Text;
using VALRELIO.Runtime.GSql.Tree;
using VALRELIO.Runtime.GSql.Dialect;
using VALRELIO.Runtime.GSql.Tree.Element;

namespace VALRELIO.Runtime.GSql.Dialect.GSql.Element
{
    class ColumnItemAsteriskWalker : BaseTreeWalker
    {
        public static void transformTree(BaseDialect dialect, GSqlCommonTree tree, StringBuilder buf)
        {
            ColumnItemAsteriskTree colItemAsterisk = tree as ColumnItemAsteriskTree;
            buf.Append(colItemAsterisk.Token.Text);
        }
    }
}
