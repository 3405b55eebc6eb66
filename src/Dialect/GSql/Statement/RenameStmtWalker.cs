/*
 * Renders either RENAME TABLE old TO new or RENAME COLUMN old TO new ON table. The presence of
 * TableName decides the form: without it, the old and new names are written as table names; with
 * it, they are column names and the table follows ON.
 */
using System.Text;

using Antlr.Runtime.Tree;
using VALRELIO.Runtime.GSql.Tree;
using VALRELIO.Runtime.GSql.Tree.Helper;
using VALRELIO.Runtime.GSql.Tree.Statement;

namespace VALRELIO.Runtime.GSql.Dialect.GSql.Statement {
    internal class RenameStmtWalker : BaseTreeWalker {

        public static new void transformTree(BaseDialect dialect, GSqlCommonTree tree,
            StringBuilder buf) {

            RenameStmtTree stmt = tree as RenameStmtTree;

            buf.Append(TokensText.K_RENAME);
            buf.Append(ConstTexts.Space);

            if (stmt.TableName == null) {
                buf.Append(TokensText.K_TABLE);
            } else {
                buf.Append(TokensText.K_COLUMN);
            }

            buf.Append(ConstTexts.Space);
            // A missing name leaves its slot empty but keeps the spaces around it, so a missing
            // old name gives RENAME TABLE followed by two spaces, TO and the new name.
            if (stmt.OldName != null) {
                buf.Append(stmt.OldName.Text);
            }

            buf.Append(ConstTexts.Space);
            buf.Append(TokensText.K_TO);
            buf.Append(ConstTexts.Space);
            if (stmt.NewName != null) {
                buf.Append(stmt.NewName.Text);
            }

            if (stmt.TableName != null) {
                buf.Append(ConstTexts.Space);
                buf.Append(TokensText.K_ON);
                buf.Append(ConstTexts.Space);
                buf.Append(stmt.TableName.Text);
            }
        }
    }
}
