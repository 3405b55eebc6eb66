/*
 * Tree node for an EXISTS predicate that keeps its subquery in a field rather than reading it from
 * a child. Only the (type, subQuery) constructor sets it, and every other constructor leaves
 * SubQuery null.
 */
using System;

namespace VALRELIO.Runtime.GSql.Tree.Predicate
{
    public class PredicateExistsTree : PredicateTree
    {
        private VALRELIO.Runtime.GSql.Tree.Statement.SelectStmtTree subQuery = null;

        public PredicateExistsTree() { }
        public PredicateExistsTree(Antlr.Runtime.Tree.CommonTree node) : base(node) { }
        public PredicateExistsTree(Antlr.Runtime.IToken t) : base(t) { }
        public PredicateExistsTree(int type) : base(type) { }
        public PredicateExistsTree(int type, string text) : base(type, text) { }
        public PredicateExistsTree(int type, Antlr.Runtime.Tree.ITree subQuery)
            : base(type)
        {
            // The argument is kept only when it is a SelectStmtTree; any other tree type is
            // dropped silently, so SubQuery stays null.
            if (subQuery != null && subQuery is VALRELIO.Runtime.GSql.Tree.Statement.SelectStmtTree)
            {
                this.subQuery = subQuery as VALRELIO.Runtime.GSql.Tree.Statement.SelectStmtTree;
            }
        }

        public VALRELIO.Runtime.GSql.Tree.Statement.SelectStmtTree SubQuery
        {
            get
            {
                return this.subQuery;
            }
        }

    }
}
