/*
 * Renders a relational predicate as left expression, operator text and right expression. Each side
 * is handed back to the dialect, so nested expressions go through their own walkers.
 */
using System;
using System.Text;

using Antlr.Runtime.Tree;
using VALRELIO.Runtime.GSql.Tree;
using VALRELIO.Runtime.GSql.Tree.Helper;
using VALRELIO.Runtime.GSql.Tree.Predicate;


namespace VALRELIO.Runtime.GSql.Dialect.GSql.Predicate {
    internal class PredicateRelationalWalker : BaseTreeWalker {

            public static new void transformTree(BaseDialect dialect, GSqlCommonTree tree,
                                StringBuilder buf) {
                PredicateRelationalTree ptree = tree as PredicateRelationalTree;
                if (ptree.LeftExpr != null) {
                    dialect.ToNativeSnippet(ptree.LeftExpr, buf);
                }
                // No spaces are added around the operator here, and a null side is simply left
                // out.
                buf.Append(TokensText.Get(ptree.RelationalOperator));
                if (ptree.RightExpr != null) {
                    dialect.ToNativeSnippet(ptree.RightExpr, buf);
                }
            }
    }
}
