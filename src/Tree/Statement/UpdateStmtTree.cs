/*
 * Tree node for an UPDATE statement. The table token comes from the constructor, the update items
 * are the leading children, and an optional search condition is the last child. GetUpdateItemCount
 * and GetSearchCondition both test the last child, so they agree on whether a condition is
 * present.
 */
namespace VALRELIO.Runtime.GSql.Tree.Statement
{
    public class UpdateStmtTree : GSqlCommonTree
    {
        private Antlr.Runtime.IToken _tableName = null;

        public UpdateStmtTree() { }
        public UpdateStmtTree(Antlr.Runtime.Tree.CommonTree node) : base(node) { }
        public UpdateStmtTree(Antlr.Runtime.IToken t) : base(t) { }
        public UpdateStmtTree(int type) : base(type) { }
        public UpdateStmtTree(int type, string text) : base(type, text) { }
        public UpdateStmtTree(int type, VALRELIO.Runtime.GSql.Tree.Grammar.GSqlParser.tableID_return tbl)
            : base(type) 
        {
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
        public VALRELIO.Runtime.GSql.Tree.Element.SearchConditionTree GetSearchCondition()
        {
            if (this.ChildCount < 1)
            {
                return null;
            }
            // Only the last child is inspected, so a search condition placed anywhere else is not
            // found.
            Antlr.Runtime.Tree.ITree t = this.Children[this.ChildCount-1];
            if (t is VALRELIO.Runtime.GSql.Tree.Element.SearchConditionTree)
            {
                return t as VALRELIO.Runtime.GSql.Tree.Element.SearchConditionTree;
            }
            return null;
        }

        public int GetUpdateItemCount()
        {
            if (this.ChildCount < 1)
            {
                return 0;
            }
            Antlr.Runtime.Tree.ITree t = this.Children[this.ChildCount - 1];
            if (t is VALRELIO.Runtime.GSql.Tree.Element.SearchConditionTree)
            {
                // The trailing condition is left out of the count: three items plus a condition
                // make four children and a count of 3.
                return this.ChildCount - 1;
            }
            return this.ChildCount;
        }

        public VALRELIO.Runtime.GSql.Tree.Element.UpdateItemTree GetUpdateItem(int i)
        {
            // The bound is ChildCount, so the condition's index passes this check and is then
            // rejected by the type test, giving null.
            if (i >= 0 && i < this.ChildCount)
            {
                Antlr.Runtime.Tree.ITree t = this.Children[i];
                if (t is VALRELIO.Runtime.GSql.Tree.Element.UpdateItemTree)
                {
                    return t as VALRELIO.Runtime.GSql.Tree.Element.UpdateItemTree;
                }
                return null;
            }
            return null;
        }
    }
}
