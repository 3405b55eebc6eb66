/*
 * Writes DROP VIEW and then the view names, each after a space and every name after the first also
 * after a comma.
 */
using System.Text;

using VALRELIO.Runtime.GSql.Tree;
using VALRELIO.Runtime.GSql.Tree.Helper;
using VALRELIO.Runtime.GSql.Tree.Statement;


namespace VALRELIO.Runtime.GSql.Dialect.GSql.Statement {
    internal class DropViewStmtWalker : BaseTreeWalker {

        public static new void transformTree(BaseDialect dialect, GSqlCommonTree tree,
                            StringBuilder buf) {
            DropViewStmtTree dview = tree as DropViewStmtTree;

            buf.Append(TokensText.K_DROP);
            buf.Append(ConstTexts.Space);
            buf.Append(TokensText.K_VIEW);

            // For views v1 and v2 the text is DROP VIEW v1, v2, and zero views leave just DROP
            // VIEW. Null names are skipped but their separators remain.
            int n = dview.GetViewCount();
            for (int i = 0; i < n; i++) {
                if (i > 0) {
                    buf.Append(ConstTexts.Comma);
                }
                buf.Append(ConstTexts.Space);
                string t = dview.GetViewName(i);
                if (t != null) {
                    buf.Append(t);
                }
            }
        }
    }
}
