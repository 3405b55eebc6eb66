/*
 * Builds UPDATE table SET items [WHERE condition]. The table name passes through
 * PreDealTempTableName, and each update item and the condition are rendered by the dialect.
 */
using System.Data;
using System.Text;

using Antlr.Runtime.Tree;

using VALRELIO.Runtime.GSql.Tree.Statement;
using VALRELIO.Runtime.GSql.Tree.Element;
using VALRELIO.Runtime.GSql.Tree;
using VALRELIO.Runtime.GSql.Tree.Helper;


namespace VALRELIO.Runtime.GSql.Dialect.GSql.Statement {
    internal class UpdateStmtWalker : BaseTreeWalker {

        public static new void transformTree(BaseDialect dialect, GSqlCommonTree tree,
                            StringBuilder buf) {
            UpdateStmtTree updateStmt = tree as UpdateStmtTree;

            buf.Append(TokensText.K_UPDATE);

            if (updateStmt.TableName != null) {
                buf.Append(ConstTexts.Space);
                buf.Append(dialect.PreDealTempTableName(updateStmt.TableName.Text));
            }

            buf.Append(ConstTexts.Space);
            buf.Append(TokensText.K_SET);

            int n = updateStmt.GetUpdateItemCount();
            // Each item is preceded by a space, and every item after the first also by a comma, so
            // items a=1 and b=2 give SET a=1, b=2. Zero items leave a bare SET.
            for (int i = 0; i < n; i++) {
                if (i > 0) {
                    buf.Append(ConstTexts.Comma);
                }
                buf.Append(ConstTexts.Space);

                UpdateItemTree item = updateStmt.GetUpdateItem(i);
                dialect.ToNativeSnippet(item, buf);
            }

            // The WHERE clause is optional, and without it every row of the table is updated.
            SearchConditionTree conds = updateStmt.GetSearchCondition();
            if (conds != null) {
                buf.Append(ConstTexts.Space);
                buf.Append(TokensText.K_WHERE);

                buf.Append(ConstTexts.Space);
                dialect.ToNativeSnippet(conds, buf);
            }
        }
    }
}
