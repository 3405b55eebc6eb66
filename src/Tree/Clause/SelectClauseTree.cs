/*
 * Holds a parsed select clause as a tree node. The constructors take optional parser results for
 * ALL, a row count, an offset and an asterisk, and keep each one only when it is present; an
 * expression is kept only when its tree is an ExpressionTree. The select items are read back as
 * children by index.
 */
using Antlr.Runtime;
using Antlr.Runtime.Tree;

using VALRELIO.Runtime.GSql.Tree.Element;
using VALRELIO.Runtime.GSql.Tree.Expression;
using VALRELIO.Runtime.GSql.Tree.Grammar;

namespace VALRELIO.Runtime.GSql.Tree.Clause {
  public class SelectClauseTree : GSqlCommonTree {
    private IToken _asterisk;
    private IToken _all;
    private ExpressionTree _rowCount;
    private ExpressionTree _offset;

    public SelectClauseTree() : base() {
    }

    public SelectClauseTree(CommonTree node) : base(node) {
    }

    public SelectClauseTree(IToken t) : base(t) {
    }

    public SelectClauseTree(int type) : base(type) {
    }

    public SelectClauseTree(int type, string text) : base(type, text) {
    }
    
    /// <summary>
    /// Unlike the next overload, this one leaves the asterisk token null. A row count or offset
    /// whose tree is not an ExpressionTree is dropped without an error, so RowCount or Offset stays
    /// null.
    /// </summary>
    public SelectClauseTree(int type, IToken all, GSqlParser.expr_return row_count, GSqlParser.expr_return offset) : base(type) {
      if(all != null) {
        this._all = all;
      }
      
      if(row_count != null && row_count.Tree is ExpressionTree) {
        this._rowCount = row_count.Tree as ExpressionTree;
      }
      
      if(offset != null && offset.Tree is ExpressionTree) {
        this._offset = offset.Tree as ExpressionTree;
      }
    }
    
    public SelectClauseTree(int type, IToken all, GSqlParser.expr_return row_count, GSqlParser.expr_return offset, IToken asterisk) : base(type) {
      if(all != null) {
        this._all = all;
      }
      
      if(row_count != null && row_count.Tree is ExpressionTree) {
        this._rowCount = row_count.Tree as ExpressionTree;
      }
      
      if(offset != null && offset.Tree is ExpressionTree) {
        this._offset = offset.Tree as ExpressionTree;
      }
      
      if(asterisk != null) {
        this._asterisk = asterisk;
      }
    }

    public IToken AsteriskToken {
      get {
        return (this._asterisk);
      }
    }

    public IToken AllToken {
      get {
        return (this._all);
      }
    }
    
    public ExpressionTree RowCount {
      get {
        return (this._rowCount);
      }
    }
    
    public ExpressionTree Offset {
      get {
        return (this._offset);
      }
    }
    
    /// <summary>
    /// Counts every child, not only column items, so GetColumnItem can still return null for an
    /// index below this count.
    /// </summary>
    public int GetItemCount() {
      return (this.ChildCount);
    }
    
    /// <summary>
    /// Returns null both for an out-of-range index and for a child of another type, so a caller
    /// cannot tell the two cases apart; for example, with 3 children, index 3 gives null and index
    /// -1 gives null.
    /// </summary>
    public ColumnItemExprTree GetColumnItem(int i) {
      if(i < 0 || i >= this.ChildCount) {
        return (null);
      }
      
      ITree tree = this.Children[i];
      if(tree is ColumnItemExprTree) {
        return (tree as ColumnItemExprTree);
      }
      
      return (null);
    }
    
    /// <summary>
    /// Applies the same checks as GetColumnItem, but for assignment units; a child that is a column
    /// item returns null here.
    /// </summary>
    public AssignmentUnitTree GetAssignUnit(int i) {
      if(i < 0 || i >= this.ChildCount) {
        return (null);
      }

      ITree tree = this.Children[i];
      if(tree is AssignmentUnitTree) {
        return (tree as AssignmentUnitTree);
      }

      return (null);
    }
  }
}
