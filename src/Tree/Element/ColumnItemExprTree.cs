/*
 * Represents a column item built from an expression, carrying parser tokens for the parts around
 * it. The two parser-facing constructors set disjoint fields: the two-argument one sets only
 * TableAsterisk, and the three-argument one sets only the AS flag and the alias token.
 */
using Antlr.Runtime.Tree;
using Antlr.Runtime;

using VALRELIO.Runtime.GSql.Tree;
using VALRELIO.Runtime.GSql.Tree.Element;

namespace VALRELIO.Runtime.GSql.Tree.Element
{
    public class ColumnItemExprTree : GSqlCommonTree
    {
        private IToken tableAsterisk;
        /// <summary>
        /// True only when the AS keyword token was passed; an alias can be present without it.
        /// </summary>
        private bool hasAs;
        /// <summary>
        /// Kept as a token rather than as text, unlike the alias in TableItemTree, so its position
        /// stays available.
        /// </summary>
        private IToken columnAlias;

        public ColumnItemExprTree()
        {
        }
        public ColumnItemExprTree(CommonTree node)
            : base(node)
        {
        }
        public ColumnItemExprTree(IToken t)
            : base(t)
        {
        }
        public ColumnItemExprTree(int type)
            : base(type)
        {
        }
        public ColumnItemExprTree(int type, string text):
            base(type, text)
        {
        }

        public ColumnItemExprTree(int type, IToken t)
            : base(type)
        {
            if (t != null)
            {
                this.tableAsterisk = t;
            }
        }

        public ColumnItemExprTree(int type, IToken k_as, IToken alias)
            : base(type)
        {
            if (k_as != null)
            {
                this.hasAs = true;
            }
            if (alias != null)
            {
                this.columnAlias = alias;
            }
        }

        public IToken TableAsterisk
        {
            get { return this.tableAsterisk; }
        }

        public bool HasAs
        {
            get { return this.hasAs; }
        }

        public IToken ColumnAlias
        {
            get { return this.columnAlias; }
        }
    }
}
