/*
 * Writes DROP TABLE followed by each table name from the tree, separated by commas.
 */
using System.Text;

using VALRELIO.Runtime.GSql.Tree.Statement;

namespace VALRELIO.Runtime.GSql.Dialect.GSql.Statement {
    internal class DropTableStmtWalker : BaseTreeWalker {

        public static new void transformTree(BaseDialect dialect, VALRELIO.Runtime.GSql.Tree.GSqlCommonTree tree,
                            StringBuilder buf) {
            DropTableStmtTree dtable = tree as DropTableStmtTree;

            // Types here are written with full namespaces instead of using directives, and the
            // output is the same either way.
            buf.Append(VALRELIO.Runtime.GSql.Tree.Helper.TokensText.K_DROP);
            buf.Append(VALRELIO.Runtime.GSql.Tree.ConstTexts.Space);
            buf.Append(VALRELIO.Runtime.GSql.Tree.Helper.TokensText.K_TABLE);

            // A space precedes every name and a comma every name after the first, so tables a and
            // b give DROP TABLE a, b. A null name is skipped but keeps its separators, and zero
            // tables leave just DROP TABLE.
            int n = dtable.GetTableCount();
            for (int i = 0; i < n; i++) {
                if (i > 0) {
                    buf.Append(VALRELIO.Runtime.GSql.Tree.ConstTexts.Comma);
                }
                buf.Append(VALRELIO.Runtime.GSql.Tree.ConstTexts.Space);
                string t = dtable.GetTableName(i);
                if (t != null) {
                    buf.Append(t);
                }
            }
        }
    }
}
