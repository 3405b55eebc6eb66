/*
 * Recognises CREATE INDEX, CREATE VIEW and TRUNCATE TABLE statements from the shared token stream
 * and turns each into one syntax tree node. createIndexStatement delegates the table name to
 * tableID and the parenthesised columns to indexColumnList, which calls indexColumnItem once per
 * column. createViewStatement delegates to columnList and selectStatement, and truncateStatement
 * to tableID. Every rule reads the same input, state and adaptor: state.backtracking decides
 * whether trees are built, state.failed signals a speculative mismatch, and the follow stack must
 * stay balanced around each subrule call. Each rule returns an object carrying its first and last
 * token and its finished tree, or an error node.
 */
using System.Collections.Generic;

using VALRELIO.Runtime.GSql.Tree.Element;
using VALRELIO.Runtime.GSql.Tree.Statement;
using VALRELIO.Runtime.GSql.Tree.Helper;

using Antlr.Runtime.Tree;
using Antlr.Runtime;



using Hashtable = System.Collections.Hashtable;


namespace VALRELIO.Runtime.GSql.Tree.Grammar {
using Antlr.Runtime;
using Antlr.Runtime.Tree;
using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;

using IDictionary	= System.Collections.IDictionary;
using Hashtable 	= System.Collections.Hashtable;

public partial class GSqlParser : Parser
{
	
