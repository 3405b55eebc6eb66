/*
 * Renders an IF statement as IF (condition) THEN, a Return, the true block, an optional ELSE with
 * a Return and its block, and END. Both blocks are rendered by the dialect. If that rendering ends
 * each statement with a semicolon and Return, as StatementBlockWalker does, ELSE and END start on
 * fresh lines.
 */
using System.Text;

using Antlr.Runtime.Tree;
using VALRELIO.Runtime.GSql.Tree;
using VALRELIO.Runtime.GSql.Tree.Element;
using VALRELIO.Runtime.GSql.Tree.Helper;
using VALRELIO.Runtime.GSql.Tree.Statement;


namespace VALRELIO.Runtime.GSql.Dialect.GSql.Statement {
    internal class ConditionalStmtWalker : BaseTreeWalker {

        public static new void transformTree(BaseDialect dialect, GSqlCommonTree tree,
                    StringBuilder buf) {
            ConditionalStmtTree stmt = tree as ConditionalStmtTree;

            buf.Append(TokensText.K_IF);
            SearchConditionTree cond = stmt.GetSearchCondition();
            // Without a condition the output reads IF THEN, with no brackets.
            if (cond != null) {
                buf.Append(ConstTexts.Space);
                buf.Append(ConstTexts.BracketLeft);
                dialect.ToNativeSnippet(cond, buf);
                buf.Append(ConstTexts.BracketRight);
            }
            buf.Append(ConstTexts.Space);
            buf.Append(TokensText.K_THEN);
            buf.Append(ConstTexts.Return);

            StatementBlockTree tblock = stmt.GetTruePartBlock();
            if (tblock != null) {
                dialect.ToNativeSnippet(tblock, buf);
            }

            StatementBlockTree fblock = stmt.GetFalsePartBlock();
            // ELSE is written only when a false block exists, and END follows the last block
            // directly with no separator added here.
            if (fblock != null) {
                buf.Append(TokensText.K_ELSE);
                buf.Append(ConstTexts.Return);

                dialect.ToNativeSnippet(fblock, buf);
            }
            buf.Append(TokensText.K_END);
        }
    }
}
