/*
 * Fills the parser's follow sets: one ANTLR 3 BitSet per grammar element, listing the token types
 * that may legally come straight after that element in its rule. In ANTLR 3 parsers a token's set
 * is handed to Match and a rule call's set is pushed on the follow stack. The runtime reads them
 * only after a token fails to match, to decide whether one token is missing or extra and which
 * tokens to skip to; they never pick between alternatives. Each ulong word covers 64 token types,
 * bit b of word i standing for type 64·i + b, so a five-word set reaches type 256 or above. Bit 1
 * of word 0, the value 2, is ANTLR's end-of-rule marker: the rule may end there and the caller's
 * set then applies.
 */
namespace VALRELIO.Runtime.GSql.Tree.Grammar
{
using Antlr.Runtime;


using VALRELIO.Runtime.GSql.Tree.Grammar;

public partial class GSqlParser : Parser
{
    private static partial class Follow
    {
        /// <summary>
        /// The runtime calls this static constructor once, before the first read of any Follow
        /// field, so every set exists by the time the first rule is entered. No assignment reads
        /// another field, so the statements could be reordered freely; what matters is that each
        /// element name gets its own set. Identical contents are still built as separate BitSet
        /// objects, one per element. An exception thrown here would leave Follow unusable for the
        /// rest of the process, because a failed type initializer is not run again.
        /// </summary>
        static Follow()
        {
            // A value of 2UL sets only bit 1 of word 0 (2 is binary 10), the end-of-rule marker,
            // and no real token type. It means nothing fixed follows inside this rule, so on an
            // error the runtime combines it with the sets of the calling rules still on the follow
            // stack. Every field below that holds just 2UL works the same way.
            _gsqlBatch_in_beginParse395 = new BitSet(new ulong[] { 2UL });
            // 576460752303423490 is 2^59 (576460752303423488) plus 2, so after the optional
            // declarations either the rule ends or type 59 comes. The same value follows each
            // statement of the batch and the trailing separator, which lets a batch stop after any
            // of them.
            _declareStatement_in_gsqlBatch413 = new BitSet(new ulong[] { 576460752303423490UL });
            _statement_in_gsqlBatch417 = new BitSet(new ulong[] { 576460752303423490UL });
            // Unlike the other gsqlBatch separator, this set has no end-of-rule bit: word 0 is
            // 2^60 + 2^59 with bit 1 clear, and words 1 and 2 add the same types as the
            // block-start sets below. So at this point recovery expects more input rather than the
            // end of the batch.
            _K_SEMI_in_gsqlBatch421 = new BitSet(new ulong[] { 1729382256910270464UL, 1351079888216457804UL, 2UL });
            _statement_in_gsqlBatch424 = new BitSet(new ulong[] { 576460752303423490UL });
            _K_SEMI_in_gsqlBatch428 = new BitSet(new ulong[] { 576460752303423490UL });
            // Inside statementBlock the set after a statement is 2^59 alone, with no end-of-rule
            // bit, while the matching gsqlBatch fields add bit 1. A block statement must therefore
            // be followed by a type-59 token, whereas the last statement of a batch may end
            // without one.
            _statement_in_statementBlock459 = new BitSet(new ulong[] { 576460752303423488UL });
            // After a block separator the rule may end (bit 1) or go on with type 59, type 60 or
            // the types of words 1 and 2. Taking 2 and 2^59 out of word 0 leaves the 2^60 used
            // after K_LOOP, K_THEN and K_ELSE; those sets also lack the end-of-rule bit, so a
            // block is not expected to start with a separator or to be empty.
            _K_SEMI_in_statementBlock461 = new BitSet(new ulong[] { 1729382256910270466UL, 1351079888216457804UL, 2UL });
            // Each of the seventeen statement alternatives ends the rule at once, so recovery
            // inside statement relies wholly on the set its caller pushed: gsqlBatch's or
            // statementBlock's.
            _selectStatement_in_statement489 = new BitSet(new ulong[] { 2UL });
            _deleteStatement_in_statement496 = new BitSet(new ulong[] { 2UL });
            _insertStatement_in_statement502 = new BitSet(new ulong[] { 2UL });
            _updateStatement_in_statement508 = new BitSet(new ulong[] { 2UL });
            _dropTableStatement_in_statement514 = new BitSet(new ulong[] { 2UL });
            _dropViewStatement_in_statement520 = new BitSet(new ulong[] { 2UL });
            _dropIndexStatement_in_statement526 = new BitSet(new ulong[] { 2UL });
            _truncateStatement_in_statement532 = new BitSet(new ulong[] { 2UL });
            _createTableStatement_in_statement538 = new BitSet(new ulong[] { 2UL });
            _createViewStatement_in_statement544 = new BitSet(new ulong[] { 2UL });
            _createIndexStatement_in_statement550 = new BitSet(new ulong[] { 2UL });
            _alterTableStatement_in_statement556 = new BitSet(new ulong[] { 2UL });
            _assignmentStatement_in_statement562 = new BitSet(new ulong[] { 2UL });
            _conditionalStatement_in_statement568 = new BitSet(new ulong[] { 2UL });
            _whileStatement_in_statement574 = new BitSet(new ulong[] { 2UL });
            _breakStatement_in_statement580 = new BitSet(new ulong[] { 2UL });
            _renameStatement_in_statement586 = new BitSet(new ulong[] { 2UL });
            // The word-0 value 11529215046068469760 is 2^63 + 2^61, types 63 and 61. These are the
            // single types after K_ALTER in alterPart and in alterTableStatement, and here they
            // separate the _K_TABLE_in_renameStatement603 branch from the
            // _K_COLUMN_in_renameStatement637 branch.
            _K_RENAME_in_renameStatement598 = new BitSet(new ulong[] { 11529215046068469760UL });
            // Every set listed just before a tableID element is this one: word 1 is 2^33 + 1
            // (types 97 and 64) and word 4 value 1 is type 256, which is why the array needs five
            // words. Since tableID is a single set match (_set_in_tableID0), these three are the
            // types it can match; K_VIEW in createViewStatement and both K_REFERENCES fields use
            // only the two types of word 1.
            _K_TABLE_in_renameStatement603 = new BitSet(new ulong[] { 0UL, 8589934593UL, 0UL, 0UL, 1UL });
            // Word 0 value 2^62 is type 62, the one token expected between the old and new name;
            // _K_TO_in_renameStatement643 reuses it in the column branch.
            _tableID_in_renameStatement607 = new BitSet(new ulong[] { 4611686018427387904UL });
            _K_TO_in_renameStatement609 = new BitSet(new ulong[] { 0UL, 8589934593UL, 0UL, 0UL, 1UL });
            _tableID_in_renameStatement613 = new BitSet(new ulong[] { 2UL });
            // {0, 1} is type 64 alone (word 1, bit 0). The same set precedes every lone OBJECT_REF
            // element in this list, so each such position accepts exactly one token type.
            _K_COLUMN_in_renameStatement637 = new BitSet(new ulong[] { 0UL, 1UL });
            _OBJECT_REF_in_renameStatement641 = new BitSet(new ulong[] { 4611686018427387904UL });
            _K_TO_in_renameStatement643 = new BitSet(new ulong[] { 0UL, 1UL });
            // Word 1 value 2 is type 65, the only token allowed between the renamed column and its
            // table. The index name in createIndexStatement and dropIndexStatement and the table
            // item of joinClause are followed by the same single type.
            _OBJECT_REF_in_renameStatement647 = new BitSet(new ulong[] { 0UL, 2UL });
            _K_ON_in_renameStatement649 = new BitSet(new ulong[] { 0UL, 8589934593UL, 0UL, 0UL, 1UL });
            _tableID_in_renameStatement653 = new BitSet(new ulong[] { 2UL });
            _K_BREAK_in_breakStatement680 = new BitSet(new ulong[] { 2UL });
            // This is the search-condition start set, and the identical value precedes every
            // searchCondition element below (IF, WHILE, WHERE, HAVING, join ON, CHECK, WHEN, IIF,
            // the AND/OR loop and NOT). It exceeds the expression start set after K_EQUAL by
            // 131072 (2^17, type 81) in word 1 and 536870912 (2^29, type 157) in word 2. Type 81
            // is also in the set after dataType in alterPart, where K_NOT may come next, so a
            // condition can open with two types an expression cannot.
            _K_WHILE_in_whileStatement702 = new BitSet(new ulong[] { 0UL, 1657866161153UL, 18446744068911268608UL, 36028797018963823UL });
            // Word 1 value 16 is type 68 only, the token that closes the loop condition; the IF
            // and WHEN conditions use {0, 128}, type 71, instead.
            _searchCondition_in_whileStatement704 = new BitSet(new ulong[] { 0UL, 16UL });
            // Block-start set, shared with K_THEN and K_ELSE below. It has no end-of-rule bit and
            // lacks type 59, and word 2 value 2 (type 129) lets a select stand as the first
            // statement.
            _K_LOOP_in_whileStatement706 = new BitSet(new ulong[] { 1152921504606846976UL, 1351079888216457804UL, 2UL });
            // After the loop body only type 69 (word 1 value 32) is allowed. The same single type
            // closes IF blocks and CASE expressions.
            _statementBlock_in_whileStatement708 = new BitSet(new ulong[] { 0UL, 32UL });
            _K_END_in_whileStatement710 = new BitSet(new ulong[] { 2UL });
            _K_IF_in_conditionalStatement736 = new BitSet(new ulong[] { 0UL, 1657866161153UL, 18446744068911268608UL, 36028797018963823UL });
            _searchCondition_in_conditionalStatement738 = new BitSet(new ulong[] { 0UL, 128UL });
            _K_THEN_in_conditionalStatement740 = new BitSet(new ulong[] { 1152921504606846976UL, 1351079888216457804UL, 2UL });
            // After the THEN block the set is 288 = 256 + 32, types 72 and 69, so either an ELSE
            // block or the closing token is accepted. After the ELSE block only type 69 remains,
            // so at most one ELSE is read.
            _statementBlock_in_conditionalStatement744 = new BitSet(new ulong[] { 0UL, 288UL });
            _K_ELSE_in_conditionalStatement747 = new BitSet(new ulong[] { 1152921504606846976UL, 1351079888216457804UL, 2UL });
            _statementBlock_in_conditionalStatement751 = new BitSet(new ulong[] { 0UL, 32UL });
            _K_END_in_conditionalStatement755 = new BitSet(new ulong[] { 2UL });
            // K_SET here may be followed by type 74 or 75 (3072 = 2048 + 1024), the two forms that
            // assignUnit starts with, VARIABLE or PARAMETER.
            _K_SET_in_assignmentStatement787 = new BitSet(new ulong[] { 0UL, 3072UL });
            _assignUnit_in_assignmentStatement789 = new BitSet(new ulong[] { 2UL });
            // Both assignUnit forms expect the single type 76 (4096 = 2^12 in word 1) next. Type
            // 76 is also one of the types that may follow a predicate's left expression, so
            // assignment and equality use the same token kind.
            _VARIABLE_in_assignUnit818 = new BitSet(new ulong[] { 0UL, 4096UL });
            _PARAMETER_in_assignUnit824 = new BitSet(new ulong[] { 0UL, 4096UL });
            // This is the expression start set, shared by every element that precedes an expr.
            // Word 1 alone, 1657866030081 = 2^40 + 2^39 + 2^33 + 2^23 + 2^18 + 2^11 + 2^10 + 1,
            // holds types 104, 103, 97, 87, 82, 75, 74 and 64. Type 82 is the one that follows
            // every K_NOT placed before a K_NULL field, so a K_NULL alternative next to an expr
            // overlaps it.
            _K_EQUAL_in_assignUnit828 = new BitSet(new ulong[] { 0UL, 1657866030081UL, 18446744068374397696UL, 36028797018963823UL });
            _expr_in_assignUnit832 = new BitSet(new ulong[] { 2UL });
            // K_DECLARE is followed only by type 74 (1024), while assignmentStatement's K_SET also
            // allows 75. A declaration therefore takes only the form matched by
            // VARIABLE_in_variableDeclare.
            _K_DECLARE_in_declareStatement859 = new BitSet(new ulong[] { 0UL, 1024UL });
            // After each declared variable the rule may end or take type 78 (16384 = 2^14 in word
            // 1), the type every set listed before a K_COMMA field contains. The set after
            // _K_COMMA_in_declareStatement865 is the same 1024 as after K_DECLARE, so the list can
            // repeat without a bound.
            _variableDeclare_in_declareStatement861 = new BitSet(new ulong[] { 2UL, 16384UL });
            _K_COMMA_in_declareStatement865 = new BitSet(new ulong[] { 0UL, 1024UL });
            _variableDeclare_in_declareStatement867 = new BitSet(new ulong[] { 2UL, 16384UL });
            // This is the dataType start set: word 1, 1124525517340672, has twelve bits, types 79,
            // 102, 103 and 105 to 113. It precedes every dataType element. The eleven types from
            // 102 up equal in number the eleven keyword alternatives of dataType, and type 79 is
            // the one that also precedes _K_AS_in_createViewStatement2169, the kind matched by the
            // optional K_AS here.
            _VARIABLE_in_variableDeclare895 = new BitSet(new ulong[] { 0UL, 1124525517340672UL });
            _K_AS_in_variableDeclare898 = new BitSet(new ulong[] { 0UL, 1124525517340672UL });
            _dataType_in_variableDeclare901 = new BitSet(new ulong[] { 2UL });
            // Here K_ALTER expects type 61 (2^61 in word 0) next, while K_ALTER in alterPart
            // expects type 63. The same keyword thus opens both the statement and its column part,
            // told apart by the token after it.
            _K_ALTER_in_alterTableStatement914 = new BitSet(new ulong[] { 2305843009213693952UL });
            _K_TABLE_in_alterTableStatement916 = new BitSet(new ulong[] { 0UL, 8589934593UL, 0UL, 0UL, 1UL });
            // After the altered table comes one of three types, 1638400 = 2^20 + 2^19 + 2^16
            // (types 84, 83 and 80), one for each of the alterPart, addPart and dropPart
            // alternatives. Each alternative then ends the statement, so a single ALTER changes
            // one kind of thing.
            _tableID_in_alterTableStatement921 = new BitSet(new ulong[] { 0UL, 1638400UL });
            _alterPart_in_alterTableStatement926 = new BitSet(new ulong[] { 2UL });
            _addPart_in_alterTableStatement930 = new BitSet(new ulong[] { 2UL });
            _dropPart_in_alterTableStatement934 = new BitSet(new ulong[] { 2UL });
            _K_ALTER_in_alterPart968 = new BitSet(new ulong[] { 9223372036854775808UL });
            _K_COLUMN_in_alterPart970 = new BitSet(new ulong[] { 0UL, 1UL });
            _OBJECT_REF_in_alterPart974 = new BitSet(new ulong[] { 0UL, 1124525517340672UL });
            // A column's new type may end the part or be followed by types 81 or 82 (393216 = 2^18
            // + 2^17). After K_NOT only 262144 (type 82) is left, so K_NOT can only precede the
            // token that may also appear on its own.
            _dataType_in_alterPart976 = new BitSet(new ulong[] { 2UL, 393216UL });
            _K_NOT_in_alterPart981 = new BitSet(new ulong[] { 0UL, 262144UL });
            _K_NULL_in_alterPart986 = new BitSet(new ulong[] { 2UL });
            // After K_ADD the set is 19664994305: the four constraint-kind bits of the
            // tableConstraint set (19662897152) plus 2097153, types 85 and 64. So an added item
            // starts either as a column definition (type 64) or as a constraint. The same value
            // follows _K_LP_in_createTableStatement1185 and each comma in both lists.
            _K_ADD_in_addPart1013 = new BitSet(new ulong[] { 0UL, 19664994305UL });
            // After each added item the rule may end or take type 78 for another. The list has no
            // closing bracket, unlike createTableStatement, whose items are followed by 16793600
            // (types 88 and 78).
            _columnDefination_in_addPart1016 = new BitSet(new ulong[] { 2UL, 16384UL });
            _tableConstraint_in_addPart1018 = new BitSet(new ulong[] { 2UL, 16384UL });
            _K_COMMA_in_addPart1022 = new BitSet(new ulong[] { 0UL, 19664994305UL });
            _columnDefination_in_addPart1025 = new BitSet(new ulong[] { 2UL, 16384UL });
            _tableConstraint_in_addPart1027 = new BitSet(new ulong[] { 2UL, 16384UL });
            // After K_DROP the set has word 0 2^63 (type 63) and word 1 2097153 (types 85 and 64).
            // Type 63 is the one after K_ALTER in alterPart and 64 the one after K_COLUMN in
            // dropColumn, so dropColumn may start with or without K_COLUMN, while 85 leads to
            // dropConstraint.
            _K_DROP_in_dropPart1058 = new BitSet(new ulong[] { 9223372036854775808UL, 2097153UL });
            _dropConstraint_in_dropPart1064 = new BitSet(new ulong[] { 2UL });
            // dropConstraint ends the statement at once ({2}), so only dropped columns form a
            // comma list, each followed by end of rule or type 78.
            _dropColumn_in_dropPart1086 = new BitSet(new ulong[] { 2UL, 16384UL });
            _K_COMMA_in_dropPart1089 = new BitSet(new ulong[] { 9223372036854775808UL, 2097153UL });
            _dropColumn_in_dropPart1091 = new BitSet(new ulong[] { 2UL, 16384UL });
            _K_CONSTRAINT_in_dropConstraint1123 = new BitSet(new ulong[] { 0UL, 1UL });
            _OBJECT_REF_in_dropConstraint1128 = new BitSet(new ulong[] { 2UL });
            _K_COLUMN_in_dropColumn1148 = new BitSet(new ulong[] { 0UL, 1UL });
            _OBJECT_REF_in_dropColumn1152 = new BitSet(new ulong[] { 2UL });
            // K_CREATE here expects the same type 61 as K_ALTER in alterTableStatement. K_CREATE
            // in createIndexStatement and createViewStatement has other sets, so the second token
            // decides which create rule applies.
            _K_CREATE_in_createTableStatement1172 = new BitSet(new ulong[] { 2305843009213693952UL });
            _K_TABLE_in_createTableStatement1174 = new BitSet(new ulong[] { 0UL, 8589934593UL, 0UL, 0UL, 1UL });
            // After the table name come type 87 (8421376 = 8388608 + 32768) or type 79. Type 87 is
            // the one before every parenthesised list and 79 the one before
            // _K_AS_in_createTableStatement1234, so a table is built either from definitions or
            // from a select.
            _tableID_in_createTableStatement1179 = new BitSet(new ulong[] { 0UL, 8421376UL });
            _K_LP_in_createTableStatement1185 = new BitSet(new ulong[] { 0UL, 19664994305UL });
            // Inside the definition list each item is followed by 16793600 = 16777216 + 16384,
            // types 88 and 78: the closing token or a separator. Type 88 alone (2^24) is the set
            // listed before every K_RP field.
            _columnDefination_in_createTableStatement1188 = new BitSet(new ulong[] { 0UL, 16793600UL });
            _tableConstraint_in_createTableStatement1190 = new BitSet(new ulong[] { 0UL, 16793600UL });
            _K_COMMA_in_createTableStatement1194 = new BitSet(new ulong[] { 0UL, 19664994305UL });
            _columnDefination_in_createTableStatement1197 = new BitSet(new ulong[] { 0UL, 16793600UL });
            _tableConstraint_in_createTableStatement1199 = new BitSet(new ulong[] { 0UL, 16793600UL });
            _K_RP_in_createTableStatement1204 = new BitSet(new ulong[] { 2UL });
            // {0, 0, 2} is type 129 (word 2, bit 1). It is the whole set before every
            // selectStatement element, so 129 is the only type a select can start with.
            _K_AS_in_createTableStatement1234 = new BitSet(new ulong[] { 0UL, 0UL, 2UL });
            _selectStatement_in_createTableStatement1236 = new BitSet(new ulong[] { 2UL });
            // A column definition starts with type 64, as the K_ADD set shows, and its name is
            // followed by the dataType start set; the type is required.
            _OBJECT_REF_in_columnDefination1269 = new BitSet(new ulong[] { 0UL, 1124525517340672UL });
            // Each optional clause narrows the set. After dataType word 1 is 23993909248. After
            // NOT NULL (_K_NULL_in_columnDefination1281) it drops by 393216 (types 81 and 82) to
            // 23993516032. After the default value it drops by 33554432 (type 89) to 23959961600.
            // So nullability and default can each appear once, in that order, before the
            // constraint loop, whose items are followed by that last set again.
            _dataType_in_columnDefination1271 = new BitSet(new ulong[] { 2UL, 23993909248UL });
            _K_NOT_in_columnDefination1276 = new BitSet(new ulong[] { 0UL, 262144UL });
            _K_NULL_in_columnDefination1281 = new BitSet(new ulong[] { 2UL, 23993516032UL });
            // K_DEFAULT is followed by the expression start set, which already holds type 82 of
            // the K_NULL alternative beside it. Because of that overlap, this K_NULL is repeated
            // as _K_NULL_in_synpred44_GSql1293 for a syntactic predicate.
            _K_DEFAULT_in_columnDefination1288 = new BitSet(new ulong[] { 0UL, 1657866030081UL, 18446744068374397696UL, 36028797018963823UL });
            _K_NULL_in_columnDefination1293 = new BitSet(new ulong[] { 2UL, 23959961600UL });
            _expr_in_columnDefination1295 = new BitSet(new ulong[] { 2UL, 23959961600UL });
            _columnConstraint_in_columnDefination1300 = new BitSet(new ulong[] { 2UL, 23959961600UL });
            _K_CONSTRAINT_in_columnConstraint1336 = new BitSet(new ulong[] { 0UL, 1UL });
            // After a constraint name, a column constraint allows one more type than a table
            // constraint: 23957864448 − 19662897152 = 4294967296 = 2^32, type 96. Type 96 is also
            // the single type after _K_KEY_in_columnConstraint1418, so a named column constraint
            // may go straight to its reference clause.
            _OBJECT_REF_in_columnConstraint1340 = new BitSet(new ulong[] { 0UL, 23957864448UL });
            _K_PRIMARY_in_columnConstraint1360 = new BitSet(new ulong[] { 0UL, 134217728UL });
            // After K_KEY or K_UNIQUE the constraint may end or take type 93 or 94 (1610612736 =
            // 2^30 + 2^29), the pair matched by the K_CLUSTERED and K_NONCLUSTERED fields, each of
            // which then ends the rule.
            _K_KEY_in_columnConstraint1362 = new BitSet(new ulong[] { 2UL, 1610612736UL });
            _K_UNIQUE_in_columnConstraint1367 = new BitSet(new ulong[] { 2UL, 1610612736UL });
            _K_CLUSTERED_in_columnConstraint1373 = new BitSet(new ulong[] { 2UL });
            _K_NONCLUSTERED_in_columnConstraint1377 = new BitSet(new ulong[] { 2UL });
            _K_FOREIGN_in_columnConstraint1416 = new BitSet(new ulong[] { 0UL, 134217728UL });
            _K_KEY_in_columnConstraint1418 = new BitSet(new ulong[] { 0UL, 4294967296UL });
            _K_REFERENCES_in_columnConstraint1424 = new BitSet(new ulong[] { 0UL, 8589934593UL });
            // The referenced table is followed by end of rule or type 87, so the parenthesised
            // referenced column is optional, and it holds exactly one OBJECT_REF before type 88.
            _OBJECT_REF_in_columnConstraint1429 = new BitSet(new ulong[] { 2UL, 8388608UL });
            _ID_DOT_ID_in_columnConstraint1435 = new BitSet(new ulong[] { 2UL, 8388608UL });
            _K_LP_in_columnConstraint1439 = new BitSet(new ulong[] { 0UL, 1UL });
            _OBJECT_REF_in_columnConstraint1443 = new BitSet(new ulong[] { 0UL, 16777216UL });
            _K_RP_in_columnConstraint1445 = new BitSet(new ulong[] { 2UL });
            // K_CHECK needs type 87 and the condition inside must be closed by 88. The CHECK
            // branch of tableConstraint, from _K_CHECK_in_tableConstraint1698, has identical sets.
            _K_CHECK_in_columnConstraint1478 = new BitSet(new ulong[] { 0UL, 8388608UL });
            _K_LP_in_columnConstraint1480 = new BitSet(new ulong[] { 0UL, 1657866161153UL, 18446744068911268608UL, 36028797018963823UL });
            _searchCondition_in_columnConstraint1482 = new BitSet(new ulong[] { 0UL, 16777216UL });
            _K_RP_in_columnConstraint1484 = new BitSet(new ulong[] { 2UL });
            // K_NO needs type 100 (2^36) next, and K_SET in this rule needs type 82, the same
            // single type that follows every K_NOT placed before a K_NULL field.
            _K_NO_in_referenceOption1517 = new BitSet(new ulong[] { 0UL, 68719476736UL });
            _K_ACTION_in_referenceOption1520 = new BitSet(new ulong[] { 2UL });
            _K_CASCADE_in_referenceOption1527 = new BitSet(new ulong[] { 2UL });
            _K_SET_in_referenceOption1534 = new BitSet(new ulong[] { 0UL, 262144UL });
            _K_NULL_in_referenceOption1537 = new BitSet(new ulong[] { 2UL });
            _K_CONSTRAINT_in_tableConstraint1554 = new BitSet(new ulong[] { 0UL, 1UL });
            // The four constraint kinds: 19662897152 = 2^34 + 2^31 + 2^28 + 2^26, types 98, 95, 92
            // and 90, one each for the K_PRIMARY, K_UNIQUE, K_FOREIGN and K_CHECK fields that open
            // this rule's branches.
            _OBJECT_REF_in_tableConstraint1558 = new BitSet(new ulong[] { 0UL, 19662897152UL });
            _K_PRIMARY_in_tableConstraint1578 = new BitSet(new ulong[] { 0UL, 134217728UL });
            // After PRIMARY KEY or UNIQUE comes 1619001344 = 1610612736 + 8388608: the clustering
            // types 93 and 94 or type 87, which opens indexColumnList. createIndexStatement uses
            // the same value after its table name, since both then read an indexColumnList.
            _K_KEY_in_tableConstraint1580 = new BitSet(new ulong[] { 0UL, 1619001344UL });
            _K_UNIQUE_in_tableConstraint1585 = new BitSet(new ulong[] { 0UL, 1619001344UL });
            _K_CLUSTERED_in_tableConstraint1591 = new BitSet(new ulong[] { 0UL, 1619001344UL });
            _K_NONCLUSTERED_in_tableConstraint1595 = new BitSet(new ulong[] { 0UL, 1619001344UL });
            _indexColumnList_in_tableConstraint1599 = new BitSet(new ulong[] { 2UL });
            _K_FOREIGN_in_tableConstraint1637 = new BitSet(new ulong[] { 0UL, 134217728UL });
            _K_KEY_in_tableConstraint1639 = new BitSet(new ulong[] { 0UL, 8388608UL });
            // In a table constraint K_KEY must be followed by type 87, and the column list by type
            // 96 alone. The column list before the reference is required, and the referenced
            // table's own list is optional (end of rule or 87).
            _columnList_in_tableConstraint1643 = new BitSet(new ulong[] { 0UL, 4294967296UL });
            _K_REFERENCES_in_tableConstraint1645 = new BitSet(new ulong[] { 0UL, 8589934593UL });
            _OBJECT_REF_in_tableConstraint1650 = new BitSet(new ulong[] { 2UL, 8388608UL });
            _ID_DOT_ID_in_tableConstraint1656 = new BitSet(new ulong[] { 2UL, 8388608UL });
            _columnList_in_tableConstraint1661 = new BitSet(new ulong[] { 2UL });
            _K_CHECK_in_tableConstraint1698 = new BitSet(new ulong[] { 0UL, 8388608UL });
            _K_LP_in_tableConstraint1700 = new BitSet(new ulong[] { 0UL, 1657866161153UL, 18446744068911268608UL, 36028797018963823UL });
            _searchCondition_in_tableConstraint1702 = new BitSet(new ulong[] { 0UL, 16777216UL });
            _K_RP_in_tableConstraint1704 = new BitSet(new ulong[] { 2UL });
            // Types without a size, BOOLEAN here and BLOB, CLOB, NCLOB and DATETIME below, end the
            // rule at once.
            _K_BOOLEAN_in_dataType1740 = new BitSet(new ulong[] { 2UL });
            // CHAR, NCHAR, VARCHAR, NVARCHAR and NUMBER must be followed by type 87, as their sets
            // lack the end-of-rule bit, so their size is required. K_LP is followed only by type
            // 104 (2^40), the type of the NUM_INT field, so the size is an integer literal and
            // never an expression.
            _K_CHAR_in_dataType1761 = new BitSet(new ulong[] { 0UL, 8388608UL });
            _K_LP_in_dataType1763 = new BitSet(new ulong[] { 0UL, 1099511627776UL });
            _NUM_INT_in_dataType1767 = new BitSet(new ulong[] { 0UL, 16777216UL });
            _K_RP_in_dataType1769 = new BitSet(new ulong[] { 2UL });
            _K_NCHAR_in_dataType1787 = new BitSet(new ulong[] { 0UL, 8388608UL });
            _K_LP_in_dataType1789 = new BitSet(new ulong[] { 0UL, 1099511627776UL });
            _NUM_INT_in_dataType1793 = new BitSet(new ulong[] { 0UL, 16777216UL });
            _K_RP_in_dataType1795 = new BitSet(new ulong[] { 2UL });
            _K_VARCHAR_in_dataType1813 = new BitSet(new ulong[] { 0UL, 8388608UL });
            _K_LP_in_dataType1815 = new BitSet(new ulong[] { 0UL, 1099511627776UL });
            _NUM_INT_in_dataType1819 = new BitSet(new ulong[] { 0UL, 16777216UL });
            _K_RP_in_dataType1821 = new BitSet(new ulong[] { 2UL });
            _K_NVARCHAR_in_dataType1839 = new BitSet(new ulong[] { 0UL, 8388608UL });
            _K_LP_in_dataType1841 = new BitSet(new ulong[] { 0UL, 1099511627776UL });
            _NUM_INT_in_dataType1845 = new BitSet(new ulong[] { 0UL, 16777216UL });
            _K_RP_in_dataType1847 = new BitSet(new ulong[] { 2UL });
            // VARBINARY differs: {2, 8388608} carries the end-of-rule bit, so its parenthesised
            // size is optional.
            _K_VARBINARY_in_dataType1865 = new BitSet(new ulong[] { 2UL, 8388608UL });
            _K_LP_in_dataType1868 = new BitSet(new ulong[] { 0UL, 1099511627776UL });
            _NUM_INT_in_dataType1872 = new BitSet(new ulong[] { 0UL, 16777216UL });
            _K_RP_in_dataType1874 = new BitSet(new ulong[] { 2UL });
            _K_BLOB_in_dataType1893 = new BitSet(new ulong[] { 2UL });
            _K_CLOB_in_dataType1914 = new BitSet(new ulong[] { 2UL });
            _K_NCLOB_in_dataType1935 = new BitSet(new ulong[] { 2UL });
            _K_NUMBER_in_dataType1957 = new BitSet(new ulong[] { 0UL, 8388608UL });
            _K_LP_in_dataType1959 = new BitSet(new ulong[] { 0UL, 1099511627776UL });
            // The first NUMBER size may be followed by 16793600 (types 88 or 78), so the second
            // integer after K_COMMA is optional; that second one is followed only by type 88.
            _NUM_INT_in_dataType1963 = new BitSet(new ulong[] { 0UL, 16793600UL });
            _K_COMMA_in_dataType1966 = new BitSet(new ulong[] { 0UL, 1099511627776UL });
            _NUM_INT_in_dataType1970 = new BitSet(new ulong[] { 0UL, 16777216UL });
            _K_RP_in_dataType1974 = new BitSet(new ulong[] { 2UL });
            _K_DATETIME_in_dataType1991 = new BitSet(new ulong[] { 2UL });
            // Worked trace of the optional keywords: after K_CREATE word 1 is 1125901785890816 =
            // 2^50 + 2^30 + 2^29 + 2^28 (types 114, 94, 93, 92). After K_UNIQUE, 1125901517455360
            // has dropped type 92. After K_CLUSTERED or K_NONCLUSTERED only 2^50 (type 114) is
            // left. So the order is an optional uniqueness keyword, an optional clustering
            // keyword, then K_INDEX.
            _K_CREATE_in_createIndexStatement2018 = new BitSet(new ulong[] { 0UL, 1125901785890816UL });
            _K_UNIQUE_in_createIndexStatement2022 = new BitSet(new ulong[] { 0UL, 1125901517455360UL });
            _K_CLUSTERED_in_createIndexStatement2028 = new BitSet(new ulong[] { 0UL, 1125899906842624UL });
            _K_NONCLUSTERED_in_createIndexStatement2032 = new BitSet(new ulong[] { 0UL, 1125899906842624UL });
            _K_INDEX_in_createIndexStatement2039 = new BitSet(new ulong[] { 0UL, 1UL });
            _OBJECT_REF_in_createIndexStatement2043 = new BitSet(new ulong[] { 0UL, 2UL });
            _K_ON_in_createIndexStatement2045 = new BitSet(new ulong[] { 0UL, 8589934593UL, 0UL, 0UL, 1UL });
            _tableID_in_createIndexStatement2050 = new BitSet(new ulong[] { 0UL, 1619001344UL });
            _indexColumnList_in_createIndexStatement2053 = new BitSet(new ulong[] { 2UL });
            // Each index item starts with type 64 and is followed by a separator or the closing
            // type (16793600), so the list has at least one item.
            _K_LP_in_indexColumnList2078 = new BitSet(new ulong[] { 0UL, 1UL });
            _indexColumnItem_in_indexColumnList2080 = new BitSet(new ulong[] { 0UL, 16793600UL });
            _K_COMMA_in_indexColumnList2083 = new BitSet(new ulong[] { 0UL, 1UL });
            _indexColumnItem_in_indexColumnList2085 = new BitSet(new ulong[] { 0UL, 16793600UL });
            _K_RP_in_indexColumnList2089 = new BitSet(new ulong[] { 2UL });
            // A column name may end the item or take type 115 or 116 (6755399441055744 = 2^52 +
            // 2^51). orderItem uses the same value after its expression, so the sort direction is
            // optional in both places.
            _OBJECT_REF_in_indexColumnItem2116 = new BitSet(new ulong[] { 2UL, 6755399441055744UL });
            _K_ASC_in_indexColumnItem2121 = new BitSet(new ulong[] { 2UL });
            _K_DESC_in_indexColumnItem2125 = new BitSet(new ulong[] { 2UL });
            // K_CREATE here expects type 117 (9007199254740992 = 2^53). The view name may be an
            // OBJECT_REF or an ID_DOT_ID, types 64 and 97, without the type 256 that tableID also
            // allows.
            _K_CREATE_in_createViewStatement2150 = new BitSet(new ulong[] { 0UL, 9007199254740992UL });
            _K_VIEW_in_createViewStatement2152 = new BitSet(new ulong[] { 0UL, 8589934593UL });
            _OBJECT_REF_in_createViewStatement2157 = new BitSet(new ulong[] { 0UL, 8421376UL });
            _ID_DOT_ID_in_createViewStatement2163 = new BitSet(new ulong[] { 0UL, 8421376UL });
            // An optional column list sits between the view name and K_AS: the name's set holds
            // both 87 and 79, the list's set only 79.
            _columnList_in_createViewStatement2166 = new BitSet(new ulong[] { 0UL, 32768UL });
            _K_AS_in_createViewStatement2169 = new BitSet(new ulong[] { 0UL, 0UL, 2UL });
            _selectStatement_in_createViewStatement2171 = new BitSet(new ulong[] { 2UL });
            // TRUNCATE expects the same type 61 after its keyword as the table forms of K_CREATE
            // and K_DROP, then one tableID with no list.
            _K_TRUNCATE_in_truncateStatement2200 = new BitSet(new ulong[] { 2305843009213693952UL });
            _K_TABLE_in_truncateStatement2202 = new BitSet(new ulong[] { 0UL, 8589934593UL, 0UL, 0UL, 1UL });
            _tableID_in_truncateStatement2207 = new BitSet(new ulong[] { 2UL });
            // K_DROP has three sets depending on the rule: 2^50 in word 1 (type 114) for an index,
            // 2^53 (type 117) for a view and 2^61 in word 0 (type 61) for a table. These are the
            // same types that follow the create keywords, so the second token picks the rule.
            _K_DROP_in_dropIndexStatement2231 = new BitSet(new ulong[] { 0UL, 1125899906842624UL });
            _K_INDEX_in_dropIndexStatement2233 = new BitSet(new ulong[] { 0UL, 1UL });
            _OBJECT_REF_in_dropIndexStatement2237 = new BitSet(new ulong[] { 0UL, 2UL });
            _K_ON_in_dropIndexStatement2239 = new BitSet(new ulong[] { 0UL, 8589934593UL, 0UL, 0UL, 1UL });
            _tableID_in_dropIndexStatement2244 = new BitSet(new ulong[] { 2UL });
            _K_DROP_in_dropViewStatement2268 = new BitSet(new ulong[] { 0UL, 9007199254740992UL });
            _K_VIEW_in_dropViewStatement2270 = new BitSet(new ulong[] { 0UL, 8589934593UL, 0UL, 0UL, 1UL });
            // Dropped views and tables form a comma list: each tableID allows end of rule or type
            // 78, and each comma leads back to the tableID start set. A view dropped this way may
            // use type 256 names, unlike the view name in createViewStatement.
            _tableID_in_dropViewStatement2272 = new BitSet(new ulong[] { 2UL, 16384UL });
            _K_COMMA_in_dropViewStatement2275 = new BitSet(new ulong[] { 0UL, 8589934593UL, 0UL, 0UL, 1UL });
            _tableID_in_dropViewStatement2277 = new BitSet(new ulong[] { 2UL, 16384UL });
            _K_DROP_in_dropTableStatement2304 = new BitSet(new ulong[] { 2305843009213693952UL });
            _K_TABLE_in_dropTableStatement2306 = new BitSet(new ulong[] { 0UL, 8589934593UL, 0UL, 0UL, 1UL });
            _tableID_in_dropTableStatement2308 = new BitSet(new ulong[] { 2UL, 16384UL });
            _K_COMMA_in_dropTableStatement2311 = new BitSet(new ulong[] { 0UL, 8589934593UL, 0UL, 0UL, 1UL });
            _tableID_in_dropTableStatement2313 = new BitSet(new ulong[] { 2UL, 16384UL });
            _K_UPDATE_in_updateStatement2341 = new BitSet(new ulong[] { 0UL, 8589934593UL, 0UL, 0UL, 1UL });
            // Between the table and the assignments only type 73 (512 = 2^9) is accepted. This
            // K_SET is then followed by type 64, the start of updateItem, while
            // assignmentStatement's K_SET is followed by 74 or 75.
            _tableID_in_updateStatement2346 = new BitSet(new ulong[] { 0UL, 512UL });
            _K_SET_in_updateStatement2351 = new BitSet(new ulong[] { 0UL, 1UL });
            // After each assignment come end of rule, type 78 for another item, or type 120
            // (72057594037944320 = 2^56 + 2^14). Type 120 is also the only addition after
            // deleteStatement's table, where the optional K_WHERE branch follows as well.
            _updateItem_in_updateStatement2353 = new BitSet(new ulong[] { 2UL, 72057594037944320UL });
            _K_COMMA_in_updateStatement2356 = new BitSet(new ulong[] { 0UL, 1UL });
            _updateItem_in_updateStatement2358 = new BitSet(new ulong[] { 2UL, 72057594037944320UL });
            _K_WHERE_in_updateStatement2365 = new BitSet(new ulong[] { 0UL, 1657866161153UL, 18446744068911268608UL, 36028797018963823UL });
            _searchCondition_in_updateStatement2367 = new BitSet(new ulong[] { 2UL });
            _OBJECT_REF_in_updateItem2401 = new BitSet(new ulong[] { 0UL, 4096UL });
            // After K_EQUAL in updateItem comes the valueItem start set: word 1 is larger than in
            // the expression start set by 33554432 (2^25, type 89). K_NULL's type is already in
            // the expression set, so the extra type belongs to the K_DEFAULT alternative of
            // valueItem, and the same type 89 leaves columnDefination's set once its default value
            // has been read.
            _K_EQUAL_in_updateItem2403 = new BitSet(new ulong[] { 0UL, 1657899584513UL, 18446744068374397696UL, 36028797018963823UL });
            _valueItem_in_updateItem2405 = new BitSet(new ulong[] { 2UL });
            // K_INTO is optional: the set after K_INSERT adds type 122 to the three tableID start
            // types (288230384741646337 = 2^58 + 2^33 + 1, plus word 4).
            _K_INSERT_in_insertStatement2431 = new BitSet(new ulong[] { 0UL, 288230384741646337UL, 0UL, 0UL, 1UL });
            _K_INTO_in_insertStatement2435 = new BitSet(new ulong[] { 0UL, 8589934593UL, 0UL, 0UL, 1UL });
            // After the table come type 87 for a column list, type 123 (2^59 in word 1) for
            // valueList, or type 129 for a select (576460752311812096 = 2^59 + 2^23). Once the
            // column list is read, 87 drops out, so a K_LP here can only open the columns.
            _tableID_in_insertStatement2441 = new BitSet(new ulong[] { 0UL, 576460752311812096UL, 2UL });
            _columnList_in_insertStatement2444 = new BitSet(new ulong[] { 0UL, 576460752303423488UL, 2UL });
            _valueList_in_insertStatement2451 = new BitSet(new ulong[] { 2UL });
            _selectStatement_in_insertStatement2476 = new BitSet(new ulong[] { 2UL });
            _K_LP_in_columnList2506 = new BitSet(new ulong[] { 0UL, 1UL });
            _OBJECT_REF_in_columnList2508 = new BitSet(new ulong[] { 0UL, 16793600UL });
            // columnList accepts only type 64 names, each followed by a separator or type 88, so
            // dotted names are not allowed here.
            _K_COMMA_in_columnList2512 = new BitSet(new ulong[] { 0UL, 1UL });
            _OBJECT_REF_in_columnList2514 = new BitSet(new ulong[] { 0UL, 16793600UL });
            _K_RP_in_columnList2519 = new BitSet(new ulong[] { 2UL });
            // K_VALUES must be followed by type 87, and K_LP by the valueItem start set. Only one
            // row is read, since the closing K_RP ends valueList.
            _K_VALUES_in_valueList2544 = new BitSet(new ulong[] { 0UL, 8388608UL });
            _K_LP_in_valueList2546 = new BitSet(new ulong[] { 0UL, 1657899584513UL, 18446744068374397696UL, 36028797018963823UL });
            _valueItem_in_valueList2548 = new BitSet(new ulong[] { 0UL, 16793600UL });
            _K_COMMA_in_valueList2552 = new BitSet(new ulong[] { 0UL, 1657899584513UL, 18446744068374397696UL, 36028797018963823UL });
            _valueItem_in_valueList2554 = new BitSet(new ulong[] { 0UL, 16793600UL });
            _K_RP_in_valueList2558 = new BitSet(new ulong[] { 2UL });
            _K_NULL_in_valueItem2584 = new BitSet(new ulong[] { 2UL });
            _K_DEFAULT_in_valueItem2590 = new BitSet(new ulong[] { 2UL });
            _expr_in_valueItem2596 = new BitSet(new ulong[] { 2UL });
            // K_FROM is optional after K_DELETE: word 1 2305843017803628545 is 2^61 + 2^33 + 1,
            // adding type 125 to the tableID start types. Type 125 is also one of the types that
            // may follow selectClause.
            _K_DELETE_in_deleteStatement2609 = new BitSet(new ulong[] { 0UL, 2305843017803628545UL, 0UL, 0UL, 1UL });
            _K_FROM_in_deleteStatement2613 = new BitSet(new ulong[] { 0UL, 8589934593UL, 0UL, 0UL, 1UL });
            _tableID_in_deleteStatement2618 = new BitSet(new ulong[] { 2UL, 72057594037927936UL });
            _K_WHERE_in_deleteStatement2621 = new BitSet(new ulong[] { 0UL, 1657866161153UL, 18446744068911268608UL, 36028797018963823UL });
            _searchCondition_in_deleteStatement2623 = new BitSet(new ulong[] { 2UL });
            // A query specification may be followed by end of rule or types 126, 128 and 146 (word
            // 1 2^62; word 2 262145 = 2^18 + 1). After K_UNION comes 127 or 129, so 127 is
            // optional before the next query. After orderClause only 128 remains (word 2 value 1),
            // the type before the K_FOR clause. Type 146 is the single type before orderClause
            // inside ROW_NUMBER's OVER, so it opens orderClause here too.
            _querySpecification_in_selectStatement2653 = new BitSet(new ulong[] { 2UL, 4611686018427387904UL, 262145UL });
            _K_UNION_in_selectStatement2662 = new BitSet(new ulong[] { 0UL, 9223372036854775808UL, 2UL });
            _K_ALL_in_selectStatement2666 = new BitSet(new ulong[] { 0UL, 0UL, 2UL });
            _querySpecification_in_selectStatement2671 = new BitSet(new ulong[] { 2UL, 4611686018427387904UL, 262145UL });
            _orderClause_in_selectStatement2687 = new BitSet(new ulong[] { 2UL, 0UL, 1UL });
            _K_FOR_in_selectStatement2694 = new BitSet(new ulong[] { 0UL, 36028797018963968UL });
            _K_UPDATE_in_selectStatement2698 = new BitSet(new ulong[] { 2UL });
            // Clause-by-clause narrowing: after selectClause word 1 is 2377900603251621888 = 2^61
            // + 2^56 (types 125 and 120) and word 2 is 163840 = 2^17 + 2^15 (145 and 143). After
            // fromClause 125 is gone; after whereClause only 143 and 145 remain; after groupClause
            // only 145 (131072). So the from, where, group and having clauses appear at most once
            // each, in that order.
            _selectClause_in_querySpecification2737 = new BitSet(new ulong[] { 2UL, 2377900603251621888UL, 163840UL });
            _fromClause_in_querySpecification2743 = new BitSet(new ulong[] { 2UL, 72057594037927936UL, 163840UL });
            _whereClause_in_querySpecification2751 = new BitSet(new ulong[] { 2UL, 0UL, 163840UL });
            _groupClause_in_querySpecification2759 = new BitSet(new ulong[] { 2UL, 0UL, 131072UL });
            _havingClause_in_querySpecification2767 = new BitSet(new ulong[] { 2UL });
            // After K_SELECT, word 1 adds 2^63 (type 127) to the expression start set and word 2
            // adds 108 = 4 + 8 + 32 + 64 (types 130, 131, 133, 134). After K_ALL or K_DISTINCT the
            // excess is 104 (131, 133, 134) and 127 is gone; after the TOP expression 112 (132,
            // 133, 134); after the OFFSET expression 96; after a comma 64. So the modifiers come
            // only in that order, and type 132 only after a TOP count.
            _K_SELECT_in_selectClause2817 = new BitSet(new ulong[] { 0UL, 9223373694720805889UL, 18446744068374397804UL, 36028797018963823UL });
            _K_ALL_in_selectClause2825 = new BitSet(new ulong[] { 0UL, 1657866030081UL, 18446744068374397800UL, 36028797018963823UL });
            _K_DISTINCT_in_selectClause2831 = new BitSet(new ulong[] { 0UL, 1657866030081UL, 18446744068374397800UL, 36028797018963823UL });
            _K_TOP_in_selectClause2839 = new BitSet(new ulong[] { 0UL, 1657866030081UL, 18446744068374397696UL, 36028797018963823UL });
            _expr_in_selectClause2843 = new BitSet(new ulong[] { 0UL, 1657866030081UL, 18446744068374397808UL, 36028797018963823UL });
            _K_OFFSET_in_selectClause2846 = new BitSet(new ulong[] { 0UL, 1657866030081UL, 18446744068374397696UL, 36028797018963823UL });
            _expr_in_selectClause2850 = new BitSet(new ulong[] { 0UL, 1657866030081UL, 18446744068374397792UL, 36028797018963823UL });
            // The bare K_ASTERISK alternative ends selectClause at once (2UL), so no column list
            // may follow it.
            _K_ASTERISK_in_selectClause2866 = new BitSet(new ulong[] { 2UL });
            _columnItem_in_selectClause2891 = new BitSet(new ulong[] { 2UL, 16384UL });
            _K_COMMA_in_selectClause2894 = new BitSet(new ulong[] { 0UL, 1657866030081UL, 18446744068374397760UL, 36028797018963823UL });
            _columnItem_in_selectClause2896 = new BitSet(new ulong[] { 2UL, 16384UL });
            // Once the list starts with an assignUnit, each further item after a comma must again
            // begin with type 74 or 75 (3072), rather than with the wider set after a columnItem
            // comma.
            _assignUnit_in_selectClause2928 = new BitSet(new ulong[] { 2UL, 16384UL });
            _K_COMMA_in_selectClause2931 = new BitSet(new ulong[] { 0UL, 3072UL });
            _assignUnit_in_selectClause2933 = new BitSet(new ulong[] { 2UL, 16384UL });
            _TABLE_ASTERISK_in_columnItem2976 = new BitSet(new ulong[] { 2UL });
            // A column expression may end or be followed by type 64 or 79 (32769 = 2^15 + 1): an
            // alias with or without K_AS. After K_AS the alias name, type 64, is required.
            _expr_in_columnItem2996 = new BitSet(new ulong[] { 2UL, 32769UL });
            _K_AS_in_columnItem3002 = new BitSet(new ulong[] { 0UL, 1UL });
            _OBJECT_REF_in_columnItem3007 = new BitSet(new ulong[] { 2UL });
            // After K_FROM the set adds type 87 to the tableID start types (8598323201 −
            // 8589934593 = 8388608), for the parenthesised derived-table form of tableItem.
            _K_FROM_in_fromClause3035 = new BitSet(new ulong[] { 0UL, 8598323201UL, 0UL, 0UL, 1UL });
            // After the first table the rule may end, take type 78 for a comma list, or take a
            // join type from word 2, 6016 = 4096 + 1024 + 512 + 256 + 128 (types 140, 138, 137,
            // 136, 135). A table read after a comma allows only end of rule or 78, so joins are
            // accepted only after the first table, and joinClause then ends the rule.
            _tableItem_in_fromClause3037 = new BitSet(new ulong[] { 2UL, 16384UL, 6016UL });
            _joinClause_in_fromClause3040 = new BitSet(new ulong[] { 2UL });
            _K_COMMA_in_fromClause3066 = new BitSet(new ulong[] { 0UL, 8598323201UL, 0UL, 0UL, 1UL });
            _tableItem_in_fromClause3068 = new BitSet(new ulong[] { 2UL, 16384UL });
            _joinType_in_joinClause3098 = new BitSet(new ulong[] { 0UL, 8598323201UL, 0UL, 0UL, 1UL });
            _tableItem_in_joinClause3100 = new BitSet(new ulong[] { 0UL, 2UL });
            _K_ON_in_joinClause3102 = new BitSet(new ulong[] { 0UL, 1657866161153UL, 18446744068911268608UL, 36028797018963823UL });
            // After one join's condition the set again holds the join types (6016), so joins chain
            // one after another without a separator.
            _searchCondition_in_joinClause3104 = new BitSet(new ulong[] { 2UL, 0UL, 6016UL });
            // K_INNER must be followed by type 140 (4096 in word 2), while K_LEFT, K_RIGHT and
            // K_FULL allow 139 or 140 (6144), so only those three take the optional K_OUTER, which
            // itself needs 140 next. K_LEFT and K_RIGHT also open string functions in strFunc,
            // where only type 87 follows.
            _K_INNER_in_joinType3135 = new BitSet(new ulong[] { 0UL, 0UL, 4096UL });
            _K_LEFT_in_joinType3143 = new BitSet(new ulong[] { 0UL, 0UL, 6144UL });
            _K_RIGHT_in_joinType3147 = new BitSet(new ulong[] { 0UL, 0UL, 6144UL });
            _K_FULL_in_joinType3151 = new BitSet(new ulong[] { 0UL, 0UL, 6144UL });
            _K_OUTER_in_joinType3157 = new BitSet(new ulong[] { 0UL, 0UL, 4096UL });
            _K_JOIN_in_joinType3164 = new BitSet(new ulong[] { 2UL });
            // A named table may be followed by end of rule, an alias (types 64 or 79) or type 141
            // (8192 in word 2) for K_WITH. After an alias only 141 or the end remain, and inside
            // the hint only type 142 (16384 in word 2) is accepted before the closing token.
            _tableID_in_tableItem3193 = new BitSet(new ulong[] { 2UL, 32769UL, 8192UL });
            _K_AS_in_tableItem3199 = new BitSet(new ulong[] { 0UL, 1UL });
            _OBJECT_REF_in_tableItem3204 = new BitSet(new ulong[] { 2UL, 0UL, 8192UL });
            _K_WITH_in_tableItem3209 = new BitSet(new ulong[] { 0UL, 8388608UL });
            _K_LP_in_tableItem3211 = new BitSet(new ulong[] { 0UL, 0UL, 16384UL });
            _K_NOLOCK_in_tableItem3215 = new BitSet(new ulong[] { 0UL, 16777216UL });
            _K_RP_in_tableItem3217 = new BitSet(new ulong[] { 2UL });
            _K_LP_in_tableItem3237 = new BitSet(new ulong[] { 0UL, 0UL, 2UL });
            _selectStatement_in_tableItem3241 = new BitSet(new ulong[] { 0UL, 16777216UL });
            // A derived table must be aliased: after its closing K_RP the set {0, 32769} has no
            // end-of-rule bit and holds only types 64 and 79.
            _K_RP_in_tableItem3243 = new BitSet(new ulong[] { 0UL, 32769UL });
            _K_AS_in_tableItem3247 = new BitSet(new ulong[] { 0UL, 1UL });
            _OBJECT_REF_in_tableItem3252 = new BitSet(new ulong[] { 2UL });
            _K_WHERE_in_whereClause3281 = new BitSet(new ulong[] { 0UL, 1657866161153UL, 18446744068911268608UL, 36028797018963823UL });
            _searchCondition_in_whereClause3283 = new BitSet(new ulong[] { 2UL });
            // K_GROUP and K_ORDER both require type 144 (65536 = 2^16 in word 2) next. After each
            // grouping expression or order item the rule may end or take type 78, so the lists are
            // comma-separated with no terminator.
            _K_GROUP_in_groupClause3305 = new BitSet(new ulong[] { 0UL, 0UL, 65536UL });
            _K_BY_in_groupClause3307 = new BitSet(new ulong[] { 0UL, 1657866030081UL, 18446744068374397696UL, 36028797018963823UL });
            _expr_in_groupClause3309 = new BitSet(new ulong[] { 2UL, 16384UL });
            _K_COMMA_in_groupClause3312 = new BitSet(new ulong[] { 0UL, 1657866030081UL, 18446744068374397696UL, 36028797018963823UL });
            _expr_in_groupClause3314 = new BitSet(new ulong[] { 2UL, 16384UL });
            _K_HAVING_in_havingClause3342 = new BitSet(new ulong[] { 0UL, 1657866161153UL, 18446744068911268608UL, 36028797018963823UL });
            _searchCondition_in_havingClause3344 = new BitSet(new ulong[] { 2UL });
            _K_ORDER_in_orderClause3368 = new BitSet(new ulong[] { 0UL, 0UL, 65536UL });
            _K_BY_in_orderClause3370 = new BitSet(new ulong[] { 0UL, 1657866030081UL, 18446744068374397696UL, 36028797018963823UL });
            _orderItem_in_orderClause3372 = new BitSet(new ulong[] { 2UL, 16384UL });
            _K_COMMA_in_orderClause3375 = new BitSet(new ulong[] { 0UL, 1657866030081UL, 18446744068374397696UL, 36028797018963823UL });
            _orderItem_in_orderClause3377 = new BitSet(new ulong[] { 2UL, 16384UL });
            _expr_in_orderItem3408 = new BitSet(new ulong[] { 2UL, 6755399441055744UL });
            _K_ASC_in_orderItem3414 = new BitSet(new ulong[] { 2UL });
            _K_DESC_in_orderItem3418 = new BitSet(new ulong[] { 2UL });
            // After each boolItem the condition may end or go on with type 147 or 148 (1572864 =
            // 2^20 + 2^19). Type 147 is also the single type after the first BETWEEN bound (524288
            // = 2^19), so BETWEEN's K_AND is the same token kind as one of these connectives.
            _boolItem_in_searchCondition3448 = new BitSet(new ulong[] { 2UL, 0UL, 1572864UL });
            _K_AND_in_searchCondition3454 = new BitSet(new ulong[] { 0UL, 1657866161153UL, 18446744068911268608UL, 36028797018963823UL });
            _K_OR_in_searchCondition3458 = new BitSet(new ulong[] { 0UL, 1657866161153UL, 18446744068911268608UL, 36028797018963823UL });
            _boolItem_in_searchCondition3463 = new BitSet(new ulong[] { 2UL, 0UL, 1572864UL });
            // Both boolItem alternatives begin with K_NOT: in the first it is followed by the
            // condition start set, in the second by type 87 only. That overlap is why
            // _K_NOT_in_synpred138_GSql3500 and _predicate_in_synpred138_GSql3503 repeat the first
            // alternative for a syntactic predicate.
            _K_NOT_in_boolItem3500 = new BitSet(new ulong[] { 0UL, 1657866161153UL, 18446744068911268608UL, 36028797018963823UL });
            _predicate_in_boolItem3503 = new BitSet(new ulong[] { 2UL });
            _K_NOT_in_boolItem3525 = new BitSet(new ulong[] { 0UL, 8388608UL });
            _K_LP_in_boolItem3528 = new BitSet(new ulong[] { 0UL, 1657866161153UL, 18446744068911268608UL, 36028797018963823UL });
            _searchCondition_in_boolItem3530 = new BitSet(new ulong[] { 0UL, 16777216UL });
            _K_RP_in_boolItem3532 = new BitSet(new ulong[] { 2UL });
            // After a predicate's left expression, word 1 holds types 76 and 81 (135168 = 2^17 +
            // 2^12), word 2 types 151, 154, 155 and 156 (478150656), and word 3 types 247 to 251
            // (1116892707587883008 = 2^59 + 2^58 + 2^57 + 2^56 + 2^55). After K_NOT in this rule
            // only 151, 154 and 155 remain (209715200), so the negated forms are a subset, and the
            // IS form has its own K_NOT after K_IS.
            _expr_in_predicate3561 = new BitSet(new ulong[] { 0UL, 135168UL, 478150656UL, 1116892707587883008UL });
            // After the operator the set is the expression start set plus 2^63 in word 1 (type
            // 127) and 6291456 = 2^22 + 2^21 in word 2 (types 149 and 150), three extra types to
            // match the K_ALL, K_SOME and K_ANY fields below. Type 127 is also the extra type
            // after K_UNION and K_SELECT.
            _relational_op_in_predicate3569 = new BitSet(new ulong[] { 0UL, 9223373694720805889UL, 18446744068380689152UL, 36028797018963823UL });
            _expr_in_predicate3574 = new BitSet(new ulong[] { 2UL });
            _K_ALL_in_predicate3610 = new BitSet(new ulong[] { 0UL, 8388608UL });
            _K_SOME_in_predicate3614 = new BitSet(new ulong[] { 0UL, 8388608UL });
            _K_ANY_in_predicate3618 = new BitSet(new ulong[] { 0UL, 8388608UL });
            _K_LP_in_predicate3621 = new BitSet(new ulong[] { 0UL, 0UL, 2UL });
            // After K_ALL, K_SOME or K_ANY comes type 87, then 129 alone, so a quantified
            // comparison needs a subquery and not an expression list.
            _selectStatement_in_predicate3625 = new BitSet(new ulong[] { 0UL, 16777216UL });
            _K_RP_in_predicate3627 = new BitSet(new ulong[] { 2UL });
            _K_NOT_in_predicate3676 = new BitSet(new ulong[] { 0UL, 0UL, 209715200UL });
            _K_LIKE_in_predicate3683 = new BitSet(new ulong[] { 0UL, 1657866030081UL, 18446744068374397696UL, 36028797018963823UL });
            // A LIKE pattern may be followed by end of rule or type 152 (16777216 in word 2).
            // After K_ESCAPE only type 153 (33554432) is accepted, the type matched by every
            // STRING_LITERAL field, so the escape is a literal.
            _expr_in_predicate3687 = new BitSet(new ulong[] { 2UL, 0UL, 16777216UL });
            _K_ESCAPE_in_predicate3691 = new BitSet(new ulong[] { 0UL, 0UL, 33554432UL });
            _STRING_LITERAL_in_predicate3695 = new BitSet(new ulong[] { 2UL });
            _K_BETWEEN_in_predicate3750 = new BitSet(new ulong[] { 0UL, 1657866030081UL, 18446744068374397696UL, 36028797018963823UL });
            _expr_in_predicate3754 = new BitSet(new ulong[] { 0UL, 0UL, 524288UL });
            _K_AND_in_predicate3756 = new BitSet(new ulong[] { 0UL, 1657866030081UL, 18446744068374397696UL, 36028797018963823UL });
            _expr_in_predicate3760 = new BitSet(new ulong[] { 2UL });
            _K_IN_in_predicate3812 = new BitSet(new ulong[] { 0UL, 8388608UL });
            // After IN's K_LP the set is the expression start set plus type 129 (word 2 is larger
            // by 2), so the list holds either a select or expressions. Both branches end at the
            // shared _K_RP_in_predicate3934.
            _K_LP_in_predicate3814 = new BitSet(new ulong[] { 0UL, 1657866030081UL, 18446744068374397698UL, 36028797018963823UL });
            _selectStatement_in_predicate3820 = new BitSet(new ulong[] { 0UL, 16777216UL });
            _expr_in_predicate3871 = new BitSet(new ulong[] { 0UL, 16793600UL });
            _K_COMMA_in_predicate3874 = new BitSet(new ulong[] { 0UL, 1657866030081UL, 18446744068374397696UL, 36028797018963823UL });
            _expr_in_predicate3876 = new BitSet(new ulong[] { 0UL, 16793600UL });
            _K_RP_in_predicate3934 = new BitSet(new ulong[] { 2UL });
            // K_IS may be followed by type 81 or 82 and this K_NOT only by 82, so the form is IS,
            // an optional NOT, then the K_NULL token.
            _K_IS_in_predicate3959 = new BitSet(new ulong[] { 0UL, 393216UL });
            _K_NOT_in_predicate3963 = new BitSet(new ulong[] { 0UL, 262144UL });
            _K_NULL_in_predicate3966 = new BitSet(new ulong[] { 2UL });
            // EXISTS also takes only a parenthesised select: after its K_LP only type 129 is
            // allowed.
            _K_EXISTS_in_predicate4017 = new BitSet(new ulong[] { 0UL, 8388608UL });
            _K_LP_in_predicate4019 = new BitSet(new ulong[] { 0UL, 0UL, 2UL });
            _selectStatement_in_predicate4023 = new BitSet(new ulong[] { 0UL, 16777216UL });
            _K_RP_in_predicate4025 = new BitSet(new ulong[] { 2UL });
            // expr is just numExpr. After each multExpr the loop may take type 158 or 159
            // (3221225472 = 2^31 + 2^30 in word 2), and after each unaryExpr type 133 or 160
            // (4294967328 = 2^32 + 32). Each pair, matched as a set, forms one precedence level,
            // the second binding tighter. Type 133 is also among the extras after K_SELECT and
            // COUNT's K_LP.
            _numExpr_in_expr4051 = new BitSet(new ulong[] { 2UL });
            _multExpr_in_numExpr4075 = new BitSet(new ulong[] { 2UL, 0UL, 3221225472UL });
            _set_in_numExpr4079 = new BitSet(new ulong[] { 0UL, 1657866030081UL, 18446744068374397696UL, 36028797018963823UL });
            _multExpr_in_numExpr4087 = new BitSet(new ulong[] { 2UL, 0UL, 3221225472UL });
            _unaryExpr_in_multExpr4097 = new BitSet(new ulong[] { 2UL, 0UL, 4294967328UL });
            _set_in_multExpr4101 = new BitSet(new ulong[] { 0UL, 1657866030081UL, 18446744068374397696UL, 36028797018963823UL });
            _unaryExpr_in_multExpr4108 = new BitSet(new ulong[] { 2UL, 0UL, 4294967328UL });
            _numItem_in_unaryExpr4120 = new BitSet(new ulong[] { 2UL });
            // After a sign matched as a set only a numItem may come, so this set is narrower than
            // the expression start set. It lacks type 103 in word 1, types 153, 158 and 159 in
            // word 2, and bits 8 to 54 of word 3 (36028797018963823 − 111). Since 158 and 159 are
            // the additive operator types, one sign cannot directly follow another.
            _set_in_unaryExpr4126 = new BitSet(new ulong[] { 0UL, 1108110216193UL, 18446744065119617024UL, 111UL });
            _numItem_in_unaryExpr4132 = new BitSet(new ulong[] { 2UL });
            // strExpr, dateExpr and boolLiteral end unaryExpr without taking a sign, so they are
            // reached only through the unsigned alternatives.
            _strExpr_in_unaryExpr4137 = new BitSet(new ulong[] { 2UL });
            _dateExpr_in_unaryExpr4142 = new BitSet(new ulong[] { 2UL });
            _boolLiteral_in_unaryExpr4147 = new BitSet(new ulong[] { 2UL });
            _numLiteral_in_numItem4158 = new BitSet(new ulong[] { 2UL });
            _numFunc_in_numItem4163 = new BitSet(new ulong[] { 2UL });
            _valueAtom_in_numItem4168 = new BitSet(new ulong[] { 2UL });
            _valueFunc_in_numItem4173 = new BitSet(new ulong[] { 2UL });
            // numItem and valueAtom both have a K_LP alternative. Here it is followed by the
            // expression start set, which lacks type 129, while valueAtom's K_LP is followed by
            // 129 alone, so the token after the parenthesis separates a nested expression from a
            // scalar subquery.
            _K_LP_in_numItem4178 = new BitSet(new ulong[] { 0UL, 1657866030081UL, 18446744068374397696UL, 36028797018963823UL });
            _expr_in_numItem4180 = new BitSet(new ulong[] { 0UL, 16777216UL });
            _K_RP_in_numItem4182 = new BitSet(new ulong[] { 2UL });
            _K_COUNT_in_numFunc4196 = new BitSet(new ulong[] { 0UL, 8388608UL });
            // After COUNT's K_LP the set adds types 127, 130 and 133 to the expression start set
            // (2^63 in word 1, 36 = 32 + 4 in word 2), the same extras found after K_SELECT,
            // matching the K_ALL, K_DISTINCT and K_ASTERISK fields below. K_ASTERISK must be
            // followed straight away by the closing type 88.
            _K_LP_in_numFunc4198 = new BitSet(new ulong[] { 0UL, 9223373694720805889UL, 18446744068374397732UL, 36028797018963823UL });
            _K_ASTERISK_in_numFunc4203 = new BitSet(new ulong[] { 0UL, 16777216UL });
            _K_ALL_in_numFunc4211 = new BitSet(new ulong[] { 0UL, 1657866030081UL, 18446744068374397696UL, 36028797018963823UL });
            _K_DISTINCT_in_numFunc4217 = new BitSet(new ulong[] { 0UL, 1657866030081UL, 18446744068374397696UL, 36028797018963823UL });
            _expr_in_numFunc4223 = new BitSet(new ulong[] { 0UL, 16777216UL });
            _K_RP_in_numFunc4227 = new BitSet(new ulong[] { 2UL });
            // The one-argument functions share one shape: the keyword needs type 87, the argument
            // may be any expression, and after it only type 88 is allowed, so a second argument is
            // never accepted.
            _K_AVG_in_numFunc4260 = new BitSet(new ulong[] { 0UL, 8388608UL });
            _K_LP_in_numFunc4262 = new BitSet(new ulong[] { 0UL, 1657866030081UL, 18446744068374397696UL, 36028797018963823UL });
            _expr_in_numFunc4266 = new BitSet(new ulong[] { 0UL, 16777216UL });
            _K_RP_in_numFunc4268 = new BitSet(new ulong[] { 2UL });
            _K_MIN_in_numFunc4289 = new BitSet(new ulong[] { 0UL, 8388608UL });
            _K_LP_in_numFunc4291 = new BitSet(new ulong[] { 0UL, 1657866030081UL, 18446744068374397696UL, 36028797018963823UL });
            _expr_in_numFunc4295 = new BitSet(new ulong[] { 0UL, 16777216UL });
            _K_RP_in_numFunc4297 = new BitSet(new ulong[] { 2UL });
            _K_MAX_in_numFunc4318 = new BitSet(new ulong[] { 0UL, 8388608UL });
            _K_LP_in_numFunc4320 = new BitSet(new ulong[] { 0UL, 1657866030081UL, 18446744068374397696UL, 36028797018963823UL });
            _expr_in_numFunc4324 = new BitSet(new ulong[] { 0UL, 16777216UL });
            _K_RP_in_numFunc4326 = new BitSet(new ulong[] { 2UL });
            _K_SUM_in_numFunc4347 = new BitSet(new ulong[] { 0UL, 8388608UL });
            _K_LP_in_numFunc4349 = new BitSet(new ulong[] { 0UL, 1657866030081UL, 18446744068374397696UL, 36028797018963823UL });
            _expr_in_numFunc4353 = new BitSet(new ulong[] { 0UL, 16777216UL });
            _K_RP_in_numFunc4355 = new BitSet(new ulong[] { 2UL });
            _K_ABS_in_numFunc4377 = new BitSet(new ulong[] { 0UL, 8388608UL });
            _K_LP_in_numFunc4379 = new BitSet(new ulong[] { 0UL, 1657866030081UL, 18446744068374397696UL, 36028797018963823UL });
            _expr_in_numFunc4383 = new BitSet(new ulong[] { 0UL, 16777216UL });
            _K_RP_in_numFunc4385 = new BitSet(new ulong[] { 2UL });
            _K_CEILING_in_numFunc4406 = new BitSet(new ulong[] { 0UL, 8388608UL });
            _K_LP_in_numFunc4408 = new BitSet(new ulong[] { 0UL, 1657866030081UL, 18446744068374397696UL, 36028797018963823UL });
            _expr_in_numFunc4412 = new BitSet(new ulong[] { 0UL, 16777216UL });
            _K_RP_in_numFunc4414 = new BitSet(new ulong[] { 2UL });
            _K_COS_in_numFunc4435 = new BitSet(new ulong[] { 0UL, 8388608UL });
            _K_LP_in_numFunc4437 = new BitSet(new ulong[] { 0UL, 1657866030081UL, 18446744068374397696UL, 36028797018963823UL });
            _expr_in_numFunc4441 = new BitSet(new ulong[] { 0UL, 16777216UL });
            _K_RP_in_numFunc4443 = new BitSet(new ulong[] { 2UL });
            _K_EXP_in_numFunc4464 = new BitSet(new ulong[] { 0UL, 8388608UL });
            _K_LP_in_numFunc4466 = new BitSet(new ulong[] { 0UL, 1657866030081UL, 18446744068374397696UL, 36028797018963823UL });
            _expr_in_numFunc4470 = new BitSet(new ulong[] { 0UL, 16777216UL });
            _K_RP_in_numFunc4472 = new BitSet(new ulong[] { 2UL });
            _K_FLOOR_in_numFunc4493 = new BitSet(new ulong[] { 0UL, 8388608UL });
            _K_LP_in_numFunc4495 = new BitSet(new ulong[] { 0UL, 1657866030081UL, 18446744068374397696UL, 36028797018963823UL });
            _expr_in_numFunc4499 = new BitSet(new ulong[] { 0UL, 16777216UL });
            _K_RP_in_numFunc4501 = new BitSet(new ulong[] { 2UL });
            _K_LOG_in_numFunc4522 = new BitSet(new ulong[] { 0UL, 8388608UL });
            _K_LP_in_numFunc4524 = new BitSet(new ulong[] { 0UL, 1657866030081UL, 18446744068374397696UL, 36028797018963823UL });
            _expr_in_numFunc4528 = new BitSet(new ulong[] { 0UL, 16777216UL });
            _K_RP_in_numFunc4530 = new BitSet(new ulong[] { 2UL });
            _K_LOG10_in_numFunc4551 = new BitSet(new ulong[] { 0UL, 8388608UL });
            _K_LP_in_numFunc4553 = new BitSet(new ulong[] { 0UL, 1657866030081UL, 18446744068374397696UL, 36028797018963823UL });
            _expr_in_numFunc4557 = new BitSet(new ulong[] { 0UL, 16777216UL });
            _K_RP_in_numFunc4559 = new BitSet(new ulong[] { 2UL });
            // PI takes no argument: after its K_LP only type 88 is expected. NEW_GUID, ROW_NUMBER
            // and the NOW, TODAY, CURDATE, CURDAY and CURTIME date functions follow the same
            // pattern.
            _K_PI_in_numFunc4580 = new BitSet(new ulong[] { 0UL, 8388608UL });
            _K_LP_in_numFunc4582 = new BitSet(new ulong[] { 0UL, 16777216UL });
            _K_RP_in_numFunc4584 = new BitSet(new ulong[] { 2UL });
            _K_SIGN_in_numFunc4602 = new BitSet(new ulong[] { 0UL, 8388608UL });
            _K_LP_in_numFunc4604 = new BitSet(new ulong[] { 0UL, 1657866030081UL, 18446744068374397696UL, 36028797018963823UL });
            _expr_in_numFunc4608 = new BitSet(new ulong[] { 0UL, 16777216UL });
            _K_RP_in_numFunc4610 = new BitSet(new ulong[] { 2UL });
            _K_SIN_in_numFunc4631 = new BitSet(new ulong[] { 0UL, 8388608UL });
            _K_LP_in_numFunc4633 = new BitSet(new ulong[] { 0UL, 1657866030081UL, 18446744068374397696UL, 36028797018963823UL });
            _expr_in_numFunc4637 = new BitSet(new ulong[] { 0UL, 16777216UL });
            _K_RP_in_numFunc4639 = new BitSet(new ulong[] { 2UL });
            _K_SQRT_in_numFunc4660 = new BitSet(new ulong[] { 0UL, 8388608UL });
            _K_LP_in_numFunc4662 = new BitSet(new ulong[] { 0UL, 1657866030081UL, 18446744068374397696UL, 36028797018963823UL });
            _expr_in_numFunc4666 = new BitSet(new ulong[] { 0UL, 16777216UL });
            _K_RP_in_numFunc4668 = new BitSet(new ulong[] { 2UL });
            _K_TAN_in_numFunc4689 = new BitSet(new ulong[] { 0UL, 8388608UL });
            _K_LP_in_numFunc4691 = new BitSet(new ulong[] { 0UL, 1657866030081UL, 18446744068374397696UL, 36028797018963823UL });
            _expr_in_numFunc4695 = new BitSet(new ulong[] { 0UL, 16777216UL });
            _K_RP_in_numFunc4697 = new BitSet(new ulong[] { 2UL });
            // ROUND, MOD and POWER take exactly two arguments: the first is followed only by type
            // 78 and the second only by type 88, so neither may be left out.
            _K_ROUND_in_numFunc4718 = new BitSet(new ulong[] { 0UL, 8388608UL });
            _K_LP_in_numFunc4720 = new BitSet(new ulong[] { 0UL, 1657866030081UL, 18446744068374397696UL, 36028797018963823UL });
            _expr_in_numFunc4724 = new BitSet(new ulong[] { 0UL, 16384UL });
            _K_COMMA_in_numFunc4726 = new BitSet(new ulong[] { 0UL, 1657866030081UL, 18446744068374397696UL, 36028797018963823UL });
            _expr_in_numFunc4730 = new BitSet(new ulong[] { 0UL, 16777216UL });
            _K_RP_in_numFunc4732 = new BitSet(new ulong[] { 2UL });
            _K_MOD_in_numFunc4756 = new BitSet(new ulong[] { 0UL, 8388608UL });
            _K_LP_in_numFunc4758 = new BitSet(new ulong[] { 0UL, 1657866030081UL, 18446744068374397696UL, 36028797018963823UL });
            _expr_in_numFunc4762 = new BitSet(new ulong[] { 0UL, 16384UL });
            _K_COMMA_in_numFunc4764 = new BitSet(new ulong[] { 0UL, 1657866030081UL, 18446744068374397696UL, 36028797018963823UL });
            _expr_in_numFunc4768 = new BitSet(new ulong[] { 0UL, 16777216UL });
            _K_RP_in_numFunc4770 = new BitSet(new ulong[] { 2UL });
            _K_ASCII_in_numFunc4794 = new BitSet(new ulong[] { 0UL, 8388608UL });
            _K_LP_in_numFunc4796 = new BitSet(new ulong[] { 0UL, 1657866030081UL, 18446744068374397696UL, 36028797018963823UL });
            _expr_in_numFunc4800 = new BitSet(new ulong[] { 0UL, 16777216UL });
            _K_RP_in_numFunc4802 = new BitSet(new ulong[] { 2UL });
            _K_POWER_in_numFunc4822 = new BitSet(new ulong[] { 0UL, 8388608UL });
            _K_LP_in_numFunc4824 = new BitSet(new ulong[] { 0UL, 1657866030081UL, 18446744068374397696UL, 36028797018963823UL });
            _expr_in_numFunc4828 = new BitSet(new ulong[] { 0UL, 16384UL });
            _K_COMMA_in_numFunc4830 = new BitSet(new ulong[] { 0UL, 1657866030081UL, 18446744068374397696UL, 36028797018963823UL });
            _expr_in_numFunc4834 = new BitSet(new ulong[] { 0UL, 16777216UL });
            _K_RP_in_numFunc4836 = new BitSet(new ulong[] { 2UL });
            _NUM_INT_in_numLiteral4874 = new BitSet(new ulong[] { 2UL });
            _NUM_DECIMAL_in_numLiteral4891 = new BitSet(new ulong[] { 2UL });
            _NUM_REAL_in_numLiteral4908 = new BitSet(new ulong[] { 2UL });
            _NUM_HEX_in_numLiteral4925 = new BitSet(new ulong[] { 2UL });
            // Each valueAtom form, including K_NULL, ends the rule at once. Wherever an explicit
            // K_NULL alternative sits next to an expression, both start with type 82, so those
            // places need syntactic predicates.
            _OBJECT_REF_in_valueAtom4949 = new BitSet(new ulong[] { 2UL });
            _ID_DOT_ID_in_valueAtom4955 = new BitSet(new ulong[] { 2UL });
            _ID_DOT_DOT_ID_in_valueAtom4961 = new BitSet(new ulong[] { 2UL });
            _TEMP_TABLE_COLUMN_ID_in_valueAtom4967 = new BitSet(new ulong[] { 2UL });
            // The scalar subquery form reads a parenthesised select: K_LP is followed by 129 alone
            // and the select by type 88 alone.
            _K_LP_in_valueAtom4987 = new BitSet(new ulong[] { 0UL, 0UL, 2UL });
            _selectStatement_in_valueAtom4989 = new BitSet(new ulong[] { 0UL, 16777216UL });
            _K_RP_in_valueAtom4991 = new BitSet(new ulong[] { 2UL });
            _VARIABLE_in_valueAtom4998 = new BitSet(new ulong[] { 2UL });
            _PARAMETER_in_valueAtom5016 = new BitSet(new ulong[] { 2UL });
            _K_NULL_in_valueAtom5034 = new BitSet(new ulong[] { 2UL });
            // K_CASE has two forms: here it is followed by the expression start set, in the second
            // form by type 199 only (word 3 value 128). After the operand only 199 is allowed, so
            // at least one WHEN arm is needed. After each arm come 199, 72 or 69 (288 in word 1):
            // more arms, an optional ELSE, then the required end. After the ELSE value only 69
            // remains.
            _K_CASE_in_valueFunc5060 = new BitSet(new ulong[] { 0UL, 1657866030081UL, 18446744068374397696UL, 36028797018963823UL });
            _expr_in_valueFunc5062 = new BitSet(new ulong[] { 0UL, 0UL, 0UL, 128UL });
            _simpleWhen_in_valueFunc5064 = new BitSet(new ulong[] { 0UL, 288UL, 0UL, 128UL });
            _K_ELSE_in_valueFunc5068 = new BitSet(new ulong[] { 0UL, 1657866030081UL, 18446744068374397696UL, 36028797018963823UL });
            _K_NULL_in_valueFunc5073 = new BitSet(new ulong[] { 0UL, 32UL });
            _expr_in_valueFunc5077 = new BitSet(new ulong[] { 0UL, 32UL });
            _K_END_in_valueFunc5082 = new BitSet(new ulong[] { 2UL });
            _K_CASE_in_valueFunc5115 = new BitSet(new ulong[] { 0UL, 0UL, 0UL, 128UL });
            _logicWhen_in_valueFunc5117 = new BitSet(new ulong[] { 0UL, 288UL, 0UL, 128UL });
            _K_ELSE_in_valueFunc5121 = new BitSet(new ulong[] { 0UL, 1657866030081UL, 18446744068374397696UL, 36028797018963823UL });
            _K_NULL_in_valueFunc5126 = new BitSet(new ulong[] { 0UL, 32UL });
            _expr_in_valueFunc5130 = new BitSet(new ulong[] { 0UL, 32UL });
            _K_END_in_valueFunc5135 = new BitSet(new ulong[] { 2UL });
            // IIF takes a condition and two expressions, and each separator (78) and the closing
            // type 88 is required, since each set has exactly one member.
            _K_IIF_in_valueFunc5165 = new BitSet(new ulong[] { 0UL, 8388608UL });
            _K_LP_in_valueFunc5167 = new BitSet(new ulong[] { 0UL, 1657866161153UL, 18446744068911268608UL, 36028797018963823UL });
            _searchCondition_in_valueFunc5169 = new BitSet(new ulong[] { 0UL, 16384UL });
            _K_COMMA_in_valueFunc5171 = new BitSet(new ulong[] { 0UL, 1657866030081UL, 18446744068374397696UL, 36028797018963823UL });
            _expr_in_valueFunc5175 = new BitSet(new ulong[] { 0UL, 16384UL });
            _K_COMMA_in_valueFunc5177 = new BitSet(new ulong[] { 0UL, 1657866030081UL, 18446744068374397696UL, 36028797018963823UL });
            _expr_in_valueFunc5181 = new BitSet(new ulong[] { 0UL, 16777216UL });
            _K_RP_in_valueFunc5183 = new BitSet(new ulong[] { 2UL });
            // TO_CHAR's value may be followed by 78 or 88 (16793600), so the format is optional.
            // After K_COMMA only type 153 is allowed, so the format is a string literal rather
            // than an expression. TO_DATE has the same shape, and TO_NUMBER takes only the value.
            _K_TO_CHAR_in_valueFunc5211 = new BitSet(new ulong[] { 0UL, 8388608UL });
            _K_LP_in_valueFunc5213 = new BitSet(new ulong[] { 0UL, 1657866030081UL, 18446744068374397696UL, 36028797018963823UL });
            _expr_in_valueFunc5217 = new BitSet(new ulong[] { 0UL, 16793600UL });
            _K_COMMA_in_valueFunc5220 = new BitSet(new ulong[] { 0UL, 0UL, 33554432UL });
            _STRING_LITERAL_in_valueFunc5224 = new BitSet(new ulong[] { 0UL, 16777216UL });
            _K_RP_in_valueFunc5228 = new BitSet(new ulong[] { 2UL });
            _K_TO_NUMBER_in_valueFunc5245 = new BitSet(new ulong[] { 0UL, 8388608UL });
            _K_LP_in_valueFunc5247 = new BitSet(new ulong[] { 0UL, 1657866030081UL, 18446744068374397696UL, 36028797018963823UL });
            _expr_in_valueFunc5251 = new BitSet(new ulong[] { 0UL, 16777216UL });
            _K_RP_in_valueFunc5253 = new BitSet(new ulong[] { 2UL });
            _K_TO_DATE_in_valueFunc5273 = new BitSet(new ulong[] { 0UL, 8388608UL });
            _K_LP_in_valueFunc5275 = new BitSet(new ulong[] { 0UL, 1657866030081UL, 18446744068374397696UL, 36028797018963823UL });
            _expr_in_valueFunc5279 = new BitSet(new ulong[] { 0UL, 16793600UL });
            _K_COMMA_in_valueFunc5282 = new BitSet(new ulong[] { 0UL, 0UL, 33554432UL });
            _STRING_LITERAL_in_valueFunc5286 = new BitSet(new ulong[] { 0UL, 16777216UL });
            _K_RP_in_valueFunc5290 = new BitSet(new ulong[] { 2UL });
            // NULLIF and ISNULL each take exactly two expressions, with the comma after the first
            // and the closing type after the second both required.
            _K_NULLIF_in_valueFunc5307 = new BitSet(new ulong[] { 0UL, 8388608UL });
            _K_LP_in_valueFunc5309 = new BitSet(new ulong[] { 0UL, 1657866030081UL, 18446744068374397696UL, 36028797018963823UL });
            _expr_in_valueFunc5313 = new BitSet(new ulong[] { 0UL, 16384UL });
            _K_COMMA_in_valueFunc5315 = new BitSet(new ulong[] { 0UL, 1657866030081UL, 18446744068374397696UL, 36028797018963823UL });
            _expr_in_valueFunc5319 = new BitSet(new ulong[] { 0UL, 16777216UL });
            _K_RP_in_valueFunc5321 = new BitSet(new ulong[] { 2UL });
            _K_ISNULL_in_valueFunc5345 = new BitSet(new ulong[] { 0UL, 8388608UL });
            _K_LP_in_valueFunc5347 = new BitSet(new ulong[] { 0UL, 1657866030081UL, 18446744068374397696UL, 36028797018963823UL });
            _expr_in_valueFunc5351 = new BitSet(new ulong[] { 0UL, 16384UL });
            _K_COMMA_in_valueFunc5353 = new BitSet(new ulong[] { 0UL, 1657866030081UL, 18446744068374397696UL, 36028797018963823UL });
            _expr_in_valueFunc5357 = new BitSet(new ulong[] { 0UL, 16777216UL });
            _K_RP_in_valueFunc5359 = new BitSet(new ulong[] { 2UL });
            _K_EXISTSTABLE_in_valueFunc5382 = new BitSet(new ulong[] { 0UL, 8388608UL });
            _K_LP_in_valueFunc5384 = new BitSet(new ulong[] { 0UL, 1657866030081UL, 18446744068374397696UL, 36028797018963823UL });
            _expr_in_valueFunc5388 = new BitSet(new ulong[] { 0UL, 16777216UL });
            _K_RP_in_valueFunc5390 = new BitSet(new ulong[] { 2UL });
            _K_ROW_NUMBER_in_valueFunc5410 = new BitSet(new ulong[] { 0UL, 8388608UL });
            _K_LP_in_valueFunc5412 = new BitSet(new ulong[] { 0UL, 16777216UL });
            // ROW_NUMBER needs an empty argument list, then type 196 (word 3 value 16), then 87,
            // then type 146 alone before orderClause, which is followed only by 88. So the OVER
            // part holds exactly one order clause and nothing else.
            _K_RP_in_valueFunc5414 = new BitSet(new ulong[] { 0UL, 0UL, 0UL, 16UL });
            _K_OVER_in_valueFunc5416 = new BitSet(new ulong[] { 0UL, 8388608UL });
            _K_LP_in_valueFunc5418 = new BitSet(new ulong[] { 0UL, 0UL, 262144UL });
            _orderClause_in_valueFunc5420 = new BitSet(new ulong[] { 0UL, 16777216UL });
            _K_RP_in_valueFunc5422 = new BitSet(new ulong[] { 2UL });
            // EXISTS_OBJECT takes two or three arguments: after the second the set is 16793600, so
            // a third after another comma is optional.
            _K_EXISTS_OBJECT_in_valueFunc5441 = new BitSet(new ulong[] { 0UL, 8388608UL });
            _K_LP_in_valueFunc5443 = new BitSet(new ulong[] { 0UL, 1657866030081UL, 18446744068374397696UL, 36028797018963823UL });
            _expr_in_valueFunc5447 = new BitSet(new ulong[] { 0UL, 16384UL });
            _K_COMMA_in_valueFunc5449 = new BitSet(new ulong[] { 0UL, 1657866030081UL, 18446744068374397696UL, 36028797018963823UL });
            _expr_in_valueFunc5453 = new BitSet(new ulong[] { 0UL, 16793600UL });
            _K_COMMA_in_valueFunc5456 = new BitSet(new ulong[] { 0UL, 1657866030081UL, 18446744068374397696UL, 36028797018963823UL });
            _expr_in_valueFunc5460 = new BitSet(new ulong[] { 0UL, 16777216UL });
            _K_RP_in_valueFunc5464 = new BitSet(new ulong[] { 2UL });
            _K_NEW_GUID_in_valueFunc5491 = new BitSet(new ulong[] { 0UL, 8388608UL });
            _K_LP_in_valueFunc5493 = new BitSet(new ulong[] { 0UL, 16777216UL });
            _K_RP_in_valueFunc5495 = new BitSet(new ulong[] { 2UL });
            // simpleWhen compares expressions, so its K_WHEN is followed by the expression start
            // set, while logicWhen's K_WHEN is followed by the condition start set. The value
            // after K_THEN is the expression start set, which already holds the K_NULL type 82,
            // hence the synpred219 and synpred220 copies of the K_NULL fields.
            _K_WHEN_in_simpleWhen5523 = new BitSet(new ulong[] { 0UL, 1657866030081UL, 18446744068374397696UL, 36028797018963823UL });
            _expr_in_simpleWhen5528 = new BitSet(new ulong[] { 0UL, 128UL });
            _K_THEN_in_simpleWhen5530 = new BitSet(new ulong[] { 0UL, 1657866030081UL, 18446744068374397696UL, 36028797018963823UL });
            _K_NULL_in_simpleWhen5535 = new BitSet(new ulong[] { 2UL });
            _expr_in_simpleWhen5541 = new BitSet(new ulong[] { 2UL });
            _K_WHEN_in_logicWhen5554 = new BitSet(new ulong[] { 0UL, 1657866161153UL, 18446744068911268608UL, 36028797018963823UL });
            _searchCondition_in_logicWhen5557 = new BitSet(new ulong[] { 0UL, 128UL });
            _K_THEN_in_logicWhen5559 = new BitSet(new ulong[] { 0UL, 1657866030081UL, 18446744068374397696UL, 36028797018963823UL });
            _K_NULL_in_logicWhen5564 = new BitSet(new ulong[] { 2UL });
            _expr_in_logicWhen5570 = new BitSet(new ulong[] { 2UL });
            _strLiteral_in_strExpr5584 = new BitSet(new ulong[] { 2UL });
            _strFunc_in_strExpr5589 = new BitSet(new ulong[] { 2UL });
            // K_CHAR also names a data type. There its K_LP is followed only by type 104, the
            // integer literal, while here any expression may follow, so the same token leads to
            // different sets in the two rules.
            _K_CHAR_in_strFunc5602 = new BitSet(new ulong[] { 0UL, 8388608UL });
            _K_LP_in_strFunc5604 = new BitSet(new ulong[] { 0UL, 1657866030081UL, 18446744068374397696UL, 36028797018963823UL });
            _expr_in_strFunc5606 = new BitSet(new ulong[] { 0UL, 16777216UL });
            _K_RP_in_strFunc5608 = new BitSet(new ulong[] { 2UL });
            _K_LOWER_in_strFunc5627 = new BitSet(new ulong[] { 0UL, 8388608UL });
            _K_LP_in_strFunc5629 = new BitSet(new ulong[] { 0UL, 1657866030081UL, 18446744068374397696UL, 36028797018963823UL });
            _expr_in_strFunc5631 = new BitSet(new ulong[] { 0UL, 16777216UL });
            _K_RP_in_strFunc5633 = new BitSet(new ulong[] { 2UL });
            // LEFT and RIGHT take exactly two arguments, with type 78 alone after the first and
            // type 88 alone after the second.
            _K_LEFT_in_strFunc5652 = new BitSet(new ulong[] { 0UL, 8388608UL });
            _K_LP_in_strFunc5654 = new BitSet(new ulong[] { 0UL, 1657866030081UL, 18446744068374397696UL, 36028797018963823UL });
            _expr_in_strFunc5656 = new BitSet(new ulong[] { 0UL, 16384UL });
            _K_COMMA_in_strFunc5658 = new BitSet(new ulong[] { 0UL, 1657866030081UL, 18446744068374397696UL, 36028797018963823UL });
            _expr_in_strFunc5660 = new BitSet(new ulong[] { 0UL, 16777216UL });
            _K_RP_in_strFunc5662 = new BitSet(new ulong[] { 2UL });
            _K_LEN_in_strFunc5682 = new BitSet(new ulong[] { 0UL, 8388608UL });
            _K_LP_in_strFunc5684 = new BitSet(new ulong[] { 0UL, 1657866030081UL, 18446744068374397696UL, 36028797018963823UL });
            _expr_in_strFunc5686 = new BitSet(new ulong[] { 0UL, 16777216UL });
            _K_RP_in_strFunc5688 = new BitSet(new ulong[] { 2UL });
            _K_LTRIM_in_strFunc5707 = new BitSet(new ulong[] { 0UL, 8388608UL });
            _K_LP_in_strFunc5709 = new BitSet(new ulong[] { 0UL, 1657866030081UL, 18446744068374397696UL, 36028797018963823UL });
            _expr_in_strFunc5711 = new BitSet(new ulong[] { 0UL, 16777216UL });
            _K_RP_in_strFunc5713 = new BitSet(new ulong[] { 2UL });
            _K_RIGHT_in_strFunc5732 = new BitSet(new ulong[] { 0UL, 8388608UL });
            _K_LP_in_strFunc5734 = new BitSet(new ulong[] { 0UL, 1657866030081UL, 18446744068374397696UL, 36028797018963823UL });
            _expr_in_strFunc5736 = new BitSet(new ulong[] { 0UL, 16384UL });
            _K_COMMA_in_strFunc5738 = new BitSet(new ulong[] { 0UL, 1657866030081UL, 18446744068374397696UL, 36028797018963823UL });
            _expr_in_strFunc5740 = new BitSet(new ulong[] { 0UL, 16777216UL });
            _K_RP_in_strFunc5742 = new BitSet(new ulong[] { 2UL });
            _K_RTRIM_in_strFunc5762 = new BitSet(new ulong[] { 0UL, 8388608UL });
            _K_LP_in_strFunc5764 = new BitSet(new ulong[] { 0UL, 1657866030081UL, 18446744068374397696UL, 36028797018963823UL });
            _expr_in_strFunc5766 = new BitSet(new ulong[] { 0UL, 16777216UL });
            _K_RP_in_strFunc5768 = new BitSet(new ulong[] { 2UL });
            _K_UPPER_in_strFunc5787 = new BitSet(new ulong[] { 0UL, 8388608UL });
            _K_LP_in_strFunc5789 = new BitSet(new ulong[] { 0UL, 1657866030081UL, 18446744068374397696UL, 36028797018963823UL });
            _expr_in_strFunc5791 = new BitSet(new ulong[] { 0UL, 16777216UL });
            _K_RP_in_strFunc5793 = new BitSet(new ulong[] { 2UL });
            // SUBSTRING and REPLACE take exactly three arguments: the first two are followed only
            // by type 78 and the third only by type 88.
            _K_SUBSTRING_in_strFunc5812 = new BitSet(new ulong[] { 0UL, 8388608UL });
            _K_LP_in_strFunc5814 = new BitSet(new ulong[] { 0UL, 1657866030081UL, 18446744068374397696UL, 36028797018963823UL });
            _expr_in_strFunc5816 = new BitSet(new ulong[] { 0UL, 16384UL });
            _K_COMMA_in_strFunc5818 = new BitSet(new ulong[] { 0UL, 1657866030081UL, 18446744068374397696UL, 36028797018963823UL });
            _expr_in_strFunc5820 = new BitSet(new ulong[] { 0UL, 16384UL });
            _K_COMMA_in_strFunc5822 = new BitSet(new ulong[] { 0UL, 1657866030081UL, 18446744068374397696UL, 36028797018963823UL });
            _expr_in_strFunc5824 = new BitSet(new ulong[] { 0UL, 16777216UL });
            _K_RP_in_strFunc5826 = new BitSet(new ulong[] { 2UL });
            // CONCAT needs at least two arguments: the first is followed only by 78, and each
            // later one by 78 or 88 (16793600), so further arguments may follow after a comma.
            _K_CONCAT_in_strFunc5846 = new BitSet(new ulong[] { 0UL, 8388608UL });
            _K_LP_in_strFunc5848 = new BitSet(new ulong[] { 0UL, 1657866030081UL, 18446744068374397696UL, 36028797018963823UL });
            _expr_in_strFunc5850 = new BitSet(new ulong[] { 0UL, 16384UL });
            _K_COMMA_in_strFunc5853 = new BitSet(new ulong[] { 0UL, 1657866030081UL, 18446744068374397696UL, 36028797018963823UL });
            _expr_in_strFunc5855 = new BitSet(new ulong[] { 0UL, 16793600UL });
            _K_RP_in_strFunc5859 = new BitSet(new ulong[] { 2UL });
            _K_REPLACE_in_strFunc5879 = new BitSet(new ulong[] { 0UL, 8388608UL });
            _K_LP_in_strFunc5881 = new BitSet(new ulong[] { 0UL, 1657866030081UL, 18446744068374397696UL, 36028797018963823UL });
            _expr_in_strFunc5883 = new BitSet(new ulong[] { 0UL, 16384UL });
            _K_COMMA_in_strFunc5885 = new BitSet(new ulong[] { 0UL, 1657866030081UL, 18446744068374397696UL, 36028797018963823UL });
            _expr_in_strFunc5887 = new BitSet(new ulong[] { 0UL, 16384UL });
            _K_COMMA_in_strFunc5889 = new BitSet(new ulong[] { 0UL, 1657866030081UL, 18446744068374397696UL, 36028797018963823UL });
            _expr_in_strFunc5891 = new BitSet(new ulong[] { 0UL, 16777216UL });
            _K_RP_in_strFunc5893 = new BitSet(new ulong[] { 2UL });
            // CHARINDEX takes two or three arguments: the second is followed by 78 or 88, and the
            // third only by 88.
            _K_CHARINDEX_in_strFunc5913 = new BitSet(new ulong[] { 0UL, 8388608UL });
            _K_LP_in_strFunc5915 = new BitSet(new ulong[] { 0UL, 1657866030081UL, 18446744068374397696UL, 36028797018963823UL });
            _expr_in_strFunc5917 = new BitSet(new ulong[] { 0UL, 16384UL });
            _K_COMMA_in_strFunc5919 = new BitSet(new ulong[] { 0UL, 1657866030081UL, 18446744068374397696UL, 36028797018963823UL });
            _expr_in_strFunc5921 = new BitSet(new ulong[] { 0UL, 16793600UL });
            _K_COMMA_in_strFunc5924 = new BitSet(new ulong[] { 0UL, 1657866030081UL, 18446744068374397696UL, 36028797018963823UL });
            _expr_in_strFunc5926 = new BitSet(new ulong[] { 0UL, 16777216UL });
            _K_RP_in_strFunc5930 = new BitSet(new ulong[] { 2UL });
            _STRING_LITERAL_in_strLiteral5958 = new BitSet(new ulong[] { 2UL });
            _N_STRING_LITERAL_in_strLiteral5975 = new BitSet(new ulong[] { 2UL });
            // dateExpr, like strExpr, just chooses between a literal rule and a function rule, and
            // each choice ends the rule.
            _dateLiteral_in_dateExpr5996 = new BitSet(new ulong[] { 2UL });
            _dateFunc_in_dateExpr6000 = new BitSet(new ulong[] { 2UL });
            _K_NOW_in_dateFunc6013 = new BitSet(new ulong[] { 0UL, 8388608UL });
            _K_LP_in_dateFunc6015 = new BitSet(new ulong[] { 0UL, 16777216UL });
            _K_RP_in_dateFunc6017 = new BitSet(new ulong[] { 2UL });
            _K_TODAY_in_dateFunc6034 = new BitSet(new ulong[] { 0UL, 8388608UL });
            _K_LP_in_dateFunc6036 = new BitSet(new ulong[] { 0UL, 16777216UL });
            _K_RP_in_dateFunc6038 = new BitSet(new ulong[] { 2UL });
            _K_CURDATE_in_dateFunc6055 = new BitSet(new ulong[] { 0UL, 8388608UL });
            _K_LP_in_dateFunc6057 = new BitSet(new ulong[] { 0UL, 16777216UL });
            _K_RP_in_dateFunc6059 = new BitSet(new ulong[] { 2UL });
            _K_CURDAY_in_dateFunc6076 = new BitSet(new ulong[] { 0UL, 8388608UL });
            _K_LP_in_dateFunc6078 = new BitSet(new ulong[] { 0UL, 16777216UL });
            _K_RP_in_dateFunc6080 = new BitSet(new ulong[] { 2UL });
            _K_CURTIME_in_dateFunc6097 = new BitSet(new ulong[] { 0UL, 8388608UL });
            _K_LP_in_dateFunc6099 = new BitSet(new ulong[] { 0UL, 16777216UL });
            _K_RP_in_dateFunc6101 = new BitSet(new ulong[] { 2UL });
            // DAYOFMONTH through MONTHNAME each take one expression, with the same sets as the
            // one-argument numeric functions.
            _K_DAYOFMONTH_in_dateFunc6118 = new BitSet(new ulong[] { 0UL, 8388608UL });
            _K_LP_in_dateFunc6120 = new BitSet(new ulong[] { 0UL, 1657866030081UL, 18446744068374397696UL, 36028797018963823UL });
            _expr_in_dateFunc6124 = new BitSet(new ulong[] { 0UL, 16777216UL });
            _K_RP_in_dateFunc6126 = new BitSet(new ulong[] { 2UL });
            _K_DAYOFWEEK_in_dateFunc6146 = new BitSet(new ulong[] { 0UL, 8388608UL });
            _K_LP_in_dateFunc6148 = new BitSet(new ulong[] { 0UL, 1657866030081UL, 18446744068374397696UL, 36028797018963823UL });
            _expr_in_dateFunc6152 = new BitSet(new ulong[] { 0UL, 16777216UL });
            _K_RP_in_dateFunc6154 = new BitSet(new ulong[] { 2UL });
            _K_DAYOFYEAR_in_dateFunc6174 = new BitSet(new ulong[] { 0UL, 8388608UL });
            _K_LP_in_dateFunc6176 = new BitSet(new ulong[] { 0UL, 1657866030081UL, 18446744068374397696UL, 36028797018963823UL });
            _expr_in_dateFunc6180 = new BitSet(new ulong[] { 0UL, 16777216UL });
            _K_RP_in_dateFunc6182 = new BitSet(new ulong[] { 2UL });
            _K_YEAR_in_dateFunc6202 = new BitSet(new ulong[] { 0UL, 8388608UL });
            _K_LP_in_dateFunc6204 = new BitSet(new ulong[] { 0UL, 1657866030081UL, 18446744068374397696UL, 36028797018963823UL });
            _expr_in_dateFunc6208 = new BitSet(new ulong[] { 0UL, 16777216UL });
            _K_RP_in_dateFunc6210 = new BitSet(new ulong[] { 2UL });
            _K_MONTH_in_dateFunc6230 = new BitSet(new ulong[] { 0UL, 8388608UL });
            _K_LP_in_dateFunc6232 = new BitSet(new ulong[] { 0UL, 1657866030081UL, 18446744068374397696UL, 36028797018963823UL });
            _expr_in_dateFunc6236 = new BitSet(new ulong[] { 0UL, 16777216UL });
            _K_RP_in_dateFunc6238 = new BitSet(new ulong[] { 2UL });
            _K_QUARTER_in_dateFunc6258 = new BitSet(new ulong[] { 0UL, 8388608UL });
            _K_LP_in_dateFunc6260 = new BitSet(new ulong[] { 0UL, 1657866030081UL, 18446744068374397696UL, 36028797018963823UL });
            _expr_in_dateFunc6264 = new BitSet(new ulong[] { 0UL, 16777216UL });
            _K_RP_in_dateFunc6266 = new BitSet(new ulong[] { 2UL });
            _K_WEEK_in_dateFunc6286 = new BitSet(new ulong[] { 0UL, 8388608UL });
            _K_LP_in_dateFunc6288 = new BitSet(new ulong[] { 0UL, 1657866030081UL, 18446744068374397696UL, 36028797018963823UL });
            _expr_in_dateFunc6292 = new BitSet(new ulong[] { 0UL, 16777216UL });
            _K_RP_in_dateFunc6294 = new BitSet(new ulong[] { 2UL });
            _K_HOUR_in_dateFunc6314 = new BitSet(new ulong[] { 0UL, 8388608UL });
            _K_LP_in_dateFunc6316 = new BitSet(new ulong[] { 0UL, 1657866030081UL, 18446744068374397696UL, 36028797018963823UL });
            _expr_in_dateFunc6320 = new BitSet(new ulong[] { 0UL, 16777216UL });
            _K_RP_in_dateFunc6322 = new BitSet(new ulong[] { 2UL });
            _K_MINUTE_in_dateFunc6342 = new BitSet(new ulong[] { 0UL, 8388608UL });
            _K_LP_in_dateFunc6344 = new BitSet(new ulong[] { 0UL, 1657866030081UL, 18446744068374397696UL, 36028797018963823UL });
            _expr_in_dateFunc6348 = new BitSet(new ulong[] { 0UL, 16777216UL });
            _K_RP_in_dateFunc6350 = new BitSet(new ulong[] { 2UL });
            _K_SECOND_in_dateFunc6370 = new BitSet(new ulong[] { 0UL, 8388608UL });
            _K_LP_in_dateFunc6372 = new BitSet(new ulong[] { 0UL, 1657866030081UL, 18446744068374397696UL, 36028797018963823UL });
            _expr_in_dateFunc6376 = new BitSet(new ulong[] { 0UL, 16777216UL });
            _K_RP_in_dateFunc6378 = new BitSet(new ulong[] { 2UL });
            _K_DAYNAME_in_dateFunc6398 = new BitSet(new ulong[] { 0UL, 8388608UL });
            _K_LP_in_dateFunc6400 = new BitSet(new ulong[] { 0UL, 1657866030081UL, 18446744068374397696UL, 36028797018963823UL });
            _expr_in_dateFunc6404 = new BitSet(new ulong[] { 0UL, 16777216UL });
            _K_RP_in_dateFunc6406 = new BitSet(new ulong[] { 2UL });
            _K_MONTHNAME_in_dateFunc6426 = new BitSet(new ulong[] { 0UL, 8388608UL });
            _K_LP_in_dateFunc6428 = new BitSet(new ulong[] { 0UL, 1657866030081UL, 18446744068374397696UL, 36028797018963823UL });
            _expr_in_dateFunc6432 = new BitSet(new ulong[] { 0UL, 16777216UL });
            _K_RP_in_dateFunc6434 = new BitSet(new ulong[] { 2UL });
            // INCYEAR through INCWEEK and DIFFYEAR through DIFFWEEK each take exactly two
            // arguments, with a required comma between them and only the closing type after the
            // second, the same sets as ROUND.
            _K_INCYEAR_in_dateFunc6454 = new BitSet(new ulong[] { 0UL, 8388608UL });
            _K_LP_in_dateFunc6456 = new BitSet(new ulong[] { 0UL, 1657866030081UL, 18446744068374397696UL, 36028797018963823UL });
            _expr_in_dateFunc6460 = new BitSet(new ulong[] { 0UL, 16384UL });
            _K_COMMA_in_dateFunc6462 = new BitSet(new ulong[] { 0UL, 1657866030081UL, 18446744068374397696UL, 36028797018963823UL });
            _expr_in_dateFunc6466 = new BitSet(new ulong[] { 0UL, 16777216UL });
            _K_RP_in_dateFunc6468 = new BitSet(new ulong[] { 2UL });
            _K_INCMONTH_in_dateFunc6491 = new BitSet(new ulong[] { 0UL, 8388608UL });
            _K_LP_in_dateFunc6493 = new BitSet(new ulong[] { 0UL, 1657866030081UL, 18446744068374397696UL, 36028797018963823UL });
            _expr_in_dateFunc6497 = new BitSet(new ulong[] { 0UL, 16384UL });
            _K_COMMA_in_dateFunc6499 = new BitSet(new ulong[] { 0UL, 1657866030081UL, 18446744068374397696UL, 36028797018963823UL });
            _expr_in_dateFunc6503 = new BitSet(new ulong[] { 0UL, 16777216UL });
            _K_RP_in_dateFunc6505 = new BitSet(new ulong[] { 2UL });
            _K_INCDAY_in_dateFunc6528 = new BitSet(new ulong[] { 0UL, 8388608UL });
            _K_LP_in_dateFunc6530 = new BitSet(new ulong[] { 0UL, 1657866030081UL, 18446744068374397696UL, 36028797018963823UL });
            _expr_in_dateFunc6534 = new BitSet(new ulong[] { 0UL, 16384UL });
            _K_COMMA_in_dateFunc6536 = new BitSet(new ulong[] { 0UL, 1657866030081UL, 18446744068374397696UL, 36028797018963823UL });
            _expr_in_dateFunc6540 = new BitSet(new ulong[] { 0UL, 16777216UL });
            _K_RP_in_dateFunc6542 = new BitSet(new ulong[] { 2UL });
            _K_INCHOUR_in_dateFunc6565 = new BitSet(new ulong[] { 0UL, 8388608UL });
            _K_LP_in_dateFunc6567 = new BitSet(new ulong[] { 0UL, 1657866030081UL, 18446744068374397696UL, 36028797018963823UL });
            _expr_in_dateFunc6571 = new BitSet(new ulong[] { 0UL, 16384UL });
            _K_COMMA_in_dateFunc6573 = new BitSet(new ulong[] { 0UL, 1657866030081UL, 18446744068374397696UL, 36028797018963823UL });
            _expr_in_dateFunc6577 = new BitSet(new ulong[] { 0UL, 16777216UL });
            _K_RP_in_dateFunc6579 = new BitSet(new ulong[] { 2UL });
            _K_INCMINUTE_in_dateFunc6602 = new BitSet(new ulong[] { 0UL, 8388608UL });
            _K_LP_in_dateFunc6604 = new BitSet(new ulong[] { 0UL, 1657866030081UL, 18446744068374397696UL, 36028797018963823UL });
            _expr_in_dateFunc6608 = new BitSet(new ulong[] { 0UL, 16384UL });
            _K_COMMA_in_dateFunc6610 = new BitSet(new ulong[] { 0UL, 1657866030081UL, 18446744068374397696UL, 36028797018963823UL });
            _expr_in_dateFunc6614 = new BitSet(new ulong[] { 0UL, 16777216UL });
            _K_RP_in_dateFunc6616 = new BitSet(new ulong[] { 2UL });
            _K_INCSECOND_in_dateFunc6639 = new BitSet(new ulong[] { 0UL, 8388608UL });
            _K_LP_in_dateFunc6641 = new BitSet(new ulong[] { 0UL, 1657866030081UL, 18446744068374397696UL, 36028797018963823UL });
            _expr_in_dateFunc6645 = new BitSet(new ulong[] { 0UL, 16384UL });
            _K_COMMA_in_dateFunc6647 = new BitSet(new ulong[] { 0UL, 1657866030081UL, 18446744068374397696UL, 36028797018963823UL });
            _expr_in_dateFunc6651 = new BitSet(new ulong[] { 0UL, 16777216UL });
            _K_RP_in_dateFunc6653 = new BitSet(new ulong[] { 2UL });
            _K_INCWEEK_in_dateFunc6676 = new BitSet(new ulong[] { 0UL, 8388608UL });
            _K_LP_in_dateFunc6678 = new BitSet(new ulong[] { 0UL, 1657866030081UL, 18446744068374397696UL, 36028797018963823UL });
            _expr_in_dateFunc6682 = new BitSet(new ulong[] { 0UL, 16384UL });
            _K_COMMA_in_dateFunc6684 = new BitSet(new ulong[] { 0UL, 1657866030081UL, 18446744068374397696UL, 36028797018963823UL });
            _expr_in_dateFunc6688 = new BitSet(new ulong[] { 0UL, 16777216UL });
            _K_RP_in_dateFunc6690 = new BitSet(new ulong[] { 2UL });
            _K_DIFFYEAR_in_dateFunc6713 = new BitSet(new ulong[] { 0UL, 8388608UL });
            _K_LP_in_dateFunc6715 = new BitSet(new ulong[] { 0UL, 1657866030081UL, 18446744068374397696UL, 36028797018963823UL });
            _expr_in_dateFunc6719 = new BitSet(new ulong[] { 0UL, 16384UL });
            _K_COMMA_in_dateFunc6721 = new BitSet(new ulong[] { 0UL, 1657866030081UL, 18446744068374397696UL, 36028797018963823UL });
            _expr_in_dateFunc6725 = new BitSet(new ulong[] { 0UL, 16777216UL });
            _K_RP_in_dateFunc6727 = new BitSet(new ulong[] { 2UL });
            _K_DIFFMONTH_in_dateFunc6750 = new BitSet(new ulong[] { 0UL, 8388608UL });
            _K_LP_in_dateFunc6752 = new BitSet(new ulong[] { 0UL, 1657866030081UL, 18446744068374397696UL, 36028797018963823UL });
            _expr_in_dateFunc6756 = new BitSet(new ulong[] { 0UL, 16384UL });
            _K_COMMA_in_dateFunc6758 = new BitSet(new ulong[] { 0UL, 1657866030081UL, 18446744068374397696UL, 36028797018963823UL });
            _expr_in_dateFunc6762 = new BitSet(new ulong[] { 0UL, 16777216UL });
            _K_RP_in_dateFunc6764 = new BitSet(new ulong[] { 2UL });
            _K_DIFFDAY_in_dateFunc6787 = new BitSet(new ulong[] { 0UL, 8388608UL });
            _K_LP_in_dateFunc6789 = new BitSet(new ulong[] { 0UL, 1657866030081UL, 18446744068374397696UL, 36028797018963823UL });
            _expr_in_dateFunc6793 = new BitSet(new ulong[] { 0UL, 16384UL });
            _K_COMMA_in_dateFunc6795 = new BitSet(new ulong[] { 0UL, 1657866030081UL, 18446744068374397696UL, 36028797018963823UL });
            _expr_in_dateFunc6799 = new BitSet(new ulong[] { 0UL, 16777216UL });
            _K_RP_in_dateFunc6801 = new BitSet(new ulong[] { 2UL });
            _K_DIFFHOUR_in_dateFunc6824 = new BitSet(new ulong[] { 0UL, 8388608UL });
            _K_LP_in_dateFunc6826 = new BitSet(new ulong[] { 0UL, 1657866030081UL, 18446744068374397696UL, 36028797018963823UL });
            _expr_in_dateFunc6830 = new BitSet(new ulong[] { 0UL, 16384UL });
            _K_COMMA_in_dateFunc6832 = new BitSet(new ulong[] { 0UL, 1657866030081UL, 18446744068374397696UL, 36028797018963823UL });
            _expr_in_dateFunc6836 = new BitSet(new ulong[] { 0UL, 16777216UL });
            _K_RP_in_dateFunc6838 = new BitSet(new ulong[] { 2UL });
            _K_DIFFMINUTE_in_dateFunc6861 = new BitSet(new ulong[] { 0UL, 8388608UL });
            _K_LP_in_dateFunc6863 = new BitSet(new ulong[] { 0UL, 1657866030081UL, 18446744068374397696UL, 36028797018963823UL });
            _expr_in_dateFunc6867 = new BitSet(new ulong[] { 0UL, 16384UL });
            _K_COMMA_in_dateFunc6869 = new BitSet(new ulong[] { 0UL, 1657866030081UL, 18446744068374397696UL, 36028797018963823UL });
            _expr_in_dateFunc6873 = new BitSet(new ulong[] { 0UL, 16777216UL });
            _K_RP_in_dateFunc6875 = new BitSet(new ulong[] { 2UL });
            _K_DIFFSECOND_in_dateFunc6898 = new BitSet(new ulong[] { 0UL, 8388608UL });
            _K_LP_in_dateFunc6900 = new BitSet(new ulong[] { 0UL, 1657866030081UL, 18446744068374397696UL, 36028797018963823UL });
            _expr_in_dateFunc6904 = new BitSet(new ulong[] { 0UL, 16384UL });
            _K_COMMA_in_dateFunc6906 = new BitSet(new ulong[] { 0UL, 1657866030081UL, 18446744068374397696UL, 36028797018963823UL });
            _expr_in_dateFunc6910 = new BitSet(new ulong[] { 0UL, 16777216UL });
            _K_RP_in_dateFunc6912 = new BitSet(new ulong[] { 2UL });
            _K_DIFFWEEK_in_dateFunc6935 = new BitSet(new ulong[] { 0UL, 8388608UL });
            _K_LP_in_dateFunc6937 = new BitSet(new ulong[] { 0UL, 1657866030081UL, 18446744068374397696UL, 36028797018963823UL });
            _expr_in_dateFunc6941 = new BitSet(new ulong[] { 0UL, 16384UL });
            _K_COMMA_in_dateFunc6943 = new BitSet(new ulong[] { 0UL, 1657866030081UL, 18446744068374397696UL, 36028797018963823UL });
            _expr_in_dateFunc6947 = new BitSet(new ulong[] { 0UL, 16777216UL });
            _K_RP_in_dateFunc6949 = new BitSet(new ulong[] { 2UL });
            // Each literal form, and the two boolean literals below, ends its rule at once, so
            // what may follow is decided by the expression rules that call them.
            _DATE_LITERAL_in_dateLiteral6980 = new BitSet(new ulong[] { 2UL });
            _TIME_LITERAL_in_dateLiteral6997 = new BitSet(new ulong[] { 2UL });
            _DATETIME_LITERAL_in_dateLiteral7014 = new BitSet(new ulong[] { 2UL });
            _TIMEMILLI_LITERAL_in_dateLiteral7031 = new BitSet(new ulong[] { 2UL });
            _K_TRUE_in_boolLiteral7054 = new BitSet(new ulong[] { 2UL });
            _K_FALSE_in_boolLiteral7071 = new BitSet(new ulong[] { 2UL });
            // relational_op and tableID each consist of a single set match, so their only element
            // is followed by end of rule alone, and the caller's pushed set, for instance the
            // expression start set after an operator, governs recovery.
            _set_in_relational_op0 = new BitSet(new ulong[] { 2UL });
            _set_in_tableID0 = new BitSet(new ulong[] { 2UL });
            // Syntactic-predicate copies: each repeats an element of a rule above, matching the
            // number at the end of its name. Inside the predicate the fragment is all that is
            // parsed, so a copy often has just 2UL where the rule's element has more; K_NULL at
            // 1293 has {2, 23959961600} in columnDefination but {2} here. While a predicate is
            // tried, ANTLR 3 marks a failed match instead of recovering, so these sets do not
            // steer recovery there.
            _K_NULL_in_synpred44_GSql1293 = new BitSet(new ulong[] { 2UL });
            _K_NULL_in_synpred95_GSql2584 = new BitSet(new ulong[] { 2UL });
            // The NOT copy keeps the condition start set after K_NOT, the same value as
            // _K_NOT_in_boolItem3500, because the predicate still has to read the predicate
            // element that follows.
            _K_NOT_in_synpred138_GSql3500 = new BitSet(new ulong[] { 0UL, 1657866161153UL, 18446744068911268608UL, 36028797018963823UL });
            _predicate_in_synpred138_GSql3503 = new BitSet(new ulong[] { 2UL });
            // The sign-operator copy keeps the expression start set after the operator but ends at
            // multExpr (2UL), where the rule's own copy allows more operators (3221225472). The
            // predicate only checks that one operator and its operand follow.
            _set_in_synpred154_GSql4079 = new BitSet(new ulong[] { 0UL, 1657866030081UL, 18446744068374397696UL, 36028797018963823UL });
            _multExpr_in_synpred154_GSql4087 = new BitSet(new ulong[] { 2UL });
            // The CASE ELSE and WHEN THEN copies of K_NULL all end the fragment (2UL), because
            // each predicate only tests whether the lone K_NULL alternative matches before an
            // expression is tried.
            _K_NULL_in_synpred200_GSql5073 = new BitSet(new ulong[] { 2UL });
            _K_NULL_in_synpred204_GSql5126 = new BitSet(new ulong[] { 2UL });
            _K_NULL_in_synpred219_GSql5535 = new BitSet(new ulong[] { 2UL });
            _K_NULL_in_synpred220_GSql5564 = new BitSet(new ulong[] { 2UL });
        }
    }
}
}
