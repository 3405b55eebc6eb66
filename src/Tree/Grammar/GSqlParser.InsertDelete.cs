/*
 * Turns token sequences for INSERT and DELETE into syntax trees by recursive descent.
 * insertStatement reads INSERT, an optional INTO, a table reference through tableID and an
 * optional parenthesised list through columnList, then either valueList or selectStatement.
 * valueList calls valueItem once per comma-separated item, and the resulting subtrees are placed
 * under an InsertStmtTree root; deleteStatement builds a DeleteStmtTree root the same way from an
 * optional FROM, the table and an optional WHERE condition. All rules share the parser's input,
 * state, adaptor and follow stack, and while state.backtracking is above zero they only recognise
 * input, setting state.failed instead of throwing and building no trees. Outside backtracking, a
 * RecognitionException is reported, the input is resynchronised and an error node covering the
 * consumed tokens becomes the rule's tree.
 */
namespace VALRELIO.Runtime.GSql.Tree.Grammar {
using Antlr.Runtime;
using Stack = System.Collections.Generic.Stack<object>;
using IList = System.Collections.IList;
using ArrayList = System.Collections.ArrayList;
using Hashtable = System.Collections.Hashtable;
using IDictionary = System.Collections.IDictionary;
using DictionaryEntry = System.Collections.DictionaryEntry;
using CommonTree = VALRELIO.Runtime.GSql.Tree.GSqlCommonTree;
using CommonErrorNode = Antlr.Runtime.Tree.CommonErrorNode;
using CommonTreeAdaptor = Antlr.Runtime.Tree.CommonTreeAdaptor;
using ITreeAdaptor = Antlr.Runtime.Tree.ITreeAdaptor;
using RewriteRuleSubtreeStream = Antlr.Runtime.Tree.RewriteRuleSubtreeStream;
using RewriteRuleTokenStream = Antlr.Runtime.Tree.RewriteRuleTokenStream;

using VALRELIO.Runtime.GSql.Tree.Element;
using VALRELIO.Runtime.GSql.Tree.Statement;

using System.CodeDom.Compiler;

public partial class GSqlParser : Parser {

