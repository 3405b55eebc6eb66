/*
 * Tree node for a CREATE TABLE statement in one of two shapes: a list of columns and constraints,
 * or, when an AS token was passed, a subquery as child 0. In the list shape the column definitions
 * must come first and the table constraints after them. The counts are gathered once by initCount,
 * and the index accessors add them together to find a child.
 */
namespace VALRELIO.Runtime.GSql.Tree.Statement
{
    public class CreateTableStmtTree : GSqlCommonTree
    {
        private Antlr.Runtime.IToken _tableName = null;
        private Antlr.Runtime.IToken k_AS = null;
        /// <summary>
        /// -1 means not yet counted; initCount sets both counts together, so calling either getter
        /// fills both.
        /// </summary>
        private int columnDefineCount = -1;
        private int tableConstraintCount = -1;

        public CreateTableStmtTree() { }
        public CreateTableStmtTree(Antlr.Runtime.Tree.CommonTree node) : base(node) { }
        public CreateTableStmtTree(Antlr.Runtime.IToken t) : base(t) { }
        public CreateTableStmtTree(int type) : base(type) { }
        public CreateTableStmtTree(int type, string text) : base(type, text) { }
        public CreateTableStmtTree(int type, VALRELIO.Runtime.GSql.Tree.Grammar.GSqlParser.tableID_return tbl) : base(type) 
        {
            if (tbl != null && tbl.Tree != null && tbl.Tree.Token != null)
            {
                this._tableName = tbl.Tree.Token;
            }
        }
        public CreateTableStmtTree(int type, VALRELIO.Runtime.GSql.Tree.Grammar.GSqlParser.tableID_return tbl, 
            Antlr.Runtime.IToken k_as)
            : base(type)
        {
            if (tbl != null && tbl.Tree != null && tbl.Tree.Token != null)
            {
                this._tableName = tbl.Tree.Token;
            }
            // The AS token is stored even when null, and its presence alone switches the node to
            // the subquery shape.
            this.k_AS = k_as;
        }
        public Antlr.Runtime.IToken TableName
        {
            get 
            {
                return this._tableName;
            }
        }
        public Antlr.Runtime.IToken K_AS
        {
            get
            {
                return this.k_AS;
            }
        }
        public SelectStmtTree GetSubQuery()
        {
            // Without the AS token this returns null even if child 0 is a SelectStmtTree.
            if (this.k_AS == null || this.ChildCount < 1)
            {
                return null;
            }
            Antlr.Runtime.Tree.ITree t = this.Children[0];
            if (t is SelectStmtTree)
            {
                return t as SelectStmtTree;
            }
            return null;
        }

        private void initCount()
        {
            // Both counts are reset to 0 first, so the subquery shape reports no columns and no
            // constraints.
            this.columnDefineCount = 0;
            this.tableConstraintCount = 0;
            if (this.k_AS != null)
            {
                return;
            }
            // Children of any other type are skipped without being counted; for children column,
            // column, constraint the result is 2 columns and 1 constraint.
            for (int i = 0; i < this.ChildCount; i++)
            {
                Antlr.Runtime.Tree.ITree t = this.Children[i];
                if (t is VALRELIO.Runtime.GSql.Tree.Element.ColumnDefinationTree)
                {
                    this.columnDefineCount++;
                }
                else if (t is VALRELIO.Runtime.GSql.Tree.Element.TableConstraintTree)
                {
                    this.tableConstraintCount++;
                }
            }
        }

        public int GetColumnDefineCount()
        {
            // The count is cached after the first call and children attached later are not seen,
            // so call this only once the node's children are in place.
            if (this.columnDefineCount >= 0)
            {
                return this.columnDefineCount;
            }            
            this.initCount();
            return this.columnDefineCount;
        }

        public int GetTableConstraintCount()
        {
            if (this.tableConstraintCount >= 0)
            {
                return this.tableConstraintCount;
            }
            this.initCount();
            return this.tableConstraintCount;
        }

        public VALRELIO.Runtime.GSql.Tree.Element.ColumnDefinationTree GetColumnDefine(int i)
        {
            if (i < 0 || i >= this.GetColumnDefineCount())
            {
                return null;
            }
            // Column i is read straight from child i, which relies on every column definition
            // coming before the constraints.
            Antlr.Runtime.Tree.ITree t = this.Children[i];
            if (t is VALRELIO.Runtime.GSql.Tree.Element.ColumnDefinationTree)
            {
                return t as VALRELIO.Runtime.GSql.Tree.Element.ColumnDefinationTree;
            }
            return null;
        }

        public VALRELIO.Runtime.GSql.Tree.Element.TableConstraintTree GetTableConstraint(int i)
        {
            if (i < 0 || i >= this.GetTableConstraintCount())
            {
                return null;
            }
            // Constraints start right after the columns, so with 3 columns constraint 1 is child
            // 4; columnDefineCount is already set here because GetTableConstraintCount ran
            // initCount.
            Antlr.Runtime.Tree.ITree t = this.Children[this.columnDefineCount + i];
            if (t is VALRELIO.Runtime.GSql.Tree.Element.TableConstraintTree)
            {
                return t as VALRELIO.Runtime.GSql.Tree.Element.TableConstraintTree;
            }
            return null;
        }
    }
}
