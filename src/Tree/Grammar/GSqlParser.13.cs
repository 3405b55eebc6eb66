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
            joinClause_return return2 = new joinClause_return();
            return2.Start = input.LT(1);
            GSqlCommonTree tree = null;
            IToken node = null;
            joinType_return return3 = null;
            tableItem_return return4 = null;
            searchCondition_return return5 = null;
            // Each stream gathers one kind of element across all loop iterations. The rewrite
            // reads them back in the same order, so the n-th join type pairs with the n-th table
            // and the n-th condition.
            RewriteRuleTokenStream stream = new RewriteRuleTokenStream(adaptor, "token K_ON");
            RewriteRuleSubtreeStream stream2 = new RewriteRuleSubtreeStream(adaptor, "rule tableItem");
            RewriteRuleSubtreeStream stream3 = new RewriteRuleSubtreeStream(adaptor, "rule searchCondition");
            RewriteRuleSubtreeStream stream4 = new RewriteRuleSubtreeStream(adaptor, "rule joinType");
            try
            {
                // Counts completed joins; at least one is required, and this is checked when the
                // loop can no longer continue.
                int num = 0;
                while (true)
                {
                    int num2 = 2;
                    int num3 = input.LA(1);
                    // Any token type numerically between K_INNER and K_FULL inclusive, or a bare
                    // JOIN, is taken as the start of another join; anything else ends the loop.
                    // The finer choice among the join keywords is made inside joinType.
                    if (((num3 >= K_INNER) && (num3 <= K_FULL)) || (num3 == K_JOIN))
                    {
                        num2 = 1;
                    }
                    switch (num2)
                    {
                        case 1:
                            {
                                PushFollow(Follow._joinType_in_joinClause3098);
                                return3 = this.joinType();
                                PopFollow();
                                // state.failed is only raised while backtracking, so returning at
                                // once passes the failed attempt up without consuming more input.
                                if (state.failed)
                                {
                                    return return2;
                                }
                                // Subtrees are collected only on a real parse, because a
                                // speculative pass discards its results anyway.
                                if (state.backtracking == 0)
                                {
                                    stream4.Add(return3.Tree);
                                }
                                PushFollow(Follow._tableItem_in_joinClause3100);
                                return4 = this.tableItem();
                                PopFollow();
                                if (state.failed)
                                {
                                    return return2;
                                }
                                if (state.backtracking == 0)
                                {
                                    stream2.Add(return4.Tree);
                                }
                                // The ON token is recorded in its stream, but the rewrite below
                                // never reads that stream, so ON does not appear in the resulting
                                // tree.
                                node = (IToken)this.Match(input, K_ON, Follow._K_ON_in_joinClause3102);
                                if (state.failed)
                                {
                                    return return2;
                                }
                                if (state.backtracking == 0)
                                {
                                    stream.Add(node);
                                }
                                PushFollow(Follow._searchCondition_in_joinClause3104);
                                return5 = this.searchCondition();
                                PopFollow();
                                if (state.failed)
                                {
                                    return return2;
                                }
                                if (state.backtracking == 0)
                                {
                                    stream3.Add(return5.Tree);
                                }
                                num++;
                                continue;
                            }
                        default:
                            {
                                // Reached when the next token cannot start a join. With at least
                                // one join parsed the rule succeeds; with none it is an error.
                                if (num >= 1)
                                {
                                    if (state.backtracking == 0)
                                    {
                                        return2.Tree = tree;
                                        new RewriteRuleSubtreeStream(adaptor, "rule retval", return2 != null ? return2.Tree : null);
                                        tree = (GSqlCommonTree)adaptor.Nil();
                                        if (!stream3.HasNext && !stream4.HasNext && !stream2.HasNext)
                                        {
                                            throw new RewriteEarlyExitException();
                                        }
                                        // Builds one subtree per join: the join-type tree becomes
                                        // the root, and the table item and condition are appended
                                        // in that order. For two joins, the nil root ends up with
                                        // two such subtrees as children.
                                        while (stream3.HasNext || stream4.HasNext || stream2.HasNext)
                                        {
                                            GSqlCommonTree newChild = (GSqlCommonTree)adaptor.Nil();
                                            newChild = (GSqlCommonTree)adaptor.BecomeRoot(stream4.NextNode(), newChild);
                                            adaptor.AddChild(newChild, stream2.NextTree());
                                            adaptor.AddChild(newChild, stream3.NextTree());
                                            adaptor.AddChild(tree, newChild);
                                        }
                                        // Resetting rewinds the streams so that any later pass
                                        // over them would start again from the first element.
                                        stream3.Reset();
                                        stream4.Reset();
                                        stream2.Reset();
                                        return2.Tree = tree;
                                    }
                                    // LT(-1) is the last token consumed, so Start and Stop
                                    // together span the text of all the joins.
                                    return2.Stop = input.LT(-1);
                                    if (state.backtracking == 0)
                                    {
                                        // The library's post-processing unwraps a nil root holding
                                        // a single child. A single join therefore comes back as
                                        // its own subtree, while several stay as a flat list under
                                        // a nil root for the caller to splice in.
                                        return2.Tree = (GSqlCommonTree)adaptor.RulePostProcessing(tree);
                                        adaptor.SetTokenBoundaries(return2.Tree, return2.Start, return2.Stop);
                                    }
                                    return return2;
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
                                return return2;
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
                return2.Tree = (GSqlCommonTree)adaptor.ErrorNode(input, return2.Start, input.LT(-1), exception);
            }
            return return2;
        }

        /// <summary>
        /// Reads a join keyword sequence: INNER JOIN, LEFT, RIGHT or FULL with an optional OUTER
        /// and then JOIN, or JOIN alone. The result is one JoinTypeTree built from whichever
        /// keyword tokens were seen.
        /// </summary>
        [GrammarRule("joinType")]
        private joinType_return joinType()
        {
            joinType_return return2 = new joinType_return();
            return2.Start = input.LT(1);
            GSqlCommonTree tree = null;
            IToken node = null;
            // token2 to token5 hold LEFT, RIGHT, FULL and OUTER in that order. Each stays null
            // unless its keyword is matched, and the tree constructor receives that pattern of
            // nulls.
            IToken token2 = null;
            IToken token3 = null;
            IToken token4 = null;
            IToken token5 = null;
            IToken token6 = null;
            RewriteRuleTokenStream stream = new RewriteRuleTokenStream(adaptor, "token K_RIGHT");
            RewriteRuleTokenStream stream2 = new RewriteRuleTokenStream(adaptor, "token K_OUTER");
            RewriteRuleTokenStream stream3 = new RewriteRuleTokenStream(adaptor, "token K_INNER");
            RewriteRuleTokenStream stream4 = new RewriteRuleTokenStream(adaptor, "token K_LEFT");
            RewriteRuleTokenStream stream5 = new RewriteRuleTokenStream(adaptor, "token K_JOIN");
            RewriteRuleTokenStream stream6 = new RewriteRuleTokenStream(adaptor, "token K_FULL");
            try
            {
                int num3;
                int num5;
                // Alternative 3, a bare JOIN, is the default. It matches nothing in the switch and
                // falls straight through to the mandatory JOIN match below.
                int num2 = 3;
                int num4 = input.LA(1);
                // INNER is tested first, then the range K_LEFT to K_FULL is treated as the
                // outer-join family; the nested switch decides which keyword it is.
                if (num4 == K_INNER)
                {
                    num2 = 1;
                }
                else if ((num4 >= K_LEFT) && (num4 <= K_FULL))
                {
                    num2 = 2;
                }
                switch (num2)
                {
                    case 1:
                        node = (IToken)this.Match(input, K_INNER, Follow._K_INNER_in_joinType3135);
                        if (state.failed)
                        {
                            return return2;
                        }
                        if (state.backtracking == 0)
                        {
                            stream3.Add(node);
                        }
                        break;

                    case 2:
                        num3 = 3;
                        // Re-reads the same lookahead to pick LEFT, RIGHT or FULL. A token type
                        // inside the range that is none of the three lands in the default branch,
                        // giving a no-viable-alternative error or a silent failure while
                        // backtracking.
                        int num7 = input.LA(1);
                        switch (num7)
                        {
                            case K_LEFT:
                                num3 = 1;
                                break;

                            case K_RIGHT:
                                num3 = 2;
                                break;

                            case K_FULL:
                                num3 = 3;
                                break;

                            default:
                                if (state.backtracking <= 0)
                                {
                                    NoViableAltException exception = new NoViableAltException("", 86, 0, input);
                                    throw exception;
                                }
                                state.failed = true;
                                return return2;
                        }
                        switch (num3)
                        {
                            case 1:
                                token2 = (IToken)this.Match(input, K_LEFT, Follow._K_LEFT_in_joinType3143);
                                if (state.failed)
                                {
                                    return return2;
                                }
                                if (state.backtracking == 0)
                                {
                                    stream4.Add(token2);
                                }
                                break;

                            case 2:
                                token3 = (IToken)this.Match(input, K_RIGHT, Follow._K_RIGHT_in_joinType3147);
                                if (state.failed)
                                {
                                    return return2;
                                }
                                if (state.backtracking == 0)
                                {
                                    stream.Add(token3);
                                }
                                break;

                            case 3:
                                token4 = (IToken)this.Match(input, K_FULL, Follow._K_FULL_in_joinType3151);
                                if (state.failed)
                                {
                                    return return2;
                                }
                                if (state.backtracking == 0)
                                {
                                    stream6.Add(token4);
                                }
                                break;
                        }
                        // OUTER is optional and is checked only after LEFT, RIGHT or FULL. "INNER
                        // OUTER JOIN" therefore fails at the JOIN match, because the INNER branch
                        // never looks for OUTER.
                        num5 = 2;
                        int num6 = input.LA(1);
                        if (num6 == K_OUTER)
                        {
                            num5 = 1;
                        }
                        switch (num5)
                        {
                            case 1:
                                token5 = (IToken)this.Match(input, K_OUTER, Follow._K_OUTER_in_joinType3157);
                                if (state.failed)
                                {
                                    return return2;
                                }
                                if (state.backtracking == 0)
                                {
                                    stream2.Add(token5);
                                }
                                break;
                        }
                        break;
                }
                // Every alternative ends with JOIN, so it is matched once after the switch. If it
                // is missing, Match throws outside backtracking or sets state.failed within it.
                token6 = (IToken)this.Match(input, K_JOIN, Follow._K_JOIN_in_joinType3164);
                if (state.failed)
                {
                    return return2;
                }
                if (state.backtracking == 0)
                {
                    stream5.Add(token6);
                }
                if (state.backtracking == 0)
                {
                    return2.Tree = tree;
                    new RewriteRuleSubtreeStream(adaptor, "rule retval", return2 != null ? return2.Tree : null);
                    tree = (GSqlCommonTree)adaptor.Nil();
                    GSqlCommonTree newChild = (GSqlCommonTree)adaptor.Nil();
                    // For "LEFT OUTER JOIN" the constructor gets node null, token2 LEFT, token3
                    // and token4 null, and token5 OUTER; for a bare JOIN all five are null. The
                    // matched JOIN token itself is not passed, only the K_JOIN type.
                    newChild = (GSqlCommonTree)adaptor.BecomeRoot(new JoinTypeTree(K_JOIN, node, token2, token3, token4, token5), newChild);
                    adaptor.AddChild(tree, newChild);
                    return2.Tree = tree;
                }
                return2.Stop = input.LT(-1);
                if (state.backtracking == 0)
                {
                    return2.Tree = (GSqlCommonTree)adaptor.RulePostProcessing(tree);
                    adaptor.SetTokenBoundaries(return2.Tree, return2.Start, return2.Stop);
                }
            }
            catch (RecognitionException exception2)
            {
                this.ReportError(exception2);
                this.Recover(input, exception2);
                return2.Tree = (GSqlCommonTree)adaptor.ErrorNode(input, return2.Start, input.LT(-1), exception2);
            }
            return return2;
        }

        /// <summary>
        /// Parses one table reference: either a table identifier with an optional alias and an
        /// optional WITH (NOLOCK) hint, or a parenthesized SELECT with a required alias. Both
        /// produce a TableItemTree; in the subquery case the SELECT's tree becomes its child.
        /// </summary>
        [GrammarRule("tableItem")]
        private tableItem_return tableItem()
        {
            tableItem_return return2 = new tableItem_return();
            return2.Start = input.LT(1);
            GSqlCommonTree tree = null;
            // In both alternatives node holds AS and token2 holds the alias name. token5 holds
            // NOLOCK and is used only by the table-identifier branch.
            IToken node = null;
            IToken token2 = null;
            IToken token3 = null;
            IToken token4 = null;
            IToken token5 = null;
            IToken token6 = null;
            IToken token7 = null;
            IToken token8 = null;
            tableID_return return3 = null;
            selectStatement_return return4 = null;
            RewriteRuleTokenStream stream = new RewriteRuleTokenStream(adaptor, "token K_WITH");
            RewriteRuleTokenStream stream2 = new RewriteRuleTokenStream(adaptor, "token K_LP");
            RewriteRuleTokenStream stream3 = new RewriteRuleTokenStream(adaptor, "token K_AS");
            RewriteRuleTokenStream stream4 = new RewriteRuleTokenStream(adaptor, "token K_NOLOCK");
            RewriteRuleTokenStream stream5 = new RewriteRuleTokenStream(adaptor, "token K_RP");
            RewriteRuleTokenStream stream6 = new RewriteRuleTokenStream(adaptor, "token OBJECT_REF");
            RewriteRuleSubtreeStream stream7 = new RewriteRuleSubtreeStream(adaptor, "rule selectStatement");
            RewriteRuleSubtreeStream stream8 = new RewriteRuleSubtreeStream(adaptor, "rule tableID");
            try
            {
                int num3;
                int num4;
                int num6;
                int num7;
                GSqlCommonTree tree3;
                RewriteRuleSubtreeStream stream9;
                GSqlCommonTree newChild;
                int num2 = 2;
                int num5 = input.LA(1);
                // A table identifier may start with OBJECT_REF, token type 97 or TEMP_TABLE_ID,
                // while an opening parenthesis means a subquery. Any other token is a
                // no-viable-alternative error, or a silent failure while backtracking.
                switch (num5)
                {
                    case OBJECT_REF:
                    case 97:
                    case TEMP_TABLE_ID:
                        num2 = 1;
                        break;

                    case K_LP:
                        num2 = 2;
                        break;

                    default:
                        if (state.backtracking > 0)
                        {
                            state.failed = true;
                            return return2;
                        }
                        NoViableAltException e = new NoViableAltException("", 93, 0, input);
                        throw e;
                }
                switch (num2)
                {
                    case 1:
                        PushFollow(Follow._tableID_in_tableItem3193);
                        return3 = this.tableID();
                        PopFollow();
                        if (state.failed)
                        {
                            return return2;
                        }
                        if (state.backtracking == 0)
                        {
                            stream8.Add(return3.Tree);
                        }
                        num3 = 2;
                        num5 = input.LA(1);
                        // An alias is present when the next token is AS or an identifier. Once AS
                        // is seen, OBJECT_REF must follow, so AS with no name after it is an error
                        // rather than an absent alias.
                        if ((num5 == K_AS) || (num5 == OBJECT_REF))
                        {
                            num3 = 1;
                        }
                        switch (num3)
                        {
                            case 1:
                                num4 = 2;
                                num5 = input.LA(1);
                                if (num5 == K_AS)
                                {
                                    num4 = 1;
                                }
                                switch (num4)
                                {
                                    case 1:
                                        node = (IToken)this.Match(input, K_AS, Follow._K_AS_in_tableItem3199);
                                        if (state.failed)
                                        {
                                            return return2;
                                        }
                                        if (state.backtracking == 0)
                                        {
                                            stream3.Add(node);
                                        }
                                        break;
                                }
                                token2 = (IToken)this.Match(input, OBJECT_REF, Follow._OBJECT_REF_in_tableItem3204);
                                if (state.failed)
                                {
                                    return return2;
                                }
                                if (state.backtracking == 0)
                                {
                                    stream6.Add(token2);
                                }
                                break;
                        }
                        // The hint is all or nothing: once WITH is seen, the exact sequence "(",
                        // NOLOCK, ")" must follow, and no other hint is accepted here.
                        num6 = 2;
                        num5 = input.LA(1);
                        if (num5 == K_WITH)
                        {
                            num6 = 1;
                        }
                        switch (num6)
                        {
                            case 1:
                                token3 = (IToken)this.Match(input, K_WITH, Follow._K_WITH_in_tableItem3209);
                                if (state.failed)
                                {
                                    return return2;
                                }
                                if (state.backtracking == 0)
                                {
                                    stream.Add(token3);
                                }
                                token4 = (IToken)this.Match(input, K_LP, Follow._K_LP_in_tableItem3211);
                                if (state.failed)
                                {
                                    return return2;
                                }
                                if (state.backtracking == 0)
                                {
                                    stream2.Add(token4);
                                }
                                token5 = (IToken)this.Match(input, K_NOLOCK, Follow._K_NOLOCK_in_tableItem3215);
                                if (state.failed)
                                {
                                    return return2;
                                }
                                if (state.backtracking == 0)
                                {
                                    stream4.Add(token5);
                                }
                                token6 = (IToken)this.Match(input, K_RP, Follow._K_RP_in_tableItem3217);
                                if (state.failed)
                                {
                                    return return2;
                                }
                                if (state.backtracking == 0)
                                {
                                    stream5.Add(token6);
                                }
                                break;
                        }
                        if (state.backtracking == 0)
                        {
                            return2.Tree = tree;
                            new RewriteRuleSubtreeStream(adaptor, "rule retval", return2 != null ? return2.Tree : null);
                            tree = (GSqlCommonTree)adaptor.Nil();
                            tree3 = (GSqlCommonTree)adaptor.Nil();
                            // Receives the tableID result, the AS token, the alias token and the
                            // NOLOCK token, with null for any absent part. "Orders AS o WITH
                            // (NOLOCK)" passes AS, o and NOLOCK, while "Orders o" passes null, o
                            // and null.
                            tree3 = (GSqlCommonTree)adaptor.BecomeRoot(new TableItemTree(TABLEITEM, return3, node, token2, token5), tree3);
                            adaptor.AddChild(tree, tree3);
                            return2.Tree = tree;
                        }
                        break;

                    case 2:
                        // In the subquery branch the parentheses must enclose a full
                        // selectStatement.
                        token7 = (IToken)this.Match(input, K_LP, Follow._K_LP_in_tableItem3237);
                        if (state.failed)
                        {
                            return return2;
                        }
                        if (state.backtracking == 0)
                        {
                            stream2.Add(token7);
                        }
                        PushFollow(Follow._selectStatement_in_tableItem3241);
                        return4 = this.selectStatement();
                        PopFollow();
                        if (state.failed)
                        {
                            return return2;
                        }
                        if (state.backtracking == 0)
                        {
                            stream7.Add(return4.Tree);
                        }
                        token8 = (IToken)this.Match(input, K_RP, Follow._K_RP_in_tableItem3243);
                        if (state.failed)
                        {
                            return return2;
                        }
                        if (state.backtracking == 0)
                        {
                            stream5.Add(token8);
                        }
                        num7 = 2;
                        num5 = input.LA(1);
                        if (num5 == K_AS)
                        {
                            num7 = 1;
                        }
                        switch (num7)
                        {
                            case 1:
                                node = (IToken)this.Match(input, K_AS, Follow._K_AS_in_tableItem3247);
                                if (state.failed)
                                {
                                    return return2;
                                }
                                if (state.backtracking == 0)
                                {
                                    stream3.Add(node);
                                }
                                break;
                        }
                        // Unlike the table-identifier branch, the alias name is matched
                        // unconditionally, so a subquery with no name after its closing
                        // parenthesis fails here.
                        token2 = (IToken)this.Match(input, OBJECT_REF, Follow._OBJECT_REF_in_tableItem3252);
                        if (state.failed)
                        {
                            return return2;
                        }
                        if (state.backtracking == 0)
                        {
                            stream6.Add(token2);
                        }
                        if (state.backtracking == 0)
                        {
                            return2.Tree = tree;
                            new RewriteRuleSubtreeStream(adaptor, "rule retval", return2 != null ? return2.Tree : null);
                            // The subquery stream is seeded directly from the SELECT's tree and
                            // read once below to attach that tree as the only child of the
                            // table-item node.
                            stream9 = new RewriteRuleSubtreeStream(adaptor, "rule subquery", return4 != null ? return4.Tree : null);
                            tree = (GSqlCommonTree)adaptor.Nil();
                            newChild = (GSqlCommonTree)adaptor.Nil();
                            // Only AS and the alias reach this constructor, so a subquery never
                            // carries a NOLOCK hint.
                            newChild = (GSqlCommonTree)adaptor.BecomeRoot(new TableItemTree(TABLEITEM, node, token2), newChild);
                            adaptor.AddChild(newChild, stream9.NextTree());
                            adaptor.AddChild(tree, newChild);
                            return2.Tree = tree;
                        }
                        break;
                }
                // Both branches share this finish: record the last consumed token, and on a real
                // parse post-process the tree and set its token span.
                return2.Stop = input.LT(-1);
                if (state.backtracking == 0)
                {
                    return2.Tree = (GSqlCommonTree)adaptor.RulePostProcessing(tree);
                    adaptor.SetTokenBoundaries(return2.Tree, return2.Start, return2.Stop);
                }
            }
            catch (RecognitionException exception)
            {
                this.ReportError(exception);
                this.Recover(input, exception);
                return2.Tree = (GSqlCommonTree)adaptor.ErrorNode(input, return2.Start, input.LT(-1), exception);
            }
            return return2;
        }

        /// <summary>
        /// Parses WHERE followed by a search condition. It returns a WhereClauseTree built from the
        /// WHERE token, with the condition tree as its single child.
        /// </summary>
        [GrammarRule("whereClause")]
        private whereClause_return whereClause()
        {
            whereClause_return return2 = new whereClause_return();
            return2.Start = input.LT(1);
            GSqlCommonTree tree = null;
            IToken node = null;
            searchCondition_return return3 = null;
            RewriteRuleTokenStream stream = new RewriteRuleTokenStream(adaptor, "token K_WHERE");
            RewriteRuleSubtreeStream stream2 = new RewriteRuleSubtreeStream(adaptor, "rule searchCondition");
            try
            {
                // If WHERE is not next, Match throws outside backtracking, and the handler below
                // turns that into an error node.
                node = (IToken)this.Match(input, K_WHERE, Follow._K_WHERE_in_whereClause3281);
                if (state.failed)
                {
                    return return2;
                }
                if (state.backtracking == 0)
                {
                    stream.Add(node);
                }
                PushFollow(Follow._searchCondition_in_whereClause3283);
                return3 = this.searchCondition();
                PopFollow();
                if (state.failed)
                {
                    return return2;
                }
                if (state.backtracking == 0)
                {
                    stream2.Add(return3.Tree);
                }
                if (state.backtracking == 0)
                {
                    return2.Tree = tree;
                    new RewriteRuleSubtreeStream(adaptor, "rule retval", return2 != null ? return2.Tree : null);
                    tree = (GSqlCommonTree)adaptor.Nil();
                    GSqlCommonTree newChild = (GSqlCommonTree)adaptor.Nil();
                    // The WHERE token is taken back out of its stream, so the clause node is built
                    // from the actual matched token.
                    newChild = (GSqlCommonTree)adaptor.BecomeRoot(new WhereClauseTree(stream.NextToken()), newChild);
                    adaptor.AddChild(newChild, stream2.NextTree());
                    adaptor.AddChild(tree, newChild);
                    return2.Tree = tree;
                }
                return2.Stop = input.LT(-1);
                if (state.backtracking == 0)
                {
                    return2.Tree = (GSqlCommonTree)adaptor.RulePostProcessing(tree);
                    adaptor.SetTokenBoundaries(return2.Tree, return2.Start, return2.Stop);
                }
            }
            catch (RecognitionException exception)
            {
                this.ReportError(exception);
                this.Recover(input, exception);
                return2.Tree = (GSqlCommonTree)adaptor.ErrorNode(input, return2.Start, input.LT(-1), exception);
            }
            return return2;
        }

        /// <summary>
        /// Parses GROUP BY followed by a comma-separated list of one or more expressions. It
        /// returns a GroupClauseTree built from the GROUP token, with every expression as a child
        /// in source order; BY and the commas are matched but left out.
        /// </summary>
        [GrammarRule("groupClause")]
        private groupClause_return groupClause()
        {
            groupClause_return return3 = new groupClause_return();
            return3.Start = input.LT(1);
            GSqlCommonTree tree = null;
            IToken node = null;
            IToken token2 = null;
            IToken token3 = null;
            expr_return return4 = null;
            expr_return return5 = null;
            RewriteRuleTokenStream stream = new RewriteRuleTokenStream(adaptor, "token K_BY");
            RewriteRuleTokenStream stream2 = new RewriteRuleTokenStream(adaptor, "token K_GROUP");
            RewriteRuleTokenStream stream3 = new RewriteRuleTokenStream(adaptor, "token K_COMMA");
            RewriteRuleSubtreeStream stream4 = new RewriteRuleSubtreeStream(adaptor, "rule expr");
            try
            {
                node = (IToken)this.Match(input, K_GROUP, Follow._K_GROUP_in_groupClause3305);
                if (state.failed)
                {
                    return return3;
                }
                if (state.backtracking == 0)
                {
                    stream2.Add(node);
                }
                token2 = (IToken)this.Match(input, K_BY, Follow._K_BY_in_groupClause3307);
                if (state.failed)
                {
                    return return3;
                }
                if (state.backtracking == 0)
                {
                    stream.Add(token2);
                }
                // The first expression is mandatory, so GROUP BY followed by something that is not
                // an expression is an error.
                PushFollow(Follow._expr_in_groupClause3309);
                return4 = this.expr();
                PopFollow();
                if (state.failed)
                {
                    return return3;
                }
                if (state.backtracking == 0)
                {
                    stream4.Add(return4.Tree);
                }
                // The loop stops at the first token that is not a comma. Each comma must be
                // followed by another expression, so a trailing comma makes expr fail on whatever
                // comes next.
                while (true)
                {
                    int num2 = 2;
                    int num3 = input.LA(1);
                    if (num3 != K_COMMA)
                    {
                        break;
                    }
                    // The switch only ever sees alternative 1, because the non-comma case has
                    // already left the loop.
                    num2 = 1;
                    switch (num2)
                    {
                        case 1:
                            token3 = (IToken)this.Match(input, K_COMMA, Follow._K_COMMA_in_groupClause3312);
                            if (state.failed)
                            {
                                return return3;
                            }
                            if (state.backtracking == 0)
                            {
                                stream3.Add(token3);
                            }
                            PushFollow(Follow._expr_in_groupClause3314);
                            return5 = this.expr();
                            PopFollow();
                            if (state.failed)
                            {
                                return return3;
                            }
                            if (state.backtracking == 0)
                            {
                                stream4.Add(return5.Tree);
                            }
                            continue;
                    }
                    break;
                }
                if (state.backtracking == 0)
                {
                    return3.Tree = tree;
                    new RewriteRuleSubtreeStream(adaptor, "rule retval", return3 != null ? return3.Tree : null);
                    tree = (GSqlCommonTree)adaptor.Nil();
                    GSqlCommonTree newChild = (GSqlCommonTree)adaptor.Nil();
                    newChild = (GSqlCommonTree)adaptor.BecomeRoot(new GroupClauseTree(stream2.NextToken()), newChild);
                    // For "GROUP BY a, b, c" the stream holds three expression trees, and this
                    // loop attaches them as three children of the group node, in that order.
                    while (stream4.HasNext)
                    {
                        adaptor.AddChild(newChild, stream4.NextTree());
                    }
                    stream4.Reset();
                    adaptor.AddChild(tree, newChild);
                    return3.Tree = tree;
                }
                return3.Stop = input.LT(-1);
                if (state.backtracking == 0)
                {
                    return3.Tree = (GSqlCommonTree)adaptor.RulePostProcessing(tree);
                    adaptor.SetTokenBoundaries(return3.Tree, return3.Start, return3.Stop);
                }
            }
            catch (RecognitionException exception)
            {
                this.ReportError(exception);
                this.Recover(input, exception);
                return3.Tree = (GSqlCommonTree)adaptor.ErrorNode(input, return3.Start, input.LT(-1), exception);
            }
            return return3;
        }
    }
}
