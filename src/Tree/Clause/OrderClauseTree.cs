/*
 * Syntax tree node for an ORDER BY clause, where each child is one order item. The constructors
 * only forward to GSqlCommonTree, and the accessors index the children.
 */
using Antlr.Runtime;
using Antlr.Runtime.Tree;
using VALRELIO.Runtime.GSql.Tree.Element;


namespace VALRELIO.Runtime.GSql.Tree.Clause
{
    public class OrderClauseTree : GSqlCommonTree
    {
        public OrderClauseTree() : base()
        {

        }

        public OrderClauseTree(CommonTree node) : base(node)
        {

        }

        public OrderClauseTree(IToken t) : base(t)
        {

        }

        public OrderClauseTree(int type) : base(type)
        {

        }

        public OrderClauseTree(int type, string text) : base(type, text)
        {

        }

        public int GetItemCount()
        {
            return ChildCount;
        }

        public OrderItemTree GetItem(int i)
        {
            // Null is returned for an out-of-range index or for a child that is not an
            // OrderItemTree, so a loop up to GetItemCount can still receive null.
            if (i < 0 || i >= ChildCount)
            {
                return null;
            }
            ITree tree = Children[i];
            if (tree is OrderItemTree)
            {
                return tree as OrderItemTree;
            }

            return null;
        }
    }
}
