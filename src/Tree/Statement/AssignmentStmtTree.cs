/*
 * Tree node for an assignment statement whose single assignment unit is read from its first child.
 */
namespace VALRELIO.Runtime.GSql.Tree.Statement
{
    public class AssignmentStmtTree : GSqlCommonTree
    {
        public AssignmentStmtTree() { }
        public AssignmentStmtTree(Antlr.Runtime.Tree.CommonTree node) : base(node) { }
        public AssignmentStmtTree(Antlr.Runtime.IToken t) : base(t) { }
        public AssignmentStmtTree(int type) : base(type) { }
        public AssignmentStmtTree(int type, string text) : base(type, text) { }

        public VALRELIO.Runtime.GSql.Tree.Element.AssignmentUnitTree GetAssignUnit()
        {
            // Returns null when there are no children or the first child is not an
            // AssignmentUnitTree; later children are never examined.
            if (this.ChildCount > 0 && this.Children[0] is VALRELIO.Runtime.GSql.Tree.Element.AssignmentUnitTree)
            {
                return this.Children[0] as VALRELIO.Runtime.GSql.Tree.Element.AssignmentUnitTree;
            }
            return null;
        }
    }
}
