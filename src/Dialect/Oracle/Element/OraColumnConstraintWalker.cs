/*
 * Renders a column-level constraint for Oracle. The result is an optional CONSTRAINT name followed
 * by one of PRIMARY KEY, UNIQUE, REFERENCES or CHECK. Every fragment begins with a space so that
 * it can be appended right after a column definition. The kinds are tried in that order and only
 * the first one that matches is emitted.
 */
using System.Linq;
using System.Text;

using VALRELIO.Runtime.GSql.Tree;
using VALRELIO.Runtime.GSql.Tree.Element;

namespace VALRELIO.Runtime.GSql.Dialect.Oracle.Element
{
	/// <summary>
	/// 列约束语法的解释器.
	/// </summary>
    class OraColumnConstraintWalker : BaseTreeWalker
    {
    	/// <summary>
    	/// 解释colConstraint树,转换为对应数据库的语法语句.
    	/// </summary>
		public static void transformTree (BaseDialect dialect, GSqlCommonTree tree, StringBuilder buf)
		{
			ColumnConstraintTree columnConstraint = tree as ColumnConstraintTree;
			
			if (columnConstraint.ConstraintName != null)
			{
				buf.Append(' ');
				buf.Append("CONSTRAINT");
				buf.Append(' ');
				
				buf.Append(columnConstraint.ConstraintName);
			}			
			
			// PRIMARY takes precedence over UNIQUE when both flags are set; a references or check
			// flag is then ignored.
			if (columnConstraint.HasPrimary || columnConstraint.HasUnique)
			{
				if (columnConstraint.HasPrimary)
				{
					buf.Append(' ');
					buf.Append("PRIMARY");
					buf.Append(' ');
					buf.Append("KEY");
				}
				else if (columnConstraint.HasUnique)
				{
					buf.Append(' ');
					buf.Append("UNIQUE");
				}
			}
			else if (columnConstraint.HasReferences)
			{
				// The referenced table and column are each optional. For example, with both
				// present the result is " REFERENCES T (id)".
				buf.Append(' ');
				buf.Append("REFERENCES");
				
				if (columnConstraint.RefTableName != null)
				{
					buf.Append(' ');
					buf.Append(columnConstraint.RefTableName);
				}
				
				if (columnConstraint.RefColumnName != null)
				{
					buf.Append(' ');
					buf.Append("(");
					buf.Append(columnConstraint.RefColumnName);
					buf.Append(")");
				}
			}
			else if (columnConstraint.HasCheck)
			{
				buf.Append(' ');
				buf.Append("CHECK");
				buf.Append(' ');
				
				buf.Append("(");

				SearchConditionTree searchCondition = columnConstraint.GetSearchCondition();
				// The search condition is rendered without a null check, so a CHECK constraint
				// must carry one.
				dialect.ToNativeSnippet(searchCondition, buf);
				
				buf.Append(")");
			}			
		}
    }
}
