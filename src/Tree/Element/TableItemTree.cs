/*
 * Represents one table source in a FROM clause or join: either a named table or a sub-select. The
 * table-name constructor keeps the name token plus the AS, alias and NOLOCK markers. The
 * sub-select constructor records only AS and the alias, and the sub-select itself is the single
 * child. Whether the item is a sub-select is derived from the missing name token rather than
 * stored.
 */
using Antlr.Runtime.Tree;
using Antlr.Runtime;

using VALRELIO.Runtime.GSql.Tree;
using VALRELIO.Runtime.GSql.Tree.Element;
using VALRELIO.Runtime.GSql.Tree.Statement;
using VALRELIO.Runtime.GSql.Tree.Grammar;

namespace VALRELIO.Runtime.GSql.Tree.Element
{
    public class TableItemTree : GSqlCommonTree
    {
        /// <summary>
        /// Kept as the full token, so its text (through Name) and its position both stay available.
        /// </summary>
        private IToken _tableName;

        private bool hasAs = false;
        private string alias;

        private bool hasNolock = false;

        /// <summary>
        /// A public field that no constructor here sets, so it is false unless assigned after
        /// construction.
        /// </summary>
        public bool HasForUpdate = false;

        public TableItemTree()
        {
        }
        public TableItemTree(CommonTree node)
            : base(node)
        {
        }
        public TableItemTree(IToken t)
            : base(t)
        {
        }
        public TableItemTree(int type)
            : base(type)
        {
        }
        public TableItemTree(int type, string text):
            base(type, text)
        {
        }

        //
        // 带表名的形式
        //
        public TableItemTree(int type, GSqlParser.tableID_return tbl, IToken k_as, IToken alias, IToken nolock)
            : base(type)
        {
            // Each link is checked, so a missing name leaves _tableName null, which in turn makes
            // HasSubQuery true.
            if (tbl != null && tbl.Tree != null && tbl.Tree.Token != null)
            {
                this._tableName = tbl.Tree.Token;
            }
            if(k_as != null)
            {
                this.hasAs = true;
            }
            if(alias != null)
            {
                this.alias = alias.Text;
            }
            if(nolock != null)
            {
                this.hasNolock = true;
            }
        }

        //
        // 子选择语句的形式
        //
        public TableItemTree(int type, IToken k_as, IToken alias)
            : base(type)
        {
            if (k_as != null)
            {
                this.hasAs = true;
            }
            if (alias != null)
            {
                this.alias = alias.Text;
            }
        }

        public IToken TableName
        {
            get { return this._tableName; }
        }

        public string Name
        {
            get
            {
                if (_tableName != null)
                {
                    return this._tableName.Text;
                }
                return null;
            }
        }

        public bool HasAs
        {
            get { return this.hasAs; }
        }

        public string Alias
        {
            get { return this.alias; }
        }

        /// <summary>
        /// True whenever no name token is stored, which includes nodes made by the generic
        /// constructors. It does not check that a sub-select child exists.
        /// </summary>
        public bool HasSubQuery
        {
            get
            {
                if (this._tableName != null)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
        }

        public bool HasNolock
        {
            get { return this.hasNolock; }
        }

        /// <summary>
        /// Requires exactly one child; with zero or several children, or a child that is not a
        /// SelectStmtTree, it returns null.
        /// </summary>
        public SelectStmtTree GetSubQuery()
        {
            if (this.ChildCount != 1)
            {
                return null;
            }
            ITree t = this.Children[0];
            if (t is SelectStmtTree)
            {
                return t as SelectStmtTree;
            }
            return null;
        }
    }
}
