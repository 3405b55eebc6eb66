/*
 * Wraps a string literal. Only the (type, literal) constructor stores the token; the other
 * constructors pass straight to the base and leave Literal null.
 */
using Antlr.Runtime.Tree;
using Antlr.Runtime;

using VALRELIO.Runtime.GSql.Tree;
using VALRELIO.Runtime.GSql.Tree.Grammar;

namespace VALRELIO.Runtime.GSql.Tree.Expression
{
    public class StringLiteralTree : GSqlCommonTree
    {

        /// <summary>
        /// Keeps the token rather than its text, so the raw text as lexed, its type and its
        /// position remain reachable.
        /// </summary>
        private Antlr.Runtime.IToken literal;

        public StringLiteralTree()
        {
        }
        public StringLiteralTree(CommonTree node)
            : base(node)
        {
        }
        public StringLiteralTree(IToken t)
            : base(t)
        {
        }
        public StringLiteralTree(int type)
            : base(type)
        {
        }
        public StringLiteralTree(int type, string text):
            base(type, text)
        {
        }
        public StringLiteralTree(int type, IToken literal)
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
