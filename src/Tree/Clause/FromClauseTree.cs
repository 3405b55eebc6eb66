/*
 * Holds a parsed FROM clause whose children are read by index, with the meaning of an index set by
 * the fromType mode. In reference-list mode every child is a TableItemTree. In join mode child 0
 * is the first table item and each later child is a JoinTypeTree. Accessors return null, not an
 * exception, when the index, the mode or the child type does not match.
 */
using Antlr.Runtime.Tree;
using Antlr.Runtime;

using VALRELIO.Runtime.GSql.Tree;
using VALRELIO.Runtime.GSql.Tree.Element;
using VALRELIO.Runtime.GSql.Tree.Helper;

namespace VALRELIO.Runtime.GSql.Tree.Clause
{
    public class FromClauseTree : GSqlCommonTree
    {
        /// <summary>
        /// Defaults to reference-list mode; only the (type, fromType) constructor changes it, and
        /// nothing changes it afterwards.
        /// </summary>
        private int fromType = Constants.FROM_TYPE_REF_LIST;

        public FromClauseTree()
        {
        }
        public FromClauseTree(CommonTree node)
            : base(node)
        {
        }
        public FromClauseTree(IToken t)
            : base(t)
        {
        }
        public FromClauseTree(int type)
            : base(type)
        {
        }
        public FromClauseTree(int type, string text):
            base(type, text)
        {
        }
        public FromClauseTree(int type, int fromType):
            base(type)
        {
            this.fromType = fromType;
        }

        public int FromType
        {
            get { return this.fromType; }
        }

        /// <summary>
        /// Counts every child, so in join mode the result also counts the JoinTypeTree children.
        /// </summary>
        public int GetTableItemCount()
        {
            return this.ChildCount;
        }

        public TableItemTree GetFirstTableItem()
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
        /// Child 0 always holds the first table item, so joins start at index 1. With children [a,
        /// join b], this returns the join at index 1, while GetTableItem(1) returns null because
        /// the mode is not the reference list.
        /// </summary>
        public JoinTypeTree GetJoinTableItem(int i)
        {
            if(this.fromType != Constants.FROM_TYPE_JOIN)
            {
                return null;
            }
            if (i < 1 || i >= this.ChildCount)
            {
                return null;
            }
            ITree t = this.Children[i];
            if (t is JoinTypeTree)
            {
                return t as JoinTypeTree;
            }
            return null;
        }

        public TableItemTree GetTableItem(int i)
        {
            // Index 0 is answered in both modes, because the first table item is child 0 either
            // way.
            if (i == 0)
            {
                return GetFirstTableItem();
            }
            if(this.fromType != Constants.FROM_TYPE_REF_LIST)
            {
                return null;
            }
            if (i < 0 || i >= this.ChildCount)
            {
                return null;
            }
            ITree t = this.Children[i];
            if (t is TableItemTree)
            {
                return t as TableItemTree;
            }
            return null;
        }
    }
}
