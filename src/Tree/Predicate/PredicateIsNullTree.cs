/*
 * Tree node for an IS NULL test that records, at construction, whether NOT was present and which
 * expression is tested. It reads nothing from its children.
 */
using System;

namespace VALRELIO.Runtime.GSql.Tree.Predicate
{
    public class PredicateIsNullTree : PredicateTree
    {
        private bool hasNot = false;
        private VALRELIO.Runtime.GSql.Tree.Expression.ExpressionTree leftExpr = null;

        public PredicateIsNullTree() { }
        public PredicateIsNullTree(Antlr.Runtime.Tree.CommonTree node) : base(node) { }
        public PredicateIsNullTree(Antlr.Runtime.IToken t) : base(t) { }
        public PredicateIsNullTree(int type) : base(type) { }
        public PredicateIsNullTree(int type, string text) : base(type, text) { }
        public PredicateIsNullTree(int type, Antlr.Runtime.IToken k_not, Antlr.Runtime.Tree.ITree lv)
            : base(type)
        {
            // Only the presence of the NOT token matters; its text and position are not kept.
            if (k_not != null)
            {
                this.hasNot = true;
            }
            // A left value that is not an ExpressionTree is ignored, leaving LeftExpr null, just
            // as for nodes built by the other constructors.
            if (lv != null && lv is VALRELIO.Runtime.GSql.Tree.Expression.ExpressionTree)
            {
                this.leftExpr = lv as VALRELIO.Runtime.GSql.Tree.Expression.ExpressionTree;
            }
        }

        public bool HasNot
        {
            get
            {
                return this.hasNot;
            }
        }

        public VALRELIO.Runtime.GSql.Tree.Expression.ExpressionTree LeftExpr
        {
            get
            {
                return this.leftExpr;
            }
        }

    }
}
