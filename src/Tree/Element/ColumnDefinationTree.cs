/*
 * Represents a column definition. The column name and keyword flags come from optional parser
 * tokens. The children are laid out as the data type first, then zero or more column constraints,
 * then an optional default expression last. The accessors derive their indexes from that layout,
 * so the constraint count depends on whether the last child is an ExpressionTree.
 */
using Antlr.Runtime.Tree;
using Antlr.Runtime;

using VALRELIO.Runtime.GSql.Tree;
using VALRELIO.Runtime.GSql.Tree.Element;
using VALRELIO.Runtime.GSql.Tree.Expression;

namespace VALRELIO.Runtime.GSql.Tree.Element
{
    public class ColumnDefinationTree : GSqlCommonTree
    {
        /// <summary>
        /// Each flag is true only when the matching optional token was passed to the six-argument
        /// constructor; otherwise all stay false.
        /// </summary>
        private bool hasNot = false;
        private bool hasNull = false;
        private bool hasDefault = false;
        private bool hasValueNull = false;

        private string columnName;

        public ColumnDefinationTree()
        {
        }
        public ColumnDefinationTree(CommonTree node)
            : base(node)
        {
        }
        public ColumnDefinationTree(IToken t)
            : base(t)
        {
        }
        public ColumnDefinationTree(int type)
            : base(type)
        {
        }
        public ColumnDefinationTree(int type, string text):
            base(type, text)
        {
        }
        public ColumnDefinationTree(int type, IToken col, IToken k_not, IToken k_null, IToken k_default, IToken valuenull)
            : base(type)
        {
            if (col != null)
            {
                this.columnName = col.Text;
            }
            if (k_not != null)
            {
                this.hasNot = true;
            }
            if (k_null != null)
            {
                this.hasNull = true;
            }
            if(k_default != null)
            {
                this.hasDefault = true;
            }
            if(valuenull != null)
            {
                this.hasValueNull = true;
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

        public bool HasDefault
        {
            get { return this.hasDefault; }
        }

        public bool HasValueNull
        {
            get { return this.hasValueNull; }
        }
        
        public string ColumnName
        {
            get { return this.columnName; }
        }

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

        /// <summary>
        /// Requires at least two children, so a lone data-type child is never taken as the default.
        /// Only the last child is examined.
        /// </summary>
        public ExpressionTree GetDefaultExpr()
        {
            if (this.ChildCount >= 2)
            {
                ITree t = this.Children[this.ChildCount - 1];
                if (t is ExpressionTree)
                {
                    return t as ExpressionTree;
                }
            }
            return null;
        }

        /// <summary>
        /// Subtracts the data-type child and, when present, the default child. With children [type,
        /// c1, c2, expr] the count is 4 - 2 = 2, and with [type, c1, c2] it is 3 - 1 = 2.
        /// </summary>
        public int GetConstraintCount()
        {
            ExpressionTree t = GetDefaultExpr();
            if (t != null)
            {
                return this.ChildCount - 2;
            }
            return this.ChildCount - 1;
        }

        public ColumnConstraintTree GetConstraint(int i)
        {
            int total = GetConstraintCount();
            if (i < 0 || i >= total)
            {
                return null;
            }
            // The +1 skips the data-type child, so constraint 0 is Children[1], and the default
            // expression is never reached because the count already excludes it.
            ITree t = this.Children[i + 1];
            if (t is ColumnConstraintTree)
            {
                return t as ColumnConstraintTree;
            }
            return null;
        }

    }
}
