using System.Text;

using VALRELIO.Runtime.GSql.Tree;
using VALRELIO.Runtime.GSql.Tree.Element;
using VALRELIO.Runtime.GSql.Dialect.GSql.Element;

namespace VALRELIO.Runtime.GSql.Dialect.MSSql.Element
{
    /// <summary>
    /// Table item walker: prints the table item as GSql does; SELECT ... FOR UPDATE (HasForUpdate,
    /// set by MSSelectStmtWalker) becomes the table hint WITH (UPDLOCK) unless the item has WITH (NOLOCK)
    /// or is a sub-select (SQL Server takes no table hint on a derived table).
    /// </summary>
    internal class MSTableItemWalker : BaseTreeWalker
    {
        public static new void transformTree(BaseDialect dialect, GSqlCommonTree tree, StringBuilder buf)
        {
            TableItemTree tableItem = tree as TableItemTree;
            TableItemWalker.transformTree(dialect, tree, buf);
            if (tableItem.HasForUpdate && !tableItem.HasNolock && !tableItem.HasSubQuery)
            {
                buf.Append(" WITH (UPDLOCK)");
            }
        }
    }
}
