/*
 * Parses three pieces of a SQL-like grammar with the ANTLR runtime and builds their syntax trees
 * through the shared `adaptor`: a CASE branch that tests a value (`simpleWhen`), a CASE branch
 * that tests a condition (`logicWhen`), and a string expression (`strExpr`). Each method reads
 * ahead with `input.LA`, picks an alternative, then matches tokens or calls the sub-rule it needs.
 * Every method keeps to the same contract with the parser state. While `state.backtracking` is
 * above zero it builds no tree. On a mismatch it sets `state.failed` instead of throwing, so a
 * speculative caller can rewind and try something else.
 */
#pragma warning disable 168, 219
#pragma warning disable 162

using System;

using Antlr.Runtime;
using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;

using IDictionary	= System.Collections.IDictionary;
using Hashtable 	= System.Collections.Hashtable;

using Antlr.Runtime.Tree;
using ITree 	= Antlr.Runtime.Tree.ITree;


namespace  VALRELIO.Runtime.GSql.Tree.Grammar  {
using System.Collections.Generic;


public partial class GSqlParser : Parser
{

    /// <remarks>
    /// $ANTLR start simpleWhen
    /// GSql.g:468:1: simpleWhen : K_WHEN expr K_THEN (r= K_NULL | expr ) ;
    /// </remarks>
    [GrammarRule("simpleWhen")]
    private GSqlParser.simpleWhen_return simpleWhen()
    {
        // `Start` is the first token not yet consumed. Together with `Stop`, it gives the token
        // range that the finished tree records.
        GSqlParser.simpleWhen_return retval = new GSqlParser.simpleWhen_return();
        retval.Start = input.LT(1);

            // Starts as a nil list node. Once the WHEN token becomes root, the tree returned for
            // `WHEN a THEN b` has the shape (WHEN a THEN b).
            GSqlCommonTree root_0 = null;

            IToken r = null;
            IToken K_WHEN218 = null;
            IToken K_THEN220 = null;
            GSqlParser.expr_return expr219 = default(GSqlParser.expr_return);

            GSqlParser.expr_return expr221 = default(GSqlParser.expr_return);


            GSqlCommonTree r_tree=null;
            GSqlCommonTree K_WHEN218_tree=null;
            GSqlCommonTree K_THEN220_tree=null;

        try 
    	{
            // GSql.g:469:2: ( K_WHEN expr K_THEN (r= K_NULL | expr ) )
            // GSql.g:470:3: K_WHEN expr K_THEN (r= K_NULL | expr )
            {
            	// A nil node collects children until a real root is chosen. `BecomeRoot` then
            	// moves them under the WHEN token.
            	root_0 = (GSqlCommonTree)adaptor.Nil();

            	// Every `Match` is followed by a `state.failed` check. When backtracking, a
            	// mismatch only sets the flag, and the method must stop at once without building
            	// anything.
            	K_WHEN218 = (IToken)Match(input,K_WHEN,Follow._K_WHEN_in_simpleWhen5523); if (state.failed) return retval;
            	if ( (state.backtracking==0) ) {
            	K_WHEN218_tree = (GSqlCommonTree)adaptor.Create(K_WHEN218);
            	root_0 = (GSqlCommonTree)adaptor.BecomeRoot(K_WHEN218_tree, root_0);
            	}
            	// Pushing the follow set before the sub-rule call lets error recovery inside
            	// `expr` know which tokens may come next in this rule.
            	PushFollow(Follow._expr_in_simpleWhen5528);
            	expr219 = expr();
            	PopFollow();
            	if (state.failed) return retval;
            	// The tested value becomes the first child of WHEN.
            	if ( state.backtracking == 0 ) adaptor.AddChild(root_0, expr219.Tree);
            	// The THEN token is kept as a child of the tree, so the result branch is the third
            	// child, not the second.
            	K_THEN220 = (IToken)Match(input,K_THEN,Follow._K_THEN_in_simpleWhen5530); if (state.failed) return retval;
            	if ( state.backtracking == 0 ) {K_THEN220_tree = (GSqlCommonTree)adaptor.Create(K_THEN220);
            		adaptor.AddChild(root_0, K_THEN220_tree);
            	}
            	// GSql.g:471:4: (r= K_NULL | expr )
            	int alt2 = 2;
            	// Only one token of lookahead is needed, except when it is NULL.
            	int LA2_0 = input.LA(1);

            	// NULL can start either the bare-NULL result or an `expr`. A syntactic predicate
            	// tries the bare-NULL branch speculatively, and if that fails the `expr` branch is
            	// taken.
            	if ( (LA2_0 == K_NULL) )
            	{
            	    int LA2_1 = input.LA(2);

            	    if ( (EvaluatePredicate(synpred219_GSql_fragment)) )
            	    {
            	        alt2 = 1;
            	    }
            	    else 
            	    {
            	        alt2 = 2;
            	    }
            	}
            	else if ( (LA2_0 == OBJECT_REF || (LA2_0 >= VARIABLE && LA2_0 <= PARAMETER) || LA2_0 == K_LP || LA2_0 == ID_DOT_ID || (LA2_0 >= K_CHAR && LA2_0 <= NUM_INT) || (LA2_0 >= K_LEFT && LA2_0 <= K_RIGHT) || LA2_0 == STRING_LITERAL || (LA2_0 >= K_PLUS && LA2_0 <= K_MINUS) || (LA2_0 >= K_COUNT && LA2_0 <= K_ROW_NUMBER) || (LA2_0 >= K_EXISTS_OBJECT && LA2_0 <= K_NEW_GUID) || (LA2_0 >= K_LOWER && LA2_0 <= K_FALSE)) )
            	{
            	    alt2 = 2;
            	}
            	else 
            	{
            	    // Inside a speculative parse no exception is thrown. The caller sees
            	    // `state.failed` and rewinds.
            	    if ( state.backtracking > 0 ) {state.failed = true; return retval;}
            	    NoViableAltException nvae_d2s0 =
            	        new NoViableAltException("", 133, 0, input);

            	    throw nvae_d2s0;
            	}
            	switch (alt2) 
            	{
            	    case 1 :
            	        // GSql.g:472:5: r= K_NULL
            	        {
            	        	// The token that starts a bare NULL result is kept as a leaf child,
            	        	// not wrapped in an expression tree.
            	        	r=(IToken)Match(input,K_NULL,Follow._K_NULL_in_simpleWhen5535); if (state.failed) return retval;
            	        	if ( state.backtracking == 0 ) {r_tree = (GSqlCommonTree)adaptor.Create(r);
            	        		adaptor.AddChild(root_0, r_tree);
            	        	}

            	        }
            	        break;
            	    case 2 :
            	        // GSql.g:474:5: expr
            	        {
            	        	PushFollow(Follow._expr_in_simpleWhen5541);
            	        	expr221 = expr();
            	        	PopFollow();
            	        	if (state.failed) return retval;
            	        	if ( state.backtracking == 0 ) adaptor.AddChild(root_0, expr221.Tree);

            	        }
            	        break;

            	}


            }

            // `LT(-1)` is the last token consumed, so the tree spans from `Start` through the THEN
            // result.
            retval.Stop = input.LT(-1);

            // Trees are finished only in a real parse. Speculative passes leave `retval.Tree`
            // unset.
            if ( (state.backtracking==0) ) 
    		{	retval.Tree = (GSqlCommonTree)adaptor.RulePostProcessing(root_0);
    			adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
    		}
        }
        catch (RecognitionException re) 
    	{
            // The error is reported, and `Recover` moves past tokens to resynchronise. An error
            // node covering the tokens tried so far stands in for the tree, so the caller still
            // gets a return value instead of an exception.
            ReportError(re);
            Recover(input,re);
    	    retval.Tree = (GSqlCommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);

        }
        finally 
    	{
        }
        return retval;
    }
    // $ANTLR end "simpleWhen"