	#region koncept017_rules.insertStatement
	// src/sql/GSql.g:531:1: insertStatement : K_INSERT ( K_INTO )? tableID ( columnList )? ( valueList -> ^( K_INSERT tableID ( valueList )? ( columnList )? ) | selectStatement -> ^( K_INSERT tableID ( selectStatement )? ( columnList )? ) ) ;
	[GrammarRule("insertStatement")]
	private GSqlParser.insertStatement_return insertStatement() {
		// Start holds the rule's first token so the finished tree, or the error node on failure,
		// can be tied to the exact token range it came from.
		GSqlParser.insertStatement_return retval = new GSqlParser.insertStatement_return(); retval.Start = input.LT(1);
		GSqlCommonTree root_0 = null;

		IToken K_INSERT33 = null;
		// K_INTO34 stays null unless the optional INTO is matched, and that token or null is later
		// handed to the InsertStmtTree constructor, which is how the tree learns whether INTO was
		// written.
		IToken K_INTO34 = null;
		GSqlParser.tableID_return tableID35 = default(GSqlParser.tableID_return);
		GSqlParser.columnList_return columnList36 = default(GSqlParser.columnList_return);
		GSqlParser.valueList_return valueList37 = default(GSqlParser.valueList_return);
		GSqlParser.selectStatement_return selectStatement38 = default(GSqlParser.selectStatement_return);

		// The rewrite streams collect matched tokens and subtrees, but only outside backtracking;
		// the rewrite blocks below pull from them in the order the output tree needs, not the
		// order of the source text.
		RewriteRuleTokenStream stream_K_INSERT = new RewriteRuleTokenStream(adaptor,"token K_INSERT");
		RewriteRuleTokenStream stream_K_INTO = new RewriteRuleTokenStream(adaptor,"token K_INTO");
		RewriteRuleSubtreeStream stream_selectStatement = new RewriteRuleSubtreeStream(adaptor,"rule selectStatement");
		RewriteRuleSubtreeStream stream_valueList = new RewriteRuleSubtreeStream(adaptor,"rule valueList");
		RewriteRuleSubtreeStream stream_tableID = new RewriteRuleSubtreeStream(adaptor,"rule tableID");
		RewriteRuleSubtreeStream stream_columnList = new RewriteRuleSubtreeStream(adaptor,"rule columnList");
		try 
    	{
    	// src/sql/GSql.g:532:2: ( K_INSERT ( K_INTO )? tableID ( columnList )? ( valueList -> ^( K_INSERT tableID ( valueList )? ( columnList )? ) | selectStatement -> ^( K_INSERT tableID ( selectStatement )? ( columnList )? ) ) )
    	// src/sql/GSql.g:532:11: K_INSERT ( K_INTO )? tableID ( columnList )? ( valueList -> ^( K_INSERT tableID ( valueList )? ( columnList )? ) | selectStatement -> ^( K_INSERT tableID ( selectStatement )? ( columnList )? ) )
    	{
    		// Match consumes the expected token or reports a mismatch; during backtracking a
    		// mismatch only sets state.failed, so each match is followed by an early return that
    		// leaves retval without a tree.
    		K_INSERT33=(IToken)Match(input,K_INSERT,Follow._K_INSERT_in_insertStatement2431); if (state.failed) return retval; 
    		if ( (state.backtracking==0) ) stream_K_INSERT.Add(K_INSERT33);

    		// src/sql/GSql.g:534:2: ( K_INTO )?
    		int alt25 = 2;
    		// One token of lookahead decides: only an INTO token takes the optional INTO, and any
    		// other token goes straight to the table reference.
    		int LA25_0 = input.LA(1);
    		
    		if ( (LA25_0 == K_INTO) )
    		{
    			alt25 = 1;
    		}
    		switch (alt25) 
    		{
    		    case 1 :
    		        // src/sql/GSql.g:0:0: K_INTO
    		        {
    		        	K_INTO34=(IToken)Match(input,K_INTO,Follow._K_INTO_in_insertStatement2435); if (state.failed) return retval; 
    		        	if ( (state.backtracking==0) ) stream_K_INTO.Add(K_INTO34);

    		        }
    		        break;
    		
    		}

    		// PushFollow records what may come after tableID so that error recovery inside tableID
    		// can resynchronise on tokens valid here; PopFollow must run as soon as the call
    		// returns to keep the follow stack balanced.
    		PushFollow(Follow._tableID_in_insertStatement2441);
    		tableID35 = tableID();
    		PopFollow();
    		if (state.failed) return retval;
    		// The table reaches the output tree through the tableID35 return value passed to the
    		// InsertStmtTree constructor, not as a separate child pulled from a stream.
    		if ( (state.backtracking==0) ) stream_tableID.Add(tableID35.Tree);
    		// src/sql/GSql.g:536:2: ( columnList )?
    		int alt26 = 2;
    		// Any left parenthesis after the table reference is taken as the start of a column
    		// list, so the branch choice below sees only what follows it; for INSERT INTO t (a, b)
    		// VALUES (1, 2) the part (a, b) is read here.
    		int LA26_0 = input.LA(1);
    		
    		if ( (LA26_0 == K_LP) )
    		{
    			alt26 = 1;
    		}
    		switch (alt26) 
    		{
    		    case 1 :
    		        // src/sql/GSql.g:0:0: columnList
    		        {
    		        	PushFollow(Follow._columnList_in_insertStatement2444);
    		        	columnList36 = columnList();
    		        	PopFollow();
    		        	if (state.failed) return retval;
    		        	if ( (state.backtracking==0) ) stream_columnList.Add(columnList36.Tree);
    		        }
    		        break;
    		
    		}

    		// src/sql/GSql.g:537:2: ( valueList -> ^( K_INSERT tableID ( valueList )? ( columnList )? ) | selectStatement -> ^( K_INSERT tableID ( selectStatement )? ( columnList )? ) )
    		int alt27 = 2;
    		// The branch rests on a single token: VALUES selects the value list, SELECT selects
    		// the sub-select, and any other token is a syntax error.
    		int LA27_0 = input.LA(1);
    		
    		if ( (LA27_0 == K_VALUES) )
    		{
    			alt27 = 1;
    		}
    		else if ( (LA27_0 == K_SELECT) )
    		{
    			alt27 = 2;
    		}
    		else 
    		{
    		    // While backtracking, failure is signalled through state.failed so the enclosing
    		    // speculative attempt can try another path; otherwise the exception is thrown and
    		    // caught by the handler at the end of this method.
    		    if ( state.backtracking > 0 ) {state.failed = true; return retval;}
    		    NoViableAltException nvae_d27s0 =
    		        new NoViableAltException("", 60, 0, input);
    		
    		    throw nvae_d27s0;
    		}
    		switch (alt27) 
    		{
    		    case 1 :
    		        // src/sql/GSql.g:538:3: valueList
    		        {
    		        	PushFollow(Follow._valueList_in_insertStatement2451);
    		        	valueList37 = valueList();
    		        	PopFollow();
    		        	if (state.failed) return retval;
    		        	if ( (state.backtracking==0) ) stream_valueList.Add(valueList37.Tree);
    		        	// AST REWRITE
    		        	// elements:          valueList, K_INSERT, tableID, K_INSERT, valueList, columnList, columnList
    		        	// token labels:      
    		        	// rule labels:       retval
    		        	// token list labels: 
    		        	// rule list labels:  
    		        	if ( (state.backtracking==0) ) {
    		        	// The rewrite starts again from a fresh nil root and builds the insert
    		        	// node with its children.
    		        	retval.Tree = root_0;
    		        	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);
    		        	root_0 = (GSqlCommonTree)adaptor.Nil();
    		        	// 539:3: -> ^( K_INSERT tableID ( valueList )? ( columnList )? )
    		        	{
    		        	    // src/sql/GSql.g:540:3: ^( K_INSERT tableID ( valueList )? ( columnList )? )
    		        	    {
    		        	    GSqlCommonTree root_1 = (GSqlCommonTree)adaptor.Nil();
    		        	    // The root is a new InsertStmtTree made from the INTO token (null when
    		        	    // INTO was absent) and the tableID result; the INSERT token itself is
    		        	    // not placed in the tree.
    		        	    root_1 = (GSqlCommonTree)adaptor.BecomeRoot(new InsertStmtTree(INSERTSTMT, K_INTO34, tableID35), root_1);
    		        	    // The stream holds exactly the one valueList subtree added just above
    		        	    // on this same non-backtracking path, and it becomes the first child.
    		        	    adaptor.AddChild(root_1, stream_valueList.NextTree());
    		        	    // src/sql/GSql.g:540:21: ( columnList )?
    		        	    if ( stream_columnList.HasNext ) {
    		        	        adaptor.AddChild(root_1, stream_columnList.NextTree());
    		        	    }
    		        	    stream_columnList.Reset();
    		        	    
    		        	    // Hanging root_1 under the nil root_0 gives a one-element list, which
    		        	    // RulePostProcessing later reduces to the InsertStmtTree itself.
    		        	    adaptor.AddChild(root_0, root_1);
    		        	    }
    		        	
    		        	}

    		        	// retval.Tree is set only outside backtracking; during speculative parsing
    		        	// no tree is produced.
    		        	retval.Tree = root_0;retval.Tree = root_0;}
    		        }
    		        break;
    		    case 2 :
    		        // src/sql/GSql.g:545:3: selectStatement
    		        {
    		        	PushFollow(Follow._selectStatement_in_insertStatement2476);
    		        	selectStatement38 = selectStatement();
    		        	PopFollow();
    		        	if (state.failed) return retval;
    		        	if ( (state.backtracking==0) ) stream_selectStatement.Add(selectStatement38.Tree);
    		        	// AST REWRITE
    		        	// elements:          K_INSERT, selectStatement, tableID, K_INSERT, selectStatement, columnList, columnList
    		        	// token labels:      
    		        	// rule labels:       retval
    		        	// token list labels: 
    		        	// rule list labels:  
    		        	if ( (state.backtracking==0) ) {
    		        	retval.Tree = root_0;
    		        	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);
    		        	root_0 = (GSqlCommonTree)adaptor.Nil();
    		        	// 546:3: -> ^( K_INSERT tableID ( selectStatement )? ( columnList )? )
    		        	{
    		        	    // src/sql/GSql.g:547:3: ^( K_INSERT tableID ( selectStatement )? ( columnList )? )
    		        	    {
    		        	    GSqlCommonTree root_1 = (GSqlCommonTree)adaptor.Nil();
    		        	    // The same InsertStmtTree root is built as in the VALUES branch, so
    		        	    // consumers tell the two forms apart only by the kind of the first
    		        	    // child.
    		        	    root_1 = (GSqlCommonTree)adaptor.BecomeRoot(new InsertStmtTree(INSERTSTMT, K_INTO34, tableID35), root_1);
    		        	    // The sub-select tree takes the first child position, followed by the
    		        	    // optional column list; INSERT t (a, b) SELECT x, y FROM s yields a
    		        	    // node with the select tree and then COLUMNLIST (a, b).
    		        	    adaptor.AddChild(root_1, stream_selectStatement.NextTree());
    		        	    // src/sql/GSql.g:547:30: ( columnList )?
    		        	    if ( stream_columnList.HasNext ) {
    		        	        adaptor.AddChild(root_1, stream_columnList.NextTree());
    		        	    }
    		        	    stream_columnList.Reset();
    		        	    
    		        	    adaptor.AddChild(root_0, root_1);
    		        	    }
    		        	
    		        	}

    		        	retval.Tree = root_0;retval.Tree = root_0;}
    		        }
    		        break;
    		
    		}


    	}

