/*
 * Renders one item of a search condition. It writes an optional AND or OR prefix that links it to
 * the previous item, an optional NOT, then either a predicate or a nested search condition in
 * parentheses. Both inner parts are rendered through the dialect.
 */
using System.Linq;
using System.Text;
using VALRELIO.Runtime.GSql.Tree;
using VALRELIO.Runtime.GSql.Tree.Expression;
using VALRELIO.Runtime.GSql.Dialect;
using VALRELIO.Runtime.GSql.Tree.Helper;
using VALRELIO.Runtime.GSql.Tree.Element;
using VALRELIO.Runtime.GSql.Tree.Predicate;
using Antlr.Runtime;

namespace VALRELIO.Runtime.GSql.Dialect.GSql.Element
{
    class BoolItemWalker : BaseTreeWalker
    {
        public static void transformTree(BaseDialect dialect, GSqlCommonTree tree, StringBuilder buf)
        {
            BoolItemTree boolItem = tree as BoolItemTree;
            // The prefix is compared with two constants; any other value writes no connector, as
            // for the first item in a condition.
            if (boolItem.PrefixBoolOp == Constants.BOOLITEM_PREFIX_AND) 
            {
                buf.Append("AND");
                buf.Append(' ');
            }
            if (boolItem.PrefixBoolOp == Constants.BOOLITEM_PREFIX_OR)
            {
                buf.Append("OR");
                buf.Append(' ');
            }
            if (boolItem.HasNot)
            {
                buf.Append("NOT");
                buf.Append(' ');
            }

            PredicateTree predicateTree = boolItem.GetPredicate();
            // A predicate takes precedence over a nested condition. If neither is present, only
            // the prefix and NOT text are written. For example, an OR prefix with NOT and a nested
            // condition renders as "OR NOT (...)".
            if (predicateTree != null)
            {
                dialect.ToNativeSnippet(predicateTree, buf); 
            }
            else
            {
                SearchConditionTree searchConditionTree = boolItem.GetSearchCondition();
                if (searchConditionTree != null)
                {
                    buf.Append("(");
                    dialect.ToNativeSnippet(searchConditionTree, buf);
                    buf.Append(")");
                }
            }
        }
    }
}
