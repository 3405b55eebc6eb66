/*
 * Produces CREATE TABLE text in one of two shapes. When the tree carries an AS token, it writes
 * CREATE TABLE name AS followed by a subquery. Otherwise it writes CREATE TABLE name followed by a
 * bracketed list of column definitions and then table constraints. outputheader writes the shared
 * header before either branch and outputbody writes the bracketed part; both are public static and
 * take the dialect as an argument.
 */
using System.Text;

using Antlr.Runtime.Tree;
using VALRELIO.Runtime.GSql;
using VALRELIO.Runtime.GSql.Tree;
using VALRELIO.Runtime.GSql.Tree.Element;
using VALRELIO.Runtime.GSql.Tree.Helper;
using VALRELIO.Runtime.GSql.Tree.Statement;


namespace VALRELIO.Runtime.GSql.Dialect.GSql.Statement {
    internal class CreateTableStmtWalker : BaseTreeWalker {

        public static new void transformTree(BaseDialect dialect, GSqlCommonTree tree,
                                StringBuilder buf) {
            CreateTableStmtTree ctable = tree as CreateTableStmtTree;

            outputheader(dialect, ctable, buf);

            // The AS form skips outputbody entirely, so column definitions in the tree are not
            // written in that case.
            if (ctable.K_AS != null) {
                buf.Append(ConstTexts.Space);
                buf.Append(TokensText.K_AS);
                buf.Append(ConstTexts.Space);
                dialect.ToNativeSnippet(ctable.GetSubQuery(), buf);
            }
            else {
                outputbody(dialect, ctable, buf);
            }
        }

        public static void outputheader(BaseDialect dialect, CreateTableStmtTree t,
                                StringBuilder buf) {
            buf.Append(TokensText.K_CREATE);
            buf.Append(ConstTexts.Space);
            buf.Append(TokensText.K_TABLE);

            if (t.TableName != null) {
                buf.Append(ConstTexts.Space);
                buf.Append(t.TableName.Text);
            }
        }

        public static void outputbody(BaseDialect dialect, CreateTableStmtTree t,
                                StringBuilder buf) {
            buf.Append(ConstTexts.Space);
            buf.Append(ConstTexts.BracketLeft);

            // Columns are separated by a comma and a space, placed before every column but the
            // first; a null column is skipped but still counts toward the index.
            for (int i = 0; i < t.GetColumnDefineCount(); i++) {
                if (i > 0) {
                    buf.Append(ConstTexts.Comma);
                    buf.Append(ConstTexts.Space);
                }
                ColumnDefinationTree col = t.GetColumnDefine(i);
                if (col != null) {
                    dialect.ToNativeSnippet(col, buf);
                }
            }

            // Every constraint, including the first, gets a leading comma with no space, because
            // constraints always come after the column list in the output.
            for (int i = 0; i < t.GetTableConstraintCount(); i++) {
                buf.Append(ConstTexts.Comma);
                TableConstraintTree tc = t.GetTableConstraint(i);
                if (tc != null) {
                    dialect.ToNativeSnippet(tc, buf);
                }
            }

            buf.Append(ConstTexts.BracketRight);
        }
    }
}
