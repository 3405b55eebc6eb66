/*
 * Renders an expression by passing each child to the dialect in order and concatenating the
 * results, with no separators between them.
 */
using VALRELIO.Runtime.GSql.Tree;
using VALRELIO.Runtime.GSql.Tree.Expression;
using System.Text;

namespace VALRELIO.Runtime.GSql.Dialect.GSql.Expression
{
    class ExpressionWalker : BaseTreeWalker
    {
        public static void transformTree(BaseDialect dialect,
                                GSqlCommonTree tree,
                                StringBuilder buf)
        {
            var node = tree as ExpressionTree;

            // Returning on zero children avoids touching Children, which an ANTLR tree without
            // children can leave null.
            if (node.ChildCount == 0)
            {
                return;
            }

            for (int i = 0; i < node.Children.Count; i++)
            {
                var walker = node.Children[i] as GSqlCommonTree;

                dialect.ToNativeSnippet(walker, buf);
            }
        }
    }
}
