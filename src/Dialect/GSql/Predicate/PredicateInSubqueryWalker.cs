/*
 * Renders an IN predicate over a subquery as "expr [NOT] IN (subquery)", with the left expression
 * and the subquery each passed to the dialect.
 */
using VALRELIO.Runtime.GSql.Tree;
using VALRELIO.Runtime.GSql.Tree.Predicate;
using System.Text;

namespace VALRELIO.Runtime.GSql.Dialect.GSql.Predicate
{
    class PredicateInSubqueryWalker : BaseTreeWalker
    {
        public static void transformTree(BaseDialect dialect, 
            GSqlCommonTree tree, StringBuilder buf)
        {
            var node = tree as PredicateInSubqueryTree;

            if (node.LeftExpr != null)
            {
                dialect.ToNativeSnippet(node.LeftExpr, buf);
            }

            if (node.HasNot)
            {
                buf.Append(' ');
                buf.Append("NOT");
            }

            // IN and its parentheses are always written. A null subquery leaves "IN ()", and a
            // null left expression leaves the output starting with a space.
            buf.Append(' ');

            buf.Append("IN");

            buf.Append(' ');

            buf.Append("(");

            if (node.SubQuery != null)
            {
                dialect.ToNativeSnippet(node.SubQuery, buf);
            }

            buf.Append(")");
        }
    }
}
