/*
 * Predicts which token rule the GSql lexer should match next by running a table-driven DFA over
 * the upcoming characters. The constructor binds the recognizer and the shared DFA15_ tables to
 * the base DFA. The base prediction walks states by reading each character and looking up the next
 * state within that state's min and max range. It stops at an accepting state, which names the
 * chosen alternative, and resolves states flagged as special through the supplied transition
 * handler.
 */
using Antlr.Runtime;
using Antlr.Runtime.Debug;
using DFA = Antlr.Runtime.DFA;


namespace VALRELIO.Runtime.GSql {
/** @brief GSql Lexer */
public partial class GSqlLexer : Lexer {
    private partial class DFA15 : DFA {
        /// <summary>
        /// The recognizer supplies the backtracking state that the base prediction reads. The
        /// special-state handler goes straight to the base constructor and is consulted only for
        /// states that the special table marks.
        /// </summary>
        public DFA15(BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition)
            : base(specialStateTransition) {
            this.recognizer = recognizer;
            this.decisionNumber = CREATEINDEXSTMT;
            // Each table is assigned by reference, so every DFA15 instance reads the same arrays,
            // and they must stay unmodified for predictions to stay consistent.
            this.eot = DFA15_eot;
            this.eof = DFA15_eof;
            this.min = DFA15_min;
            this.max = DFA15_max;
            this.accept = DFA15_accept;
            this.special = DFA15_special;
            this.transition = DFA15_transition;
        }
        /// <summary>
        /// The base runtime uses this text when it reports an error for this decision, and the
        /// alternatives are numbered from 1 in the order listed.
        /// </summary>
        public override string Description {
            get { return "1:1: Tokens : ( K_NOLOCK | K_WITH | K_FOR | K_OVER | K_RENAME | K_TO | K_TRUE | K_FALSE | K_OFFSET | K_BREAK | K_LOOP | K_WHILE | K_IF | K_DECLARE | K_ADD | K_COLUMN | K_ALTER | K_CLUSTERED | K_NONCLUSTERED | K_PRIMARY | K_KEY | K_FOREIGN | K_REFERENCES | K_CHECK | K_NO | K_ACTION | K_CASCADE | K_CONSTRAINT | K_BOOLEAN | K_NCHAR | K_VARCHAR | K_NVARCHAR | K_VARBINARY | K_BLOB | K_CLOB | K_NCLOB | K_NUMBER | K_DATETIME | K_UNIQUE | K_CREATE | K_TRUNCATE | K_INDEX | K_VIEW | K_DROP | K_TABLE | K_UPDATE | K_SET | K_INSERT | K_INTO | K_VALUES | K_DEFAULT | K_DELETE | K_SELECT | K_ORDER | K_BY | K_UNION | K_ALL | K_ASC | K_DESC | K_DISTINCT | K_TOP | K_FROM | K_WHERE | K_GROUP | K_HAVING | K_AS | K_ON | K_INNER | K_OUTER | K_LEFT | K_RIGHT | K_FULL | K_JOIN | K_SOME | K_ANY | K_ESCAPE | K_LIKE | K_BETWEEN | K_IS | K_NULL | K_EXISTS | K_IN | K_NOT | K_AND | K_OR | K_NEW_GUID | K_EXISTS_OBJECT | K_ROW_NUMBER | K_POWER | K_EXISTSTABLE | K_CASE | K_WHEN | K_THEN | K_ELSE | K_END | K_ABS | K_ASCII | K_AVG | K_TO_DATE | K_TO_NUMBER | K_TO_CHAR | K_CEILING | K_CHAR | K_CHARINDEX | K_CONCAT | K_COS | K_COUNT | K_CURDATE | K_CURDAY | K_CURTIME | K_DAYNAME | K_DAYOFMONTH | K_DAYOFWEEK | K_DAYOFYEAR | K_DIFFDAY | K_DIFFHOUR | K_DIFFMINUTE | K_DIFFMONTH | K_DIFFSECOND | K_DIFFWEEK | K_DIFFYEAR | K_EXP | K_FLOOR | K_HOUR | K_IIF | K_INCDAY | K_INCHOUR | K_INCMINUTE | K_INCMONTH | K_INCSECOND | K_INCWEEK | K_INCYEAR | K_ISNULL | K_LEN | K_LOG | K_LOG10 | K_LOWER | K_LTRIM | K_MAX | K_MIN | K_MINUTE | K_MOD | K_MONTH | K_MONTHNAME | K_NOW | K_NULLIF | K_PI | K_QUARTER | K_REPLACE | K_ROUND | K_RTRIM | K_SECOND | K_SIGN | K_SIN | K_SQRT | K_SUBSTRING | K_SUM | K_TAN | K_TODAY | K_UPPER | K_WEEK | K_YEAR | K_NOT_EQ | K_EQUAL | K_GREAT | K_LESS | K_GEQ | K_LEQ | K_S_QUOTE | K_D_QUOTE | K_COMMA | K_LP | K_RP | K_PLUS | K_MINUS | K_ASTERISK | K_DIV | K_SEMI | K_DOT | K_UNDERLINE | TABLE_ASTERISK | TEMP_TABLE_COLUMN_ID | TEMP_TABLE_ID | ID_DOT_DOT_ID | ID_DOT_ID | OBJECT_REF | VARIABLE | PARAMETER | NUM_INT | NUM_DECIMAL | NUM_REAL | NUM_HEX | STRING_LITERAL | N_STRING_LITERAL | DATE_LITERAL | TIME_LITERAL | DATETIME_LITERAL | TIMEMILLI_LITERAL | LINE_COMMENT | BLOCK_COMMENT | WS );"; }
        }
        /// <summary>
        /// The base DFA calls this hook before it throws a NoViableAltException, so the empty body
        /// adds nothing and the exception still reaches the caller.
        /// </summary>
        public override void Error(NoViableAltException nvae) {
        }
    }
}
}
