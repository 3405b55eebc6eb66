/*
 * Declares the follow sets of a generated ANTLR 3 parser: one BitSet of token types for each place
 * in a grammar rule where another rule is invoked or a token is matched, named element_in_rule
 * plus a position number. In ANTLR 3 parsers a rule call is bracketed by pushing its set onto the
 * runtime's follow stack and popping it on return, while a token match passes its set to Match.
 * When input does not fit, the runtime reads these sets to skip or assume one token, or to choose
 * where to resume. The synpred entries serve the speculative fragments tried while backtracking.
 */
using Antlr.Runtime;
using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;

using IDictionary	= System.Collections.IDictionary;
using Hashtable 	= System.Collections.Hashtable;

using VALRELIO.Runtime.GSql.Tree;
namespace  VALRELIO.Runtime.GSql.Tree.Grammar 
{
public partial class GSqlParser : Parser
{
    private static partial class Follow
    {
        /// <summary>
        /// Every field is static and readonly, so each entry is one BitSet instance shared by all
        /// parser objects, and the reference can be assigned only while Follow is initialized.
        /// Changing a set's bits would change recovery for every parser at once. Follow is private
        /// to GSqlParser, so although the fields are public, only that class can reach them. This
        /// entry covers the point just after a whole gsqlBatch inside beginParse, so a recovery
        /// walk that passes every set pushed within gsqlBatch ORs this one in next.
        /// </summary>
        public static readonly BitSet _gsqlBatch_in_beginParse395;
        /// <summary>
        /// The declareStatement entry comes before statement and K_SEMI at 417 and 421, and that
        /// pair appears again at 424 and 428. Two occurrences of one element in one rule always get
        /// separate fields, told apart by the number, with the larger number for the later place in
        /// the rule, because the tokens allowed after each place can differ. An error inside the
        /// statement at the earlier place consults _statement_in_gsqlBatch417; an error inside the
        /// one at the later place consults _statement_in_gsqlBatch424.
        /// </summary>
        public static readonly BitSet _declareStatement_in_gsqlBatch413;
        public static readonly BitSet _statement_in_gsqlBatch417;
        public static readonly BitSet _K_SEMI_in_gsqlBatch421;
        public static readonly BitSet _statement_in_gsqlBatch424;
        public static readonly BitSet _K_SEMI_in_gsqlBatch428;
        /// <summary>
        /// statementBlock is entered from whileStatement at 708 and from conditionalStatement at
        /// 744 and 751, so these two sets sit on the follow stack above that caller's entry. During
        /// resynchronization the runtime ORs every set on the stack. After a bad statement inside a
        /// block, it can therefore stop at a token allowed after the statement, after the block, or
        /// after the enclosing whileStatement or conditionalStatement, instead of skipping on to
        /// the end of the batch.
        /// </summary>
        public static readonly BitSet _statement_in_statementBlock459;
        public static readonly BitSet _K_SEMI_in_statementBlock461;
        /// <summary>
        /// Each alternative of statement has its own entry, from selectStatement at 489 to
        /// renameStatement at 586, and only the entry for the alternative actually chosen is
        /// pushed. If a set holds the runtime's end-of-rule token type, the element can end
        /// statement. In that case the exact follow computation keeps ORing in the sets pushed
        /// below it, which here come from gsqlBatch or statementBlock.
        /// </summary>
        public static readonly BitSet _selectStatement_in_statement489;
        public static readonly BitSet _deleteStatement_in_statement496;
        public static readonly BitSet _insertStatement_in_statement502;
        public static readonly BitSet _updateStatement_in_statement508;
        public static readonly BitSet _dropTableStatement_in_statement514;
        public static readonly BitSet _dropViewStatement_in_statement520;
        public static readonly BitSet _dropIndexStatement_in_statement526;
        public static readonly BitSet _truncateStatement_in_statement532;
        public static readonly BitSet _createTableStatement_in_statement538;
        public static readonly BitSet _createViewStatement_in_statement544;
        public static readonly BitSet _createIndexStatement_in_statement550;
        public static readonly BitSet _alterTableStatement_in_statement556;
        public static readonly BitSet _assignmentStatement_in_statement562;
        public static readonly BitSet _conditionalStatement_in_statement568;
        public static readonly BitSet _whileStatement_in_statement574;
        public static readonly BitSet _breakStatement_in_statement580;
        public static readonly BitSet _renameStatement_in_statement586;
        /// <summary>
        /// renameStatement has two groups that share K_TO: one begins with K_TABLE (603 to 613),
        /// the other with K_COLUMN (637 to 653). Each tableID occurrence gets its own set even
        /// within one group. A syntax error inside the tableID before K_TO consults
        /// _tableID_in_renameStatement607, one inside the tableID after it consults 613, and one
        /// inside the tableID after K_ON consults 653.
        /// </summary>
        public static readonly BitSet _K_RENAME_in_renameStatement598;
        public static readonly BitSet _K_TABLE_in_renameStatement603;
        public static readonly BitSet _tableID_in_renameStatement607;
        public static readonly BitSet _K_TO_in_renameStatement609;
        public static readonly BitSet _tableID_in_renameStatement613;
        public static readonly BitSet _K_COLUMN_in_renameStatement637;
        public static readonly BitSet _OBJECT_REF_in_renameStatement641;
        public static readonly BitSet _K_TO_in_renameStatement643;
        public static readonly BitSet _OBJECT_REF_in_renameStatement647;
        public static readonly BitSet _K_ON_in_renameStatement649;
        public static readonly BitSet _tableID_in_renameStatement653;
        /// <summary>
        /// breakStatement has a single entry, for K_BREAK, so a mismatch there can work only with
        /// this set and the callers' sets beneath it. Match uses the set to test whether the
        /// current token could legally come next, and a yes lets the runtime report K_BREAK as
        /// absent and carry on without discarding input.
        /// </summary>
        public static readonly BitSet _K_BREAK_in_breakStatement680;
        /// <summary>
        /// whileStatement matches K_WHILE, searchCondition, K_LOOP, statementBlock and K_END in
        /// number order. If K_END is not the current token, the runtime first checks whether the
        /// token after it is K_END and, if so, drops the current token as unwanted. Otherwise it
        /// checks the current token against _K_END_in_whileStatement710, merged with the callers'
        /// sets when that set holds the end-of-rule type, and continues as if K_END had been
        /// present when the token fits.
        /// </summary>
        public static readonly BitSet _K_WHILE_in_whileStatement702;
        public static readonly BitSet _searchCondition_in_whileStatement704;
        public static readonly BitSet _K_LOOP_in_whileStatement706;
        public static readonly BitSet _statementBlock_in_whileStatement708;
        public static readonly BitSet _K_END_in_whileStatement710;
        /// <summary>
        /// conditionalStatement has two statementBlock entries: 744 before K_ELSE at 747 and 751
        /// after it, with K_END at 755 closing the rule. Keeping the two entries apart means each
        /// block is recovered against what may follow it at its own place in the rule, not against
        /// a merged set.
        /// </summary>
        public static readonly BitSet _K_IF_in_conditionalStatement736;
        public static readonly BitSet _searchCondition_in_conditionalStatement738;
        public static readonly BitSet _K_THEN_in_conditionalStatement740;
        public static readonly BitSet _statementBlock_in_conditionalStatement744;
        public static readonly BitSet _K_ELSE_in_conditionalStatement747;
        public static readonly BitSet _statementBlock_in_conditionalStatement751;
        public static readonly BitSet _K_END_in_conditionalStatement755;
        /// <summary>
        /// Worked trace for an assignment reached from beginParse: while expr runs, the follow
        /// stack holds, bottom to top, _gsqlBatch_in_beginParse395, _statement_in_gsqlBatch417 or
        /// 424, _assignmentStatement_in_statement562, _assignUnit_in_assignmentStatement789 and
        /// _expr_in_assignUnit832, at least five sets. A bad token inside expr makes the runtime OR
        /// all of these with any sets pushed deeper, discard tokens until one is a member, and let
        /// the failing rule return with the error reported.
        /// </summary>
        public static readonly BitSet _K_SET_in_assignmentStatement787;
        public static readonly BitSet _assignUnit_in_assignmentStatement789;
        /// <summary>
        /// assignUnit begins with VARIABLE (818) or PARAMETER (824), then has K_EQUAL (828) and
        /// expr (832). It is also invoked from selectClause at 2928 and 2933, so its sets cover
        /// only what follows inside assignUnit. Whatever may follow a finished assignUnit is taken
        /// from whichever of _assignUnit_in_assignmentStatement789, _assignUnit_in_selectClause2928
        /// or 2933 was pushed below it.
        /// </summary>
        public static readonly BitSet _VARIABLE_in_assignUnit818;
        public static readonly BitSet _PARAMETER_in_assignUnit824;
        public static readonly BitSet _K_EQUAL_in_assignUnit828;
        public static readonly BitSet _expr_in_assignUnit832;
        /// <summary>
        /// declareStatement matches K_DECLARE and variableDeclare, then has K_COMMA and
        /// variableDeclare entries at 865 and 867. Whenever that pair is matched more than once,
        /// every repetition uses the same two fields, so the last variableDeclare in a long list is
        /// recovered against the same set as the second.
        /// </summary>
        public static readonly BitSet _K_DECLARE_in_declareStatement859;
        public static readonly BitSet _variableDeclare_in_declareStatement861;
        public static readonly BitSet _K_COMMA_in_declareStatement865;
        public static readonly BitSet _variableDeclare_in_declareStatement867;
        public static readonly BitSet _VARIABLE_in_variableDeclare895;
        public static readonly BitSet _K_AS_in_variableDeclare898;
        public static readonly BitSet _dataType_in_variableDeclare901;
        /// <summary>
        /// alterTableStatement matches K_ALTER, K_TABLE and tableID, then one of alterPart (926),
        /// addPart (930) or dropPart (934). Only the set for the chosen part is pushed, so an error
        /// inside addPart is never resynchronized on tokens that only
        /// _dropPart_in_alterTableStatement934 would allow.
        /// </summary>
        public static readonly BitSet _K_ALTER_in_alterTableStatement914;
        public static readonly BitSet _K_TABLE_in_alterTableStatement916;
        public static readonly BitSet _tableID_in_alterTableStatement921;
        public static readonly BitSet _alterPart_in_alterTableStatement926;
        public static readonly BitSet _addPart_in_alterTableStatement930;
        public static readonly BitSet _dropPart_in_alterTableStatement934;
        /// <summary>
        /// alterPart has K_NOT at 981 and K_NULL at 986 after dataType at 976. columnDefination has
        /// K_NOT and K_NULL in the same order at 1276 and 1281, but the two rules use separate
        /// fields, because a set describes only what may follow inside its own rule.
        /// </summary>
        public static readonly BitSet _K_ALTER_in_alterPart968;
        public static readonly BitSet _K_COLUMN_in_alterPart970;
        public static readonly BitSet _OBJECT_REF_in_alterPart974;
        public static readonly BitSet _dataType_in_alterPart976;
        public static readonly BitSet _K_NOT_in_alterPart981;
        public static readonly BitSet _K_NULL_in_alterPart986;
        /// <summary>
        /// addPart offers columnDefination or tableConstraint at 1016 and 1018, and again after
        /// K_COMMA at 1025 and 1027. createTableStatement has the same arrangement from 1188 to
        /// 1199. All four pairs are distinct fields, so a change to what may follow a column in one
        /// rule leaves the others unaffected.
        /// </summary>
        public static readonly BitSet _K_ADD_in_addPart1013;
        public static readonly BitSet _columnDefination_in_addPart1016;
        public static readonly BitSet _tableConstraint_in_addPart1018;
        public static readonly BitSet _K_COMMA_in_addPart1022;
        public static readonly BitSet _columnDefination_in_addPart1025;
        public static readonly BitSet _tableConstraint_in_addPart1027;
        /// <summary>
        /// dropPart has a dropConstraint entry (1064) and a dropColumn entry with K_COMMA and a
        /// further dropColumn (1086 to 1091). dropConstraint and dropColumn each open with their
        /// own keyword entry, K_CONSTRAINT at 1123 or K_COLUMN at 1148, followed by OBJECT_REF.
        /// </summary>
        public static readonly BitSet _K_DROP_in_dropPart1058;
        public static readonly BitSet _dropConstraint_in_dropPart1064;
        public static readonly BitSet _dropColumn_in_dropPart1086;
        public static readonly BitSet _K_COMMA_in_dropPart1089;
        public static readonly BitSet _dropColumn_in_dropPart1091;
        public static readonly BitSet _K_CONSTRAINT_in_dropConstraint1123;
        public static readonly BitSet _OBJECT_REF_in_dropConstraint1128;
        public static readonly BitSet _K_COLUMN_in_dropColumn1148;
        public static readonly BitSet _OBJECT_REF_in_dropColumn1152;
        /// <summary>
        /// After tableID at 1179, createTableStatement takes either a list between K_LP (1185) and
        /// K_RP (1204), or K_AS with a selectStatement (1234, 1236). The K_RP set is what lets the
        /// runtime treat K_RP as assumed when the token after the list is one allowed to follow it.
        /// </summary>
        public static readonly BitSet _K_CREATE_in_createTableStatement1172;
        public static readonly BitSet _K_TABLE_in_createTableStatement1174;
        public static readonly BitSet _tableID_in_createTableStatement1179;
        public static readonly BitSet _K_LP_in_createTableStatement1185;
        public static readonly BitSet _columnDefination_in_createTableStatement1188;
        public static readonly BitSet _tableConstraint_in_createTableStatement1190;
        public static readonly BitSet _K_COMMA_in_createTableStatement1194;
        public static readonly BitSet _columnDefination_in_createTableStatement1197;
        public static readonly BitSet _tableConstraint_in_createTableStatement1199;
        public static readonly BitSet _K_RP_in_createTableStatement1204;
        public static readonly BitSet _K_AS_in_createTableStatement1234;
        public static readonly BitSet _selectStatement_in_createTableStatement1236;
        public static readonly BitSet _OBJECT_REF_in_columnDefination1269;
        public static readonly BitSet _dataType_in_columnDefination1271;
        public static readonly BitSet _K_NOT_in_columnDefination1276;
        public static readonly BitSet _K_NULL_in_columnDefination1281;
        public static readonly BitSet _K_DEFAULT_in_columnDefination1288;
        public static readonly BitSet _K_NULL_in_columnDefination1293;
        public static readonly BitSet _expr_in_columnDefination1295;
        public static readonly BitSet _columnConstraint_in_columnDefination1300;
        /// <summary>
        /// columnConstraint has a K_CONSTRAINT and OBJECT_REF pair, then groups for K_PRIMARY with
        /// K_KEY or K_UNIQUE followed by K_CLUSTERED or K_NONCLUSTERED (1360 to 1377), K_FOREIGN
        /// through K_RP with OBJECT_REF or ID_DOT_ID as the referenced name (1416 to 1445), and
        /// K_CHECK with searchCondition between K_LP and K_RP (1478 to 1484). K_KEY at 1362 and
        /// 1418 are separate fields in the same rule.
        /// </summary>
        public static readonly BitSet _K_CONSTRAINT_in_columnConstraint1336;
        public static readonly BitSet _OBJECT_REF_in_columnConstraint1340;
        public static readonly BitSet _K_PRIMARY_in_columnConstraint1360;
        public static readonly BitSet _K_KEY_in_columnConstraint1362;
        public static readonly BitSet _K_UNIQUE_in_columnConstraint1367;
        public static readonly BitSet _K_CLUSTERED_in_columnConstraint1373;
        public static readonly BitSet _K_NONCLUSTERED_in_columnConstraint1377;
        public static readonly BitSet _K_FOREIGN_in_columnConstraint1416;
        public static readonly BitSet _K_KEY_in_columnConstraint1418;
        public static readonly BitSet _K_REFERENCES_in_columnConstraint1424;
        public static readonly BitSet _OBJECT_REF_in_columnConstraint1429;
        public static readonly BitSet _ID_DOT_ID_in_columnConstraint1435;
        public static readonly BitSet _K_LP_in_columnConstraint1439;
        public static readonly BitSet _OBJECT_REF_in_columnConstraint1443;
        public static readonly BitSet _K_RP_in_columnConstraint1445;
        public static readonly BitSet _K_CHECK_in_columnConstraint1478;
        public static readonly BitSet _K_LP_in_columnConstraint1480;
        public static readonly BitSet _searchCondition_in_columnConstraint1482;
        public static readonly BitSet _K_RP_in_columnConstraint1484;
        /// <summary>
        /// referenceOption has K_NO then K_ACTION (1517, 1520), K_CASCADE (1527), and K_SET then
        /// K_NULL (1534, 1537). The K_SET here shares nothing with the K_SET entries of
        /// assignmentStatement or updateStatement.
        /// </summary>
        public static readonly BitSet _K_NO_in_referenceOption1517;
        public static readonly BitSet _K_ACTION_in_referenceOption1520;
        public static readonly BitSet _K_CASCADE_in_referenceOption1527;
        public static readonly BitSet _K_SET_in_referenceOption1534;
        public static readonly BitSet _K_NULL_in_referenceOption1537;
        /// <summary>
        /// tableConstraint uses the same keyword groups as columnConstraint but takes lists:
        /// indexColumnList at 1599 after K_CLUSTERED or K_NONCLUSTERED, and columnList at 1643 and
        /// 1661, on either side of K_REFERENCES and the referenced name. Each list is recovered
        /// against what follows its own place in the rule.
        /// </summary>
        public static readonly BitSet _K_CONSTRAINT_in_tableConstraint1554;
        public static readonly BitSet _OBJECT_REF_in_tableConstraint1558;
        public static readonly BitSet _K_PRIMARY_in_tableConstraint1578;
        public static readonly BitSet _K_KEY_in_tableConstraint1580;
        public static readonly BitSet _K_UNIQUE_in_tableConstraint1585;
        public static readonly BitSet _K_CLUSTERED_in_tableConstraint1591;
        public static readonly BitSet _K_NONCLUSTERED_in_tableConstraint1595;
        public static readonly BitSet _indexColumnList_in_tableConstraint1599;
        public static readonly BitSet _K_FOREIGN_in_tableConstraint1637;
        public static readonly BitSet _K_KEY_in_tableConstraint1639;
        public static readonly BitSet _columnList_in_tableConstraint1643;
        public static readonly BitSet _K_REFERENCES_in_tableConstraint1645;
        public static readonly BitSet _OBJECT_REF_in_tableConstraint1650;
        public static readonly BitSet _ID_DOT_ID_in_tableConstraint1656;
        public static readonly BitSet _columnList_in_tableConstraint1661;
        public static readonly BitSet _K_CHECK_in_tableConstraint1698;
        public static readonly BitSet _K_LP_in_tableConstraint1700;
        public static readonly BitSet _searchCondition_in_tableConstraint1702;
        public static readonly BitSet _K_RP_in_tableConstraint1704;
        /// <summary>
        /// dataType has one group per type keyword. K_BOOLEAN, K_BLOB, K_CLOB, K_NCLOB and
        /// K_DATETIME have a single entry each, while K_CHAR, K_NCHAR, K_VARCHAR, K_NVARCHAR and
        /// K_VARBINARY each have K_LP, NUM_INT and K_RP. Groups that look identical still get their
        /// own fields, for example K_RP at 1769 for K_CHAR and at 1795 for K_NCHAR, since each
        /// field belongs to one place in the rule.
        /// </summary>
        public static readonly BitSet _K_BOOLEAN_in_dataType1740;
        public static readonly BitSet _K_CHAR_in_dataType1761;
        public static readonly BitSet _K_LP_in_dataType1763;
        public static readonly BitSet _NUM_INT_in_dataType1767;
        public static readonly BitSet _K_RP_in_dataType1769;
        public static readonly BitSet _K_NCHAR_in_dataType1787;
        public static readonly BitSet _K_LP_in_dataType1789;
        public static readonly BitSet _NUM_INT_in_dataType1793;
        public static readonly BitSet _K_RP_in_dataType1795;
        public static readonly BitSet _K_VARCHAR_in_dataType1813;
        public static readonly BitSet _K_LP_in_dataType1815;
        public static readonly BitSet _NUM_INT_in_dataType1819;
        public static readonly BitSet _K_RP_in_dataType1821;
        public static readonly BitSet _K_NVARCHAR_in_dataType1839;
        public static readonly BitSet _K_LP_in_dataType1841;
        public static readonly BitSet _NUM_INT_in_dataType1845;
        public static readonly BitSet _K_RP_in_dataType1847;
        public static readonly BitSet _K_VARBINARY_in_dataType1865;
        public static readonly BitSet _K_LP_in_dataType1868;
        public static readonly BitSet _NUM_INT_in_dataType1872;
        public static readonly BitSet _K_RP_in_dataType1874;
        public static readonly BitSet _K_BLOB_in_dataType1893;
        public static readonly BitSet _K_CLOB_in_dataType1914;
        public static readonly BitSet _K_NCLOB_in_dataType1935;
        /// <summary>
        /// K_NUMBER is the only type with two NUM_INT entries, 1963 and 1970, separated by K_COMMA
        /// at 1966 and closed by K_RP at 1974. If K_RP does not come, Match at 1974 first checks
        /// whether the token after the current one is K_RP, dropping the current token if so;
        /// otherwise it tests the current token against this set to decide whether to treat K_RP as
        /// absent.
        /// </summary>
        public static readonly BitSet _K_NUMBER_in_dataType1957;
        public static readonly BitSet _K_LP_in_dataType1959;
        public static readonly BitSet _NUM_INT_in_dataType1963;
        public static readonly BitSet _K_COMMA_in_dataType1966;
        public static readonly BitSet _NUM_INT_in_dataType1970;
        public static readonly BitSet _K_RP_in_dataType1974;
        public static readonly BitSet _K_DATETIME_in_dataType1991;
        /// <summary>
        /// createIndexStatement can hold K_UNIQUE (2022) and K_CLUSTERED or K_NONCLUSTERED (2028,
        /// 2032) before K_INDEX, then OBJECT_REF, K_ON, tableID and indexColumnList.
        /// indexColumnList is also entered from tableConstraint at 1599, so its closing K_RP set at
        /// 2089 is local, and any token after the list is found through whichever caller's entry
        /// sits below it.
        /// </summary>
        public static readonly BitSet _K_CREATE_in_createIndexStatement2018;
        public static readonly BitSet _K_UNIQUE_in_createIndexStatement2022;
        public static readonly BitSet _K_CLUSTERED_in_createIndexStatement2028;
        public static readonly BitSet _K_NONCLUSTERED_in_createIndexStatement2032;
        public static readonly BitSet _K_INDEX_in_createIndexStatement2039;
        public static readonly BitSet _OBJECT_REF_in_createIndexStatement2043;
        public static readonly BitSet _K_ON_in_createIndexStatement2045;
        public static readonly BitSet _tableID_in_createIndexStatement2050;
        public static readonly BitSet _indexColumnList_in_createIndexStatement2053;
        public static readonly BitSet _K_LP_in_indexColumnList2078;
        public static readonly BitSet _indexColumnItem_in_indexColumnList2080;
        public static readonly BitSet _K_COMMA_in_indexColumnList2083;
        public static readonly BitSet _indexColumnItem_in_indexColumnList2085;
        public static readonly BitSet _K_RP_in_indexColumnList2089;
        /// <summary>
        /// indexColumnItem is OBJECT_REF followed by K_ASC or K_DESC (2121, 2125). orderItem has
        /// the same K_ASC and K_DESC entries after an expr (3414, 3418), and the two rules keep
        /// separate sets.
        /// </summary>
        public static readonly BitSet _OBJECT_REF_in_indexColumnItem2116;
        public static readonly BitSet _K_ASC_in_indexColumnItem2121;
        public static readonly BitSet _K_DESC_in_indexColumnItem2125;
        /// <summary>
        /// createViewStatement names the view with OBJECT_REF (2157) or ID_DOT_ID (2163), then has
        /// columnList (2166), K_AS and selectStatement. Entry 2171 is one of several places that
        /// call selectStatement, along with statement, createTableStatement, insertStatement,
        /// tableItem, predicate and valueAtom, so recovery inside a query depends on which of them
        /// pushed its set.
        /// </summary>
        public static readonly BitSet _K_CREATE_in_createViewStatement2150;
        public static readonly BitSet _K_VIEW_in_createViewStatement2152;
        public static readonly BitSet _OBJECT_REF_in_createViewStatement2157;
        public static readonly BitSet _ID_DOT_ID_in_createViewStatement2163;
        public static readonly BitSet _columnList_in_createViewStatement2166;
        public static readonly BitSet _K_AS_in_createViewStatement2169;
        public static readonly BitSet _selectStatement_in_createViewStatement2171;
        /// <summary>
        /// truncateStatement, dropIndexStatement, dropViewStatement and dropTableStatement each
        /// open with their own keyword entries and all reach tableID. dropViewStatement and
        /// dropTableStatement add K_COMMA and another tableID (2275 and 2277, 2311 and 2313), so
        /// the first name and any later name have distinct sets.
        /// </summary>
        public static readonly BitSet _K_TRUNCATE_in_truncateStatement2200;
        public static readonly BitSet _K_TABLE_in_truncateStatement2202;
        public static readonly BitSet _tableID_in_truncateStatement2207;
        public static readonly BitSet _K_DROP_in_dropIndexStatement2231;
        public static readonly BitSet _K_INDEX_in_dropIndexStatement2233;
        public static readonly BitSet _OBJECT_REF_in_dropIndexStatement2237;
        public static readonly BitSet _K_ON_in_dropIndexStatement2239;
        public static readonly BitSet _tableID_in_dropIndexStatement2244;
        public static readonly BitSet _K_DROP_in_dropViewStatement2268;
        public static readonly BitSet _K_VIEW_in_dropViewStatement2270;
        public static readonly BitSet _tableID_in_dropViewStatement2272;
        public static readonly BitSet _K_COMMA_in_dropViewStatement2275;
        public static readonly BitSet _tableID_in_dropViewStatement2277;
        public static readonly BitSet _K_DROP_in_dropTableStatement2304;
        public static readonly BitSet _K_TABLE_in_dropTableStatement2306;
        public static readonly BitSet _tableID_in_dropTableStatement2308;
        public static readonly BitSet _K_COMMA_in_dropTableStatement2311;
        public static readonly BitSet _tableID_in_dropTableStatement2313;
        /// <summary>
        /// updateStatement matches K_UPDATE, tableID, K_SET and updateItem, then has K_COMMA with
        /// another updateItem, then K_WHERE and searchCondition at 2365 and 2367. updateItem is
        /// OBJECT_REF, K_EQUAL and valueItem, and valueItem is also reached from valueList at 2548
        /// and 2554.
        /// </summary>
        public static readonly BitSet _K_UPDATE_in_updateStatement2341;
        public static readonly BitSet _tableID_in_updateStatement2346;
        public static readonly BitSet _K_SET_in_updateStatement2351;
        public static readonly BitSet _updateItem_in_updateStatement2353;
        public static readonly BitSet _K_COMMA_in_updateStatement2356;
        public static readonly BitSet _updateItem_in_updateStatement2358;
        public static readonly BitSet _K_WHERE_in_updateStatement2365;
        public static readonly BitSet _searchCondition_in_updateStatement2367;
        public static readonly BitSet _OBJECT_REF_in_updateItem2401;
        public static readonly BitSet _K_EQUAL_in_updateItem2403;
        public static readonly BitSet _valueItem_in_updateItem2405;
        /// <summary>
        /// insertStatement has K_INTO at 2435 between K_INSERT and tableID, then columnList at
        /// 2444, then a valueList (2451) or a selectStatement (2476). columnList is also used by
        /// createViewStatement and tableConstraint, so what may follow its K_RP at 2519 is
        /// completed at run time by the caller's entry.
        /// </summary>
        public static readonly BitSet _K_INSERT_in_insertStatement2431;
        public static readonly BitSet _K_INTO_in_insertStatement2435;
        public static readonly BitSet _tableID_in_insertStatement2441;
        public static readonly BitSet _columnList_in_insertStatement2444;
        public static readonly BitSet _valueList_in_insertStatement2451;
        public static readonly BitSet _selectStatement_in_insertStatement2476;
        public static readonly BitSet _K_LP_in_columnList2506;
        public static readonly BitSet _OBJECT_REF_in_columnList2508;
        public static readonly BitSet _K_COMMA_in_columnList2512;
        public static readonly BitSet _OBJECT_REF_in_columnList2514;
        public static readonly BitSet _K_RP_in_columnList2519;
        public static readonly BitSet _K_VALUES_in_valueList2544;
        public static readonly BitSet _K_LP_in_valueList2546;
        public static readonly BitSet _valueItem_in_valueList2548;
        public static readonly BitSet _K_COMMA_in_valueList2552;
        public static readonly BitSet _valueItem_in_valueList2554;
        public static readonly BitSet _K_RP_in_valueList2558;
        public static readonly BitSet _K_NULL_in_valueItem2584;
        public static readonly BitSet _K_DEFAULT_in_valueItem2590;
        public static readonly BitSet _expr_in_valueItem2596;
        public static readonly BitSet _K_DELETE_in_deleteStatement2609;
        public static readonly BitSet _K_FROM_in_deleteStatement2613;
        public static readonly BitSet _tableID_in_deleteStatement2618;
        public static readonly BitSet _K_WHERE_in_deleteStatement2621;
        public static readonly BitSet _searchCondition_in_deleteStatement2623;
        /// <summary>
        /// selectStatement opens with querySpecification at 2653, has K_UNION, K_ALL and another
        /// querySpecification from 2662 to 2671, then orderClause at 2687 and K_FOR with K_UPDATE.
        /// The two querySpecification entries are separate fields, so recovery inside the first
        /// query and inside the one after K_UNION may stop at different tokens.
        /// </summary>
        public static readonly BitSet _querySpecification_in_selectStatement2653;
        public static readonly BitSet _K_UNION_in_selectStatement2662;
        public static readonly BitSet _K_ALL_in_selectStatement2666;
        public static readonly BitSet _querySpecification_in_selectStatement2671;
        public static readonly BitSet _orderClause_in_selectStatement2687;
        public static readonly BitSet _K_FOR_in_selectStatement2694;
        public static readonly BitSet _K_UPDATE_in_selectStatement2698;
        /// <summary>
        /// querySpecification pushes a set before each of selectClause, fromClause, whereClause,
        /// groupClause and havingClause, from 2737 to 2767. Each clause rule opens with its own
        /// keyword entry, K_SELECT at 2817, K_FROM at 3035, K_WHERE at 3281, K_GROUP at 3305 and
        /// K_HAVING at 3342, so a wrong opening keyword is handled by Match with that clause's set.
        /// </summary>
        public static readonly BitSet _selectClause_in_querySpecification2737;
        public static readonly BitSet _fromClause_in_querySpecification2743;
        public static readonly BitSet _whereClause_in_querySpecification2751;
        public static readonly BitSet _groupClause_in_querySpecification2759;
        public static readonly BitSet _havingClause_in_querySpecification2767;
        /// <summary>
        /// After K_SELECT, selectClause has K_ALL or K_DISTINCT, K_TOP with expr at 2843, and
        /// K_OFFSET with another expr at 2850, then K_ASTERISK, a columnItem run with K_COMMA (2891
        /// to 2896), or an assignUnit run with K_COMMA (2928 to 2933). The two K_COMMA entries are
        /// separate because they separate different elements.
        /// </summary>
        public static readonly BitSet _K_SELECT_in_selectClause2817;
        public static readonly BitSet _K_ALL_in_selectClause2825;
        public static readonly BitSet _K_DISTINCT_in_selectClause2831;
        public static readonly BitSet _K_TOP_in_selectClause2839;
        public static readonly BitSet _expr_in_selectClause2843;
        public static readonly BitSet _K_OFFSET_in_selectClause2846;
        public static readonly BitSet _expr_in_selectClause2850;
        public static readonly BitSet _K_ASTERISK_in_selectClause2866;
        public static readonly BitSet _columnItem_in_selectClause2891;
        public static readonly BitSet _K_COMMA_in_selectClause2894;
        public static readonly BitSet _columnItem_in_selectClause2896;
        public static readonly BitSet _assignUnit_in_selectClause2928;
        public static readonly BitSet _K_COMMA_in_selectClause2931;
        public static readonly BitSet _assignUnit_in_selectClause2933;
        /// <summary>
        /// columnItem is TABLE_ASTERISK (2976) or an expr with K_AS and OBJECT_REF (2996 to 3007).
        /// expr is the element invoked most often here; every call site has its own entry, so the
        /// set consulted for a bad expression depends on which rule and position invoked it.
        /// </summary>
        public static readonly BitSet _TABLE_ASTERISK_in_columnItem2976;
        public static readonly BitSet _expr_in_columnItem2996;
        public static readonly BitSet _K_AS_in_columnItem3002;
        public static readonly BitSet _OBJECT_REF_in_columnItem3007;
        /// <summary>
        /// fromClause matches K_FROM and tableItem, then joinClause at 3040 or K_COMMA with another
        /// tableItem at 3066 and 3068. joinClause is joinType, tableItem, K_ON and searchCondition.
        /// joinType has K_INNER, K_LEFT, K_RIGHT, K_FULL, K_OUTER and K_JOIN; K_LEFT and K_RIGHT
        /// also open strFunc groups at 5652 and 5732, whose sets are unrelated because each field
        /// belongs to one rule.
        /// </summary>
        public static readonly BitSet _K_FROM_in_fromClause3035;
        public static readonly BitSet _tableItem_in_fromClause3037;
        public static readonly BitSet _joinClause_in_fromClause3040;
        public static readonly BitSet _K_COMMA_in_fromClause3066;
        public static readonly BitSet _tableItem_in_fromClause3068;
        public static readonly BitSet _joinType_in_joinClause3098;
        public static readonly BitSet _tableItem_in_joinClause3100;
        public static readonly BitSet _K_ON_in_joinClause3102;
        public static readonly BitSet _searchCondition_in_joinClause3104;
        public static readonly BitSet _K_INNER_in_joinType3135;
        public static readonly BitSet _K_LEFT_in_joinType3143;
        public static readonly BitSet _K_RIGHT_in_joinType3147;
        public static readonly BitSet _K_FULL_in_joinType3151;
        public static readonly BitSet _K_OUTER_in_joinType3157;
        public static readonly BitSet _K_JOIN_in_joinType3164;
        /// <summary>
        /// tableItem has a tableID form with K_AS, OBJECT_REF and a K_WITH, K_LP, K_NOLOCK, K_RP
        /// group (3193 to 3217), and a selectStatement form between K_LP and K_RP with K_AS and
        /// OBJECT_REF (3237 to 3252). An error inside that inner query ORs its own sets with
        /// _selectStatement_in_tableItem3241 and the entries pushed below it by fromClause or
        /// joinClause, querySpecification and the outer selectStatement.
        /// </summary>
        public static readonly BitSet _tableID_in_tableItem3193;
        public static readonly BitSet _K_AS_in_tableItem3199;
        public static readonly BitSet _OBJECT_REF_in_tableItem3204;
        public static readonly BitSet _K_WITH_in_tableItem3209;
        public static readonly BitSet _K_LP_in_tableItem3211;
        public static readonly BitSet _K_NOLOCK_in_tableItem3215;
        public static readonly BitSet _K_RP_in_tableItem3217;
        public static readonly BitSet _K_LP_in_tableItem3237;
        public static readonly BitSet _selectStatement_in_tableItem3241;
        public static readonly BitSet _K_RP_in_tableItem3243;
        public static readonly BitSet _K_AS_in_tableItem3247;
        public static readonly BitSet _OBJECT_REF_in_tableItem3252;
        /// <summary>
        /// whereClause and havingClause each pair a keyword with searchCondition. groupClause and
        /// orderClause both have K_BY after their keyword, then a K_COMMA run: of expr in
        /// groupClause (3309 to 3314) and of orderItem in orderClause (3372 to 3377).
        /// </summary>
        public static readonly BitSet _K_WHERE_in_whereClause3281;
        public static readonly BitSet _searchCondition_in_whereClause3283;
        public static readonly BitSet _K_GROUP_in_groupClause3305;
        public static readonly BitSet _K_BY_in_groupClause3307;
        public static readonly BitSet _expr_in_groupClause3309;
        public static readonly BitSet _K_COMMA_in_groupClause3312;
        public static readonly BitSet _expr_in_groupClause3314;
        public static readonly BitSet _K_HAVING_in_havingClause3342;
        public static readonly BitSet _searchCondition_in_havingClause3344;
        /// <summary>
        /// orderClause is entered from selectStatement at 2687 and from valueFunc at 5420, where it
        /// sits between K_LP and K_RP after K_OVER. What may follow it therefore differs between
        /// the two callers, and the runtime takes it from whichever entry was pushed.
        /// </summary>
        public static readonly BitSet _K_ORDER_in_orderClause3368;
        public static readonly BitSet _K_BY_in_orderClause3370;
        public static readonly BitSet _orderItem_in_orderClause3372;
        public static readonly BitSet _K_COMMA_in_orderClause3375;
        public static readonly BitSet _orderItem_in_orderClause3377;
        public static readonly BitSet _expr_in_orderItem3408;
        public static readonly BitSet _K_ASC_in_orderItem3414;
        public static readonly BitSet _K_DESC_in_orderItem3418;
        /// <summary>
        /// searchCondition has boolItem, then K_AND or K_OR and another boolItem (3448 to 3463).
        /// boolItem has K_NOT and predicate (3500, 3503), or K_NOT, K_LP, searchCondition and K_RP
        /// (3525 to 3532). Each level of nesting through 3530 pushes these same sets again above
        /// _searchCondition_in_boolItem3530, so three nested levels put three copies of the
        /// searchCondition and boolItem entries on the stack.
        /// </summary>
        public static readonly BitSet _boolItem_in_searchCondition3448;
        public static readonly BitSet _K_AND_in_searchCondition3454;
        public static readonly BitSet _K_OR_in_searchCondition3458;
        public static readonly BitSet _boolItem_in_searchCondition3463;
        public static readonly BitSet _K_NOT_in_boolItem3500;
        public static readonly BitSet _predicate_in_boolItem3503;
        public static readonly BitSet _K_NOT_in_boolItem3525;
        public static readonly BitSet _K_LP_in_boolItem3528;
        public static readonly BitSet _searchCondition_in_boolItem3530;
        public static readonly BitSet _K_RP_in_boolItem3532;
        /// <summary>
        /// predicate has entries for expr with relational_op and another expr (3561 to 3574);
        /// K_ALL, K_SOME or K_ANY with a selectStatement between K_LP and K_RP; K_NOT and K_LIKE
        /// with K_ESCAPE and STRING_LITERAL; K_BETWEEN with expr, K_AND and expr; K_IN with a
        /// selectStatement or an expr run; K_IS, K_NOT and K_NULL; and K_EXISTS with a
        /// selectStatement.
        /// </summary>
        public static readonly BitSet _expr_in_predicate3561;
        public static readonly BitSet _relational_op_in_predicate3569;
        public static readonly BitSet _expr_in_predicate3574;
        public static readonly BitSet _K_ALL_in_predicate3610;
        public static readonly BitSet _K_SOME_in_predicate3614;
        public static readonly BitSet _K_ANY_in_predicate3618;
        public static readonly BitSet _K_LP_in_predicate3621;
        public static readonly BitSet _selectStatement_in_predicate3625;
        public static readonly BitSet _K_RP_in_predicate3627;
        public static readonly BitSet _K_NOT_in_predicate3676;
        public static readonly BitSet _K_LIKE_in_predicate3683;
        public static readonly BitSet _expr_in_predicate3687;
        public static readonly BitSet _K_ESCAPE_in_predicate3691;
        public static readonly BitSet _STRING_LITERAL_in_predicate3695;
        /// <summary>
        /// The K_AND at 3756 belongs to the K_BETWEEN group and is distinct from the K_AND at 3454
        /// in searchCondition. Which one applies depends only on the rule being parsed, so a K_AND
        /// after the first expr of K_BETWEEN is matched with the set at 3756.
        /// </summary>
        public static readonly BitSet _K_BETWEEN_in_predicate3750;
        public static readonly BitSet _expr_in_predicate3754;
        public static readonly BitSet _K_AND_in_predicate3756;
        public static readonly BitSet _expr_in_predicate3760;
        /// <summary>
        /// The K_IN group has one K_LP entry at 3814 and one K_RP entry at 3934 for both the
        /// selectStatement form (3820) and the expr run (3871 to 3876). A K_RP that does not come
        /// is therefore judged against the same set whichever form came before it.
        /// </summary>
        public static readonly BitSet _K_IN_in_predicate3812;
        public static readonly BitSet _K_LP_in_predicate3814;
        public static readonly BitSet _selectStatement_in_predicate3820;
        public static readonly BitSet _expr_in_predicate3871;
        public static readonly BitSet _K_COMMA_in_predicate3874;
        public static readonly BitSet _expr_in_predicate3876;
        public static readonly BitSet _K_RP_in_predicate3934;
        public static readonly BitSet _K_IS_in_predicate3959;
        public static readonly BitSet _K_NOT_in_predicate3963;
        public static readonly BitSet _K_NULL_in_predicate3966;
        public static readonly BitSet _K_EXISTS_in_predicate4017;
        public static readonly BitSet _K_LP_in_predicate4019;
        public static readonly BitSet _selectStatement_in_predicate4023;
        public static readonly BitSet _K_RP_in_predicate4025;
        /// <summary>
        /// expr is numExpr (4051); numExpr is multExpr with a set entry at 4079 and another
        /// multExpr at 4087; multExpr is unaryExpr with a set entry at 4101; unaryExpr reaches
        /// numItem directly or after a set entry at 4126, or takes strExpr, dateExpr or
        /// boolLiteral. A set entry stands for matching one token out of a group, and its field
        /// holds what may follow that group.
        /// </summary>
        public static readonly BitSet _numExpr_in_expr4051;
        public static readonly BitSet _multExpr_in_numExpr4075;
        public static readonly BitSet _set_in_numExpr4079;
        public static readonly BitSet _multExpr_in_numExpr4087;
        public static readonly BitSet _unaryExpr_in_multExpr4097;
        public static readonly BitSet _set_in_multExpr4101;
        public static readonly BitSet _unaryExpr_in_multExpr4108;
        public static readonly BitSet _numItem_in_unaryExpr4120;
        public static readonly BitSet _set_in_unaryExpr4126;
        public static readonly BitSet _numItem_in_unaryExpr4132;
        public static readonly BitSet _strExpr_in_unaryExpr4137;
        public static readonly BitSet _dateExpr_in_unaryExpr4142;
        public static readonly BitSet _boolLiteral_in_unaryExpr4147;
        /// <summary>
        /// numItem takes numLiteral, numFunc, valueAtom, valueFunc, or an expr between K_LP and
        /// K_RP (4178 to 4182). That inner expr enters the chain from expr again, so each level
        /// adds at least five sets to the follow stack: _numExpr_in_expr4051,
        /// _multExpr_in_numExpr4075, _unaryExpr_in_multExpr4097, _numItem_in_unaryExpr4120 and
        /// _expr_in_numItem4180, all ORed during resynchronization.
        /// </summary>
        public static readonly BitSet _numLiteral_in_numItem4158;
        public static readonly BitSet _numFunc_in_numItem4163;
        public static readonly BitSet _valueAtom_in_numItem4168;
        public static readonly BitSet _valueFunc_in_numItem4173;
        public static readonly BitSet _K_LP_in_numItem4178;
        public static readonly BitSet _expr_in_numItem4180;
        public static readonly BitSet _K_RP_in_numItem4182;
        /// <summary>
        /// The K_COUNT group takes K_ASTERISK at 4203, or K_ALL or K_DISTINCT with expr (4211 to
        /// 4223), before K_RP at 4227. Most other numFunc groups share one shape of keyword, K_LP,
        /// expr and K_RP, yet each has its own four fields; K_AVG's expr at 4266 and K_MIN's at
        /// 4295 are different fields.
        /// </summary>
        public static readonly BitSet _K_COUNT_in_numFunc4196;
        public static readonly BitSet _K_LP_in_numFunc4198;
        public static readonly BitSet _K_ASTERISK_in_numFunc4203;
        public static readonly BitSet _K_ALL_in_numFunc4211;
        public static readonly BitSet _K_DISTINCT_in_numFunc4217;
        public static readonly BitSet _expr_in_numFunc4223;
        public static readonly BitSet _K_RP_in_numFunc4227;
        public static readonly BitSet _K_AVG_in_numFunc4260;
        public static readonly BitSet _K_LP_in_numFunc4262;
        public static readonly BitSet _expr_in_numFunc4266;
        public static readonly BitSet _K_RP_in_numFunc4268;
        public static readonly BitSet _K_MIN_in_numFunc4289;
        public static readonly BitSet _K_LP_in_numFunc4291;
        public static readonly BitSet _expr_in_numFunc4295;
        public static readonly BitSet _K_RP_in_numFunc4297;
        public static readonly BitSet _K_MAX_in_numFunc4318;
        public static readonly BitSet _K_LP_in_numFunc4320;
        public static readonly BitSet _expr_in_numFunc4324;
        public static readonly BitSet _K_RP_in_numFunc4326;
        public static readonly BitSet _K_SUM_in_numFunc4347;
        public static readonly BitSet _K_LP_in_numFunc4349;
        public static readonly BitSet _expr_in_numFunc4353;
        public static readonly BitSet _K_RP_in_numFunc4355;
        public static readonly BitSet _K_ABS_in_numFunc4377;
        public static readonly BitSet _K_LP_in_numFunc4379;
        public static readonly BitSet _expr_in_numFunc4383;
        public static readonly BitSet _K_RP_in_numFunc4385;
        public static readonly BitSet _K_CEILING_in_numFunc4406;
        public static readonly BitSet _K_LP_in_numFunc4408;
        public static readonly BitSet _expr_in_numFunc4412;
        public static readonly BitSet _K_RP_in_numFunc4414;
        public static readonly BitSet _K_COS_in_numFunc4435;
        public static readonly BitSet _K_LP_in_numFunc4437;
        public static readonly BitSet _expr_in_numFunc4441;
        public static readonly BitSet _K_RP_in_numFunc4443;
        public static readonly BitSet _K_EXP_in_numFunc4464;
        public static readonly BitSet _K_LP_in_numFunc4466;
        public static readonly BitSet _expr_in_numFunc4470;
        public static readonly BitSet _K_RP_in_numFunc4472;
        public static readonly BitSet _K_FLOOR_in_numFunc4493;
        public static readonly BitSet _K_LP_in_numFunc4495;
        public static readonly BitSet _expr_in_numFunc4499;
        public static readonly BitSet _K_RP_in_numFunc4501;
        public static readonly BitSet _K_LOG_in_numFunc4522;
        public static readonly BitSet _K_LP_in_numFunc4524;
        public static readonly BitSet _expr_in_numFunc4528;
        public static readonly BitSet _K_RP_in_numFunc4530;
        public static readonly BitSet _K_LOG10_in_numFunc4551;
        public static readonly BitSet _K_LP_in_numFunc4553;
        public static readonly BitSet _expr_in_numFunc4557;
        public static readonly BitSet _K_RP_in_numFunc4559;
        /// <summary>
        /// K_PI has only K_LP and K_RP with no expr between them, like K_NEW_GUID, the first pair
        /// of K_ROW_NUMBER and the date groups from K_NOW to K_CURTIME. A stray token between the
        /// two is dropped when the token after it is K_RP.
        /// </summary>
        public static readonly BitSet _K_PI_in_numFunc4580;
        public static readonly BitSet _K_LP_in_numFunc4582;
        public static readonly BitSet _K_RP_in_numFunc4584;
        public static readonly BitSet _K_SIGN_in_numFunc4602;
        public static readonly BitSet _K_LP_in_numFunc4604;
        public static readonly BitSet _expr_in_numFunc4608;
        public static readonly BitSet _K_RP_in_numFunc4610;
        public static readonly BitSet _K_SIN_in_numFunc4631;
        public static readonly BitSet _K_LP_in_numFunc4633;
        public static readonly BitSet _expr_in_numFunc4637;
        public static readonly BitSet _K_RP_in_numFunc4639;
        public static readonly BitSet _K_SQRT_in_numFunc4660;
        public static readonly BitSet _K_LP_in_numFunc4662;
        public static readonly BitSet _expr_in_numFunc4666;
        public static readonly BitSet _K_RP_in_numFunc4668;
        public static readonly BitSet _K_TAN_in_numFunc4689;
        public static readonly BitSet _K_LP_in_numFunc4691;
        public static readonly BitSet _expr_in_numFunc4695;
        public static readonly BitSet _K_RP_in_numFunc4697;
        /// <summary>
        /// K_ROUND, K_MOD and K_POWER take two expr entries separated by K_COMMA, for example 4724,
        /// 4726 and 4730 for K_ROUND. If K_COMMA does not come, Match with _K_COMMA_in_numFunc4726
        /// treats it as absent when the current token is in that set, so parsing can go straight on
        /// to the second expr.
        /// </summary>
        public static readonly BitSet _K_ROUND_in_numFunc4718;
        public static readonly BitSet _K_LP_in_numFunc4720;
        public static readonly BitSet _expr_in_numFunc4724;
        public static readonly BitSet _K_COMMA_in_numFunc4726;
        public static readonly BitSet _expr_in_numFunc4730;
        public static readonly BitSet _K_RP_in_numFunc4732;
        public static readonly BitSet _K_MOD_in_numFunc4756;
        public static readonly BitSet _K_LP_in_numFunc4758;
        public static readonly BitSet _expr_in_numFunc4762;
        public static readonly BitSet _K_COMMA_in_numFunc4764;
        public static readonly BitSet _expr_in_numFunc4768;
        public static readonly BitSet _K_RP_in_numFunc4770;
        public static readonly BitSet _K_ASCII_in_numFunc4794;
        public static readonly BitSet _K_LP_in_numFunc4796;
        public static readonly BitSet _expr_in_numFunc4800;
        public static readonly BitSet _K_RP_in_numFunc4802;
        public static readonly BitSet _K_POWER_in_numFunc4822;
        public static readonly BitSet _K_LP_in_numFunc4824;
        public static readonly BitSet _expr_in_numFunc4828;
        public static readonly BitSet _K_COMMA_in_numFunc4830;
        public static readonly BitSet _expr_in_numFunc4834;
        public static readonly BitSet _K_RP_in_numFunc4836;
        /// <summary>
        /// numLiteral accepts NUM_INT, NUM_DECIMAL, NUM_REAL or NUM_HEX. Whatever may follow once
        /// one of them ends the rule is looked up through _numLiteral_in_numItem4158 and the
        /// entries below it.
        /// </summary>
        public static readonly BitSet _NUM_INT_in_numLiteral4874;
        public static readonly BitSet _NUM_DECIMAL_in_numLiteral4891;
        public static readonly BitSet _NUM_REAL_in_numLiteral4908;
        public static readonly BitSet _NUM_HEX_in_numLiteral4925;
        /// <summary>
        /// valueAtom takes OBJECT_REF, ID_DOT_ID, ID_DOT_DOT_ID, TEMP_TABLE_COLUMN_ID, a
        /// selectStatement between K_LP and K_RP (4987 to 4991), VARIABLE, PARAMETER or K_NULL. Its
        /// K_LP at 4987 is distinct from numItem's K_LP at 4178, since they are matched by
        /// different rules even when both could open at the same token.
        /// </summary>
        public static readonly BitSet _OBJECT_REF_in_valueAtom4949;
        public static readonly BitSet _ID_DOT_ID_in_valueAtom4955;
        public static readonly BitSet _ID_DOT_DOT_ID_in_valueAtom4961;
        public static readonly BitSet _TEMP_TABLE_COLUMN_ID_in_valueAtom4967;
        public static readonly BitSet _K_LP_in_valueAtom4987;
        public static readonly BitSet _selectStatement_in_valueAtom4989;
        public static readonly BitSet _K_RP_in_valueAtom4991;
        public static readonly BitSet _VARIABLE_in_valueAtom4998;
        public static readonly BitSet _PARAMETER_in_valueAtom5016;
        public static readonly BitSet _K_NULL_in_valueAtom5034;
        public static readonly BitSet _K_CASE_in_valueFunc5060;
        public static readonly BitSet _expr_in_valueFunc5062;
        public static readonly BitSet _simpleWhen_in_valueFunc5064;
        public static readonly BitSet _K_ELSE_in_valueFunc5068;
        public static readonly BitSet _K_NULL_in_valueFunc5073;
        public static readonly BitSet _expr_in_valueFunc5077;
        public static readonly BitSet _K_END_in_valueFunc5082;
        public static readonly BitSet _K_CASE_in_valueFunc5115;
        public static readonly BitSet _logicWhen_in_valueFunc5117;
        public static readonly BitSet _K_ELSE_in_valueFunc5121;
        public static readonly BitSet _K_NULL_in_valueFunc5126;
        public static readonly BitSet _expr_in_valueFunc5130;
        public static readonly BitSet _K_END_in_valueFunc5135;
        /// <summary>
        /// K_IIF takes searchCondition, K_COMMA, expr, K_COMMA and expr between K_LP and K_RP (5167
        /// to 5183). Its two K_COMMA entries, 5171 and 5177, are separate fields, so each is
        /// matched with the set for its own place.
        /// </summary>
        public static readonly BitSet _K_IIF_in_valueFunc5165;
        public static readonly BitSet _K_LP_in_valueFunc5167;
        public static readonly BitSet _searchCondition_in_valueFunc5169;
        public static readonly BitSet _K_COMMA_in_valueFunc5171;
        public static readonly BitSet _expr_in_valueFunc5175;
        public static readonly BitSet _K_COMMA_in_valueFunc5177;
        public static readonly BitSet _expr_in_valueFunc5181;
        public static readonly BitSet _K_RP_in_valueFunc5183;
        /// <summary>
        /// K_TO_CHAR and K_TO_DATE each take an expr, then K_COMMA and STRING_LITERAL (5217 to 5224
        /// and 5279 to 5286), while K_TO_NUMBER takes a single expr. K_NULLIF and K_ISNULL each
        /// take two expr entries separated by K_COMMA.
        /// </summary>
        public static readonly BitSet _K_TO_CHAR_in_valueFunc5211;
        public static readonly BitSet _K_LP_in_valueFunc5213;
        public static readonly BitSet _expr_in_valueFunc5217;
        public static readonly BitSet _K_COMMA_in_valueFunc5220;
        public static readonly BitSet _STRING_LITERAL_in_valueFunc5224;
        public static readonly BitSet _K_RP_in_valueFunc5228;
        public static readonly BitSet _K_TO_NUMBER_in_valueFunc5245;
        public static readonly BitSet _K_LP_in_valueFunc5247;
        public static readonly BitSet _expr_in_valueFunc5251;
        public static readonly BitSet _K_RP_in_valueFunc5253;
        public static readonly BitSet _K_TO_DATE_in_valueFunc5273;
        public static readonly BitSet _K_LP_in_valueFunc5275;
        public static readonly BitSet _expr_in_valueFunc5279;
        public static readonly BitSet _K_COMMA_in_valueFunc5282;
        public static readonly BitSet _STRING_LITERAL_in_valueFunc5286;
        public static readonly BitSet _K_RP_in_valueFunc5290;
        public static readonly BitSet _K_NULLIF_in_valueFunc5307;
        public static readonly BitSet _K_LP_in_valueFunc5309;
        public static readonly BitSet _expr_in_valueFunc5313;
        public static readonly BitSet _K_COMMA_in_valueFunc5315;
        public static readonly BitSet _expr_in_valueFunc5319;
        public static readonly BitSet _K_RP_in_valueFunc5321;
        public static readonly BitSet _K_ISNULL_in_valueFunc5345;
        public static readonly BitSet _K_LP_in_valueFunc5347;
        public static readonly BitSet _expr_in_valueFunc5351;
        public static readonly BitSet _K_COMMA_in_valueFunc5353;
        public static readonly BitSet _expr_in_valueFunc5357;
        public static readonly BitSet _K_RP_in_valueFunc5359;
        public static readonly BitSet _K_EXISTSTABLE_in_valueFunc5382;
        public static readonly BitSet _K_LP_in_valueFunc5384;
        public static readonly BitSet _expr_in_valueFunc5388;
        public static readonly BitSet _K_RP_in_valueFunc5390;
        /// <summary>
        /// K_ROW_NUMBER is the only group with two K_LP and K_RP pairs: an empty pair at 5412 and
        /// 5414, then K_OVER with orderClause inside the second pair (5418 to 5422).
        /// K_EXISTS_OBJECT has three expr entries with K_COMMA between them (5447 to 5460).
        /// </summary>
        public static readonly BitSet _K_ROW_NUMBER_in_valueFunc5410;
        public static readonly BitSet _K_LP_in_valueFunc5412;
        public static readonly BitSet _K_RP_in_valueFunc5414;
        public static readonly BitSet _K_OVER_in_valueFunc5416;
        public static readonly BitSet _K_LP_in_valueFunc5418;
        public static readonly BitSet _orderClause_in_valueFunc5420;
        public static readonly BitSet _K_RP_in_valueFunc5422;
        public static readonly BitSet _K_EXISTS_OBJECT_in_valueFunc5441;
        public static readonly BitSet _K_LP_in_valueFunc5443;
        public static readonly BitSet _expr_in_valueFunc5447;
        public static readonly BitSet _K_COMMA_in_valueFunc5449;
        public static readonly BitSet _expr_in_valueFunc5453;
        public static readonly BitSet _K_COMMA_in_valueFunc5456;
        public static readonly BitSet _expr_in_valueFunc5460;
        public static readonly BitSet _K_RP_in_valueFunc5464;
        public static readonly BitSet _K_NEW_GUID_in_valueFunc5491;
        public static readonly BitSet _K_LP_in_valueFunc5493;
        public static readonly BitSet _K_RP_in_valueFunc5495;
        public static readonly BitSet _K_WHEN_in_simpleWhen5523;
        public static readonly BitSet _expr_in_simpleWhen5528;
        public static readonly BitSet _K_THEN_in_simpleWhen5530;
        public static readonly BitSet _K_NULL_in_simpleWhen5535;
        public static readonly BitSet _expr_in_simpleWhen5541;
        public static readonly BitSet _K_WHEN_in_logicWhen5554;
        public static readonly BitSet _searchCondition_in_logicWhen5557;
        public static readonly BitSet _K_THEN_in_logicWhen5559;
        public static readonly BitSet _K_NULL_in_logicWhen5564;
        public static readonly BitSet _expr_in_logicWhen5570;
        /// <summary>
        /// strExpr is strLiteral or strFunc. In strFunc, the K_CHAR, K_LOWER, K_LEN, K_LTRIM,
        /// K_RTRIM and K_UPPER groups take one expr; K_LEFT and K_RIGHT add K_COMMA and a second
        /// expr; K_SUBSTRING and K_REPLACE take three expr entries. K_CHAR also opens a dataType
        /// group at 1761, with an unrelated set.
        /// </summary>
        public static readonly BitSet _strLiteral_in_strExpr5584;
        public static readonly BitSet _strFunc_in_strExpr5589;
        public static readonly BitSet _K_CHAR_in_strFunc5602;
        public static readonly BitSet _K_LP_in_strFunc5604;
        public static readonly BitSet _expr_in_strFunc5606;
        public static readonly BitSet _K_RP_in_strFunc5608;
        public static readonly BitSet _K_LOWER_in_strFunc5627;
        public static readonly BitSet _K_LP_in_strFunc5629;
        public static readonly BitSet _expr_in_strFunc5631;
        public static readonly BitSet _K_RP_in_strFunc5633;
        public static readonly BitSet _K_LEFT_in_strFunc5652;
        public static readonly BitSet _K_LP_in_strFunc5654;
        public static readonly BitSet _expr_in_strFunc5656;
        public static readonly BitSet _K_COMMA_in_strFunc5658;
        public static readonly BitSet _expr_in_strFunc5660;
        public static readonly BitSet _K_RP_in_strFunc5662;
        public static readonly BitSet _K_LEN_in_strFunc5682;
        public static readonly BitSet _K_LP_in_strFunc5684;
        public static readonly BitSet _expr_in_strFunc5686;
        public static readonly BitSet _K_RP_in_strFunc5688;
        public static readonly BitSet _K_LTRIM_in_strFunc5707;
        public static readonly BitSet _K_LP_in_strFunc5709;
        public static readonly BitSet _expr_in_strFunc5711;
        public static readonly BitSet _K_RP_in_strFunc5713;
        public static readonly BitSet _K_RIGHT_in_strFunc5732;
        public static readonly BitSet _K_LP_in_strFunc5734;
        public static readonly BitSet _expr_in_strFunc5736;
        public static readonly BitSet _K_COMMA_in_strFunc5738;
        public static readonly BitSet _expr_in_strFunc5740;
        public static readonly BitSet _K_RP_in_strFunc5742;
        public static readonly BitSet _K_RTRIM_in_strFunc5762;
        public static readonly BitSet _K_LP_in_strFunc5764;
        public static readonly BitSet _expr_in_strFunc5766;
        public static readonly BitSet _K_RP_in_strFunc5768;
        public static readonly BitSet _K_UPPER_in_strFunc5787;
        public static readonly BitSet _K_LP_in_strFunc5789;
        public static readonly BitSet _expr_in_strFunc5791;
        public static readonly BitSet _K_RP_in_strFunc5793;
        public static readonly BitSet _K_SUBSTRING_in_strFunc5812;
        public static readonly BitSet _K_LP_in_strFunc5814;
        public static readonly BitSet _expr_in_strFunc5816;
        public static readonly BitSet _K_COMMA_in_strFunc5818;
        public static readonly BitSet _expr_in_strFunc5820;
        public static readonly BitSet _K_COMMA_in_strFunc5822;
        public static readonly BitSet _expr_in_strFunc5824;
        public static readonly BitSet _K_RP_in_strFunc5826;
        /// <summary>
        /// K_CONCAT's K_COMMA and expr entries, 5853 and 5855, sit between its first expr at 5850
        /// and K_RP at 5859. K_CHARINDEX has two K_COMMA entries, 5919 and 5924, before K_RP at
        /// 5930.
        /// </summary>
        public static readonly BitSet _K_CONCAT_in_strFunc5846;
        public static readonly BitSet _K_LP_in_strFunc5848;
        public static readonly BitSet _expr_in_strFunc5850;
        public static readonly BitSet _K_COMMA_in_strFunc5853;
        public static readonly BitSet _expr_in_strFunc5855;
        public static readonly BitSet _K_RP_in_strFunc5859;
        public static readonly BitSet _K_REPLACE_in_strFunc5879;
        public static readonly BitSet _K_LP_in_strFunc5881;
        public static readonly BitSet _expr_in_strFunc5883;
        public static readonly BitSet _K_COMMA_in_strFunc5885;
        public static readonly BitSet _expr_in_strFunc5887;
        public static readonly BitSet _K_COMMA_in_strFunc5889;
        public static readonly BitSet _expr_in_strFunc5891;
        public static readonly BitSet _K_RP_in_strFunc5893;
        public static readonly BitSet _K_CHARINDEX_in_strFunc5913;
        public static readonly BitSet _K_LP_in_strFunc5915;
        public static readonly BitSet _expr_in_strFunc5917;
        public static readonly BitSet _K_COMMA_in_strFunc5919;
        public static readonly BitSet _expr_in_strFunc5921;
        public static readonly BitSet _K_COMMA_in_strFunc5924;
        public static readonly BitSet _expr_in_strFunc5926;
        public static readonly BitSet _K_RP_in_strFunc5930;
        /// <summary>
        /// strLiteral accepts STRING_LITERAL or N_STRING_LITERAL. STRING_LITERAL is also matched
        /// directly in predicate at 3695 and in valueFunc at 5224 and 5286, each with its own set.
        /// </summary>
        public static readonly BitSet _STRING_LITERAL_in_strLiteral5958;
        public static readonly BitSet _N_STRING_LITERAL_in_strLiteral5975;
        /// <summary>
        /// dateExpr is dateLiteral or dateFunc. The K_NOW to K_CURTIME groups take no argument, the
        /// K_DAYOFMONTH to K_MONTHNAME groups take one expr each, and the K_INCYEAR to K_DIFFWEEK
        /// groups take two expr entries separated by K_COMMA.
        /// </summary>
        public static readonly BitSet _dateLiteral_in_dateExpr5996;
        public static readonly BitSet _dateFunc_in_dateExpr6000;
        public static readonly BitSet _K_NOW_in_dateFunc6013;
        public static readonly BitSet _K_LP_in_dateFunc6015;
        public static readonly BitSet _K_RP_in_dateFunc6017;
        public static readonly BitSet _K_TODAY_in_dateFunc6034;
        public static readonly BitSet _K_LP_in_dateFunc6036;
        public static readonly BitSet _K_RP_in_dateFunc6038;
        public static readonly BitSet _K_CURDATE_in_dateFunc6055;
        public static readonly BitSet _K_LP_in_dateFunc6057;
        public static readonly BitSet _K_RP_in_dateFunc6059;
        public static readonly BitSet _K_CURDAY_in_dateFunc6076;
        public static readonly BitSet _K_LP_in_dateFunc6078;
        public static readonly BitSet _K_RP_in_dateFunc6080;
        public static readonly BitSet _K_CURTIME_in_dateFunc6097;
        public static readonly BitSet _K_LP_in_dateFunc6099;
        public static readonly BitSet _K_RP_in_dateFunc6101;
        public static readonly BitSet _K_DAYOFMONTH_in_dateFunc6118;
        public static readonly BitSet _K_LP_in_dateFunc6120;
        public static readonly BitSet _expr_in_dateFunc6124;
        public static readonly BitSet _K_RP_in_dateFunc6126;
        public static readonly BitSet _K_DAYOFWEEK_in_dateFunc6146;
        public static readonly BitSet _K_LP_in_dateFunc6148;
        public static readonly BitSet _expr_in_dateFunc6152;
        public static readonly BitSet _K_RP_in_dateFunc6154;
        public static readonly BitSet _K_DAYOFYEAR_in_dateFunc6174;
        public static readonly BitSet _K_LP_in_dateFunc6176;
        public static readonly BitSet _expr_in_dateFunc6180;
        public static readonly BitSet _K_RP_in_dateFunc6182;
        public static readonly BitSet _K_YEAR_in_dateFunc6202;
        public static readonly BitSet _K_LP_in_dateFunc6204;
        public static readonly BitSet _expr_in_dateFunc6208;
        public static readonly BitSet _K_RP_in_dateFunc6210;
        public static readonly BitSet _K_MONTH_in_dateFunc6230;
        public static readonly BitSet _K_LP_in_dateFunc6232;
        public static readonly BitSet _expr_in_dateFunc6236;
        public static readonly BitSet _K_RP_in_dateFunc6238;
        public static readonly BitSet _K_QUARTER_in_dateFunc6258;
        public static readonly BitSet _K_LP_in_dateFunc6260;
        public static readonly BitSet _expr_in_dateFunc6264;
        public static readonly BitSet _K_RP_in_dateFunc6266;
        public static readonly BitSet _K_WEEK_in_dateFunc6286;
        public static readonly BitSet _K_LP_in_dateFunc6288;
        public static readonly BitSet _expr_in_dateFunc6292;
        public static readonly BitSet _K_RP_in_dateFunc6294;
        public static readonly BitSet _K_HOUR_in_dateFunc6314;
        public static readonly BitSet _K_LP_in_dateFunc6316;
        public static readonly BitSet _expr_in_dateFunc6320;
        public static readonly BitSet _K_RP_in_dateFunc6322;
        public static readonly BitSet _K_MINUTE_in_dateFunc6342;
        public static readonly BitSet _K_LP_in_dateFunc6344;
        public static readonly BitSet _expr_in_dateFunc6348;
        public static readonly BitSet _K_RP_in_dateFunc6350;
        public static readonly BitSet _K_SECOND_in_dateFunc6370;
        public static readonly BitSet _K_LP_in_dateFunc6372;
        public static readonly BitSet _expr_in_dateFunc6376;
        public static readonly BitSet _K_RP_in_dateFunc6378;
        public static readonly BitSet _K_DAYNAME_in_dateFunc6398;
        public static readonly BitSet _K_LP_in_dateFunc6400;
        public static readonly BitSet _expr_in_dateFunc6404;
        public static readonly BitSet _K_RP_in_dateFunc6406;
        public static readonly BitSet _K_MONTHNAME_in_dateFunc6426;
        public static readonly BitSet _K_LP_in_dateFunc6428;
        public static readonly BitSet _expr_in_dateFunc6432;
        public static readonly BitSet _K_RP_in_dateFunc6434;
        /// <summary>
        /// The fourteen two-argument date groups, K_INCYEAR through K_DIFFWEEK, have six fields
        /// each, 84 in all, although every group has the same shape. Each field is still tied to
        /// one place in dateFunc, so merging any of them would change which set Match and the
        /// follow stack see at that place.
        /// </summary>
        public static readonly BitSet _K_INCYEAR_in_dateFunc6454;
        public static readonly BitSet _K_LP_in_dateFunc6456;
        public static readonly BitSet _expr_in_dateFunc6460;
        public static readonly BitSet _K_COMMA_in_dateFunc6462;
        public static readonly BitSet _expr_in_dateFunc6466;
        public static readonly BitSet _K_RP_in_dateFunc6468;
        public static readonly BitSet _K_INCMONTH_in_dateFunc6491;
        public static readonly BitSet _K_LP_in_dateFunc6493;
        public static readonly BitSet _expr_in_dateFunc6497;
        public static readonly BitSet _K_COMMA_in_dateFunc6499;
        public static readonly BitSet _expr_in_dateFunc6503;
        public static readonly BitSet _K_RP_in_dateFunc6505;
        public static readonly BitSet _K_INCDAY_in_dateFunc6528;
        public static readonly BitSet _K_LP_in_dateFunc6530;
        public static readonly BitSet _expr_in_dateFunc6534;
        public static readonly BitSet _K_COMMA_in_dateFunc6536;
        public static readonly BitSet _expr_in_dateFunc6540;
        public static readonly BitSet _K_RP_in_dateFunc6542;
        public static readonly BitSet _K_INCHOUR_in_dateFunc6565;
        public static readonly BitSet _K_LP_in_dateFunc6567;
        public static readonly BitSet _expr_in_dateFunc6571;
        public static readonly BitSet _K_COMMA_in_dateFunc6573;
        public static readonly BitSet _expr_in_dateFunc6577;
        public static readonly BitSet _K_RP_in_dateFunc6579;
        public static readonly BitSet _K_INCMINUTE_in_dateFunc6602;
        public static readonly BitSet _K_LP_in_dateFunc6604;
        public static readonly BitSet _expr_in_dateFunc6608;
        public static readonly BitSet _K_COMMA_in_dateFunc6610;
        public static readonly BitSet _expr_in_dateFunc6614;
        public static readonly BitSet _K_RP_in_dateFunc6616;
        public static readonly BitSet _K_INCSECOND_in_dateFunc6639;
        public static readonly BitSet _K_LP_in_dateFunc6641;
        public static readonly BitSet _expr_in_dateFunc6645;
        public static readonly BitSet _K_COMMA_in_dateFunc6647;
        public static readonly BitSet _expr_in_dateFunc6651;
        public static readonly BitSet _K_RP_in_dateFunc6653;
        public static readonly BitSet _K_INCWEEK_in_dateFunc6676;
        public static readonly BitSet _K_LP_in_dateFunc6678;
        public static readonly BitSet _expr_in_dateFunc6682;
        public static readonly BitSet _K_COMMA_in_dateFunc6684;
        public static readonly BitSet _expr_in_dateFunc6688;
        public static readonly BitSet _K_RP_in_dateFunc6690;
        public static readonly BitSet _K_DIFFYEAR_in_dateFunc6713;
        public static readonly BitSet _K_LP_in_dateFunc6715;
        public static readonly BitSet _expr_in_dateFunc6719;
        public static readonly BitSet _K_COMMA_in_dateFunc6721;
        public static readonly BitSet _expr_in_dateFunc6725;
        public static readonly BitSet _K_RP_in_dateFunc6727;
        public static readonly BitSet _K_DIFFMONTH_in_dateFunc6750;
        public static readonly BitSet _K_LP_in_dateFunc6752;
        public static readonly BitSet _expr_in_dateFunc6756;
        public static readonly BitSet _K_COMMA_in_dateFunc6758;
        public static readonly BitSet _expr_in_dateFunc6762;
        public static readonly BitSet _K_RP_in_dateFunc6764;
        public static readonly BitSet _K_DIFFDAY_in_dateFunc6787;
        public static readonly BitSet _K_LP_in_dateFunc6789;
        public static readonly BitSet _expr_in_dateFunc6793;
        public static readonly BitSet _K_COMMA_in_dateFunc6795;
        public static readonly BitSet _expr_in_dateFunc6799;
        public static readonly BitSet _K_RP_in_dateFunc6801;
        public static readonly BitSet _K_DIFFHOUR_in_dateFunc6824;
        public static readonly BitSet _K_LP_in_dateFunc6826;
        public static readonly BitSet _expr_in_dateFunc6830;
        public static readonly BitSet _K_COMMA_in_dateFunc6832;
        public static readonly BitSet _expr_in_dateFunc6836;
        public static readonly BitSet _K_RP_in_dateFunc6838;
        public static readonly BitSet _K_DIFFMINUTE_in_dateFunc6861;
        public static readonly BitSet _K_LP_in_dateFunc6863;
        public static readonly BitSet _expr_in_dateFunc6867;
        public static readonly BitSet _K_COMMA_in_dateFunc6869;
        public static readonly BitSet _expr_in_dateFunc6873;
        public static readonly BitSet _K_RP_in_dateFunc6875;
        public static readonly BitSet _K_DIFFSECOND_in_dateFunc6898;
        public static readonly BitSet _K_LP_in_dateFunc6900;
        public static readonly BitSet _expr_in_dateFunc6904;
        public static readonly BitSet _K_COMMA_in_dateFunc6906;
        public static readonly BitSet _expr_in_dateFunc6910;
        public static readonly BitSet _K_RP_in_dateFunc6912;
        public static readonly BitSet _K_DIFFWEEK_in_dateFunc6935;
        public static readonly BitSet _K_LP_in_dateFunc6937;
        public static readonly BitSet _expr_in_dateFunc6941;
        public static readonly BitSet _K_COMMA_in_dateFunc6943;
        public static readonly BitSet _expr_in_dateFunc6947;
        public static readonly BitSet _K_RP_in_dateFunc6949;
        /// <summary>
        /// dateLiteral accepts DATE_LITERAL, TIME_LITERAL, DATETIME_LITERAL or TIMEMILLI_LITERAL;
        /// what may follow is found through _dateLiteral_in_dateExpr5996 and the entries below it.
        /// </summary>
        public static readonly BitSet _DATE_LITERAL_in_dateLiteral6980;
        public static readonly BitSet _TIME_LITERAL_in_dateLiteral6997;
        public static readonly BitSet _DATETIME_LITERAL_in_dateLiteral7014;
        public static readonly BitSet _TIMEMILLI_LITERAL_in_dateLiteral7031;
        /// <summary>
        /// boolLiteral accepts K_TRUE or K_FALSE and is reached from unaryExpr at 4147.
        /// </summary>
        public static readonly BitSet _K_TRUE_in_boolLiteral7054;
        public static readonly BitSet _K_FALSE_in_boolLiteral7071;
        /// <summary>
        /// These two have set in place of an element and 0 in place of a position. Whatever may
        /// come after a relational_op or a tableID is found through the caller's entry, such as
        /// _relational_op_in_predicate3569 or a tableID entry like _tableID_in_updateStatement2346.
        /// </summary>
        public static readonly BitSet _set_in_relational_op0;
        public static readonly BitSet _set_in_tableID0;
        /// <summary>
        /// Each synpred entry reuses the position of an element listed above: 1293 in
        /// columnDefination, 2584 in valueItem, 3500 and 3503 in boolItem, 4079 and 4087 in
        /// numExpr, 5073 and 5126 in valueFunc, 5535 in simpleWhen and 5564 in logicWhen. In ANTLR
        /// 3 these back the syntactic predicate fragments tried while backtracking; a mismatch
        /// there sets the failed flag and unwinds instead of recovering, and the input is rewound
        /// afterwards.
        /// </summary>
        public static readonly BitSet _K_NULL_in_synpred44_GSql1293;
        public static readonly BitSet _K_NULL_in_synpred95_GSql2584;
        /// <summary>
        /// synpred138 repeats K_NOT and predicate from boolItem's first form (3500, 3503) but has
        /// no entry for the K_NOT of the second form at 3525.
        /// </summary>
        public static readonly BitSet _K_NOT_in_synpred138_GSql3500;
        public static readonly BitSet _predicate_in_synpred138_GSql3503;
        /// <summary>
        /// synpred154 repeats numExpr's set entry and the multExpr after it (4079, 4087), so the
        /// fragment matches the same token group and multExpr as numExpr does at those places, with
        /// sets of its own.
        /// </summary>
        public static readonly BitSet _set_in_synpred154_GSql4079;
        public static readonly BitSet _multExpr_in_synpred154_GSql4087;
        public static readonly BitSet _K_NULL_in_synpred200_GSql5073;
        public static readonly BitSet _K_NULL_in_synpred204_GSql5126;
        public static readonly BitSet _K_NULL_in_synpred219_GSql5535;
        public static readonly BitSet _K_NULL_in_synpred220_GSql5564;
    }
#region Inner Classes
#endregion

}
}
