/*
 * Syntax tree node for a GROUP BY clause whose children are its grouping expressions. The
 * constructors only forward to GSqlCommonTree, and the item accessors index the children directly.
 */
using Antlr.Runtime;
using Antlr.Runtime.Tree;
using VALRELIO.Runtime.GSql.Tree.Expression;


namespace VALRELIO.Runtime.GSql.Tree.Clause
{
    public class GroupClauseTree : GSqlCommonTree
    {
        public GroupClauseTree() : base()
        {

        }

        public GroupClauseTree(CommonTree node) : base(node)
        {

        }

        public GroupClauseTree(IToken t) : base(t)
        {

        }

        public GroupClauseTree(int type) : base(type)
        {

        }

        public GroupClauseTree(int type, string text) : base(type, text)
        {

        }

        public int GetItemCount()
        {
            return ChildCount;
        }

        public ExpressionTree GetItem(int i)
        {
            // Returns null both for an index outside 0 to ChildCount-1 and for a child that is not
            // an ExpressionTree, so callers cannot tell these cases apart.
            if (i < 0 || i >= ChildCount)
            {
                return null;
            }
            ITree tree = Children[i];
            if (tree is ExpressionTree)
            {
                return tree as ExpressionTree;
            }

            return null;
        }
    }
}
