/*
 * Recognises HAVING clauses, ORDER BY lists and AND/OR search conditions from the token stream and
 * rewrites each match into a typed tree node. Every rule works the same way: it matches tokens and
 * calls sub-rules, collecting their tokens and subtrees in rewrite streams. Then, only when not
 * backtracking, it builds a new root node and attaches the collected subtrees as children.
 * havingClause and boolItem both call searchCondition, and searchCondition calls boolItem, so
 * parenthesised conditions nest through mutual recursion. A mismatch during backtracking is
 * signalled through state.failed and an early return; otherwise a RecognitionException is
 * reported, recovered from and turned into an error node.
 */
using Antlr.Runtime;
using Antlr.Runtime.Tree;
using VALRELIO.Runtime.GSql.Tree;
using VALRELIO.Runtime.GSql.Tree.Element;
using VALRELIO.Runtime.GSql.Tree.Clause;


namespace  VALRELIO.Runtime.GSql.Tree.Grammar 
{
public partial class GSqlParser : Parser
{
    // $ANTLR start "havingClause"
    [GrammarRule("havingClause")]
    private GSqlParser.havingClause_return havingClause() 
    {
        // Matches HAVING followed by exactly one search condition. For HAVING x > 1 the result is
        // a HavingClauseTree built from the HAVING token, with the SearchConditionTree as its
        // single child.
        GSqlParser.havingClause_return retval = new GSqlParser.havingClause_return();
        // The first lookahead token is kept as Start; it later fixes the tree's token boundaries
        // and the start of the error node span if parsing fails.
        retval.Start = input.LT(1);
        GSqlCommonTree root_0 = null;

        Antlr.Runtime.IToken K_HAVING960 = default(Antlr.Runtime.IToken);
        GSqlParser.searchCondition_return searchCondition961 = default(GSqlParser.searchCondition_return);

        // Rewrite streams buffer what was matched so the rewrite step below can take the tokens
        // and subtrees in order and place them under a new root.
        RewriteRuleTokenStream stream_K_HAVING = new RewriteRuleTokenStream(adaptor,"token K_HAVING");
        RewriteRuleSubtreeStream stream_searchCondition = new RewriteRuleSubtreeStream(adaptor,"rule searchCondition");
        try 
    	{
            {
            	// Match consumes the expected token or fails; the Follow set tells error recovery
            	// which tokens may legally come next. While backtracking a mismatch sets
            	// state.failed instead of throwing, so the rule returns at once with no tree.
            	K_HAVING960=(Antlr.Runtime.IToken)Match(input,K_HAVING,Follow._K_HAVING_in_havingClause3342); if (state.failed) return retval;
            	// Tokens and subtrees are collected only at backtracking level 0, so speculative
            	// parses leave nothing behind.
            	if ( (state.backtracking==0) ) stream_K_HAVING.Add(K_HAVING960);

            	// PushFollow and PopFollow bracket the sub-rule call, so recovery inside
            	// searchCondition knows what may follow it here.
            	PushFollow(Follow._searchCondition_in_havingClause3344);
            	searchCondition961 = searchCondition();
            	PopFollow();
            	if (state.failed) return retval;
            	if ( (state.backtracking==0) ) stream_searchCondition.Add(searchCondition961.Tree);


            	// AST REWRITE
            	if ( (state.backtracking==0) )
            	{
            	    // The rewrite starts from a nil list root; BecomeRoot makes the new node the
            	    // parent of whatever is added to root_1.
            	    retval.Tree = root_0;
            	    RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

            	    root_0 = (GSqlCommonTree)adaptor.Nil();
            	    {
            	        {
            	        GSqlCommonTree root_1 = (GSqlCommonTree)adaptor.Nil();
            	        // The HAVING keyword token itself becomes the payload of the clause node,
            	        // which keeps its text and position.
            	        root_1 = (GSqlCommonTree)adaptor.BecomeRoot(new HavingClauseTree(stream_K_HAVING.NextToken()), root_1);

        	            adaptor.AddChild(root_1, stream_searchCondition.NextTree());

        	            adaptor.AddChild(root_0, root_1);
            	        }

            	    }

            	    retval.Tree = root_0;}
            }

            // Stop is the last consumed token, so Start..Stop spans the whole clause.
            retval.Stop = input.LT(-1);

            if ( (state.backtracking==0) )
            {	retval.Tree = (GSqlCommonTree)adaptor.RulePostProcessing(root_0);
            	// Recording token boundaries lets later code map the tree back to its exact source
            	// token range.
            	adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);}
        }