		/// <summary>
		/// Matches CREATE, an optional UNIQUE, an optional CLUSTERED or NONCLUSTERED, then INDEX,
		/// the index name, ON, a table and a column list, and builds one CreateIndexStmtTree. The
		/// modifier order is fixed: in "CREATE CLUSTERED UNIQUE INDEX" the UNIQUE token is met
		/// where INDEX is required, so the match fails there.
		/// </summary>
		[GrammarRule("createIndexStatement")]
    private GSqlParser.createIndexStatement_return createIndexStatement()
    {
        GSqlParser.createIndexStatement_return retval = new GSqlParser.createIndexStatement_return();
        // The first lookahead token is captured before anything is consumed, so the error node and
        // the token boundaries can both start at the beginning of the statement.
        retval.Start = input.LT(1);

        GSqlCommonTree root_0 = null;

        IToken unique = null;
        IToken clazz = null;
        IToken n = null;
        IToken u = null;
        IToken index = null;
        IToken on = null;
        GSqlParser.tableID_return tableID31 = default(GSqlParser.tableID_return);

        GSqlParser.indexColumnList_return indexColumnList32 = default(GSqlParser.indexColumnList_return);


        // Rewrite streams collect the matched tokens and subtrees, but they are only filled when
        // the parser is not speculating.
        RewriteRuleTokenStream stream_K_INDEX = new RewriteRuleTokenStream(adaptor, "token K_INDEX");
        RewriteRuleTokenStream stream_K_CLUSTERED = new RewriteRuleTokenStream(adaptor, "token K_CLUSTERED");
        RewriteRuleTokenStream stream_K_ON = new RewriteRuleTokenStream(adaptor, "token K_ON");
        RewriteRuleTokenStream stream_K_NONCLUSTERED = new RewriteRuleTokenStream(adaptor, "token K_NONCLUSTERED");
        RewriteRuleTokenStream stream_K_UNIQUE = new RewriteRuleTokenStream(adaptor, "token K_UNIQUE");
        RewriteRuleTokenStream stream_OBJECT_REF = new RewriteRuleTokenStream(adaptor, "token OBJECT_REF");
        RewriteRuleTokenStream stream_K_CREATE = new RewriteRuleTokenStream(adaptor, "token K_CREATE");
        RewriteRuleSubtreeStream stream_indexColumnList = new RewriteRuleSubtreeStream(adaptor, "rule indexColumnList");
        RewriteRuleSubtreeStream stream_tableID = new RewriteRuleSubtreeStream(adaptor, "rule tableID");
        try 
    	{
            // Tree\\SQLServer\\Grammar\\GSQLParser.g:182:4: ( K_CREATE ( K_UNIQUE )? ( K_CLUSTERED | K_NONCLUSTERED )? K_INDEX OBJECT_REF K_ON tableID indexColumnList -> ^( CREATEINDEXSTMT ( K_UNIQUE )? ( K_CLUSTERED | K_NONCLUSTERED )? OBJECT_REF tableID indexColumnList ) )
            // Tree\\SQLServer\\Grammar\\GSQLParser.g:182:6: K_CREATE ( K_UNIQUE )? ( K_CLUSTERED | K_NONCLUSTERED )? K_INDEX OBJECT_REF K_ON tableID indexColumnList
            {
            	// clazz receives the CREATE keyword token. While backtracking, a mismatch sets
            	// state.failed instead of throwing, and the early return hands control back to the
            	// speculating caller without building anything.
            	clazz=(IToken)Match(input,K_CREATE,Follow._K_CREATE_in_createIndexStatement2018); if (state.failed) return retval; 
            	// Guarded by the backtracking depth so that speculative passes never allocate or
            	// collect tree material.
            	if ( (state.backtracking==0) ) stream_K_CREATE.Add(clazz);

            	// Tree\\SQLServer\\Grammar\\GSQLParser.g:182:15: ( K_UNIQUE )?
            	int alt25 = 2;
            	// One token of lookahead decides the optional UNIQUE. alt25 starts at 2, and no
            	// case handles 2, so the switch matches nothing when UNIQUE is absent and unique
            	// stays null.
            	int LA25_0 = input.LA(1);

            	if ( (LA25_0 == K_UNIQUE) )
            	{
            	    alt25 = 1;
            	}
            	switch (alt25) 
            	{
            	    case 1 :
            	        // Tree\\SQLServer\\Grammar\\GSQLParser.g:0:0: K_UNIQUE
            	        {
            	        	unique=(IToken)Match(input,K_UNIQUE,Follow._K_UNIQUE_in_createIndexStatement2022); if (state.failed) return retval; 
            	        	if ( (state.backtracking==0) ) stream_K_UNIQUE.Add(unique);


            	        }
            	        break;

            	}

            	// Tree\\SQLServer\\Grammar\\GSQLParser.g:182:25: ( K_CLUSTERED | K_NONCLUSTERED )?
            	int alt26 = 3;
            	// alt26 starts at 3, meaning neither keyword is present; n then stays null and the
            	// node receives no clustering token.
            	int LA26_0 = input.LA(1);

            	if ( (LA26_0 == K_CLUSTERED) )
            	{
            	    alt26 = 1;
            	}
            	else if ( (LA26_0 == K_NONCLUSTERED) )
            	{
            	    alt26 = 2;
            	}
            	switch (alt26) 
            	{
            	    case 1 :
            	        // Tree\\SQLServer\\Grammar\\GSQLParser.g:182:27: K_CLUSTERED
            	        {
            	        	// n is shared by both branches, so the node constructor gets a single
            	        	// token that is CLUSTERED, NONCLUSTERED or null.
            	        	n=(IToken)Match(input,K_CLUSTERED,Follow._K_CLUSTERED_in_createIndexStatement2028); if (state.failed) return retval; 
            	        	if ( (state.backtracking==0) ) stream_K_CLUSTERED.Add(n);


            	        }
            	        break;
            	    case 2 :
            	        // Tree\\SQLServer\\Grammar\\GSQLParser.g:182:41: K_NONCLUSTERED
            	        {
            	        	n=(IToken)Match(input,K_NONCLUSTERED,Follow._K_NONCLUSTERED_in_createIndexStatement2032); if (state.failed) return retval; 
            	        	if ( (state.backtracking==0) ) stream_K_NONCLUSTERED.Add(n);


            	        }
            	        break;

            	}

            	// INDEX is mandatory after the optional modifiers. A plain "CREATE UNIQUE t" stops
            	// here with a recognition error.
            	index=(IToken)Match(input,K_INDEX,Follow._K_INDEX_in_createIndexStatement2039); if (state.failed) return retval; 
            	if ( (state.backtracking==0) ) stream_K_INDEX.Add(index);

            	// The index name must be a single OBJECT_REF token. Unlike the view name in
            	// createViewStatement, ID_DOT_ID is not accepted here.
            	u=(IToken)Match(input,OBJECT_REF,Follow._OBJECT_REF_in_createIndexStatement2043); if (state.failed) return retval; 
            	if ( (state.backtracking==0) ) stream_OBJECT_REF.Add(u);

            	on=(IToken)Match(input,K_ON,Follow._K_ON_in_createIndexStatement2045); if (state.failed) return retval; 
            	if ( (state.backtracking==0) ) stream_K_ON.Add(on);

            	// The follow set is pushed before the subrule so that error recovery inside
            	// tableID knows which tokens may legally come next. PopFollow pops it before
            	// state.failed is checked, so the stack stays balanced even when the subrule
            	// fails.
            	PushFollow(Follow._tableID_in_createIndexStatement2050);
            	tableID31 = tableID();
            	PopFollow();
            	if (state.failed) return retval;
            	if ( (state.backtracking==0) ) stream_tableID.Add(tableID31.Tree);
            	PushFollow(Follow._indexColumnList_in_createIndexStatement2053);
            	// The column list must follow the table directly; indexColumnList requires its
            	// opening parenthesis.
            	indexColumnList32 = indexColumnList();
            	PopFollow();
            	if (state.failed) return retval;
            	if ( (state.backtracking==0) ) stream_indexColumnList.Add(indexColumnList32.Tree);


            	// AST REWRITE
            	// elements:          tableID, indexColumnList, K_UNIQUE, clazz, OBJECT_REF
            	// token labels:      clazz
            	// rule labels:       retval
            	// token list labels: 
            	// rule list labels:  
            	// wildcard labels: 
            	if ( (state.backtracking==0) ) {
            	retval.Tree = root_0;
            	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

            	// A fresh nil root collects the rewritten tree; the attached node is unwrapped
            	// from it during post-processing.
            	root_0 = (GSqlCommonTree)adaptor.Nil();
            	// 183:5: -> ^( CREATEINDEXSTMT ( K_UNIQUE )? ( K_CLUSTERED | K_NONCLUSTERED )? OBJECT_REF tableID indexColumnList )
            	{
            	    // Tree\\SQLServer\\Grammar\\GSQLParser.g:183:9: ^( CREATEINDEXSTMT ( K_UNIQUE )? ( K_CLUSTERED | K_NONCLUSTERED )? OBJECT_REF tableID indexColumnList )
            	    {
            	    GSqlCommonTree root_1 = (GSqlCommonTree)adaptor.Nil();
            	    // The node is constructed from the tokens and from the tableID return object
            	    // itself, not from its subtree. Only the column list becomes a child. For
            	    // "CREATE UNIQUE INDEX ix ON t (a DESC)" the constructor gets unique = UNIQUE,
            	    // n = null, u = ix and tableID's result, and the node has one INDEXCOLUMNLIST
            	    // child.
            	    root_1 = (GSqlCommonTree)adaptor.BecomeRoot(new CreateIndexStmtTree(CREATEINDEXSTMT, unique, n, u, tableID31), root_1);

            	    // The stream holds exactly one column-list subtree, so a single NextTree call
            	    // drains it.
            	    adaptor.AddChild(root_1, stream_indexColumnList.NextTree());

            	    // root_1 is attached under the nil root_0, so the pair forms a nil node with
            	    // one child.
            	    adaptor.AddChild(root_0, root_1);
            	    }

            	}

            	retval.Tree = root_0;retval.Tree = root_0;}
            }

            // LT(-1) is the last token consumed, so Start through Stop spans the whole statement.
            retval.Stop = input.LT(-1);

            if ( (state.backtracking==0) )
            {	retval.Tree = (GSqlCommonTree)adaptor.RulePostProcessing(root_0);
            	// Records the token index range on the node, which lets later code find the exact
            	// source tokens of the statement.
            	adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);}
        }

