/*
 * Defines the T-SQL dialect by giving it its own walker table. That table is a copy of the base
 * token-to-walker map in which the entries for data types, date literals, value atoms, functions,
 * assignments, several statements, the SELECT clause, renames and table items are replaced by
 * T-SQL walkers. The dialect also supplies the @ parameter renaming functions and the extra
 * characters to escape in LIKE patterns.
 */
using VALRELIO.Runtime.GSql.Tree;
using VALRELIO.Runtime.GSql.Dialect.GSql.Element;
using VALRELIO.Runtime.GSql.Dialect.GSql.Expression;
using VALRELIO.Runtime.GSql.Dialect.GSql.Statement;
using VALRELIO.Runtime.GSql.Dialect.MSSql.Clause;
using VALRELIO.Runtime.GSql.Dialect.MSSql.Element;
using VALRELIO.Runtime.GSql.Dialect.MSSql.Expression;
using VALRELIO.Runtime.GSql.Dialect.MSSql.Statement;
using VALRELIO.Runtime.GSql.Tree.Grammar;

namespace VALRELIO.Runtime.GSql.Dialect.MSSql
{
    internal class MSSqlDialect : BaseDialect
    {
        /// <summary>
        /// The table is indexed by lexer token type, as the assignments in the static constructor
        /// show.
        /// </summary>
        protected internal static TransformFunction[] _msTokenWalkerMap;

        /// <summary>
        /// This array is returned by LikeExpressionAdditionalEscapeChars; in T-SQL LIKE patterns,
        /// '[' opens a character set and '^' negates it.
        /// </summary>
        private static readonly char[] _likeExpressionEscapeChars = new char[] { '[', '^' };

        internal override TransformFunction[] TokenWalkerMap { get { return _msTokenWalkerMap; } }

        static MSSqlDialect()
        {
            // The base map is copied element by element rather than shared, so the overrides below
            // change only this dialect's table and leave BaseDialect._tokenWalkerMap as it was.
            _msTokenWalkerMap = new TransformFunction[BaseDialect._tokenWalkerMap.Length];

            for (int i = 0; i < _msTokenWalkerMap.Length; i++)
            {
                _msTokenWalkerMap[i] = BaseDialect._tokenWalkerMap[i];
            }

            _msTokenWalkerMap[GSqlLexer.DATATYPE] = MSDataTypeWalker.transformTree;
            _msTokenWalkerMap[GSqlLexer.DATELITERAL] = MSDateLiteralWalker.transformTree;
	        _msTokenWalkerMap[GSqlLexer.VALUEATOM] = MSValueAtomWalker.transformTree;
	        _msTokenWalkerMap[GSqlLexer.FUNCTION] = MSFunctionWalker.transformTree;

	        _msTokenWalkerMap[GSqlLexer.CREATETABLESTMT] = MSCreateTableStmtWalker.transformTree;

	        _msTokenWalkerMap[GSqlLexer.ASSIGNUNIT] = MSAssignmentUnitWalker.transformTree;

	        _msTokenWalkerMap[GSqlLexer.CONDITIONALSTMT] = MSConditionalStmtWalker.transformTree;
	        _msTokenWalkerMap[GSqlLexer.WHILESTMT] = MSWhileStmtWalker.transformTree;

            _msTokenWalkerMap[GSqlLexer.SELECTSTMT] = MSSelectStmtWalker.transformTree;
	        _msTokenWalkerMap[GSqlLexer.K_SELECT] = MSSelectClauseWalker.transformTree;

	        _msTokenWalkerMap[GSqlLexer.RENAMESTMT] = MSRenameStmtWalker.transformTree;

	        _msTokenWalkerMap[GSqlLexer.TABLEITEM] = MSTableItemWalker.transformTree;
        }

        /// <summary>
        /// Both parameter-name hooks return MSValueAtomWalker methods with identical bodies, so
        /// ordinary parameters and command user parameters are renamed the same way.
        /// </summary>
        protected internal override TransformParamName GetTransformParamNameFunc()
        {
            return MSValueAtomWalker.TransformParamName;
        }

        protected internal override TransformCommandUserParamName GetTransformCommandUserParamNameFunc()
        {
            return MSValueAtomWalker.TransformCommandUserParamName;
        }

        public override char[] LikeExpressionAdditionalEscapeChars
        {
            get
            {
                return _likeExpressionEscapeChars;
            }
        }
    }
}
