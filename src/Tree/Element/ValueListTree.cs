/*
 * Holds a list of values as a parse-tree node whose children are the items, returned without any
 * type check.
 */
namespace VALRELIO.Runtime.GSql.Tree.Element
{
    /// <summary>
    /// ValueListTree 定义值列表
    /// </summary>
    public class ValueListTree : GSqlCommonTree
    {
        public ValueListTree()
            : base()
        {
        }

        public ValueListTree(Antlr.Runtime.Tree.CommonTree node)
            : base(node)
        {
        }

        public ValueListTree(Antlr.Runtime.IToken t)
            : base(t)
        {
        }

        public ValueListTree(int type)
            : base(type)
        {
        }

        public ValueListTree(int type, string text)
            : base(type, text)
        {
        }

        public int GetValueItemCount()
        {
            return this.ChildCount;
        }

        /// <summary>
        /// Unlike the other list nodes, no type check is made: any child is returned as an ITree,
        /// and only an index outside 0..ChildCount-1 gives null.
        /// </summary>
        public Antlr.Runtime.Tree.ITree GetValueItem(int i)
        {
            if (i < 0 || i >= this.ChildCount)
            {
                return null;
            }

            return this.Children[i];
        }
    }
}
