using VALRELIO.Runtime.GSql.Tree;
using VALRELIO.Runtime.GSql.Tree.Expression;
using VALRELIO.Runtime.GSql.Tree.Element;
using System.Text;
using Antlr.Runtime.Tree;

namespace VALRELIO.Runtime.GSql.Dialect.GSql.Element
{
    class UpdateItemWalker : BaseTreeWalker
    {
        public static void transformTree(BaseDialect dialect,
                                        GSqlCommonTree tree,
                                        StringBuilder buf)
        {
            var node = tree as UpdateItemTree;

            buf.Append(node.ColumnName);

            buf.Append("=");

            var value = node.GetValueItem();

            GetValueItemText(dialect, value, buf);
        }

        public static void GetValueItemText(BaseDialect dialect, 
            GSqlCommonTree v, StringBuilder buf)
        {
            if (v is ExpressionTree)
            {
                dialect.ToNativeSnippet(v as ExpressionTree, buf);
            }
            else if (v != null)
            {
                CommonTree tv = (CommonTree)v;

                if (tv.token.Type == GSqlLexer.NULL)
                {
                    buf.Append("NULL");
                }
                else if (tv.token.Type == GSqlLexer.DEFAULT)
                {
                    buf.Append("DEFAULT");
                }
            }
        }
    }
}