    /// <remarks>
    /// $ANTLR start logicWhen
    /// GSql.g:481:1: logicWhen : K_WHEN searchCondition K_THEN (r= K_NULL | expr ) ;
    /// </remarks>
    [GrammarRule("logicWhen")]
    private GSqlParser.logicWhen_return logicWhen()
    {
        // Same layout as `simpleWhen`. The only difference is that the part after WHEN is a full
        // boolean `searchCondition`, giving the searched form `CASE WHEN a>1 THEN ...`.
        GSqlParser.logicWhen_return retval = new GSqlParser.logicWhen_return();
        retval.Start = input.LT(1);

            GSqlCommonTree root_0 = null;

            IToken r = null;
            IToken K_WHEN222 = null;
            IToken K_THEN224 = null;
            GSqlParser.searchCondition_return searchCondition223 = default(GSqlParser.searchCondition_return);

            GSqlParser.expr_return expr225 = default(GSqlParser.expr_return);


            GSqlCommonTree r_tree=null;
            GSqlCommonTree K_WHEN222_tree=null;
            GSqlCommonTree K_THEN224_tree=null;

        try 
    	{
            // GSql.g:482:2: ( K_WHEN searchCondition K_THEN (r= K_NULL | expr ) )
            // GSql.g:483:3: K_WHEN searchCondition K_THEN (r= K_NULL | expr )
            {
            	// A nil node holds the pieces until the WHEN token becomes root.
            	root_0 = (GSqlCommonTree)adaptor.Nil();

            	K_WHEN222 = (IToken)Match(input,K_WHEN,Follow._K_WHEN_in_logicWhen5554); if (state.failed) return retval;
            	if ( (state.backtracking==0) ) {
            	K_WHEN222_tree = (GSqlCommonTree)adaptor.Create(K_WHEN222);
            	root_0 = (GSqlCommonTree)adaptor.BecomeRoot(K_WHEN222_tree, root_0);
            	}
            	// The condition is parsed by `searchCondition` and becomes the first child of
            	// WHEN.
            	PushFollow(Follow._searchCondition_in_logicWhen5557);
            	searchCondition223 = searchCondition();
            	PopFollow();
            	if (state.failed) return retval;
            	if ( state.backtracking == 0 ) adaptor.AddChild(root_0, searchCondition223.Tree);
            	// THEN stays in the tree as the second child.
            	K_THEN224 = (IToken)Match(input,K_THEN,Follow._K_THEN_in_logicWhen5559); if (state.failed) return retval;
            	if ( state.backtracking == 0 ) {K_THEN224_tree = (GSqlCommonTree)adaptor.Create(K_THEN224);
            		adaptor.AddChild(root_0, K_THEN224_tree);
            	}
            	// GSql.g:484:4: (r= K_NULL | expr )
            	int alt3 = 2;
            	int LA3_0 = input.LA(1);

            	// Here too a leading NULL is settled by the predicate fragment. Any other start
            	// token in the list below goes straight to `expr`.
            	if ( (LA3_0 == K_NULL) )
            	{
            	    int LA3_1 = input.LA(2);

            	    if ( (EvaluatePredicate(synpred220_GSql_fragment)) )
            	    {
            	        alt3 = 1;
            	    }
            	    else 
            	    {
            	        alt3 = 2;
            	    }
            	}
            	else if ( (LA3_0 == OBJECT_REF || (LA3_0 >= VARIABLE && LA3_0 <= PARAMETER) || LA3_0 == K_LP || LA3_0 == ID_DOT_ID || (LA3_0 >= K_CHAR && LA3_0 <= NUM_INT) || (LA3_0 >= K_LEFT && LA3_0 <= K_RIGHT) || LA3_0 == STRING_LITERAL || (LA3_0 >= K_PLUS && LA3_0 <= K_MINUS) || (LA3_0 >= K_COUNT && LA3_0 <= K_ROW_NUMBER) || (LA3_0 >= K_EXISTS_OBJECT && LA3_0 <= K_NEW_GUID) || (LA3_0 >= K_LOWER && LA3_0 <= K_FALSE)) )
            	{
            	    alt3 = 2;
            	}
            	else 
            	{
            	    // A speculative parse only flags failure. A real parse throws, and the catch
            	    // block below turns that into an error node.
            	    if ( state.backtracking > 0 ) {state.failed = true; return retval;}
            	    NoViableAltException nvae_d3s0 =
            	        new NoViableAltException("", 134, 0, input);

            	    throw nvae_d3s0;
            	}
            	switch (alt3) 
            	{
            	    case 1 :
            	        // GSql.g:485:5: r= K_NULL
            	        {
            	        	// A bare NULL result becomes a leaf after the THEN child.
            	        	r=(IToken)Match(input,K_NULL,Follow._K_NULL_in_logicWhen5564); if (state.failed) return retval;
            	        	if ( state.backtracking == 0 ) {r_tree = (GSqlCommonTree)adaptor.Create(r);
            	        		adaptor.AddChild(root_0, r_tree);
            	        	}

            	        }
            	        break;
            	    case 2 :
            	        // GSql.g:487:5: expr
            	        {
            	        	// A non-NULL result is a full expression tree added as the last child.
            	        	PushFollow(Follow._expr_in_logicWhen5570);
            	        	expr225 = expr();
            	        	PopFollow();
            	        	if (state.failed) return retval;
            	        	if ( state.backtracking == 0 ) adaptor.AddChild(root_0, expr225.Tree);

            	        }
            	        break;

            	}


            }

            // Marks the last consumed token for `SetTokenBoundaries`.
            retval.Stop = input.LT(-1);

            if ( (state.backtracking==0) ) 
    		{	retval.Tree = (GSqlCommonTree)adaptor.RulePostProcessing(root_0);
    			adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
    		}
        }
        catch (RecognitionException re) 
    	{
            // The catch block reports the error, resynchronises and returns an error node, so
            // failures never escape `logicWhen`.
            ReportError(re);
            Recover(input,re);
    	    retval.Tree = (GSqlCommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);

        }
        finally 
    	{
        }
        return retval;
    }
    // $ANTLR end "logicWhen"

