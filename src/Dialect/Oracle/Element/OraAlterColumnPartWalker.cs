/*
 * Renders an ALTER COLUMN part as Oracle "MODIFY (column [type] [NOT] [NULL])". Each optional
 * piece is emitted only when present. For example, a new type plus HasNot and HasNull gives
 * "MODIFY (c VARCHAR2(10) NOT NULL)".
 */
using System.Linq;
using System.Text;

using VALRELIO.Runtime.GSql.Tree;
using VALRELIO.Runtime.GSql.Tree.Element;

namespace VALRELIO.Runtime.GSql.Dialect.Oracle.Element
{
	/// <summary>
	/// 修改表语句中，ALTER COLUMN部分的解释器.
	/// </summary>
    internal class OraAlterColumnPartWalker : BaseTreeWalker
    {
    	///<summary>
    	/// 转换TREE对象.
    	///</summary>
		public static void transformTree (BaseDialect dialect, GSqlCommonTree tree, StringBuilder buf)
		{
			//(列类型)(表约束)
			//类型、列名，表约束   
	
			AlterColumnPartTree alterColmPart = tree as AlterColumnPartTree;
			
			//加入MODIFY
			buf.Append("MODIFY");
			buf.Append(' ');
			buf.Append("(");
			
			//加入列名
			buf.Append(alterColmPart.ColumnName);
			
			//是否改变类型
			DataTypeTree datatype = alterColmPart.GetDataType();
			if (datatype != null)
			{	
				buf.Append(' ');
				dialect.ToNativeSnippet(datatype, buf);			       
			}
			
			//改变列约束
			if (alterColmPart.HasNot)
			{
				// HasNot and HasNull are checked independently, so each keyword appears only when
				// its own flag is set.
				buf.Append(' ');
				buf.Append("NOT");
			}
			
			if (alterColmPart.HasNull)
			{		
				buf.Append(' ');
				buf.Append("NULL");
			}
			
			buf.Append(")");
		}
    }
}
