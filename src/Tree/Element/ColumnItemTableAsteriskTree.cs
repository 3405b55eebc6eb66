/*
 * A node type with no state or members beyond GSqlCommonTree. It differs from
 * ColumnItemAsteriskTree only by its class, so code reading the tree separates the two with type
 * tests.
 */
using Antlr.Runtime.Tree;
using Antlr.Runtime;

using VALRELIO.Runtime.GSql.Tree;
using VALRELIO.Runtime.GSql.Tree.Element;

namespace VALRELIO.Runtime.GSql.Tree.Element
{
    public class ColumnItemTableAsteriskTree : GSqlCommonTree
    {

        public ColumnItemTableAsteriskTree()
        {
        }
        public ColumnItemTableAsteriskTree(CommonTree node)
            : base(node)
        {
        }
        public ColumnItemTableAsteriskTree(IToken t)
            : base(t)
        {
        }
        public ColumnItemTableAsteriskTree(int type)
            : base(type)
        {
        }
        public ColumnItemTableAsteriskTree(int type, string text):
            base(type, text)
        {
        }
    }
}
