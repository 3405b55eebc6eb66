/*
 * Renders a LIKE predicate as "expr [NOT] LIKE pattern [ESCAPE c]", with the left expression and
 * the pattern passed to the dialect.
 */
using VALRELIO.Runtime.GSql.Tree;
using VALRELIO.Runtime.GSql.Tree.Predicate;
using System.Text;

namespace VALRELIO.Runtime.GSql.Dialect.GSql.Predicate
{
    class PredicateLikeWalker : BaseTreeWalker
    {
        public static void transformTree(BaseDialect dialect,
                                GSqlCommonTree tree,
                                StringBuilder buf)
        {
            var node = tree as PredicateLikeTree;

            if (node.LeftExpr != null)
            {
                dialect.ToNativeSnippet(node.LeftExpr, buf);
            }

            if (node.HasNot)
            {
                buf.Append(' ');
                buf.Append("NOT");
            }

            // LIKE is always written, so a null pattern leaves the predicate ending at the
            // keyword.
            buf.Append(' ');

            buf.Append("LIKE");

            if (node.PatternTree != null)
            {
                buf.Append(' ');

                dialect.ToNativeSnippet(node.PatternTree, buf);
            }

            // The escape value is appended exactly as stored, without passing through the dialect.
            if (node.EscapeChar != null)
            {
                buf.Append(' ');
                buf.Append("ESCAPE");
                buf.Append(' ');

                buf.Append(node.EscapeChar);
            }
        }
    }
}
