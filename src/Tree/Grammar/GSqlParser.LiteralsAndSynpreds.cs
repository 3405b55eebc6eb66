/*
 * Recognizes the literal, comparison-operator and table-name pieces of the GSql grammar, builds
 * syntax-tree nodes for them, and supplies the speculative checks that settle two ambiguous
 * grammar decisions. Each rule method looks at the next token and consumes it. Only when not
 * backtracking does it build a tree through the shared adaptor, and it then records the token
 * range on the result object it returns. The special-state handlers called by DFA101 and DFA113
 * run small fragment methods through EvaluatePredicate, which raises state.backtracking, marks the
 * input, tries the fragment and rewinds, so a guess never consumes tokens or builds nodes. All
 * methods share the input stream, the state flags and the adaptor; InitDFAs must create the DFAs
 * before any rule predicts with them, and BeginParse is the public way in.
 */
namespace VALRELIO.Runtime.GSql.Tree.Grammar {
using System;
using Antlr.Runtime;
using Antlr.Runtime.Tree;
using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;

using IDictionary	= System.Collections.IDictionary;
using Hashtable 	= System.Collections.Hashtable;

using VALRELIO.Runtime.GSql.Tree.Expression;

public partial class GSqlParser : Parser
{
    /// <summary>
    /// Picks one of four date/time token kinds by looking one token ahead, consumes it, and returns
    /// a single DateLiteralTree node of type DATELITERAL carrying that token; because all four
    /// kinds share the node type, only the carried token tells which kind was written.
    /// </summary>
    [GrammarRule("dateLiteral")]
    private GSqlParser.dateLiteral_return dateLiteral()
    {   
        // Start is taken before anything is consumed, so both the finished tree's token range and
        // any error node begin at this token.
        GSqlParser.dateLiteral_return retval = new GSqlParser.dateLiteral_return();
        retval.Start = input.LT(1);
        GSqlCommonTree root_0 = null;

        IToken DATE_LITERAL175 = null;
        IToken TIME_LITERAL176 = null;
        IToken DATETIME_LITERAL177 = null;
        IToken TIMEMILLI_LITERAL178 = null;

        GSqlCommonTree DATE_LITERAL175_tree=null;
        GSqlCommonTree TIME_LITERAL176_tree=null;
        GSqlCommonTree DATETIME_LITERAL177_tree=null;
        GSqlCommonTree TIMEMILLI_LITERAL178_tree=null;
        // These streams receive matched tokens only outside backtracking; the rewrites below build
        // their nodes straight from the token variables instead of reading tokens back from the
        // streams.
        RewriteRuleTokenStream stream_DATE_LITERAL = new RewriteRuleTokenStream(adaptor,"token DATE_LITERAL");
        RewriteRuleTokenStream stream_TIME_LITERAL = new RewriteRuleTokenStream(adaptor,"token TIME_LITERAL");
        RewriteRuleTokenStream stream_DATETIME_LITERAL = new RewriteRuleTokenStream(adaptor,"token DATETIME_LITERAL");
        RewriteRuleTokenStream stream_TIMEMILLI_LITERAL = new RewriteRuleTokenStream(adaptor,"token TIMEMILLI_LITERAL");

        // alt142 is always overwritten by the switch below, or the rule leaves first, so the
        // starting value of 4 never chooses an alternative by itself.
        int alt142 = 4;
        try 
    	{
    	    // Each literal kind is its own token type, so one token of lookahead decides; for
    	    // example a TIME_LITERAL token sets alt142 to 2, and any other token type falls to the
    	    // default branch.
    	    switch ( input.LA(1) ) 
    	    {
    	    case DATE_LITERAL:
    	        {
    	        alt142 = 1;
    	        }
    	        break;
    	    case TIME_LITERAL:
    	        {
    	        alt142 = 2;
    	        }
    	        break;
    	    case DATETIME_LITERAL:
    	        {
    	        alt142 = 3;
    	        }
    	        break;
    	    case TIMEMILLI_LITERAL:
    	        {
    	        alt142 = 4;
    	        }
    	        break;
    	    default:
    	        {
    	            // While speculating, a miss is signalled through state.failed instead of an
    	            // exception, so the caller can rewind and try another path; outside
    	            // speculation the NoViableAltException reaches the catch block at the end of
    	            // the method.
    	            if ( state.backtracking > 0 ) {state.failed = true; return retval;}
    	            NoViableAltException nvae_d142s0 =
    	                new NoViableAltException("", 142, 0, input);

    	            throw nvae_d142s0;
    	        }
    	    }

    	    switch (alt142) 
    	    {
    	        case 1 :
    	            // GSql.g:910:17: DATE_LITERAL
    	            {
    	            	// Match consumes the expected token; if the token does not fit during
    	            	// backtracking it sets state.failed, and the early return skips all tree
    	            	// work.
    	            	DATE_LITERAL175=(IToken)Match(input,DATE_LITERAL,Follow._DATE_LITERAL_in_dateLiteral6980); if (state.failed) return retval; 
    	            	if ( state.backtracking == 0 ) stream_DATE_LITERAL.Add(DATE_LITERAL175);



    	            	// AST REWRITE
    	            	// rule labels:       retval
    	            	if ( state.backtracking == 0 ) {
    	            	// Trees are built only when not speculating, since a speculative pass is
    	            	// rewound and any nodes it made would be discarded.
    	            	retval.Tree = root_0;
    	            	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

    	            	// root_0 becomes a nil list node that holds the rewrite result;
    	            	// RulePostProcessing later unwraps a nil node with one child, so the rule
    	            	// returns the DATELITERAL node itself.
    	            	root_0 = (GSqlCommonTree)adaptor.Nil();
    	            	// 910:30: -> ^( DATELITERAL DATE_LITERAL )
    	            	{
    	            	    // GSql.g:910:33: ^( DATELITERAL DATE_LITERAL )
    	            	    {
    	            	    GSqlCommonTree root_1 = (GSqlCommonTree)adaptor.Nil();
    	            	    // BecomeRoot with an empty nil old root just returns the new node, so
    	            	    // root_1 is a single DateLiteralTree; the literal token is passed to
    	            	    // its constructor and is not attached as a child node.
    	            	    root_1 = (GSqlCommonTree)adaptor.BecomeRoot(new DateLiteralTree(DATELITERAL, DATE_LITERAL175), root_1);

    	            	    adaptor.AddChild(root_0, root_1);
    	            	    }

    	            	}

    	            	retval.Tree = root_0;}
    	            }

    	            break;
    	        case 2 :
    	            // GSql.g:911:17: TIME_LITERAL
    	            {
    	            	// Same shape as the first alternative: a TIME_LITERAL also yields a
    	            	// DATELITERAL node and differs only in the token it carries.
    	            	TIME_LITERAL176=(IToken)Match(input,TIME_LITERAL,Follow._TIME_LITERAL_in_dateLiteral6997); if (state.failed) return retval; 
    	            	if ( state.backtracking == 0 ) stream_TIME_LITERAL.Add(TIME_LITERAL176);



    	            	// AST REWRITE
    	            	// rule labels:       retval
    	            	if ( state.backtracking == 0 ) {
    	            	retval.Tree = root_0;
    	            	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

    	            	root_0 = (GSqlCommonTree)adaptor.Nil();
    	            	// 911:30: -> ^( DATELITERAL TIME_LITERAL )
    	            	{
    	            	    // GSql.g:911:33: ^( DATELITERAL TIME_LITERAL )
    	            	    {
    	            	    GSqlCommonTree root_1 = (GSqlCommonTree)adaptor.Nil();
    	            	    root_1 = (GSqlCommonTree)adaptor.BecomeRoot(new DateLiteralTree(DATELITERAL, TIME_LITERAL176), root_1);

    	            	    adaptor.AddChild(root_0, root_1);
    	            	    }

    	            	}

    	            	retval.Tree = root_0;}
    	            }

    	            break;
    	        case 3 :
    	            // GSql.g:912:17: DATETIME_LITERAL
    	            {
    	            	// DATETIME_LITERAL follows the same match-then-wrap steps, again producing
    	            	// a DATELITERAL node.
    	            	DATETIME_LITERAL177=(IToken)Match(input,DATETIME_LITERAL,Follow._DATETIME_LITERAL_in_dateLiteral7014); if (state.failed) return retval; 
    	            	if ( state.backtracking == 0 ) stream_DATETIME_LITERAL.Add(DATETIME_LITERAL177);



    	            	// AST REWRITE
    	            	// rule labels:       retval
    	            	if ( state.backtracking == 0 ) {
    	            	retval.Tree = root_0;
    	            	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

    	            	root_0 = (GSqlCommonTree)adaptor.Nil();
    	            	// 912:30: -> ^( DATELITERAL DATETIME_LITERAL )
    	            	{
    	            	    // GSql.g:912:33: ^( DATELITERAL DATETIME_LITERAL )
    	            	    {
    	            	    GSqlCommonTree root_1 = (GSqlCommonTree)adaptor.Nil();
    	            	    root_1 = (GSqlCommonTree)adaptor.BecomeRoot(new DateLiteralTree(DATELITERAL, DATETIME_LITERAL177), root_1);

    	            	    adaptor.AddChild(root_0, root_1);
    	            	    }

    	            	}

    	            	retval.Tree = root_0;}
    	            }

    	            break;
    	        case 4 :
    	            // GSql.g:913:17: TIMEMILLI_LITERAL
    	            {
    	            	// TIMEMILLI_LITERAL is the last kind and is wrapped the same way.
    	            	TIMEMILLI_LITERAL178=(IToken)Match(input,TIMEMILLI_LITERAL,Follow._TIMEMILLI_LITERAL_in_dateLiteral7031); if (state.failed) return retval; 
    	            	if ( state.backtracking == 0 ) stream_TIMEMILLI_LITERAL.Add(TIMEMILLI_LITERAL178);



    	            	// AST REWRITE
    	            	// rule labels:       retval
    	            	if ( state.backtracking == 0 ) {
    	            	retval.Tree = root_0;
    	            	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

    	            	root_0 = (GSqlCommonTree)adaptor.Nil();
    	            	// 913:30: -> ^( DATELITERAL TIMEMILLI_LITERAL )
    	            	{
    	            	    // GSql.g:913:33: ^( DATELITERAL TIMEMILLI_LITERAL )
    	            	    {
    	            	    GSqlCommonTree root_1 = (GSqlCommonTree)adaptor.Nil();
    	            	    root_1 = (GSqlCommonTree)adaptor.BecomeRoot(new DateLiteralTree(DATELITERAL, TIMEMILLI_LITERAL178), root_1);

    	            	    adaptor.AddChild(root_0, root_1);
    	            	    }

    	            	}

    	            	retval.Tree = root_0;}
    	            }

    	            break;
    	    
    	    }
            // LT(-1) is the last token consumed, which after a successful match is the literal
            // itself, so Start and Stop are the same token.
            retval.Stop = input.LT(-1);

    	    if ( state.backtracking == 0 )
    	    {	retval.Tree = (GSqlCommonTree)adaptor.RulePostProcessing(root_0);
    	    	adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);}
        }

