/*
 * Represents one update item: the column name is copied as text from a token at construction, and
 * the value is the first child node.
 */
using Antlr.Runtime.Tree;
using Antlr.Runtime;

using VALRELIO.Runtime.GSql.Tree;

namespace VALRELIO.Runtime.GSql.Tree.Element
{
    public class UpdateItemTree : GSqlCommonTree
    {
        private string columnName;

        public UpdateItemTree()
        {
        }
        public UpdateItemTree(CommonTree node)
            : base(node)
        {
        }
        public UpdateItemTree(IToken t)
            : base(t)
        {
        }
        public UpdateItemTree(int type)
            : base(type)
        {
        }
        public UpdateItemTree(int type, string text):
            base(type, text)
        {
        }
        /// <summary>
        /// A null column token leaves ColumnName null; only the token's text is kept, not the
        /// token.
        /// </summary>
        public UpdateItemTree(int type, IToken cname)
            : base(type)
        {
            if (cname != null)
            {
                this.columnName = cname.Text;
            }
        }

        public string ColumnName
        {
            get { return this.columnName; }
        }

        /// <summary>
        /// The 'as' cast gives null when the first child is not a GSqlCommonTree, so null means
        /// either no child or an unexpected node type.
        /// </summary>
        public GSqlCommonTree GetValueItem()
        {
            if (this.ChildCount < 1)
            {
                return null;
            }
            return this.Children[0] as GSqlCommonTree;
        }

    }
}
