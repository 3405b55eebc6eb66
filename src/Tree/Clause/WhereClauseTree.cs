/*
 * Syntax tree node for a WHERE clause. The constructors forward to GSqlCommonTree, and the
 * condition is taken from the first child.
 */
using Antlr.Runtime;
using Antlr.Runtime.Tree;
using VALRELIO.Runtime.GSql.Tree.Element;


namespace VALRELIO.Runtime.GSql.Tree.Clause
{
    public class WhereClauseTree : GSqlCommonTree
    {
        public WhereClauseTree() : base()
        {

        }

        public WhereClauseTree(CommonTree node) : base(node)
        {

        }

        public WhereClauseTree(IToken t) : base(t)
        {

        }

        public WhereClauseTree(int type) : base(type)
        {

        }

        public WhereClauseTree(int type, string text) : base(type, text)
        {

        }

        public SearchConditionTree GetSearchCondition()
        {
            // Returns null for an empty node or for a first child of another type; nothing past
            // the first child is checked.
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
