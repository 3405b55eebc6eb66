/*
 * Represents a while loop node whose first child is the condition and second child is the body
 * block. Each getter checks the child's position and type and returns null when either does not
 * match.
 */
using Antlr.Runtime;
using Antlr.Runtime.Tree;

using VALRELIO.Runtime.GSql.Tree.Element;
using VALRELIO.Runtime.GSql.Tree.Grammar;

namespace VALRELIO.Runtime.GSql.Tree.Statement {
  public class WhileStmtTree : GSqlCommonTree {
    public WhileStmtTree() : base() {
    }
    
    public WhileStmtTree(CommonTree node) : base(node) {
    }
    
    public WhileStmtTree(IToken t) : base(t) {
    }
    
    public WhileStmtTree(int type) : base(type) {
    }
    
    public WhileStmtTree(int type, string text) : base(type, text) {
    }
    
    public SearchConditionTree GetSearchCondition() {
      if(this.ChildCount <= 0) {
        return(null);
      }
      
      ITree tree = this.Children[0];
      if(tree is SearchConditionTree) {
        return(tree as SearchConditionTree);
      }
      
      return(null);
    }
    
    /// <summary>
    /// Needs at least two children: with a ChildCount of 1, only the condition exists, so the
    /// method returns null instead of reading index 1.
    /// </summary>
    public StatementBlockTree GetStatementBlock() {
      if(this.ChildCount <= 1) {
        return(null);
      }
      
      ITree tree = this.Children[1];
      if(tree is StatementBlockTree) {
        return(tree as StatementBlockTree);
      }
      
      return(null);
    }
  }
}
