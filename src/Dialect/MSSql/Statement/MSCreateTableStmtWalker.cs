/*
 * Renders CREATE TABLE for T-SQL. A plain definition goes to the generic CreateTableStmtWalker,
 * while the AS form becomes SELECT * INTO name FROM (subquery) AS T_GSQL_CREATE_AS_SELECT, which
 * creates and fills the table in one statement.
 */
using System.Linq;
using System.Text;
using VALRELIO.Runtime.GSql.Tree.Statement;
using VALRELIO.Runtime.GSql.Dialect.GSql.Statement;
using VALRELIO.Runtime.GSql.Tree;

namespace VALRELIO.Runtime.GSql.Dialect.MSSql.Statement
{
    internal class MSCreateTableStmtWalker : BaseTreeWalker
    {
        public static void transformTree(BaseDialect dialect, GSqlCommonTree tree, StringBuilder buf)
        {
	        CreateTableStmtTree createTableStmt = tree as CreateTableStmtTree;

	        if (createTableStmt.K_AS == null) 
	        {
		        CreateTableStmtWalker.transformTree(dialect, tree, buf);
		        return;
	        }

	        buf.Append("SELECT");
	        buf.Append(' ');
	        buf.Append("*");
	        buf.Append(' ');

	        buf.Append("INTO");
	        buf.Append(' ');
	        buf.Append(createTableStmt.TableName.Text);//创建表，不需要校验
	        buf.Append(' ');

	        buf.Append("FROM");
	        buf.Append(' ');

	        buf.Append("(");
	        dialect.ToNativeSnippet(createTableStmt.GetSubQuery(), buf);
	        buf.Append(")");
	        buf.Append(' ');

	        // T-SQL requires a derived table in FROM to carry an alias, so a fixed one is
	        // appended.
	        buf.Append("AS");
	        buf.Append(" T_GSQL_CREATE_AS_SELECT");
        }
    }
}
