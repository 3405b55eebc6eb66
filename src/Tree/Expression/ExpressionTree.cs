/*
 * Represents an expression as a parse-tree node, carrying an integer expression kind alongside the
 * usual node type.
 */
namespace VALRELIO.Runtime.GSql.Tree.Expression
{
    public class ExpressionTree : GSqlCommonTree
    {
        /// <summary>
        /// Defaults to 1. Only the (type, exprType) constructor sets another value; the other
        /// constructors, including the one copying a CommonTree, leave it at 1 because the field is
        /// private to this class.
        /// </summary>
        private int expressionType = 1;

        public ExpressionTree()
            : base()
        {
        }

        public ExpressionTree(Antlr.Runtime.Tree.CommonTree node)
            : base(node)
        {
        }

        public ExpressionTree(Antlr.Runtime.IToken t)
            : base(t)
        {
        }

        public ExpressionTree(int type)
            : base(type)
        {
        }

        public ExpressionTree(int type, string text)
            : base(type, text)
        {
        }

        public ExpressionTree(int type, int exprType)
            : base(type)
        {
            expressionType = exprType;
        }

        public int ExpressionType
        {
            get
            {
                return expressionType;
            }
        }
    }
}
