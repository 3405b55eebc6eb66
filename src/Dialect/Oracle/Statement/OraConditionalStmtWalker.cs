/*
 * Renders a conditional statement as PL/SQL IF (condition) THEN, the true block, an optional ELSE
 * with the false block, and END IF. The condition and both blocks are delegated to the dialect,
 * and the caller adds the closing semicolon.
 */
using System.Text;

using Antlr.Runtime.Tree;

using VALRELIO.Runtime.GSql.Tree;
using VALRELIO.Runtime.GSql.Tree.Statement;
using VALRELIO.Runtime.GSql.Tree.Element;
using VALRELIO.Runtime.GSql.Tree.Expression;

namespace VALRELIO.Runtime.GSql.Dialect.Oracle.Statement {
    internal class OraConditionalStmtWalker : BaseTreeWalker {
        public static void transformTree(BaseDialect dialect, GSqlCommonTree tree, StringBuilder buf) {
            ConditionalStmtTree ifStmt = tree as ConditionalStmtTree;

            buf.Append("IF");

            // With a condition such as a = 1 the header becomes "IF (a = 1) THEN\n". Without a
            // condition it becomes "IF THEN\n".
            SearchConditionTree searchCondition = ifStmt.GetSearchCondition();
            if(searchCondition!=null) {
                buf.Append(' ');
                buf.Append('(');
                dialect.ToNativeSnippet(searchCondition, buf);
                buf.Append(')');
            }
            // 第1个空格, 和后面的语句一起处理，为了代码的风格就摆前面了。
            buf.Append(' ');
            buf.Append("THEN");

            buf.Append('\n');
            StatementBlockTree trueBlockTree = ifStmt.GetTruePartBlock();
            if(trueBlockTree != null) {
                dialect.ToNativeSnippet(trueBlockTree, buf);
            }

            // ELSE is written only when a false block exists; otherwise output goes straight from
            // the true block to END IF.
            StatementBlockTree falseBlockTree = ifStmt.GetFalsePartBlock();
            if(falseBlockTree != null) {
                buf.Append("ELSE");
                buf.Append('\n');
                dialect.ToNativeSnippet(falseBlockTree, buf);
            }
            buf.Append("END IF");

        }
    }
}