    /// <remarks>
    /// $ANTLR start strExpr
    /// GSql.g:515:1: strExpr : (mstr= strLiteral | mstrFunc= strFunc );
    /// </remarks>
    [GrammarRule("strExpr")]
    private GSqlParser.strExpr_return strExpr()
    {
        // Unlike the WHEN rules, `strExpr` adds no token of its own. Its tree is just the tree of
        // the chosen sub-rule.
        GSqlParser.strExpr_return retval = new GSqlParser.strExpr_return();
        retval.Start = input.LT(1);

            GSqlCommonTree root_0 = null;

            GSqlParser.strLiteral_return mstr = default(GSqlParser.strLiteral_return);

            GSqlParser.strFunc_return mstrFunc = default(GSqlParser.strFunc_return);



        try 
    	{
            // GSql.g:516:2: (mstr= strLiteral | mstrFunc= strFunc )
            int alt4 = 2;
            // One token decides the alternative, and no predicate is needed because the two start
            // sets do not overlap.
            int LA4_0 = input.LA(1);

            // Both plain and N-prefixed string literals go to `strLiteral`.
            if ( (LA4_0 == STRING_LITERAL || LA4_0 == N_STRING_LITERAL) )
            {
                alt4 = 1;
            }
            else if ( (LA4_0 == K_CHAR || (LA4_0 >= K_LEFT && LA4_0 <= K_RIGHT) || (LA4_0 >= K_LOWER && LA4_0 <= K_CHARINDEX)) )
            {
                alt4 = 2;
            }
            else 
            {
                // If the lookahead token starts neither form, a speculative parse just fails. A
                // real parse throws `NoViableAltException`, which the catch below handles.
                if ( state.backtracking > 0 ) {state.failed = true; return retval;}
                NoViableAltException nvae_d4s0 =
                    new NoViableAltException("", 135, 0, input);

                throw nvae_d4s0;
            }
            switch (alt4) 
            {
                case 1 :
                    // GSql.g:517:3: mstr= strLiteral
                    {
                    	// Each branch creates its own nil root. `RulePostProcessing` later
                    	// collapses a nil root with one child into that child.
                    	root_0 = (GSqlCommonTree)adaptor.Nil();

                    	PushFollow(Follow._strLiteral_in_strExpr5584);
                    	mstr = strLiteral();
                    	PopFollow();
                    	if (state.failed) return retval;
                    	// `mstr` is the literal's result, and its tree becomes the whole result.
                    	if ( state.backtracking == 0 ) adaptor.AddChild(root_0, mstr.Tree);

                    }
                    break;
                case 2 :
                    // GSql.g:518:5: mstrFunc= strFunc
                    {
                    	root_0 = (GSqlCommonTree)adaptor.Nil();

                    	PushFollow(Follow._strFunc_in_strExpr5589);
                    	mstrFunc = strFunc();
                    	PopFollow();
                    	if (state.failed) return retval;
                    	// `mstrFunc` is the function call's result, and its tree becomes the whole
                    	// result.
                    	if ( state.backtracking == 0 ) adaptor.AddChild(root_0, mstrFunc.Tree);

                    }
                    break;

            }
            retval.Stop = input.LT(-1);

            // `SetTokenBoundaries` records the first and last token the string expression covers.
            if ( (state.backtracking==0) ) 
    		{	retval.Tree = (GSqlCommonTree)adaptor.RulePostProcessing(root_0);
    			adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
    		}
        }
        catch (RecognitionException re) 
    	{
            // The method returns an error node spanning the tokens consumed so far, in place of a
            // string-expression tree.
            ReportError(re);
            Recover(input,re);
    	    retval.Tree = (GSqlCommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);

        }
        finally 
    	{
        }
        return retval;
    }
    // $ANTLR end "strExpr"
}
}
