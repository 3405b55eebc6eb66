/*
 * Renders a boolean literal as a numeric flag rather than as a keyword.
 */
using VALRELIO.Runtime.GSql.Tree.Expression;
using VALRELIO.Runtime.GSql.Tree;
using System.Text;
using VALRELIO.Runtime.GSql.Tree.Grammar;

namespace VALRELIO.Runtime.GSql.Dialect.GSql.Expression
{
	class BoolLiteralWalker : BaseTreeWalker
	{
        public static void transformTree(BaseDialect dialect,
                             GSqlCommonTree tree,
                             StringBuilder buf)
        {
            var node = tree as BoolLiteralTree;

            if (node.Literal != null)
            {
                // Only a TRUE token gives "1". Any other token type, FALSE included, gives "0",
                // and a null literal writes nothing.
                if(node.Literal.Type == GSqlLexer.K_TRUE)
                {
                    buf.Append("1");
                }
                else
                {
                    buf.Append("0");
                }
            }
        }
	}
}
