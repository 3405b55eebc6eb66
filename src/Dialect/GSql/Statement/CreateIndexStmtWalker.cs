/*
 * Assembles CREATE [UNIQUE] [CLUSTERED or NONCLUSTERED] INDEX name ON table, followed by the index
 * column list rendered by the dialect. The table name is written from its Text as it stands,
 * without the PreDealTempTableName step that the insert, update, delete and truncate walkers
 * apply.
 */
using System;
using System.Text;

using Antlr.Runtime;
using Antlr.Runtime.Tree;
using Antlr.Runtime.Misc;

using VALRELIO.Runtime.GSql.Tree;
using VALRELIO.Runtime.GSql.Tree.Element;
using VALRELIO.Runtime.GSql.Tree.Helper;
using VALRELIO.Runtime.GSql.Tree.Statement;


namespace VALRELIO.Runtime.GSql.Dialect.GSql.Statement {
    internal class CreateIndexStmtWalker : BaseTreeWalker {

        public static new void transformTree(BaseDialect dialect, GSqlCommonTree tree,
                            StringBuilder buf) {

            CreateIndexStmtTree stmt = tree as CreateIndexStmtTree;

            buf.Append(TokensText.K_CREATE);

            if (stmt.HasUnique) {
                buf.Append(' ');
                buf.Append(TokensText.K_UNIQUE);
            }
            
            // CLUSTERED wins when both flags are set, and NONCLUSTERED is checked only otherwise,
            // so at most one of the two is written.
            if (stmt.HasClustered) {
                buf.Append(' ');
                buf.Append(TokensText.K_CLUSTERED);
            }
            else if (stmt.HasNonClustered) {
                buf.Append(' ');
                buf.Append(TokensText.K_NONCLUSTERED);
            }
            
            buf.Append(' ');
            buf.Append(TokensText.K_INDEX);

            // IndexName is appended as the value itself, whereas the table name is taken from its
            // Text property.
            if (stmt.IndexName != null) {
                buf.Append(' ');
                buf.Append(stmt.IndexName);
            }

            // ON is written even when the table name is missing, so the text can end in ON.
            buf.Append(' ');
            buf.Append(TokensText.K_ON);

            if (stmt.TableName != null) {
                buf.Append(' ');
                buf.Append(stmt.TableName.Text);
            }

            IndexColumnListTree icolumns = stmt.GetColumnList();
            if (icolumns != null) {
                buf.Append(' ');
                dialect.ToNativeSnippet(icolumns, buf);
            }
        }
    }
}
