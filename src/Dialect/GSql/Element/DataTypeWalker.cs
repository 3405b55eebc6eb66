/*
 * Renders a data type as its token keyword followed by the node's parameter text.
 */
using VALRELIO.Runtime.GSql.Tree.Element;
using VALRELIO.Runtime.GSql.Tree.Helper;
using VALRELIO.Runtime.GSql.Tree;
using System.Text;

namespace VALRELIO.Runtime.GSql.Dialect.GSql.Element
{
    class DataTypeWalker : BaseTreeWalker
    {
        public static void transformTree(BaseDialect dialect, GSqlCommonTree tree, StringBuilder buf)
        {
            var dtTree = tree as DataTypeTree;
            
            // A value of -1 skips the keyword and leaves only the parameter text.
            if (dtTree.DataType > -1)
            {
                buf.Append(TokensText.Get(dtTree.DataType));
            }

            buf.Append(dtTree.ParamToString());
        }
    }
}