            catch (RecognitionException re) 
    	{
            // ReportError logs the problem and Recover skips input to a resynchronisation point,
            // so parsing can continue after a bad clause.
            ReportError(re); Recover(input,re);
    	// An error node spanning from Start to the last consumed token replaces the tree, so the
    	// caller still receives a non-null node for a failed clause.
    	retval.Tree = (GSqlCommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);
        }
        finally 
    	{
        }
        return retval;
    }
    // $ANTLR end "havingClause"

    // $ANTLR start "orderClause"
    [GrammarRule("orderClause")]
    private GSqlParser.orderClause_return orderClause() 
    {
        // Matches ORDER BY followed by one or more comma-separated order items. For ORDER BY a, b
        // DESC the result is an OrderClauseTree built from the ORDER token with two OrderItemTree
        // children in source order; BY and the commas are consumed but never placed in the tree.
        GSqlParser.orderClause_return retval = new GSqlParser.orderClause_return();
        retval.Start = input.LT(1);
        GSqlCommonTree root_0 = null;

        Antlr.Runtime.IToken K_ORDER962 = default(Antlr.Runtime.IToken);
        Antlr.Runtime.IToken K_BY963 = default(Antlr.Runtime.IToken);
        Antlr.Runtime.IToken K_COMMA965 = default(Antlr.Runtime.IToken);
        GSqlParser.orderItem_return orderItem964 = default(GSqlParser.orderItem_return);
        GSqlParser.orderItem_return orderItem966 = default(GSqlParser.orderItem_return);

        RewriteRuleTokenStream stream_K_BY = new RewriteRuleTokenStream(adaptor,"token K_BY");
        RewriteRuleTokenStream stream_K_ORDER = new RewriteRuleTokenStream(adaptor,"token K_ORDER");
        RewriteRuleTokenStream stream_K_COMMA = new RewriteRuleTokenStream(adaptor,"token K_COMMA");
        RewriteRuleSubtreeStream stream_orderItem = new RewriteRuleSubtreeStream(adaptor,"rule orderItem");
        try 
    	{
            {
            	// ORDER and BY are both required, in that order; if either is missing, the whole
            	// clause fails.
            	K_ORDER962=(Antlr.Runtime.IToken)Match(input,K_ORDER,Follow._K_ORDER_in_orderClause3368); if (state.failed) return retval;
            	if ( (state.backtracking==0) ) stream_K_ORDER.Add(K_ORDER962);

            	K_BY963=(Antlr.Runtime.IToken)Match(input,K_BY,Follow._K_BY_in_orderClause3370); if (state.failed) return retval;
            	if ( (state.backtracking==0) ) stream_K_BY.Add(K_BY963);

            	// The first item is mandatory, so an empty list after BY is a syntax error.
            	PushFollow(Follow._orderItem_in_orderClause3372);
            	orderItem964 = orderItem();
            	PopFollow();
            	if (state.failed) return retval;
            	if ( (state.backtracking==0) ) stream_orderItem.Add(orderItem964.Tree);
            	// Each pass consumes one comma and one further item.
            	do 
            	{
            	    int alt102 = 2;
            	    int LA102_0 = input.LA(1);

            	    // Only a comma continues the list; any other token ends the loop without being
            	    // consumed and is left for the caller's next rule.
            	    if ( (LA102_0 == K_COMMA) )
            	    {
            	        alt102 = 1;
            	    }

            	    if ( alt102 != 1 ) break;

            	    // The comma token is collected only to mirror the match; the rewrite never
            	    // reads the comma stream.
            	    K_COMMA965=(Antlr.Runtime.IToken)Match(input,K_COMMA,Follow._K_COMMA_in_orderClause3375); if (state.failed) return retval; 
            	    if ( (state.backtracking==0) ) stream_K_COMMA.Add(K_COMMA965);

            	    PushFollow(Follow._orderItem_in_orderClause3377);
            	    orderItem966 = orderItem();
            	    PopFollow();
            	    if (state.failed) return retval;
            	    if ( (state.backtracking==0) ) stream_orderItem.Add(orderItem966.Tree);
            	} while (true);


            	// AST REWRITE
            	if ( (state.backtracking==0) )
            	{
            	    retval.Tree = root_0;
            	    RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

            	    root_0 = (GSqlCommonTree)adaptor.Nil();
            	    {
            	        {
            	        GSqlCommonTree root_1 = (GSqlCommonTree)adaptor.Nil();
            	        // The ORDER keyword token becomes the payload of the clause root.
            	        root_1 = (GSqlCommonTree)adaptor.BecomeRoot(new OrderClauseTree(stream_K_ORDER.NextToken()), root_1);

        	            // Every collected item is appended, so the child count equals the number
        	            // of items parsed.
        	            while ( stream_orderItem.HasNext )
        	            {
        	                adaptor.AddChild(root_1, stream_orderItem.NextTree());

        	            }
        	            // Reset rewinds the stream's read position after all items have been
        	            // taken.
        	            stream_orderItem.Reset();

        	            adaptor.AddChild(root_0, root_1);
            	        }

            	    }

            	    retval.Tree = root_0;}
            }

            retval.Stop = input.LT(-1);

            if ( (state.backtracking==0) )
            {	retval.Tree = (GSqlCommonTree)adaptor.RulePostProcessing(root_0);
            	adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);}
        }

