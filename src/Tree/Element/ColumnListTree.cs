/*
 * Holds a list of column names as a parse-tree node whose children are the individual names,
 * exposing a count and indexed access to each child's token.
 */
namespace VALRELIO.Runtime.GSql.Tree.Element
{
    /// <summary>
    /// ColumnListTree 定义列名列表
    /// </summary>
    public class ColumnListTree : GSqlCommonTree
    {
        public ColumnListTree()
            : base()
        {
        }

        public ColumnListTree(Antlr.Runtime.Tree.CommonTree node)
            : base(node)
        {
        }

        public ColumnListTree(Antlr.Runtime.IToken t)
            : base(t)
        {
        }

        public ColumnListTree(int type)
            : base(type)
        {
        }

        public ColumnListTree(int type, string text)
            : base(type, text)
        {
        }

        public int GetColumnItemCount()
        {
            return this.ChildCount;
        }

        /// <summary>
        /// Out-of-range indexes return null instead of throwing. Otherwise the child's token is
        /// returned when the child is a CommonTree, and null is returned when it is not.
        /// </summary>
        public Antlr.Runtime.IToken GetColumnItem(int i)
        {
            if (i < 0 || i >= this.ChildCount)
            {
                return null;
            }

            Antlr.Runtime.Tree.ITree subTree = this.Children[i];
            if (subTree != null && subTree is Antlr.Runtime.Tree.CommonTree)
            {
                return (subTree as Antlr.Runtime.Tree.CommonTree).Token;
            }

            return null;
        }
    }
}
