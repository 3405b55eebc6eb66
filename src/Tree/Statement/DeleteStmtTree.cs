/*
 * Tree node for a DELETE statement. At construction it records whether FROM appeared and keeps the
 * table token, and it reads an optional search condition from its first child.
 */
namespace VALRELIO.Runtime.GSql.Tree.Statement
{
    public class DeleteStmtTree : GSqlCommonTree
    {
        private Antlr.Runtime.IToken _tableName = null;
        private bool hasFrom = false;

        public DeleteStmtTree() { }
        public DeleteStmtTree(Antlr.Runtime.Tree.CommonTree node) : base(node) { }
        public DeleteStmtTree(Antlr.Runtime.IToken t) : base(t) { }
        public DeleteStmtTree(int type) : base(type) { }
        public DeleteStmtTree(int type, string text) : base(type, text) { }
        public DeleteStmtTree(int type, Antlr.Runtime.IToken from,
            VALRELIO.Runtime.GSql.Tree.Grammar.GSqlParser.tableID_return tbl)
            : base(type)
        {
            // Only the presence of the FROM token is stored; its text is not kept.
            if (from != null)
            {
                this.hasFrom = true;
            }
            // Each link of tbl.Tree.Token is checked, so a partial parse result leaves TableName
            // null.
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

        public bool HasFrom
        {
            get
            {
                return this.hasFrom;
            }
        }

        public VALRELIO.Runtime.GSql.Tree.Element.SearchConditionTree GetSearchCondition()
        {
            // Only child 0 is checked: no children, or a first child of another type, yields null,
            // meaning no search condition.
            if (this.ChildCount > 0)
            {
                Antlr.Runtime.Tree.ITree t = this.Children[0];
                if (t is VALRELIO.Runtime.GSql.Tree.Element.SearchConditionTree)
                {
                    return t as VALRELIO.Runtime.GSql.Tree.Element.SearchConditionTree;
                }
            }
            return null;
        }
    }
}
