/*
 * Renders the ADD part of an ALTER TABLE for Oracle as a single parenthesized list. Column
 * definitions come first, separated by ", ", and table constraints follow. For example, two
 * columns and one constraint give "ADD (c1 ..., c2 ..., CONSTRAINT ...)", with the constraint's
 * own leading space after the comma.
 */
using System.Linq;
using System.Text;

using VALRELIO.Runtime.GSql.Tree;
using VALRELIO.Runtime.GSql.Tree.Element;

namespace VALRELIO.Runtime.GSql.Dialect.Oracle.Element
{
	/// <summary>
	/// 修改表语句中，ADD部分的解释器.
	/// </summary>
    internal class OraAlterAddPartWalker : BaseTreeWalker
    {
    	///<summary>
    	/// 转换TREE对象.
    	///</summary>
		public static void transformTree (BaseDialect dialect, GSqlCommonTree tree, StringBuilder buf)
		{
			//((表名) (类型) , (类型);
			//类型 列名，表约束
			
			AlterAddPartTree addPart = tree as AlterAddPartTree;
			
			//加入ADD
			buf.Append("ADD");
			buf.Append(' ');
			
			//加入左括号
			buf.Append("(");
			//处理ADD后面的列定义
			for (int i = 0; i < addPart.GetColumnDefineCount(); i++)
			{
				// The separator is written even when the column definition at that index is null,
				// so a null entry leaves an empty slot.
				if (i > 0)
				{
					buf.Append(",");
					buf.Append(' ');					
				}
				
				ColumnDefinationTree colDef = addPart.GetColumnDefine(i);
				
				if (colDef != null)
					dialect.ToNativeSnippet(colDef, buf);
			}
			
			// A comma joins the two lists only when both are non-empty; otherwise the list would
			// start or end with a stray comma.
			if (addPart.GetColumnDefineCount() > 0 && addPart.GetTableConstraintCount() > 0)
			{
				buf.Append(",");
			}
			
			//处理约束
			for (int i = 0; i < addPart.GetTableConstraintCount(); i++)
			{
				if (i > 0)
				{
					// No space follows the comma here, because the constraint walker starts its
					// output with a space.
					buf.Append(",");
				}
				
				TableConstraintTree tableConStrain = addPart.GetTableConstraint(i);
				
				if (tableConStrain != null)
					dialect.ToNativeSnippet(tableConStrain, buf);
			}
			
			buf.Append(")");
		}
    }
}
