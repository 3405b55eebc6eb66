/*
 * Recognises DROP INDEX, DROP VIEW, DROP TABLE and UPDATE statements, plus single update
 * assignments, as rule methods on the partial GSqlParser. Each method matches its tokens in order
 * and calls tableID, updateItem, valueItem or searchCondition for the sub-parts. It gathers what
 * it matched in rewrite streams, then builds one statement node under a nil root that
 * RulePostProcessing collapses. All methods share the parser's input stream, state.failed,
 * state.backtracking and the follow-set stack, pushed before each sub-rule call and popped after
 * it. No tree is built while backtracking. On a RecognitionException a rule reports the error,
 * resynchronises and returns an error node, and updateStatement calls updateItem once per
 * comma-separated assignment.
 */
using Antlr.Runtime;
using Antlr.Runtime.Tree;
using IToken = Antlr.Runtime.IToken;
using VALRELIO.Runtime.GSql.Tree.Element;
using VALRELIO.Runtime.GSql.Tree.Statement;

namespace  VALRELIO.Runtime.GSql.Tree.Grammar 
{

public partial class GSqlParser : Parser
{
	/// <summary>
	/// Parses an index name followed by ON and a table, for example DROP INDEX ix ON t, and returns
	/// one DropIndexStmtTree that carries the index token and the tableID result as constructor
	/// arguments rather than as children.
	/// </summary>
	[GrammarRule("dropIndexStatement")]
	private GSqlParser.dropIndexStatement_return dropIndexStatement()
	{
		GSqlParser.dropIndexStatement_return retval = new GSqlParser.dropIndexStatement_return();
		// The first lookahead token is recorded as the rule's start so that SetTokenBoundaries and
		// ErrorNode can span from here to the last consumed token.
		retval.Start = input.LT(1);


		GSqlCommonTree root_0 = null;

		IToken OBJECT_REF2 = null;
		IToken K_DROP1 = null;
		IToken K_INDEX3 = null;
		IToken K_ON4 = null;
		// Kept in a local because the rewrite passes this whole tableID result to the
		// DropIndexStmtTree constructor instead of drawing it from stream_tableID.
		GSqlParser.tableID_return tableID5 = default(GSqlParser.tableID_return);



		// Each stream gathers the elements matched under its name; the rewrite below draws node
		// children from the subtree streams.
		RewriteRuleTokenStream stream_K_DROP = new RewriteRuleTokenStream(adaptor, "token K_DROP");
		RewriteRuleTokenStream stream_K_INDEX = new RewriteRuleTokenStream(adaptor, "token K_INDEX");
		RewriteRuleTokenStream stream_K_ON = new RewriteRuleTokenStream(adaptor, "token K_ON");
		RewriteRuleTokenStream stream_OBJECT_REF = new RewriteRuleTokenStream(adaptor, "token OBJECT_REF");
		RewriteRuleSubtreeStream stream_tableID = new RewriteRuleSubtreeStream(adaptor, "rule tableID");
		try 
    	{
    	    // K_DROP K_INDEX OBJECT_REF K_ON tableID
    		{
    			// Match consumes the token only if it has the expected type; while backtracking a
    			// mismatch sets state.failed instead of throwing, so every step checks it and
    			// returns the partial retval at once.
    			K_DROP1=(IToken)this.Match(input,K_DROP,Follow._K_DROP_in_dropIndexStatement2231); if (state.failed) return retval; 
    			// Elements are recorded only when backtracking is zero, because a speculative pass
    			// is rewound afterwards and must not build tree pieces.
    			if ( (state.backtracking==0) ) stream_K_DROP.Add(K_DROP1);


    			K_INDEX3=(IToken)this.Match(input,K_INDEX,Follow._K_INDEX_in_dropIndexStatement2233); if (state.failed) return retval; 
    			if ( (state.backtracking==0) ) stream_K_INDEX.Add(K_INDEX3);


    			OBJECT_REF2=(IToken)this.Match(input,OBJECT_REF,Follow._OBJECT_REF_in_dropIndexStatement2237); if (state.failed) return retval; 
    			if ( (state.backtracking==0) ) stream_OBJECT_REF.Add(OBJECT_REF2);


    			K_ON4=(IToken)this.Match(input,K_ON,Follow._K_ON_in_dropIndexStatement2239); if (state.failed) return retval; 
    			if ( (state.backtracking==0) ) stream_K_ON.Add(K_ON4);


    			// The follow set tells error recovery inside tableID which tokens may come next
    			// here; the pop on _fsp happens before the failed check so the stack stays
    			// balanced on every path.
    			PushFollow(Follow._tableID_in_dropIndexStatement2244);
    			tableID5 = tableID();
    			state._fsp--;
    			if (state.failed) return retval;
    			if ( (state.backtracking==0) ) stream_tableID.Add(tableID5.Tree);


    			// AST REWRITE
    			// elements:         
    			// token labels:     
    			// rule labels:      retval
    			// token list labels:
    			// rule list labels: 
    			// wildcard labels: 
    			if ( (state.backtracking==0) ) 
    			{
    			retval.Tree = root_0;
    			RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

    			// A nil root acts as a flat list of children; RulePostProcessing later replaces a
    			// nil root that has exactly one child with that child, so the caller receives the
    			// statement node itself.
    			root_0 = (GSqlCommonTree)adaptor.Nil();
    			// -> ^( DROPINDEXSTMT[$OBJECT_REF, $tableID] )
    			{
    			    {
    			    GSqlCommonTree root_1 = (GSqlCommonTree)adaptor.Nil();
    			    // BecomeRoot on a nil old root simply makes the new statement node the root;
    			    // this node gets no children from the rewrite.
    			    root_1 = (GSqlCommonTree)adaptor.BecomeRoot(new DropIndexStmtTree(DROPINDEXSTMT, OBJECT_REF2, tableID5), root_1);

    			    adaptor.AddChild(root_0, root_1);
    			    }

    			}


    			retval.Tree = root_0;retval.Tree = root_0;}
    		}

    		// LT(-1) is the last token consumed by this rule, which closes the span recorded on
    		// the tree.
    		retval.Stop = input.LT(-1);

    		if ( (state.backtracking==0) )
    		{	retval.Tree = (GSqlCommonTree)adaptor.RulePostProcessing(root_0);
    			adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);}
        }
        catch (RecognitionException re) 
    	{
    		// ReportError stays quiet while the parser is already in error-recovery mode, so one
    		// bad token does not yield a cascade of messages.
    		ReportError(re);
    		// Recover skips tokens until one in the current follow set, so the enclosing rule can
    		// continue after the bad statement.
    		Recover(input,re);
    	// The caller still receives a tree: an error node covering the tokens from the rule's
    	// start to the last one consumed.
    	retval.Tree = (GSqlCommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);

        }
        finally 
    	{
        }
        // On a backtracking failure Tree is unset, so callers test state.failed before using the
        // result.
        return retval;
    }



