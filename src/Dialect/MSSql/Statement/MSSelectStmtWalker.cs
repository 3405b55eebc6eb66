/*
 * Renders a select statement, possibly a UNION chain of query specifications, as SQL Server text.
 * A FOR UPDATE flag is first pushed down onto every top-level FROM table item, including the table
 * of each join, so that later rendering of those items sees it. A query specification with an
 * offset is wrapped in a ROW_NUMBER() derived table filtered on F_GSQL_ROWNUM__. A trailing ORDER
 * BY is emitted after the whole chain, or inside the wrapper when there is a single offset query.
 */
using System.Linq;
using System.Text;
using Antlr.Runtime.Tree;
using VALRELIO.Runtime.GSql.Tree.Element;
using VALRELIO.Runtime.GSql.Tree.Clause;
using VALRELIO.Runtime.GSql.Tree;
using VALRELIO.Runtime.GSql.Exception;
using VALRELIO.Runtime.GSql.Tree.Statement;


namespace VALRELIO.Runtime.GSql.Dialect.MSSql.Statement
{
    ///<summary>
    /// Select语句解释器
    /// 解释指定结点的表示的搜索语句，生成SQL
    ///</summary>
    internal class MSSelectStmtWalker : BaseTreeWalker
    {
		public static void transformTree(BaseDialect dialect, GSqlCommonTree tree, StringBuilder buf)
		{
			SelectStmtTree selectStmt = tree as SelectStmtTree;
			
			// The query specification count drives every loop below; a count of one means there is
			// no UNION.
			int childCount = selectStmt.GetQuerySpecificationCount();
            if (selectStmt.HasForUpdate)
            {
                FromClauseTree fromClause;
                for (int i = 0; i < childCount; i++)
                {
                    fromClause = selectStmt.GetQuerySpecification(i).GetFromClause();
                    // The null check lets a query specification without a FROM clause be skipped,
                    // while the others are still flagged.
                    for (int x = 0; fromClause != null && x < fromClause.ChildCount; x++)
                    {
                        ITree child = fromClause.GetChild(x);
                        if (child is TableItemTree)
                        {
                            (child as TableItemTree).HasForUpdate = true;
                        }
                        else if (child is JoinTypeTree)
                        {
                            (child as JoinTypeTree).GetTableItem().HasForUpdate = true;
                        }
                    }
                }
            }
			
			OrderClauseTree orderByStmt = selectStmt.GetOrderClause();
			
			// With a single query and an offset, the ORDER BY is placed inside the inner derived
			// table and the method returns early. Without an offset, control falls through to the
			// loop with one iteration.
			if (childCount == 1)//若Union的Select语句为一个，则此条Select为第一条Select
			{
				QuerySpecificationTree querySpec = selectStmt.GetQuerySpecification(0);
				SelectClauseTree selectClause = querySpec.GetSelectClause();

				if (selectClause.Offset != null)
				{
					buf.Append("SELECT T_GSQL_TOP_START__.* FROM (SELECT T_GSQL_TOP_END__.*, ROW_NUMBER() OVER (ORDER BY F_GSQL_CONST__) F_GSQL_ROWNUM__ FROM (");
					dialect.ToNativeSnippet(querySpec, buf);
                    if (orderByStmt != null)
                    {
                        buf.Append(' ');
                        dialect.ToNativeSnippet(orderByStmt, buf);
                    }
                    buf.Append(") T_GSQL_TOP_END__) T_GSQL_TOP_START__ WHERE F_GSQL_ROWNUM__>=");
					dialect.ToNativeSnippet(selectClause.Offset, buf);
					return;
				}
			}

			// Union的SELECT语句存在
			for (int i = 0; i < childCount; i++)
			{
				QuerySpecificationTree querySpec = selectStmt.GetQuerySpecification(i);
				SelectClauseTree selectClause = querySpec.GetSelectClause();

				// Only queries after the first get a separator. For example, with HasPrefixUnion
				// and HasPrefixAll set, the output is "q1 UNION ALL q2".
				if (i > 0)
				{
					buf.Append(' ');
					if (querySpec.HasPrefixUnion)
					{
						buf.Append("UNION");
						buf.Append(" ");
						if (querySpec.HasPrefixAll)
						{
							buf.Append("ALL");
							buf.Append(" ");
						}
					}
				}

				// In a UNION chain each offset query is wrapped on its own, and the ORDER BY is
				// not moved inside the wrapper; it is appended after the whole chain below.
				if (selectClause.Offset != null)
				{
					buf.Append("SELECT T_GSQL_TOP_START__.* FROM (SELECT T_GSQL_TOP_END__.*, ROW_NUMBER() OVER (ORDER BY F_GSQL_CONST__) F_GSQL_ROWNUM__ FROM (");
					dialect.ToNativeSnippet(querySpec, buf);
					buf.Append(") T_GSQL_TOP_END__) T_GSQL_TOP_START__ WHERE F_GSQL_ROWNUM__>=");
					dialect.ToNativeSnippet(selectClause.Offset, buf);
				}
				else
				{
					dialect.ToNativeSnippet(querySpec, buf);
				}
			}

			if (orderByStmt != null)
			{
				buf.Append(' ');
				dialect.ToNativeSnippet(orderByStmt, buf);
			}
		}
    }
}
