/*
 * Represents one ordering item as a parse-tree node: the sorted expression is its first child, and
 * the sort direction is stored as a token type.
 */
using System;

namespace VALRELIO.Runtime.GSql.Tree.Element
{
    public class OrderItemTree : GSqlCommonTree
    {
        /// <summary>
        /// Holds 1 unless the constructor receives a direction token, in which case it takes that
        /// token's Type.
        /// </summary>
        private int sortType = 1;

        public OrderItemTree()
            : base()
        {
        }

        public OrderItemTree(Antlr.Runtime.Tree.CommonTree node)
            : base(node)
        {
        }

        public OrderItemTree(Antlr.Runtime.IToken t)
            : base(t)
        {
        }

        public OrderItemTree(int type)
            : base(type)
        {
        }

        public OrderItemTree(int type, string text)
            : base(type, text)
        {
        }

        public OrderItemTree(int type, Antlr.Runtime.IToken dir)
            : base(type)
        {
            if (dir != null)
            {
                sortType = dir.Type;
            }
        }

        public int SortType
        {
            get
            {
                return sortType;
            }
        }

        public VALRELIO.Runtime.GSql.Tree.Expression.ExpressionTree Expr
        {
            get
            {
                // Only the first child is considered; the result is null when there are no
                // children or when the first child is not an ExpressionTree.
                if (this.ChildCount > 0 && this.Children[0] is VALRELIO.Runtime.GSql.Tree.Expression.ExpressionTree)
                {
                    return this.Children[0] as VALRELIO.Runtime.GSql.Tree.Expression.ExpressionTree;
                }

                return null;
            }
        }
    }
}
