/*
 * Wraps a date literal. The parser-facing constructor stores the literal token while the node type
 * goes to the base, so Literal stays null for nodes made by the other constructors.
 */
using Antlr.Runtime.Tree;
using Antlr.Runtime;

using VALRELIO.Runtime.GSql.Tree;
using VALRELIO.Runtime.GSql.Tree.Grammar;

namespace VALRELIO.Runtime.GSql.Tree.Expression
{
    //
    //  日期，实际是作为一个值看待。
    //
    public class DateLiteralTree : GSqlCommonTree
    {
        /// <summary>
        /// Keeps the whole token, so its text, type and source position stay available to later
        /// stages.
        /// </summary>
        private Antlr.Runtime.IToken literal;

        public DateLiteralTree()
        {
        }
        public DateLiteralTree(CommonTree node)
            : base(node)
        {
        }
        public DateLiteralTree(IToken t)
            : base(t)
        {
        }
        public DateLiteralTree(int type)
            : base(type)
        {
        }
        public DateLiteralTree(int type, string text):
            base(type, text)
        {
        }
        public DateLiteralTree(int type, IToken literal)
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
