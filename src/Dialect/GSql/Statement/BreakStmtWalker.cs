/*
 * Writes the BREAK keyword and nothing else, without looking at the tree or the dialect. The
 * output carries no trailing space or semicolon, so any terminator must come from the caller.
 */
using System.Text;

using Antlr.Runtime.Tree;
using VALRELIO.Runtime.GSql.Tree;
using VALRELIO.Runtime.GSql.Tree.Expression;
using VALRELIO.Runtime.GSql.Tree.Helper;
using VALRELIO.Runtime.GSql.Tree.Statement;


namespace VALRELIO.Runtime.GSql.Dialect.GSql.Statement {
    internal class BreakStmtWalker : BaseTreeWalker {

        public static new void transformTree(BaseDialect dialect, GSqlCommonTree tree,
                            StringBuilder buf) {
            buf.Append(TokensText.K_BREAK);
        }
    }
}
