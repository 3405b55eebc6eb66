/*
 * Renders the DROP part of an ALTER TABLE for Oracle. Each constraint becomes its own "DROP
 * CONSTRAINT name" clause, with the DROP keyword repeated. All columns are grouped into one
 * parenthesized list. For example, constraints c1, c2 and columns a, b give "DROP CONSTRAINT c1
 * DROP CONSTRAINT c2 DROP (a, b)". With neither present, only "DROP" is written.
 */
using System.Linq;
using System.Text;

using VALRELIO.Runtime.GSql.Tree;
using VALRELIO.Runtime.GSql.Tree.Element;

namespace VALRELIO.Runtime.GSql.Dialect.Oracle.Element
{
	/// <summary>
	/// 修改表语句中，DROP部分的解释器.
	/// </summary>
    internal class OraAlterDropPartWalker : BaseTreeWalker
    {
    	///<summary>
    	/// 转换TREE对象.
    	///</summary>
		public static void transformTree (BaseDialect dialect, GSqlCommonTree tree, StringBuilder buf)
		{
			//(DROP CONSTRAINT) (DROP CONSTRAINT) (DROP (列名,列名));
			AlterDropPartTree dropPart = tree as AlterDropPartTree;

			//加入DROP
			buf.Append("DROP");
			
            /*
             * Oracle ALTER TABLE DROP 一次只能删除一个列，若多于一个列在编译时将所要DROP的列放在列中.
             */
			
			//加入DROP CONSTRAINT部分
			if (dropPart.GetDropConstraintCount() > 0)
			{
				for (int i = 0; i < dropPart.GetDropConstraintCount(); i++)
				{
					if (i > 0)
					{
						// The first constraint reuses the DROP written above; later ones start a
						// new DROP clause.
						buf.Append(" DROP");
					}
					
					buf.Append(' ');
					buf.Append("CONSTRAINT");
					buf.Append(' ');
					
					buf.Append(dropPart.GetDropConstraint(i).Text);
				}
			}
			
			if (dropPart.GetDropConstraintCount() > 0 && dropPart.GetDropColumnCount() > 0)
			{
				// A DROP keyword is needed before the column group only when constraints were
				// written first; otherwise the initial DROP is used.
				buf.Append(" DROP");
			}
			
			//加入DROP 列名
			if ( dropPart.GetDropColumnCount() > 0 )
			{
				buf.Append(' ');
				buf.Append("(");
				for (int i = 0; i < dropPart.GetDropColumnCount(); i++)
				{
					if (i > 0)
					{
						buf.Append(",");
						buf.Append(' ');
					}
					
					buf.Append(dropPart.GetDropColumn(i).Text);
				}
				buf.Append(")");
			}
		}
    }
}
