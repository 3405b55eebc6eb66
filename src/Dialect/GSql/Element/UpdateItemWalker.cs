/*
 * Renders an UPDATE assignment as "column=value" with no spaces around the equals sign. The value
 * is written by GetValueItemText, which accepts an expression or a bare NULL or DEFAULT keyword
 * node.
 */
using VALRELIO.Runtime.GSql.Tree;
using VALRELIO.Runtime.GSql.Tree.Expression;
using VALRELIO.Runtime.GSql.Tree.Element;
using System.Text;
using Antlr.Runtime.Tree;
using VALRELIO.Runtime.GSql.Tree.Grammar;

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
            // Expressions go through the dialect. Other non-null nodes are read as plain token
            // trees, and only NULL and DEFAULT tokens produce text.
            if (v is ExpressionTree)
            {
                dialect.ToNativeSnippet(v as ExpressionTree, buf);
            }
            else if (v != null)
            {
                // A null value, or any other token type, writes nothing and leaves "col=" with an
                // empty right side.
                CommonTree tv = (CommonTree)v;

                if (tv.Token.Type == GSqlLexer.K_NULL)
                {
                    buf.Append("NULL");
                }
                else if (tv.Token.Type == GSqlLexer.K_DEFAULT)
                {
                    buf.Append("DEFAULT");
                }
            }
        }
    }
}
