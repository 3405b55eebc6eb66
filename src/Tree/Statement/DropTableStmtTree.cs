/*
 * Tree node for a DROP TABLE statement that holds one table per child; GetTableCount counts every
 * child, and GetTableName indexes the same children.
 */
namespace VALRELIO.Runtime.GSql.Tree.Statement
{
    public class DropTableStmtTree : GSqlCommonTree
    {
        public DropTableStmtTree() { }
        public DropTableStmtTree(Antlr.Runtime.Tree.CommonTree node) : base(node) { }
        public DropTableStmtTree(Antlr.Runtime.IToken t) : base(t) { }
        public DropTableStmtTree(int type) : base(type) { }
        public DropTableStmtTree(int type, string text) : base(type, text) { }

        public int GetTableCount()
        {
            return this.ChildCount;
        }

        public string GetTableName(int i)
        {
            if (i < 0 || i >= this.ChildCount)
            {
                return null;
            }
            Antlr.Runtime.Tree.ITree t = this.Children[i];
            // A child's name is its own token text, so a child that is not a CommonTree or has no
            // token gives null, as does an index outside 0 to ChildCount - 1.
            if (t is Antlr.Runtime.Tree.CommonTree)
            {
                Antlr.Runtime.IToken token = (t as Antlr.Runtime.Tree.CommonTree).Token;
                if (token != null)
                {
                    return token.Text;
                }
            }
            return null;
        }
    }
}