        catch (RecognitionException re) 
    	{
    		// ReportError records the problem and Recover consumes tokens to resynchronize; the
    		// error node spanning Start to the last consumed token then replaces the tree, so the
    		// caller still gets a node back.
    		ReportError(re);
    		Recover(input,re);
    	retval.Tree = (GSqlCommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);
        
        }
        return retval;
    }

    // $ANTLR start "boolLiteral"
    // GSql.g:916:1: boolLiteral : ( K_TRUE | K_FALSE );
    [GrammarRule("boolLiteral")]
    private GSqlParser.boolLiteral_return boolLiteral()
    {   
        // Mirrors dateLiteral for K_TRUE and K_FALSE: the token becomes a BoolLiteralTree of type
        // BOOLLITERAL, and any other next token gives NoViableAltException, or state.failed while
        // backtracking.
        GSqlParser.boolLiteral_return retval = new GSqlParser.boolLiteral_return();
        retval.Start = input.LT(1);
        GSqlCommonTree root_0 = null;

        IToken K_TRUE179 = null;
        IToken K_FALSE180 = null;

        GSqlCommonTree K_TRUE179_tree=null;
        GSqlCommonTree K_FALSE180_tree=null;
        RewriteRuleTokenStream stream_K_FALSE = new RewriteRuleTokenStream(adaptor,"token K_FALSE");
        RewriteRuleTokenStream stream_K_TRUE = new RewriteRuleTokenStream(adaptor,"token K_TRUE");

        int alt143 = 2;
        try 
    	{
    	    // With only two choices, an if-chain on the next token type replaces the switch used
    	    // in dateLiteral.
    	    int LA143_0 = input.LA(1);

    	    if ( (LA143_0 == K_TRUE) )
    	    {
    	        alt143 = 1;
    	    }
    	    else if ( (LA143_0 == K_FALSE) )
    	    {
    	        alt143 = 2;
    	    }
    	    else 
    	    {
    	        if ( state.backtracking > 0 ) {state.failed = true; return retval;}
    	        NoViableAltException nvae_d143s0 =
    	            new NoViableAltException("", 143, 0, input);

    	        throw nvae_d143s0;
    	    }
    	    switch (alt143) 
    	    {
    	        case 1 :
    	            // GSql.g:917:17: K_TRUE
    	            {
    	            	K_TRUE179=(IToken)Match(input,K_TRUE,Follow._K_TRUE_in_boolLiteral7054); if (state.failed) return retval; 
    	            	if ( state.backtracking == 0 ) stream_K_TRUE.Add(K_TRUE179);



    	            	// AST REWRITE
    	            	// rule labels:       retval
    	            	if ( state.backtracking == 0 ) {
    	            	retval.Tree = root_0;
    	            	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

    	            	root_0 = (GSqlCommonTree)adaptor.Nil();
    	            	// 917:30: -> ^( BOOLLITERAL K_TRUE )
    	            	{
    	            	    // GSql.g:917:33: ^( BOOLLITERAL K_TRUE )
    	            	    {
    	            	    GSqlCommonTree root_1 = (GSqlCommonTree)adaptor.Nil();
    	            	    // Both values produce node type BOOLLITERAL; whether the value is true
    	            	    // or false is known only from the carried token, K_TRUE179 here.
    	            	    root_1 = (GSqlCommonTree)adaptor.BecomeRoot(new BoolLiteralTree(BOOLLITERAL, K_TRUE179), root_1);

    	            	    adaptor.AddChild(root_0, root_1);
    	            	    }

    	            	}

    	            	retval.Tree = root_0;}
    	            }

    	            break;
    	        case 2 :
    	            // GSql.g:918:17: K_FALSE
    	            {
    	            	K_FALSE180=(IToken)Match(input,K_FALSE,Follow._K_FALSE_in_boolLiteral7071); if (state.failed) return retval; 
    	            	if ( state.backtracking == 0 ) stream_K_FALSE.Add(K_FALSE180);



    	            	// AST REWRITE
    	            	// rule labels:       retval
    	            	if ( state.backtracking == 0 ) {
    	            	retval.Tree = root_0;
    	            	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

    	            	root_0 = (GSqlCommonTree)adaptor.Nil();
    	            	// 918:30: -> ^( BOOLLITERAL K_FALSE )
    	            	{
    	            	    // GSql.g:918:33: ^( BOOLLITERAL K_FALSE )
    	            	    {
    	            	    GSqlCommonTree root_1 = (GSqlCommonTree)adaptor.Nil();
    	            	    // K_FALSE180 is carried the same way, so a false literal differs from
    	            	    // a true one only by its token.
    	            	    root_1 = (GSqlCommonTree)adaptor.BecomeRoot(new BoolLiteralTree(BOOLLITERAL, K_FALSE180), root_1);

    	            	    adaptor.AddChild(root_0, root_1);
    	            	    }

    	            	}

    	            	retval.Tree = root_0;}
    	            }

    	            break;
    	    
    	    }
            retval.Stop = input.LT(-1);

    	    if ( state.backtracking == 0 )
    	    {	retval.Tree = (GSqlCommonTree)adaptor.RulePostProcessing(root_0);
    	    	adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);}
        }

