/*
 * Renders a date literal by appending its token text unchanged. A node without a literal token
 * writes nothing.
 */
using VALRELIO.Runtime.GSql.Tree;
using VALRELIO.Runtime.GSql.Tree.Expression;
using System.Text;

namespace VALRELIO.Runtime.GSql.Dialect.GSql.Expression
{
    class DateLiteralWalker : BaseTreeWalker
    {
        public static void transformTree(BaseDialect dialect,
            GSqlCommonTree tree, StringBuilder buf)
        {
            var node = tree as DateLiteralTree;

            if (node.Literal != null)
            {
                buf.Append(node.Literal.Text);
            }
        }
    }
}
