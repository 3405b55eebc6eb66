/*
 * Turns a DROP VIEW statement that names several views into one Oracle DROP VIEW statement per
 * view, each naming a single view.
 */
using System.Text;
using Antlr.Runtime;
using Antlr.Runtime.Tree;
using VALRELIO.Runtime.GSql.Tree;
using VALRELIO.Runtime.GSql.Tree.Statement;

namespace VALRELIO.Runtime.GSql.Dialect.Oracle.Statement
{
    internal class OraDropViewStmtWalker : BaseTreeWalker
    {
        public static void transformTree(BaseDialect dialect, GSqlCommonTree tree, StringBuilder buf)
        {
            DropViewStmtTree _tree = tree as DropViewStmtTree;
            int count = _tree.GetViewCount();
            for (int i = 0; i < count; i++)
            {
                // The ";\n" separator goes only between views, so the last statement has no
                // terminator: two views give "DROP VIEW a;\nDROP VIEW b".
                if (i > 0)
                {
                    buf.Append(";");
                    buf.Append("\n");
                }
                buf.Append("DROP");
                buf.Append(' ');
                buf.Append("VIEW");
                buf.Append(' ');
                string table = _tree.GetViewName(i);
                // Names pass through PreDealTempTableName. A null name leaves "DROP VIEW " with
                // nothing after it.
                if (table != null)
                {
                    buf.Append(dialect.PreDealTempTableName(table));
                }
            }
        }
    }
}
