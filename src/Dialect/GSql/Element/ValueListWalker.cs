/*
 * Renders a value row as "VALUES (", then the node's items separated by a comma and a space, then
 * ")".
 */
using Antlr.Runtime.Tree;
using VALRELIO.Runtime.GSql.Tree;
using VALRELIO.Runtime.GSql.Tree.Element;
using VALRELIO.Runtime.GSql.Tree.Expression;
using System.Text;
using VALRELIO.Runtime.GSql.Tree.Grammar;

namespace VALRELIO.Runtime.GSql.Dialect.GSql.Element
{
    class ValueListWalker : BaseTreeWalker
    {
        public static void transformTree(BaseDialect dialect,
                                GSqlCommonTree tree,
                                StringBuilder buf)
        {
            var node = tree as ValueListTree;

            buf.Append("VALUES");
            
            buf.Append(' ');
            
            buf.Append("(");

            for (int i = 0; i < node.ChildCount; i++)
            {
                // The separator is written before the item is checked, so an item that writes
                // nothing, such as a null or an unrecognised token, still leaves its ", " in
                // place.
                if (i > 0)
                {
                    buf.Append(",");
                    
                    buf.Append(' ');
                }

                var item = node.GetValueItem(i);

                // Expressions go through the dialect. Other nodes are read as raw token trees,
                // where only NULL and DEFAULT are written, so items 1, NULL and DEFAULT yield
                // "VALUES (1, NULL, DEFAULT)".
                if (item is ExpressionTree)
                {
                    dialect.ToNativeSnippet(item as ExpressionTree, buf);
                }
                else if (item is CommonTree)
                {
                    CommonTree tv = (CommonTree)(item as CommonTree);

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

            buf.Append(")");
        }
    }
}
