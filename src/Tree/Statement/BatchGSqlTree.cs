/*
 * Tree node for a batch whose direct children are its statements, in order; StatementCount and
 * GetStatement index the same child list.
 */
namespace VALRELIO.Runtime.GSql.Tree.Statement
{
    public class BatchGSqlTree : GSqlCommonTree
    {
        public BatchGSqlTree() { }
        public BatchGSqlTree(Antlr.Runtime.Tree.CommonTree node) : base(node) { }
        public BatchGSqlTree(Antlr.Runtime.IToken t) : base(t) { }
        public BatchGSqlTree(int type) : base(type) { }
        public BatchGSqlTree(int type, string text) : base(type, text) { }

        public int StatementCount()
        {
            return this.ChildCount;
        }        

        public GSqlCommonTree GetStatement(int index)
        {
            if (index >= 0 && index < this.ChildCount)
            {
                // This is a direct cast, so a child that is not a GSqlCommonTree raises
                // InvalidCastException; only out-of-range indexes give null.
                return (GSqlCommonTree)this.Children[index];
            }
            return null;
        }
    }
}
