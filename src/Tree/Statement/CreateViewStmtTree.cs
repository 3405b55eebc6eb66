/*
 * Tree node for a CREATE VIEW statement. The name token's text is copied at construction, child 0
 * holds the SELECT subquery and child 1 the optional column list.
 */
namespace VALRELIO.Runtime.GSql.Tree.Statement
{
    public class CreateViewStmtTree : GSqlCommonTree
    {
        private string tableName = null;

        public CreateViewStmtTree() { }
        public CreateViewStmtTree(Antlr.Runtime.Tree.CommonTree node) : base(node) { }
        public CreateViewStmtTree(Antlr.Runtime.IToken t) : base(t) { }
        public CreateViewStmtTree(int type) : base(type) { }
        public CreateViewStmtTree(int type, string text) : base(type, text) { }
        public CreateViewStmtTree(int type, Antlr.Runtime.IToken t) : base(type) 
        {
            // Only the token's text is kept, and it is exposed as TableName.
            this.tableName = t.Text;
        }

        public string TableName
        {
            get
            {
                return this.tableName;
            }
        }

        public VALRELIO.Runtime.GSql.Tree.Element.ColumnListTree GetColumnList()
        {
            // Child 1 is read only when at least two children exist; a node with one child has no
            // column list and gives null.
            if (this.ChildCount < 2)
            {
                return null;
            }
            Antlr.Runtime.Tree.ITree t = this.Children[1];
            if (t is VALRELIO.Runtime.GSql.Tree.Element.ColumnListTree)
            {
                return t as VALRELIO.Runtime.GSql.Tree.Element.ColumnListTree;
            }
            return null;
        }

        public SelectStmtTree GetSubQuery()
        {
            if (this.ChildCount < 1)
            {
                return null;
            }
            // Child 0 is returned only when it is a SelectStmtTree; otherwise the result is null.
            Antlr.Runtime.Tree.ITree t = this.Children[0];
            if (t is SelectStmtTree)
            {
                return t as SelectStmtTree;
            }
            return null;
        }
    }
}
