/*
 * Turns a relational predicate that compares against a subquery back into text. It writes the left
 * expression, the relational operator text and the set operator text, then a space and the
 * subquery in brackets; each subtree is rendered by calling back into the dialect.
 */
using System;
using System.Text;

using Antlr.Runtime.Tree;
using VALRELIO.Runtime.GSql.Tree;
using VALRELIO.Runtime.GSql.Tree.Helper;
using VALRELIO.Runtime.GSql.Tree.Predicate;


namespace VALRELIO.Runtime.GSql.Dialect.GSql.Predicate {
    internal class PredicateQueryRelationalWalker : BaseTreeWalker {

            public static new void transformTree(BaseDialect dialect, GSqlCommonTree tree,
                                StringBuilder buf) {
                PredicateQueryRelationalTree ptree = tree as PredicateQueryRelationalTree;
                // LeftExpr may be null, and then the output starts directly with the operator
                // text.
                if (ptree.LeftExpr != null) {
                    dialect.ToNativeSnippet(ptree.LeftExpr, buf);
                }
                // Both operator texts are appended back to back, and this method adds no space
                // around or between them.
                buf.Append(TokensText.Get(ptree.RelationalOperator));
                buf.Append(TokensText.Get(ptree.SetOperator));
                // Without a subquery nothing follows the set operator, not even the space.
                if (ptree.SubQuery != null) {
                    buf.Append(' ');
                    buf.Append(ConstTexts.BracketLeft);
                    dialect.ToNativeSnippet(ptree.SubQuery, buf);
                    buf.Append(ConstTexts.BracketRight);
                }
            }
        
    }
}
