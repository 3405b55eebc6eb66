/*
 * Renders a SELECT clause for SQL Server. It writes SELECT, an optional quantifier token, a TOP
 * expression built from the row count and offset, and then either an asterisk or the list of
 * items. When an offset is present, TOP is widened to cover the rows up to the end of the range,
 * and a constant column is appended after the items. Row count, offset and items are rendered by
 * calling back into the dialect.
 */
using System;
using System.Data;
using System.Text;

using VALRELIO.Runtime.GSql.Tree;
using VALRELIO.Runtime.GSql.Tree.Clause;
using VALRELIO.Runtime.GSql.Tree.Element;
using VALRELIO.Runtime.GSql.Tree.Helper;

namespace VALRELIO.Runtime.GSql.Dialect.MSSql.Clause {
    internal class MSSelectClauseWalker : BaseTreeWalker {

        public static new void transformTree(BaseDialect dialect, GSqlCommonTree tree,
            StringBuilder buf) {

            SelectClauseTree select = tree as SelectClauseTree;

            buf.Append(TokensText.K_SELECT);
            buf.Append(ConstTexts.Space);
            
            // AllToken holds the quantifier token, and its keyword text is looked up by token
            // type.
            if (select.AllToken != null) {
                buf.Append(TokensText.Get(select.AllToken.Type));
                buf.Append(ConstTexts.Space);
            }

            if (select.RowCount != null) {
                buf.Append(TokensText.K_TOP); // process MSSQL TOP expr + OFFSET a limit b 
                buf.Append(ConstTexts.Space);
                
                if (select.Offset == null) {
                    buf.Append(ConstTexts.BracketLeft); // SQL Server takes TOP @p only as TOP (@p)
                    dialect.ToNativeSnippet(select.RowCount, buf);
                    buf.Append(ConstTexts.BracketRight);
                    buf.Append(ConstTexts.Space);
                }
                else {
                    buf.Append(ConstTexts.BracketLeft);
                    dialect.ToNativeSnippet(select.RowCount, buf);
                    buf.Append("+");
                    dialect.ToNativeSnippet(select.Offset, buf);
                    buf.Append("-1");
                    buf.Append(ConstTexts.BracketRight);
                    buf.Append(ConstTexts.Space);
                }
            }

            // An asterisk replaces the item list entirely.
            if (select.AsteriskToken != null) {
                buf.Append(TokensText.K_ASTERISK);
            }
            else {
                int n = select.GetItemCount();
                // Only the first child's type decides between column items and assignment units.
                // If it is neither, or there are no items, nothing is written after SELECT and the
                // optional TOP.
                if (n > 0 && select.Children[0] is ColumnItemExprTree) {
                    for (int i = 0; i < n; i++) {
                        if (i > 0) {
                            buf.Append(ConstTexts.Comma);
                            buf.Append(ConstTexts.Space);
                        }
                        dialect.ToNativeSnippet(
                            select.GetColumnItem(i), buf);
                    }
                }
                else if (n > 0 && select.Children[0] is AssignmentUnitTree) {
                    // Assignment units use the same separator rule as column items: a comma and a
                    // space before every unit but the first.
                    for (int i = 0; i < n; i++) {
                        if (i > 0) {
                            buf.Append(ConstTexts.Comma);
                            buf.Append(ConstTexts.Space);
                        }
                        dialect.ToNativeSnippet(
                            select.GetAssignUnit(i), buf);
                    }
                }
            }
            
            // When an offset is set, a comma and the constant column named F_GSQL_CONST__ follow
            // the items or the asterisk, so the result carries one extra trailing column.
            if (select.Offset != null) {
                buf.Append(",");
                buf.Append(" 0 AS F_GSQL_CONST__");
            }
        }
    }
}
