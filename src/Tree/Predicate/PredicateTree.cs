/*
 * Tree node types for SQL predicates: plain relational comparisons, comparisons against a subquery
 * with an optional set quantifier, LIKE, BETWEEN and IN with a subquery. Each concrete class
 * exposes read-only operands that only its widest constructor fills, from the operator tokens and
 * child trees it is given. Every other constructor only forwards to the base node, so operands
 * stay null, the operator stays K_EQUAL and HasNot stays false. Child trees of an unexpected type
 * are not stored, so readers must null-check each operand.
 */
using System;
using Antlr.Runtime.Tree;
using Antlr.Runtime;
using VALRELIO.Runtime.GSql.Tree.Expression;
using VALRELIO.Runtime.GSql.Tree.Statement;
using VALRELIO.Runtime.GSql.Tree.Grammar;

namespace VALRELIO.Runtime.GSql.Tree.Predicate
{
    /// <summary>
    /// 谓词语法树基类
    /// </summary>
    public abstract class PredicateTree : GSqlCommonTree
    {
        /// <summary>
        /// The constructors here only forward to GSqlCommonTree; the abstract class cannot be
        /// instantiated itself, so nodes are always one of the concrete predicate kinds.
        /// </summary>
        public PredicateTree()
        {
        }

        public PredicateTree(CommonTree node)
            : base(node)
        {
        }

        public PredicateTree(IToken t)
            : base(t)
        {
        }

        public PredicateTree(int type)
            : base(type)
        {
        }

        public PredicateTree(int type, string text)
            : base(type, text)
        {
        }
       
    }

    /// <summary>
    /// 谓词语法树
    /// </summary>
    public class PredicateRelationalTree : PredicateTree
    {
        /// <summary>
        /// Stays null unless the typed constructor received an ExpressionTree for the left side.
        /// </summary>
        private ExpressionTree leftExpr;

        /// <summary>
        /// 左表达式
        /// </summary>
        public ExpressionTree LeftExpr
        {
            get { return leftExpr; }
        }

        /// <summary>
        /// Defaults to K_EQUAL, so a node built without an operator token reads as an equality
        /// comparison.
        /// </summary>
        private int relationalOperator = GSqlParser.K_EQUAL;

        /// <summary>
        /// Holds the operator token's Type, a GSqlParser token constant rather than its text, so
        /// callers compare it against GSqlParser constants.
        /// </summary>
        public int RelationalOperator
        {
            get { return relationalOperator; }
        }

        private ExpressionTree rightExpr;

        public ExpressionTree RightExpr
        {
            get { return rightExpr; }
        }

        public PredicateRelationalTree()
        {
        }

        public PredicateRelationalTree(CommonTree node)
            : base(node)
        {
        }

        public PredicateRelationalTree(IToken t)
            : base(t)
        {
        }

        public PredicateRelationalTree(int type)
            : base(type)
        {
        }

        public PredicateRelationalTree(int type, string text)
            : base(type, text)
        {
        }

        /// <summary>
        /// The operator token's Type replaces the K_EQUAL default, and each side is stored only if
        /// it is an ExpressionTree; for example a null rv leaves RightExpr null while LeftExpr is
        /// still set from lv.
        /// </summary>
        public PredicateRelationalTree(int type, IToken relational_op, ITree lv, ITree rv)
            : base(type)
        {
            if (relational_op != null)
            {
                relationalOperator = relational_op.Type;
            }
            if (lv != null && lv is ExpressionTree)
            {
                leftExpr = lv as ExpressionTree;
            }
            if (rv != null && rv is ExpressionTree)
            {
                rightExpr = rv as ExpressionTree;
            }
        }
    }

    /// <summary>
    /// 子查询操作语法树
    /// </summary>
    public class PredicateQueryRelationalTree : PredicateTree
    {
        /// <summary>
        /// Zero marks a comparison with no set quantifier; any other value is the Type of the token
        /// passed as all.
        /// </summary>
        public const int SET_OPERATOR_NONE = 0;
        private int setOperator = SET_OPERATOR_NONE;

