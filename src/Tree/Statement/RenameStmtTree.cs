/*
 * Holds a parsed rename statement. One constructor takes the old and new table ids, the other
 * takes the old and new column tokens plus the owning table, and the stored tokens are exposed
 * read-only.
 */
using Antlr.Runtime;
using Antlr.Runtime.Tree;

using VALRELIO.Runtime.GSql.Tree.Element;
using VALRELIO.Runtime.GSql.Tree.Grammar;

namespace VALRELIO.Runtime.GSql.Tree.Statement {
  public class RenameStmtTree : GSqlCommonTree {
    private IToken _oldName;
    private IToken _newName;
    private IToken _tableName;

    public RenameStmtTree() : base() {
    }

    public RenameStmtTree(CommonTree node) : base(node) {
    }

    public RenameStmtTree(IToken t) : base(t) {
    }

    public RenameStmtTree(int type) : base(type) {
    }

    public RenameStmtTree(int type, string text) : base(type, text) {
    }

    /// <summary>
    /// Table rename: stores the root token of each table id tree and leaves TableName null. A
    /// missing result, tree or token leaves the matching name null.
    /// </summary>
    public RenameStmtTree(int type, GSqlParser.tableID_return oldtbl, GSqlParser.tableID_return newtbl) : base(type) {
      if(oldtbl != null && oldtbl.Tree != null) {
        if(oldtbl.Tree.Token != null) {
          this._oldName = oldtbl.Tree.Token;
        }
      }

      if(newtbl != null && newtbl.Tree != null) {
        if(newtbl.Tree.Token != null) {
          this._newName = newtbl.Tree.Token;
        }
      }
    }

    /// <summary>
    /// Column rename: stores the column tokens directly and fills TableName from the root token of
    /// the table id.
    /// </summary>
    public RenameStmtTree(int type, IToken oldcol, IToken newcol, GSqlParser.tableID_return ontbl) : base(type) {
      if(oldcol != null) {
        this._oldName = oldcol;
      }

      if(newcol != null) {
        this._newName = newcol;
      }

      if(ontbl != null && ontbl.Tree != null) {
        if(ontbl.Tree.Token != null) {
          this._tableName = ontbl.Tree.Token;
        }
      }
    }

    public IToken OldName {
      get {
        return (this._oldName);
      }
    }

    public IToken NewName {
      get {
        return (this._newName);
      }
    }

    public IToken TableName {
      get {
        return (this._tableName);
      }
    }
  }
}
