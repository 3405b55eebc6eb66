/*
 * Writes DROP INDEX name ON table. The index name is appended as it is and the table name from its
 * Text, without the PreDealTempTableName step used by the insert, update, delete and truncate
 * walkers.
 */
using System;
using System.Text;

using Antlr.Runtime.Tree;

using VALRELIO.Runtime.GSql.Tree.Clause;
using VALRELIO.Runtime.GSql.Tree.Statement;
using VALRELIO.Runtime.GSql.Tree;
using VALRELIO.Runtime.GSql.Tree.Element;
using VALRELIO.Runtime.GSql.Tree.Helper;


namespace VALRELIO.Runtime.GSql.Dialect.GSql.Statement {
    internal class DropIndexStmtWalker : BaseTreeWalker {

        public static new void transformTree(BaseDialect dialect, GSqlCommonTree tree,
                            StringBuilder buf) {

            DropIndexStmtTree stmt = tree as DropIndexStmtTree;

            buf.Append(TokensText.K_DROP);
            buf.Append(ConstTexts.Space);
            buf.Append(TokensText.K_INDEX);

            if (stmt.IndexName != null) {
                buf.Append(ConstTexts.Space);
                buf.Append(stmt.IndexName);
            }
            // ON is always written, even when the table name is null, which leaves text ending in
            // ON.
            buf.Append(ConstTexts.Space);
            buf.Append(TokensText.K_ON);
            if (stmt.TableName != null) {
                buf.Append(ConstTexts.Space);
                buf.Append(stmt.TableName.Text);
            }
        }
    }
}
