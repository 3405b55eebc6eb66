/*
 * Emits a SET statement followed by the tree's single assignment unit, which the dialect renders.
 */
using System.Text;

using VALRELIO.Runtime.GSql.Tree.Element;
using VALRELIO.Runtime.GSql.Tree.Statement;
using VALRELIO.Runtime.GSql.Tree;
using VALRELIO.Runtime.GSql.Tree.Helper;


namespace VALRELIO.Runtime.GSql.Dialect.GSql.Statement {
    internal class AssignmentStmtWalker : BaseTreeWalker {

        public static new void transformTree(BaseDialect dialect, GSqlCommonTree tree,
                            StringBuilder buf) {
            AssignmentStmtTree stmt = tree as AssignmentStmtTree;

            buf.Append(TokensText.K_SET);
            // When the unit is missing, only the bare SET keyword is written, with no trailing
            // space.
            AssignmentUnitTree item = stmt.GetAssignUnit();
            if (item != null) {
                buf.Append(ConstTexts.Space);
                dialect.ToNativeSnippet(item, buf);
            }
        }
    }
}
