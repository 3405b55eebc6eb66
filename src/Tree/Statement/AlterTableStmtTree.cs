/*
 * Tree node for an ALTER TABLE statement. The table name token is taken from the parser's tableID
 * result at construction, and the alteration itself is read from the first child.
 */
namespace VALRELIO.Runtime.GSql.Tree.Statement
{
    public class AlterTableStmtTree : GSqlCommonTree
    {
        private Antlr.Runtime.IToken _tableName = null;

        public AlterTableStmtTree() { }
        public AlterTableStmtTree(Antlr.Runtime.Tree.CommonTree node) : base(node) { }
        public AlterTableStmtTree(Antlr.Runtime.IToken t) : base(t) { }
        public AlterTableStmtTree(int type) : base(type) { }
        public AlterTableStmtTree(int type, string text) : base(type, text) { }
        public AlterTableStmtTree(int type, VALRELIO.Runtime.GSql.Tree.Grammar.GSqlParser.tableID_return tbl) : base(type) 
        {
            // Each link of tbl.Tree.Token is checked in turn, so a missing piece leaves TableName
            // null rather than throwing.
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

        public GSqlCommonTree GetAlterPart()
        {
            if (this.ChildCount <= 0)
            {
                return null;
            }
            Antlr.Runtime.Tree.ITree t = this.Children[0];
            // Only the column, add and drop part node types are accepted; a first child of any
            // other type, or no child at all, gives null.
            if (t is VALRELIO.Runtime.GSql.Tree.Element.AlterColumnPartTree
                || t is VALRELIO.Runtime.GSql.Tree.Element.AlterAddPartTree
                || t is VALRELIO.Runtime.GSql.Tree.Element.AlterDropPartTree)
            {
                return t as GSqlCommonTree;
            }
            return null;
        }
    }
}
