/*
 * Renders a drop-table statement naming one or more tables as separate DROP TABLE statements, each
 * name passed through PreDealTempTableName so temporary tables map to their GTMP___ names.
 */
using System.Text;

using Antlr.Runtime.Tree;

using VALRELIO.Runtime.GSql.Tree;
using VALRELIO.Runtime.GSql.Tree.Statement;

namespace VALRELIO.Runtime.GSql.Dialect.Oracle.Statement {
    internal class OraDropTableStmtWalker : BaseTreeWalker {
        public static void transformTree(BaseDialect dialect, GSqlCommonTree tree, StringBuilder buf) {
            DropTableStmtTree dt = tree as DropTableStmtTree;

            int tableCount = dt.GetTableCount();
            // Statements are joined by ";\n" with no trailing semicolon, so tables a and b give
            // "DROP TABLE a;\nDROP TABLE b". A null name leaves "DROP TABLE " with nothing after
            // it.
            for(int i = 0; i < tableCount; i++) {
                if(i > 0) {
                    buf.Append(';');
                    buf.Append('\n');
                }
                buf.Append("DROP");
                buf.Append(' ');
                buf.Append("TABLE");
                buf.Append(' ');
                string tableName = dt.GetTableName(i);
                if(tableName != null) {
                    buf.Append(dialect.PreDealTempTableName(tableName));
                }
            }
        }
    }
}
