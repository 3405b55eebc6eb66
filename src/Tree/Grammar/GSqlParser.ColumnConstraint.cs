// $ANTLR 3.3 Nov 30, 2010 12:45:30 GSql.g

// The variable 'variable' is assigned but its value is never used.
#pragma warning disable 168, 219
// Unreachable code detected.
#pragma warning disable 162
namespace VALRELIO.Runtime.GSql.Tree.Grammar {
	using Antlr.Runtime;
	using IList 		= System.Collections.IList;
	using ArrayList 	= System.Collections.ArrayList;

	using IDictionary	= System.Collections.IDictionary;
	using Hashtable 	= System.Collections.Hashtable;
using Antlr.Runtime.Tree;

	public partial class GSqlParser : Parser
	{
		// $ANTLR start "columnConstraint"
    // columnConstraint : ( K_CONSTRAINT l= OBJECT_REF )? ( (n= K_PRIMARY K_KEY | n= K_UNIQUE ) (p= K_CLUSTERED | p= K_NONCLUSTERED )? | (q= K_FOREIGN K_KEY )? s= K_REFERENCES (t= OBJECT_REF | t= ID_DOT_ID ) ( K_LP v= OBJECT_REF K_RP )? | K_CHECK K_LP searchCondition K_RP ) ;
    	[GrammarRule("columnConstraint")]
    	private GSqlParser.columnConstraint_return columnConstraint()
    	{
    		// retval carries the rule's Start and Stop tokens and its Tree. Start is taken before
    		// anything is consumed, so token boundaries and any error node span from the first
    		// token of the constraint even when the optional CONSTRAINT clause is absent.
    		GSqlParser.columnConstraint_return retval = new GSqlParser.columnConstraint_return();
    		retval.Start = input.LT(1);
   
        // root_0 stays null until one branch's rewrite block builds it. Under backtracking no
        // branch builds anything, and the post-processing at the end is skipped as well.
        GSqlCommonTree root_0 = null;

        // Each token variable stays null unless its optional part is matched. The tree
        // constructors below receive these variables directly, so a constraint written without a
        // CONSTRAINT name reaches them with l as null.
        IToken l = null;
        IToken n = null;
        IToken p = null;
        IToken q = null;
        IToken s = null;
        IToken t = null;
        IToken v = null;
        // k receives the KEY token of either PRIMARY KEY or FOREIGN KEY. No tree constructor below
        // takes it as an argument.
        IToken k = null;
        IToken K_CONSTRAINT1 = null;
        IToken K_CHECK2 = null;
        IToken K_LP3 = null;
        IToken K_LP6 = null;
        IToken K_RP5 = null;
        GSqlParser.searchCondition_return searchCondition4 = default(GSqlParser.searchCondition_return);

        // Matched tokens are added to these rewrite streams only outside backtracking. The CHECK
        // branch later reads its condition subtree back from stream_searchCondition.
        RewriteRuleTokenStream stream_K_RP = new RewriteRuleTokenStream(adaptor,"token K_RP");
        RewriteRuleTokenStream stream_ID_DOT_ID = new RewriteRuleTokenStream(adaptor,"token ID_DOT_ID");
        RewriteRuleTokenStream stream_K_NONCLUSTERED = new RewriteRuleTokenStream(adaptor,"token K_NONCLUSTERED");
        RewriteRuleTokenStream stream_K_UNIQUE = new RewriteRuleTokenStream(adaptor,"token K_UNIQUE");
        RewriteRuleTokenStream stream_OBJECT_REF = new RewriteRuleTokenStream(adaptor,"token OBJECT_REF");
        RewriteRuleTokenStream stream_K_CONSTRAINT = new RewriteRuleTokenStream(adaptor,"token K_CONSTRAINT");
        RewriteRuleTokenStream stream_K_KEY = new RewriteRuleTokenStream(adaptor,"token K_KEY");
        RewriteRuleTokenStream stream_K_LP = new RewriteRuleTokenStream(adaptor,"token K_LP");
        RewriteRuleTokenStream stream_K_CLUSTERED = new RewriteRuleTokenStream(adaptor,"token K_CLUSTERED");
        RewriteRuleTokenStream stream_K_PRIMARY = new RewriteRuleTokenStream(adaptor,"token K_PRIMARY");
        RewriteRuleTokenStream stream_K_CHECK = new RewriteRuleTokenStream(adaptor,"token K_CHECK");
        RewriteRuleTokenStream stream_K_FOREIGN = new RewriteRuleTokenStream(adaptor,"token K_FOREIGN");
        RewriteRuleTokenStream stream_K_REFERENCES = new RewriteRuleTokenStream(adaptor,"token K_REFERENCES");
        RewriteRuleSubtreeStream stream_searchCondition = new RewriteRuleSubtreeStream(adaptor,"rule searchCondition");
        // Every NoViableAltException thrown below is raised inside this try. It is therefore
        // caught and recovered from here instead of escaping to the caller.
        try 
    	{
            // ( K_CONSTRAINT l= OBJECT_REF )?
            int alt173 = 2;
            // One token of lookahead decides the optional name clause. Only K_CONSTRAINT enters
            // it; any other token leaves alt173 at 2 and consumes nothing.
            int LA173_0 = input.LA(1);

            if ( (LA173_0 == K_CONSTRAINT) )
            {
                alt173 = 1;
            }
            switch (alt173) 
            {
                case 1 :
                    // K_CONSTRAINT l= OBJECT_REF
                    {
                    	// Once K_CONSTRAINT is matched, the OBJECT_REF name is mandatory. A failed
                    	// Match sets state.failed while backtracking; otherwise it raises a
                    	// RecognitionException that the catch below handles.
                    	K_CONSTRAINT1=(IToken)Match(input,K_CONSTRAINT,Follow._K_CONSTRAINT_in_columnConstraint1336); if (state.failed) return retval; 
                    	if ( state.backtracking == 0 ) 
                    	   stream_K_CONSTRAINT.Add(K_CONSTRAINT1);

                    	l=(IToken)Match(input,OBJECT_REF,Follow._OBJECT_REF_in_columnConstraint1340); if (state.failed) return retval; 
                    	if ( state.backtracking == 0 ) 
                    	   stream_OBJECT_REF.Add(l);


                    }
                    break;

            }

            // ( (n= K_PRIMARY k= K_KEY | n= K_UNIQUE ) ... | (q= K_FOREIGN k= K_KEY )? s= K_REFERENCES ... | K_CHECK K_LP searchCondition K_RP )
            int alt190 = 3;
            // The constraint kind is chosen from the next token alone: PRIMARY or UNIQUE gives a
            // key constraint, FOREIGN or REFERENCES a reference, and CHECK a check condition.
            // REFERENCES is listed here because FOREIGN KEY may be omitted.
            switch ( input.LA(1) ) 
            {
            case K_PRIMARY:
            case K_UNIQUE:
            	{
                alt190 = 1;
                }
                break;
            case K_FOREIGN:
            case K_REFERENCES:
            	{
                alt190 = 2;
                }
                break;
            case K_CHECK:
            	{
                alt190 = 3;
                }
                break;
            	default:
            	    // While backtracking, a dead end only flags failure and returns, so the
            	    // enclosing speculative parse can try another path. Outside backtracking, the
            	    // exception leads to error reporting and recovery.
            	    if ( state.backtracking > 0 ) {state.failed = true; return retval;}
            	    NoViableAltException nvae_d37s0 =
            	        new NoViableAltException("", 37, 0, input);

            	    throw nvae_d37s0;
            }

            switch (alt190) 
            {
                case 1 :
                    // (n= K_PRIMARY k= K_KEY | n= K_UNIQUE ) (p= K_CLUSTERED | p= K_NONCLUSTERED )?
                    {
                    	// (n= K_PRIMARY k= K_KEY | n= K_UNIQUE )
                    	int alt174 = 2;
                    	int LA174_0 = input.LA(1);

                    	// n receives whichever keyword opens the constraint. The tree constructor
                    	// therefore sees either the K_PRIMARY or the K_UNIQUE token in the same
                    	// argument position.
                    	if ( (LA174_0 == K_PRIMARY) )
                    	{
                    	    alt174 = 1;
                    	}
                    	else if ( (LA174_0 == K_UNIQUE) )
                    	{
                    	    alt174 = 2;
                    	}
                    	else 
                    	{
                    	    if ( state.backtracking > 0 ) {state.failed = true; return retval;}
                    	    NoViableAltException nvae_d32s0 =
                    	        new NoViableAltException("", 32, 0, input);

                    	    throw nvae_d32s0;
                    	}
                    	switch (alt174) 
                    	{
                    	    case 1 :
                    	        // n= K_PRIMARY k= K_KEY
                    	        {
                    	        	n=(IToken)Match(input,K_PRIMARY,Follow._K_PRIMARY_in_columnConstraint1360); if (state.failed) return retval; 
                    	        	if ( state.backtracking == 0 ) 
                    	        	   stream_K_PRIMARY.Add(n);

                    	        	// PRIMARY must be followed by KEY, whereas UNIQUE stands
                    	        	// alone.
                    	        	k=(IToken)Match(input,K_KEY,Follow._K_KEY_in_columnConstraint1362); if (state.failed) return retval; 
                    	        	if ( state.backtracking == 0 ) 
                    	        	   stream_K_KEY.Add(k);


                    	        }
                    	        break;
                    	    case 2 :
                    	        // n= K_UNIQUE
                    	        {
                    	        	n=(IToken)Match(input,K_UNIQUE,Follow._K_UNIQUE_in_columnConstraint1367); if (state.failed) return retval; 
                    	        	if ( state.backtracking == 0 ) 
                    	        	   stream_K_UNIQUE.Add(n);


                    	        }
                    	        break;

                    	}

                    	// (p= K_CLUSTERED | p= K_NONCLUSTERED )?
                    	int alt175 = 3;
                    	// alt175 starts at 3, meaning neither option. When the next token is
                    	// neither CLUSTERED nor NONCLUSTERED, the switch matches no case and p
                    	// stays null.
                    	int LA175_0 = input.LA(1);

                    	if ( (LA175_0 == K_CLUSTERED) )
                    	{
                    	    alt175 = 1;
                    	}
                    	else if ( (LA175_0 == K_NONCLUSTERED) )
                    	{
                    	    alt175 = 2;
                    	}
                    	switch (alt175) 
                    	{
                    	    case 1 :
                    	        // p= K_CLUSTERED
                    	        {
                    	        	p=(IToken)Match(input,K_CLUSTERED,Follow._K_CLUSTERED_in_columnConstraint1373); if (state.failed) return retval; 
                    	        	if ( state.backtracking == 0 ) 
                    	        	   stream_K_CLUSTERED.Add(p);


                    	        }
                    	        break;
                    	    case 2 :
                    	        // p= K_NONCLUSTERED
                    	        {
                    	        	p=(IToken)Match(input,K_NONCLUSTERED,Follow._K_NONCLUSTERED_in_columnConstraint1377); if (state.failed) return retval; 
                    	        	if ( state.backtracking == 0 ) 
                    	        	   stream_K_NONCLUSTERED.Add(p);


                    	        }
                    	        break;

                    	}



                    	// AST REWRITE
                    	if ( state.backtracking == 0 ) {
                    	// The tree is built only on a real parse, never during speculative
                    	// backtracking.
                    	retval.Tree = root_0;
                    	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

                    	root_0 = (GSqlCommonTree)adaptor.Nil();
                    	{
                    	    GSqlCommonTree root_1 = (GSqlCommonTree)adaptor.Nil();
                    	    // BecomeRoot on an empty nil node makes the new ColumnConstraintTree
                    	    // the root, with type COLUMNCONSTRAINT and the tokens l, n and p. For
                    	    // example, K_UNIQUE K_NONCLUSTERED with no CONSTRAINT clause gives l
                    	    // null, n the UNIQUE token and p the NONCLUSTERED token.
                    	    root_1 = (GSqlCommonTree)adaptor.BecomeRoot(new VALRELIO.Runtime.GSql.Tree.Element.ColumnConstraintTree(COLUMNCONSTRAINT, l, n, p), root_1);

                    	    // root_0 is a nil list holding this one node. RulePostProcessing at
                    	    // the end of the rule reduces it to that node.
                    	    adaptor.AddChild(root_0, root_1);
                    	}

                    	retval.Tree = root_0;
                    	}

                    }
                    break;
                case 2 :
                    // (q= K_FOREIGN k= K_KEY )? s= K_REFERENCES (t= OBJECT_REF | t= ID_DOT_ID ) ( K_LP v= OBJECT_REF K_RP )?
                    {
                    	// (q= K_FOREIGN k= K_KEY )?
                    	int alt176 = 2;
                    	// FOREIGN KEY is optional and detected only by K_FOREIGN. A constraint
                    	// that starts directly with REFERENCES leaves both q and k null.
                    	int LA176_0 = input.LA(1);

                    	if ( (LA176_0 == K_FOREIGN) )
                    	{
                    	    alt176 = 1;
                    	}
                    	switch (alt176) 
                    	{
                    	    case 1 :
                    	        // q= K_FOREIGN k= K_KEY
                    	        {
                    	        	q=(IToken)Match(input,K_FOREIGN,Follow._K_FOREIGN_in_columnConstraint1416); if (state.failed) return retval; 
                    	        	if ( state.backtracking == 0 ) 
                    	        	   stream_K_FOREIGN.Add(q);

                    	        	k=(IToken)Match(input,K_KEY,Follow._K_KEY_in_columnConstraint1418); if (state.failed) return retval; 
                    	        	if ( state.backtracking == 0 ) 
                    	        	   stream_K_KEY.Add(k);


                    	        }
                    	        break;

                    	}

                    	// REFERENCES is required in this branch, so s is set whenever the branch
                    	// completes.
                    	s=(IToken)Match(input,K_REFERENCES,Follow._K_REFERENCES_in_columnConstraint1424); if (state.failed) return retval; 
                    	if ( state.backtracking == 0 ) 
                    	   stream_K_REFERENCES.Add(s);

                    	// (t= OBJECT_REF | t= ID_DOT_ID )
                    	int alt177 = 2;
                    	// The referenced target must be either an OBJECT_REF or an ID_DOT_ID
                    	// token. Any other token ends in NoViableAltException 35 or, while
                    	// backtracking, a failure flag.
                    	int LA177_0 = input.LA(1);

                    	if ( (LA177_0 == OBJECT_REF) )
                    	{
                    	    alt177 = 1;
                    	}
                    	else if ( (LA177_0 == ID_DOT_ID) )
                    	{
                    	    alt177 = 2;
                    	}
                    	else 
                    	{
                    	    if ( state.backtracking > 0 ) {state.failed = true; return retval;}
                    	    NoViableAltException nvae_d35s0 =
                    	        new NoViableAltException("", 35, 0, input);

                    	    throw nvae_d35s0;
                    	}
                    	switch (alt177) 
                    	{
                    	    case 1 :
                    	        // t= OBJECT_REF
                    	        {
                    	        	t=(IToken)Match(input,OBJECT_REF,Follow._OBJECT_REF_in_columnConstraint1429); if (state.failed) return retval; 
                    	        	if ( state.backtracking == 0 ) 
                    	        	   stream_OBJECT_REF.Add(t);


                    	        }
                    	        break;
                    	    case 2 :
                    	        // t= ID_DOT_ID
                    	        {
                    	        	t=(IToken)Match(input,ID_DOT_ID,Follow._ID_DOT_ID_in_columnConstraint1435); if (state.failed) return retval; 
                    	        	if ( state.backtracking == 0 ) 
                    	        	   stream_ID_DOT_ID.Add(t);


                    	        }
                    	        break;

                    	}

                    	// ( K_LP v= OBJECT_REF K_RP )?
                    	int alt178 = 2;
                    	// The parenthesised part is entered only when K_LP comes next. It must
                    	// then hold exactly one OBJECT_REF followed by K_RP, or the Match calls
                    	// fail.
                    	int LA178_0 = input.LA(1);

                    	if ( (LA178_0 == K_LP) )
                    	{
                    	    alt178 = 1;
                    	}
                    	switch (alt178) 
                    	{
                    	    case 1 :
                    	        // K_LP v= OBJECT_REF K_RP
                    	        {
                    	        	K_LP6=(IToken)Match(input,K_LP,Follow._K_LP_in_columnConstraint1439); if (state.failed) return retval; 
                    	        	if ( state.backtracking == 0 ) 
                    	        	   stream_K_LP.Add(K_LP6);

                    	        	v=(IToken)Match(input,OBJECT_REF,Follow._OBJECT_REF_in_columnConstraint1443); if (state.failed) return retval; 
                    	        	if ( state.backtracking == 0 ) 
                    	        	   stream_OBJECT_REF.Add(v);

                    	        	// K_RP5 is also assigned in the CHECK branch. Only one branch
                    	        	// runs per call, so the two uses never overlap.
                    	        	K_RP5=(IToken)Match(input,K_RP,Follow._K_RP_in_columnConstraint1445); if (state.failed) return retval; 
                    	        	if ( state.backtracking == 0 ) 
                    	        	   stream_K_RP.Add(K_RP5);


                    	        }
                    	        break;

                    	}



                    	// AST REWRITE
                    	if ( state.backtracking == 0 ) {
                    	retval.Tree = root_0;
                    	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

                    	root_0 = (GSqlCommonTree)adaptor.Nil();
                    	{
                    	    GSqlCommonTree root_1 = (GSqlCommonTree)adaptor.Nil();
                    	    // This five-argument form receives every optional token, null when
                    	    // absent. For example, K_REFERENCES OBJECT_REF with no FOREIGN KEY and
                    	    // no parenthesised list gives l, q and v null, with s and t set.
                    	    root_1 = (GSqlCommonTree)adaptor.BecomeRoot(new VALRELIO.Runtime.GSql.Tree.Element.ColumnConstraintTree(COLUMNCONSTRAINT, l, q, s, t, v), root_1);

                    	    adaptor.AddChild(root_0, root_1);
                    	}

                    	retval.Tree = root_0;
                    	}

                    }
                    break;
                case 3 :
                    // K_CHECK K_LP searchCondition K_RP
                    {
                    	// In the CHECK branch the parentheses are mandatory, and searchCondition
                    	// parses whatever lies between them.
                    	K_CHECK2=(IToken)Match(input,K_CHECK,Follow._K_CHECK_in_columnConstraint1478); if (state.failed) return retval; 
                    	if ( state.backtracking == 0 ) 
                    	   stream_K_CHECK.Add(K_CHECK2);

                    	K_LP3=(IToken)Match(input,K_LP,Follow._K_LP_in_columnConstraint1480); if (state.failed) return retval; 
                    	if ( state.backtracking == 0 ) 
                    	   stream_K_LP.Add(K_LP3);

                    	// PushFollow records which tokens may follow the nested rule so that
                    	// recovery inside searchCondition can resynchronise. PopFollow restores
                    	// the previous follow set.
                    	PushFollow(Follow._searchCondition_in_columnConstraint1482);
                    	searchCondition4 = searchCondition();
                    	PopFollow();
                    	// A failure inside searchCondition while backtracking is passed up by
                    	// returning at once with state.failed still set.
                    	if (state.failed) return retval;
                    	if ( state.backtracking == 0 ) 
                    	   stream_searchCondition.Add(searchCondition4.Tree);
                    	K_RP5=(IToken)Match(input,K_RP,Follow._K_RP_in_columnConstraint1484); if (state.failed) return retval; 
                    	if ( state.backtracking == 0 ) 
                    	   stream_K_RP.Add(K_RP5);



                    	// AST REWRITE
                    	if ( state.backtracking == 0 ) {
                    	retval.Tree = root_0;
                    	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

                    	root_0 = (GSqlCommonTree)adaptor.Nil();
                    	{
                    	    GSqlCommonTree root_1 = (GSqlCommonTree)adaptor.Nil();
                    	    // The node receives only the constraint name and the CHECK token. The
                    	    // condition itself is attached as a child in the next step.
                    	    root_1 = (GSqlCommonTree)adaptor.BecomeRoot(new VALRELIO.Runtime.GSql.Tree.Element.ColumnConstraintTree(COLUMNCONSTRAINT, l, K_CHECK2), root_1);

                    	    // NextTree returns the single searchCondition subtree added after the
                    	    // nested call. The result is the ColumnConstraintTree with the
                    	    // condition tree as its only child.
                    	    adaptor.AddChild(root_1, stream_searchCondition.NextTree());

                    	    adaptor.AddChild(root_0, root_1);
                    	}

                    	retval.Tree = root_0;
                    	}

                    }
                    break;

            }
            // LT(-1) is the last token consumed, so Start to Stop covers exactly the tokens this
            // rule used.
            retval.Stop = input.LT(-1);

            if ( (state.backtracking == 0) )
            {	retval.Tree = (GSqlCommonTree)adaptor.RulePostProcessing(root_0);
            	adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);}
        }
        catch (RecognitionException re) 
    	{
            // ReportError reports the problem and Recover skips input to resynchronise. The error
            // node spans from Start to the last consumed token, so the caller always gets a Tree,
            // even after a syntax error.
            ReportError(re);
            Recover(input,re);
    	retval.Tree = (GSqlCommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);
        }
        finally 
    	{
        }
        // On a speculative failure, retval returns with Start set but no Tree. Callers check
        // state.failed rather than the tree.
        return retval;
    }
    // $ANTLR end "columnConstraint"


