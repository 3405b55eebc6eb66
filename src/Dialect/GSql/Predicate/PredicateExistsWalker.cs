/*
 * Renders an EXISTS predicate as "EXISTS (", the subquery through the dialect, and ")". The
 * parentheses are written even when the node has no subquery.
 */
using VALRELIO.Runtime.GSql.Tree;
using VALRELIO.Runtime.GSql.Tree.Predicate;
using System.Text;

namespace VALRELIO.Runtime.GSql.Dialect.GSql.Predicate
{
    class PredicateExistsWalker : BaseTreeWalker
    {
        public static void transformTree(BaseDialect dialect, 
                GSqlCommonTree tree, StringBuilder buf)
        {
            var node = tree as PredicateExistsTree;

            buf.Append("EXISTS");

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