        /// <summary>
        /// 表示一个集合运算符
        /// </summary>
        public int SetOperator
        {
            get { return setOperator; }
        }

        private ExpressionTree leftExpr;

        /// <summary>
        /// 左表达式
        /// </summary>
        public ExpressionTree LeftExpr
        {
            get { return leftExpr; }
        }

        /// <summary>
        /// Same K_EQUAL default as the plain relational node when no operator token is supplied.
        /// </summary>
        private int relationalOperator = GSqlParser.K_EQUAL;

        public int RelationalOperator
        {
            get { return relationalOperator; }
        }

        private SelectStmtTree subQuery;

        public SelectStmtTree SubQuery
        {
            get { return subQuery; }
        }

        public PredicateQueryRelationalTree()
        {
        }

        public PredicateQueryRelationalTree(CommonTree node)
            : base(node)
        {
        }

        public PredicateQueryRelationalTree(IToken t)
            : base(t)
        {
        }

        public PredicateQueryRelationalTree(int type)
            : base(type)
        {
        }

        public PredicateQueryRelationalTree(int type, string text)
            : base(type, text)
        {
        }

        /// <summary>
        /// Like the relational constructor plus the quantifier: a non-null all token stores its
        /// Type in SetOperator, and subQuery is kept only when it is a SelectStmtTree, so any other
        /// tree leaves SubQuery null.
        /// </summary>
        public PredicateQueryRelationalTree(int type, IToken relational_op, IToken all, ITree lv, ITree subQuery)
            : base(type)
        {
            if (relational_op != null)
            {
                relationalOperator = relational_op.Type;
            }
            if (all != null)
            {
                setOperator = all.Type;
            }
            if (lv != null && lv is ExpressionTree)
            {
                leftExpr = lv as ExpressionTree;
            }
            if (subQuery != null && subQuery is SelectStmtTree)
            {
                // The this prefix is required because the parameter subQuery hides the field of
                // the same name.
                this.subQuery = subQuery as SelectStmtTree;
            }
        }
    }

    /// <summary>
    /// like谓词语法树
    /// </summary>
    public class PredicateLikeTree : PredicateTree
    {
        /// <summary>
        /// 有无not字段
        /// </summary>
        private bool hasNot = false;

        public bool HasNot
        {
            get { return hasNot; }
        }

        /// <summary>
        /// Null means the predicate was built without an escape token.
        /// </summary>
        private string escapeChar = null;

        public string EscapeChar
        {
            get { return escapeChar; }
        }

        /// <summary>
        /// Holds the pattern side of LIKE, kept apart from the tested expression in LeftExpr.
        /// </summary>
        private ExpressionTree patternTree;

        public ExpressionTree PatternTree
        {
            get { return patternTree; }
        }

        private ExpressionTree leftExpr;

        public ExpressionTree LeftExpr
        {
            get { return leftExpr; }
        }

        public PredicateLikeTree()
        {
        }

        public PredicateLikeTree(CommonTree node)
            : base(node)
        {
        }

        public PredicateLikeTree(IToken t)
            : base(t)
        {
        }

        public PredicateLikeTree(int type)
            : base(type)
        {
        }

        public PredicateLikeTree(int type, string text)
            : base(type, text)
        {
        }

        /// <summary>
        /// Only the presence of k_not matters, its text is ignored. pattern and lv are cast with
        /// as, so a tree that is not an ExpressionTree yields a null PatternTree or LeftExpr;
        /// escchar contributes its token Text unchanged.
        /// </summary>
        public PredicateLikeTree(int type, IToken k_not, ITree pattern, IToken escchar, ITree lv)
            : base(type)
        {
            if (k_not != null)
            {
                hasNot = true;
            }
            if (pattern != null)
            {
                patternTree = pattern as ExpressionTree;
            }
            if (escchar != null)
            {
                escapeChar = escchar.Text;
            }
            if (lv != null)
            {
                leftExpr = lv as ExpressionTree;
            }
        }
    }

