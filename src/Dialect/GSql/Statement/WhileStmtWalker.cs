/*
 * Renders WHILE (condition) LOOP, a Return, the body block and END, in the same layout the IF
 * walker uses.
 */
using System.Text;
using VALRELIO.Runtime.GSql.Tree.Statement;
using VALRELIO.Runtime.GSql.Tree;
using VALRELIO.Runtime.GSql.Tree.Element;
using VALRELIO.Runtime.GSql.Tree.Helper;


namespace VALRELIO.Runtime.GSql.Dialect.GSql.Statement {
    internal class WhileStmtWalker : BaseTreeWalker {

        public static new void transformTree(BaseDialect dialect, GSqlCommonTree tree,
                                StringBuilder buf) {
            WhileStmtTree stmt = tree as WhileStmtTree;

            buf.Append(TokensText.K_WHILE);
            SearchConditionTree cond = stmt.GetSearchCondition();
            // A missing condition leaves WHILE LOOP, with no brackets.
            if (cond != null) {
                buf.Append(ConstTexts.Space);
                buf.Append(ConstTexts.BracketLeft);
                dialect.ToNativeSnippet(cond, buf);
                buf.Append(ConstTexts.BracketRight);
            }
            buf.Append(ConstTexts.Space);
            buf.Append(TokensText.K_LOOP);
            buf.Append(ConstTexts.Return);

            // END is appended straight after the block, so any line break before it comes from the
            // block's own rendering; with no block, END follows the Return after LOOP.
            StatementBlockTree block = stmt.GetStatementBlock();
            if (block != null) {
                dialect.ToNativeSnippet(block, buf);
            }

            buf.Append(TokensText.K_END);
        }
    }
}
