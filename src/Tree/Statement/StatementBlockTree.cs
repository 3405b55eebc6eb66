/*
 * Wraps a block of statements as a tree node whose children are the statements, read back by
 * position.
 */
using Antlr.Runtime;
using Antlr.Runtime.Tree;

using VALRELIO.Runtime.GSql.Tree.Element;
using VALRELIO.Runtime.GSql.Tree.Grammar;

namespace VALRELIO.Runtime.GSql.Tree.Statement {
  public class StatementBlockTree : GSqlCommonTree {
    public StatementBlockTree() : base() {
    }
    
    public StatementBlockTree(CommonTree node) : base(node) {
    }
    
    public StatementBlockTree(IToken t) : base(t) {
    }
    
    public StatementBlockTree(int type) : base(type) {
    }
    
    public StatementBlockTree(int type, string text) : base(type, text) {
    }
    
    public int StatementCount() {
      return(this.ChildCount);
    }
    
    /// <summary>
    /// Returns null for an index outside 0..ChildCount-1, and also for a child that is not a
    /// GSqlCommonTree, because the as cast yields null.
    /// </summary>
    public GSqlCommonTree GetStatement(int index) {
      if(index < 0 || index >= this.ChildCount) {
        return(null);
      }
      
      return(this.Children[index] as GSqlCommonTree);
    }
  }
}
