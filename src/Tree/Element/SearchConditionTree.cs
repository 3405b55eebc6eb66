/*
 * Represents a search condition as a flat list of BoolItemTree children, one per boolean item,
 * read by index.
 */
using Antlr.Runtime.Tree;
using Antlr.Runtime;

using VALRELIO.Runtime.GSql.Tree;
using VALRELIO.Runtime.GSql.Tree.Element;

namespace VALRELIO.Runtime.GSql.Tree.Element
{
    public class SearchConditionTree : GSqlCommonTree
    {
        public SearchConditionTree()
        {
        }
        public SearchConditionTree(CommonTree node)
            : base(node)
        {
        }
        public SearchConditionTree(IToken t)
            : base(t)
        {
        }
        public SearchConditionTree(int type)
            : base(type)
        {
        }
        public SearchConditionTree(int type, string text):
            base(type, text)
        {
        }

        public int GetBoolItemCount()
        {
            return this.ChildCount;
        }

        /// <summary>
        /// Returns null for an index outside 0..count-1 and for a child that is not a BoolItemTree.
        /// Callers can therefore loop up to GetBoolItemCount and test each result for null.
        /// </summary>
        public BoolItemTree GetBoolItem(int i)
        {
            if (i < 0 || i >= GetBoolItemCount())
            {
                return null;
            }
            ITree t = this.Children[i];
            if (t is BoolItemTree)
            {
                return t as BoolItemTree;
            }
            return null;
        }

    }
}
