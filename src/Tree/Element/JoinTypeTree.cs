/*
 * Represents one joined table in a join-mode FROM clause. The join keywords are recorded as five
 * independent flags; child 0 is the joined TableItemTree and child 1 its SearchConditionTree. The
 * flags are set from optional tokens at construction and can be changed later through the property
 * setters. DupNode is overridden so that copies made by the ANTLR tree machinery keep the flags.
 */
using Antlr.Runtime.Tree;
using Antlr.Runtime;

using VALRELIO.Runtime.GSql.Tree;
using VALRELIO.Runtime.GSql.Tree.Element;

namespace VALRELIO.Runtime.GSql.Tree.Element
{
    public class JoinTypeTree : GSqlCommonTree
    {

        /// <summary>
        /// The flags are independent, and nothing here rejects any combination; interpreting them
        /// is left to the code that reads the tree.
        /// </summary>
        private bool hasInner = false;
        private bool hasLeft = false;
        private bool hasRight = false;
        private bool hasFull = false;
        private bool hasOuter = false;

        public JoinTypeTree()
        {
        }
        public JoinTypeTree(CommonTree node)
            : base(node)
        {
        }
        public JoinTypeTree(IToken t)
            : base(t)
        {
        }
        public JoinTypeTree(int type)
            : base(type)
        {
        }
        public JoinTypeTree(int type, string text):
            base(type, text)
        {
        }
        public JoinTypeTree(int type, IToken inner, IToken left, IToken right, IToken full, IToken outer)
            : base(type)
        {
            if (inner != null)
            {
                this.hasInner = true;
            }
            if (left != null)
            {
                this.hasLeft = true;
            }
            if (right != null)
            {
                this.hasRight = true;
            }
            if(full != null)
            {
                this.hasFull = true;
            }
            if(outer != null)
            {
                this.hasOuter = true;
            }
        }

        /// <summary>
        /// The (CommonTree) constructor sets none of the flags, so each one is copied here. Without
        /// this, a duplicated node would have all flags false.
        /// </summary>
        public override ITree DupNode()
        {
            JoinTypeTree t = new JoinTypeTree(this);
            t.hasInner = this.hasInner;
            t.hasLeft = this.hasLeft;
            t.hasRight = this.hasRight;
            t.hasFull = this.hasFull;
            t.hasOuter = this.hasOuter;
            return t;
        }

        public bool HasInner
        {
            get { return this.hasInner; }
            set { this.hasInner = value; }
        }

        public bool HasLeft
        {
            get { return this.hasLeft; }
            set { this.hasLeft = value; }
        }

        public bool HasRight
        {
            get { return this.hasRight; }
            set { this.hasRight = value; }
        }

        public bool HasFull
        {
            get { return this.hasFull; }
            set { this.hasFull = value; }
        }

        public bool HasOuter
        {
            get { return this.hasOuter; }
            set { this.hasOuter = value; }
        }

        /// <summary>
        /// Returns null when there is no child or child 0 is not a TableItemTree.
        /// </summary>
        public TableItemTree GetTableItem()
        {
            if (this.ChildCount < 1)
            {
                return null;
            }
            ITree t = this.Children[0];
            if (t is TableItemTree)
            {
                return t as TableItemTree;
            }
            return null;
        }

        /// <summary>
        /// Returns null when the node has no second child, as well as when child 1 is not a
        /// SearchConditionTree.
        /// </summary>
        public SearchConditionTree GetSearchCondition()
        {
            if (this.ChildCount < 2)
            {
                return null;
            }
            ITree t = this.Children[1];
            if (t is SearchConditionTree)
            {
                return t as SearchConditionTree;
            }
            return null;
        }
    }
}
