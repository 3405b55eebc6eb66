/*
 * Represents an ALTER COLUMN part. The parser-facing constructor captures the column name, plus
 * whether the NOT and NULL tokens were present, from optional tokens. The new data type is read
 * from the first child.
 */
using Antlr.Runtime.Tree;
using Antlr.Runtime;

using VALRELIO.Runtime.GSql.Tree;
using VALRELIO.Runtime.GSql.Tree.Element;

namespace VALRELIO.Runtime.GSql.Tree.Element
{
    public class AlterColumnPartTree : GSqlCommonTree
    {

        /// <summary>
        /// Only presence is recorded, not the keyword tokens themselves. Both flags stay false when
        /// the matching token is null, and for nodes made by every other constructor.
        /// </summary>
        private bool hasNot = false;
        private bool hasNull = false;

        private string columnName;

        public AlterColumnPartTree()
        {
        }
        public AlterColumnPartTree(CommonTree node)
            : base(node)
        {
        }
        public AlterColumnPartTree(IToken t)
            : base(t)
        {
        }
        public AlterColumnPartTree(int type)
            : base(type)
        {
        }
        public AlterColumnPartTree(int type, string text):
            base(type, text)
        {
        }
        public AlterColumnPartTree(int type, IToken col, IToken k_not, IToken k_null)
            : base(type)
        {
            if (col != null)
            {
                this.columnName = col.Text;
            }
            if(k_not != null)
            {
                this.hasNot = true;
            }
            if(k_null != null)
            {
                this.hasNull = true;
            }
        }

        public bool HasNot
        {
            get { return this.hasNot; }
        }

        public bool HasNull
        {
            get { return this.hasNull; }
        }

        public string ColumnName
        {
            get { return this.columnName; }
        }

        /// <summary>
        /// Returns null when there is no child or child 0 is not a DataTypeTree; further children
        /// are not read here.
        /// </summary>
        public DataTypeTree GetDataType()
        {
            if (this.ChildCount >= 1)
            {
                ITree t = this.Children[0];
                if (t is DataTypeTree)
                {
                    return t as DataTypeTree;
                }
            }
            return null;
        }

    }
}
