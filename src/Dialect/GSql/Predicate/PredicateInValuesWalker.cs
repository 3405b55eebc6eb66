/*
 * Renders an IN predicate over a value list as "expr [NOT] IN (v1, v2, ...)", with each value
 * expression passed to the dialect.
 */
using VALRELIO.Runtime.GSql.Tree;
using VALRELIO.Runtime.GSql.Tree.Expression;
using VALRELIO.Runtime.GSql.Tree.Predicate;
using System.Text;

namespace VALRELIO.Runtime.GSql.Dialect.GSql.Predicate
{
    class PredicateInValuesWalker : BaseTreeWalker
    {
        public static void transformTree(BaseDialect dialect, 
            GSqlCommonTree tree, StringBuilder buf)
        {
            var node = tree as PredicateInValuesTree;

            if (node.LeftExpr != null)
            {
                dialect.ToNativeSnippet(node.LeftExpr, buf);
            }

            // NOT precedes IN, giving "x NOT IN (...)".
            if (node.HasNot)
            {
                buf.Append(' ');
                buf.Append("NOT");
            }

            buf.Append(' ');

            buf.Append("IN");

            buf.Append(' ');

            buf.Append("(");

            // Values are separated by a comma and a space, so x with values a and b gives "x IN
            // (a, b)". An empty list still writes "IN ()".
            for (int i = 0; i < node.GetValuesCount(); i++)
            {
                ExpressionTree item = node.GetValueItem(i);

                if (i > 0)
                {
                    buf.Append(",");
                    buf.Append(' ');
                }

                dialect.ToNativeSnippet(item, buf);
            }

            buf.Append(")");
        }
    }
}
