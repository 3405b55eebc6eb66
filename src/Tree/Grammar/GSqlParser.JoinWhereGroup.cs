/*
 * Recognizes the join, table-reference, WHERE and GROUP BY parts of a query and turns each into a
 * syntax-tree node. Every rule works the same way. It peeks at upcoming tokens with LA to choose
 * an alternative, then matches tokens or calls sub-rules and collects the results in rewrite
 * streams. Finally it assembles a tree from the streams and stamps it with its start and stop
 * tokens. All rules share the parser's state object: while state.backtracking is above zero
 * nothing is built, and a mismatch sets state.failed and returns instead of throwing. That is why
 * every call is followed by a state.failed check.
 */
namespace VALRELIO.Runtime.GSql.Tree.Grammar
{
    using Antlr.Runtime;
    using Antlr.Runtime.Tree;
    using VALRELIO.Runtime.GSql.Tree.Clause;
    using VALRELIO.Runtime.GSql.Tree.Element;

    public partial class GSqlParser : Parser
    {
        /// <summary>
        /// Parses one or more joins in a row, each being a join type, a table reference, ON and a
        /// search condition. For "INNER JOIN b ON x LEFT JOIN c ON y" the loop runs twice. The
        /// result holds one subtree per join, each rooted at the join-type node with the table and
        /// the condition as its two children.
        /// </summary>
        [GrammarRule("joinClause")]
        private joinClause_return joinClause()
        {
            // The return object is filled in step by step. Start is fixed now, but Tree and Stop
            // are set only after success, so an early return while backtracking leaves Tree null.
            joinClause_return retval = new joinClause_return();
            retval.Start = input.LT(1);
            GSqlCommonTree root_0 = null;
            IToken K_ON1 = null;
            joinType_return joinType3 = null;
            tableItem_return tableItem4 = null;
            searchCondition_return searchCondition5 = null;
            // Each stream gathers one kind of element across all loop iterations. The rewrite
            // reads them back in the same order, so the n-th join type pairs with the n-th table
            // and the n-th condition.
            RewriteRuleTokenStream stream_K_ON = new RewriteRuleTokenStream(adaptor, "token K_ON");
            RewriteRuleSubtreeStream stream_tableItem = new RewriteRuleSubtreeStream(adaptor, "rule tableItem");
            RewriteRuleSubtreeStream stream_searchCondition = new RewriteRuleSubtreeStream(adaptor, "rule searchCondition");
            RewriteRuleSubtreeStream stream_joinType = new RewriteRuleSubtreeStream(adaptor, "rule joinType");
            try
            {
                // Counts completed joins; at least one is required, and this is checked when the
                // loop can no longer continue.
                int cnt85 = 0;
                while (true)
                {
                    int alt85 = 2;
                    int LA85_0 = input.LA(1);
                    // Any token type numerically between K_INNER and K_FULL inclusive, or a bare
                    // JOIN, is taken as the start of another join; anything else ends the loop.
                    // The finer choice among the join keywords is made inside joinType.
                    if (((LA85_0 >= K_INNER) && (LA85_0 <= K_FULL)) || (LA85_0 == K_JOIN))
                    {
                        alt85 = 1;
                    }
                    switch (alt85)
                    {
                        case 1:
                            {
                                PushFollow(Follow._joinType_in_joinClause3098);
                                joinType3 = this.joinType();
                                PopFollow();
                                // state.failed is only raised while backtracking, so returning at
                                // once passes the failed attempt up without consuming more input.
                                if (state.failed)
                                {
                                    return retval;
                                }
                                // Subtrees are collected only on a real parse, because a
                                // speculative pass discards its results anyway.
                                if (state.backtracking == 0)
                                {
                                    stream_joinType.Add(joinType3.Tree);
                                }
                                PushFollow(Follow._tableItem_in_joinClause3100);
                                tableItem4 = this.tableItem();
                                PopFollow();
                                if (state.failed)
                                {
                                    return retval;
                                }
                                if (state.backtracking == 0)
                                {
                                    stream_tableItem.Add(tableItem4.Tree);
                                }
                                // The ON token is recorded in its stream, but the rewrite below
                                // never reads that stream, so ON does not appear in the resulting
                                // tree.
                                K_ON1 = (IToken)this.Match(input, K_ON, Follow._K_ON_in_joinClause3102);
                                if (state.failed)
                                {
                                    return retval;
                                }
                                if (state.backtracking == 0)
                                {
                                    stream_K_ON.Add(K_ON1);
                                }
                                PushFollow(Follow._searchCondition_in_joinClause3104);
                                searchCondition5 = this.searchCondition();
                                PopFollow();
                                if (state.failed)
                                {
                                    return retval;
                                }
                                if (state.backtracking == 0)
                                {
                                    stream_searchCondition.Add(searchCondition5.Tree);
                                }
                                cnt85++;
                                continue;
                            }
                        default:
                            {
                                // Reached when the next token cannot start a join. With at least
                                // one join parsed the rule succeeds; with none it is an error.
                                if (cnt85 >= 1)
                                {
                                    if (state.backtracking == 0)
                                    {
                                        retval.Tree = root_0;
                                        new RewriteRuleSubtreeStream(adaptor, "rule retval", retval != null ? retval.Tree : null);
                                        root_0 = (GSqlCommonTree)adaptor.Nil();
                                        if (!stream_searchCondition.HasNext && !stream_joinType.HasNext && !stream_tableItem.HasNext)
                                        {
                                            throw new RewriteEarlyExitException();
                                        }
                                        // Builds one subtree per join: the join-type tree becomes
                                        // the root, and the table item and condition are appended
                                        // in that order. For two joins, the nil root ends up with
                                        // two such subtrees as children.
                                        while (stream_searchCondition.HasNext || stream_joinType.HasNext || stream_tableItem.HasNext)
                                        {
                                            GSqlCommonTree root_1 = (GSqlCommonTree)adaptor.Nil();
                                            root_1 = (GSqlCommonTree)adaptor.BecomeRoot(stream_joinType.NextNode(), root_1);
                                            adaptor.AddChild(root_1, stream_tableItem.NextTree());
                                            adaptor.AddChild(root_1, stream_searchCondition.NextTree());
                                            adaptor.AddChild(root_0, root_1);
                                        }
                                        // Resetting rewinds the streams so that any later pass
                                        // over them would start again from the first element.
                                        stream_searchCondition.Reset();
                                        stream_joinType.Reset();
                                        stream_tableItem.Reset();
                                        retval.Tree = root_0;
                                    }
                                    // LT(-1) is the last token consumed, so Start and Stop
                                    // together span the text of all the joins.
                                    retval.Stop = input.LT(-1);
                                    if (state.backtracking == 0)
                                    {
                                        // The library's post-processing unwraps a nil root holding
                                        // a single child. A single join therefore comes back as
                                        // its own subtree, while several stay as a flat list under
                                        // a nil root for the caller to splice in.
                                        retval.Tree = (GSqlCommonTree)adaptor.RulePostProcessing(root_0);
                                        adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);
                                    }
                                    return retval;
                                }
                                // With zero joins, outside backtracking this is thrown as an
                                // early-exit error and caught below; during backtracking it only
                                // marks the attempt as failed.
                                if (state.backtracking <= 0)
                                {
                                    EarlyExitException e = new EarlyExitException(85, input);
                                    throw e;
                                }
                                state.failed = true;
                                return retval;
                            }
                    }
                }
            }
            catch (RecognitionException exception)
            {
                // Errors are not passed on. The message is reported and the input is
                // resynchronized. An error node spanning from the rule's first token to the last
                // consumed one replaces the tree, so the caller can keep parsing.
                this.ReportError(exception);
                this.Recover(input, exception);
                retval.Tree = (GSqlCommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), exception);
            }
            return retval;
        }

        /// <summary>
        /// Reads a join keyword sequence: INNER JOIN, LEFT, RIGHT or FULL with an optional OUTER
        /// and then JOIN, or JOIN alone. The result is one JoinTypeTree built from whichever
        /// keyword tokens were seen.
        /// </summary>
        [GrammarRule("joinType")]
        private joinType_return joinType()
        {
            joinType_return retval = new joinType_return();
            retval.Start = input.LT(1);
            GSqlCommonTree root_0 = null;
            IToken K_INNER1 = null;
            // K_LEFT2 to K_OUTER5 hold LEFT, RIGHT, FULL and OUTER in that order. Each stays null
            // unless its keyword is matched, and the tree constructor receives that pattern of
            // nulls.
            IToken K_LEFT2 = null;
            IToken K_RIGHT3 = null;
            IToken K_FULL4 = null;
            IToken K_OUTER5 = null;
            IToken K_JOIN6 = null;
            RewriteRuleTokenStream stream_K_RIGHT = new RewriteRuleTokenStream(adaptor, "token K_RIGHT");
            RewriteRuleTokenStream stream_K_OUTER = new RewriteRuleTokenStream(adaptor, "token K_OUTER");
            RewriteRuleTokenStream stream_K_INNER = new RewriteRuleTokenStream(adaptor, "token K_INNER");
            RewriteRuleTokenStream stream_K_LEFT = new RewriteRuleTokenStream(adaptor, "token K_LEFT");
            RewriteRuleTokenStream stream_K_JOIN = new RewriteRuleTokenStream(adaptor, "token K_JOIN");
            RewriteRuleTokenStream stream_K_FULL = new RewriteRuleTokenStream(adaptor, "token K_FULL");
            try
            {
                int alt86;
                int alt87;
                // Alternative 3, a bare JOIN, is the default. It matches nothing in the switch and
                // falls straight through to the mandatory JOIN match below.
                int alt88 = 3;
                int LA88_0 = input.LA(1);
                // INNER is tested first, then the range K_LEFT to K_FULL is treated as the
                // outer-join family; the nested switch decides which keyword it is.
                if (LA88_0 == K_INNER)
                {
                    alt88 = 1;
                }
                else if ((LA88_0 >= K_LEFT) && (LA88_0 <= K_FULL))
                {
                    alt88 = 2;
                }
                switch (alt88)
                {
                    case 1:
                        K_INNER1 = (IToken)this.Match(input, K_INNER, Follow._K_INNER_in_joinType3135);
                        if (state.failed)
                        {
                            return retval;
                        }
                        if (state.backtracking == 0)
                        {
                            stream_K_INNER.Add(K_INNER1);
                        }
                        break;

                    case 2:
                        alt86 = 3;
                        // Re-reads the same lookahead to pick LEFT, RIGHT or FULL. A token type
                        // inside the range that is none of the three lands in the default branch,
                        // giving a no-viable-alternative error or a silent failure while
                        // backtracking.
                        int LA86_0 = input.LA(1);
                        switch (LA86_0)
                        {
                            case K_LEFT:
                                alt86 = 1;
                                break;

                            case K_RIGHT:
                                alt86 = 2;
                                break;

                            case K_FULL:
                                alt86 = 3;
                                break;

                            default:
                                if (state.backtracking <= 0)
                                {
                                    NoViableAltException exception = new NoViableAltException("", 86, 0, input);
                                    throw exception;
                                }
                                state.failed = true;
                                return retval;
                        }
                        switch (alt86)
                        {
                            case 1:
                                K_LEFT2 = (IToken)this.Match(input, K_LEFT, Follow._K_LEFT_in_joinType3143);
                                if (state.failed)
                                {
                                    return retval;
                                }
                                if (state.backtracking == 0)
                                {
                                    stream_K_LEFT.Add(K_LEFT2);
                                }
                                break;

                            case 2:
                                K_RIGHT3 = (IToken)this.Match(input, K_RIGHT, Follow._K_RIGHT_in_joinType3147);
                                if (state.failed)
                                {
                                    return retval;
                                }
                                if (state.backtracking == 0)
                                {
                                    stream_K_RIGHT.Add(K_RIGHT3);
                                }
                                break;

                            case 3:
                                K_FULL4 = (IToken)this.Match(input, K_FULL, Follow._K_FULL_in_joinType3151);
                                if (state.failed)
                                {
                                    return retval;
                                }
                                if (state.backtracking == 0)
                                {
                                    stream_K_FULL.Add(K_FULL4);
                                }
                                break;
                        }
                        // OUTER is optional and is checked only after LEFT, RIGHT or FULL. "INNER
                        // OUTER JOIN" therefore fails at the JOIN match, because the INNER branch
                        // never looks for OUTER.
                        alt87 = 2;
                        int LA87_0 = input.LA(1);
                        if (LA87_0 == K_OUTER)
                        {
                            alt87 = 1;
                        }
                        switch (alt87)
                        {
                            case 1:
                                K_OUTER5 = (IToken)this.Match(input, K_OUTER, Follow._K_OUTER_in_joinType3157);
                                if (state.failed)
                                {
                                    return retval;
                                }
                                if (state.backtracking == 0)
                                {
                                    stream_K_OUTER.Add(K_OUTER5);
                                }
                                break;
                        }
                        break;
                }
                // Every alternative ends with JOIN, so it is matched once after the switch. If it
                // is missing, Match throws outside backtracking or sets state.failed within it.
                K_JOIN6 = (IToken)this.Match(input, K_JOIN, Follow._K_JOIN_in_joinType3164);
                if (state.failed)
                {
                    return retval;
                }
                if (state.backtracking == 0)
                {
                    stream_K_JOIN.Add(K_JOIN6);
                }
                if (state.backtracking == 0)
                {
                    retval.Tree = root_0;
                    new RewriteRuleSubtreeStream(adaptor, "rule retval", retval != null ? retval.Tree : null);
                    root_0 = (GSqlCommonTree)adaptor.Nil();
                    GSqlCommonTree root_1 = (GSqlCommonTree)adaptor.Nil();
                    // For "LEFT OUTER JOIN" the constructor gets K_INNER1 null, K_LEFT2 LEFT, K_RIGHT3
                    // and K_FULL4 null, and K_OUTER5 OUTER; for a bare JOIN all five are null. The
                    // matched JOIN token itself is not passed, only the K_JOIN type.
                    root_1 = (GSqlCommonTree)adaptor.BecomeRoot(new JoinTypeTree(K_JOIN, K_INNER1, K_LEFT2, K_RIGHT3, K_FULL4, K_OUTER5), root_1);
                    adaptor.AddChild(root_0, root_1);
                    retval.Tree = root_0;
                }
                retval.Stop = input.LT(-1);
                if (state.backtracking == 0)
                {
                    retval.Tree = (GSqlCommonTree)adaptor.RulePostProcessing(root_0);
                    adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);
                }
            }
            catch (RecognitionException exception2)
            {
                this.ReportError(exception2);
                this.Recover(input, exception2);
                retval.Tree = (GSqlCommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), exception2);
            }
            return retval;
        }

        /// <summary>
        /// Parses one table reference: either a table identifier with an optional alias and an
        /// optional WITH (NOLOCK) hint, or a parenthesized SELECT with a required alias. Both
        /// produce a TableItemTree; in the subquery case the SELECT's tree becomes its child.
        /// </summary>
        [GrammarRule("tableItem")]
        private tableItem_return tableItem()
        {
            tableItem_return retval = new tableItem_return();
            retval.Start = input.LT(1);
            GSqlCommonTree root_0 = null;
            // In both alternatives K_AS1 holds AS and OBJECT_REF2 holds the alias name. K_NOLOCK5 holds
            // NOLOCK and is used only by the table-identifier branch.
            IToken K_AS1 = null;
            IToken OBJECT_REF2 = null;
            IToken K_WITH9 = null;
            IToken K_LP10 = null;
            IToken K_NOLOCK5 = null;
            IToken K_RP6 = null;
            IToken K_LP7 = null;
            IToken K_RP8 = null;
            tableID_return tableID3 = null;
            selectStatement_return selectStatement4 = null;
            RewriteRuleTokenStream stream_K_WITH = new RewriteRuleTokenStream(adaptor, "token K_WITH");
            RewriteRuleTokenStream stream_K_LP = new RewriteRuleTokenStream(adaptor, "token K_LP");
            RewriteRuleTokenStream stream_K_AS = new RewriteRuleTokenStream(adaptor, "token K_AS");
            RewriteRuleTokenStream stream_K_NOLOCK = new RewriteRuleTokenStream(adaptor, "token K_NOLOCK");
            RewriteRuleTokenStream stream_K_RP = new RewriteRuleTokenStream(adaptor, "token K_RP");
            RewriteRuleTokenStream stream_OBJECT_REF = new RewriteRuleTokenStream(adaptor, "token OBJECT_REF");
            RewriteRuleSubtreeStream stream_selectStatement = new RewriteRuleSubtreeStream(adaptor, "rule selectStatement");
            RewriteRuleSubtreeStream stream_tableID = new RewriteRuleSubtreeStream(adaptor, "rule tableID");
            try
            {
                int alt90;
                int alt89;
                int alt91;
                int alt92;
                GSqlCommonTree root_1;
                RewriteRuleSubtreeStream stream_subquery;
                GSqlCommonTree root_2;
                int alt93 = 2;
                int LA93_0 = input.LA(1);
                // A table identifier may start with OBJECT_REF, token type 97 or TEMP_TABLE_ID,
                // while an opening parenthesis means a subquery. Any other token is a
                // no-viable-alternative error, or a silent failure while backtracking.
                switch (LA93_0)
                {
                    case OBJECT_REF:
                    case 97:
                    case TEMP_TABLE_ID:
                        alt93 = 1;
                        break;

                    case K_LP:
                        alt93 = 2;
                        break;

                    default:
                        if (state.backtracking > 0)
                        {
                            state.failed = true;
                            return retval;
                        }
                        NoViableAltException e = new NoViableAltException("", 93, 0, input);
                        throw e;
                }
                switch (alt93)
                {
                    case 1:
                        PushFollow(Follow._tableID_in_tableItem3193);
                        tableID3 = this.tableID();
                        PopFollow();
                        if (state.failed)
                        {
                            return retval;
                        }
                        if (state.backtracking == 0)
                        {
                            stream_tableID.Add(tableID3.Tree);
                        }
                        alt90 = 2;
                        LA93_0 = input.LA(1);
                        // An alias is present when the next token is AS or an identifier. Once AS
                        // is seen, OBJECT_REF must follow, so AS with no name after it is an error
                        // rather than an absent alias.
                        if ((LA93_0 == K_AS) || (LA93_0 == OBJECT_REF))
                        {
                            alt90 = 1;
                        }
                        switch (alt90)
                        {
                            case 1:
                                alt89 = 2;
                                LA93_0 = input.LA(1);
                                if (LA93_0 == K_AS)
                                {
                                    alt89 = 1;
                                }
                                switch (alt89)
                                {
                                    case 1:
                                        K_AS1 = (IToken)this.Match(input, K_AS, Follow._K_AS_in_tableItem3199);
                                        if (state.failed)
                                        {
                                            return retval;
                                        }
                                        if (state.backtracking == 0)
                                        {
                                            stream_K_AS.Add(K_AS1);
                                        }
                                        break;
                                }
                                OBJECT_REF2 = (IToken)this.Match(input, OBJECT_REF, Follow._OBJECT_REF_in_tableItem3204);
                                if (state.failed)
                                {
                                    return retval;
                                }
                                if (state.backtracking == 0)
                                {
                                    stream_OBJECT_REF.Add(OBJECT_REF2);
                                }
                                break;
                        }
                        // The hint is all or nothing: once WITH is seen, the exact sequence "(",
                        // NOLOCK, ")" must follow, and no other hint is accepted here.
                        alt91 = 2;
                        LA93_0 = input.LA(1);
                        if (LA93_0 == K_WITH)
                        {
                            alt91 = 1;
                        }
                        switch (alt91)
                        {
                            case 1:
                                K_WITH9 = (IToken)this.Match(input, K_WITH, Follow._K_WITH_in_tableItem3209);
                                if (state.failed)
                                {
                                    return retval;
                                }
                                if (state.backtracking == 0)
                                {
                                    stream_K_WITH.Add(K_WITH9);
                                }
                                K_LP10 = (IToken)this.Match(input, K_LP, Follow._K_LP_in_tableItem3211);
                                if (state.failed)
                                {
                                    return retval;
                                }
                                if (state.backtracking == 0)
                                {
                                    stream_K_LP.Add(K_LP10);
                                }
                                K_NOLOCK5 = (IToken)this.Match(input, K_NOLOCK, Follow._K_NOLOCK_in_tableItem3215);
                                if (state.failed)
                                {
                                    return retval;
                                }
                                if (state.backtracking == 0)
                                {
                                    stream_K_NOLOCK.Add(K_NOLOCK5);
                                }
                                K_RP6 = (IToken)this.Match(input, K_RP, Follow._K_RP_in_tableItem3217);
                                if (state.failed)
                                {
                                    return retval;
                                }
                                if (state.backtracking == 0)
                                {
                                    stream_K_RP.Add(K_RP6);
                                }
                                break;
                        }
                        if (state.backtracking == 0)
                        {
                            retval.Tree = root_0;
                            new RewriteRuleSubtreeStream(adaptor, "rule retval", retval != null ? retval.Tree : null);
                            root_0 = (GSqlCommonTree)adaptor.Nil();
                            root_1 = (GSqlCommonTree)adaptor.Nil();
                            // Receives the tableID result, the AS token, the alias token and the
                            // NOLOCK token, with null for any absent part. "Orders AS o WITH
                            // (NOLOCK)" passes AS, o and NOLOCK, while "Orders o" passes null, o
                            // and null.
                            root_1 = (GSqlCommonTree)adaptor.BecomeRoot(new TableItemTree(TABLEITEM, tableID3, K_AS1, OBJECT_REF2, K_NOLOCK5), root_1);
                            adaptor.AddChild(root_0, root_1);
                            retval.Tree = root_0;
                        }
                        break;

                    case 2:
                        // In the subquery branch the parentheses must enclose a full
                        // selectStatement.
                        K_LP7 = (IToken)this.Match(input, K_LP, Follow._K_LP_in_tableItem3237);
                        if (state.failed)
                        {
                            return retval;
                        }
                        if (state.backtracking == 0)
                        {
                            stream_K_LP.Add(K_LP7);
                        }
                        PushFollow(Follow._selectStatement_in_tableItem3241);
                        selectStatement4 = this.selectStatement();
                        PopFollow();
                        if (state.failed)
                        {
                            return retval;
                        }
                        if (state.backtracking == 0)
                        {
                            stream_selectStatement.Add(selectStatement4.Tree);
                        }
                        K_RP8 = (IToken)this.Match(input, K_RP, Follow._K_RP_in_tableItem3243);
                        if (state.failed)
                        {
                            return retval;
                        }
                        if (state.backtracking == 0)
                        {
                            stream_K_RP.Add(K_RP8);
                        }
                        alt92 = 2;
                        LA93_0 = input.LA(1);
                        if (LA93_0 == K_AS)
                        {
                            alt92 = 1;
                        }
                        switch (alt92)
                        {
                            case 1:
                                K_AS1 = (IToken)this.Match(input, K_AS, Follow._K_AS_in_tableItem3247);
                                if (state.failed)
                                {
                                    return retval;
                                }
                                if (state.backtracking == 0)
                                {
                                    stream_K_AS.Add(K_AS1);
                                }
                                break;
                        }
                        // Unlike the table-identifier branch, the alias name is matched
                        // unconditionally, so a subquery with no name after its closing
                        // parenthesis fails here.
                        OBJECT_REF2 = (IToken)this.Match(input, OBJECT_REF, Follow._OBJECT_REF_in_tableItem3252);
                        if (state.failed)
                        {
                            return retval;
                        }
                        if (state.backtracking == 0)
                        {
                            stream_OBJECT_REF.Add(OBJECT_REF2);
                        }
                        if (state.backtracking == 0)
                        {
                            retval.Tree = root_0;
                            new RewriteRuleSubtreeStream(adaptor, "rule retval", retval != null ? retval.Tree : null);
                            // The subquery stream is seeded directly from the SELECT's tree and
                            // read once below to attach that tree as the only child of the
                            // table-item node.
                            stream_subquery = new RewriteRuleSubtreeStream(adaptor, "rule subquery", selectStatement4 != null ? selectStatement4.Tree : null);
                            root_0 = (GSqlCommonTree)adaptor.Nil();
                            root_2 = (GSqlCommonTree)adaptor.Nil();
                            // Only AS and the alias reach this constructor, so a subquery never
                            // carries a NOLOCK hint.
                            root_2 = (GSqlCommonTree)adaptor.BecomeRoot(new TableItemTree(TABLEITEM, K_AS1, OBJECT_REF2), root_2);
                            adaptor.AddChild(root_2, stream_subquery.NextTree());
                            adaptor.AddChild(root_0, root_2);
                            retval.Tree = root_0;
                        }
                        break;
                }
                // Both branches share this finish: record the last consumed token, and on a real
                // parse post-process the tree and set its token span.
                retval.Stop = input.LT(-1);
                if (state.backtracking == 0)
                {
                    retval.Tree = (GSqlCommonTree)adaptor.RulePostProcessing(root_0);
                    adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);
                }
            }
            catch (RecognitionException exception)
            {
                this.ReportError(exception);
                this.Recover(input, exception);
                retval.Tree = (GSqlCommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), exception);
            }
            return retval;
        }

        /// <summary>
        /// Parses WHERE followed by a search condition. It returns a WhereClauseTree built from the
        /// WHERE token, with the condition tree as its single child.
        /// </summary>
        [GrammarRule("whereClause")]
        private whereClause_return whereClause()
        {
            whereClause_return retval = new whereClause_return();
            retval.Start = input.LT(1);
            GSqlCommonTree root_0 = null;
            IToken K_WHERE1 = null;
            searchCondition_return searchCondition3 = null;
            RewriteRuleTokenStream stream_K_WHERE = new RewriteRuleTokenStream(adaptor, "token K_WHERE");
            RewriteRuleSubtreeStream stream_searchCondition = new RewriteRuleSubtreeStream(adaptor, "rule searchCondition");
            try
            {
                // If WHERE is not next, Match throws outside backtracking, and the handler below
                // turns that into an error node.
                K_WHERE1 = (IToken)this.Match(input, K_WHERE, Follow._K_WHERE_in_whereClause3281);
                if (state.failed)
                {
                    return retval;
                }
                if (state.backtracking == 0)
                {
                    stream_K_WHERE.Add(K_WHERE1);
                }
                PushFollow(Follow._searchCondition_in_whereClause3283);
                searchCondition3 = this.searchCondition();
                PopFollow();
                if (state.failed)
                {
                    return retval;
                }
                if (state.backtracking == 0)
                {
                    stream_searchCondition.Add(searchCondition3.Tree);
                }
                if (state.backtracking == 0)
                {
                    retval.Tree = root_0;
                    new RewriteRuleSubtreeStream(adaptor, "rule retval", retval != null ? retval.Tree : null);
                    root_0 = (GSqlCommonTree)adaptor.Nil();
                    GSqlCommonTree root_1 = (GSqlCommonTree)adaptor.Nil();
                    // The WHERE token is taken back out of its stream, so the clause node is built
                    // from the actual matched token.
                    root_1 = (GSqlCommonTree)adaptor.BecomeRoot(new WhereClauseTree(stream_K_WHERE.NextToken()), root_1);
                    adaptor.AddChild(root_1, stream_searchCondition.NextTree());
                    adaptor.AddChild(root_0, root_1);
                    retval.Tree = root_0;
                }
                retval.Stop = input.LT(-1);
                if (state.backtracking == 0)
                {
                    retval.Tree = (GSqlCommonTree)adaptor.RulePostProcessing(root_0);
                    adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);
                }
            }
            catch (RecognitionException exception)
            {
                this.ReportError(exception);
                this.Recover(input, exception);
                retval.Tree = (GSqlCommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), exception);
            }
            return retval;
        }

        /// <summary>
        /// Parses GROUP BY followed by a comma-separated list of one or more expressions. It
        /// returns a GroupClauseTree built from the GROUP token, with every expression as a child
        /// in source order; BY and the commas are matched but left out.
        /// </summary>
        [GrammarRule("groupClause")]
        private groupClause_return groupClause()
        {
            groupClause_return retval = new groupClause_return();
            retval.Start = input.LT(1);
            GSqlCommonTree root_0 = null;
            IToken K_GROUP1 = null;
            IToken K_BY2 = null;
            IToken K_COMMA3 = null;
            expr_return expr4 = null;
            expr_return expr5 = null;
            RewriteRuleTokenStream stream_K_BY = new RewriteRuleTokenStream(adaptor, "token K_BY");
            RewriteRuleTokenStream stream_K_GROUP = new RewriteRuleTokenStream(adaptor, "token K_GROUP");
            RewriteRuleTokenStream stream_K_COMMA = new RewriteRuleTokenStream(adaptor, "token K_COMMA");
            RewriteRuleSubtreeStream stream_expr = new RewriteRuleSubtreeStream(adaptor, "rule expr");
            try
            {
                K_GROUP1 = (IToken)this.Match(input, K_GROUP, Follow._K_GROUP_in_groupClause3305);
                if (state.failed)
                {
                    return retval;
                }
                if (state.backtracking == 0)
                {
                    stream_K_GROUP.Add(K_GROUP1);
                }
                K_BY2 = (IToken)this.Match(input, K_BY, Follow._K_BY_in_groupClause3307);
                if (state.failed)
                {
                    return retval;
                }
                if (state.backtracking == 0)
                {
                    stream_K_BY.Add(K_BY2);
                }
                // The first expression is mandatory, so GROUP BY followed by something that is not
                // an expression is an error.
                PushFollow(Follow._expr_in_groupClause3309);
                expr4 = this.expr();
                PopFollow();
                if (state.failed)
                {
                    return retval;
                }
                if (state.backtracking == 0)
                {
                    stream_expr.Add(expr4.Tree);
                }
                // The loop stops at the first token that is not a comma. Each comma must be
                // followed by another expression, so a trailing comma makes expr fail on whatever
                // comes next.
                while (true)
                {
                    int alt94 = 2;
                    int LA94_0 = input.LA(1);
                    if (LA94_0 != K_COMMA)
                    {
                        break;
                    }
                    // The switch only ever sees alternative 1, because the non-comma case has
                    // already left the loop.
                    alt94 = 1;
                    switch (alt94)
                    {
                        case 1:
                            K_COMMA3 = (IToken)this.Match(input, K_COMMA, Follow._K_COMMA_in_groupClause3312);
                            if (state.failed)
                            {
                                return retval;
                            }
                            if (state.backtracking == 0)
                            {
                                stream_K_COMMA.Add(K_COMMA3);
                            }
                            PushFollow(Follow._expr_in_groupClause3314);
                            expr5 = this.expr();
                            PopFollow();
                            if (state.failed)
                            {
                                return retval;
                            }
                            if (state.backtracking == 0)
                            {
                                stream_expr.Add(expr5.Tree);
                            }
                            continue;
                    }
                    break;
                }
                if (state.backtracking == 0)
                {
                    retval.Tree = root_0;
                    new RewriteRuleSubtreeStream(adaptor, "rule retval", retval != null ? retval.Tree : null);
                    root_0 = (GSqlCommonTree)adaptor.Nil();
                    GSqlCommonTree root_1 = (GSqlCommonTree)adaptor.Nil();
                    root_1 = (GSqlCommonTree)adaptor.BecomeRoot(new GroupClauseTree(stream_K_GROUP.NextToken()), root_1);
                    // For "GROUP BY a, b, c" the stream holds three expression trees, and this
                    // loop attaches them as three children of the group node, in that order.
                    while (stream_expr.HasNext)
                    {
                        adaptor.AddChild(root_1, stream_expr.NextTree());
                    }
                    stream_expr.Reset();
                    adaptor.AddChild(root_0, root_1);
                    retval.Tree = root_0;
                }
                retval.Stop = input.LT(-1);
                if (state.backtracking == 0)
                {
                    retval.Tree = (GSqlCommonTree)adaptor.RulePostProcessing(root_0);
                    adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);
                }
            }
            catch (RecognitionException exception)
            {
                this.ReportError(exception);
                this.Recover(input, exception);
                retval.Tree = (GSqlCommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), exception);
            }
            return retval;
        }
    }
}
