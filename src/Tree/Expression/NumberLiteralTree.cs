/*
 * Wraps a number literal as a token. It is set only by the (type, literal) constructor, and is
 * null for nodes built any other way.
 */
using Antlr.Runtime.Tree;
using Antlr.Runtime;

using VALRELIO.Runtime.GSql.Tree;
using VALRELIO.Runtime.GSql.Tree.Grammar;

namespace VALRELIO.Runtime.GSql.Tree.Expression
{
    public class NumberLiteralTree : GSqlCommonTree
    {
        /// <summary>
        /// The number is not converted here; readers take the token's text and parse it themselves.
        /// </summary>
        private Antlr.Runtime.IToken literal;

        public NumberLiteralTree()
        {
        }
        public NumberLiteralTree(CommonTree node)
            : base(node)
        {
        }
        public NumberLiteralTree(IToken t)
            : base(t)
        {
        }
        public NumberLiteralTree(int type)
            : base(type)
        {
        }
        public NumberLiteralTree(int type, string text):
            base(type, text)
        {
        }
        public NumberLiteralTree(int type, IToken literal)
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