    /// <summary>
    /// between谓词语法树
    /// </summary>
    public class PredicateBetweenTree : PredicateTree
    {
        /// <summary>
        /// 有无not字段
        /// </summary>
        private bool hasNot = false;

        public bool HasNot
        {
            get { return hasNot; }
        }

        private ExpressionTree leftExpr;

        public ExpressionTree LeftExpr
        {
            get { return leftExpr; }
        }

        /// <summary>
        /// Lower bound of the range; with EndExpr it forms the start and end operands of the
        /// BETWEEN test.
        /// </summary>
        private ExpressionTree startExpr;

        public ExpressionTree StartExpr
        {
            get { return startExpr; }
        }

        private ExpressionTree endExpr;

        public ExpressionTree EndExpr
        {
            get { return endExpr; }
        }

        public PredicateBetweenTree()
        {
        }

        public PredicateBetweenTree(CommonTree node)
            : base(node)
        {
        }

        public PredicateBetweenTree(IToken t)
            : base(t)
        {
        }

        public PredicateBetweenTree(int type)
            : base(type)
        {
        }

        public PredicateBetweenTree(int type, string text)
            : base(type, text)
        {
        }

        /// <summary>
        /// k_not sets HasNot on presence alone; lv, sv and ev fill LeftExpr, StartExpr and EndExpr
        /// in that order, each only when the tree is an ExpressionTree, otherwise the field stays
        /// null.
        /// </summary>
        public PredicateBetweenTree(int type, IToken k_not, ITree lv, ITree sv, ITree ev)
            : base(type)
        {
            if (k_not != null)
            {
                hasNot = true;
            }
            if (lv != null && lv is ExpressionTree)
            {
                leftExpr = lv as ExpressionTree;
            }
            if (sv != null && sv is ExpressionTree)
            {
                startExpr = sv as ExpressionTree;
            }
            if (ev != null && ev is ExpressionTree)
            {
                endExpr = ev as ExpressionTree;
            }
        }
    }

    /// <summary>
    /// in谓词（子查询）语法树
    /// </summary>
    public class PredicateInSubqueryTree : PredicateTree
    {
        /// <summary>
        /// 有无not字段
        /// </summary>
        private bool hasNot = false;

        public bool HasNot
        {
            get { return hasNot; }
        }

        private ExpressionTree leftExpr;

        public ExpressionTree LeftExpr
        {
            get { return leftExpr; }
        }

        /// <summary>
        /// Null unless the typed constructor received a SelectStmtTree.
        /// </summary>
        private SelectStmtTree subQuery;

        public SelectStmtTree SubQuery
        {
            get { return subQuery; }
        }


        public PredicateInSubqueryTree()
        {
        }

        public PredicateInSubqueryTree(CommonTree node)
            : base(node)
        {
        }

        public PredicateInSubqueryTree(IToken t)
            : base(t)
        {
        }

        public PredicateInSubqueryTree(int type)
            : base(type)
        {
        }

        /// <summary>
        /// This class has no type-and-text constructor, unlike the other predicate nodes. The
        /// presence of k_not sets HasNot; lv and subQuery are stored only when they are an
        /// ExpressionTree and a SelectStmtTree respectively.
        /// </summary>
        public PredicateInSubqueryTree(int type, IToken k_not, ITree lv, ITree subQuery)
            : base(type)
        {
            if (k_not != null)
            {
                hasNot = true;
            }
            if (lv != null && lv is ExpressionTree)
            {
                leftExpr = lv as ExpressionTree;
            }
            if (subQuery != null && subQuery is SelectStmtTree)
            {
                this.subQuery = subQuery as SelectStmtTree;
            }
        }
    }
}
