/*
 * Renders one query specification for Oracle by emitting its clauses in the fixed order SELECT,
 * FROM, WHERE, GROUP BY, HAVING. Each clause is delegated to the dialect. Every clause after the
 * select clause is preceded by a single space, so the clause renderers must not add their own
 * leading separator.
 */
using System.Linq;
using System.Text;

using VALRELIO.Runtime.GSql.Tree;
using VALRELIO.Runtime.GSql.Tree.Element;

using VALRELIO.Runtime.GSql.Tree.Clause;
using VALRELIO.Runtime.GSql.Tree.Expression;

using Antlr.Runtime;

using VALRELIO.Runtime.GSql.Tree.Helper;
using VALRELIO.Runtime.GSql.Exception;

namespace VALRELIO.Runtime.GSql.Dialect.Oracle.Clause
{
	/// <summary>
	/// Select子句解释器
	/// 解释指定结点的Select子句
	/// </summary>
    internal class OraQuerySpecificationWalker : BaseTreeWalker
    {
		public static void transformTree (BaseDialect dialect, GSqlCommonTree tree, StringBuilder buf)
		{
			QuerySpecificationTree querySpec = tree as QuerySpecificationTree;
			
			//解释选择语句
			GSqlCommonTree subClause = querySpec.GetSelectClause();
			
			if (subClause != null)
				dialect.ToNativeSnippet(subClause, buf);
			
			//解释FROM语句
			subClause = querySpec.GetFromClause();
			
			if (subClause != null)
			{
				buf.Append(' ');
				dialect.ToNativeSnippet(subClause, buf);
			}
            else
            {
                // Oracle requires a FROM clause, so a query with no tables selects from the
                // one-row DUAL table.
                buf.Append(" FROM DUAL");
            }

			//解释WHERE语句
			subClause = querySpec.GetWhereClause();
			
			if (subClause != null)
			{	
				buf.Append(' ');
				dialect.ToNativeSnippet(subClause, buf);
			}
			
			//解释GROUP BY语句
			subClause = querySpec.GetGroupClause();
			
			if (subClause != null)
			{
				buf.Append(' ');
				dialect.ToNativeSnippet(subClause, buf);
			}
			
			//解释HAVING语句
			subClause = querySpec.GetHavingClause();
			
			if (subClause != null)
			{
				buf.Append(' ');
				dialect.ToNativeSnippet(subClause, buf);
			}
		}
    }
}
