using System;
using System.Linq;
using System.Text;
using VALRELIO.Runtime.GSql.Tree;
using VALRELIO.Runtime.GSql.Tree.Expression;
using Antlr.Runtime;

namespace VALRELIO.Runtime.GSql.Dialect.Oracle.Expression
{
	/// <summary>
	/// 日期常量的解释器.
	/// </summary>
	internal class OraDateLiteralWalker : BaseTreeWalker
	{
		/// <summary>
		/// 将日期常量转换为TO_TIMESTAMP函数调用.
		/// </summary>
		public static void transformTree(BaseDialect dialect, GSqlCommonTree tree, StringBuilder buf)
		{
			DateLiteralTree dtliteral = tree as DateLiteralTree;
			IToken literal = dtliteral.Literal;
			if ( literal != null )
			{
				if (literal.Type == 241)
				{
					buf.Append("TO_TIMESTAMP(");
					buf.Append(literal.Text.Substring(2, 12));
					buf.Append(",'yyyy-mm-dd')");
				}		
				else if ( literal.Type == 242 )
				{
					buf.Append("TO_TIMESTAMP(");
					buf.Append(literal.Text.Substring(2, 10));
					buf.Append(",'hh24:mi:ss')");
				}
				else if ( literal.Type == 243 )
				{
					buf.Append("TO_TIMESTAMP(");
					buf.Append(literal.Text.Substring(3, 21));
					buf.Append(",'yyyy-mm-dd hh24:mi:ss')");
				}
				else if ( literal.Type == 244 )
				{
					buf.Append("TO_TIMESTAMP(");
					buf.Append(literal.Text.Substring(3, 25));
					buf.Append(",'yyyy-mm-dd hh24:mi:ss.ff3')");
				}
			}
		}
		

	}
}
