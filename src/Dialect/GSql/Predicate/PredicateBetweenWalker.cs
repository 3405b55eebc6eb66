/*
 * Renders a BETWEEN predicate as "expr [NOT] BETWEEN start AND end", passing each expression to
 * the dialect.
 */
using VALRELIO.Runtime.GSql.Tree;
using VALRELIO.Runtime.GSql.Tree.Predicate;
using System.Text;

namespace VALRELIO.Runtime.GSql.Dialect.GSql.Predicate
{
    class PredicateBetweenWalker : BaseTreeWalker
    {
        public static void transformTree(BaseDialect dialect,
                                GSqlCommonTree tree,
                                StringBuilder buf)
        {
            var node = tree as PredicateBetweenTree;

            if (node.LeftExpr != null)
            {
                dialect.ToNativeSnippet(node.LeftExpr, buf);
            }

            // NOT sits before BETWEEN, so x with HasNot and bounds 1 and 5 gives "x NOT BETWEEN 1
            // AND 5".
            if (node.HasNot)
            {
                buf.Append(' ');
                buf.Append("NOT");
            }

            // BETWEEN and AND are always written. A missing start or end bound drops only that
            // expression and its leading space.
            buf.Append(' ');

            buf.Append("BETWEEN");

            if (node.StartExpr != null)
            {
                buf.Append(' ');

                dialect.ToNativeSnippet(node.StartExpr, buf);
            }

            buf.Append(' ');

            buf.Append("AND");

            if (node.EndExpr != null)
            {
                buf.Append(' ');

                dialect.ToNativeSnippet(node.EndExpr, buf);
            }
        }
    }
}
