/*
 * Converts date, time, datetime and millisecond datetime literal tokens into Oracle TO_TIMESTAMP
 * calls. Each call uses a fixed slice of the token text and a matching format mask. Any other
 * token type, or a null literal, produces no output.
 */
using System;
using System.Linq;
using System.Text;
using VALRELIO.Runtime.GSql.Tree;
using VALRELIO.Runtime.GSql.Tree.Expression;
using Antlr.Runtime;
using VALRELIO.Runtime.GSql.Tree.Grammar;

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
				if (literal.Type == GSqlParser.DATE_LITERAL)
				{
					buf.Append("TO_TIMESTAMP(");
					// Copies 12 characters starting at index 2 of the token text. The token must
					// be at least 14 characters long, or Substring throws
					// ArgumentOutOfRangeException; the same length rule holds for each slice
					// below.
					buf.Append(literal.Text.Substring(2, 12));
					buf.Append(",'yyyy-mm-dd')");
				}		
				else if ( literal.Type == GSqlParser.TIME_LITERAL )
				{
					buf.Append("TO_TIMESTAMP(");
					buf.Append(literal.Text.Substring(2, 10));
					buf.Append(",'hh24:mi:ss')");
				}
				else if ( literal.Type == GSqlParser.DATETIME_LITERAL )
				{
					buf.Append("TO_TIMESTAMP(");
					buf.Append(literal.Text.Substring(3, 21));
					buf.Append(",'yyyy-mm-dd hh24:mi:ss')");
				}
				else if ( literal.Type == GSqlParser.TIMEMILLI_LITERAL )
				{
					buf.Append("TO_TIMESTAMP(");
					buf.Append(literal.Text.Substring(3, 25));
					buf.Append(",'yyyy-mm-dd hh24:mi:ss.ff3')");
				}
			}
		}
		

	}
}
