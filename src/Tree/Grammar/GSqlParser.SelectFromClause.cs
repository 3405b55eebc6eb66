/*
 * Recognizes the select and from clauses of a query from the token stream and turns each into a
 * tree node for later stages to walk. selectClause reads SELECT, an optional ALL or DISTINCT, an
 * optional TOP expression with an optional OFFSET expression, and then exactly one of a star, a
 * comma list of column items or a comma list of assignments; it calls columnItem for each column
 * item. fromClause reads FROM and a first table item, then either one join clause or more
 * comma-separated table items. All three methods share the parser's input, adaptor and state. When
 * state.backtracking is above zero they only test whether the input matches: they set
 * state.failed, return early and build no tree. At depth zero they build nodes and turn a
 * RecognitionException into a reported error, a recovery step and an error node.
 */
namespace VALRELIO.Runtime.GSql.Tree.Grammar
{
    using Antlr.Runtime;
    using Antlr.Runtime.Tree;
    using VALRELIO.Runtime.GSql.Tree;
    using VALRELIO.Runtime.GSql.Tree.Clause;
    using VALRELIO.Runtime.GSql.Tree.Element;

    public partial class GSqlParser : Antlr.Runtime.Parser
    {
        /// <summary>
        /// Parses one select clause and returns its tree in retval.Tree, with Start and Stop
        /// marking the first and last token it consumed. Every step follows one pattern: match or
        /// call, return at once if state.failed is set, and record the result only when not
        /// backtracking. A speculative run therefore leaves no partial trees behind.
        /// </summary>
        [GrammarRule("selectClause")]
        private selectClause_return selectClause()
        {
            selectClause_return retval = new selectClause_return();
            // Start is taken before anything is consumed, so the finished tree, or an error node,
            // can be tied back to the first token of the clause.
            retval.Start = base.input.LT(1);
            GSqlCommonTree tree = null;
            IToken K_SELECT2 = null;
            // K_ALL1 holds whichever of ALL or DISTINCT was read, or stays null when neither
            // appears; this variable is what SelectClauseTree receives for that choice.
            IToken K_ALL1 = null;
            IToken K_TOP2 = null;
            IToken K_OFFSET3 = null;
            IToken K_ASTERISK4 = null;
            IToken K_COMMA5 = null;
            IToken K_COMMA7 = null;
            // offset receives the expression after TOP and lmit the one after OFFSET. Both stay
            // null when their keyword is absent, and both are handed to SelectClauseTree in that
            // order.
            expr_return offset = null;
            expr_return lmit = null;
            columnItem_return columnItem6 = null;
            columnItem_return columnItem8 = null;
            assignUnit_return assignUnit9 = null;
            assignUnit_return assignUnit10 = null;
            // Each stream gathers matched tokens or subtrees of one kind while not backtracking;
            // the rewrite steps further down drain the column item and assignment streams into the
            // clause node.
            RewriteRuleTokenStream stream_K_DISTINCT = new RewriteRuleTokenStream(this.adaptor, "token K_DISTINCT");
            RewriteRuleTokenStream stream_K_OFFSET = new RewriteRuleTokenStream(this.adaptor, "token K_OFFSET");
            RewriteRuleTokenStream stream_K_ASTERISK = new RewriteRuleTokenStream(this.adaptor, "token K_ASTERISK");
            RewriteRuleTokenStream stream_K_SELECT = new RewriteRuleTokenStream(this.adaptor, "token K_SELECT");
            RewriteRuleTokenStream stream_K_TOP = new RewriteRuleTokenStream(this.adaptor, "token K_TOP");
            RewriteRuleTokenStream stream_K_ALL = new RewriteRuleTokenStream(this.adaptor, "token K_ALL");
            RewriteRuleTokenStream stream_K_COMMA = new RewriteRuleTokenStream(this.adaptor, "token K_COMMA");
            RewriteRuleSubtreeStream stream_expr = new RewriteRuleSubtreeStream(this.adaptor, "rule expr");
            RewriteRuleSubtreeStream stream_columnItem = new RewriteRuleSubtreeStream(this.adaptor, "rule columnItem");
            RewriteRuleSubtreeStream stream_assignUnit = new RewriteRuleSubtreeStream(this.adaptor, "rule assignUnit");
            try
            {
                // The clause must open with the token matched as K_SELECT. While backtracking, a
                // mismatch sets state.failed instead of throwing, and the check below turns that
                // into an early return.
                K_SELECT2 = (IToken)this.Match(base.input, K_SELECT, Follow._K_SELECT_in_selectClause2817);
                if (this.state.failed)
                {
                    return retval;
                }
                // Collection happens only at depth zero, because a speculative pass must not leave
                // tokens in the streams that a later real parse would add a second time.
                if (this.state.backtracking == 0)
                {
                    stream_K_SELECT.Add(K_SELECT2);
                }
                // alt1004 starts at 3, meaning no modifier. One token of lookahead picks ALL (1)
                // or DISTINCT (2); any other token leaves the choice at 3 and consumes nothing.
                int alt1004 = 3;
                switch (base.input.LA(1))
                {
                    case K_ALL:
                        alt1004 = 1;
                        break;

                    case K_DISTINCT:
                        alt1004 = 2;
                        break;
                }
                switch (alt1004)
                {
                    case 1:
                        K_ALL1 = (IToken)this.Match(base.input, K_ALL, Follow._K_ALL_in_selectClause2825);
                        if (this.state.failed)
                        {
                            return retval;
                        }
                        if (this.state.backtracking == 0)
                        {
                            stream_K_ALL.Add(K_ALL1);
                        }
                        break;

                    case 2:
                        // The DISTINCT token goes into the same K_ALL1 variable as ALL, so code
                        // using the node tells the two apart by the token's type, not by which
                        // variable is set.
                        K_ALL1 = (IToken)this.Match(base.input, K_DISTINCT, Follow._K_DISTINCT_in_selectClause2831);
                        if (this.state.failed)
                        {
                            return retval;
                        }
                        if (this.state.backtracking == 0)
                        {
                            stream_K_DISTINCT.Add(K_ALL1);
                        }
                        break;
                }
                // TOP is optional and is read only when the next token has the type matched as
                // K_TOP. Because the OFFSET check is nested inside this branch, OFFSET can never
                // appear without a preceding TOP.
                int alt1005 = 2;
                if (base.input.LA(1) == K_TOP)
                {
                    alt1005 = 1;
                }
                switch (alt1005)
                {
                    case 1:
                        K_TOP2 = (IToken)this.Match(base.input, K_TOP, Follow._K_TOP_in_selectClause2839);
                        if (this.state.failed)
                        {
                            return retval;
                        }
                        if (this.state.backtracking == 0)
                        {
                            stream_K_TOP.Add(K_TOP2);
                        }
                        // PushFollow saves the tokens that may follow this expression, so error
                        // recovery inside expr knows where to resynchronize; PopFollow removes
                        // them again as soon as the call returns.
                        this.PushFollow(Follow._expr_in_selectClause2843);
                        offset = this.expr();
                        this.PopFollow();
                        if (this.state.failed)
                        {
                            return retval;
                        }
                        if (this.state.backtracking == 0)
                        {
                            stream_expr.Add(offset.Tree);
                        }
                        // For SELECT TOP e1 OFFSET e2 this reads e1 into offset and e2 into lmit.
                        // For SELECT TOP e1 the next token is not the OFFSET type, alt1001 stays 2
                        // and lmit remains null.
                        int alt1001 = 2;
                        if (base.input.LA(1) == K_OFFSET)
                        {
                            alt1001 = 1;
                        }
                        switch (alt1001)
                        {
                            case 1:
                                K_OFFSET3 = (IToken)this.Match(base.input, K_OFFSET, Follow._K_OFFSET_in_selectClause2846);
                                if (this.state.failed)
                                {
                                    return retval;
                                }
                                if (this.state.backtracking == 0)
                                {
                                    stream_K_OFFSET.Add(K_OFFSET3);
                                }
                                this.PushFollow(Follow._expr_in_selectClause2850);
                                lmit = this.expr();
                                this.PopFollow();
                                if (this.state.failed)
                                {
                                    return retval;
                                }
                                if (this.state.backtracking == 0)
                                {
                                    stream_expr.Add(lmit.Tree);
                                }
                                break;
                        }
                        break;
                }
                // Chooses the body of the clause: 1 is a bare star, 2 a column item list, 3 an
                // assignment list. The long case list holds token types that send parsing straight
                // into columnItem. VARIABLE and PARAMETER are left out of it because they can begin either
                // a column item or an assignment, so they need a second token of lookahead.
                int alt1002 = 3;
                switch (base.input.LA(1))
                {
                    case K_ASTERISK:
                        alt1002 = 1;
                        break;

                    case OBJECT_REF:
                    case K_NULL:
                    case K_LP:
                    case ID_DOT_ID:
                    case K_CHAR:
                    case NUM_INT:
                    case TABLE_ASTERISK:
                    case K_LEFT:
                    case K_RIGHT:
                    case STRING_LITERAL:
                    case K_PLUS:
                    case K_MINUS:
                    case K_COUNT:
                    case K_AVG:
                    case K_MIN:
                    case K_MAX:
                    case K_SUM:
                    case K_ABS:
                    case K_CEILING:
                    case K_COS:
                    case K_EXP:
                    case K_FLOOR:
                    case K_LOG:
                    case K_LOG10:
                    case K_PI:
                    case K_SIGN:
                    case K_SIN:
                    case K_SQRT:
                    case K_TAN:
                    case K_ROUND:
                    case K_MOD:
                    case K_ASCII:
                    case K_POWER:
                    case NUM_DECIMAL:
                    case NUM_REAL:
                    case NUM_HEX:
                    case ID_DOT_DOT_ID:
                    case TEMP_TABLE_COLUMN_ID:
                    case K_CASE:
                    case K_IIF:
                    case K_TO_CHAR:
                    case K_TO_NUMBER:
                    case K_TO_DATE:
                    case K_NULLIF:
                    case K_ISNULL:
                    case K_EXISTSTABLE:
                    case K_ROW_NUMBER:
                    case K_EXISTS_OBJECT:
                    case K_NEW_GUID:
                    case K_LOWER:
                    case K_LEN:
                    case K_LTRIM:
                    case K_RTRIM:
                    case K_UPPER:
                    case K_SUBSTRING:
                    case K_CONCAT:
                    case K_REPLACE:
                    case K_CHARINDEX:
                    case N_STRING_LITERAL:
                    case K_NOW:
                    case K_TODAY:
                    case K_CURDATE:
                    case K_CURDAY:
                    case K_CURTIME:
                    case K_DAYOFMONTH:
                    case K_DAYOFWEEK:
                    case K_DAYOFYEAR:
                    case K_YEAR:
                    case K_MONTH:
                    case K_QUARTER:
                    case K_WEEK:
                    case K_HOUR:
                    case K_MINUTE:
                    case K_SECOND:
                    case K_DAYNAME:
                    case K_MONTHNAME:
                    case K_INCYEAR:
                    case K_INCMONTH:
                    case K_INCDAY:
                    case K_INCHOUR:
                    case K_INCMINUTE:
                    case K_INCSECOND:
                    case K_INCWEEK:
                    case K_DIFFYEAR:
                    case K_DIFFMONTH:
                    case K_DIFFDAY:
                    case K_DIFFHOUR:
                    case K_DIFFMINUTE:
                    case K_DIFFSECOND:
                    case K_DIFFWEEK:
                    case DATE_LITERAL:
                    case TIME_LITERAL:
                    case DATETIME_LITERAL:
                    case TIMEMILLI_LITERAL:
                    case K_TRUE:
                    case K_FALSE:
                        alt1002 = 2;
                        break;

                    // With VARIABLE first, the second token decides. If it is one of the listed types,
                    // such as K_COMMA or the K_AS and OBJECT_REF types that columnItem
                    // accepts for an alias, the pair is read as the start of a column list. If it
                    // is K_EQUAL, the pair starts an assignment, so assignUnit is reached only this
                    // way or through the PARAMETER case below.
                    case VARIABLE:
                        {
                            int LA1003_11 = base.input.LA(2);
                            if ((LA1003_11 == EOF) || (LA1003_11 == K_SEMI) || (LA1003_11 == OBJECT_REF) || ((LA1003_11 >= K_COMMA) && (LA1003_11 <= K_AS))
                                || (LA1003_11 == K_RP) || (LA1003_11 == K_WHERE) || ((LA1003_11 >= K_FROM) && (LA1003_11 <= K_UNION))
                                || (LA1003_11 == K_FOR) || (LA1003_11 == K_ASTERISK) || (LA1003_11 == K_GROUP)
                                || ((LA1003_11 >= K_HAVING) && (LA1003_11 <= K_ORDER)) || ((LA1003_11 >= K_PLUS) && (LA1003_11 <= K_DIV)))
                            {
                                alt1002 = 2;
                            }
                            else if (LA1003_11 == K_EQUAL)
                            {
                                alt1002 = 3;
                            }
                            else
                            {
                                // Any other second token leaves no viable choice. While
                                // backtracking this becomes state.failed, so the enclosing
                                // speculation can try another path; otherwise NoViableAltException
                                // is thrown and handled by the catch at the end of the method.
                                if (this.state.backtracking > 0)
                                {
                                    this.state.failed = true;
                                    return retval;
                                }
                                NoViableAltException nvae = new NoViableAltException("", 79, 3, base.input);
                                throw nvae;
                            }
                            break;
                        }
                    // PARAMETER is resolved exactly like VARIABLE, with the same set of second tokens; only
                    // the state number given to the exception differs, so an error report shows
                    // which of the two first tokens was seen.
                    case PARAMETER:
                        {
                            int LA1003_12 = base.input.LA(2);
                            if ((LA1003_12 == EOF) || (LA1003_12 == K_SEMI) || (LA1003_12 == OBJECT_REF) || ((LA1003_12 >= K_COMMA) && (LA1003_12 <= K_AS))
                                || (LA1003_12 == K_RP) || (LA1003_12 == K_WHERE) || ((LA1003_12 >= K_FROM) && (LA1003_12 <= K_UNION))
                                || (LA1003_12 == K_FOR) || (LA1003_12 == K_ASTERISK) || (LA1003_12 == K_GROUP)
                                || ((LA1003_12 >= K_HAVING) && (LA1003_12 <= K_ORDER)) || ((LA1003_12 >= K_PLUS) && (LA1003_12 <= K_DIV)))
                            {
                                alt1002 = 2;
                            }
                            else if (LA1003_12 == K_EQUAL)
                            {
                                alt1002 = 3;
                            }
                            else
                            {
                                if (this.state.backtracking > 0)
                                {
                                    this.state.failed = true;
                                    return retval;
                                }
                                NoViableAltException nvae = new NoViableAltException("", 79, 4, base.input);
                                throw nvae;
                            }
                            break;
                        }
                    // A first token outside every listed type cannot begin any of the three
                    // bodies, so the clause fails here. For example, SELECT followed directly by
                    // the K_FROM token that fromClause matches as FROM lands in this branch.
                    default:
                        {
                            if (this.state.backtracking > 0)
                            {
                                this.state.failed = true;
                                return retval;
                            }
                            NoViableAltException nvae = new NoViableAltException("", 79, 0, base.input);
                            throw nvae;
                        }
                }
                switch (alt1002)
                {
                    case 1:
                        // The star branch consumes only the star token. SelectClauseTree receives
                        // it as its fifth argument, and the node gets no children.
                        K_ASTERISK4 = (IToken)this.Match(base.input, K_ASTERISK, Follow._K_ASTERISK_in_selectClause2866);
                        if (this.state.failed)
                        {
                            return retval;
                        }
                        if (this.state.backtracking == 0)
                        {
                            stream_K_ASTERISK.Add(K_ASTERISK4);
                        }
                        if (this.state.backtracking == 0)
                        {
                            // The tree is built only at depth zero. A nil root is made, the
                            // SelectClauseTree node becomes its root, and the result is added
                            // under the outer nil list that RulePostProcessing unwraps later. The
                            // node gets the same token type, K_SELECT, that was matched for SELECT.
                            retval.Tree = tree;
                            RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(this.adaptor, "rule retval", (retval != null) ? retval.Tree : null);
                            tree = (GSqlCommonTree)this.adaptor.Nil();
                            GSqlCommonTree root_1 = (GSqlCommonTree)this.adaptor.Nil();
                            root_1 = (GSqlCommonTree)this.adaptor.BecomeRoot(new SelectClauseTree(K_SELECT, K_ALL1, offset, lmit, K_ASTERISK4), root_1);
                            this.adaptor.AddChild(tree, root_1);
                            retval.Tree = tree;
                        }
                        break;

                    case 2:
                        {
                            // The first column item is required; the loop after it accepts any
                            // number of further items, each introduced by a comma.
                            this.PushFollow(Follow._columnItem_in_selectClause2891);
                            columnItem6 = this.columnItem();
                            this.PopFollow();
                            if (this.state.failed)
                            {
                                return retval;
                            }
                            if (this.state.backtracking == 0)
                            {
                                stream_columnItem.Add(columnItem6.Tree);
                            }
                            // Each pass peeks one token. A comma is consumed together with one
                            // more column item and the loop continues; anything else breaks out
                            // and is left for the caller. A trailing comma therefore makes the
                            // next columnItem call fail instead of ending the list.
                            while (true)
                            {
                                int alt1000 = 2;
                                int LA1000_0 = base.input.LA(1);
                                if (LA1000_0 == K_COMMA)
                                {
                                    alt1000 = 1;
                                }
                                switch (alt1000)
                                {
                                    case 1:
                                        K_COMMA5 = (IToken)this.Match(base.input, K_COMMA, Follow._K_COMMA_in_selectClause2894);
                                        if (this.state.failed)
                                        {
                                            return retval;
                                        }
                                        if (this.state.backtracking == 0)
                                        {
                                            stream_K_COMMA.Add(K_COMMA5);
                                        }
                                        this.PushFollow(Follow._columnItem_in_selectClause2896);
                                        columnItem8 = this.columnItem();
                                        this.PopFollow();
                                        if (this.state.failed)
                                        {
                                            return retval;
                                        }
                                        if (this.state.backtracking == 0)
                                        {
                                            stream_columnItem.Add(columnItem8.Tree);
                                        }
                                        continue;
                                }
                                break;
                            }
                            if (this.state.backtracking == 0)
                            {
                                retval.Tree = tree;
                                RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(this.adaptor, "rule retval", (retval != null) ? retval.Tree : null);
                                tree = (GSqlCommonTree)this.adaptor.Nil();
                                GSqlCommonTree root_2 = (GSqlCommonTree)this.adaptor.Nil();
                                // This node is built without the star argument, and every
                                // collected column item is attached as a child in the order it was
                                // parsed. For SELECT a, b, c the node gets three children: a, b,
                                // c.
                                root_2 = (GSqlCommonTree)this.adaptor.BecomeRoot(new SelectClauseTree(K_SELECT, K_ALL1, offset, lmit), root_2);
                                while (stream_columnItem.HasNext)
                                {
                                    this.adaptor.AddChild(root_2, stream_columnItem.NextTree());
                                }
                                // Reset moves the stream's read position back to its start once
                                // every item has been copied into the node.
                                stream_columnItem.Reset();
                                this.adaptor.AddChild(tree, root_2);
                                retval.Tree = tree;
                            }
                            break;
                        }
                    case 3:
                        {
                            // The assignment list mirrors the column list: one assignUnit is
                            // required, and each following comma must be followed by another
                            // assignUnit.
                            this.PushFollow(Follow._assignUnit_in_selectClause2928);
                            assignUnit9 = this.assignUnit();
                            this.PopFollow();
                            if (this.state.failed)
                            {
                                return retval;
                            }
                            if (this.state.backtracking == 0)
                            {
                                stream_assignUnit.Add(assignUnit9.Tree);
                            }
                            while (true)
                            {
                                int alt1001 = 2;
                                int LA1001_0 = base.input.LA(1);
                                if (LA1001_0 == K_COMMA)
                                {
                                    alt1001 = 1;
                                }
                                switch (alt1001)
                                {
                                    case 1:
                                        K_COMMA7 = (IToken)this.Match(base.input, K_COMMA, Follow._K_COMMA_in_selectClause2931);
                                        if (this.state.failed)
                                        {
                                            return retval;
                                        }
                                        if (this.state.backtracking == 0)
                                        {
                                            stream_K_COMMA.Add(K_COMMA7);
                                        }
                                        this.PushFollow(Follow._assignUnit_in_selectClause2933);
                                        assignUnit10 = this.assignUnit();
                                        this.PopFollow();
                                        if (this.state.failed)
                                        {
                                            return retval;
                                        }
                                        if (this.state.backtracking == 0)
                                        {
                                            stream_assignUnit.Add(assignUnit10.Tree);
                                        }
                                        continue;
                                }
                                break;
                            }
                            if (this.state.backtracking == 0)
                            {
                                retval.Tree = tree;
                                RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(this.adaptor, "rule retval", (retval != null) ? retval.Tree : null);
                                tree = (GSqlCommonTree)this.adaptor.Nil();
                                GSqlCommonTree root_3 = (GSqlCommonTree)this.adaptor.Nil();
                                // The node has the same shape as for the column list, but its
                                // children are the assignment subtrees. K_ALL1, offset and lmit
                                // are passed through unchanged, so the modifier and TOP values are
                                // kept alongside the assignments.
                                root_3 = (GSqlCommonTree)this.adaptor.BecomeRoot(new SelectClauseTree(K_SELECT, K_ALL1, offset, lmit), root_3);
                                while (stream_assignUnit.HasNext)
                                {
                                    this.adaptor.AddChild(root_3, stream_assignUnit.NextTree());
                                }
                                stream_assignUnit.Reset();
                                this.adaptor.AddChild(tree, root_3);
                                retval.Tree = tree;
                            }
                            break;
                        }
                }
                // Stop is the last token actually consumed. It is read before post-processing so
                // the token range covers the whole clause, modifiers included.
                retval.Stop = base.input.LT(-1);
                if (this.state.backtracking == 0)
                {
                    // RulePostProcessing unwraps the outer nil node, leaving the SelectClauseTree
                    // node itself as the result, and SetTokenBoundaries stores the Start and Stop
                    // positions on it. While backtracking, retval.Tree stays null.
                    retval.Tree = (GSqlCommonTree)this.adaptor.RulePostProcessing(tree);
                    this.adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);
                }
            }
            catch (RecognitionException re)
            {
                // Errors do not propagate to the caller. The exception is reported, Recover skips
                // input toward a token that may follow, and the returned tree becomes an error
                // node spanning Start through the last token consumed.
                this.ReportError(re);
                this.Recover(base.input, re);
                retval.Tree = (GSqlCommonTree)this.adaptor.ErrorNode(base.input, retval.Start, base.input.LT(-1), re);
            }
            return retval;
        }
        #region 语法列
        /// <summary>
        /// Parses one entry of a select list, either a qualified star token or an expression with
        /// an optional alias, and wraps it in a ColumnItemExprTree node. selectClause calls it for
        /// the first item and again after each comma.
        /// </summary>
        [GrammarRule("columnItem")]
        private columnItem_return columnItem()
        {
            columnItem_return retval = new columnItem_return();
            retval.Start = base.input.LT(1);
            GSqlCommonTree tree = null;
            IToken TABLE_ASTERISK11 = null;
            IToken K_AS12 = null;
            IToken OBJECT_REF13 = null;
            expr_return expr14 = null;
            RewriteRuleTokenStream stream_TABLE_ASTERISK = new RewriteRuleTokenStream(this.adaptor, "token TABLE_ASTERISK");
            RewriteRuleTokenStream stream_K_AS = new RewriteRuleTokenStream(this.adaptor, "token K_AS");
            RewriteRuleTokenStream stream_OBJECT_REF = new RewriteRuleTokenStream(this.adaptor, "token OBJECT_REF");
            RewriteRuleSubtreeStream stream_expr = new RewriteRuleSubtreeStream(this.adaptor, "rule expr");
            try
            {
                // One token of lookahead is enough here. TABLE_ASTERISK
                // selects alternative 1, and every other accepted type begins an expression.
                // Several tests check a one-value range, such as K_NULL to K_NULL, which is plain
                // equality.
                int alt1001 = 2;
                int LA1001_0 = base.input.LA(1);
                if ((LA1001_0 >= K_NULL) && (LA1001_0 <= K_NULL))
                {
                    alt1001 = 2;
                }
                else if ((LA1001_0 >= K_LP) && (LA1001_0 <= K_LP))
                {
                    alt1001 = 2;
                }
                else if ((LA1001_0 >= ID_DOT_ID) && (LA1001_0 <= ID_DOT_ID))
                {
                    alt1001 = 2;
                }
                else if (LA1001_0 == TABLE_ASTERISK)
                {
                    alt1001 = 1;
                }
                else if (LA1001_0 == OBJECT_REF)
                {
                    alt1001 = 2;
                }
                else if ((LA1001_0 >= VARIABLE) && (LA1001_0 <= PARAMETER))
                {
                    alt1001 = 2;
                }
                else if ((LA1001_0 >= K_CHAR) && (LA1001_0 <= NUM_INT))
                {
                    alt1001 = 2;
                }
                else if ((LA1001_0 >= K_LEFT) && (LA1001_0 <= K_RIGHT))
                {
                    alt1001 = 2;
                }
                else if (LA1001_0 == STRING_LITERAL)
                {
                    alt1001 = 2;
                }
                else if ((LA1001_0 >= K_PLUS) && (LA1001_0 <= K_MINUS))
                {
                    alt1001 = 2;
                }
                else if ((LA1001_0 >= K_COUNT) && (LA1001_0 <= K_ROW_NUMBER))
                {
                    alt1001 = 2;
                }
                else if ((LA1001_0 >= K_EXISTS_OBJECT) && (LA1001_0 <= K_NEW_GUID))
                {
                    alt1001 = 2;
                }
                else
                {
                    // The final test accepts K_LOWER to K_FALSE and rejects everything else, so gaps
                    // between the ranges above stay invalid. For example, K_OVER is not in
                    // K_COUNT..K_ROW_NUMBER or K_EXISTS_OBJECT..K_NEW_GUID and is below K_LOWER, so it throws here. This
                    // matches the case list that selectClause uses to route into this method.
                    if ((LA1001_0 < K_LOWER) || (LA1001_0 > K_FALSE))
                    {
                        if (this.state.backtracking > 0)
                        {
                            this.state.failed = true;
                            return retval;
                        }
                        NoViableAltException nvae = new NoViableAltException("", 82, 0, base.input);
                        throw nvae;
                    }
                    alt1001 = 2;
                }
                switch (alt1001)
                {
                    case 1:
                        // The qualified star is a single token; the node is built from it alone
                        // and has no children.
                        TABLE_ASTERISK11 = (IToken)this.Match(base.input, TABLE_ASTERISK, Follow._TABLE_ASTERISK_in_columnItem2976);
                        if (this.state.failed)
                        {
                            return retval;
                        }
                        if (this.state.backtracking == 0)
                        {
                            stream_TABLE_ASTERISK.Add(TABLE_ASTERISK11);
                        }
                        if (this.state.backtracking == 0)
                        {
                            retval.Tree = tree;
                            RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(this.adaptor, "rule retval", (retval != null) ? retval.Tree : null);
                            tree = (GSqlCommonTree)this.adaptor.Nil();
                            GSqlCommonTree root_1 = (GSqlCommonTree)this.adaptor.Nil();
                            root_1 = (GSqlCommonTree)this.adaptor.BecomeRoot(new ColumnItemExprTree(COLUMNITEM, TABLE_ASTERISK11), root_1);
                            this.adaptor.AddChild(tree, root_1);
                            retval.Tree = tree;
                        }
                        break;

                    case 2:
                        // The expression is parsed first; only afterwards is the next token
                        // examined for an alias.
                        this.PushFollow(Follow._expr_in_columnItem2996);
                        expr14 = this.expr();
                        this.PopFollow();
                        if (this.state.failed)
                        {
                            return retval;
                        }
                        if (this.state.backtracking == 0)
                        {
                            stream_expr.Add(expr14.Tree);
                        }
                        // An alias follows when the next token is K_AS
                        // or OBJECT_REF. Because OBJECT_REF is taken as an alias at once, an
                        // expression followed by a name without a comma never starts a second
                        // item: the two become one aliased column.
                        int alt1000 = 2;
                        int LA1000_0 = base.input.LA(1);
                        if ((LA1000_0 == OBJECT_REF) || (LA1000_0 == K_AS))
                        {
                            alt1000 = 1;
                        }
                        switch (alt1000)
                        {
                            case 1:
                                {
                                    // AS itself is optional, but once this branch is entered
                                    // OBJECT_REF is required, so an expression followed by AS and
                                    // no name fails at the match below.
                                    int alt999 = 2;
                                    int LA999_0 = base.input.LA(1);
                                    if (LA999_0 == K_AS)
                                    {
                                        alt999 = 1;
                                    }
                                    switch (alt999)
                                    {
                                        case 1:
                                            K_AS12 = (IToken)this.Match(base.input, K_AS, Follow._K_AS_in_columnItem3002);
                                            if (this.state.failed)
                                            {
                                                return retval;
                                            }
                                            if (this.state.backtracking == 0)
                                            {
                                                stream_K_AS.Add(K_AS12);
                                            }
                                            break;
                                    }
                                    OBJECT_REF13 = (IToken)this.Match(base.input, OBJECT_REF, Follow._OBJECT_REF_in_columnItem3007);
                                    if (this.state.failed)
                                    {
                                        return retval;
                                    }
                                    if (this.state.backtracking == 0)
                                    {
                                        stream_OBJECT_REF.Add(OBJECT_REF13);
                                    }
                                    break;
                                }
                        }
                        if (this.state.backtracking == 0)
                        {
                            retval.Tree = tree;
                            RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(this.adaptor, "rule retval", (retval != null) ? retval.Tree : null);
                            tree = (GSqlCommonTree)this.adaptor.Nil();
                            GSqlCommonTree root_2 = (GSqlCommonTree)this.adaptor.Nil();
                            // K_AS12 and OBJECT_REF13 are both null when there is no alias, and
                            // only K_AS12 is null for an alias written without AS. The expression
                            // subtree is the node's only child.
                            root_2 = (GSqlCommonTree)this.adaptor.BecomeRoot(new ColumnItemExprTree(COLUMNITEM, K_AS12, OBJECT_REF13), root_2);
                            this.adaptor.AddChild(root_2, stream_expr.NextTree());
                            this.adaptor.AddChild(tree, root_2);
                            retval.Tree = tree;
                        }
                        break;
                }
                // Stop and the token boundaries are recorded as in selectClause, so the column
                // node spans from the expression's first token through the alias.
                retval.Stop = base.input.LT(-1);
                if (this.state.backtracking == 0)
                {
                    retval.Tree = (GSqlCommonTree)this.adaptor.RulePostProcessing(tree);
                    this.adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);
                }
            }
            catch (RecognitionException re)
            {
                // As in selectClause, a failure is reported and recovered from here, and the
                // caller receives an error node in place of the item tree.
                this.ReportError(re);
                this.Recover(base.input, re);
                retval.Tree = (GSqlCommonTree)this.adaptor.ErrorNode(base.input, retval.Start, base.input.LT(-1), re);
            }
            return retval;
        }
        #endregion

        #region from
        /// <summary>
        /// Parses FROM and its table sources into a FromClauseTree node. The node's second argument
        /// marks the shape: 2 for one table followed by a join clause, 1 for one or more
        /// comma-separated tables.
        /// </summary>
        [GrammarRule("fromClause")]
        private fromClause_return fromClause()
        {
            fromClause_return retval = new fromClause_return();
            retval.Start = base.input.LT(1);
            GSqlCommonTree tree = null;
            IToken K_FROM15 = null;
            IToken K_COMMA16 = null;
            tableItem_return tableItem17 = null;
            joinClause_return joinClause18 = null;
            tableItem_return tableItem19 = null;
            RewriteRuleTokenStream stream_K_COMMA = new RewriteRuleTokenStream(this.adaptor, "token K_COMMA");
            RewriteRuleTokenStream stream_K_FROM = new RewriteRuleTokenStream(this.adaptor, "token K_FROM");
            RewriteRuleSubtreeStream stream_tableItem = new RewriteRuleSubtreeStream(this.adaptor, "rule tableItem");
            RewriteRuleSubtreeStream stream_joinClause = new RewriteRuleSubtreeStream(this.adaptor, "rule joinClause");
            try
            {
                // The clause must start with K_FROM; the same value is
                // used as the node type of FromClauseTree in both shapes.
                K_FROM15 = (IToken)this.Match(base.input, K_FROM, Follow._K_FROM_in_fromClause3035);
                if (this.state.failed)
                {
                    return retval;
                }
                if (this.state.backtracking == 0)
                {
                    stream_K_FROM.Add(K_FROM15);
                }
                // The first table item is parsed before the shape is known, because both shapes
                // begin with one. It is kept in stream_tableItem for whichever rewrite follows.
                this.PushFollow(Follow._tableItem_in_fromClause3037);
                tableItem17 = this.tableItem();
                this.PopFollow();
                if (this.state.failed)
                {
                    return retval;
                }
                if (this.state.backtracking == 0)
                {
                    stream_tableItem.Add(tableItem17.Tree);
                }
                // The token after the first table decides the shape. K_INNER to K_FULL or K_JOIN begin a
                // join clause; a comma or one of the other listed types, including end of input
                // (EOF), mean a plain table list. Any other token throws NoViableAltException, so
                // an unexpected token right after the first table is reported here rather than
                // left for the caller.
                int alt1002 = 2;
                int LA1002_0 = base.input.LA(1);
                if (((LA1002_0 >= K_INNER) && (LA1002_0 <= K_FULL)) || (LA1002_0 == K_JOIN))
                {
                    alt1002 = 1;
                }
                else if (((LA1002_0 == EOF) || (LA1002_0 == K_SEMI)) || (((LA1002_0 == K_COMMA) || (LA1002_0 == K_RP)) || ((LA1002_0 >= K_WHERE && LA1002_0 <= K_WHERE) || ((LA1002_0 >= K_UNION && LA1002_0 <= K_UNION) || ((LA1002_0 >= K_FOR && LA1002_0 <= K_FOR) || ((LA1002_0 >= K_GROUP && LA1002_0 <= K_GROUP) || (LA1002_0 >= K_HAVING && LA1002_0 <= K_ORDER)))))))
                {
                    alt1002 = 2;
                }
                else
                {
                    if (this.state.backtracking > 0)
                    {
                        this.state.failed = true;
                        return retval;
                    }
                    NoViableAltException nvae = new NoViableAltException("", 84, 0, base.input);
                    throw nvae;
                }
                switch (alt1002)
                {
                    // A join clause is allowed only directly after the first table, and joinClause
                    // is called once; how much input it consumes is decided inside joinClause.
                    case 1:
                        this.PushFollow(Follow._joinClause_in_fromClause3040);
                        joinClause18 = this.joinClause();
                        this.PopFollow();
                        if (this.state.failed)
                        {
                            return retval;
                        }
                        if (this.state.backtracking == 0)
                        {
                            stream_joinClause.Add(joinClause18.Tree);
                        }
                        if (this.state.backtracking == 0)
                        {
                            retval.Tree = tree;
                            RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(this.adaptor, "rule retval", (retval != null) ? retval.Tree : null);
                            tree = (GSqlCommonTree)this.adaptor.Nil();
                            GSqlCommonTree root_1 = (GSqlCommonTree)this.adaptor.Nil();
                            // The join node has exactly two children, the first table item
                            // followed by the join clause, each taken once from its stream.
                            root_1 = (GSqlCommonTree)this.adaptor.BecomeRoot(new FromClauseTree(K_FROM, 2), root_1);
                            this.adaptor.AddChild(root_1, stream_tableItem.NextTree());
                            this.adaptor.AddChild(root_1, stream_joinClause.NextTree());
                            this.adaptor.AddChild(tree, root_1);
                            retval.Tree = tree;
                        }
                        break;

                    case 2:
                        // The loop may run zero times: FROM t followed by end of input gives a
                        // node with a single table. It stops at the first token that is not a
                        // comma, so a join token after a second table is not consumed here but
                        // left in the input for the caller.
                        while (true)
                        {
                            int alt1000 = 2;
                            int LA1000_0 = base.input.LA(1);
                            if (LA1000_0 == K_COMMA)
                            {
                                alt1000 = 1;
                            }
                            switch (alt1000)
                            {
                                case 1:
                                    K_COMMA16 = (IToken)this.Match(base.input, K_COMMA, Follow._K_COMMA_in_fromClause3066);
                                    if (this.state.failed)
                                    {
                                        return retval;
                                    }
                                    if (this.state.backtracking == 0)
                                    {
                                        stream_K_COMMA.Add(K_COMMA16);
                                    }
                                    this.PushFollow(Follow._tableItem_in_fromClause3068);
                                    tableItem19 = this.tableItem();
                                    this.PopFollow();
                                    if (this.state.failed)
                                    {
                                        return retval;
                                    }
                                    if (this.state.backtracking == 0)
                                    {
                                        stream_tableItem.Add(tableItem19.Tree);
                                    }
                                    continue;
                            }
                            break;
                        }
                        if (this.state.backtracking == 0)
                        {
                            retval.Tree = tree;
                            RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(this.adaptor, "rule retval", (retval != null) ? retval.Tree : null);
                            tree = (GSqlCommonTree)this.adaptor.Nil();
                            GSqlCommonTree root_2 = (GSqlCommonTree)this.adaptor.Nil();
                            // Every table item, the first one included, becomes a child in source
                            // order, so FROM a, b, c gives three children; Reset then moves the
                            // stream back to its start.
                            root_2 = (GSqlCommonTree)this.adaptor.BecomeRoot(new FromClauseTree(K_FROM, 1), root_2);
                            while (stream_tableItem.HasNext)
                            {
                                this.adaptor.AddChild(root_2, stream_tableItem.NextTree());
                            }
                            stream_tableItem.Reset();
                            this.adaptor.AddChild(tree, root_2);
                            retval.Tree = tree;
                        }
                        break;
                }
                // Stop and the token boundaries are set as in the other rules, so the from node
                // spans FROM through the last table or join token consumed.
                retval.Stop = base.input.LT(-1);
                if (this.state.backtracking == 0)
                {
                    retval.Tree = (GSqlCommonTree)this.adaptor.RulePostProcessing(tree);
                    this.adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);
                }
            }
            catch (RecognitionException re)
            {
                // A failure anywhere in the clause is reported and recovered from, and the caller
                // receives an error node covering the tokens read so far instead of a
                // FromClauseTree.
                this.ReportError(re);
                this.Recover(base.input, re);
                retval.Tree = (GSqlCommonTree)this.adaptor.ErrorNode(base.input, retval.Start, base.input.LT(-1), re);
            }
            return retval;
        }
        #endregion
    }
}
