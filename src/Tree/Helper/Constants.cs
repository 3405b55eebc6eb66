/*
 * Shared integer constants for the tree classes. FROM_TYPE_REF_LIST and FROM_TYPE_JOIN select
 * which FromClauseTree accessors answer, and FromClauseTree starts in FROM_TYPE_REF_LIST mode.
 */
namespace VALRELIO.Runtime.GSql.Tree.Helper
{
    public class Constants
    {
        public const int MAX_PARSE_ERRORS_ALLOWED = 5;

        public const int FROM_TYPE_REF_LIST = 1;
        public const int FROM_TYPE_JOIN = 2;

        public const int BOOLITEM_PREFIX_NONE = 1;
        public const int BOOLITEM_PREFIX_AND = 147;
        public const int BOOLITEM_PREFIX_OR = 148;

        public const int EXPRESSION_TYPE_NUMBER = 1;
        public const int EXPRESSION_TYPE_STRING = 2;
        public const int EXPRESSION_TYPE_DATE = 3;

        public const int SORT_DIR_NONE = 1;

        public Constants()
        {
        }
    }
}
