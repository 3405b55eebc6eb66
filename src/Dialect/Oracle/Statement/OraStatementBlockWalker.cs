/*
 * Writes a block of statements for Oracle, and the dialect must be an OracleDialect. When the
 * dialect is set to translate to dynamic SQL, the whole block goes to dynamicSqlAndParam instead.
 * Otherwise each statement is rendered in turn and ended with ";" and a newline, including the
 * last one.
 */
using System.Text;
using Antlr.Runtime;
using Antlr.Runtime.Tree;
using VALRELIO.Runtime.GSql.Tree;
using VALRELIO.Runtime.GSql.Tree.Statement;

namespace VALRELIO.Runtime.GSql.Dialect.Oracle.Statement
{
    internal class OraStatementBlockWalker : BaseTreeWalker
    {
        public static void transformTree(BaseDialect dialect, GSqlCommonTree tree, StringBuilder buf)
        {
            OracleDialect oraDialect = (OracleDialect)dialect;
            if (((OracleDialect)dialect).IsTransToDynamicSql)
            {
                oraDialect.dynamicSqlAndParam(buf,tree);
                return;
            }

            StatementBlockTree _tree = tree as StatementBlockTree;
            for (int i = 0; i < _tree.StatementCount(); i++)
            {
                GSqlCommonTree stmt = _tree.GetStatement(i);
                dialect.ToNativeSnippet(stmt, buf);
                buf.Append(";");
                buf.Append('\n');
            }
        }
    }
}
