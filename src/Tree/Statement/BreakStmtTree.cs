/*
 * Tree node for a break statement; it adds no fields or accessors beyond the base tree
 * constructors.
 */
namespace VALRELIO.Runtime.GSql.Tree.Statement
{
    public class BreakStmtTree : GSqlCommonTree
    {
        public BreakStmtTree() { }
        public BreakStmtTree(Antlr.Runtime.Tree.CommonTree node) : base(node) { }
        public BreakStmtTree(Antlr.Runtime.IToken t) : base(t) { }
        public BreakStmtTree(int type) : base(type) { }
        public BreakStmtTree(int type, string text) : base(type, text) { }
    }
}
