/*
 * Renders each statement of a block through the dialect and ends every one with a semicolon and a
 * Return. Unlike the batch walker, the output therefore ends with a Return, and an empty block
 * writes nothing.
 */
using System.Text;

using Antlr.Runtime.Tree;
using VALRELIO.Runtime.GSql.Tree;
using VALRELIO.Runtime.GSql.Tree.Statement;


namespace VALRELIO.Runtime.GSql.Dialect.GSql.Statement {
    internal class StatementBlockWalker : BaseTreeWalker {

        public static new void transformTree(BaseDialect dialect, GSqlCommonTree tree,
                                StringBuilder buf) {
            StatementBlockTree block = tree as StatementBlockTree;

            for (int i = 0; i < block.StatementCount(); i++) {
                GSqlCommonTree state = block.GetStatement(i);

                dialect.ToNativeSnippet(state, buf);
                buf.Append(ConstTexts.Semicolon);
                buf.Append(ConstTexts.Return);
            }
        }
    }
}