        catch (RecognitionException re) 
    	{
    		ReportError(re);
    		Recover(input,re);
    	retval.Tree = (GSqlCommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);
        
        }
        return retval;
    }

    // $ANTLR start "relational_op"
    // GSql.g:921:1: relational_op : ( K_EQUAL | K_GREAT | K_LESS | K_GEQ | K_LEQ | K_NOT_EQ );
    [GrammarRule("relational_op")]
    private GSqlParser.relational_op_return relational_op()
    {   
        // Accepts any single comparison token and returns a plain node created from it; there is
        // no rewrite and no dedicated node class.
        GSqlParser.relational_op_return retval = new GSqlParser.relational_op_return();
        retval.Start = input.LT(1);
        GSqlCommonTree root_0 = null;

        IToken set181 = null;

        GSqlCommonTree set181_tree=null;

        try 
    	{
    	    // GSql.g:922:2: ( K_EQUAL | K_GREAT | K_LESS | K_GEQ | K_LEQ | K_NOT_EQ )
    	    // GSql.g:
    	    {
    	    	// Without a rewrite the token node is added as a child of this nil root, and
    	    	// RulePostProcessing unwraps it into the single returned node.
    	    	root_0 = (GSqlCommonTree)adaptor.Nil();

    	    	set181 = (IToken)input.LT(1);
    	    	// The range test relies on K_GREAT, K_LESS, K_GEQ, K_LEQ and K_NOT_EQ having
    	    	// consecutive token types, as their order in tokenNames shows, while K_EQUAL sits
    	    	// elsewhere and needs its own test; for example K_GEQ falls inside the range and
    	    	// is accepted. A new token type numbered between them would join this set
    	    	// silently.
    	    	if ( input.LA(1) == K_EQUAL || (input.LA(1) >= K_GREAT && input.LA(1) <= K_NOT_EQ) ) 
    	    	{
    	    	    // Consume is used instead of Match because the set test has already checked
    	    	    // the token.
    	    	    input.Consume();
    	    	    if ( state.backtracking == 0 ) adaptor.AddChild(root_0, (GSqlCommonTree)adaptor.Create(set181));
    	    	    // A correctly matched token ends any error-recovery mode, so later errors are
    	    	    // reported again, and resets state.failed.
    	    	    state.errorRecovery = false;state.failed = false;
    	    	}
    	    	else 
    	    	{
    	    	    if ( state.backtracking > 0 ) {state.failed = true; return retval;}
    	    	    MismatchedSetException mse = new MismatchedSetException(null,input);
    	    	    throw mse;
    	    	}


    	    }

            retval.Stop = input.LT(-1);

    	    if ( state.backtracking == 0 )
    	    {	retval.Tree = (GSqlCommonTree)adaptor.RulePostProcessing(root_0);
    	    	adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);}
        }

        catch (RecognitionException re) 
    	{
    		ReportError(re);
    		Recover(input,re);
    	retval.Tree = (GSqlCommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);
        
        }
        return retval;
    }

    // $ANTLR start "tableID"
    // GSql.g:928:1: tableID : ( OBJECT_REF | ID_DOT_ID | TEMP_TABLE_ID );
    [GrammarRule("tableID")]
    private GSqlParser.tableID_return tableID()
    {   
        // Accepts one table reference token, either OBJECT_REF, ID_DOT_ID or TEMP_TABLE_ID, and
        // returns it as a plain node in the same way as relational_op.
        GSqlParser.tableID_return retval = new GSqlParser.tableID_return();
        retval.Start = input.LT(1);
        GSqlCommonTree root_0 = null;

        IToken set182 = null;

        GSqlCommonTree set182_tree=null;

        try 
    	{
    	    // GSql.g:929:2: ( OBJECT_REF | ID_DOT_ID | TEMP_TABLE_ID )
    	    // GSql.g:
    	    {
    	    	root_0 = (GSqlCommonTree)adaptor.Nil();

    	    	set182 = (IToken)input.LT(1);
    	    	// These three token types are not adjacent in tokenNames, so each one is tested
    	    	// separately rather than by a range.
    	    	if ( input.LA(1) == OBJECT_REF || input.LA(1) == ID_DOT_ID || input.LA(1) == TEMP_TABLE_ID ) 
    	    	{
    	    	    input.Consume();
    	    	    if ( state.backtracking == 0 ) adaptor.AddChild(root_0, (GSqlCommonTree)adaptor.Create(set182));
    	    	    state.errorRecovery = false;state.failed = false;
    	    	}
    	    	else 
    	    	{
    	    	    if ( state.backtracking > 0 ) {state.failed = true; return retval;}
    	    	    MismatchedSetException mse = new MismatchedSetException(null,input);
    	    	    throw mse;
    	    	}


    	    }

            retval.Stop = input.LT(-1);

    	    if ( state.backtracking == 0 )
    	    {	retval.Tree = (GSqlCommonTree)adaptor.RulePostProcessing(root_0);
    	    	adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);}
        }

        catch (RecognitionException re) 
    	{
    		ReportError(re);
    		Recover(input,re);
    	retval.Tree = (GSqlCommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);
        
        }
        return retval;
    }

    // $ANTLR start "synpred44_GSql"
    public void synpred44_GSql_fragment() {
        // GSql.g:213:13: ( K_NULL )
        // GSql.g:213:13: K_NULL
        {
        	// Succeeds only if the next token is K_NULL; the fragment builds no tree, and when it
        	// is run through EvaluatePredicate the rewind undoes its consumption.
        	_ = (IToken)Match(input,K_NULL,Follow._K_NULL_in_synpred44_GSql1293); if (state.failed) return ;

        }
    }
    // $ANTLR end "synpred44_GSql"

    // $ANTLR start "synpred95_GSql"
    public void synpred95_GSql_fragment() {
        // GSql.g:397:17: ( K_NULL )
        // GSql.g:397:17: K_NULL
        {
        	// Same K_NULL test as the other null fragments; here the matched token is not kept at
        	// all.
        	Match(input,K_NULL,Follow._K_NULL_in_synpred95_GSql2584); if (state.failed) return ;

        }
    }
    // $ANTLR end "synpred95_GSql"

    // $ANTLR start "synpred138_GSql"
    public void synpred138_GSql_fragment() {
        // GSql.g:
        {
        	// GSql.g:448:19: ( K_NOT )?
        	int alt189 = 2;
        	// Checks for an optional K_NOT followed by a full predicate; SpecialStateTransition101
        	// runs this fragment to choose between DFA states 2 and 99.
        	int LA189_0 = input.LA(1);

        	if ( (LA189_0 == K_NOT) )
        	{
        	    alt189 = 1;
        	}
        	switch (alt189) 
        	{
        	    case 1 :
        	        // GSql.g:448:19: K_NOT
        	        {
        	        	// If K_NOT is present it is consumed first, so the predicate call below
        	        	// starts at the token after it; otherwise predicate starts at the current
        	        	// token.
        	        	_ = (IToken)Match(input,K_NOT,Follow._K_NOT_in_synpred138_GSql3500); if (state.failed) return ;

        	        }
        	        break;

        	}

        	// PushFollow records what may follow, for recovery inside predicate; PopFollow runs
        	// before the failure check so the follow stack stays balanced even when predicate
        	// fails.
        	PushFollow(Follow._predicate_in_synpred138_GSql3503);
        	predicate();
        	PopFollow();
        	if (state.failed) return ;

        }
    }
    // $ANTLR end "synpred138_GSql"

    // $ANTLR start "synpred154_GSql"
    public void synpred154_GSql_fragment() {
        // GSql.g:482:19: ( ( K_PLUS | K_MINUS ) multExpr )
        // GSql.g:482:19: ( K_PLUS | K_MINUS ) multExpr
        {
        	// K_PLUS and K_MINUS are consecutive token types, so this range accepts exactly those
        	// two; SpecialStateTransition113 uses the whole fragment to test whether an additive
        	// operator followed by a multExpr comes next.
        	if ( (input.LA(1) >= K_PLUS && input.LA(1) <= K_MINUS) ) 
        	{
        	    input.Consume();
        	    state.errorRecovery = false;state.failed = false;
        	}
        	else 
        	{
        	    // Run through EvaluatePredicate, backtracking is always above zero here, so a
        	    // wrong token sets state.failed instead of throwing.
        	    if ( state.backtracking > 0 ) {state.failed = true; return ;}
        	    MismatchedSetException mse = new MismatchedSetException(null,input);
        	    throw mse;
        	}

        	PushFollow(Follow._multExpr_in_synpred154_GSql4087);
        	multExpr();
        	PopFollow();
        	if (state.failed) return ;

        }
    }
    // $ANTLR end "synpred154_GSql"

    // $ANTLR start "synpred200_GSql"
    public void synpred200_GSql_fragment() {
        // GSql.g:595:18: ( K_NULL ) 
        // GSql.g:595:18: K_NULL
        {
        	// Another K_NULL-only fragment; success means only that the next token is K_NULL.
        	_ = (IToken)Match(input,K_NULL,Follow._K_NULL_in_synpred200_GSql5073); if (state.failed) return ;

        }
    }
    // $ANTLR end "synpred200_GSql"

    // $ANTLR start "synpred204_GSql"
    public void synpred204_GSql_fragment() {
        // GSql.g:621:21: ( K_NULL ) 
        // GSql.g:621:21: K_NULL
        {
        	_ = (IToken)Match(input,K_NULL,Follow._K_NULL_in_synpred204_GSql5126); if (state.failed) return ;

        }
    }
    // $ANTLR end "synpred204_GSql"

    // $ANTLR start "synpred219_GSql"
    public void synpred219_GSql_fragment() {
        // GSql.g:719:18: ( K_NULL ) 
        // GSql.g:719:18: K_NULL
        {
        	// Same single-token K_NULL check, used for a different grammar decision.
        	_ = (IToken)Match(input,K_NULL,Follow._K_NULL_in_synpred219_GSql5535); if (state.failed) return ;

        }
    }
    // $ANTLR end "synpred219_GSql"

    // $ANTLR start "synpred220_GSql"
    public void synpred220_GSql_fragment() {
        // GSql.g:725:18: ( K_NULL ) 
        // GSql.g:725:18: K_NULL
        {
        	_ = (IToken)Match(input,K_NULL,Follow._K_NULL_in_synpred220_GSql5564); if (state.failed) return ;

        }
    }
    // $ANTLR end "synpred220_GSql"

    // Delegated rules

   	private bool EvaluatePredicate(System.Action fragment)
   	{
   	    // Runs a fragment speculatively and reports whether it matched, leaving the input position
   	    // and the failure flag as they were. Raising state.backtracking makes matches signal
   	    // failure by flag and makes rules skip tree building, and the mark lets the rewind undo
   	    // every token the fragment consumed.
   	    bool success = false;
   		state.backtracking++;
   		int start = input.Mark();
   	    try
   		{
   			fragment();
   		}
   		catch ( RecognitionException re )
   		{
   			// Mismatches during backtracking set state.failed rather than throwing, so an
   			// exception here is only written to standard error, and the result still comes from
   			// state.failed.
   			System.Console.Error.WriteLine("impossible: "+re);
   		}
   		// The flag is read before it is cleared below; reversing the two steps would make every
   		// fragment look successful.
   		success = !state.failed;
   		// Rewinding to the mark puts the stream back where it was, so to the caller the fragment
   		// consumed nothing.
   		input.Rewind(start);
       	state.backtracking--;
   		// Clearing the flag keeps a failed guess from making the enclosing parse look failed.
   		state.failed = false;
   		return success;
   	}


   	/// <summary>
   	/// Creates the prediction DFAs for decisions 3, 7, 101, 113 and 132 after the base
   	/// initialization; only 101 and 113 get special-state handlers, because their choice depends on
   	/// running a fragment and not on token types alone.
   	/// </summary>
   	protected override void InitDFAs()
   	{
   		base.InitDFAs();
   		dfa3 = new GSqlParser.DFA3(this);
   		dfa7 = new GSqlParser.DFA7(this);
   		dfa101 = new GSqlParser.DFA101(this, new SpecialStateTransitionHandler(SpecialStateTransition101));
   		dfa113 = new GSqlParser.DFA113(this, new SpecialStateTransitionHandler(SpecialStateTransition113));
   		dfa132 = new GSqlParser.DFA132(this);
   	}

	/// <summary>
	/// Called by DFA101 when prediction reaches state 0 or 1: it tries synpred138 (an optional NOT
	/// and a predicate) and moves to state 2 if that matches, otherwise to state 99.
	/// </summary>
	private int SpecialStateTransition101(DFA dfa, int s, IIntStream _input) //throws NoViableAltException
	{
			ITokenStream input = (ITokenStream)_input;
		int _s = s;
	    switch ( s )
	    {
	    case 0 : 
	        int LA101_0 = input.LA(1);

	        // The current index is saved, and Rewind returns to the last mark so the fragment
	        // starts from the decision's first token; Seek then puts the stream back where the DFA
	        // had reached.
	        int index101_0 = input.Index;
	        input.Rewind();
	        s = -1;
	        // The else branch is unconditional, so states 0 and 1 always return a state and never
	        // reach the error code below.
	        if ( (EvaluatePredicate(synpred138_GSql_fragment)) ) { s = 2; }

	        else if ( (true) ) { s = 99; }

	        input.Seek(index101_0);
	        if ( s >= 0 ) return s;
	        break;
	    case 1 : 
	        int LA101_51 = input.LA(1);

	        int index101_51 = input.Index;
	        input.Rewind();
	        s = -1;
	        if ( (EvaluatePredicate(synpred138_GSql_fragment)) ) { s = 2; }

	        else if ( (true) ) { s = 99; }

	        input.Seek(index101_51);
	        if ( s >= 0 ) return s;
	        break;
	    }
	// Only a state number not handled above gets here: while backtracking it fails quietly with
	// -1, otherwise the DFA reports and throws NoViableAltException.
	if (state.backtracking > 0) {state.failed = true; return -1;}
	NoViableAltException nvae101 =
	    new NoViableAltException(dfa.Description, 101, _s, input);
	dfa.Error(nvae101);
	throw nvae101;
	}

	/// <summary>
	/// Same scheme for decision 113 with one special state: if a plus or minus followed by a
	/// multExpr matches (synpred154), prediction goes to state 137, otherwise to state 1.
	/// </summary>
	private int SpecialStateTransition113(DFA dfa, int s, IIntStream _input) //throws NoViableAltException
	{
			ITokenStream input = (ITokenStream)_input;
		int _s = s;
	    switch ( s )
	    {
	    case 0 : 
	        int LA113_0 = input.LA(1);

	        int index113_0 = input.Index;
	        input.Rewind();
	        s = -1;
	        if ( (EvaluatePredicate(synpred154_GSql_fragment)) ) { s = 137; }

	        else if ( (true) ) { s = 1; }

	        input.Seek(index113_0);
	        if ( s >= 0 ) return s;
	        break;
	    }
	if (state.backtracking > 0) {state.failed = true; return -1;}
	NoViableAltException nvae113 =
	    new NoViableAltException(dfa.Description, 113, _s, input);
	dfa.Error(nvae113);
	throw nvae113;
	}
 

    /// <summary>
    /// Public entry point that runs the beginParse rule and returns its result scope, whose Tree
    /// holds the root of the built syntax tree.
    /// </summary>
    public GSqlParser.beginParse_return BeginParse() // throws RecognitionException [1]
    {   
        return beginParse();

    }

	/// <summary>
	/// Start and Stop tokens are inherited from ParserRuleReturnScope, and Tree holds the node
	/// built by the rule.
	/// </summary>
	public class beginParse_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<GSqlCommonTree>
	{
        private GSqlCommonTree _tree;
        public GSqlCommonTree Tree
        {
			get { return _tree; }
			set { _tree = value; }
		}
        object IAstRuleReturnScope.Tree { get { return _tree; } }
	};


	/// <summary>
	/// Indexed by token type number, so the order must match the token type constants: the first
	/// four entries are ANTLR's reserved types, and range checks such as the ones in relational_op
	/// and synpred154 depend on neighbours here.
	/// </summary>
	internal static readonly string[] tokenNames = new string[] {
	    "<invalid>", "<EOR>", "<DOWN>", "<UP>", "BATCHGSQL", "SELECTSTMT", "UPDATESTMT", "UPDATEITEM", "INSERTSTMT", "DELETESTMT", "DROPTABLESTMT", "DROPVIEWSTMT", "DROPINDEXSTMT", "CREATETABLESTMT", "CREATEVIEWSTMT", "CREATEINDEXSTMT", "ALTERTABLESTMT", "TRUNCATESTMT", "QUERYEXPR", "QUERYSPEC", "TABLEITEM", "COLUMNITEM", "ORDERITEM", "BOOLITEM", "PREDRELATION", "PREDQUERYRELATION", "PREDLIKE", "PREDBETWEEN", "PREDINSUBQUERY", "PREDINVALUES", "PREDISNULL", "PREDEXIST", "EXPRESSION", "SEARCHCONDITION", "COLUMNLIST", "DATATYPE", "INDEXCOLUMNLIST", "INDEXCOLUMNITEM", "COLUMNDEFINE", "COLUMNCONSTRAINT", "TABLECONSTRAINT", "DATELITERAL", "NUMLITERAL", "STRINGLITERAL", "VALUEATOM", "FUNCTION", "IIFTRUEBRANCH", "ALTERCOLUMNPART", "ALTERADDPART", "ALTERDROPPART", "DECLARESTMT", "ASSIGNSTMT", "CONDITIONALSTMT", "WHILESTMT", "BREAKSTMT", "STMTBLOCK", "ASSIGNUNIT", "BOOLLITERAL", "RENAMESTMT", "K_SEMI", "K_RENAME", "K_TABLE", "K_TO", "K_COLUMN", "OBJECT_REF", "K_ON", "K_BREAK", "K_WHILE", "K_LOOP", "K_END", "K_IF", "K_THEN", "K_ELSE", "K_SET", "VARIABLE", "PARAMETER", "K_EQUAL", "K_DECLARE", "K_COMMA", "K_AS", "K_ALTER", "K_NOT", "K_NULL", "K_ADD", "K_DROP", "K_CONSTRAINT", "K_CREATE", "K_LP", "K_RP", "K_DEFAULT", "K_PRIMARY", "K_KEY", "K_UNIQUE", "K_CLUSTERED", "K_NONCLUSTERED", "K_FOREIGN", "K_REFERENCES", "ID_DOT_ID", "K_CHECK", "K_NO", "K_ACTION", "K_CASCADE", "K_BOOLEAN", "K_CHAR", "NUM_INT", "K_NCHAR", "K_VARCHAR", "K_NVARCHAR", "K_VARBINARY", "K_BLOB", "K_CLOB", "K_NCLOB", "K_NUMBER", "K_DATETIME", "K_INDEX", "K_ASC", "K_DESC", "K_VIEW", "K_TRUNCATE", "K_UPDATE", "K_WHERE", "K_INSERT", "K_INTO", "K_VALUES", "K_DELETE", "K_FROM", "K_UNION", "K_ALL", "K_FOR", "K_SELECT", "K_DISTINCT", "K_TOP", "K_OFFSET", "K_ASTERISK", "TABLE_ASTERISK", "K_INNER", "K_LEFT", "K_RIGHT", "K_FULL", "K_OUTER", "K_JOIN", "K_WITH", "K_NOLOCK", "K_GROUP", "K_BY", "K_HAVING", "K_ORDER", "K_AND", "K_OR", "K_SOME", "K_ANY", "K_LIKE", "K_ESCAPE", "STRING_LITERAL", "K_BETWEEN", "K_IN", "K_IS", "K_EXISTS", "K_PLUS", "K_MINUS", "K_DIV", "K_COUNT", "K_AVG", "K_MIN", "K_MAX", "K_SUM", "K_ABS", "K_CEILING", "K_COS", "K_EXP", "K_FLOOR", "K_LOG", "K_LOG10", "K_PI", "K_SIGN", "K_SIN", "K_SQRT", "K_TAN", "K_ROUND", "K_MOD", "K_ASCII", "K_POWER", "NUM_DECIMAL", "NUM_REAL", "NUM_HEX", "ID_DOT_DOT_ID", "TEMP_TABLE_COLUMN_ID", "K_CASE", "K_IIF", "K_TO_CHAR", "K_TO_NUMBER", "K_TO_DATE", "K_NULLIF", "K_ISNULL", "K_EXISTSTABLE", "K_ROW_NUMBER", "K_OVER", "K_EXISTS_OBJECT", "K_NEW_GUID", "K_WHEN", "K_LOWER", "K_LEN", "K_LTRIM", "K_RTRIM", "K_UPPER", "K_SUBSTRING", "K_CONCAT", "K_REPLACE", "K_CHARINDEX", "N_STRING_LITERAL", "K_NOW", "K_TODAY", "K_CURDATE", "K_CURDAY", "K_CURTIME", "K_DAYOFMONTH", "K_DAYOFWEEK", "K_DAYOFYEAR", "K_YEAR", "K_MONTH", "K_QUARTER", "K_WEEK", "K_HOUR", "K_MINUTE", "K_SECOND", "K_DAYNAME", "K_MONTHNAME", "K_INCYEAR", "K_INCMONTH", "K_INCDAY", "K_INCHOUR", "K_INCMINUTE", "K_INCSECOND", "K_INCWEEK", "K_DIFFYEAR", "K_DIFFMONTH", "K_DIFFDAY", "K_DIFFHOUR", "K_DIFFMINUTE", "K_DIFFSECOND", "K_DIFFWEEK", "DATE_LITERAL", "TIME_LITERAL", "DATETIME_LITERAL", "TIMEMILLI_LITERAL", "K_TRUE", "K_FALSE", "K_GREAT", "K_LESS", "K_GEQ", "K_LEQ", "K_NOT_EQ", "K_S_QUOTE", "K_D_QUOTE", "K_DOT", "K_UNDERLINE", "TEMP_TABLE_ID", "OBJECT_ID", "QUOTED_ID", "CHARACTER", "DIGIT", "LINE_COMMENT", "BLOCK_COMMENT", "WS", "Z"
	};

	static readonly bool[] decisionCanBacktrack = new bool[0];

    #region Rule Return Scopes
    /// <summary>
    /// Each rule has a return scope class of this shape, so the rule's tree and its token range
    /// travel back to the caller in one object.
    /// </summary>
    public class gsqlBatch_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<GSqlCommonTree>
	{
        private GSqlCommonTree _tree;
        public GSqlCommonTree Tree
        {
			get { return _tree; }
			set { _tree = value; }
		}
        object IAstRuleReturnScope.Tree { get { return _tree; } }
	};

    public class statementBlock_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<GSqlCommonTree>
	{
        private GSqlCommonTree _tree;
        public GSqlCommonTree Tree
        {
			get { return _tree; }
			set { _tree = value; }
		}
        object IAstRuleReturnScope.Tree { get { return _tree; } }
	};

    public class statement_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<GSqlCommonTree>
	{
        private GSqlCommonTree _tree;
        public GSqlCommonTree Tree
        {
			get { return _tree; }
			set { _tree = value; }
		}
        object IAstRuleReturnScope.Tree { get { return _tree; } }
	};

    public class renameStatement_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<GSqlCommonTree>
	{
        private GSqlCommonTree _tree;
        public GSqlCommonTree Tree
        {
			get { return _tree; }
			set { _tree = value; }
		}
        object IAstRuleReturnScope.Tree { get { return _tree; } }
	};

    public class breakStatement_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<GSqlCommonTree>
	{
        private GSqlCommonTree _tree;
        public GSqlCommonTree Tree
        {
			get { return _tree; }
			set { _tree = value; }
		}
        object IAstRuleReturnScope.Tree { get { return _tree; } }
	};

    public class whileStatement_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<GSqlCommonTree>
	{
        private GSqlCommonTree _tree;
        public GSqlCommonTree Tree
        {
			get { return _tree; }
			set { _tree = value; }
		}
        object IAstRuleReturnScope.Tree { get { return _tree; } }
	};

    public class conditionalStatement_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<GSqlCommonTree>
	{
        private GSqlCommonTree _tree;
        public GSqlCommonTree Tree
        {
			get { return _tree; }
			set { _tree = value; }
		}
        object IAstRuleReturnScope.Tree { get { return _tree; } }
	};

    public class assignmentStatement_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<GSqlCommonTree>
	{
        private GSqlCommonTree _tree;
        public GSqlCommonTree Tree
        {
			get { return _tree; }
			set { _tree = value; }
		}
        object IAstRuleReturnScope.Tree { get { return _tree; } }
	};

	public partial class assignUnit_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<GSqlCommonTree>
	{
        private GSqlCommonTree _tree;
	};


    #endregion
}
}
