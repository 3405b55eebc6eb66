/*
 * Tree node for an INSERT statement. The INTO flag and the table token come from the constructor,
 * child 0 holds the source rows as either a value list or a SELECT subquery, and child 1 holds the
 * optional column list. GetValueList and GetSubQuery read the same child, so for any node at most
 * one of them returns non-null.
 */
namespace VALRELIO.Runtime.GSql.Tree.Statement
{
    public class InsertStmtTree : GSqlCommonTree
    {
        private Antlr.Runtime.IToken _tableName = null;
        private bool hasInto = false;

        public InsertStmtTree() { }
        public InsertStmtTree(Antlr.Runtime.Tree.CommonTree node) : base(node) { }
        public InsertStmtTree(Antlr.Runtime.IToken t) : base(t) { }
        public InsertStmtTree(int type) : base(type) { }
        public InsertStmtTree(int type, string text) : base(type, text) { }
        public InsertStmtTree(int type, Antlr.Runtime.IToken into,
            VALRELIO.Runtime.GSql.Tree.Grammar.GSqlParser.tableID_return tbl) : base(type)
        {
            // Only whether the INTO token was passed is kept.
            if (into != null)
            {
                this.hasInto = true;
            }
            if (tbl != null && tbl.Tree != null && tbl.Tree.Token != null)
            {
                this._tableName = tbl.Tree.Token;
            }
        }

        public Antlr.Runtime.IToken TableName
        {
            get
            {
                return this._tableName;
            }
        }

        public bool HasInto
        {
            get
            {
                return this.hasInto;
            }
        }

        public VALRELIO.Runtime.GSql.Tree.Element.ColumnListTree GetColumnList()
        {
            // The column list is looked for only at child 1, so a node with a single child has
            // none.
            if (this.ChildCount < 2)
            {
                return null;
            }
            Antlr.Runtime.Tree.ITree t = this.Children[1];
            if (t != null && t is VALRELIO.Runtime.GSql.Tree.Element.ColumnListTree)
            {
                return t as VALRELIO.Runtime.GSql.Tree.Element.ColumnListTree;
            }
            return null;
        }

        public VALRELIO.Runtime.GSql.Tree.Element.ValueListTree GetValueList()
        {
            if (this.ChildCount < 1)
            {
                return null;
            }
            Antlr.Runtime.Tree.ITree t = this.Children[0];
            // A SelectStmtTree in child 0 makes this return null; GetSubQuery returns it instead.
            if (t != null && t is VALRELIO.Runtime.GSql.Tree.Element.ValueListTree)
            {
                return t as VALRELIO.Runtime.GSql.Tree.Element.ValueListTree;
            }
            return null;
        }

        public SelectStmtTree GetSubQuery()
        {
            if (this.ChildCount < 1)
            {
                return null;
            }
            Antlr.Runtime.Tree.ITree t = this.Children[0];
            // Child 0 is tested only against SelectStmtTree, so a value list there yields null.
            if (t != null && t is SelectStmtTree)
            {
                return t as SelectStmtTree;
            }
            return null;
        }
    }
}
