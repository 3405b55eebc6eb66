/*
 * Tree node for an IN value-list predicate. The NOT flag and the left expression come from the
 * constructor and are held in fields, while the listed values are read from the node's children
 * starting at index 1.
 */
using System;

namespace VALRELIO.Runtime.GSql.Tree.Predicate
{
    public class PredicateInValuesTree : PredicateTree
    {
        private bool hasNot = false;
        private VALRELIO.Runtime.GSql.Tree.Expression.ExpressionTree leftExpr = null;

        public PredicateInValuesTree() { }
        public PredicateInValuesTree(Antlr.Runtime.Tree.CommonTree node) : base(node) { }
        public PredicateInValuesTree(Antlr.Runtime.IToken t) : base(t) { }
        public PredicateInValuesTree(int type) : base(type) { }
        public PredicateInValuesTree(int type, string text) : base(type, text) { }
        public PredicateInValuesTree(int type, Antlr.Runtime.IToken k_not, Antlr.Runtime.Tree.ITree lv)
            : base(type)
        {
            if (k_not != null)
            {
                this.hasNot = true;
            }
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

        public int GetValuesCount()
        {
            // Child 0 is not counted as a value, so four children give three values; with no
            // children at all the result is -1.
            return this.ChildCount - 1;
        }

        public VALRELIO.Runtime.GSql.Tree.Expression.ExpressionTree GetValueItem(int i)
        {
            // Valid indexes run from 0 to ChildCount - 2, which matches GetValuesCount; anything
            // else yields null instead of throwing.
            if (i < 0 || i >= this.ChildCount - 1)
            {
                return null;
            }

            // Value i lives at child i + 1, so GetValueItem(0) reads Children[1]; a child that is
            // not an ExpressionTree also yields null.
            Antlr.Runtime.Tree.ITree t = this.Children[i + 1];
            if (t is VALRELIO.Runtime.GSql.Tree.Expression.ExpressionTree)
            {
                return t as VALRELIO.Runtime.GSql.Tree.Expression.ExpressionTree;
            }
            return null;
        }
    }
}
