/*
 * Holds a boolean constant as its token. Only the (type, literal) constructor sets it; all other
 * constructors leave Literal null.
 */
using Antlr.Runtime.Tree;
using Antlr.Runtime;

using VALRELIO.Runtime.GSql.Tree;
using VALRELIO.Runtime.GSql.Tree.Grammar;

namespace VALRELIO.Runtime.GSql.Tree.Expression
{
    //
    //  布尔型常量
    //
    public class BoolLiteralTree : GSqlCommonTree
    {

        /// <summary>
        /// Stored as the raw token; turning its text into a bool value is left to the code that
        /// reads the tree.
        /// </summary>
        private Antlr.Runtime.IToken literal;

        public BoolLiteralTree()
        {
        }
        public BoolLiteralTree(CommonTree node)
            : base(node)
        {
        }
        public BoolLiteralTree(IToken t)
            : base(t)
        {
        }
        public BoolLiteralTree(int type)
            : base(type)
        {
        }
        public BoolLiteralTree(int type, string text):
            base(type, text)
        {
        }
        public BoolLiteralTree(int type, IToken literal)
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