        catch (RecognitionException e) 
    	{
    		// The error is reported and the input is skipped ahead to a token in the pushed follow
    		// sets. The rule then returns an error node spanning from its start token to the last
    		// consumed token, so callers get a tree rather than an exception.
    		ReportError(e);
    		Recover(input,e);
    	retval.Tree = (GSqlCommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), e);
        }
        finally 
    	{
        }
        return retval;
    }

    // $ANTLR end "createIndexStatement"



	
			[GrammarRule("indexColumnList")]
    private GSqlParser.indexColumnList_return indexColumnList()
    {
        GSqlParser.indexColumnList_return retval = new GSqlParser.indexColumnList_return();
        retval.Start = input.LT(1);

        GSqlCommonTree root_0 = null;

        IToken lp = null;
        IToken c = null;
        IToken rp = null;
        GSqlParser.indexColumnItem_return indexColumnItem33 = default(GSqlParser.indexColumnItem_return);

        GSqlParser.indexColumnItem_return indexColumnItem34 = default(GSqlParser.indexColumnItem_return);


        RewriteRuleTokenStream stream_K_LP = new RewriteRuleTokenStream(adaptor, "token K_LP");
        RewriteRuleTokenStream stream_K_RP = new RewriteRuleTokenStream(adaptor, "token K_RP");
        RewriteRuleTokenStream stream_K_COMMA = new RewriteRuleTokenStream(adaptor, "token K_COMMA");
        RewriteRuleSubtreeStream stream_indexColumnItem = new RewriteRuleSubtreeStream(adaptor, "rule indexColumnItem");
        try 
    	{
            // Tree\\SQLServer\\Grammar\\GSQLParser.g:186:4: ( K_LP indexColumnItem ( K_COMMA indexColumnItem )* rp= K_RP -> ^( INDEXCOLUMNLIST ( indexColumnItem )+ ) )
            // Tree\\SQLServer\\Grammar\\GSQLParser.g:186:6: K_LP indexColumnItem ( K_COMMA indexColumnItem )* rp= K_RP
            {
            	// The list must open with a parenthesis and contain at least one item before any
            	// comma loop runs.
            	lp=(IToken)Match(input,K_LP,Follow._K_LP_in_indexColumnList2078); if (state.failed) return retval; 
            	if ( (state.backtracking==0) ) stream_K_LP.Add(lp);

            	PushFollow(Follow._indexColumnItem_in_indexColumnList2080);
            	indexColumnItem33 = indexColumnItem();
            	PopFollow();
            	if (state.failed) return retval;
            	if ( (state.backtracking==0) ) stream_indexColumnItem.Add(indexColumnItem33.Tree);
            	// Tree\\SQLServer\\Grammar\\GSQLParser.g:186:27: ( K_COMMA indexColumnItem )*
            	do 
            	{
            	    int alt27 = 2;
            	    // The loop continues only while the next token is a comma; any other token
            	    // ends it, and a closing parenthesis must come next. For "(a, b DESC)" the
            	    // first item is matched before the loop, the loop runs once for ", b DESC",
            	    // then sees K_RP and exits.
            	    int LA27_0 = input.LA(1);

            	    if ( (LA27_0 == K_COMMA) )
            	    {
            	        alt27 = 1;
            	    }


            	    if (alt27 != 1)
            	    {
            	        break;
            	    }

            	    // Tree\\SQLServer\\Grammar\\GSQLParser.g:186:28: K_COMMA indexColumnItem
            	    c=(IToken)Match(input,K_COMMA,Follow._K_COMMA_in_indexColumnList2083); if (state.failed) return retval; 
            	    if ( (state.backtracking==0) ) stream_K_COMMA.Add(c);

            	    PushFollow(Follow._indexColumnItem_in_indexColumnList2085);
            	    // After a trailing comma, as in "(a, )", this call meets the closing
            	    // parenthesis where a column name is required and fails.
            	    indexColumnItem34 = indexColumnItem();
            	    PopFollow();
            	    if (state.failed) return retval;
            	    if ( (state.backtracking==0) ) stream_indexColumnItem.Add(indexColumnItem34.Tree);

            	} while (true);

            	// A missing closing parenthesis is reported here even when every item parsed
            	// correctly.
            	rp=(IToken)Match(input,K_RP,Follow._K_RP_in_indexColumnList2089); if (state.failed) return retval; 
            	if ( (state.backtracking==0) ) stream_K_RP.Add(rp);


            	// AST REWRITE
            	// elements:          indexColumnItem
            	// token labels:      
            	// rule labels:       retval
            	// token list labels: 
            	// rule list labels:  
            	// wildcard labels: 
            	if ( (state.backtracking==0) ) {
            	retval.Tree = root_0;
            	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

            	root_0 = (GSqlCommonTree)adaptor.Nil();
            	// 187:5: -> ^( INDEXCOLUMNLIST ( indexColumnItem )+ )
            	{
            	    // Tree\\SQLServer\\Grammar\\GSQLParser.g:187:9: ^( INDEXCOLUMNLIST ( indexColumnItem )+ )
            	    {
            	    GSqlCommonTree root_1 = (GSqlCommonTree)adaptor.Nil();
            	    // INDEXCOLUMNLIST becomes the root, and every collected item becomes a child
            	    // in source order.
            	    root_1 = (GSqlCommonTree)adaptor.BecomeRoot(new IndexColumnListTree(INDEXCOLUMNLIST), root_1);

            	    // All items are drained because the rewrite requires one or more. The Reset
            	    // afterwards rewinds the stream's cursor.
            	    while ( stream_indexColumnItem.HasNext )
            	    {
            	        adaptor.AddChild(root_1, stream_indexColumnItem.NextTree());

            	    }
            	    stream_indexColumnItem.Reset();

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

        catch (RecognitionException e) 
    	{
    		ReportError(e);
    		Recover(input,e);
    	// On error the list is replaced by a single error node covering the tokens consumed so
    	// far.
    	retval.Tree = (GSqlCommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), e);
        }
        finally 
    	{
        }
        return retval;
    }

    // $ANTLR end "indexColumnList"



	
			[GrammarRule("indexColumnItem")]
    private GSqlParser.indexColumnItem_return indexColumnItem()
    {
        GSqlParser.indexColumnItem_return retval = new GSqlParser.indexColumnItem_return();
        retval.Start = input.LT(1);

        GSqlCommonTree root_0 = null;

        IToken n = null;
        IToken ord = null;

        RewriteRuleTokenStream stream_K_DESC = new RewriteRuleTokenStream(adaptor, "token K_DESC");
        RewriteRuleTokenStream stream_K_ASC = new RewriteRuleTokenStream(adaptor, "token K_ASC");
        RewriteRuleTokenStream stream_OBJECT_REF = new RewriteRuleTokenStream(adaptor, "token OBJECT_REF");

        try 
    	{
            // Tree\\SQLServer\\Grammar\\GSQLParser.g:190:4: (n= OBJECT_REF (ord= K_ASC | ord= K_DESC )? -> ^( INDEXCOLUMNITEM $n ( $ord)? ) )
            // Tree\\SQLServer\\Grammar\\GSQLParser.g:190:6: n= OBJECT_REF (ord= K_ASC | ord= K_DESC )?
            {
            	// A column is a single OBJECT_REF token; dotted names are not accepted here.
            	n=(IToken)Match(input,OBJECT_REF,Follow._OBJECT_REF_in_indexColumnItem2116); if (state.failed) return retval; 
            	if ( (state.backtracking==0) ) stream_OBJECT_REF.Add(n);

            	// Tree\\SQLServer\\Grammar\\GSQLParser.g:190:20: (ord= K_ASC | ord= K_DESC )?
            	int alt28 = 3;
            	// alt28 starts at 3, meaning no direction keyword follows; ord then stays null.
            	int LA28_0 = input.LA(1);

            	if ( (LA28_0 == K_ASC) )
            	{
            	    alt28 = 1;
            	}
            	else if ( (LA28_0 == K_DESC) )
            	{
            	    alt28 = 2;
            	}
            	switch (alt28) 
            	{
            	    case 1 :
            	        // Tree\\SQLServer\\Grammar\\GSQLParser.g:190:21: ord= K_ASC
            	        {
            	        	// ord is shared by the ASC and DESC branches, so only one direction
            	        	// token can ever be recorded.
            	        	ord=(IToken)Match(input,K_ASC,Follow._K_ASC_in_indexColumnItem2121); if (state.failed) return retval; 
            	        	if ( (state.backtracking==0) ) stream_K_ASC.Add(ord);


            	        }
            	        break;
            	    case 2 :
            	        // Tree\\SQLServer\\Grammar\\GSQLParser.g:190:33: ord= K_DESC
            	        {
            	        	ord=(IToken)Match(input,K_DESC,Follow._K_DESC_in_indexColumnItem2125); if (state.failed) return retval; 
            	        	if ( (state.backtracking==0) ) stream_K_DESC.Add(ord);


            	        }
            	        break;

            	}



            	// AST REWRITE
            	// elements:          ord, n
            	// token labels:      ord, n
            	// rule labels:       retval
            	// token list labels: 
            	// rule list labels:  
            	// wildcard labels: 
            	if ( (state.backtracking==0) ) {
            	retval.Tree = root_0;
            	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

            	root_0 = (GSqlCommonTree)adaptor.Nil();
            	// 191:5: -> ^( INDEXCOLUMNITEM $n ( $ord)? )
            	{
            	    // Tree\\SQLServer\\Grammar\\GSQLParser.g:191:9: ^( INDEXCOLUMNITEM $n ( $ord)? )
            	    {
            	    GSqlCommonTree root_1 = (GSqlCommonTree)adaptor.Nil();
            	    // The item node is built from the name and direction tokens and gets no
            	    // children. "b DESC" gives n = b and ord = DESC, while "a" gives ord = null,
            	    // so the node itself has to cope with a missing direction.
            	    root_1 = (GSqlCommonTree)adaptor.BecomeRoot(new IndexColumnItemTree(INDEXCOLUMNITEM, n, ord), root_1);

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

        catch (RecognitionException e) 
    	{
    		// Error handling matches the other rules: report, resynchronise, and return an error
    		// node instead of throwing.
    		ReportError(e);
    		Recover(input,e);
    	retval.Tree = (GSqlCommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), e);
        }
        finally 
    	{
        }
        return retval;
    }

    // $ANTLR end "indexColumnItem"



	
			[GrammarRule("createViewStatement")]
    private GSqlParser.createViewStatement_return createViewStatement()
    {
        GSqlParser.createViewStatement_return retval = new GSqlParser.createViewStatement_return();
        retval.Start = input.LT(1);

        GSqlCommonTree root_0 = null;

        IToken n = null;
        IToken K_CREATE37 = null;
        IToken view = null;
        IToken a = null;
        GSqlParser.columnList_return columnList35 = default(GSqlParser.columnList_return);

        GSqlParser.selectStatement_return selectStatement36 = default(GSqlParser.selectStatement_return);


        RewriteRuleTokenStream stream_K_AS = new RewriteRuleTokenStream(adaptor, "token K_AS");
        RewriteRuleTokenStream stream_ID_DOT_ID = new RewriteRuleTokenStream(adaptor, "token ID_DOT_ID");
        RewriteRuleTokenStream stream_OBJECT_REF = new RewriteRuleTokenStream(adaptor, "token OBJECT_REF");
        RewriteRuleTokenStream stream_K_CREATE = new RewriteRuleTokenStream(adaptor, "token K_CREATE");
        RewriteRuleTokenStream stream_K_VIEW = new RewriteRuleTokenStream(adaptor, "token K_VIEW");
        RewriteRuleSubtreeStream stream_selectStatement = new RewriteRuleSubtreeStream(adaptor, "rule selectStatement");
        RewriteRuleSubtreeStream stream_columnList = new RewriteRuleSubtreeStream(adaptor, "rule columnList");
        try 
    	{
            // Tree\\SQLServer\\Grammar\\GSQLParser.g:204:4: ( K_CREATE view= K_VIEW (n= OBJECT_REF |n= ID_DOT_ID ) ( columnList )? a= K_AS selectStatement -> ^( CREATEVIEWSTMT $n ( selectStatement )? ( columnList )? ) )
            // Tree\\SQLServer\\Grammar\\GSQLParser.g:204:6: K_CREATE view= K_VIEW (n= OBJECT_REF |n= ID_DOT_ID ) ( columnList )? a= K_AS selectStatement
            {
            	// CREATE and VIEW must be adjacent; any modifier between them fails at the VIEW
            	// match.
            	K_CREATE37=(IToken)Match(input,K_CREATE,Follow._K_CREATE_in_createViewStatement2150); if (state.failed) return retval; 
            	if ( (state.backtracking==0) ) stream_K_CREATE.Add(K_CREATE37);

            	view=(IToken)Match(input,K_VIEW,Follow._K_VIEW_in_createViewStatement2152); if (state.failed) return retval; 
            	if ( (state.backtracking==0) ) stream_K_VIEW.Add(view);

            	// Tree\\SQLServer\\Grammar\\GSQLParser.g:204:27: (n= OBJECT_REF |n= ID_DOT_ID )
            	int alt29 = 2;
            	// The view name may be either a plain OBJECT_REF or a dotted ID_DOT_ID, decided by
            	// one token of lookahead.
            	int LA29_0 = input.LA(1);

            	if ( (LA29_0 == OBJECT_REF) )
            	{
            	    alt29 = 1;
            	}
            	else if ( (LA29_0 == ID_DOT_ID) )
            	{
            	    alt29 = 2;
            	}
            	else 
            	{
            	    // During speculation, a name that is neither token type only marks the attempt
            	    // as failed. Otherwise a NoViableAltException is thrown and handled by this
            	    // rule's own catch block.
            	    if ( state.backtracking > 0 ) {state.failed = true; return retval;}
            	    NoViableAltException nvae_d29s0 =
            	        new NoViableAltException("", 52, 0, input);

            	    throw nvae_d29s0;
            	}
            	switch (alt29) 
            	{
            	    case 1 :
            	        // Tree\\SQLServer\\Grammar\\GSQLParser.g:204:29: n= OBJECT_REF
            	        {
            	        	// n holds whichever name token was matched; both kinds reach the node
            	        	// constructor the same way.
            	        	n=(IToken)Match(input,OBJECT_REF,Follow._OBJECT_REF_in_createViewStatement2157); if (state.failed) return retval; 
            	        	if ( (state.backtracking==0) ) stream_OBJECT_REF.Add(n);


            	        }
            	        break;
            	    case 2 :
            	        // Tree\\SQLServer\\Grammar\\GSQLParser.g:204:44: n= ID_DOT_ID
            	        {
            	        	n=(IToken)Match(input,ID_DOT_ID,Follow._ID_DOT_ID_in_createViewStatement2163); if (state.failed) return retval; 
            	        	if ( (state.backtracking==0) ) stream_ID_DOT_ID.Add(n);


            	        }
            	        break;

            	}

            	// Tree\\SQLServer\\Grammar\\GSQLParser.g:204:57: ( columnList )?
            	int alt30 = 2;
            	int LA30_0 = input.LA(1);

            	// The column list is attempted only when the next token is an opening parenthesis,
            	// so "CREATE VIEW v AS SELECT ..." skips straight to AS.
            	if ( (LA30_0 == K_LP) )
            	{
            	    alt30 = 1;
            	}
            	switch (alt30) 
            	{
            	    case 1 :
            	        // Tree\\SQLServer\\Grammar\\GSQLParser.g:0:0: columnList
            	        {
            	        	PushFollow(Follow._columnList_in_createViewStatement2166);
            	        	columnList35 = columnList();
            	        	PopFollow();
            	        	if (state.failed) return retval;
            	        	if ( (state.backtracking==0) ) stream_columnList.Add(columnList35.Tree);

            	        }
            	        break;

            	}

            	// AS is mandatory between the name or column list and the query.
            	a=(IToken)Match(input,K_AS,Follow._K_AS_in_createViewStatement2169); if (state.failed) return retval; 
            	if ( (state.backtracking==0) ) stream_K_AS.Add(a);

            	PushFollow(Follow._selectStatement_in_createViewStatement2171);
            	// The query body comes from selectStatement, and its full subtree is nested under
            	// the view node.
            	selectStatement36 = selectStatement();
            	PopFollow();
            	if (state.failed) return retval;
            	if ( (state.backtracking==0) ) stream_selectStatement.Add(selectStatement36.Tree);


            	// AST REWRITE
            	// elements:          columnList, n, selectStatement
            	// token labels:      n
            	// rule labels:       retval
            	// token list labels: 
            	// rule list labels:  
            	// wildcard labels: 
            	if ( (state.backtracking==0) ) {
            	retval.Tree = root_0;
            	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

            	root_0 = (GSqlCommonTree)adaptor.Nil();
            	// 206:5: -> ^( CREATEVIEWSTMT $n ( selectStatement )? ( columnList )? )
            	{
            	    // Tree\\SQLServer\\Grammar\\GSQLParser.g:206:9: ^( CREATEVIEWSTMT $n ( selectStatement )? ( columnList )? )
            	    {
            	    GSqlCommonTree root_1 = (GSqlCommonTree)adaptor.Nil();
            	    // The node is built from the name token alone. Children are added as the query
            	    // first, then the column list, which is the reverse of their order in the
            	    // source. For "CREATE VIEW v (a, b) AS SELECT ..." the children are [select,
            	    // columnList].
            	    root_1 = (GSqlCommonTree)adaptor.BecomeRoot(new CreateViewStmtTree(CREATEVIEWSTMT, n), root_1);

            	    // Exactly one select subtree was collected, so one NextTree call takes it.
            	    adaptor.AddChild(root_1, stream_selectStatement.NextTree());
            	    // Tree\\SQLServer\\Grammar\\GSQLParser.g:206:30: ( columnList )?
            	    if ( stream_columnList.HasNext )
            	    {
            	        adaptor.AddChild(root_1, stream_columnList.NextTree());

            	    }
            	    // Rewinds the column-list stream's cursor after its optional use.
            	    stream_columnList.Reset();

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

        catch (RecognitionException e) 
    	{
    		// This catch also receives the NoViableAltException raised for an invalid view name,
    		// so that failure ends as an error node too.
    		ReportError(e);
    		Recover(input,e);
    	retval.Tree = (GSqlCommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), e);
        }
        finally 
    	{
        }
        return retval;
    }

    // $ANTLR end "createViewStatement"



	
			[GrammarRule("truncateStatement")]
    private GSqlParser.truncateStatement_return truncateStatement()
    {
        GSqlParser.truncateStatement_return retval = new GSqlParser.truncateStatement_return();
        retval.Start = input.LT(1);

        GSqlCommonTree root_0 = null;

        IToken truncate = null;
        IToken table = null;
        GSqlParser.tableID_return tableID38 = default(GSqlParser.tableID_return);


        RewriteRuleTokenStream stream_K_TABLE = new RewriteRuleTokenStream(adaptor, "token K_TABLE");
        RewriteRuleTokenStream stream_K_TRUNCATE = new RewriteRuleTokenStream(adaptor, "token K_TRUNCATE");
        RewriteRuleSubtreeStream stream_tableID = new RewriteRuleSubtreeStream(adaptor, "rule tableID");
        try 
    	{
            // Tree\\SQLServer\\Grammar\\GSQLParser.g:208:5: ( K_TRUNCATE table= K_TABLE tableID -> ^( TRUNCATESTMT tableID ) )
            // Tree\\SQLServer\\Grammar\\GSQLParser.g:208:7: K_TRUNCATE table= K_TABLE tableID
            {
            	// TRUNCATE and TABLE are both required, so "TRUNCATE t" fails at the TABLE match.
            	truncate=(IToken)Match(input,K_TRUNCATE,Follow._K_TRUNCATE_in_truncateStatement2200); if (state.failed) return retval; 
            	if ( (state.backtracking==0) ) stream_K_TRUNCATE.Add(truncate);

            	table=(IToken)Match(input,K_TABLE,Follow._K_TABLE_in_truncateStatement2202); if (state.failed) return retval; 
            	if ( (state.backtracking==0) ) stream_K_TABLE.Add(table);

            	// The table name is delegated to tableID under the same follow-stack discipline as
            	// the other subrule calls.
            	PushFollow(Follow._tableID_in_truncateStatement2207);
            	tableID38 = tableID();
            	PopFollow();
            	if (state.failed) return retval;
            	if ( (state.backtracking==0) ) stream_tableID.Add(tableID38.Tree);


            	// AST REWRITE
            	// elements:          tableID
            	// token labels:      
            	// rule labels:       retval
            	// token list labels: 
            	// rule list labels:  
            	// wildcard labels: 
            	if ( (state.backtracking==0) ) {
            	retval.Tree = root_0;
            	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

            	root_0 = (GSqlCommonTree)adaptor.Nil();
            	// 209:5: -> ^( TRUNCATESTMT tableID )
            	{
            	    // Tree\\SQLServer\\Grammar\\GSQLParser.g:209:8: ^( TRUNCATESTMT tableID )
            	    {
            	    GSqlCommonTree root_1 = (GSqlCommonTree)adaptor.Nil();
            	    // The node is constructed from the tableID return object, and nothing is added
            	    // as a child, so the table reaches the node only through the constructor
            	    // argument.
            	    root_1 = (GSqlCommonTree)adaptor.BecomeRoot(new TruncateStmtTree(TRUNCATESTMT, tableID38), root_1);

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

        catch (RecognitionException e) 
    	{
    		// On error the statement becomes an error node from its first token to the last
    		// consumed token, and parsing continues after recovery.
    		ReportError(e);
    		Recover(input,e);
    	retval.Tree = (GSqlCommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), e);
        }
        finally 
    	{
        }
        return retval;
    }

    // $ANTLR end "truncateStatement"

}
}