    	// Stop is the last token the rule consumed (LT(-1)); together with Start it fixes the
    	// token range recorded on the tree.
    	retval.Stop = input.LT(-1);

    	if ( (state.backtracking==0) )
    	{	retval.Tree = (GSqlCommonTree)adaptor.RulePostProcessing(root_0);
    		adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);}
        }

        catch (RecognitionException re) 
    	{
    		// ReportError passes the exception to the parser's error reporting, and Recover then
    		// skips tokens until one that may follow in the current context, so parsing can
    		// continue after this statement.
    		ReportError(re);
    		Recover(input,re);
    	// On failure the rule still returns a tree, an error node covering the tokens from the
    	// rule's first token to the last one consumed.
    	retval.Tree = (GSqlCommonTree)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), re);
        }
        return retval;
    }
	#endregion


	#region koncept017_rules.columnList
	// src/sql/GSql.g:554:1: columnList : K_LP OBJECT_REF ( K_COMMA OBJECT_REF )* K_RP -> ^( COLUMNLIST ( OBJECT_REF )+ ) ;
	[GrammarRule("columnList")]
	private GSqlParser.columnList_return columnList() {
		// Reads a parenthesised, comma-separated list of column references and returns a
		// COLUMNLIST tree whose children are those references in source order.
		GSqlParser.columnList_return retval = new GSqlParser.columnList_return(); retval.Start = input.LT(1);
		GSqlCommonTree root_0 = null;

		IToken K_LP39 = null;
		IToken OBJECT_REF40 = null;
		IToken K_COMMA41 = null;
		IToken OBJECT_REF42 = null;
		IToken K_RP43 = null;

		RewriteRuleTokenStream stream_K_LP = new RewriteRuleTokenStream(adaptor,"token K_LP");
		RewriteRuleTokenStream stream_K_RP = new RewriteRuleTokenStream(adaptor,"token K_RP");
		RewriteRuleTokenStream stream_OBJECT_REF = new RewriteRuleTokenStream(adaptor,"token OBJECT_REF");
		RewriteRuleTokenStream stream_K_COMMA = new RewriteRuleTokenStream(adaptor,"token K_COMMA");
		try 
    	{
    	// src/sql/GSql.g:555:2: ( K_LP OBJECT_REF ( K_COMMA OBJECT_REF )* K_RP -> ^( COLUMNLIST ( OBJECT_REF )+ ) )
    	// src/sql/GSql.g:555:4: K_LP OBJECT_REF ( K_COMMA OBJECT_REF )* K_RP
    	{
    		// The list must open with a parenthesis and hold at least one column reference before
    		// the loop, so an empty pair of parentheses fails at the first OBJECT_REF match.
    		K_LP39=(IToken)Match(input,K_LP,Follow._K_LP_in_columnList2506); if (state.failed) return retval; 
    		if ( (state.backtracking==0) ) stream_K_LP.Add(K_LP39);

    		OBJECT_REF40=(IToken)Match(input,OBJECT_REF,Follow._OBJECT_REF_in_columnList2508); if (state.failed) return retval; 
    		if ( (state.backtracking==0) ) stream_OBJECT_REF.Add(OBJECT_REF40);

    		// src/sql/GSql.g:555:20: ( K_COMMA OBJECT_REF )*
    		while (true)
    		{
    			// Each pass starts only when the next token is a comma, so the loop stops at the
    			// closing parenthesis or at any other token; every comma must be followed by
    			// another reference, so (a,) fails at the reference match.
    			int alt28 = 2;
    			int LA28_0 = input.LA(1);
    			
    			if ( (LA28_0 == K_COMMA) )
    			{
    				alt28 = 1;
    			}
    		
    			if (alt28 != 1) break;

    			// src/sql/GSql.g:555:21: K_COMMA OBJECT_REF
    			K_COMMA41=(IToken)Match(input,K_COMMA,Follow._K_COMMA_in_columnList2512); if (state.failed) return retval; 
    			if ( (state.backtracking==0) ) stream_K_COMMA.Add(K_COMMA41);

    			OBJECT_REF42=(IToken)Match(input,OBJECT_REF,Follow._OBJECT_REF_in_columnList2514); if (state.failed) return retval; 
    			if ( (state.backtracking==0) ) stream_OBJECT_REF.Add(OBJECT_REF42);
    		}

    		// A closing parenthesis is required; a list that runs into VALUES or SELECT without
    		// one is a syntax error here.
    		K_RP43=(IToken)Match(input,K_RP,Follow._K_RP_in_columnList2519); if (state.failed) return retval; 
    		if ( (state.backtracking==0) ) stream_K_RP.Add(K_RP43);

    		// AST REWRITE
    		// elements:          OBJECT_REF, OBJECT_REF
    		// token labels:      
    		// rule labels:       retval
    		// token list labels: 
    		// rule list labels:  
    		if ( (state.backtracking==0) ) {
    		retval.Tree = root_0;
    		RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);
    		root_0 = (GSqlCommonTree)adaptor.Nil();
    		// 556:4: -> ^( COLUMNLIST ( OBJECT_REF )+ )
    		{
    		    // src/sql/GSql.g:557:3: ^( COLUMNLIST ( OBJECT_REF )+ )
    		    {
    		    GSqlCommonTree root_1 = (GSqlCommonTree)adaptor.Nil();
    		    // The root is a new ColumnListTree of type COLUMNLIST rather than one of the
    		    // matched tokens; the parentheses and commas are dropped from the tree.
    		    root_1 = (GSqlCommonTree)adaptor.BecomeRoot(new ColumnListTree(COLUMNLIST), root_1);
    		    // Every collected reference becomes a child node in source order; for (a, b, c)
    		    // the result is COLUMNLIST with children a, b and c.
    		    while ( stream_OBJECT_REF.HasNext )
    		    {
    		        adaptor.AddChild(root_1, stream_OBJECT_REF.NextNode());
    		    
    		    }
    		    stream_OBJECT_REF.Reset();
    		    
    		    adaptor.AddChild(root_0, root_1);
    		    }
    		
    		}

    		retval.Tree = root_0;retval.Tree = root_0;}
    	}

    	retval.Stop = input.LT(-1);

    	if ( (state.backtracking==0) )
    	{	retval.Tree = (GSqlCommonTree)adaptor.RulePostProcessing(root_0);
    		adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);}
        }

        catch (RecognitionException re) 
    	{
    		ReportError(re);
    		Recover(input,re);
    	retval.Tree = (GSqlCommonTree)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), re);
        }
        return retval;
    }
	#endregion


	#region koncept017_rules.valueList
	// src/sql/GSql.g:561:1: valueList : K_VALUES K_LP valueItem ( K_COMMA valueItem )* K_RP -> ^( K_VALUES ( valueItem )+ ) ;
	[GrammarRule("valueList")]
	private GSqlParser.valueList_return valueList() {
		// Reads VALUES followed by a parenthesised, comma-separated list of at least one item and
		// returns a tree rooted at the VALUES token with one child per item.
		GSqlParser.valueList_return retval = new GSqlParser.valueList_return(); retval.Start = input.LT(1);
		GSqlCommonTree root_0 = null;

		IToken K_VALUES44 = null;
		IToken K_LP45 = null;
		IToken K_COMMA47 = null;
		IToken K_RP49 = null;
		GSqlParser.valueItem_return valueItem46 = default(GSqlParser.valueItem_return);
		GSqlParser.valueItem_return valueItem48 = default(GSqlParser.valueItem_return);

		RewriteRuleTokenStream stream_K_LP = new RewriteRuleTokenStream(adaptor,"token K_LP");
		RewriteRuleTokenStream stream_K_VALUES = new RewriteRuleTokenStream(adaptor,"token K_VALUES");
		RewriteRuleTokenStream stream_K_RP = new RewriteRuleTokenStream(adaptor,"token K_RP");
		RewriteRuleTokenStream stream_K_COMMA = new RewriteRuleTokenStream(adaptor,"token K_COMMA");
		RewriteRuleSubtreeStream stream_valueItem = new RewriteRuleSubtreeStream(adaptor,"rule valueItem");
		try 
    	{
    	// src/sql/GSql.g:562:2: ( K_VALUES K_LP valueItem ( K_COMMA valueItem )* K_RP -> ^( K_VALUES ( valueItem )+ ) )
    	// src/sql/GSql.g:562:4: K_VALUES K_LP valueItem ( K_COMMA valueItem )* K_RP
    	{
    		// VALUES and the opening parenthesis must both be present, and one valueItem is
    		// required before any comma.
    		K_VALUES44=(IToken)Match(input,K_VALUES,Follow._K_VALUES_in_valueList2544); if (state.failed) return retval; 
    		if ( (state.backtracking==0) ) stream_K_VALUES.Add(K_VALUES44);

    		K_LP45=(IToken)Match(input,K_LP,Follow._K_LP_in_valueList2546); if (state.failed) return retval; 
    		if ( (state.backtracking==0) ) stream_K_LP.Add(K_LP45);

    		PushFollow(Follow._valueItem_in_valueList2548);
    		valueItem46 = valueItem();
    		PopFollow();
    		if (state.failed) return retval;
    		if ( (state.backtracking==0) ) stream_valueItem.Add(valueItem46.Tree);
    		// src/sql/GSql.g:562:28: ( K_COMMA valueItem )*
    		while (true)
    		{
    			// As in columnList, the loop continues only on a comma, and each comma demands
    			// another item, so a trailing comma fails inside valueItem.
    			int alt29 = 2;
    			int LA29_0 = input.LA(1);
    			
    			if ( (LA29_0 == K_COMMA) )
    			{
    				alt29 = 1;
    			}
    		
    			if (alt29 != 1) break;

    			// src/sql/GSql.g:562:29: K_COMMA valueItem
    			K_COMMA47=(IToken)Match(input,K_COMMA,Follow._K_COMMA_in_valueList2552); if (state.failed) return retval; 
    			if ( (state.backtracking==0) ) stream_K_COMMA.Add(K_COMMA47);

    			PushFollow(Follow._valueItem_in_valueList2554);
    			valueItem48 = valueItem();
    			PopFollow();
    			if (state.failed) return retval;
    			if ( (state.backtracking==0) ) stream_valueItem.Add(valueItem48.Tree);
    		}

    		// The closing parenthesis ends the list; the parentheses and commas do not appear in
    		// the tree.
    		K_RP49=(IToken)Match(input,K_RP,Follow._K_RP_in_valueList2558); if (state.failed) return retval; 
    		if ( (state.backtracking==0) ) stream_K_RP.Add(K_RP49);

    		// AST REWRITE
    		// elements:          valueItem, K_VALUES
    		// token labels:      
    		// rule labels:       retval
    		// token list labels: 
    		// rule list labels:  
    		if ( (state.backtracking==0) ) {
    		retval.Tree = root_0;
    		RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);
    		root_0 = (GSqlCommonTree)adaptor.Nil();
    		// 563:4: -> ^( K_VALUES ( valueItem )+ )
    		{
    		    // src/sql/GSql.g:564:3: ^( K_VALUES ( valueItem )+ )
    		    {
    		    GSqlCommonTree root_1 = (GSqlCommonTree)adaptor.Nil();
    		    // Unlike columnList, the root is a ValueListTree built from the VALUES token
    		    // itself; for VALUES (1, NULL, DEFAULT) it gets three children in order: the
    		    // expression tree for 1, a NULL node and a DEFAULT node.
    		    root_1 = (GSqlCommonTree)adaptor.BecomeRoot(new ValueListTree(stream_K_VALUES.NextToken()), root_1);
    		    while ( stream_valueItem.HasNext )
    		    {
    		        adaptor.AddChild(root_1, stream_valueItem.NextTree());
    		    
    		    }
    		    stream_valueItem.Reset();
    		    
    		    adaptor.AddChild(root_0, root_1);
    		    }
    		
    		}

    		retval.Tree = root_0;retval.Tree = root_0;}
    	}

    	retval.Stop = input.LT(-1);

    	if ( (state.backtracking==0) )
    	{	retval.Tree = (GSqlCommonTree)adaptor.RulePostProcessing(root_0);
    		adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);}
        }

        catch (RecognitionException re) 
    	{
    		ReportError(re);
    		Recover(input,re);
    	retval.Tree = (GSqlCommonTree)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), re);
        }
        return retval;
    }
	#endregion


	#region koncept017_rules.valueItem
	// src/sql/GSql.g:567:1: valueItem : ( K_NULL )=> K_NULL -> K_NULL | K_DEFAULT -> K_DEFAULT | expr -> expr ;
	[GrammarRule("valueItem")]
	private GSqlParser.valueItem_return valueItem() {
		// Returns one value of a VALUES list: a bare NULL node, a bare DEFAULT node or the tree of
		// an expression.
		GSqlParser.valueItem_return retval = new GSqlParser.valueItem_return(); retval.Start = input.LT(1);
		GSqlCommonTree root_0 = null;

		IToken K_NULL50 = null;
		IToken K_DEFAULT51 = null;
		GSqlParser.expr_return expr52 = default(GSqlParser.expr_return);

		GSqlCommonTree K_NULL50_tree=null;
		GSqlCommonTree K_DEFAULT51_tree=null;

		try 
    	{
    	// src/sql/GSql.g:568:2: ( K_NULL -> K_NULL | K_DEFAULT -> K_DEFAULT | expr -> expr )
    	int alt30 = 3;
    	// The choice among the three alternatives is made from the first token, with a speculative
    	// check when that token is NULL.
    	int LA30_0 = input.LA(1);
    	
    	if ( (LA30_0 == K_NULL) )
    	{
    		int LA30_1 = input.LA(2);
    		
    		// A NULL token alone does not settle the choice: EvaluatePredicate runs synpred95
    		// speculatively in backtracking mode and restores the input afterwards; on success
    		// NULL is taken as a bare value, otherwise the same NULL is left for expr to parse.
    		if ( (EvaluatePredicate(synpred95_GSql_fragment)) )
    		{
    			alt30 = 1;
    		}
    		else
    		{
    			alt30 = 3;
    		}
    	}
    	else if ( (LA30_0 == K_DEFAULT) )
    	{
    		// DEFAULT needs no predicate because it starts only the second alternative.
    		alt30 = 2;
    	}
    	else if ( (LA30_0 == OBJECT_REF || (LA30_0 >= VARIABLE && LA30_0 <= PARAMETER) || LA30_0 == K_LP || LA30_0 == ID_DOT_ID || (LA30_0 >= K_CHAR && LA30_0 <= NUM_INT) || (LA30_0 >= K_LEFT && LA30_0 <= K_RIGHT) || LA30_0 == STRING_LITERAL || (LA30_0 >= K_PLUS && LA30_0 <= K_MINUS) || (LA30_0 >= K_COUNT && LA30_0 <= K_ROW_NUMBER) || (LA30_0 >= K_EXISTS_OBJECT && LA30_0 <= K_NEW_GUID) || (LA30_0 >= K_LOWER && LA30_0 <= K_FALSE)) )
    	{
    		// The token types listed in the condition above are the ones handed to expr; a token
    		// outside those sets that is neither NULL nor DEFAULT is a syntax error.
    		alt30 = 3;
    	}
    	else 
    	{
    	    if ( state.backtracking > 0 ) {state.failed = true; return retval;}
    	    NoViableAltException nvae_d30s0 =
    	        new NoViableAltException("", 63, 0, input);
    	
    	    throw nvae_d30s0;
    	}
    	switch (alt30) 
    	{
    	    case 1 :
    	        // src/sql/GSql.g:568:4: K_NULL
    	        {
    	        	// Each alternative starts from a nil root; making the matched token or the
    	        	// expr tree its root means RulePostProcessing returns that node directly, with
    	        	// no wrapper.
    	        	root_0 = (GSqlCommonTree)adaptor.Nil();

    	        	K_NULL50=(IToken)Match(input,K_NULL,Follow._K_NULL_in_valueItem2584); if (state.failed) return retval;
    	        	if ( state.backtracking == 0 )
    	        	{K_NULL50_tree = (GSqlCommonTree)adaptor.Create(K_NULL50);
    	        		root_0 = (GSqlCommonTree)adaptor.BecomeRoot(K_NULL50_tree, root_0);
    	        	}

    	        }
    	        break;
    	    case 2 :
    	        // src/sql/GSql.g:569:3: K_DEFAULT
    	        {
    	        	root_0 = (GSqlCommonTree)adaptor.Nil();

    	        	K_DEFAULT51=(IToken)Match(input,K_DEFAULT,Follow._K_DEFAULT_in_valueItem2590); if (state.failed) return retval;
    	        	if ( state.backtracking == 0 )
    	        	{K_DEFAULT51_tree = (GSqlCommonTree)adaptor.Create(K_DEFAULT51);
    	        		root_0 = (GSqlCommonTree)adaptor.BecomeRoot(K_DEFAULT51_tree, root_0);
    	        	}

    	        }
    	        break;
    	    case 3 :
    	        // src/sql/GSql.g:570:3: expr
    	        {
    	        	root_0 = (GSqlCommonTree)adaptor.Nil();

    	        	PushFollow(Follow._expr_in_valueItem2596);
    	        	expr52 = expr();
    	        	PopFollow();
    	        	if (state.failed) return retval;
    	        	// The expression's tree is promoted to root over the empty nil, so the item is
    	        	// exactly the expression tree as expr built it.
    	        	if (state.backtracking == 0) root_0 = (GSqlCommonTree)adaptor.BecomeRoot(expr52.Tree, root_0);

    	        }
    	        break;
    	
    	}
    	retval.Stop = input.LT(-1);

    	if ( (state.backtracking==0) )
    	{	retval.Tree = (GSqlCommonTree)adaptor.RulePostProcessing(root_0);
    		adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);}
        }

        catch (RecognitionException re) 
    	{
    		ReportError(re);
    		Recover(input,re);
    	retval.Tree = (GSqlCommonTree)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), re);
        }
        return retval;
    }
	#endregion


	#region koncept017_rules.deleteStatement
	// src/sql/GSql.g:573:1: deleteStatement : K_DELETE ( K_FROM )? tableID ( K_WHERE searchCondition )? -> ^( K_DELETE tableID ( searchCondition )? ) ;
	[GrammarRule("deleteStatement")]
	private GSqlParser.deleteStatement_return deleteStatement() {
		// Reads DELETE, an optional FROM, a table reference and an optional WHERE condition, and
		// returns a DeleteStmtTree whose only possible child is the condition.
		GSqlParser.deleteStatement_return retval = new GSqlParser.deleteStatement_return(); retval.Start = input.LT(1);
		GSqlCommonTree root_0 = null;

		IToken K_DELETE53 = null;
		// K_FROM54 stays null when FROM is omitted, and, like INTO in insertStatement, it is
		// passed directly to the DeleteStmtTree constructor.
		IToken K_FROM54 = null;
		IToken K_WHERE56 = null;
		GSqlParser.tableID_return tableID55 = default(GSqlParser.tableID_return);
		GSqlParser.searchCondition_return searchCondition57 = default(GSqlParser.searchCondition_return);

		RewriteRuleTokenStream stream_K_WHERE = new RewriteRuleTokenStream(adaptor,"token K_WHERE");
		RewriteRuleTokenStream stream_K_DELETE = new RewriteRuleTokenStream(adaptor,"token K_DELETE");
		RewriteRuleTokenStream stream_K_FROM = new RewriteRuleTokenStream(adaptor,"token K_FROM");
		RewriteRuleSubtreeStream stream_searchCondition = new RewriteRuleSubtreeStream(adaptor,"rule searchCondition");
		RewriteRuleSubtreeStream stream_tableID = new RewriteRuleSubtreeStream(adaptor,"rule tableID");
		try 
    	{
    	// src/sql/GSql.g:574:2: ( K_DELETE ( K_FROM )? tableID ( K_WHERE searchCondition )? -> ^( K_DELETE tableID ( searchCondition )? ) )
    	// src/sql/GSql.g:574:5: K_DELETE ( K_FROM )? tableID ( K_WHERE searchCondition )?
    	{
    		K_DELETE53=(IToken)Match(input,K_DELETE,Follow._K_DELETE_in_deleteStatement2609); if (state.failed) return retval; 
    		if ( (state.backtracking==0) ) stream_K_DELETE.Add(K_DELETE53);

    		// src/sql/GSql.g:575:3: ( K_FROM )?
    		int alt31 = 2;
    		int LA31_0 = input.LA(1);
    		
    		// Only a FROM token takes the optional keyword; any other token goes straight to the
    		// table reference.
    		if ( (LA31_0 == K_FROM) )
    		{
    			alt31 = 1;
    		}
    		switch (alt31) 
    		{
    		    case 1 :
    		        // src/sql/GSql.g:0:0: K_FROM
    		        {
    		        	K_FROM54=(IToken)Match(input,K_FROM,Follow._K_FROM_in_deleteStatement2613); if (state.failed) return retval; 
    		        	if ( (state.backtracking==0) ) stream_K_FROM.Add(K_FROM54);

    		        }
    		        break;
    		
    		}

    		PushFollow(Follow._tableID_in_deleteStatement2618);
    		tableID55 = tableID();
    		PopFollow();
    		if (state.failed) return retval;
    		if ( (state.backtracking==0) ) stream_tableID.Add(tableID55.Tree);
    		// src/sql/GSql.g:576:5: ( K_WHERE searchCondition )?
    		int alt32 = 2;
    		int LA32_0 = input.LA(1);
    		
    		// WHERE is optional, but once it is seen a search condition must follow, or the rule
    		// fails inside searchCondition.
    		if ( (LA32_0 == K_WHERE) )
    		{
    			alt32 = 1;
    		}
    		switch (alt32) 
    		{
    		    case 1 :
    		        // src/sql/GSql.g:576:6: K_WHERE searchCondition
    		        {
    		        	// The WHERE keyword is consumed but not kept in the tree; only the
    		        	// condition subtree is kept.
    		        	K_WHERE56=(IToken)Match(input,K_WHERE,Follow._K_WHERE_in_deleteStatement2621); if (state.failed) return retval; 
    		        	if ( (state.backtracking==0) ) stream_K_WHERE.Add(K_WHERE56);

    		        	PushFollow(Follow._searchCondition_in_deleteStatement2623);
    		        	searchCondition57 = searchCondition();
    		        	PopFollow();
    		        	if (state.failed) return retval;
    		        	if ( (state.backtracking==0) ) stream_searchCondition.Add(searchCondition57.Tree);

    		        }
    		        break;
    		
    		}

    		// AST REWRITE
    		// elements:          searchCondition, tableID, K_DELETE
    		// token labels:      
    		// rule labels:       retval
    		// token list labels: 
    		// rule list labels:  
    		if ( (state.backtracking==0) ) {
    		retval.Tree = root_0;
    		RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);
    		root_0 = (GSqlCommonTree)adaptor.Nil();
    		// 579:3: -> ^( K_DELETE tableID ( searchCondition )? )
    		{
    		    // src/sql/GSql.g:580:3: ^( K_DELETE tableID ( searchCondition )? )
    		    {
    		    GSqlCommonTree root_1 = (GSqlCommonTree)adaptor.Nil();
    		    // The root is built from the FROM token and the tableID result; DELETE FROM t
    		    // WHERE x = 1 gives a node with one condition child, while DELETE t gives a node
    		    // with no children and a null FROM token.
    		    root_1 = (GSqlCommonTree)adaptor.BecomeRoot(new DeleteStmtTree(DELETESTMT, K_FROM54, tableID55), root_1);
    		    // src/sql/GSql.g:580:37: ( searchCondition )?
    		    if ( stream_searchCondition.HasNext ) {
    		        adaptor.AddChild(root_1, stream_searchCondition.NextTree());
    		    }
    		    // Reset rewinds the condition stream after the optional child has been taken.
    		    stream_searchCondition.Reset();
    		    
    		    adaptor.AddChild(root_0, root_1);
    		    }
    		
    		}

    		retval.Tree = root_0;retval.Tree = root_0;}
    	}

    	// Stop and Start bound the token range of the delete node, or of the error node when
    	// parsing fails.
    	retval.Stop = input.LT(-1);

    	if ( (state.backtracking==0) )
    	{	retval.Tree = (GSqlCommonTree)adaptor.RulePostProcessing(root_0);
    		adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);}
        }

        catch (RecognitionException re) 
    	{
    		// A failed DELETE is reported and the input resynchronised as in insertStatement, and
    		// an error node covering the consumed tokens is returned in place of the statement
    		// tree.
    		ReportError(re);
    		Recover(input,re);
    	retval.Tree = (GSqlCommonTree)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), re);
        }
        return retval;
    }
	#endregion

}
}
