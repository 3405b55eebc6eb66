/*
 * Renders the HAVING keyword and a space, then hands the clause's single search condition to the
 * dialect for dispatch.
 */
using System.Linq;
using System.Text;
using VALRELIO.Runtime.GSql.Tree;
using VALRELIO.Runtime.GSql.Tree.Clause;
using VALRELIO.Runtime.GSql.Dialect;
using VALRELIO.Runtime.GSql.Tree.Helper;
using VALRELIO.Runtime.GSql.Tree.Element;

namespace VALRELIO.Runtime.GSql.Dialect.GSql.Clause
{
    class HavingClauseWalker : BaseTreeWalker
    {
        public static void transformTree(BaseDialect dialect, GSqlCommonTree tree, StringBuilder buf)
        {
            HavingClauseTree havingClauseTree = tree as HavingClauseTree;
            buf.Append("HAVING");
            buf.Append(' ');
            SearchConditionTree searchCond = havingClauseTree.GetSearchCondition();
            dialect.ToNativeSnippet(searchCond, buf);
        }
    }
}
