/*
 * Holds the ADD part of an ALTER TABLE statement, whose children are column definitions followed
 * by table constraints. Both counts are found lazily in one pass and then cached. The index
 * accessors rely on that order: column definitions are read from the start of the child list, and
 * constraints from just after the last column definition.
 */
using Antlr.Runtime.Tree;
using Antlr.Runtime;

using VALRELIO.Runtime.GSql.Tree;
using VALRELIO.Runtime.GSql.Tree.Element;

namespace VALRELIO.Runtime.GSql.Tree.Element
{
    public class AlterAddPartTree : GSqlCommonTree
    {
        /// <summary>
        /// -1 means not yet counted. initCount always sets both fields together, so calling either
        /// getter fills both.
        /// </summary>
        private int columnDefineCount = -1;
        private int tableConstraintCount = -1;

        public AlterAddPartTree()
        {
        }
        public AlterAddPartTree(CommonTree node)
            : base(node)
        {
        }
        public AlterAddPartTree(IToken t)
            : base(t)
        {
        }
        public AlterAddPartTree(int type)
            : base(type)
        {
        }
        public AlterAddPartTree(int type, string text):
            base(type, text)
        {
        }

        /// <summary>
        /// Children of any other type go into neither count. The counts are taken only once, so
        /// children added after the first count call are not reflected.
        /// </summary>
        private void initCount()
        {
            this.columnDefineCount = 0;
            this.tableConstraintCount = 0;

            for (int i = 0; i < this.ChildCount; i++)
            {
                ITree t = this.Children[i];
                if (t is ColumnDefinationTree)
                {
                    this.columnDefineCount++;
                }
                else if (t is TableConstraintTree)
                {
                    this.tableConstraintCount++;
                }
            }
        }

        public int GetColumnDefineCount()
        {
            if (this.columnDefineCount >= 0)
            {
                return this.columnDefineCount;
            }
            initCount();
            return this.columnDefineCount;
        }

        public int GetTableConstraintCount()
        {
            if (this.tableConstraintCount >= 0)
            {
                return this.tableConstraintCount;
            }
            initCount();
            return this.tableConstraintCount;
        }

        /// <summary>
        /// Assumes column definitions come first, so i is also the child index; a child of another
        /// type at that position gives null.
        /// </summary>
        public ColumnDefinationTree GetColumnDefine(int i)
        {
            if (i < 0 || i >= GetColumnDefineCount())
            {
                return null;
            }
            ITree t = this.Children[i];
            if (t is ColumnDefinationTree)
            {
                return t as ColumnDefinationTree;
            }
            return null;
        }

        public TableConstraintTree GetTableConstraint(int i)
        {
            if (i < 0 || i >= GetTableConstraintCount())
            {
                return null;
            }
            // GetTableConstraintCount has already run initCount, so columnDefineCount is set here.
            // With children [col, col, constraint], GetTableConstraint(0) reads Children[2].
            ITree t = this.Children[this.columnDefineCount + i];
            if (t is TableConstraintTree)
            {
                return t as TableConstraintTree;
            }
            return null;
        }

    }
}
