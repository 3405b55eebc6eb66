/*
 * Renders a table reference: a parenthesised subquery or the table name, then an optional AS, an
 * optional alias and an optional NOLOCK hint.
 */
using VALRELIO.Runtime.GSql.Tree;
using VALRELIO.Runtime.GSql.Tree.Element;
using System.Text;

namespace VALRELIO.Runtime.GSql.Dialect.GSql.Element
{
    class TableItemWalker : BaseTreeWalker
    {
        public static void transformTree(BaseDialect dialect, 
                GSqlCommonTree tree, StringBuilder buf)
        {
            var node = tree as TableItemTree;

            var subQuery = node.GetSubQuery();

            // A subquery takes precedence, and the table name is read only when there is none.
            if (subQuery != null)
            {
                buf.Append("(");

                dialect.ToNativeSnippet(subQuery, buf);

                buf.Append(")");
            }
            else
            {
                buf.Append(node.TableName.Text);
            }

            if (node.HasAs)
            {
                buf.Append(' ');
                buf.Append("AS");
            }

            if (node.Alias != null)
            {
                buf.Append(' ');
                buf.Append(node.Alias);
            }

            // The hint is written as " WITH (NOLOCK)", so table orders with HasAs, alias o and the
            // hint renders as "orders AS o WITH (NOLOCK)".
            if (node.HasNolock)
            {
                buf.Append(' ');

                buf.Append("WITH");

                buf.Append(" (");

                buf.Append("NOLOCK");

                buf.Append(')');
            }
        }
    }
}
