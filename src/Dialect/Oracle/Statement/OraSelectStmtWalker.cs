/*
 * Writes a SELECT statement in Oracle SQL, turning row-limit and offset clauses into nested
 * subqueries that filter on ROWNUM. With one query specification, the ORDER BY goes inside the
 * ROWNUM wrapper so rows are sorted before they are counted. With several specifications joined by
 * UNION, each one is wrapped on its own, and ORDER BY and FOR UPDATE are appended once at the end.
 * hasTop renders the limit expressions and reports whether a wrapper is needed.
 */
using System.Text;
using Antlr.Runtime;
using Antlr.Runtime.Tree;
using VALRELIO.Runtime.GSql.Tree;
using VALRELIO.Runtime.GSql.Tree.Clause;
using VALRELIO.Runtime.GSql.Tree.Statement;

namespace VALRELIO.Runtime.GSql.Dialect.Oracle.Statement
{
    internal class OraSelectStmtWalker : BaseTreeWalker
    {
        public static void transformTree(BaseDialect dialect, GSqlCommonTree tree, StringBuilder buf)
        {
            SelectStmtTree _tree = tree as SelectStmtTree;
            int count = _tree.GetQuerySpecificationCount();

            OrderClauseTree orderTree = _tree.GetOrderClause();

            // The single-query path returns early, so the loop below only sees two or more
            // specifications. With zero specifications, only ORDER BY and FOR UPDATE are written.
            if (count == 1) // 只有一个查询语句，并且不加括号
            {
                QuerySpecificationTree query = _tree.GetQuerySpecification(0);
                string start;
                string end;
                if (hasTop(dialect, query, out start, out end))
                {
                    // An offset needs two levels because ROWNUM is numbered as rows pass the
                    // filter, so a filter such as ROWNUM>=11 on its own would match nothing. The
                    // inner query caps rows at end and saves ROWNUM as F_GSQL_ROWNUM__, and the
                    // outer query filters that column from start.
                    if (start != null)
                    {
                        buf.Append("SELECT T_GSQL_TOP_START__.* FROM (SELECT T_GSQL_TOP_END__.*, ROWNUM F_GSQL_ROWNUM__ FROM (");
                        dialect.ToNativeSnippet(query, buf);
                        // ORDER BY goes inside the innermost subquery because ROWNUM at one level
                        // is assigned before that level's ORDER BY. Placed outside, the limit
                        // would take rows before they were sorted.
                        if (orderTree != null)
                        {
                            buf.Append(' ');
                            dialect.ToNativeSnippet(orderTree, buf);
                        }
                        buf.Append(") T_GSQL_TOP_END__ WHERE ROWNUM<=");
                        buf.Append(end);
                        buf.Append(") T_GSQL_TOP_START__ WHERE F_GSQL_ROWNUM__>=");
                        buf.Append(start);
                    }
                    else
                    {
                        // A limit without an offset needs only one wrapper, which keeps rows while
                        // ROWNUM<=end.
                        buf.Append("SELECT T_GSQL_TOP__.* FROM (");
                        dialect.ToNativeSnippet(query, buf);
                        if (orderTree != null)
                        {
                            buf.Append(' ');
                            dialect.ToNativeSnippet(orderTree, buf);
                        }
                        buf.Append(") T_GSQL_TOP__ WHERE ROWNUM<=");
                        buf.Append(end);
                    }

                    // FOR UPDATE is appended after the wrapper, at the outermost level.
                    forUpdate(_tree, buf);
                    return;
                }
                else
                {
                    dialect.ToNativeSnippet(query, buf);

                    if (orderTree != null)
                    {
                        buf.Append(' ');
                        dialect.ToNativeSnippet(orderTree, buf);
                    }

                    forUpdate(_tree, buf);
                    return;
                }
            }

            for (int i = 0; i < count; i++)
            {
                QuerySpecificationTree query = _tree.GetQuerySpecification(i);
                // Every specification after the first gets a space and, when its own flags say so,
                // UNION or UNION ALL in front of it. A specification without the union flag
                // follows after only a space.
                if (i > 0)
                {
                    buf.Append(' ');
                    // union
                    if (query.HasPrefixUnion)
                    {
                        buf.Append("UNION");
                        buf.Append(" ");
                        if (query.HasPrefixAll)
                        {
                            buf.Append("ALL");
                            buf.Append(" ");
                        }
                    }
                }

                string start;
                string end;
                // Here each specification is limited separately and no ORDER BY is placed inside.
                // Sorting therefore applies to the combined result, while each limit sees unsorted
                // rows.
                if (hasTop(dialect, query, out start, out end))
                {
                    if (start != null)
                    {
                        buf.Append("SELECT T_GSQL_TOP_START__.* FROM (SELECT T_GSQL_TOP_END__.*, ROWNUM F_GSQL_ROWNUM__ FROM (");
                        dialect.ToNativeSnippet(query, buf);
                        buf.Append(") T_GSQL_TOP_END__ WHERE ROWNUM<=");
                        buf.Append(end);
                        buf.Append(") T_GSQL_TOP_START__ WHERE F_GSQL_ROWNUM__>=");
                        buf.Append(start);
                    }
                    else
                    {
                        buf.Append("SELECT T_GSQL_TOP__.* FROM (");
                        dialect.ToNativeSnippet(query, buf);
                        buf.Append(") T_GSQL_TOP__ WHERE ROWNUM<=");
                        buf.Append(end);
                    }
                }
                else
                {
                    dialect.ToNativeSnippet(query, buf);
                }
            }


            // In the union path the ORDER BY follows the last specification and sorts the combined
            // rows.
            if (orderTree != null)
            {
                buf.Append(' ');
                dialect.ToNativeSnippet(orderTree, buf);
            }

            forUpdate(_tree, buf);
        }

        /// <summary>
        /// Renders the offset as start and the row count as end, both as native SQL text, and
        /// returns true only when a row count exists; an offset without a row count produces no
        /// wrapper. When both exist, end is the last row number, start plus count minus one. For
        /// example, offset 11 and count 10 give "((10)+(11)-1)", which is row 20, so rows 11 to 20
        /// are kept. Because start is compared with F_GSQL_ROWNUM__ using &gt;=, it is taken as a
        /// 1-based row number.
        /// </summary>
        private static bool hasTop(BaseDialect dialect, QuerySpecificationTree q, out string start, out string end)
        {
            SelectClauseTree sctree = q.GetSelectClause();

            if (sctree.Offset != null)
            {
                StringBuilder sb = new StringBuilder();
                dialect.ToNativeSnippet(sctree.Offset, sb);
                start = sb.ToString();
            }
            else
            {
                start = null;
            }

            if (sctree.RowCount != null)
            {
                StringBuilder sb = new StringBuilder();
                dialect.ToNativeSnippet(sctree.RowCount, sb);
                if (sctree.Offset != null)
                {
                    // Both parts are parenthesised so that expressions such as "a+b" keep their
                    // grouping when combined.
                    end = "((" + sb.ToString() + ")+(" + start + ")-1)";
                }
                else
                {
                    end = sb.ToString();
                }
                return true;
            }
            else
            {
                end = null;
                return false;
            }
        }

        /// <summary>
        /// Adds FOR UPDATE once for the whole statement when the tree has the flag set.
        /// </summary>
        private static void forUpdate(SelectStmtTree t, StringBuilder buf)
        {
            if (t.HasForUpdate)
            {
                buf.Append(' ');
                buf.Append("FOR");
                buf.Append(' ');
                buf.Append("UPDATE");

            }
        }
    }
}
