/*
 * Builds INSERT INTO table and an optional column list, then either a value list or a select
 * subquery, each rendered by the dialect. The table name is passed through the dialect's
 * PreDealTempTableName.
 */
using System.Text;

using VALRELIO.Runtime.GSql.Tree.Statement;
using VALRELIO.Runtime.GSql.Tree.Element;
using VALRELIO.Runtime.GSql.Tree;
using VALRELIO.Runtime.GSql.Tree.Clause;
using VALRELIO.Runtime.GSql.Tree.Helper;



namespace VALRELIO.Runtime.GSql.Dialect.GSql.Statement {
    internal class InsertStmtWalker : BaseTreeWalker {

        public static new void transformTree(BaseDialect dialect, GSqlCommonTree tree,
                            StringBuilder buf) {
            InsertStmtTree insertStmt = tree as InsertStmtTree;

            buf.Append(TokensText.K_INSERT);
            buf.Append(ConstTexts.Space);
            buf.Append(TokensText.K_INTO);

            if (insertStmt.TableName != null) {
                buf.Append(ConstTexts.Space);
                // The raw name text goes through the dialect first, so that dialect's handling of
                // temporary table names applies.
                buf.Append(dialect.PreDealTempTableName(insertStmt.TableName.Text));
            }

            ColumnListTree columnList = insertStmt.GetColumnList();
            if (columnList != null) {
                buf.Append(ConstTexts.Space);
                dialect.ToNativeSnippet(columnList, buf);
            }

            // A value list takes precedence: the early return means no subquery is written once a
            // value list exists, even if the tree holds both.
            ValueListTree valueList = insertStmt.GetValueList();
            if (valueList != null) {
                buf.Append(ConstTexts.Space);
                dialect.ToNativeSnippet(valueList, buf);
                return;
            }

            /// Support Insert Into Tbl SELECT A FROM ...
            SelectStmtTree subQuery = insertStmt.GetSubQuery();
            // With neither a value list nor a subquery, the output ends after the table name or
            // the column list.
            if (subQuery != null) {
                buf.Append(ConstTexts.Space);
                dialect.ToNativeSnippet(subQuery, buf);
            }
        }
    }
}
