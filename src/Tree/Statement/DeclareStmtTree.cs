/*
 * Tree node for a declare statement; it defines only the base tree constructors and has no
 * accessors of its own.
 */
using VALRELIO.Runtime.GSql.Tree.Element;

namespace VALRELIO.Runtime.GSql.Tree.Statement
{
    public class DeclareStmtTree : GSqlCommonTree
    {
        
        public DeclareStmtTree() { }
        public DeclareStmtTree(Antlr.Runtime.Tree.CommonTree node) : base(node) { }
        public DeclareStmtTree(Antlr.Runtime.IToken t) : base(t) { }
        public DeclareStmtTree(int type) : base(type) { }
        public DeclareStmtTree(int type, string text) : base(type, text) { }
    }
}
