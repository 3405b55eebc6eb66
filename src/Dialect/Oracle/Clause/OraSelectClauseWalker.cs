/*
 * Renders a select list for Oracle. It handles three cases: a star, plain column items, and
 * variable assignments. Which branch runs is decided only by the type of the first child. In the
 * assignment form, the right-hand expressions become the select list and the left-hand targets are
 * gathered into a separate INTO list. That list is either appended as an INTO clause or handed to
 * the OracleDialect through IntoVars when it is building dynamic SQL.
 */
using System;
using System.Linq;
using System.Text;

using VALRELIO.Runtime.GSql.Tree;
using VALRELIO.Runtime.GSql.Tree.Element;

using VALRELIO.Runtime.GSql.Tree.Clause;
using VALRELIO.Runtime.GSql.Tree.Expression;

using Antlr.Runtime;

using VALRELIO.Runtime.GSql.Tree.Helper;
using VALRELIO.Runtime.GSql.Exception;

using VALRELIO.Runtime.GSql.Dialect.Oracle.Expression;
using VALRELIO.Runtime.GSql.Tree.Grammar;

namespace VALRELIO.Runtime.GSql.Dialect.Oracle.Clause
{
	/// <summary>
	/// Select子句解释器
	/// 解释指定结点的Select子句
	/// </summary>
    internal class OraSelectClauseWalker : BaseTreeWalker
    {
		public static void transformTree(BaseDialect dialect, GSqlCommonTree tree, StringBuilder buf)
		{
			SelectClauseTree selectClause = tree as SelectClauseTree;
			
			//加入SELECT关键词
			buf.Append("SELECT");
			buf.Append(' ');
			
			//如果使用了ALL或者DISTINCT。国产数据库不支持ALL属性
			if (selectClause.AllToken != null)
			{
				// The token type is mapped back to its keyword text, e.g. ALL or DISTINCT.
				buf.Append(TokensText.Get(selectClause.AllToken.Type));
				buf.Append(' ');			
			}
			
			//判断是否使用选择全部列(*)，如果使用，将不搜索其它列。
			if (selectClause.AsteriskToken != null)
			{
				// An asterisk ends the clause at once, so any explicit items are ignored.
				buf.Append("*");
				return;
			}

            int childCount = selectClause.GetItemCount();
            if (childCount > 0 && selectClause.Children[0] is ColumnItemExprTree)
            {
                for (int i = 0; i < childCount; i++)
                {
                    if (i > 0)
                    {
                        buf.Append(",");
                        buf.Append(' ');
                    }

                    dialect.ToNativeSnippet(selectClause.GetColumnItem(i), buf);
                }
            }
            else if (childCount > 0 && selectClause.Children[0] is AssignmentUnitTree)
            {
                // sb accumulates the INTO targets in the same order as the values appended to buf,
                // so positions stay paired. For example, assignments a=x and b=y give "SELECT x, y
                // INTO a', b'", where each target has been converted as below.
                StringBuilder sb = new StringBuilder();
                for (int i = 0; i < childCount; i++)
                {
                    AssignmentUnitTree assignstatement = selectClause.GetAssignUnit(i);
                    if (assignstatement != null)
                    {
                        // The separator is added only for non-null assignment units, so both lists
                        // stay aligned.
                        if (i > 0)
                        {
                            buf.Append(", ");
                            sb.Append(", ");
                        }
                            
                        dialect.ToNativeSnippet(assignstatement.GetRightValue(), buf);

                        if (assignstatement.LeftValue != null)
                        {
                           
                            if (assignstatement.LeftValue.Type == GSqlParser.VARIABLE)
                            {
                                // Variables are rewritten to the Oracle variable naming used
                                // elsewhere by the value-atom walker.
                                sb.Append(Expression.OraValueAtomWalker.TransformVariableName(assignstatement.LeftValue.Text));
                            }
                            else if (assignstatement.LeftValue.Type == GSqlParser.PARAMETER)
                            {
                                if (dialect.Parameters != null)
                                {                                   
                                    // Parameter names are recorded on the dialect so that callers
                                    // can bind them; the text itself is left unchanged.
                                    dialect.Parameters.Add(assignstatement.LeftValue.Text);
                                }
                                sb.Append( assignstatement.LeftValue.Text);
                            }
                            else
                            {
                                sb.Append(assignstatement.LeftValue.Text);
                            }
                        }

                    }
                }


                // This branch requires the dialect to be an OracleDialect, because od is used
                // without a check.
                OracleDialect od = dialect as OracleDialect;
                
                if (od.IsTransToDynamicSql)
                {
                    od.IntoVars = sb;
                }
                else
                {
                    buf.Append(" INTO ");
                    buf.Append(sb);
                }

                
            }
        }
    }
}
