/*
 * Renders the WHERE keyword and a space, then passes the clause's single search condition to the
 * dialect so its walker writes the condition text.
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
    class WhereClauseWalker : BaseTreeWalker
    {
        public static void transformTree(BaseDialect dialect, GSqlCommonTree tree, StringBuilder buf)
        {
            WhereClauseTree whereClauseTree = tree as WhereClauseTree;

            buf.Append("WHERE");
            buf.Append(' ');
            SearchConditionTree searchCond = whereClauseTree.GetSearchCondition();
            dialect.ToNativeSnippet(searchCond, buf);            
        }
    }
}
