/*
 * A node type that adds no fields or members to GSqlCommonTree. It is told apart from other nodes
 * only by its class, for example through 'is' tests like those used by the accessors in these tree
 * classes.
 */
using Antlr.Runtime.Tree;
using Antlr.Runtime;

using VALRELIO.Runtime.GSql.Tree;
using VALRELIO.Runtime.GSql.Tree.Element;

namespace VALRELIO.Runtime.GSql.Tree.Element
{
    public class ColumnItemAsteriskTree : GSqlCommonTree
    {

        public ColumnItemAsteriskTree()
        {
        }
        public ColumnItemAsteriskTree(CommonTree node)
            : base(node)
        {
        }
        public ColumnItemAsteriskTree(IToken t)
            : base(t)
        {
        }
        public ColumnItemAsteriskTree(int type)
            : base(type)
        {
        }
        public ColumnItemAsteriskTree(int type, string text):
            base(type, text)
        {
        }
    }
}
