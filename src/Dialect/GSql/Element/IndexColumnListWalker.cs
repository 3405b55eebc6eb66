/*
 * Renders a parenthesised index column list. Each item is handed to the dialect, and items are
 * separated by a comma and a space.
 */
using VALRELIO.Runtime.GSql.Tree.Element;
using VALRELIO.Runtime.GSql.Tree;
using System.Text;

namespace VALRELIO.Runtime.GSql.Dialect.GSql.Element
{
    class IndexColumnListWalker : BaseTreeWalker
    {
        public static void transformTree(BaseDialect dialect,
                                GSqlCommonTree tree,
                                StringBuilder buf)
        {
            var node = tree as IndexColumnListTree;
            
            buf.Append("(");

            // Columns a and b render as "(a, b)". A list with no children still yields "()".
            for (int i = 0; i < node.ChildCount; i++)
            {
                if (i > 0)
                {
                    buf.Append(",");
                    
                    buf.Append(' ');
                }

                IndexColumnItemTree item = node.GetColumnItem(i);

                dialect.ToNativeSnippet(item, buf);
            }

            buf.Append(")");
        }
    }
}
