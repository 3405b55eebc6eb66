/*
 * Writes CREATE VIEW name, an optional column list, AS, and the defining select; the column list
 * and the select are rendered by the dialect.
 */
using System.Text;

using Antlr.Runtime.Tree;
using VALRELIO.Runtime.GSql.Tree;
using VALRELIO.Runtime.GSql.Tree.Element;
using VALRELIO.Runtime.GSql.Tree.Helper;
using VALRELIO.Runtime.GSql.Tree.Statement;


namespace VALRELIO.Runtime.GSql.Dialect.GSql.Statement {
    internal class CreateViewStmtWalker : BaseTreeWalker {

        public static new void transformTree(BaseDialect dialect, GSqlCommonTree tree,
                            StringBuilder buf) {
            CreateViewStmtTree ctable = tree as CreateViewStmtTree;

            buf.Append(TokensText.K_CREATE);
            buf.Append(ConstTexts.Space);
            buf.Append(TokensText.K_VIEW);

            if (ctable.TableName != null) {
                buf.Append(ConstTexts.Space);
                // The view name is appended as the object itself rather than its Text, so what is
                // written depends on that type's string form.
                buf.Append(ctable.TableName);
            }

            ColumnListTree columns = ctable.GetColumnList();
            if (columns != null) {
                buf.Append(ConstTexts.Space);
                dialect.ToNativeSnippet(columns, buf);
            }

            // AS is written even without a subquery, which leaves the text ending in AS.
            buf.Append(ConstTexts.Space);
            buf.Append(TokensText.K_AS);

            SelectStmtTree select = ctable.GetSubQuery();
            if (select != null) {
                buf.Append(ConstTexts.Space);
                dialect.ToNativeSnippet(select, buf);
            }
        }
    }
}