            catch (RecognitionException re) 
    	{
            ReportError(re); Recover(input,re);
    	retval.Tree = (GSqlCommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);
        }
        finally 
    	{
        }
        return retval;
    }
    // $ANTLR end "orderClause"

    // $ANTLR start "orderItem"
    [GrammarRule("orderItem")]
    private GSqlParser.orderItem_return orderItem() 
    {
        // Matches an expression optionally followed by ASC or DESC. For price DESC the result is
        // an OrderItemTree of type ORDERITEM carrying the DESC token, with the expression tree as
        // its only child; with no keyword the node carries null.
        GSqlParser.orderItem_return retval = new GSqlParser.orderItem_return();
        retval.Start = input.LT(1);
        GSqlCommonTree root_0 = null;

        Antlr.Runtime.IToken K_ASC968 = default(Antlr.Runtime.IToken);
        Antlr.Runtime.IToken K_DESC969 = default(Antlr.Runtime.IToken);
        GSqlParser.expr_return expr967 = default(GSqlParser.expr_return);

        RewriteRuleTokenStream stream_K_DESC = new RewriteRuleTokenStream(adaptor,"token K_DESC");
        RewriteRuleTokenStream stream_K_ASC = new RewriteRuleTokenStream(adaptor,"token K_ASC");
        RewriteRuleSubtreeStream stream_expr = new RewriteRuleSubtreeStream(adaptor,"rule expr");
        try 
    	{
            {
            	PushFollow(Follow._expr_in_orderItem3408);
            	expr967 = expr();
            	PopFollow();
            	if (state.failed) return retval;
            	// The expression subtree is buffered before the direction keyword is examined.
            	if ( (state.backtracking==0) ) stream_expr.Add(expr967.Tree);
            	// Alternative 3 means neither keyword follows; it stays 3 unless the next token is
            	// ASC or DESC.
            	int alt103 = 3;
            	int LA103_0 = input.LA(1);

            	if ( (LA103_0 == K_ASC) )
            	{
            	    alt103 = 1;
            	}
            	else if ( (LA103_0 == K_DESC) )
            	{
            	    alt103 = 2;
            	}
            	// For alternative 3 no case matches, so nothing is consumed and both direction
            	// tokens stay null.
            	switch (alt103) 
            	{
            	    case 1 :
            	        {
            	        	K_ASC968=(Antlr.Runtime.IToken)Match(input,K_ASC,Follow._K_ASC_in_orderItem3414); if (state.failed) return retval; 
            	        	if ( (state.backtracking==0) ) stream_K_ASC.Add(K_ASC968);


            	        }
            	        break;
            	    case 2 :
            	        {
            	        	K_DESC969=(Antlr.Runtime.IToken)Match(input,K_DESC,Follow._K_DESC_in_orderItem3418); if (state.failed) return retval; 
            	        	if ( (state.backtracking==0) ) stream_K_DESC.Add(K_DESC969);


            	        }
            	        break;

            	}



            	// AST REWRITE
            	if ( (state.backtracking==0) )
            	{
            	    retval.Tree = root_0;
            	    RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

            	    root_0 = (GSqlCommonTree)adaptor.Nil();
            	    {
            	        {
            	        GSqlCommonTree root_1 = (GSqlCommonTree)adaptor.Nil();
            	        // At most one of the two tokens is non-null. ASC gives the ASC token, DESC
            	        // gives the DESC token, and no keyword gives null, so the direction is
            	        // read from the node's token.
            	        root_1 = (GSqlCommonTree)adaptor.BecomeRoot(new OrderItemTree(ORDERITEM, K_ASC968 ?? K_DESC969), root_1);

            	        // A successful parse always buffers exactly one expression, so this
            	        // attaches it as the only child.
            	        if ( stream_expr.HasNext )
            	        {
            	            adaptor.AddChild(root_1, stream_expr.NextTree());

            	        }
            	        stream_expr.Reset();

            	        adaptor.AddChild(root_0, root_1);
            	        }

            	    }

            	    retval.Tree = root_0;}
            }

            retval.Stop = input.LT(-1);

            if ( (state.backtracking==0) )
            {	retval.Tree = (GSqlCommonTree)adaptor.RulePostProcessing(root_0);
            	adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);}
        }

            catch (RecognitionException re) 
    	{
            ReportError(re); Recover(input,re);
    	retval.Tree = (GSqlCommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);
        }
        finally 
    	{
        }
        return retval;
    }
    // $ANTLR end "orderItem"

    // $ANTLR start "searchCondition"
    [GrammarRule("searchCondition")]
    private GSqlParser.searchCondition_return searchCondition() 
    {
        // Matches one boolItem followed by any number of AND or OR plus boolItem pairs and builds
        // a flat SearchConditionTree. The operators are not children; each is attached to the item
        // after it. For a AND b OR c the children are [a, b with prefix AND, c with prefix OR].
        // The first item never has a prefix operator, and no precedence grouping is built here.
        GSqlParser.searchCondition_return retval = new GSqlParser.searchCondition_return();
        retval.Start = input.LT(1);
        GSqlCommonTree root_0 = null;

        Antlr.Runtime.IToken set971 = default(Antlr.Runtime.IToken);
        GSqlParser.boolItem_return boolItem970 = default(GSqlParser.boolItem_return);
        GSqlParser.boolItem_return boolItem972 = default(GSqlParser.boolItem_return);

        RewriteRuleTokenStream stream_K_OR = new RewriteRuleTokenStream(adaptor,"token K_OR");
        RewriteRuleTokenStream stream_K_AND = new RewriteRuleTokenStream(adaptor,"token K_AND");
        RewriteRuleSubtreeStream stream_boolItem = new RewriteRuleSubtreeStream(adaptor,"rule boolItem");
        try 
    	{
            {
            	PushFollow(Follow._boolItem_in_searchCondition3448);
            	boolItem970 = boolItem();
            	PopFollow();
            	if (state.failed) return retval;
            	// The first item is mandatory, so an empty condition is a syntax error.
            	if ( (state.backtracking==0) ) stream_boolItem.Add(boolItem970.Tree);
            	// Each pass consumes one operator and the item that follows it; the loop stops at
            	// the first token that is neither.
            	do 
            	{
            	    int alt105 = 2;
            	    int LA105_0 = input.LA(1);

            	    // The range test admits any token type numbered from K_AND to K_OR; the test
            	    // below then requires exactly one of the two.
            	    if ( ((LA105_0 >= K_AND && LA105_0 <= K_OR)) )
            	    {
            	        alt105 = 1;
            	    }

            	    if ( alt105 != 1 ) break;

            	    int alt104 = 2;
            	    int LA104_0 = input.LA(1);

            	    if ( (LA104_0 == K_AND) )
            	    {
            	        alt104 = 1;
            	    }
            	    else if ( (LA104_0 == K_OR) )
            	    {
            	        alt104 = 2;
            	    }
            	    else 
            	    {
            	        // While backtracking, an unexpected token only marks failure so the
            	        // speculative parse can be abandoned without an exception.
            	        if ( state.backtracking > 0 ) {state.failed = true; return retval;}
            	        NoViableAltException nvae_d104s0 =
            	            new NoViableAltException("", 97, 0, input);

            	        // Outside backtracking the exception is caught by this rule's handler
            	        // below, which reports it and returns an error node.
            	        throw nvae_d104s0;
            	    }
            	    switch (alt104) 
            	    {
            	        case 1 :
            	            {
            	            	// set971 holds whichever operator was just matched in either
            	            	// branch; it is read after the following item has been parsed.
            	            	set971=(Antlr.Runtime.IToken)Match(input,K_AND,Follow._K_AND_in_searchCondition3454); if (state.failed) return retval; 
            	            	if ( (state.backtracking==0) ) stream_K_AND.Add(set971);


            	            }
            	            break;
            	        case 2 :
            	            {
            	            	set971=(Antlr.Runtime.IToken)Match(input,K_OR,Follow._K_OR_in_searchCondition3458); if (state.failed) return retval; 
            	            	if ( (state.backtracking==0) ) stream_K_OR.Add(set971);


            	            }
            	            break;

            	    }

            	    // The item after the operator is parsed before the operator is attached,
            	    // because the operator is stored on that item's node.
            	    PushFollow(Follow._boolItem_in_searchCondition3463);
            	    boolItem972 = boolItem();
            	    PopFollow();
            	    if (state.failed) return retval;
            	    if ( (state.backtracking==0) ) stream_boolItem.Add(boolItem972.Tree);
            	    // The operator is attached only when not backtracking, matching the rule that
            	    // speculative parses build nothing.
            	    if ( (state.backtracking==0) ) 
            	    { if(boolItem972 != null) {
            	      // The type test is needed because a failed item returns an error node, which
            	      // is not a BoolItemTree and has no prefix operator to set.
            	      if ( boolItem972.Tree is BoolItemTree )  ((BoolItemTree)(boolItem972.Tree)).SetPrefixBoolOp(set971); 
            	      }
            	    }
            	} while (true);


            	// AST REWRITE
            	if ( (state.backtracking==0) )
            	{
            	    retval.Tree = root_0;
            	    RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

            	    root_0 = (GSqlCommonTree)adaptor.Nil();
            	    {
            	        {
            	        GSqlCommonTree root_1 = (GSqlCommonTree)adaptor.Nil();
            	        // The root is built from the SEARCHCONDITION token type rather than from a
            	        // matched token, since the condition has no keyword of its own.
            	        root_1 = (GSqlCommonTree)adaptor.BecomeRoot(new SearchConditionTree(SEARCHCONDITION), root_1);

            	        // All items go under the root in source order, each already carrying its
            	        // prefix operator.
            	        while ( stream_boolItem.HasNext )
            	        {
            	            adaptor.AddChild(root_1, stream_boolItem.NextTree());

            	        }
            	        stream_boolItem.Reset();

            	        adaptor.AddChild(root_0, root_1);
            	        }

            	    }

            	    retval.Tree = root_0;}
            }

            retval.Stop = input.LT(-1);

            if ( (state.backtracking==0) )
            {	retval.Tree = (GSqlCommonTree)adaptor.RulePostProcessing(root_0);
            	adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);}
        }

            catch (RecognitionException re) 
    	{
            ReportError(re); Recover(input,re);
    	retval.Tree = (GSqlCommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);
        }
        finally 
    	{
        }
        return retval;
    }
    // $ANTLR end "searchCondition"

    // $ANTLR start "boolItem"
    [GrammarRule("boolItem")]
    private GSqlParser.boolItem_return boolItem() 
    {
        // Matches one condition item, either an optionally negated predicate or an optionally
        // negated search condition in parentheses. Either way it builds a BoolItemTree of type
        // BOOLITEM that carries the NOT token, or null without NOT, and has one child: the
        // predicate tree or the nested SearchConditionTree. For NOT (a OR b) the child is the
        // condition for a OR b and the parentheses are dropped.
        GSqlParser.boolItem_return retval = new GSqlParser.boolItem_return();
        retval.Start = input.LT(1);
        GSqlCommonTree root_0 = null;

        Antlr.Runtime.IToken K_NOT973 = default(Antlr.Runtime.IToken);
        Antlr.Runtime.IToken K_NOT975 = default(Antlr.Runtime.IToken);
        Antlr.Runtime.IToken K_LP976 = default(Antlr.Runtime.IToken);
        Antlr.Runtime.IToken K_RP978 = default(Antlr.Runtime.IToken);
        GSqlParser.predicate_return predicate974 = default(GSqlParser.predicate_return);
        GSqlParser.searchCondition_return searchCondition977 = default(GSqlParser.searchCondition_return);

        RewriteRuleTokenStream stream_K_LP = new RewriteRuleTokenStream(adaptor,"token K_LP");
        RewriteRuleTokenStream stream_K_NOT = new RewriteRuleTokenStream(adaptor,"token K_NOT");
        RewriteRuleTokenStream stream_K_RP = new RewriteRuleTokenStream(adaptor,"token K_RP");
        RewriteRuleSubtreeStream stream_predicate = new RewriteRuleSubtreeStream(adaptor,"rule predicate");
        RewriteRuleSubtreeStream stream_searchCondition = new RewriteRuleSubtreeStream(adaptor,"rule searchCondition");
        try 
    	{
            int alt108 = 2;
            // Both alternatives may begin with NOT, so one token of lookahead cannot separate
            // them; the prediction looks further ahead and returns 1 for the predicate form or 2
            // for the parenthesised form.
            alt108 = dfa101.Predict(input);

            switch (alt108) 
            {
                case 1 :
                    {
                    	int alt106 = 2;
                    	int LA106_0 = input.LA(1);

                    	// NOT is optional; without it K_NOT973 stays null, and that null is what
                    	// the node receives.
                    	if ( (LA106_0 == K_NOT) )
                    	{
                    	    alt106 = 1;
                    	}
                    	switch (alt106) 
                    	{
                    	    case 1 :
                    	        {
                    	        	K_NOT973=(Antlr.Runtime.IToken)Match(input,K_NOT,Follow._K_NOT_in_boolItem3500); if (state.failed) return retval; 
                    	        	if ( (state.backtracking==0) ) stream_K_NOT.Add(K_NOT973);


                    	        }
                    	        break;

                    	}

                    	// The predicate is parsed after any NOT, so the negation applies to the
                    	// whole predicate.
                    	PushFollow(Follow._predicate_in_boolItem3503);
                    	predicate974 = predicate();
                    	PopFollow();
                    	if (state.failed) return retval;
                    	if ( (state.backtracking==0) ) stream_predicate.Add(predicate974.Tree);


                    	// AST REWRITE
                    	if ( (state.backtracking==0) )
                    	{
                    	    retval.Tree = root_0;
                    	    RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

                    	    root_0 = (GSqlCommonTree)adaptor.Nil();
                    	    {
                    	        {
                    	        GSqlCommonTree root_1 = (GSqlCommonTree)adaptor.Nil();
                    	        // The node keeps the NOT token as its payload, and the predicate
                    	        // becomes its single child.
                    	        root_1 = (GSqlCommonTree)adaptor.BecomeRoot(new BoolItemTree(BOOLITEM, K_NOT973), root_1);

                    	        adaptor.AddChild(root_1, stream_predicate.NextTree());

                    	        adaptor.AddChild(root_0, root_1);
                    	        }

                    	    }

                    	    retval.Tree = root_0;}
                    }
                    break;
                case 2 :
                    {
                    	int alt107 = 2;
                    	int LA107_0 = input.LA(1);

                    	if ( (LA107_0 == K_NOT) )
                    	{
                    	    alt107 = 1;
                    	}
                    	switch (alt107) 
                    	{
                    	    case 1 :
                    	        {
                    	        	// A NOT in this alternative stays in K_NOT975; the other
                    	        	// alternative's variable is not used here.
                    	        	K_NOT975=(Antlr.Runtime.IToken)Match(input,K_NOT,Follow._K_NOT_in_boolItem3525); if (state.failed) return retval; 
                    	        	if ( (state.backtracking==0) ) stream_K_NOT.Add(K_NOT975);


                    	        }
                    	        break;

                    	}

                    	// Both parentheses are required; a missing closing parenthesis fails the
                    	// item after the inner condition has been parsed.
                    	K_LP976=(Antlr.Runtime.IToken)Match(input,K_LP,Follow._K_LP_in_boolItem3528); if (state.failed) return retval; 
                    	if ( (state.backtracking==0) ) stream_K_LP.Add(K_LP976);

                    	PushFollow(Follow._searchCondition_in_boolItem3530);
                    	// The recursive call lets parentheses nest to any depth, each level
                    	// producing its own SearchConditionTree.
                    	searchCondition977 = searchCondition();
                    	PopFollow();
                    	if (state.failed) return retval;
                    	if ( (state.backtracking==0) ) stream_searchCondition.Add(searchCondition977.Tree);
                    	K_RP978=(Antlr.Runtime.IToken)Match(input,K_RP,Follow._K_RP_in_boolItem3532); if (state.failed) return retval; 
                    	if ( (state.backtracking==0) ) stream_K_RP.Add(K_RP978);



                    	// AST REWRITE
                    	if ( (state.backtracking==0) )
                    	{
                    	    retval.Tree = root_0;
                    	    RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

                    	    root_0 = (GSqlCommonTree)adaptor.Nil();
                    	    {
                    	        {
                    	        GSqlCommonTree root_1 = (GSqlCommonTree)adaptor.Nil();
                    	        // The parenthesis tokens are collected but never placed in the
                    	        // tree; nesting is expressed by the nested SearchConditionTree
                    	        // child.
                    	        root_1 = (GSqlCommonTree)adaptor.BecomeRoot(new BoolItemTree(BOOLITEM, K_NOT975), root_1);

                    	        adaptor.AddChild(root_1, stream_searchCondition.NextTree());

                    	        adaptor.AddChild(root_0, root_1);
                    	        }

                    	    }

                    	    retval.Tree = root_0;}
                    }
                    break;

            }
            // Stop is set after either alternative, so the boundaries below cover NOT and both
            // parentheses when they are present.
            retval.Stop = input.LT(-1);

            if ( (state.backtracking==0) )
            {	retval.Tree = (GSqlCommonTree)adaptor.RulePostProcessing(root_0);
            	adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);}
        }

            catch (RecognitionException re) 
    	{
            // Recovery here also covers a failed prediction, so an unrecognisable item still
            // yields an error node, which searchCondition's type test skips when attaching an
            // operator.
            ReportError(re); Recover(input,re);
    	retval.Tree = (GSqlCommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);
        }
        finally 
    	{
        }
        return retval;
    }
    // $ANTLR end "boolItem"
}
}
