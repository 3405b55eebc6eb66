/*
 * Syntax tree node for a HAVING clause. Its constructors forward to GSqlCommonTree, and its
 * condition is read from the first child.
 */
using Antlr.Runtime;
using Antlr.Runtime.Tree;
using VALRELIO.Runtime.GSql.Tree.Element;


namespace VALRELIO.Runtime.GSql.Tree.Clause
{
    public class HavingClauseTree : GSqlCommonTree
    {
        public HavingClauseTree() : base()
        {

        }

        public HavingClauseTree(CommonTree node) : base(node)
        {

        }

        public HavingClauseTree(IToken t) : base(t)
        {

        }

        public HavingClauseTree(int type) : base(type)
        {

        }

        public HavingClauseTree(int type, string text) : base(type, text)
        {

        }

        public SearchConditionTree GetSearchCondition()
        {
            // Returns null when there are no children or when the first child is not a
            // SearchConditionTree; later children are never examined.
            if (ChildCount > 0)
            {
                ITree tree = Children[0];
                if (tree is SearchConditionTree)
                {
                    return tree as SearchConditionTree;
                }
            }
            return null;
        }
    }
}
