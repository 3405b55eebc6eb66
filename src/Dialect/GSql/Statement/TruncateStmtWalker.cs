/*
 * Writes TRUNCATE TABLE and the table name, which is passed through the dialect's
 * PreDealTempTableName.
 */
using System.Text;

using Antlr.Runtime.Tree;

using VALRELIO.Runtime.GSql.Tree.Element;
using VALRELIO.Runtime.GSql.Tree;
using VALRELIO.Runtime.GSql.Tree.Helper;
using VALRELIO.Runtime.GSql.Tree.Statement;


namespace VALRELIO.Runtime.GSql.Dialect.GSql.Statement {
    internal class TruncateStmtWalker : BaseTreeWalker {

        public static new void transformTree(BaseDialect dialect, GSqlCommonTree tree,
                            StringBuilder buf) {
            TruncateStmtTree truncateStmt = tree as TruncateStmtTree;

            buf.Append(TokensText.K_TRUNCATE);
            buf.Append(ConstTexts.Space);
            buf.Append(TokensText.K_TABLE);

            // With no table name, the text stops at TRUNCATE TABLE with no trailing space.
            if (truncateStmt.TableName != null) {
                buf.Append(ConstTexts.Space);
                buf.Append(dialect.PreDealTempTableName(truncateStmt.TableName.Text));
            }            
        }
    }
}
