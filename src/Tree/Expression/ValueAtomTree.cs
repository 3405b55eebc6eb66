/*
 * Wraps a single value token as a tree node. The (type, literal) constructor stores it; every
 * other constructor leaves Literal null.
 */
using Antlr.Runtime.Tree;
using Antlr.Runtime;

using VALRELIO.Runtime.GSql.Tree;
using VALRELIO.Runtime.GSql.Tree.Grammar;
using VALRELIO.Runtime.GSql.Tree.Element;

namespace VALRELIO.Runtime.GSql.Tree.Expression
{
    public class ValueAtomTree : GSqlCommonTree
    {
        /// <summary>
        /// Holds the token unchanged, so its type, text and position stay available to the code
        /// that reads the tree.
        /// </summary>
        private Antlr.Runtime.IToken literal;

        public ValueAtomTree()
        {
        }
        public ValueAtomTree(CommonTree node)
            : base(node)
        {
        }
        public ValueAtomTree(IToken t)
            : base(t)
        {
        }
        public ValueAtomTree(int type)
            : base(type)
        {
        }
        public ValueAtomTree(int type, string text):
            base(type, text)
        {
        }
        public ValueAtomTree(int type, IToken literal)
            : base(type)
        {
            this.literal = literal;
        }

        public IToken Literal
        {
            get { return this.literal; }
        }

    }
}
