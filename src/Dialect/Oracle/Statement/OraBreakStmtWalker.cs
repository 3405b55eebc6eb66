/*
 * Renders a break statement as the PL/SQL keyword EXIT, ignoring the tree's contents; the caller
 * adds the semicolon.
 */
using System.Text;

using Antlr.Runtime.Tree;

using VALRELIO.Runtime.GSql.Tree;
using VALRELIO.Runtime.GSql.Tree.Statement;
using VALRELIO.Runtime.GSql.Tree.Element;
using VALRELIO.Runtime.GSql.Tree.Expression;

namespace VALRELIO.Runtime.GSql.Dialect.Oracle.Statement {
    internal class OraBreakStmtWalker : BaseTreeWalker {
        public static void transformTree(BaseDialect dialect, GSqlCommonTree tree, StringBuilder buf) {
            buf.Append("EXIT");
        }
    }
}
