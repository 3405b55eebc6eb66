/*
 * Writes a rename statement in Oracle form. With no table name it renames an object directly
 * ("RENAME old TO new"). With a table name it renames a column of that table through ALTER TABLE.
 * Names are copied from their token text with no quoting or mapping.
 */
using System.Text;
using Antlr.Runtime;
using Antlr.Runtime.Tree;
using VALRELIO.Runtime.GSql.Tree;
using VALRELIO.Runtime.GSql.Tree.Statement;

namespace VALRELIO.Runtime.GSql.Dialect.Oracle.Statement
{
    internal class OraRenameStmtWalker : BaseTreeWalker
    {
        public static void transformTree(BaseDialect dialect, GSqlCommonTree tree, StringBuilder buf)
        {
            var _tree = tree as RenameStmtTree;
            // TableName decides which form is written; OldName and NewName are needed in both
            // forms.
            if (_tree.TableName == null)
            {
                buf.Append("RENAME ");
                buf.Append(_tree.OldName.Text);
                buf.Append(" TO ");
                buf.Append(_tree.NewName.Text);
            }
            else
            {
                //ALTERTABLE人名RENAMECOLUMNxmTOrefid
                buf.Append("ALTER TABLE ");
                buf.Append(_tree.TableName.Text);
                buf.Append(" RENAME COLUMN ");
                buf.Append(_tree.OldName.Text);
                buf.Append(" TO ");
                buf.Append(_tree.NewName.Text);
            }
        }
    }
}
