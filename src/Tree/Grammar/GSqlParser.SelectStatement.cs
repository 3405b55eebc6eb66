/*
 * Parses a SELECT statement into a syntax tree. selectStatement reads one or more query
 * specifications joined by UNION or UNION ALL, then an optional ORDER clause and an optional FOR
 * UPDATE. querySpecification reads each SELECT with its optional FROM, WHERE, GROUP and HAVING
 * clauses, always in that order. Both methods share the parser's input stream, tree adaptor and
 * recognizer state, and they collect sub-rule trees into rewrite streams while matching. Only when
 * state.backtracking is zero do they assemble one root node, a SelectStmtTree or a
 * QuerySpecificationTree, from those streams. On a recognition error each method reports it,
 * resynchronises and returns an error node instead.
 */
namespace VALRELIO.Runtime.GSql.Tree.Grammar {
using System;
using Antlr.Runtime;
using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;

using IDictionary	= System.Collections.IDictionary;
using Hashtable 	= System.Collections.Hashtable;

using Antlr.Runtime.Tree;

using VALRELIO.Runtime.GSql.Tree.Clause;
using VALRELIO.Runtime.GSql.Tree.Statement;

public partial class GSqlParser : Parser
{


		// $ANTLR start "selectStatement"
		// com/GSql/tree/Grammar/GSql.g:139:1: selectStatement : querySpecification ( K_UNION ( K_ALL )? querySpecification )* ( orderClause )? ( K_FOR K_UPDATE )? -> ^( SELECT_STMT[$K_UPDATE.Token] ( querySpecification )+ ( orderClause )? ) ;
		[GrammarRule("selectStatement")]
		private GSqlParser.selectStatement_return selectStatement() 
		{
		    // Start is read before anything is consumed, so that Start and the later Stop bound
		    // every token of the statement, including all UNION branches and a trailing FOR
		    // UPDATE.
		    GSqlParser.selectStatement_return retval = new GSqlParser.selectStatement_return();
		    retval.Start = input.LT(1);

		    GSqlCommonTree root_0 = null;

		    IToken K_UNION1 = null;
		    IToken K_ALL2 = null;
		    IToken K_FOR3 = null;
		    // K_UPDATE4 stays null unless FOR UPDATE is matched, and it goes to the SelectStmtTree
		    // constructor as is, so a plain SELECT hands the node a null token.
		    IToken K_UPDATE4 = null;
		    GSqlParser.querySpecification_return querySpecification0 = default(GSqlParser.querySpecification_return);

		    // querySpecification5 is overwritten by each UNION branch, so it only holds the latest
		    // one. Every branch's tree is kept in stream_querySpecification instead.
		    GSqlParser.querySpecification_return querySpecification5 = default(GSqlParser.querySpecification_return);

		    GSqlParser.orderClause_return orderClause6 = default(GSqlParser.orderClause_return);


		    // These streams collect matched tokens and subtrees for the rewrite below. They are
		    // filled only when backtracking is zero, so a speculative pass leaves them empty.
		    RewriteRuleTokenStream stream_K_UNION = new RewriteRuleTokenStream(adaptor,"token K_UNION");
		    RewriteRuleTokenStream stream_K_FOR = new RewriteRuleTokenStream(adaptor,"token K_FOR");
		    RewriteRuleTokenStream stream_K_ALL = new RewriteRuleTokenStream(adaptor,"token K_ALL");
		    RewriteRuleTokenStream stream_K_UPDATE = new RewriteRuleTokenStream(adaptor,"token K_UPDATE");
		    RewriteRuleSubtreeStream stream_orderClause = new RewriteRuleSubtreeStream(adaptor,"rule orderClause");
		    RewriteRuleSubtreeStream stream_querySpecification = new RewriteRuleSubtreeStream(adaptor,"rule querySpecification");
		    try 
		    {

		    	// com/GSql/tree/Grammar/GSql.g:140:4: ( querySpecification ( K_UNION ( K_ALL )? querySpecification )* ( orderClause )? ( K_FOR K_UPDATE )? -> ^( SELECT_STMT[$K_UPDATE.Token] ( querySpecification )+ ( orderClause )? ) )
		    	// com/GSql/tree/Grammar/GSql.g:141:5: querySpecification ( K_UNION ( K_ALL )? querySpecification )* ( orderClause )? ( K_FOR K_UPDATE )?
		    	{
		    		// The first query specification is required. Its follow set lets recovery
		    		// inside it know that UNION, ORDER or FOR may come next.
		    		PushFollow(Follow._querySpecification_in_selectStatement2653);
		    		querySpecification0 = querySpecification();
		    		PopFollow();
		    		// A failed speculative match returns at once with Stop and Tree unset, so the
		    		// enclosing check can try another path.
		    		if (state.failed) return retval;
		    		if ( (state.backtracking==0) ) stream_querySpecification.Add(querySpecification0.Tree);
		    		// com/GSql/tree/Grammar/GSql.g:141:24: ( K_UNION ( K_ALL )? querySpecification )*
		    		do 
		    		{
		    		    int alt9 = 2;
		    		    int LA9_0 = input.LA(1);

		    		    // A single token of lookahead drives the loop. Each K_UNION starts one
		    		    // more branch, and any other token ends the loop.
		    		    if ( (LA9_0 == K_UNION) )
		    		    {
		    		        alt9 = 1;
		    		    }


		    		    if (alt9 != 1)
		    		    {
		    		        break;
		    		    }

		    			// com/GSql/tree/Grammar/GSql.g:141:25: K_UNION ( K_ALL )? querySpecification
		    			{
		    				K_UNION1=(IToken)Match(input,K_UNION,Follow._K_UNION_in_selectStatement2662); if (state.failed) return retval; 
		    				if ( (state.backtracking==0) ) stream_K_UNION.Add(K_UNION1);
		    				// K_ALL2 is cleared on each pass so that an ALL from an earlier branch
		    				// is not handed to a later plain UNION. For A UNION ALL B UNION C, B
		    				// is tagged with (UNION, ALL) and C with (UNION, null).
		    				K_ALL2 = null;

		    				// com/GSql/tree/Grammar/GSql.g:141:33: ( K_ALL )?
		    				int alt8 = 2;
		    				int LA8_0 = input.LA(1);

		    				// ALL is optional and is only checked right after UNION.
		    				if ( (LA8_0 == K_ALL) )
		    				{
		    				    alt8 = 1;
		    				}
		    				switch (alt8) 
		    				{
		    				    case 1 :
		    				        // com/GSql/tree/Grammar/GSql.g:0:0: K_ALL
		    				        {
		    				        	K_ALL2=(IToken)Match(input,K_ALL,Follow._K_ALL_in_selectStatement2666); if (state.failed) return retval; 
		    				        	if ( (state.backtracking==0) ) stream_K_ALL.Add(K_ALL2);


		    				        }
		    				        break;

		    				}

		    				PushFollow(Follow._querySpecification_in_selectStatement2671);
		    				querySpecification5 = querySpecification();
		    				PopFollow();
		    				if (state.failed) return retval;
		    				if ( (state.backtracking==0) ) stream_querySpecification.Add(querySpecification5.Tree);
		    				// Only branches after the first are tagged; the first query
		    				// specification never gets a SetPrefixUnion call. The tag is applied
		    				// after the tree has been added to the stream.
		    				if ( (state.backtracking==0) ) 
		    				{ 
		    					if( querySpecification5 != null ) {
		    					    // The type test skips a branch whose tree is an error node,
		    					    // because that node is not a QuerySpecificationTree.
		    					    if (querySpecification5.Tree is VALRELIO.Runtime.GSql.Tree.Clause.QuerySpecificationTree) {
		    					        (querySpecification5.Tree as VALRELIO.Runtime.GSql.Tree.Clause.QuerySpecificationTree).SetPrefixUnion(K_UNION1, K_ALL2);
		    					    }
		    					}
		    				}

		    			}
		    		} while (true);

		    		// com/GSql/tree/Grammar/GSql.g:142:5: ( orderClause )?
		    		int alt10 = 2;
		    		int LA10_0 = input.LA(1);

		    		// ORDER is only looked for after the last UNION branch, so the order clause
		    		// attaches to the whole statement and not to one branch.
		    		if ( (LA10_0 == K_ORDER) )
		    		{
		    		    alt10 = 1;
		    		}
		    		switch (alt10) 
		    		{
		    		    case 1 :
		    		        // com/GSql/tree/Grammar/GSql.g:0:0: orderClause
		    		        {
		    		        	PushFollow(Follow._orderClause_in_selectStatement2687);
		    		        	orderClause6 = orderClause();
		    		        	PopFollow();
		    		        	if (state.failed) return retval;
		    		        	if ( (state.backtracking==0) ) stream_orderClause.Add(orderClause6.Tree);

		    		        }
		    		        break;

		    		}

		    		// com/GSql/tree/Grammar/GSql.g:142:19: ( K_FOR K_UPDATE )?
		    		int alt11 = 2;
		    		int LA11_0 = input.LA(1);

		    		if ( (LA11_0 == K_FOR) )
		    		{
		    		    alt11 = 1;
		    		}
		    		switch (alt11) 
		    		{
		    		    case 1 :
		    		        // com/GSql/tree/Grammar/GSql.g:142:20: K_FOR K_UPDATE
		    		        {
		    		        	// FOR must be followed directly by UPDATE. While backtracking, a
		    		        	// missing UPDATE sets state.failed and the rule returns.
		    		        	K_FOR3=(IToken)Match(input,K_FOR,Follow._K_FOR_in_selectStatement2694); if (state.failed) return retval; 
		    		        	if ( (state.backtracking==0) ) stream_K_FOR.Add(K_FOR3);

		    		        	K_UPDATE4=(IToken)Match(input,K_UPDATE,Follow._K_UPDATE_in_selectStatement2698); if (state.failed) return retval; 
		    		        	if ( (state.backtracking==0) ) stream_K_UPDATE.Add(K_UPDATE4);


		    		        }
		    		        break;

		    		}



		    		// AST REWRITE
		    		// elements:          querySpecification, orderClause
		    		// token labels:      
		    		// rule labels:       retval
		    		// token list labels: 
		    		// rule list labels:  
		    		// wildcard labels: 
		    		if ( (state.backtracking==0) ) {
		    		retval.Tree = root_0;
		    		RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

		    		// The rewrite starts from a fresh nil root that will hold one SelectStmtTree.
		    		root_0 = (GSqlCommonTree)adaptor.Nil();
		    		// 145:5: -> ^( SELECT_STMT[$K_UPDATE.Token] ( querySpecification )+ ( orderClause )? )
		    		{
		    		    // com/GSql/tree/Grammar/GSql.g:145:8: ^( SELECT_STMT[$K_UPDATE.Token] ( querySpecification )+ ( orderClause )? )
		    		    {
		    		    GSqlCommonTree root_1 = (GSqlCommonTree)adaptor.Nil();
		    		    // The node is built from the SELECTSTMT type and the UPDATE token, and it
		    		    // is null when FOR UPDATE is absent. The FOR, UNION and ALL tokens are not
		    		    // added as children.
		    		    root_1 = (GSqlCommonTree)adaptor.BecomeRoot(new SelectStmtTree(SELECTSTMT, K_UPDATE4), root_1);

		    		    // Branches are added in source order. For SELECT a FROM t UNION SELECT b
		    		    // FROM u ORDER BY x, the children are the two query specification trees
		    		    // followed by the order clause tree.
		    		    while ( stream_querySpecification.HasNext )
		    		    {
		    		        adaptor.AddChild(root_1, stream_querySpecification.NextTree());

		    		    }
		    		    stream_querySpecification.Reset();
		    		    // com/GSql/tree/Grammar/GSql.g:145:62: ( orderClause )?
		    		    if ( stream_orderClause.HasNext )
		    		    {
		    		        // When present, the order clause is always the last child, after every
		    		        // query specification.
		    		        adaptor.AddChild(root_1, stream_orderClause.NextTree());

		    		    }
		    		    stream_orderClause.Reset();

		    		    // root_0 now holds one child, which RulePostProcessing later unwraps to
		    		    // the SelectStmtTree itself.
		    		    adaptor.AddChild(root_0, root_1);
		    		    }

		    		}

		    		retval.Tree = root_0;}
		    	}

		    	// LT(-1) is the last consumed token: UPDATE, the end of the order clause, or the
		    	// end of the final branch.
		    	retval.Stop = input.LT(-1);

		    	if ( (state.backtracking == 0) )
		    	{	retval.Tree = (GSqlCommonTree)adaptor.RulePostProcessing(root_0);
		    		adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);}
		    }
		    
