/*
 * Renders a declare statement as DECLARE followed by the variable declarations separated by "; ".
 * Each name goes through OraValueAtomWalker.TransformVariableName and is followed by every
 * DataTypeTree child, rendered by the dialect. Other child nodes are ignored, and OracleDialect
 * adds the final ";" before BEGIN.
 */
using System.Text;

using Antlr.Runtime.Tree;

using VALRELIO.Runtime.GSql.Tree;
using VALRELIO.Runtime.GSql.Tree.Statement;
using VALRELIO.Runtime.GSql.Tree.Element;
using VALRELIO.Runtime.GSql.Tree.Expression;
using VALRELIO.Runtime.GSql.Dialect.Oracle.Expression;

namespace VALRELIO.Runtime.GSql.Dialect.Oracle.Statement {
    internal class OraDeclareStmtWalker : BaseTreeWalker {
        public static void transformTree(BaseDialect dialect, GSqlCommonTree tree, StringBuilder buf) {
            DeclareStmtTree declareStmt = tree as DeclareStmtTree;
            buf.Append("DECLARE");
            buf.Append(' ');
            for(int i = 0; i < declareStmt.ChildCount; i++) {
                if(i > 0) {
                    buf.Append("; ");
                }
                // Each child's token text is the variable name, so two variables give "DECLARE n1
                // t1; n2 t2".
                GSqlCommonTree tree1 = (GSqlCommonTree) declareStmt.Children[i];
                buf.Append(OraValueAtomWalker.TransformVariableName(tree1.Token.Text));
                for(int j = 0; j < tree1.ChildCount; j++) {
                    if(tree1.Children[j] is DataTypeTree) {
                        buf.Append(' ');
                        dialect.ToNativeSnippet((DataTypeTree) tree1.Children[j], buf);
                    }
                }
            }
        }
    }
}
