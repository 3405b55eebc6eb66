/*
 * Tree node for a DROP VIEW statement with one view per child; GetViewCount counts every child,
 * whatever its type.
 */
namespace VALRELIO.Runtime.GSql.Tree.Statement
{
    public class DropViewStmtTree : GSqlCommonTree
    {
        public DropViewStmtTree() { }
        public DropViewStmtTree(Antlr.Runtime.Tree.CommonTree node) : base(node) { }
        public DropViewStmtTree(Antlr.Runtime.IToken t) : base(t) { }
        public DropViewStmtTree(int type) : base(type) { }
        public DropViewStmtTree(int type, string text) : base(type, text) { }

        public int GetViewCount()
        {
            return this.ChildCount;
        }

        public string GetViewName(int i)
        {
            if (i < 0 || i >= this.ChildCount)
            {
                return null;
            }
            Antlr.Runtime.Tree.ITree t = this.Children[i];
            // Each view name is the child's own token text; out-of-range indexes, children that
            // are not CommonTree and children without a token all return null.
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
