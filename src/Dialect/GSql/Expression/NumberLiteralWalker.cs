/*
 * Renders a number literal by appending its token text exactly as lexed. A node without a literal
 * token writes nothing.
 */
using VALRELIO.Runtime.GSql.Tree.Expression;
using VALRELIO.Runtime.GSql.Tree;
using System.Text;

namespace VALRELIO.Runtime.GSql.Dialect.GSql.Expression
{
	class NumberLiteralWalker : BaseTreeWalker
	{
        public static void transformTree(BaseDialect dialect,
                         GSqlCommonTree tree,
                         StringBuilder buf)
        {
            var node = tree as NumberLiteralTree;

            if (node.Literal != null)
            {
                buf.Append(node.Literal.Text);
            }
        }
    }
}
