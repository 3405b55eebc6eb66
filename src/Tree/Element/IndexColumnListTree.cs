/*
 * Holds the columns of an index as a parse-tree node whose children are IndexColumnItemTree nodes,
 * giving their count and indexed, type-checked access.
 */
namespace VALRELIO.Runtime.GSql.Tree.Element
{
    /// <summary>
    /// IndexColumnListTree 定义索引的列名列表
    /// </summary>
    public class IndexColumnListTree : GSqlCommonTree
    {
        public IndexColumnListTree()
            : base()
        {
        }

        public IndexColumnListTree(Antlr.Runtime.Tree.CommonTree node)
            : base(node)
        {
        }

        public IndexColumnListTree(Antlr.Runtime.IToken t)
            : base(t)
        {
        }

        public IndexColumnListTree(int type)
            : base(type)
        {
        }

        public IndexColumnListTree(int type, string text)
            : base(type, text)
        {
        }

        public int GetColumnItemCount()
        {
            return this.ChildCount;
        }

        /// <summary>
        /// Returns null for an index outside 0..ChildCount-1 and for a child of any other type, so
        /// GetColumnItemCount can exceed the number of non-null items.
        /// </summary>
        public IndexColumnItemTree GetColumnItem(int i)
        {
            if (i < 0 || i >= this.ChildCount)
            {
                return null;
            }

            Antlr.Runtime.Tree.ITree tree;
            tree = this.Children[i];
            if (tree is IndexColumnItemTree)
            {
                return tree as IndexColumnItemTree;
            }

            return null;
        }
    }
}
