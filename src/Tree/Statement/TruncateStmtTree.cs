/*
 * Tree node for a TRUNCATE statement that holds only the table token from the parser's tableID
 * result and reads no children.
 */
namespace VALRELIO.Runtime.GSql.Tree.Statement
{
    public class TruncateStmtTree : GSqlCommonTree
    {
        private Antlr.Runtime.IToken _tableName = null;

        public TruncateStmtTree() { }
        public TruncateStmtTree(Antlr.Runtime.Tree.CommonTree node) : base(node) { }
        public TruncateStmtTree(Antlr.Runtime.IToken t) : base(t) { }
        public TruncateStmtTree(int type) : base(type) { }
        public TruncateStmtTree(int type, string text) : base(type, text) { }
        public TruncateStmtTree(int type, VALRELIO.Runtime.GSql.Tree.Grammar.GSqlParser.tableID_return tbl) : base(type) 
        {
            // Any missing link in tbl.Tree.Token leaves TableName null, as it is for nodes built
            // by the other constructors.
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
    }
}
