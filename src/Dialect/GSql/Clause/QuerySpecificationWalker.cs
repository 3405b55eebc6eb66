/*
 * Assembles a query specification by rendering its clauses in a fixed order: select, from, where,
 * group, having. Each present clause is dispatched through the dialect. A single space is put in
 * front of every clause after the select clause, and absent clauses are skipped with no extra
 * spacing.
 */
using System.Linq;
using System.Text;
using VALRELIO.Runtime.GSql.Tree;
using VALRELIO.Runtime.GSql.Tree.Clause;
using VALRELIO.Runtime.GSql.Dialect;
using VALRELIO.Runtime.GSql.Tree.Helper;

namespace VALRELIO.Runtime.GSql.Dialect.GSql.Clause
{
    class QuerySpecificationWalker : BaseTreeWalker
    {
        /* <summary>
        * Transform query specification tree to string fragment.
         * </summary>
           * <param name="dialect"> IDialect </param>
         * <param name="tree">query specification tree</param>
        */
        public static void transformTree(BaseDialect dialect, GSqlCommonTree tree, StringBuilder buf)
        {
            QuerySpecificationTree querySpecTree = tree as QuerySpecificationTree;

            GSqlCommonTree subTree = querySpecTree.GetSelectClause();
            // The select clause gets no leading space. If it is missing, the output starts with
            // the space written before FROM.
            if (subTree != null)
            {
                dialect.ToNativeSnippet(subTree, buf);                
            }            
            subTree = querySpecTree.GetFromClause();
            if (subTree != null)
            {
                // For example, select, from and where present render as "SELECT ... FROM ... WHERE
                // ...".
                buf.Append(' ');
                dialect.ToNativeSnippet(subTree, buf);
            }
            subTree = querySpecTree.GetWhereClause();
            if (subTree != null)
            {
                buf.Append(' ');
                dialect.ToNativeSnippet(subTree, buf);
            }
            subTree = querySpecTree.GetGroupClause();
            if (subTree != null)
            {
                buf.Append(' ');
                dialect.ToNativeSnippet(subTree, buf);
            }
            subTree = querySpecTree.GetHavingClause();
            if (subTree != null)
            {
                buf.Append(' ');
                dialect.ToNativeSnippet(subTree, buf);
            }
        }
    }
}