	/// <summary>
	/// Parses one or more comma-separated table names after DROP VIEW; for example DROP VIEW a, b
	/// gives a DROPVIEWSTMT node with the children a and b in source order.
	/// </summary>
	[GrammarRule("dropViewStatement")]
	private GSqlParser.dropViewStatement_return dropViewStatement()
	{
		GSqlParser.dropViewStatement_return retval = new GSqlParser.dropViewStatement_return();
		retval.Start = input.LT(1);


		GSqlCommonTree root_0 = null;

		IToken K_DROP6 = null;
		IToken K_VIEW7 = null;
		IToken K_COMMA9 = null;
		GSqlParser.tableID_return tableID8 = default(GSqlParser.tableID_return);

		GSqlParser.tableID_return tableID10 = default(GSqlParser.tableID_return);



		RewriteRuleTokenStream stream_K_DROP = new RewriteRuleTokenStream(adaptor, "token K_DROP");
		RewriteRuleTokenStream stream_K_COMMA = new RewriteRuleTokenStream(adaptor, "token K_COMMA");
		RewriteRuleTokenStream stream_K_VIEW = new RewriteRuleTokenStream(adaptor, "token K_VIEW");
		RewriteRuleSubtreeStream stream_tableID = new RewriteRuleSubtreeStream(adaptor, "rule tableID");
		try 
    	{
    	    // K_DROP K_VIEW tableID ( K_COMMA tableID )*
    		{
    			K_DROP6=(IToken)this.Match(input,K_DROP,Follow._K_DROP_in_dropViewStatement2268); if (state.failed) return retval; 
    			if ( (state.backtracking==0) ) stream_K_DROP.Add(K_DROP6);


    			K_VIEW7=(IToken)this.Match(input,K_VIEW,Follow._K_VIEW_in_dropViewStatement2270); if (state.failed) return retval; 
    			if ( (state.backtracking==0) ) stream_K_VIEW.Add(K_VIEW7);


    			PushFollow(Follow._tableID_in_dropViewStatement2272);
    			tableID8 = tableID();
    			state._fsp--;
    			if (state.failed) return retval;
    			if ( (state.backtracking==0) ) stream_tableID.Add(tableID8.Tree);


    			// ( K_COMMA tableID )*
    			do 
    			{
    			    // One token of lookahead chooses the branch: alternative 1 repeats on a comma
    			    // and alternative 2 leaves the loop, so any other token, end of input
    			    // included, ends the list.
    			    int alt3 = 2;
    			    int LA3_0 = input.LA(1);

    			    if ( (LA3_0 == K_COMMA) )
    			    {
    			        alt3 = 1;
    			    }

    			    if (alt3 != 1)
    			    {
    			        break;
    			    }

    			    // Once a comma has been seen, a table name is required; DROP VIEW a, followed
    			    // by a non-name raises the error inside tableID.
    			    K_COMMA9=(IToken)this.Match(input,K_COMMA,Follow._K_COMMA_in_dropViewStatement2275); if (state.failed) return retval; 
    			    if ( (state.backtracking==0) ) stream_K_COMMA.Add(K_COMMA9);


    			    PushFollow(Follow._tableID_in_dropViewStatement2277);
    			    tableID10 = tableID();
    			    state._fsp--;
    			    if (state.failed) return retval;
    			    if ( (state.backtracking==0) ) stream_tableID.Add(tableID10.Tree);

    			} while (true);


    			// AST REWRITE
    			// elements:         tableID
    			// token labels:     
    			// rule labels:      retval
    			// token list labels:
    			// rule list labels: 
    			// wildcard labels: 
    			if ( (state.backtracking==0) ) 
    			{
    			retval.Tree = root_0;
    			RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

    			root_0 = (GSqlCommonTree)adaptor.Nil();
    			// -> ^( DROPVIEWSTMT ( tableID )* )
    			{
    			    {
    			    GSqlCommonTree root_1 = (GSqlCommonTree)adaptor.Nil();
    			    // Unlike the index rule, this node is built from the token type alone, and the
    			    // view names become its children.
    			    root_1 = (GSqlCommonTree)adaptor.BecomeRoot(new DropViewStmtTree(DROPVIEWSTMT), root_1);

    			    // The first tableID is mandatory, so when not backtracking the stream holds at
    			    // least one tree; Reset rewinds the stream's cursor after it has been drained.
    			    while ( stream_tableID.HasNext ) {
    			    	adaptor.AddChild(root_1, stream_tableID.NextTree());
    			    }
    			    stream_tableID.Reset();

    			    adaptor.AddChild(root_0, root_1);
    			    }

    			}


    			retval.Tree = root_0;retval.Tree = root_0;}
    		}

    		retval.Stop = input.LT(-1);

    		if ( (state.backtracking==0) )
    		{	retval.Tree = (GSqlCommonTree)adaptor.RulePostProcessing(root_0);
    			adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);}
        }
        catch (RecognitionException re) 
    	{
    		ReportError(re);
    		Recover(input,re);
    	retval.Tree = (GSqlCommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);

        }
        finally 
    	{
        }
        return retval;
    }



	/// <summary>
	/// Parses DROP TABLE with one or more comma-separated table names and returns a
	/// DropTableStmtTree whose children are those names in source order. It follows the same steps
	/// as dropViewStatement.
	/// </summary>
	[GrammarRule("dropTableStatement")]
	private GSqlParser.dropTableStatement_return dropTableStatement()
	{
		GSqlParser.dropTableStatement_return retval = new GSqlParser.dropTableStatement_return();
		retval.Start = input.LT(1);


		GSqlCommonTree root_0 = null;

		IToken K_DROP11 = null;
		IToken K_TABLE12 = null;
		IToken K_COMMA14 = null;
		GSqlParser.tableID_return tableID13 = default(GSqlParser.tableID_return);

		GSqlParser.tableID_return tableID15 = default(GSqlParser.tableID_return);



		RewriteRuleTokenStream stream_K_DROP = new RewriteRuleTokenStream(adaptor, "token K_DROP");
		RewriteRuleTokenStream stream_K_TABLE = new RewriteRuleTokenStream(adaptor, "token K_TABLE");
		RewriteRuleTokenStream stream_K_COMMA = new RewriteRuleTokenStream(adaptor, "token K_COMMA");
		RewriteRuleSubtreeStream stream_tableID = new RewriteRuleSubtreeStream(adaptor, "rule tableID");
		try 
    	{
    	    // K_DROP K_TABLE tableID ( K_COMMA tableID )*
    		{
    			K_DROP11=(IToken)this.Match(input,K_DROP,Follow._K_DROP_in_dropTableStatement2304); if (state.failed) return retval; 
    			if ( (state.backtracking==0) ) stream_K_DROP.Add(K_DROP11);


    			K_TABLE12=(IToken)this.Match(input,K_TABLE,Follow._K_TABLE_in_dropTableStatement2306); if (state.failed) return retval; 
    			if ( (state.backtracking==0) ) stream_K_TABLE.Add(K_TABLE12);


    			PushFollow(Follow._tableID_in_dropTableStatement2308);
    			tableID13 = tableID();
    			state._fsp--;
    			if (state.failed) return retval;
    			if ( (state.backtracking==0) ) stream_tableID.Add(tableID13.Tree);


    			// ( K_COMMA tableID )*
    			do 
    			{
    			    // A comma as the next token keeps the loop going; any other token ends the
    			    // table list.
    			    int alt4 = 2;
    			    int LA4_0 = input.LA(1);

    			    if ( (LA4_0 == K_COMMA) )
    			    {
    			        alt4 = 1;
    			    }

    			    if (alt4 != 1)
    			    {
    			        break;
    			    }

    			    K_COMMA14=(IToken)this.Match(input,K_COMMA,Follow._K_COMMA_in_dropTableStatement2311); if (state.failed) return retval; 
    			    if ( (state.backtracking==0) ) stream_K_COMMA.Add(K_COMMA14);


    			    PushFollow(Follow._tableID_in_dropTableStatement2313);
    			    tableID15 = tableID();
    			    state._fsp--;
    			    if (state.failed) return retval;
    			    if ( (state.backtracking==0) ) stream_tableID.Add(tableID15.Tree);

    			} while (true);


    			// AST REWRITE
    			// elements:         tableID
    			// token labels:     
    			// rule labels:      retval
    			// token list labels:
    			// rule list labels: 
    			// wildcard labels: 
    			if ( (state.backtracking==0) ) 
    			{
    			retval.Tree = root_0;
    			RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

    			root_0 = (GSqlCommonTree)adaptor.Nil();
    			// -> ^( DROPTABLESTMT ( tableID )* )
    			{
    			    {
    			    GSqlCommonTree root_1 = (GSqlCommonTree)adaptor.Nil();
    			    // Every matched table name is added below as a child of this root, so DROP
    			    // TABLE a, b, c yields three children.
    			    root_1 = (GSqlCommonTree)adaptor.BecomeRoot(new DropTableStmtTree(DROPTABLESTMT), root_1);

    			    while ( stream_tableID.HasNext ) {
    			    	adaptor.AddChild(root_1, stream_tableID.NextTree());
    			    }
    			    stream_tableID.Reset();

    			    adaptor.AddChild(root_0, root_1);
    			    }

    			}


    			retval.Tree = root_0;retval.Tree = root_0;}
    		}

    		retval.Stop = input.LT(-1);

    		if ( (state.backtracking==0) )
    		{	retval.Tree = (GSqlCommonTree)adaptor.RulePostProcessing(root_0);
    			adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);}
        }
        catch (RecognitionException re) 
    	{
    		ReportError(re);
    		Recover(input,re);
    	retval.Tree = (GSqlCommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);

        }
        finally 
    	{
        }
        return retval;
    }



	/// <summary>
	/// Parses UPDATE, a table, SET, one or more assignments and an optional WHERE condition; for
	/// example UPDATE t SET a = 1, b = 2 WHERE c yields an UpdateStmtTree built from t, with the
	/// children item a, item b and then the condition.
	/// </summary>
	[GrammarRule("updateStatement")]
	private GSqlParser.updateStatement_return updateStatement()
	{
		GSqlParser.updateStatement_return retval = new GSqlParser.updateStatement_return();
		retval.Start = input.LT(1);


		GSqlCommonTree root_0 = null;

		IToken K_UPDATE16 = null;
		IToken K_SET18 = null;
		IToken K_COMMA20 = null;
		IToken K_WHERE23 = null;
		// Kept because the root node's constructor takes this tableID result directly, so the
		// table never appears as a child.
		GSqlParser.tableID_return tableID17 = default(GSqlParser.tableID_return);

		GSqlParser.updateItem_return updateItem19 = default(GSqlParser.updateItem_return);

		GSqlParser.updateItem_return updateItem21 = default(GSqlParser.updateItem_return);

		GSqlParser.searchCondition_return searchCondition22 = default(GSqlParser.searchCondition_return);


		RewriteRuleTokenStream stream_K_WHERE = new RewriteRuleTokenStream(adaptor, "token K_WHERE");
		RewriteRuleTokenStream stream_K_UPDATE = new RewriteRuleTokenStream(adaptor, "token K_UPDATE");
		RewriteRuleTokenStream stream_K_COMMA = new RewriteRuleTokenStream(adaptor, "token K_COMMA");
		RewriteRuleTokenStream stream_K_SET = new RewriteRuleTokenStream(adaptor, "token K_SET");
		RewriteRuleSubtreeStream stream_searchCondition = new RewriteRuleSubtreeStream(adaptor, "rule searchCondition");
		RewriteRuleSubtreeStream stream_tableID = new RewriteRuleSubtreeStream(adaptor, "rule tableID");
		RewriteRuleSubtreeStream stream_updateItem = new RewriteRuleSubtreeStream(adaptor, "rule updateItem");
		try 
    	{
    	    // K_UPDATE tableID K_SET updateItem ( K_COMMA updateItem )* ( K_WHERE searchCondition )?
    		{
    			K_UPDATE16=(IToken)this.Match(input,K_UPDATE,Follow._K_UPDATE_in_updateStatement2341); if (state.failed) return retval; 
    			if ( (state.backtracking==0) ) stream_K_UPDATE.Add(K_UPDATE16);


    			PushFollow(Follow._tableID_in_updateStatement2346);
    			tableID17 = tableID();
    			state._fsp--;
    			if (state.failed) return retval;
    			if ( (state.backtracking==0) ) stream_tableID.Add(tableID17.Tree);


    			K_SET18=(IToken)this.Match(input,K_SET,Follow._K_SET_in_updateStatement2351); if (state.failed) return retval; 
    			if ( (state.backtracking==0) ) stream_K_SET.Add(K_SET18);


    			// At least one assignment is required after SET; a SET followed by no assignment
    			// fails inside updateItem.
    			PushFollow(Follow._updateItem_in_updateStatement2353);
    			updateItem19 = updateItem();
    			state._fsp--;
    			if (state.failed) return retval;
    			if ( (state.backtracking==0) ) stream_updateItem.Add(updateItem19.Tree);


    			// ( K_COMMA updateItem )*
    			do 
    			{
    			    int alt6 = 2;
    			    int LA6_0 = input.LA(1);

    			    // A comma after an assignment always commits to another assignment; there is
    			    // no trailing-comma form.
    			    if ( (LA6_0 == K_COMMA) )
    			    {
    			        alt6 = 1;
    			    }

    			    if (alt6 != 1)
    			    {
    			        break;
    			    }

    			    K_COMMA20=(IToken)this.Match(input,K_COMMA,Follow._K_COMMA_in_updateStatement2356); if (state.failed) return retval; 
    			    if ( (state.backtracking==0) ) stream_K_COMMA.Add(K_COMMA20);


    			    PushFollow(Follow._updateItem_in_updateStatement2358);
    			    updateItem21 = updateItem();
    			    state._fsp--;
    			    if (state.failed) return retval;
    			    if ( (state.backtracking==0) ) stream_updateItem.Add(updateItem21.Tree);

    			} while (true);


    			// ( K_WHERE searchCondition )?
    			int alt7 = 2;
    			// WHERE is optional and decided by one token of lookahead; when it is absent the
    			// searchCondition stream stays empty and the node gets no condition child.
    			int LA7_0 = input.LA(1);

    			if ( (LA7_0 == K_WHERE) )
    			{
    			    alt7 = 1;
    			}
    			switch (alt7) 
    			{
    			    case 1 :
    			        // K_WHERE searchCondition
    			        {
    			        	K_WHERE23=(IToken)this.Match(input,K_WHERE,Follow._K_WHERE_in_updateStatement2365); if (state.failed) return retval; 
    			        	if ( (state.backtracking==0) ) stream_K_WHERE.Add(K_WHERE23);


    			        	PushFollow(Follow._searchCondition_in_updateStatement2367);
    			        	searchCondition22 = searchCondition();
    			        	state._fsp--;
    			        	if (state.failed) return retval;
    			        	if ( (state.backtracking==0) ) stream_searchCondition.Add(searchCondition22.Tree);

    			        }
    			        break;

    			}


    			// AST REWRITE
    			// elements:         searchCondition, updateItem
    			// token labels:     
    			// rule labels:      retval
    			// token list labels:
    			// rule list labels: 
    			// wildcard labels: 
    			if ( (state.backtracking==0) ) 
    			{
    			retval.Tree = root_0;
    			RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

    			root_0 = (GSqlCommonTree)adaptor.Nil();
    			// -> ^( UPDATESTMT[$tableID] ( updateItem )* ( searchCondition )? )
    			{
    			    {
    			    GSqlCommonTree root_1 = (GSqlCommonTree)adaptor.Nil();
    			    // The root takes the literal type value and the table result through its
    			    // constructor, as the index node does.
    			    root_1 = (GSqlCommonTree)adaptor.BecomeRoot(new UpdateStmtTree(UPDATESTMT, tableID17), root_1);

    			    // Assignments are added first and in source order, so the condition, if
    			    // present, is always the last child.
    			    while ( stream_updateItem.HasNext ) {
    			    	adaptor.AddChild(root_1, stream_updateItem.NextTree());
    			    }
    			    stream_updateItem.Reset();

    			    // An if rather than a loop, because at most one condition can have been
    			    // matched.
    			    if ( stream_searchCondition.HasNext )
    			    {
    			        adaptor.AddChild(root_1, stream_searchCondition.NextTree());

    			    }
    			    stream_searchCondition.Reset();

    			    adaptor.AddChild(root_0, root_1);
    			    }

    			}


    			retval.Tree = root_0;retval.Tree = root_0;}
    		}

    		retval.Stop = input.LT(-1);

    		if ( (state.backtracking==0) )
    		{	retval.Tree = (GSqlCommonTree)adaptor.RulePostProcessing(root_0);
    			adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);}
        }
        catch (RecognitionException re) 
    	{
    		ReportError(re);
    		Recover(input,re);
    	// The error node still spans from UPDATE to the last consumed token, even if the failure
    	// occurred deep inside an assignment or the condition.
    	retval.Tree = (GSqlCommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);

        }
        finally 
    	{
        }
        return retval;
    }



	/// <summary>
	/// Parses one assignment, a column reference, an equals sign and a value, and returns an
	/// UpdateItemTree that holds the column token, with the value subtree as its only child.
	/// </summary>
	[GrammarRule("updateItem")]
	private GSqlParser.updateItem_return updateItem()
	{
		GSqlParser.updateItem_return retval = new GSqlParser.updateItem_return();
		retval.Start = input.LT(1);


		GSqlCommonTree root_0 = null;

		IToken OBJECT_REF24 = null;
		IToken K_EQUAL25 = null;
		GSqlParser.valueItem_return valueItem26 = default(GSqlParser.valueItem_return);


		RewriteRuleTokenStream stream_K_EQUAL = new RewriteRuleTokenStream(adaptor, "token K_EQUAL");
		RewriteRuleTokenStream stream_OBJECT_REF = new RewriteRuleTokenStream(adaptor, "token OBJECT_REF");
		RewriteRuleSubtreeStream stream_valueItem = new RewriteRuleSubtreeStream(adaptor, "rule valueItem");
		try 
    	{
    	    // OBJECT_REF K_EQUAL valueItem
    		{
    			// The column is taken as a single OBJECT_REF token rather than through tableID.
    			OBJECT_REF24=(IToken)this.Match(input,OBJECT_REF,Follow._OBJECT_REF_in_updateItem2401); if (state.failed) return retval; 
    			if ( (state.backtracking==0) ) stream_OBJECT_REF.Add(OBJECT_REF24);


    			K_EQUAL25=(IToken)this.Match(input,K_EQUAL,Follow._K_EQUAL_in_updateItem2403); if (state.failed) return retval; 
    			if ( (state.backtracking==0) ) stream_K_EQUAL.Add(K_EQUAL25);


    			PushFollow(Follow._valueItem_in_updateItem2405);
    			valueItem26 = valueItem();
    			state._fsp--;
    			if (state.failed) return retval;
    			if ( (state.backtracking==0) ) stream_valueItem.Add(valueItem26.Tree);

    			// AST REWRITE
    			// elements:         valueItem
    			// token labels:     
    			// rule labels:      retval
    			// token list labels:
    			// rule list labels: 
    			// wildcard labels: 
    			if ( (state.backtracking==0) ) 
    			{
    			retval.Tree = root_0;
    			RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

    			root_0 = (GSqlCommonTree)adaptor.Nil();
    			// -> ^( UPDATE_ITEM[$OBJECT_REF,7] valueItem )
    			{
    			    {
    			    GSqlCommonTree root_1 = (GSqlCommonTree)adaptor.Nil();
    			    root_1 = (GSqlCommonTree)adaptor.BecomeRoot(new UpdateItemTree(UPDATEITEM, OBJECT_REF24), root_1);

    			    // NextTree draws the single value recorded above; that value was added under
    			    // the same backtracking test as this block, so the stream is never empty here.
    			    adaptor.AddChild(root_1, stream_valueItem.NextTree());

    			    adaptor.AddChild(root_0, root_1);
    			    }

    			}


    			retval.Tree = root_0;retval.Tree = root_0;}
    		}

    		retval.Stop = input.LT(-1);

    		if ( (state.backtracking==0) )
    		{	retval.Tree = (GSqlCommonTree)adaptor.RulePostProcessing(root_0);
    			// The boundaries run from the column token to the last token of the value, so a
    			// caller can map the assignment back to its source text.
    			adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);}
        }
        catch (RecognitionException re) 
    	{
    		ReportError(re);
    		Recover(input,re);
    	retval.Tree = (GSqlCommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);

        }
        finally 
    	{
        }
        return retval;
    }

}

}
