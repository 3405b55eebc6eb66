/*
 * Builds DELETE [FROM] table [WHERE condition]. The table name passes through the dialect's
 * PreDealTempTableName and the condition through the dialect renderer.
 */
using System.Data;
using System.Text;

using Antlr.Runtime.Tree;

using VALRELIO.Runtime.GSql.Tree.Statement;
using VALRELIO.Runtime.GSql.Tree;
using VALRELIO.Runtime.GSql.Tree.Element;
using VALRELIO.Runtime.GSql.Tree.Helper;


namespace VALRELIO.Runtime.GSql.Dialect.GSql.Statement {
    internal class DeleteStmtWalker : BaseTreeWalker {

        public static new void transformTree(BaseDialect dialect, GSqlCommonTree tree,
                            StringBuilder buf) {
            DeleteStmtTree deleteStmt = tree as DeleteStmtTree;

            buf.Append(TokensText.K_DELETE);
            // FROM appears only when HasFrom is set, so both DELETE table and DELETE FROM table
            // are reproduced as parsed.
            if (deleteStmt.HasFrom) {
                buf.Append(ConstTexts.Space);
                buf.Append(TokensText.K_FROM);
            }

            if (deleteStmt.TableName != null) {
                buf.Append(ConstTexts.Space);
                buf.Append(dialect.PreDealTempTableName(deleteStmt.TableName.Text));
            }
            
            // With no condition WHERE is omitted, and the statement then applies to every row of
            // the table.
            SearchConditionTree conds = deleteStmt.GetSearchCondition();
            if (conds != null) {
                buf.Append(ConstTexts.Space);
                buf.Append(TokensText.K_WHERE);
                buf.Append(ConstTexts.Space);
                dialect.ToNativeSnippet(conds, buf);
            }
        }
    }
}
