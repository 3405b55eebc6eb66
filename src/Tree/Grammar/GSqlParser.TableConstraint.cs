/*
 * Reads one table constraint from the token stream and returns it as a single TableConstraintTree
 * node inside a tableConstraint_return, along with the first and last tokens it used. An optional
 * constraint name is read first, and its token is kept for whichever kind of constraint follows.
 * One token of lookahead then picks a primary key or unique index, a foreign key, or a check
 * condition. Each branch matches its tokens, calls the subrules indexColumnList, columnList or
 * searchCondition, and then replaces root_0 with the new node. Tokens and subtrees are collected,
 * and trees are built, only when state.backtracking is 0. During speculative parsing a mismatch
 * sets state.failed and returns at once instead of throwing.
 */
namespace VALRELIO.Runtime.GSql.Tree.Grammar {
	using Antlr.Runtime;
	using IList 		= System.Collections.IList;
	using ArrayList 	= System.Collections.ArrayList;

	using IDictionary	= System.Collections.IDictionary;
	using Hashtable 	= System.Collections.Hashtable;



	using Antlr.Runtime.Tree;
	using VALRELIO.Runtime.GSql.Tree.Element;

	using TokenRewriteStream=Antlr.Runtime.TokenRewriteStream;

	public partial class GSqlParser : Parser {
			
