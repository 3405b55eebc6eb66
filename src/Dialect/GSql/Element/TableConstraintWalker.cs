/*
 * Renders one table constraint: an optional CONSTRAINT name, then at most one body chosen by flag
 * priority. The choices are PRIMARY KEY or UNIQUE with clustering and a column list, else FOREIGN
 * KEY with its references, else CHECK with a condition. Every piece begins with a space, including
 * the first, so the result can follow a preceding word or comma directly. If no body flag is set,
 * only the optional name is written. Nested column lists and conditions go back through the
 * dialect.
 */
using VALRELIO.Runtime.GSql.Tree;
using VALRELIO.Runtime.GSql.Tree.Element;
using System.Text;

namespace VALRELIO.Runtime.GSql.Dialect.GSql.Element
{
    class TableConstraintWalker : BaseTreeWalker
    {
        public static void transformTree(BaseDialect dialect,
                                        GSqlCommonTree tree,
                                        StringBuilder buf)
        {
            var node = tree as TableConstraintTree;

            // A name of pk_t on a primary, clustered constraint yields " CONSTRAINT pk_t PRIMARY
            // KEY CLUSTERED", followed by a space and the column list's own rendering.
            if (node.ConstraintName != null)
            {
                buf.Append(' ');
                buf.Append("CONSTRAINT");
                buf.Append(' ');

                buf.Append(node.ConstraintName);
            }

            if (node.HasPrimary || node.HasUnique)
            {
                // HasPrimary takes priority over HasUnique. The clustering keywords are considered
                // only in this branch.
                if (node.HasPrimary)
                {
                    buf.Append(' ');
                    buf.Append("PRIMARY");
                    buf.Append(' ');
                    buf.Append("KEY");
                }
                else if (node.HasUnique)
                {
                    buf.Append(' ');
                    buf.Append("UNIQUE");
                }
                
                if (node.HasClustered)
                {
                    buf.Append(' ');
                    buf.Append("CLUSTERED");
                }
                else if (node.HasNonClustered)
                {
                    buf.Append(' ');
                    buf.Append("NONCLUSTERED");
                }

                var columnList = node.GetColumnList();

                if (columnList != null)
                {
                    buf.Append(' ');
                    dialect.ToNativeSnippet(columnList, buf);
                }
            }
            else if (node.HasForeign)
            {
                buf.Append(' ');
                buf.Append("FOREIGN");
                buf.Append(' ');
                buf.Append("KEY");

                var leftColumnList = node.GetLeftColumnList();

                if (leftColumnList != null)
                {
                    buf.Append(' ');
                    dialect.ToNativeSnippet(leftColumnList, buf);
                }

                // REFERENCES is always written in the foreign key branch, even when the referenced
                // table name is null.
                buf.Append(' ');
                buf.Append("REFERENCES");

                if (node.RefTableName != null)
                {
                    buf.Append(' ');
                    buf.Append(node.RefTableName);
                }

                var rightColumnList = node.GetRightColumnList();

                if (rightColumnList != null)
                {
                    buf.Append(' ');
                    dialect.ToNativeSnippet(rightColumnList, buf);
                }
            }
            else if (node.HasCheck)
            {
                // The parentheses are written even when there is no condition, giving " CHECK ()".
                buf.Append(' ');
                buf.Append("CHECK");
                buf.Append(' ');
                buf.Append("(");

                var searchCondition = node.GetSearchCondition();
                
                if (searchCondition != null)
                {
                    dialect.ToNativeSnippet(searchCondition, buf);
                }

                buf.Append(")");
            }
        }
    }
}
