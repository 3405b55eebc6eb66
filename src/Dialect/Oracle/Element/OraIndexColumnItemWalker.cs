/*
 * Renders one column in an index column list for Oracle. It writes the column name and, inside
 * CREATE INDEX only, the sort keyword when SortType is not 1. The check on the grandparent keeps
 * the sort keyword out of constraint column lists such as those in ALTER TABLE.
 */
using System.Linq;
using System.Text;

using VALRELIO.Runtime.GSql.Tree;
using VALRELIO.Runtime.GSql.Tree.Element;
using VALRELIO.Runtime.GSql.Tree.Statement;
using VALRELIO.Runtime.GSql.Tree.Helper;

namespace VALRELIO.Runtime.GSql.Dialect.Oracle.Element
{
	/// <summary>
	/// 索引列名列表项
	/// 解释指定结点的索引列名列表项
	/// </summary>
	/// 
	internal class OraIndexColumnItemWalker : BaseTreeWalker
    {
		public static void transformTree (BaseDialect dialect, GSqlCommonTree tree, StringBuilder buf)
		{
			IndexColumnItemTree columnItem = tree as IndexColumnItemTree;

			//加入列名
			if (columnItem.ColumnName != null)
			{
				buf.Append(columnItem.ColumnName);
			}
			
			// 当属性为ASCNDING或不定义属性时候，不填加默认属性
			//Oracle不支持在ALTER TABLE语句中定义索引的排序方式，ALTER TABLE语句时也需要判断一下
			if (columnItem.SortType != 1 && columnItem.Parent.Parent is CreateIndexStmtTree)
			{
				buf.Append(' ');
				buf.Append(TokensText.Get(columnItem.SortType));
			}
		}
    }
}
