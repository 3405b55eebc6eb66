/*
 * Renders an assignment statement by rendering only its assignment unit through the dialect. It
 * writes nothing when there is no unit and adds no terminator, because callers append ";".
 */
using System.Text;

using Antlr.Runtime.Tree;

using VALRELIO.Runtime.GSql.Tree;
using VALRELIO.Runtime.GSql.Tree.Statement;
using VALRELIO.Runtime.GSql.Tree.Element;
using VALRELIO.Runtime.GSql.Tree.Expression;

namespace VALRELIO.Runtime.GSql.Dialect.Oracle.Statement {
    internal class OraAssignmentStmtWalker : BaseTreeWalker {
        public static void transformTree(BaseDialect dialect, GSqlCommonTree tree, StringBuilder buf) {
            AssignmentStmtTree assignStmt = tree as AssignmentStmtTree;

            AssignmentUnitTree unitTree = assignStmt.GetAssignUnit();
            if(unitTree != null) {
                dialect.ToNativeSnippet(unitTree, buf);
            }
        }
    }
}
