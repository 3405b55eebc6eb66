/*
 * Tree node for a SELECT statement whose children are query specifications, optionally followed by
 * an order clause as the last child. The FOR UPDATE flag is set at construction, and the count and
 * index accessors assume this layout.
 */
namespace VALRELIO.Runtime.GSql.Tree.Statement
{
    public class SelectStmtTree : GSqlCommonTree
    {
        private bool hasForUpdate = false;

        public SelectStmtTree() { }
        public SelectStmtTree(Antlr.Runtime.Tree.CommonTree node) : base(node) { }
        public SelectStmtTree(Antlr.Runtime.IToken t) : base(t) { }
        public SelectStmtTree(int type) : base(type) { }
        public SelectStmtTree(int type, string text) : base(type, text) { }
        public SelectStmtTree(int type, Antlr.Runtime.IToken forupdate)
            : base(type)
        {
            if (forupdate != null)
            {
                this.hasForUpdate = true;
            }
        }

        public bool HasForUpdate
        {
            get
            {
                return this.hasForUpdate;
            }
        }

        public int GetQuerySpecificationCount()
        {
            if (this.ChildCount < 1)
            {
                return 0;
            }
            // A lone query specification counts as 1; a lone child of another type falls through
            // the checks below and gives 0.
            if (this.ChildCount == 1 && this.Children[0] is VALRELIO.Runtime.GSql.Tree.Clause.QuerySpecificationTree)
            {
                return 1;
            }
            // If the last child is a query specification, every child counts; otherwise the last
            // child is left out, so three specifications plus an order clause give 3 out of 4
            // children.
            if (this.Children[this.ChildCount - 1] is VALRELIO.Runtime.GSql.Tree.Clause.QuerySpecificationTree)
            {
                return this.ChildCount;
            }
            return this.ChildCount - 1;
        }

        public VALRELIO.Runtime.GSql.Tree.Clause.QuerySpecificationTree GetQuerySpecification(int i)
        {
            // The bound is ChildCount rather than the specification count, so the order clause's
            // index passes this check and is then rejected by the type test, returning null.
            if (i < 0 || i >= this.ChildCount)
            {
                return null;
            }
            Antlr.Runtime.Tree.ITree t = this.Children[i];
            if (t is VALRELIO.Runtime.GSql.Tree.Clause.QuerySpecificationTree)
            {
                return t as VALRELIO.Runtime.GSql.Tree.Clause.QuerySpecificationTree;
            }
            return null;
        }

        public VALRELIO.Runtime.GSql.Tree.Clause.OrderClauseTree GetOrderClause()
        {
            // At least two children are required, so a node whose only child is an order clause
            // returns null here.
            if (this.ChildCount > 1)
            {
                object t = this.Children[this.ChildCount - 1];
                if (t is VALRELIO.Runtime.GSql.Tree.Clause.OrderClauseTree)
                {
                    return t as VALRELIO.Runtime.GSql.Tree.Clause.OrderClauseTree;
                }
            }
            return null;
        }
    }
}