			catch (RecognitionException re) 
		    {
		        // Errors from Match or the sub-rules land here. Recover consumes tokens until one
		        // that can follow in the enclosing rules.
		        ReportError(re);
		        Recover(input,re);
				// The error node covers Start through the last token consumed, including any
				// tokens Recover skipped, and Stop stays unset.
				retval.Tree = (GSqlCommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);
		    }
		    return retval;
		}
		// $ANTLR end "selectStatement"


    // $ANTLR start "querySpecification"
    // com/GSql/tree/Grammar/GSql.g:148:1: querySpecification : selectClause ( fromClause )? ( whereClause )? ( groupClause )? ( havingClause )? -> ^( QUERYSPEC selectClause ( fromClause )? ( whereClause )? ( groupClause )? ( havingClause )? ) ;
    [GrammarRule("querySpecification")]
    private GSqlParser.querySpecification_return querySpecification() 
    {
        // Parses one SELECT block. Every clause after the select list is optional, and each is
        // tried once, in a fixed order.
        GSqlParser.querySpecification_return retval = new GSqlParser.querySpecification_return();
        retval.Start = input.LT(1);

        GSqlCommonTree root_0 = null;

        GSqlParser.selectClause_return selectClause7 = default(GSqlParser.selectClause_return);

        GSqlParser.fromClause_return fromClause8 = default(GSqlParser.fromClause_return);

        GSqlParser.whereClause_return whereClause9 = default(GSqlParser.whereClause_return);

        GSqlParser.groupClause_return groupClause10 = default(GSqlParser.groupClause_return);

        GSqlParser.havingClause_return havingClause11 = default(GSqlParser.havingClause_return);


        RewriteRuleSubtreeStream stream_whereClause = new RewriteRuleSubtreeStream(adaptor,"rule whereClause");
        RewriteRuleSubtreeStream stream_groupClause = new RewriteRuleSubtreeStream(adaptor,"rule groupClause");
        RewriteRuleSubtreeStream stream_havingClause = new RewriteRuleSubtreeStream(adaptor,"rule havingClause");
        RewriteRuleSubtreeStream stream_selectClause = new RewriteRuleSubtreeStream(adaptor,"rule selectClause");
        RewriteRuleSubtreeStream stream_fromClause = new RewriteRuleSubtreeStream(adaptor,"rule fromClause");
        try 
    	{
            // com/GSql/tree/Grammar/GSql.g:149:4: ( selectClause ( fromClause )? ( whereClause )? ( groupClause )? ( havingClause )? -> ^( QUERYSPEC selectClause ( fromClause )? ( whereClause )? ( groupClause )? ( havingClause )? ) )
            // com/GSql/tree/Grammar/GSql.g:149:6: selectClause ( fromClause )? ( whereClause )? ( groupClause )? ( havingClause )?
            {
            	// The select clause is required, so the rewrite below can always take exactly one
            	// subtree from stream_selectClause.
            	PushFollow(Follow._selectClause_in_querySpecification2737);
            	selectClause7 = selectClause();
            	PopFollow();
            	if (state.failed) return retval;
            	if ( (state.backtracking==0) ) stream_selectClause.Add(selectClause7.Tree);
            	// com/GSql/tree/Grammar/GSql.g:150:7: ( fromClause )?
            	int alt12 = 2;
            	int LA12_0 = input.LA(1);

            	// Each optional clause is chosen by its leading keyword alone. Once a later clause
            	// has been read, an earlier one is never checked again: for SELECT a WHERE p FROM
            	// t, querySpecification stops after WHERE p and leaves FROM for the caller.
            	if ( (LA12_0 == K_FROM) )
            	{
            	    alt12 = 1;
            	}
            	switch (alt12) 
            	{
            	    case 1 :
            	        // com/GSql/tree/Grammar/GSql.g:0:0: fromClause
            	        {
            	        	PushFollow(Follow._fromClause_in_querySpecification2743);
            	        	fromClause8 = fromClause();
            	        	PopFollow();
            	        	if (state.failed) return retval;
            	        	if ( (state.backtracking==0) ) stream_fromClause.Add(fromClause8.Tree);

            	        }
            	        break;

            	}

            	// com/GSql/tree/Grammar/GSql.g:151:7: ( whereClause )?
            	int alt13 = 2;
            	int LA13_0 = input.LA(1);

            	if ( (LA13_0 == K_WHERE) )
            	{
            	    alt13 = 1;
            	}
            	switch (alt13) 
            	{
            	    case 1 :
            	        // com/GSql/tree/Grammar/GSql.g:0:0: whereClause
            	        {
            	        	PushFollow(Follow._whereClause_in_querySpecification2751);
            	        	whereClause9 = whereClause();
            	        	PopFollow();
            	        	if (state.failed) return retval;
            	        	if ( (state.backtracking==0) ) stream_whereClause.Add(whereClause9.Tree);

            	        }
            	        break;

            	}

            	// com/GSql/tree/Grammar/GSql.g:152:9: ( groupClause )?
            	int alt14 = 2;
            	int LA14_0 = input.LA(1);

            	// GROUP is checked only after FROM and WHERE, and HAVING only after GROUP. HAVING
            	// is still accepted when no GROUP clause was written.
            	if ( (LA14_0 == K_GROUP) )
            	{
            	    alt14 = 1;
            	}
            	switch (alt14) 
            	{
            	    case 1 :
            	        // com/GSql/tree/Grammar/GSql.g:0:0: groupClause
            	        {
            	        	PushFollow(Follow._groupClause_in_querySpecification2759);
            	        	groupClause10 = groupClause();
            	        	PopFollow();
            	        	if (state.failed) return retval;
            	        	if ( (state.backtracking==0) ) stream_groupClause.Add(groupClause10.Tree);

            	        }
            	        break;

            	}

            	// com/GSql/tree/Grammar/GSql.g:153:9: ( havingClause )?
            	int alt15 = 2;
            	int LA15_0 = input.LA(1);

            	if ( (LA15_0 == K_HAVING) )
            	{
            	    alt15 = 1;
            	}
            	switch (alt15) 
            	{
            	    case 1 :
            	        // com/GSql/tree/Grammar/GSql.g:0:0: havingClause
            	        {
            	        	PushFollow(Follow._havingClause_in_querySpecification2767);
            	        	havingClause11 = havingClause();
            	        	PopFollow();
            	        	if (state.failed) return retval;
            	        	if ( (state.backtracking==0) ) stream_havingClause.Add(havingClause11.Tree);

            	        }
            	        break;

            	}



            	// AST REWRITE
            	// elements:          groupClause, fromClause, selectClause, havingClause, whereClause
            	// token labels:      
            	// rule labels:       retval
            	// token list labels: 
            	// rule list labels:  
            	// wildcard labels: 
            	if ( (state.backtracking==0) ) {
            	retval.Tree = root_0;
            	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

            	// The rewrite replaces the flat list of matched clauses with a single QUERYSPEC
            	// node.
            	root_0 = (GSqlCommonTree)adaptor.Nil();
            	// 154:5: -> ^( QUERYSPEC selectClause ( fromClause )? ( whereClause )? ( groupClause )? ( havingClause )? )
            	{
            	    // com/GSql/tree/Grammar/GSql.g:154:8: ^( QUERYSPEC selectClause ( fromClause )? ( whereClause )? ( groupClause )? ( havingClause )? )
            	    {
            	    GSqlCommonTree root_1 = (GSqlCommonTree)adaptor.Nil();
            	    // The node is created empty and gets the clauses as real children. For SELECT
            	    // a FROM t HAVING c, the children are the select, from and having trees, in
            	    // that order.
            	    root_1 = (GSqlCommonTree)adaptor.BecomeRoot(new QuerySpecificationTree(QUERYSPEC), root_1);

            	    // This subtree is always present, because a missing select clause makes the
            	    // rule fail or throw before reaching the rewrite.
            	    adaptor.AddChild(root_1, stream_selectClause.NextTree());
            	    // com/GSql/tree/Grammar/GSql.g:156:7: ( fromClause )?
            	    if ( stream_fromClause.HasNext )
            	    {
            	        adaptor.AddChild(root_1, stream_fromClause.NextTree());

            	    }
            	    // Reset rewinds the stream's cursor. Each optional stream holds at most one
            	    // subtree here, so it is read at most once.
            	    stream_fromClause.Reset();
            	    // com/GSql/tree/Grammar/GSql.g:157:7: ( whereClause )?
            	    if ( stream_whereClause.HasNext )
            	    {
            	        adaptor.AddChild(root_1, stream_whereClause.NextTree());

            	    }
            	    stream_whereClause.Reset();
            	    // com/GSql/tree/Grammar/GSql.g:158:9: ( groupClause )?
            	    if ( stream_groupClause.HasNext )
            	    {
            	        adaptor.AddChild(root_1, stream_groupClause.NextTree());

            	    }
            	    stream_groupClause.Reset();
            	    // com/GSql/tree/Grammar/GSql.g:159:9: ( havingClause )?
            	    if ( stream_havingClause.HasNext )
            	    {
            	        adaptor.AddChild(root_1, stream_havingClause.NextTree());

            	    }
            	    stream_havingClause.Reset();

            	    // The QuerySpecificationTree is root_0's only child. That is the tree
            	    // selectStatement tests with its type check before tagging a UNION branch.
            	    adaptor.AddChild(root_0, root_1);
            	    }

            	}

            	retval.Tree = root_0;}
            }

            // Stop is the last token of the last clause present, which is the select clause itself
            // when no other clause follows.
            retval.Stop = input.LT(-1);

            if ( (state.backtracking == 0) )
            {	retval.Tree = (GSqlCommonTree)adaptor.RulePostProcessing(root_0);
            	// The recorded range runs from the SELECT token through the last clause.
            	adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);}
        }
        
    	catch (RecognitionException re) 
        {
            // A recognition error anywhere in the block is reported here, and the input is
            // resynchronised using the follow sets pushed by the enclosing rules.
            ReportError(re);
            Recover(input,re);
    		// An error node takes the place of the query specification, so selectStatement still
    		// gets a tree but skips its UNION tagging.
    		retval.Tree = (GSqlCommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);
        }
        // The caller always gets retval: the QuerySpecificationTree on success, an error node
        // after a reported error, or no tree after a failed speculative match.
        return retval;
    }
    // $ANTLR end "querySpecification"
}
}
