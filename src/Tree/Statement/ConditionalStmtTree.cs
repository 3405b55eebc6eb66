/*
 * Tree node for a conditional statement, laid out by position. Child 0 is the search condition,
 * child 1 the block run when it holds, and child 2 the optional other block.
 */
namespace VALRELIO.Runtime.GSql.Tree.Statement
{
    public class ConditionalStmtTree : GSqlCommonTree
    {
        public ConditionalStmtTree() { }
        public ConditionalStmtTree(Antlr.Runtime.Tree.CommonTree node) : base(node) { }
        public ConditionalStmtTree(Antlr.Runtime.IToken t) : base(t) { }
        public ConditionalStmtTree(int type) : base(type) { }
        public ConditionalStmtTree(int type, string text) : base(type, text) { }

        public VALRELIO.Runtime.GSql.Tree.Element.SearchConditionTree GetSearchCondition()
        {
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

        public StatementBlockTree GetTruePartBlock()
        {
            // Checking the count before indexing keeps a node with fewer children from throwing;
            // it yields null instead, as does a child of the wrong type.
            if (this.ChildCount > 1)
            {
                Antlr.Runtime.Tree.ITree t = this.Children[1];
                if (t is StatementBlockTree)
                {
                    return t as StatementBlockTree;
                }
            }
            return null;
        }

        public StatementBlockTree GetFalsePartBlock()
        {
            // With only two children there is no false block, so this returns null.
            if (this.ChildCount > 2)
            {
                Antlr.Runtime.Tree.ITree t = this.Children[2];
                if (t is StatementBlockTree)
                {
                    return t as StatementBlockTree;
                }
            }
            return null;
        }
    }
}
