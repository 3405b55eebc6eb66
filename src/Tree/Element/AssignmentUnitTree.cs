/*
 * Represents one assignment. The left side is kept as a raw token given at construction, and the
 * right side is the first child when that child is an ExpressionTree.
 */
using Antlr.Runtime.Tree;
using Antlr.Runtime;

using VALRELIO.Runtime.GSql.Tree;
using VALRELIO.Runtime.GSql.Tree.Expression;

namespace VALRELIO.Runtime.GSql.Tree.Element
{
    public class AssignmentUnitTree : GSqlCommonTree
    {

        /// <summary>
        /// Set only by the (type, lv) constructor; it stays null for nodes made by the other
        /// constructors.
        /// </summary>
        private IToken leftValue;

        public AssignmentUnitTree()
        {
        }
        public AssignmentUnitTree(CommonTree node)
            : base(node)
        {
        }
        public AssignmentUnitTree(IToken t)
            : base(t)
        {
        }
        public AssignmentUnitTree(int type)
            : base(type)
        {
        }
        public AssignmentUnitTree(int type, string text):
            base(type, text)
        {
        }

        public AssignmentUnitTree(int type, IToken lv)
            : base(type)
        {
            this.leftValue = lv;
        }

        public IToken LeftValue
        {
            get { return this.leftValue; }
        }

        /// <summary>
        /// Returns null when there are no children or the first child is not an ExpressionTree; any
        /// later children are ignored.
        /// </summary>
        public ExpressionTree GetRightValue()
        {
            if (this.ChildCount > 0)
            {
                ITree t = this.Children[0];
                if (t is ExpressionTree)
                {
                    return t as ExpressionTree;
                }
            }
            return null;
        }

    }
}
