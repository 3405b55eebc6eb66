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

            buf.Append(TokensText.Rename);
            buf.Append(ConstTexts.Space);

            if (stmt.TableName == null) {
                buf.Append(TokensText.Table);
            } else {
                buf.Append(TokensText.Column);
            }

            buf.Append(ConstTexts.Space);
            if (stmt.OldName != null) {
                buf.Append(stmt.OldName.Text);
            }

            buf.Append(ConstTexts.Space);
            buf.Append(TokensText.To);
            buf.Append(ConstTexts.Space);
            if (stmt.NewName != null) {
                buf.Append(stmt.NewName.Text);
            }

            if (stmt.TableName != null) {
                buf.Append(ConstTexts.Space);
                buf.Append(TokensText.On);
                buf.Append(ConstTexts.Space);
                buf.Append(stmt.TableName.Text);
            }
        }
    }
}
