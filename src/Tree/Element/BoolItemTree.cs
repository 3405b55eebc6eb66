/*
 * Holds one boolean item of a search condition as a parse-tree node, recording whether NOT was
 * present and which AND or OR keyword precedes it. The parser sets these through the constructor
 * and SetPrefixBoolOp, and DupNode copies them into duplicates. Callers reach the single child
 * through GetPredicate or GetSearchCondition, depending on the child's runtime type.
 */
using System;
using VALRELIO.Runtime.GSql.Tree.Grammar;
using VALRELIO.Runtime.GSql.Tree.Helper;

namespace VALRELIO.Runtime.GSql.Tree.Element
{
    public class BoolItemTree : GSqlCommonTree
    {
        private bool hasNot;
        /// <summary>
        /// Stays BOOLITEM_PREFIX_NONE until SetPrefixBoolOp is called.
        /// </summary>
        private int prefixBoolOp = Constants.BOOLITEM_PREFIX_NONE;

        public BoolItemTree()
            : base()
        {
        }

        public BoolItemTree(Antlr.Runtime.Tree.CommonTree node)
            : base(node)
        {
        }

        public BoolItemTree(Antlr.Runtime.IToken t)
            : base(t)
        {
        }

        public BoolItemTree(int type)
            : base(type)
        {
        }

        public BoolItemTree(int type, string text)
            : base(type, text)
        {
        }

        /// <summary>
        /// Only the presence of the k_not token matters, not its text; a null token leaves hasNot
        /// false.
        /// </summary>
        public BoolItemTree(int type, Antlr.Runtime.IToken k_not)
            : base(type)
        {
            if (k_not != null)
            {
                hasNot = true;
            }
        }

        public override Antlr.Runtime.Tree.ITree DupNode()
        {
            // Both fields are private to this class, so the node constructor cannot carry them;
            // without the initializer a copy would lose its NOT flag and its prefix operator.
            return new BoolItemTree(this) { prefixBoolOp = this.prefixBoolOp, hasNot = this.hasNot };
        }

        public bool HasNot
        {
            get
            {
                return hasNot;
            }
        }

        public int PrefixBoolOp
        {
            get
            {
                return prefixBoolOp;
            }
        }

        /// <summary>
        /// AND maps to BOOLITEM_PREFIX_AND and OR to BOOLITEM_PREFIX_OR, while null or any other
        /// token resets to BOOLITEM_PREFIX_NONE, so each call replaces the earlier value.
        /// </summary>
        public void SetPrefixBoolOp(Antlr.Runtime.IToken boolOp)
        {
            if (boolOp != null)
            {
                if (boolOp.Type == GSqlParser.K_AND)
                {
                    prefixBoolOp = Constants.BOOLITEM_PREFIX_AND;
                }
                else if (boolOp.Type == GSqlParser.K_OR)
                {
                    prefixBoolOp = Constants.BOOLITEM_PREFIX_OR;
                }
                else
                {
                    prefixBoolOp = Constants.BOOLITEM_PREFIX_NONE;
                }
            }
            else
            {
                prefixBoolOp = Constants.BOOLITEM_PREFIX_NONE;
            }
        }

        public VALRELIO.Runtime.GSql.Tree.Predicate.PredicateTree GetPredicate()
        {
            // Anything but exactly one child yields null, even when the first child is a
            // PredicateTree; GetSearchCondition applies the same rule.
            if (this.ChildCount != 1)
            {
                return null;
            }

            Antlr.Runtime.Tree.ITree subTree = this.Children[0];
            if (subTree is VALRELIO.Runtime.GSql.Tree.Predicate.PredicateTree)
            {
                return subTree as VALRELIO.Runtime.GSql.Tree.Predicate.PredicateTree;
            }

            return null;
        }

        public SearchConditionTree GetSearchCondition()
        {
            if (this.ChildCount != 1)
            {
                return null;
            }

            Antlr.Runtime.Tree.ITree subTree = this.Children[0];
            if (subTree is SearchConditionTree)
            {
                return subTree as SearchConditionTree;
            }

            return null;
        }
    }
}