		// $ANTLR start "tableConstraint"
		[GrammarRule("tableConstraint")]
		private GSqlParser.tableConstraint_return tableConstraint() // throws RecognitionException [1]
		{   
			// Start is the first lookahead token, taken before anything is consumed, so the token
			// range set at the end covers the optional constraint name too.
			GSqlParser.tableConstraint_return retval = new GSqlParser.tableConstraint_return();
			retval.Start = input.LT(1);

			// root_0 is replaced by a rewrite only when not backtracking, so while backtracking
			// the rule returns with a null Tree.
			GSqlCommonTree root_0 = null;

			// Each token variable stays null when its optional part or alternative is not matched;
			// the rewrites rely on this, using ?? to pass whichever token of a pair was actually
			// matched.
			IToken K_CONSTRAINT367 = null;
			IToken OBJECT_REF368 = null;
			IToken K_PRIMARY369 = null;
			IToken K_KEY370 = null;
			IToken K_UNIQUE370 = null;
			IToken K_CLUSTERED371 = null;
			IToken K_NONCLUSTERED372 = null;
			IToken K_FOREIGN375 = null;
			IToken K_KEY376 = null;
			IToken K_REFERENCES378 = null;
			IToken OBJECT_REF379 = null;
			IToken ID_DOT_ID380 = null;
			IToken K_CHECK382 = null;
			IToken K_LP383 = null;
			IToken K_RP385 = null;
			GSqlParser.columnList_return columnList377 = default(GSqlParser.columnList_return);
			GSqlParser.columnList_return columnList381 = default(GSqlParser.columnList_return);
			GSqlParser.indexColumnList_return indexColumnList373 = default(GSqlParser.indexColumnList_return);
			GSqlParser.searchCondition_return searchCondition384 = default(GSqlParser.searchCondition_return);


			GSqlCommonTree K_CONSTRAINT367_tree=null;
			GSqlCommonTree OBJECT_REF368_tree=null;
			GSqlCommonTree K_PRIMARY369_tree=null;
			GSqlCommonTree K_UNIQUE370_tree=null;
			GSqlCommonTree K_CLUSTERED371_tree=null;
			GSqlCommonTree K_NONCLUSTERED372_tree=null;
			GSqlCommonTree K_FOREIGN375_tree=null;
			GSqlCommonTree K_KEY376_tree=null;
			GSqlCommonTree K_REFERENCES378_tree=null;
			GSqlCommonTree OBJECT_REF379_tree=null;
			GSqlCommonTree ID_DOT_ID380_tree=null;
			GSqlCommonTree K_CHECK382_tree=null;
			GSqlCommonTree K_LP383_tree=null;
			GSqlCommonTree K_RP385_tree=null;
			// These streams gather matched tokens and subtrees for the rewrite step, and the Add
			// calls below fill them only when state.backtracking is 0.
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
			RewriteRuleSubtreeStream stream_indexColumnList = new RewriteRuleSubtreeStream(adaptor,"rule indexColumnList");
			RewriteRuleSubtreeStream stream_searchCondition = new RewriteRuleSubtreeStream(adaptor,"rule searchCondition");
			RewriteRuleSubtreeStream stream_columnList = new RewriteRuleSubtreeStream(adaptor,"rule columnList");
			try 
			{
			    // ( K_CONSTRAINT OBJECT_REF )?
			    int alt114 = 2;
			    // Only K_CONSTRAINT starts the name part, and an OBJECT_REF must then follow; for
			    // any other token OBJECT_REF368 stays null, and every branch passes that null as
			    // the constraint name.
			    int LA114_0 = input.LA(1);
			    
			    if ( (LA114_0 == K_CONSTRAINT) )
			    {
			        alt114 = 1;
			    }
			    switch (alt114) 
			    {
			        case 1 :
			            {
			            	// Match returns the current token and advances; on a mismatch while
			            	// backtracking it sets state.failed instead of throwing, so each call
			            	// is followed by a check that returns the partial retval at once.
			            	K_CONSTRAINT367=(IToken)Match(input,K_CONSTRAINT,Follow._K_CONSTRAINT_in_tableConstraint1554); if (state.failed) return retval; 
			            	if ( (state.backtracking==0) ) stream_K_CONSTRAINT.Add(K_CONSTRAINT367);

			            	OBJECT_REF368=(IToken)Match(input,OBJECT_REF,Follow._OBJECT_REF_in_tableConstraint1558); if (state.failed) return retval; 
			            	if ( (state.backtracking==0) ) stream_OBJECT_REF.Add(OBJECT_REF368);

			            
			            }
			            break;
			    
			    }


			    int alt135 = 3;
			    // No token has been consumed since the name part, so this choice is made on the
			    // token right after it: K_PRIMARY or K_UNIQUE selects 1, K_FOREIGN selects 2,
			    // K_CHECK selects 3.
			    int LA135_0 = input.LA(1);
			    
			    if ( (LA135_0 == K_PRIMARY || LA135_0 == K_UNIQUE) )
			    {
			        alt135 = 1;
			    }
			    else if ( (LA135_0 == K_FOREIGN) )
			    {
			        alt135 = 2;
			    }
			    else if ( (LA135_0 == K_CHECK) )
			    {
			        alt135 = 3;
			    }
			    else 
			    {
			        // While speculating, an unknown token only marks the attempt as failed;
			        // otherwise the NoViableAltException is thrown and handled by the catch at the
			        // end of the rule.
			        if (state.backtracking > 0) {state.failed = true; return retval;}
			        NoViableAltException nvae_d135s0 =
			            new NoViableAltException("", 44, 0, input);
			    
			        throw nvae_d135s0;
			    }
			    switch (alt135) 
			   	{
			   	    case 1 :
			   	        {
			   	        	// ( K_PRIMARY K_KEY | K_UNIQUE )
			   	        	int alt115 = 2;
			   	        	int LA115_0 = input.LA(1);
			   	        	
			   	        	// K_PRIMARY must be followed by K_KEY, while K_UNIQUE stands on its
			   	        	// own; exactly one of K_PRIMARY369 and K_UNIQUE370 ends up non-null.
			   	        	if ( (LA115_0 == K_PRIMARY) )
			   	        	{
			   	        	    alt115 = 1;
			   	        	}
			   	        	else if ( (LA115_0 == K_UNIQUE) )
			   	        	{
			   	        	    alt115 = 2;
			   	        	}
			   	        	else 
			   	        	{
			   	        	    if (state.backtracking > 0) {state.failed = true; return retval;}
			   	        	    NoViableAltException nvae_d115s0 =
			   	        	        new NoViableAltException("", 40, 0, input);
			   	        	
			   	        	    throw nvae_d115s0;
			   	        	}
			   	        	switch (alt115) 
			   	        	{
			   	        	    case 1 :
			   	        	        {
			   	        	        	K_PRIMARY369=(IToken)Match(input,K_PRIMARY,Follow._K_PRIMARY_in_tableConstraint1578); if (state.failed) return retval; 
			   	        	        	if ( (state.backtracking==0) ) stream_K_PRIMARY.Add(K_PRIMARY369);

			   	        	        	K_KEY370=(IToken)Match(input,K_KEY,Follow._K_KEY_in_tableConstraint1580); if (state.failed) return retval; 
			   	        	        	if ( (state.backtracking==0) ) stream_K_KEY.Add(K_KEY370);

			   	        	        
			   	        	        }
			   	        	        break;
			   	        	    case 2 :
			   	        	        {
			   	        	        	K_UNIQUE370=(IToken)Match(input,K_UNIQUE,Follow._K_UNIQUE_in_tableConstraint1585); if (state.failed) return retval; 
			   	        	        	if ( (state.backtracking==0) ) stream_K_UNIQUE.Add(K_UNIQUE370);

			   	        	        
			   	        	        }
			   	        	        break;
			   	        	
			   	        	}


			   	        	// ( K_CLUSTERED | K_NONCLUSTERED )?
			   	        	int alt116 = 3;
			   	        	// The index kind is optional; if neither token is next, both variables
			   	        	// stay null and the node receives a null index kind.
			   	        	int LA116_0 = input.LA(1);
			   	        	
			   	        	if ( (LA116_0 == K_CLUSTERED) )
			   	        	{
			   	        	    alt116 = 1;
			   	        	}
			   	        	else if ( (LA116_0 == K_NONCLUSTERED) )
			   	        	{
			   	        	    alt116 = 2;
			   	        	}
			   	        	switch (alt116) 
			   	        	{
			   	        	    case 1 :
			   	        	        {
			   	        	        	K_CLUSTERED371=(IToken)Match(input,K_CLUSTERED,Follow._K_CLUSTERED_in_tableConstraint1591); if (state.failed) return retval; 
			   	        	        	if ( (state.backtracking==0) ) stream_K_CLUSTERED.Add(K_CLUSTERED371);

			   	        	        
			   	        	        }
			   	        	        break;
			   	        	    case 2 :
			   	        	        {
			   	        	        	K_NONCLUSTERED372=(IToken)Match(input,K_NONCLUSTERED,Follow._K_NONCLUSTERED_in_tableConstraint1595); if (state.failed) return retval; 
			   	        	        	if ( (state.backtracking==0) ) stream_K_NONCLUSTERED.Add(K_NONCLUSTERED372);

			   	        	        
			   	        	        }
			   	        	        break;
			   	        	
			   	        	}


			   	        	// PushFollow records what may follow the subrule so that error
			   	        	// recovery inside indexColumnList can resynchronise; PopFollow removes
			   	        	// it again before the failure check.
			   	        	PushFollow(Follow._indexColumnList_in_tableConstraint1599);
			   	        	indexColumnList373 = indexColumnList();
			   	        	PopFollow();
			   	        	if (state.failed) return retval;
			   	        	if ( state.backtracking == 0 ) stream_indexColumnList.Add(indexColumnList373.Tree);

			   	        	// AST REWRITE
			   	        	// elements:          indexColumnList, OBJECT_REF, K_CLUSTERED, K_PRIMARY
			   	        	if ( (state.backtracking==0) ) {
			   	        	// The rewrite discards whatever root_0 held and builds a fresh nil
			   	        	// root to hang the constraint node on.
			   	        	retval.Tree = root_0;
			   	        	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

			   	        	root_0 = (GSqlCommonTree)adaptor.Nil();
			   	        	// 313:9: -> ^( TABLECONSTRAINT OBJECT_REF K_PRIMARY K_CLUSTERED indexColumnList )
			   	        	{
			   	        	    {
			   	        	    GSqlCommonTree root_1 = (GSqlCommonTree)adaptor.Nil();
			   	        	    // The node gets the name, then K_PRIMARY369 ?? K_UNIQUE370, then
			   	        	    // the index kind; K_KEY370 is not passed. Example: CONSTRAINT pk
			   	        	    // UNIQUE NONCLUSTERED (a) gives name pk, UNIQUE, NONCLUSTERED, and
			   	        	    // one child for (a).
			   	        	    root_1 = (GSqlCommonTree)adaptor.BecomeRoot(new TableConstraintTree(TABLECONSTRAINT, OBJECT_REF368, K_PRIMARY369 ?? K_UNIQUE370, K_CLUSTERED371 ?? K_NONCLUSTERED372), root_1);

			   	        	    // NextTree yields the single indexColumnList tree that was added
			   	        	    // to the stream after the subrule returned.
			   	        	    adaptor.AddChild(root_1, stream_indexColumnList.NextTree());

			   	        	    adaptor.AddChild(root_0, root_1);
			   	        	    }

			   	        	}

			   	        	retval.Tree = root_0;retval.Tree = root_0;}
			   	        }
			   	        break;
			   	    case 2 :
			   	        {
			   	        	// A foreign key needs K_FOREIGN K_KEY, then the local column list
			   	        	// (columnList377), then K_REFERENCES, with no optional parts in
			   	        	// between.
			   	        	K_FOREIGN375=(IToken)Match(input,K_FOREIGN,Follow._K_FOREIGN_in_tableConstraint1637); if (state.failed) return retval; 
			   	        	if ( (state.backtracking==0) ) stream_K_FOREIGN.Add(K_FOREIGN375);

			   	        	K_KEY376=(IToken)Match(input,K_KEY,Follow._K_KEY_in_tableConstraint1639); if (state.failed) return retval; 
			   	        	if ( (state.backtracking==0) ) stream_K_KEY.Add(K_KEY376);

			   	        	PushFollow(Follow._columnList_in_tableConstraint1643);
			   	        	columnList377 = columnList();
			   	        	PopFollow();
			   	        	if (state.failed) return retval;
			   	        	if ( state.backtracking == 0 ) stream_columnList.Add(columnList377.Tree);
			   	        	K_REFERENCES378=(IToken)Match(input,K_REFERENCES,Follow._K_REFERENCES_in_tableConstraint1645); if (state.failed) return retval; 
			   	        	if ( (state.backtracking==0) ) stream_K_REFERENCES.Add(K_REFERENCES378);

			   	        	// ( OBJECT_REF | ID_DOT_ID )
			   	        	int alt117 = 2;
			   	        	// The referenced table is either an OBJECT_REF token or an ID_DOT_ID
			   	        	// token; any other token ends the branch with NoViableAltException or
			   	        	// a failed speculation.
			   	        	int LA117_0 = input.LA(1);
			   	        	
			   	        	if ( (LA117_0 == OBJECT_REF) )
			   	        	{
			   	        	    alt117 = 1;
			   	        	}
			   	        	else if ( (LA117_0 == ID_DOT_ID) )
			   	        	{
			   	        	    alt117 = 2;
			   	        	}
			   	        	else 
			   	        	{
			   	        	    if (state.backtracking > 0) {state.failed = true; return retval;}
			   	        	    NoViableAltException nvae_d117s0 =
			   	        	        new NoViableAltException("", 42, 0, input);
			   	        	
			   	        	    throw nvae_d117s0;
			   	        	}
			   	        	switch (alt117) 
			   	        	{
			   	        	    case 1 :
			   	        	        {
			   	        	        	OBJECT_REF379=(IToken)Match(input,OBJECT_REF,Follow._OBJECT_REF_in_tableConstraint1650); if (state.failed) return retval; 
			   	        	        	if ( (state.backtracking==0) ) stream_OBJECT_REF.Add(OBJECT_REF379);

			   	        	        
			   	        	        }
			   	        	        break;
			   	        	    case 2 :
			   	        	        {
			   	        	        	ID_DOT_ID380=(IToken)Match(input,ID_DOT_ID,Follow._ID_DOT_ID_in_tableConstraint1656); if (state.failed) return retval; 
			   	        	        	if ( (state.backtracking==0) ) stream_ID_DOT_ID.Add(ID_DOT_ID380);

			   	        	        
			   	        	        }
			   	        	        break;
			   	        	
			   	        	}


			   	        	// ( columnList )?
			   	        	int alt118 = 2;
			   	        	int LA118_0 = input.LA(1);
			   	        	
			   	        	// The referenced column list is optional and is tried only when K_LP
			   	        	// comes next; otherwise columnList381 keeps its default.
			   	        	if ( (LA118_0 == K_LP) )
			   	        	{
			   	        	    alt118 = 1;
			   	        	}
			   	        	switch (alt118) 
			   	        	{
			   	        	    case 1 :
			   	        	        {
			   	        	        	PushFollow(Follow._columnList_in_tableConstraint1661);
			   	        	        	columnList381 = columnList();
			   	        	        	PopFollow();
			   	        	        	if (state.failed) return retval;
			   	        	        	if ( state.backtracking == 0 ) stream_columnList.Add(columnList381.Tree);
			   	        	        
			   	        	        }
			   	        	        break;
			   	        	
			   	        	}


			   	        	// AST REWRITE
			   	        	// elements:          ID_DOT_ID, rl, ll, OBJECT_REF
			   	        	// rule labels:       rl, ll
			   	        	if ( (state.backtracking==0) ) {
			   	        	retval.Tree = root_0;
			   	        	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);
			   	        	// Both column lists were added to the shared stream_columnList, so the
			   	        	// rewrite reads them through separate label streams, ll for the local
			   	        	// list and rl for the referenced one, which fixes their order.
			   	        	RewriteRuleSubtreeStream stream_ll = new RewriteRuleSubtreeStream(adaptor, "rule ll", columnList377!=null ? columnList377.Tree : null);
			   	        	RewriteRuleSubtreeStream stream_rl = new RewriteRuleSubtreeStream(adaptor, "rule rl", columnList381!=null ? columnList381.Tree : null);

			   	        	root_0 = (GSqlCommonTree)adaptor.Nil();
			   	        	// 326:9: -> ^( TABLECONSTRAINT OBJECT_REF ll ( rl )? )
			   	        	{
			   	        	    {
			   	        	    GSqlCommonTree root_1 = (GSqlCommonTree)adaptor.Nil();
			   	        	    // The node takes the constraint name and OBJECT_REF379 ??
			   	        	    // ID_DOT_ID380 as the referenced table. Example: FOREIGN KEY (a)
			   	        	    // REFERENCES t (b) gives a null name, table t, and children (a)
			   	        	    // then (b).
			   	        	    root_1 = (GSqlCommonTree)adaptor.BecomeRoot(new TableConstraintTree(TABLECONSTRAINT, OBJECT_REF368, OBJECT_REF379 ?? ID_DOT_ID380), root_1);

			   	        	    adaptor.AddChild(root_1, stream_ll.NextTree());
			   	        	    // ( rl )?
			   	        	    if ( stream_rl.HasNext )
			   	        	    {
			   	        	        // rl is added only when the referenced list was parsed; built
			   	        	        // from a null tree, stream_rl has no elements and HasNext is
			   	        	        // false.
			   	        	        adaptor.AddChild(root_1, stream_rl.NextTree());
			   	        	    
			   	        	    }
			   	        	    // Resetting the stream after an optional element follows the
			   	        	    // runtime's pattern for optional rewrite parts, so that a later
			   	        	    // read would start from the first element.
			   	        	    stream_rl.Reset();

			   	        	    adaptor.AddChild(root_0, root_1);
			   	        	    }

			   	        	}

			   	        	retval.Tree = root_0;retval.Tree = root_0;}
			   	        }
			   	        break;
			   	    case 3 :
			   	        {
			   	        	// A check constraint needs K_CHECK, a parenthesised searchCondition
			   	        	// and K_RP; the parentheses are matched but not kept in the tree.
			   	        	K_CHECK382=(IToken)Match(input,K_CHECK,Follow._K_CHECK_in_tableConstraint1698); if (state.failed) return retval; 
			   	        	if ( (state.backtracking==0) ) stream_K_CHECK.Add(K_CHECK382);

			   	        	K_LP383=(IToken)Match(input,K_LP,Follow._K_LP_in_tableConstraint1700); if (state.failed) return retval; 
			   	        	if ( (state.backtracking==0) ) stream_K_LP.Add(K_LP383);

			   	        	PushFollow(Follow._searchCondition_in_tableConstraint1702);
			   	        	searchCondition384 = searchCondition();
			   	        	PopFollow();
			   	        	if (state.failed) return retval;
			   	        	if ( state.backtracking == 0 ) stream_searchCondition.Add(searchCondition384.Tree);
			   	        	K_RP385=(IToken)Match(input,K_RP,Follow._K_RP_in_tableConstraint1704); if (state.failed) return retval; 
			   	        	if ( (state.backtracking==0) ) stream_K_RP.Add(K_RP385);



			   	        	// AST REWRITE
			   	        	// elements:          searchCondition
			   	        	if ( (state.backtracking==0) ) {
			   	        	retval.Tree = root_0;
			   	        	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

			   	        	root_0 = (GSqlCommonTree)adaptor.Nil();
			   	        	// 335:9: -> ^( TABLECONSTRAINT searchCondition OBJECT_REF )
			   	        	{
			   	        	    {
			   	        	    GSqlCommonTree root_1 = (GSqlCommonTree)adaptor.Nil();
			   	        	    // Only the constraint name goes into the node itself; the
			   	        	    // condition becomes its sole child.
			   	        	    root_1 = (GSqlCommonTree)adaptor.BecomeRoot(new TableConstraintTree(TABLECONSTRAINT, OBJECT_REF368), root_1);

			   	        	    adaptor.AddChild(root_1, stream_searchCondition.NextTree());

			   	        	    adaptor.AddChild(root_0, root_1);
			   	        	    }

			   	        	}

			   	        	retval.Tree = root_0;retval.Tree = root_0;}
			   	        }
			   	        break;
			   	
			   	}
			   	// Stop is the last token consumed (LT(-1)); together with Start it marks the
			   	// constraint's token range.
			   	retval.Stop = input.LT(-1);

			   	if ( (state.backtracking==0) )
			   	{	retval.Tree = (GSqlCommonTree)adaptor.RulePostProcessing(root_0);
			   		adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);}
			}

			catch (RecognitionException re) 
			{
			    // Only a non-speculative parse reaches this point, because speculative failures
			    // return earlier; the error is reported, Recover skips tokens to resynchronise,
			    // and Tree becomes an error node from Start to the last consumed token, so the
			    // caller never gets a null tree after an error.
			    ReportError(re);
			    Recover(input,re);
			retval.Tree = (GSqlCommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);	}
			finally 
			{
			}
			return retval;
		}
	}
}
