/*
 * Tree node for a DROP INDEX statement whose index name and table are captured from constructor
 * arguments; it reads nothing from its children.
 */
namespace VALRELIO.Runtime.GSql.Tree.Statement
{
    public class DropIndexStmtTree : GSqlCommonTree
    {
        private string indexName = null;
        private Antlr.Runtime.IToken _tableName = null;

        public DropIndexStmtTree() { }
        public DropIndexStmtTree(Antlr.Runtime.Tree.CommonTree node) : base(node) { }
        public DropIndexStmtTree(Antlr.Runtime.IToken t) : base(t) { }
        public DropIndexStmtTree(int type) : base(type) { }
        public DropIndexStmtTree(int type, string text) : base(type, text) { }
        public DropIndexStmtTree(int type, Antlr.Runtime.IToken iname, 
            VALRELIO.Runtime.GSql.Tree.Grammar.GSqlParser.tableID_return tbl) : base(type)
        {
            if (iname != null)
            {
                // The index name keeps only its text, while the table keeps the full token; each
                // stays null if its argument or parse result is missing.
                this.indexName = iname.Text;
            }
            if (tbl != null && tbl.Tree != null && tbl.Tree.Token != null)
            {
                this._tableName = tbl.Tree.Token;
            }
        }

        public string IndexName
        {
            get
            {
                return this.indexName;
            }
        }

        public Antlr.Runtime.IToken TableName
        {
            get
            {
                return this._tableName;
            }
        }
    }
}
