/*
 * Renders a table-level constraint for Oracle. The output is an optional CONSTRAINT name and then
 * one kind: PRIMARY KEY or UNIQUE with an index column list, FOREIGN KEY with a local column list,
 * REFERENCES and a referenced list, or CHECK with a condition. Each piece starts with a space, and
 * the kinds are checked in that order with only the first match emitted.
 */
using System.Linq;
using System.Text;

using VALRELIO.Runtime.GSql.Tree;
using VALRELIO.Runtime.GSql.Tree.Element;

namespace VALRELIO.Runtime.GSql.Dialect.Oracle.Element
{
	/// <summary>
	/// 为表定义约(即表的完整性约束)的转换器.
	/// </summary>
    internal class OraTableConstraintWalker : BaseTreeWalker
    {
    	///<summary>解释tableConstraint语句.</summary>
		public static void transformTree (BaseDialect dialect, GSqlCommonTree tree, StringBuilder buf)
		{
			TableConstraintTree tableConstraint = tree as TableConstraintTree;
			
			if (tableConstraint.ConstraintName != null)
			{
				buf.Append(' ');
				buf.Append("CONSTRAINT");
				buf.Append(' ');
				buf.Append(tableConstraint.ConstraintName);
			}
			
			if (tableConstraint.HasPrimary || tableConstraint.HasUnique)
			{
				// PRIMARY wins over UNIQUE when both flags are set. The index column list is
				// delegated, so a sort order there is controlled by the index column walker.
				buf.Append(' ');

				if (tableConstraint.HasPrimary)
				{
					buf.Append("PRIMARY");
					buf.Append(' ');
					buf.Append("KEY");
				}
				else if (tableConstraint.HasUnique)
				{
					buf.Append("UNIQUE");
				}

			    IndexColumnListTree indexColumnList = tableConstraint.GetColumnList();

                if (indexColumnList != null)
                {
                    buf.Append(' ');
                    dialect.ToNativeSnippet(indexColumnList, buf);
                }
			}
			else if (tableConstraint.HasForeign)
			{
				buf.Append(' ');
				buf.Append("FOREIGN");
				buf.Append(' ');
				buf.Append("KEY");
				
				// Both column lists and the referenced table are optional, but REFERENCES is
				// always written. For example, the result can be " FOREIGN KEY (a) REFERENCES T
				// (id)".
				ColumnListTree leftColumnList = tableConstraint.GetLeftColumnList();
				if (leftColumnList != null)
				{
					buf.Append(' ');
					dialect.ToNativeSnippet(leftColumnList, buf);
				}
				
				buf.Append(' ');
				buf.Append("REFERENCES");
				
				if (tableConstraint.RefTableName != null)
				{
					buf.Append(' ');
					buf.Append(tableConstraint.RefTableName);
				}
				
				ColumnListTree rightColumnList = tableConstraint.GetRightColumnList();
				if (rightColumnList != null)
				{
					buf.Append(' ');
					dialect.ToNativeSnippet(rightColumnList, buf);
				}
			}
			else if (tableConstraint.HasCheck)
			{
				buf.Append(' ');
				buf.Append("CHECK");
				buf.Append(' ');
				
				// The parentheses are written even when the condition is null, giving "CHECK ()".
				buf.Append("(");
				SearchConditionTree searchCondition = tableConstraint.GetSearchCondition();
				if (searchCondition != null)
				{
					dialect.ToNativeSnippet(searchCondition, buf);
				}
				buf.Append(")");
			}
		}
    }   
}
