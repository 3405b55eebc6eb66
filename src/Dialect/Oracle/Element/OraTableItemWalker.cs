/*
 * Renders a FROM table item for Oracle. The item is either a parenthesized subquery or a table
 * name passed through the dialect's temporary-table name handling. Either form is followed by an
 * optional alias separated by a space, with no AS keyword.
 */
using System.Linq;
using System.Text;

using VALRELIO.Runtime.GSql.Tree;
using VALRELIO.Runtime.GSql.Tree.Element;
using VALRELIO.Runtime.GSql.Tree.Statement;

namespace VALRELIO.Runtime.GSql.Dialect.Oracle.Element
{
	/// <summary>
	/// 表子句解释器
	/// 解释指定结点的FROM子句
	/// </summary>
	internal class OraTableItemWalker : BaseTreeWalker
    {
		public static void transformTree (BaseDialect dialect, GSqlCommonTree tree, StringBuilder buf)
		{
			TableItemTree tableItem = tree as TableItemTree;
			
			//判断是否搜索自查询
			SelectStmtTree subQuery = tableItem.GetSubQuery();
			
			if (subQuery != null)
			{
				buf.Append("(");
				dialect.ToNativeSnippet(subQuery, buf);
				buf.Append(")");
			}
			else
			{
				//用Dialect的函数来判断是否临时表.
				//临时表的名字将按需要转换
				buf.Append(dialect.PreDealTempTableName(tableItem.TableName.Text));
			}
			
			//是否有别名
			if (tableItem.Alias != null)
			{
				buf.Append(' ');
				buf.Append(tableItem.Alias);
			}
		}
    }
}
