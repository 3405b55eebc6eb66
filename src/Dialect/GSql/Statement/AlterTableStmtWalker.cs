/*
 * Builds ALTER TABLE text: the keywords, the table name passed through the dialect's
 * PreDealTempTableName, then the tree's alter part rendered by the dialect.
 */
using System.Text;

using Antlr.Runtime.Tree;
using VALRELIO.Runtime.GSql.Tree;
using VALRELIO.Runtime.GSql.Tree.Helper;
using VALRELIO.Runtime.GSql.Tree.Statement;


namespace VALRELIO.Runtime.GSql.Dialect.GSql.Statement {
    internal class AlterTableStmtWalker : BaseTreeWalker {

        public static new void transformTree(BaseDialect dialect, GSqlCommonTree tree,
            StringBuilder buf) {

            AlterTableStmtTree stmt = tree as AlterTableStmtTree;

            buf.Append(TokensText.K_ALTER);
            buf.Append(ConstTexts.Space);
            buf.Append(TokensText.K_TABLE);

            if (stmt.TableName != null) {
                buf.Append(ConstTexts.Space);
                // The raw name text goes to the dialect first, so that dialect's handling of
                // temporary table names applies here.
                buf.Append(dialect.PreDealTempTableName(stmt.TableName.Text));
            }

            // With no alter part the output ends right after the table name.
            GSqlCommonTree alter = stmt.GetAlterPart();
            if (alter != null) {
                buf.Append(ConstTexts.Space);
                dialect.ToNativeSnippet(alter, buf);
            }
        }
    }
}
