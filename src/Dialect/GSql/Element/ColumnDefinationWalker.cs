/*
 * Renders a column definition for table DDL. The parts come in this order: the column name, the
 * data type through the dialect, an optional DEFAULT with NULL or an expression, NOT and NULL
 * flags, then each constraint. Every part after the name adds its own leading space; constraint
 * walkers add theirs, so none is added here.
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
    class ColumnDefinationWalker : BaseTreeWalker
    {
        public static void transformTree(BaseDialect dialect, GSqlCommonTree tree, StringBuilder buf)
        {
            ColumnDefinationTree colDefTree = tree as ColumnDefinationTree;
            if (colDefTree.ColumnName != null)
            {
                buf.Append(colDefTree.ColumnName);                
            }

            DataTypeTree dataTypeTree = colDefTree.GetDataType();
            if (dataTypeTree != null)
            {
                buf.Append(' ');
                dialect.ToNativeSnippet(dataTypeTree, buf);
            }
            // NULL as the default takes precedence over a default expression. With HasDefault but
            // neither one, only "DEFAULT" is written.
            if (colDefTree.HasDefault)
            {
                buf.Append(' ');
                buf.Append("DEFAULT");
                if (colDefTree.HasValueNull)
                {
                    buf.Append(' ');
                    buf.Append("NULL");
                }
                else
                {
                    ExpressionTree expr = colDefTree.GetDefaultExpr();
                    if (expr != null)
                    {
                        buf.Append(' ');
                        dialect.ToNativeSnippet(expr, buf);
                    }
                }
                
            }
            // NOT and NULL are checked as separate flags, so each is written only when its own
            // flag is set. For example, name Age, type INT, default 0, NOT and NULL render as "Age
            // INT DEFAULT 0 NOT NULL".
            if (colDefTree.HasNot)
            {
                buf.Append(' ');
                buf.Append("NOT");
            }
            if (colDefTree.HasNull)
            {
                buf.Append(' ');
                buf.Append("NULL");
            }
            int constraintCount = colDefTree.GetConstraintCount();
            for (int i = 0; i < constraintCount; i++ )
            {
                ColumnConstraintTree colConstraintTree = colDefTree.GetConstraint(i);
                // Null constraints are skipped, and the rest are written in index order.
                if (colConstraintTree != null)
                {
                    dialect.ToNativeSnippet(colConstraintTree, buf);
                }
            }
        }
    }
}
