/*
 * Renders one column constraint as text that begins with a space, so it can follow a column
 * definition directly. The output is an optional CONSTRAINT name, then exactly one constraint
 * kind: PRIMARY KEY or UNIQUE with optional clustering, REFERENCES with an optional FOREIGN KEY
 * prefix, or CHECK with a condition rendered through the dialect.
 */
using System.Linq;
using System.Text;
using VALRELIO.Runtime.GSql.Tree;
using VALRELIO.Runtime.GSql.Tree.Expression;
using VALRELIO.Runtime.GSql.Dialect;
using VALRELIO.Runtime.GSql.Tree.Helper;
using VALRELIO.Runtime.GSql.Tree.Element;


namespace VALRELIO.Runtime.GSql.Dialect.GSql.Element
{
    class ColumnConstraintWalker : BaseTreeWalker
    {
        public static void transformTree(BaseDialect dialect, GSqlCommonTree tree, StringBuilder buf)
        {
            ColumnConstraintTree colConstraintTree = tree as ColumnConstraintTree;
            // The name is written as stored, with no quoting.
            if (colConstraintTree.ConstraintName != null)
            {
                buf.Append(' ');
                buf.Append("CONSTRAINT");
                buf.Append(' ');
                buf.Append(colConstraintTree.ConstraintName);
            }
            // PRIMARY KEY wins when both flags are set. CLUSTERED likewise wins over NONCLUSTERED.
            // For example, a name PK_A with primary and clustered set renders as " CONSTRAINT PK_A
            // PRIMARY KEY CLUSTERED".
            if (colConstraintTree.HasPrimary || colConstraintTree.HasUnique)
            {
                if (colConstraintTree.HasPrimary)
                {
                    buf.Append(' ');
                    buf.Append("PRIMARY");
                    buf.Append(' ');
                    buf.Append("KEY");
                }
                else if (colConstraintTree.HasUnique)
                {
                    buf.Append(' ');
                    buf.Append("UNIQUE");
                }

                if (colConstraintTree.HasClustered)
                {
                    buf.Append(' ');
                    buf.Append("CLUSTERED");
                }
                else if (colConstraintTree.HasNonClustered)
                {
                    buf.Append(' ');
                    buf.Append("NONCLUSTERED");
                }
                
            }
            else if (colConstraintTree.HasReferences)
            {
                if (colConstraintTree.HasForeign)
                {
                    buf.Append(' ');
                    buf.Append("FOREIGN");
                    buf.Append(' ');
                    buf.Append("KEY");
                }
                buf.Append(' ');
                buf.Append("REFERENCES");
                // The table and the single referenced column are each optional. For example, table
                // Orders and column Id render as " REFERENCES Orders (Id)".
                if (colConstraintTree.RefTableName != null)
                {
                    buf.Append(' ');
                    buf.Append(colConstraintTree.RefTableName);
                }
                if (colConstraintTree.RefColumnName != null)
                {
                    buf.Append(' ');
                    buf.Append("(");
                    buf.Append(colConstraintTree.RefColumnName);
                    buf.Append(")");
                }
            }
            else if (colConstraintTree.HasCheck)
            {
                buf.Append(' ');
                buf.Append("CHECK");
                buf.Append(' ');
                buf.Append("(");
                SearchConditionTree searchCond = colConstraintTree.GetSearchCondition();
                dialect.ToNativeSnippet(searchCond, buf);
                buf.Append(")");
            }
        }
    }
}
