using VALRELIO.Runtime.GSql.Tree;
using VALRELIO.Runtime.GSql.Dialect.GSql.Element;
using VALRELIO.Runtime.GSql.Dialect.GSql.Expression;
using VALRELIO.Runtime.GSql.Dialect.GSql.Statement;
using VALRELIO.Runtime.GSql.Dialect.MSSql.Clause;
using VALRELIO.Runtime.GSql.Dialect.MSSql.Element;
using VALRELIO.Runtime.GSql.Dialect.MSSql.Expression;
using VALRELIO.Runtime.GSql.Dialect.MSSql.Statement;

namespace VALRELIO.Runtime.GSql.Dialect.MSSql
{
    internal class MSSqlDialect : BaseDialect
    {
        protected internal static TransformFunction[] _msTokenWalkerMap;

        private static readonly char[] _likeExpressionEscapeChars = new char[] { '[', '^' };

        internal override TransformFunction[] TokenWalkerMap { get { return _msTokenWalkerMap; } }

        static MSSqlDialect()
        {
            _msTokenWalkerMap = new TransformFunction[BaseDialect._tokenWalkerMap.Length];

            for (int i = 0; i < _msTokenWalkerMap.Length; i++)
            {
                _msTokenWalkerMap[i] = BaseDialect._tokenWalkerMap[i];
            }

            _msTokenWalkerMap[GSqlLexer.DATA_TYPE] = MSDataTypeWalker.transformTree;
            _msTokenWalkerMap[GSqlLexer.DATE_LITERAL] = MSDateLiteralWalker.transformTree;
	        _msTokenWalkerMap[GSqlLexer.VALUE_ATOM] = MSValueAtomWalker.transformTree;
	        _msTokenWalkerMap[GSqlLexer.FUNCTION] = MSFunctionWalker.transformTree;

	        _msTokenWalkerMap[GSqlLexer.CREATE_TABLE_STMT] = MSCreateTableStmtWalker.transformTree;

	        _msTokenWalkerMap[GSqlLexer.ASSIGNMENT_UNIT] = MSAssignmentUnitWalker.transformTree;

	        _msTokenWalkerMap[GSqlLexer.CONDITIONAL_STATMENT] = MSConditionalStmtWalker.transformTree;
	        _msTokenWalkerMap[GSqlLexer.WHILE_STATMENT] = MSWhileStmtWalker.transformTree;

            _msTokenWalkerMap[GSqlLexer.SELECT_STATEMENT] = MSSelectStmtWalker.transformTree;
	        _msTokenWalkerMap[GSqlLexer.SELECT_CLAUSE] = MSSelectClauseWalker.transformTree;

	        _msTokenWalkerMap[GSqlLexer.RENAME_STATEMENT] = MSRenameStmtWalker.transformTree;

	        _msTokenWalkerMap[GSqlLexer.TABLE_ITEM] = MSTableItemWalker.transformTree;
        }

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
