/*
 * Renders a null test as "expr IS [NOT] NULL", with the left expression passed to the dialect.
 */
using VALRELIO.Runtime.GSql.Tree;
using VALRELIO.Runtime.GSql.Tree.Predicate;
using System.Text;

namespace VALRELIO.Runtime.GSql.Dialect.GSql.Predicate
{
    class PredicateIsNullWalker : BaseTreeWalker
    {
        public static void transformTree(BaseDialect dialect, 
            GSqlCommonTree tree, StringBuilder buf)
        {
            var node = tree as PredicateIsNullTree;

            if (node.LeftExpr != null)
            {
                dialect.ToNativeSnippet(node.LeftExpr, buf);
            }

            buf.Append(' ');
            buf.Append("IS");

            // Unlike the other predicates here, NOT sits after IS rather than before the keyword,
            // giving "x IS NOT NULL".
            if (node.HasNot)
            {
                buf.Append(' ');
                buf.Append("NOT");
            }

            buf.Append(' ');
            buf.Append("NULL");
        }
    }
}
