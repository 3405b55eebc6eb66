/*
 * Renders DROP INDEX followed by the index name, if there is one, and no table clause, since
 * Oracle's DROP INDEX takes only the index name.
 */
using System.Text;

using Antlr.Runtime.Tree;

using VALRELIO.Runtime.GSql.Tree;
using VALRELIO.Runtime.GSql.Tree.Statement;
using VALRELIO.Runtime.GSql.Tree.Element;
using VALRELIO.Runtime.GSql.Tree.Expression;

namespace VALRELIO.Runtime.GSql.Dialect.Oracle.Statement {
    internal class OraDropIndexStmtWalker : BaseTreeWalker {
        public static void transformTree(BaseDialect dialect, GSqlCommonTree tree, StringBuilder buf) {
            DropIndexStmtTree di = tree as DropIndexStmtTree;
            buf.Append("DROP");
            buf.Append(' ');
            buf.Append("INDEX");
            if(di.IndexName != null) {
                buf.Append(' ');
                buf.Append(di.IndexName);
            }
        }
    }
}