	// $ANTLR start "referenceOption"
    // referenceOption : ( K_NO ! K_ACTION ^ | K_CASCADE ^ | K_SET ! K_NULL ^ );
    	[GrammarRule("referenceOption")]
    	private GSqlParser.referenceOption_return referenceOption()
    	{
    		// referenceOption reduces each referential action to a single tree node, whose token
    		// type tells the caller which action was written.
    		GSqlParser.referenceOption_return retval = new GSqlParser.referenceOption_return();
    		retval.Start = input.LT(1);
   
        GSqlCommonTree root_0 = null;

        IToken K_NO6 = null;
        IToken K_ACTION7 = null;
        IToken K_CASCADE8 = null;
        IToken K_SET9 = null;
        IToken K_NULL10 = null;

        GSqlCommonTree K_ACTION7_tree=null;
        GSqlCommonTree K_CASCADE8_tree=null;
        GSqlCommonTree K_NULL10_tree=null;
        try 
    	{
            // ( K_NO ! K_ACTION ^ | K_CASCADE ^ | K_SET ! K_NULL ^ )
            int alt191 = 3;
            // A single lookahead token picks the action: K_NO, K_CASCADE or K_SET. Any other token
            // gives NoViableAltException 38 or, while backtracking, a failure flag.
            switch ( input.LA(1) ) 
            {
            case K_NO:
            	{
                alt191 = 1;
                }
                break;
            case K_CASCADE:
            	{
                alt191 = 2;
                }
                break;
            case K_SET:
            	{
                alt191 = 3;
                }
                break;
            	default:
            	    if ( state.backtracking > 0 ) {state.failed = true; return retval;}
            	    NoViableAltException nvae_d38s0 =
            	        new NoViableAltException("", 38, 0, input);

            	    throw nvae_d38s0;
            }

            switch (alt191) 
            {
                case 1 :
                    // K_NO ! K_ACTION ^
                    {
                    	// Each branch starts from an empty nil root, which BecomeRoot then
                    	// replaces with the kept token's node.
                    	root_0 = (GSqlCommonTree)adaptor.Nil();

                    	// K_NO is matched but no node is created for it. Only the following
                    	// K_ACTION token becomes part of the tree.
                    	K_NO6=(IToken)Match(input,K_NO,Follow._K_NO_in_referenceOption1517); if (state.failed) return retval; 

                    	K_ACTION7=(IToken)Match(input,K_ACTION,Follow._K_ACTION_in_referenceOption1520); if (state.failed) return retval; 
                    	if ( state.backtracking == 0 )
                    	{
                    	    K_ACTION7_tree = (GSqlCommonTree)adaptor.Create(K_ACTION7);
                    	    // With root_0 still an empty nil node, BecomeRoot makes the K_ACTION
                    	    // node the root. NO ACTION therefore yields a lone K_ACTION node with
                    	    // no children.
                    	    root_0 = (GSqlCommonTree)adaptor.BecomeRoot(K_ACTION7_tree, root_0);
                    	}

                    }
                    break;
                case 2 :
                    // K_CASCADE ^
                    {
                    	root_0 = (GSqlCommonTree)adaptor.Nil();

                    	K_CASCADE8=(IToken)Match(input,K_CASCADE,Follow._K_CASCADE_in_referenceOption1527); if (state.failed) return retval; 
                    	if ( state.backtracking == 0 )
                    	{
                    	    K_CASCADE8_tree = (GSqlCommonTree)adaptor.Create(K_CASCADE8);
                    	    // CASCADE is a single token and becomes the root on its own.
                    	    root_0 = (GSqlCommonTree)adaptor.BecomeRoot(K_CASCADE8_tree, root_0);
                    	}

                    }
                    break;
                case 3 :
                    // K_SET ! K_NULL ^
                    {
                    	root_0 = (GSqlCommonTree)adaptor.Nil();

                    	// K_SET is consumed and dropped, in the same way as K_NO above.
                    	K_SET9=(IToken)Match(input,K_SET,Follow._K_SET_in_referenceOption1534); if (state.failed) return retval; 

                    	K_NULL10=(IToken)Match(input,K_NULL,Follow._K_NULL_in_referenceOption1537); if (state.failed) return retval; 
                    	if ( state.backtracking == 0 )
                    	{
                    	    K_NULL10_tree = (GSqlCommonTree)adaptor.Create(K_NULL10);
                    	    // SET NULL therefore yields a lone K_NULL node. Callers tell the three
                    	    // actions apart by the node's token type: ACTION, CASCADE or NULL.
                    	    root_0 = (GSqlCommonTree)adaptor.BecomeRoot(K_NULL10_tree, root_0);
                    	}

                    }
                    break;

            }
            retval.Stop = input.LT(-1);

            if ( (state.backtracking == 0) )
            {	retval.Tree = (GSqlCommonTree)adaptor.RulePostProcessing(root_0);
            	// As in columnConstraint, post-processing and token boundaries apply only outside
            	// backtracking, so speculative calls return no tree.
            	adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);}
        }
        catch (RecognitionException re) 
    	{
            ReportError(re);
            Recover(input,re);
    	// Recovery mirrors columnConstraint. The caller receives an error node spanning from Start
    	// to the last consumed token.
    	retval.Tree = (GSqlCommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);
        }
        finally 
    	{
        }
        return retval;
    }
    // $ANTLR end "referenceOption"
    }
}
