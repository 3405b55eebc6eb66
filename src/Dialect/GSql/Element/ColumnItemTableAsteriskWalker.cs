/*
 * Renders a table-qualified asterisk column item by copying its token's text unchanged. The text
 * is not passed through PreDealTempTableName.
 */
using System.Linq;
using System.Text;
using VALRELIO.Runtime.GSql.Tree;
using VALRELIO.Runtime.GSql.Dialect;
using VALRELIO.Runtime.GSql.Tree.Element;

namespace VALRELIO.Runtime.GSql.Dialect.GSql.Element
{
    class ColumnItemTableAsteriskWalker : BaseTreeWalker
    {
        public static void transformTree(BaseDialect dialect, GSqlCommonTree tree, StringBuilder buf)
        {
            ColumnItemTableAsteriskTree colItemTableAsterisk = tree as ColumnItemTableAsteriskTree;
            buf.Append(colItemTableAsterisk.Token.Text);
        }
    }
}
