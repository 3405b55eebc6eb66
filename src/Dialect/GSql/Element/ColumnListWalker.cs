/*
 * Renders a parenthesised column name list from the tokens' own text, joined by ", ". For example,
 * three names render as "(a, b, c)", and no children give "()".
 */
using System.Linq;
using System.Text;
using VALRELIO.Runtime.GSql.Tree;
using VALRELIO.Runtime.GSql.Tree.Expression;
using VALRELIO.Runtime.GSql.Dialect;
using VALRELIO.Runtime.GSql.Tree.Helper;
using VALRELIO.Runtime.GSql.Tree.Element;
using Antlr.Runtime;

namespace VALRELIO.Runtime.GSql.Dialect.GSql.Element
{
    class ColumnListWalker : BaseTreeWalker
    {
        public static void transformTree(BaseDialect dialect, GSqlCommonTree tree, StringBuilder buf)
        {
            ColumnListTree colListTree = tree as ColumnListTree;

            buf.Append("(");
            for (int i = 0; i < colListTree.ChildCount; i++)
            {
                // The separator is written before the null check, so a null item still takes its
                // place in the list. For example, a null second item renders as "(a, , c)".
                if (i > 0)
                {
                    buf.Append(",");
                    buf.Append(' ');
                }
                IToken id = colListTree.GetColumnItem(i);
                if (id != null)
                {
                    buf.Append(id.Text);
                }
            }
            buf.Append(")");
        }
    }
}
