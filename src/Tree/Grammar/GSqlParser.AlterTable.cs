//------------------------------------------------------------------
// 将ANTLR Tree Grammar (存储于GSql.g中)中的文法动作部分注释，
// 再执行ANTLR.exe即可生成只带节点构造功能的Parser
//------------------------------------------------------------------
using Antlr.Runtime;
using Hashtable = System.Collections.Hashtable;
using Antlr.Runtime.Tree;
using VALRELIO.Runtime.GSql.Tree.Element;
using StringBuilder = System.Text.StringBuilder;

namespace VALRELIO.Runtime.GSql.Tree.Grammar  {
using System.Diagnostics;      using VALRELIO.Runtime.GSql.Tree.Element;            using IToken = Antlr.Runtime.IToken;

public partial class GSqlParser : Parser {

    // $ANTLR start "alterTableStatement"
    // GSql.g:332:1: alterTableStatement : K_ALTER K_TABLE tableID ( alterPart | addPart | dropPart ) -> ^( ALTERTABLESTMT[$tableID] ( alterPart )? ( addPart )? ( dropPart )? ) ;
    [GrammarRule("alterTableStatement")]
    private GSqlParser.alterTableStatement_return alterTableStatement()
    {
        // Parses ALTER TABLE name followed by one alter, add or drop part and builds one
        // ALTERTABLESTMT node; the table is passed to the node's constructor, and the part is its
        // only child.
        GSqlParser.alterTableStatement_return retval = new GSqlParser.alterTableStatement_return();
        retval.Start = input.LT(1);

        GSqlCommonTree root_0 = null;

        IToken K_ALTER225 = null;
        IToken K_TABLE226 = null;
        GSqlParser.tableID_return tableID227 = default(GSqlParser.tableID_return);

        GSqlParser.alterPart_return alterPart228 = default(GSqlParser.alterPart_return);

        GSqlParser.addPart_return addPart229 = default(GSqlParser.addPart_return);

        GSqlParser.dropPart_return dropPart230 = default(GSqlParser.dropPart_return);


        RewriteRuleTokenStream stream_K_ALTER = new RewriteRuleTokenStream(adaptor,"token K_ALTER");
        RewriteRuleTokenStream stream_K_TABLE = new RewriteRuleTokenStream(adaptor,"token K_TABLE");
        RewriteRuleSubtreeStream stream_tableID = new RewriteRuleSubtreeStream(adaptor,"rule tableID");
        RewriteRuleSubtreeStream stream_alterPart = new RewriteRuleSubtreeStream(adaptor,"rule alterPart");
        RewriteRuleSubtreeStream stream_addPart = new RewriteRuleSubtreeStream(adaptor,"rule addPart");
        RewriteRuleSubtreeStream stream_dropPart = new RewriteRuleSubtreeStream(adaptor,"rule dropPart");
        try 
    	{
            // GSql.g:333:5: ( K_ALTER K_TABLE tableID ( alterPart | addPart | dropPart ) -> ^( ALTERTABLESTMT[$tableID] ( alterPart )? ( addPart )? ( dropPart )? ) )
            // GSql.g:334:5: K_ALTER K_TABLE tableID ( alterPart | addPart | dropPart )
            {
            	K_ALTER225=(IToken)Match(input,K_ALTER,Follow._K_ALTER_in_alterTableStatement914); if (state.failed) return retval; 
            	if ( (state.backtracking==0) ) stream_K_ALTER.Add(K_ALTER225);

            	K_TABLE226=(IToken)Match(input,K_TABLE,Follow._K_TABLE_in_alterTableStatement916); if (state.failed) return retval; 
            	if ( (state.backtracking==0) ) stream_K_TABLE.Add(K_TABLE226);

            	PushFollow(Follow._tableID_in_alterTableStatement921);
            	tableID227 = tableID();
            	PopFollow();
            	if (state.failed) return retval;
            	if ( (state.backtracking==0) ) stream_tableID.Add(tableID227.Tree);
            	// GSql.g:335:5: ( alterPart | addPart | dropPart )
            	int alt44 = 3;
            	switch ( input.LA(1) ) 
            	{
            	case K_ALTER:
            		{
            	    alt44 = 1;
            	    }
            	    break;
            	case K_ADD:
            		{
            	    alt44 = 2;
            	    }
            	    break;
            	case K_DROP:
            		{
            	    alt44 = 3;
            	    }
            	    break;
            		default:
            		    if ( state.backtracking > 0 ) {state.failed = true; return retval;}
            		    NoViableAltException nvae_d44s0 =
            		        new NoViableAltException("", 44, 0, input);

            		    throw nvae_d44s0;
            	}

            	switch (alt44) 
            	{
            	    case 1 :
            	        // GSql.g:335:7: alterPart
            	        {
            	        	PushFollow(Follow._alterPart_in_alterTableStatement926);
            	        	alterPart228 = alterPart();
            	        	PopFollow();
            	        	if (state.failed) return retval;
            	        	if ( (state.backtracking==0) ) stream_alterPart.Add(alterPart228.Tree);

            	        }
            	        break;
            	    case 2 :
            	        // GSql.g:336:7: addPart
            	        {
            	        	PushFollow(Follow._addPart_in_alterTableStatement930);
            	        	addPart229 = addPart();
            	        	PopFollow();
            	        	if (state.failed) return retval;
            	        	if ( (state.backtracking==0) ) stream_addPart.Add(addPart229.Tree);

            	        }
            	        break;
            	    case 3 :
            	        // GSql.g:337:7: dropPart
            	        {
            	        	PushFollow(Follow._dropPart_in_alterTableStatement934);
            	        	dropPart230 = dropPart();
            	        	PopFollow();
            	        	if (state.failed) return retval;
            	        	if ( (state.backtracking==0) ) stream_dropPart.Add(dropPart230.Tree);

            	        }
            	        break;

            	}



            	// AST REWRITE
            	// elements:          alterPart, addPart, dropPart
            	// token labels:      
            	// rule labels:       retval
            	// token list labels: 
            	// rule list labels:  
            	// wildcard labels: 
            	if ( (state.backtracking==0) ) {
            	retval.Tree = root_0;
            	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

            	root_0 = (GSqlCommonTree)adaptor.Nil();
            	// 338:5: -> ^( ALTERTABLESTMT[$tableID] ( alterPart )? ( addPart )? ( dropPart )? )
            	{
            	    // GSql.g:339:9: ^( ALTERTABLESTMT[$tableID] ( alterPart )? ( addPart )? ( dropPart )? )
            	    {
            	    GSqlCommonTree root_1 = (GSqlCommonTree)adaptor.Nil();
            	    root_1 = (GSqlCommonTree)adaptor.BecomeRoot(new VALRELIO.Runtime.GSql.Tree.Statement.AlterTableStmtTree(ALTERTABLESTMT, tableID227), root_1);

            	    // GSql.g:339:36: ( alterPart )?
            	    if ( stream_alterPart.HasNext )
            	    {
            	        adaptor.AddChild(root_1, stream_alterPart.NextTree());

            	    }
            	    stream_alterPart.Reset();
            	    // GSql.g:339:49: ( addPart )?
            	    if ( stream_addPart.HasNext )
            	    {
            	        adaptor.AddChild(root_1, stream_addPart.NextTree());

            	    }
            	    stream_addPart.Reset();
            	    // GSql.g:339:60: ( dropPart )?
            	    if ( stream_dropPart.HasNext )
            	    {
            	        adaptor.AddChild(root_1, stream_dropPart.NextTree());

            	    }
            	    stream_dropPart.Reset();

            	    adaptor.AddChild(root_0, root_1);
            	    }

            	}

            	retval.Tree = root_0;}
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
    // $ANTLR end "alterTableStatement"

 // $ANTLR start "alterPart"
    // GSql.g:340:1: alterPart : ( K_ALTER K_COLUMN OBJECT_REF dataType ( ( K_NOT )? K_NULL )? -> ^( ALTERCOLUMNPART OBJECT_REF ( K_NOT )? ( K_NULL )? dataType ) );
    [GrammarRule("alterPart")]
    private GSqlParser.alterPart_return alterPart()
    {
        // Parses ALTER COLUMN name dataType with an optional [NOT] NULL suffix and builds one
        // ALTERCOLUMNPART node whose only child is the data type subtree; the column name and
        // nullability are passed to the node's constructor as raw tokens rather than added as
        // children.
        GSqlParser.alterPart_return retval = new GSqlParser.alterPart_return();
        // Start is the first lookahead token, read before anything is consumed; together with Stop
        // it gives the token span stored on the finished tree.
        retval.Start = input.LT(1);

        // root_0 stays null until the rewrite runs, and the rewrite runs only when backtracking is
        // zero, so a speculative parse returns a scope with no tree.
        GSqlCommonTree root_0 = null;

        IToken K_ALTER231 = null;
        IToken K_COLUMN232 = null;
        IToken OBJECT_REF233 = null;
        // K_NOT235 and K_NULL236 stay null when the optional clause is absent, and those nulls
        // reach the AlterColumnPartTree constructor unchanged.
        IToken K_NOT235 = null;
        IToken K_NULL236 = null;
        GSqlParser.dataType_return dataType234 = default(GSqlParser.dataType_return);


        // These streams collect matched tokens and subtrees for the rewrite; items are queued only
        // when backtracking is zero, so speculative parses leave them empty.
        RewriteRuleTokenStream stream_K_COLUMN = new RewriteRuleTokenStream(adaptor,"token K_COLUMN");
        RewriteRuleTokenStream stream_K_NULL = new RewriteRuleTokenStream(adaptor,"token K_NULL");
        RewriteRuleTokenStream stream_K_NOT = new RewriteRuleTokenStream(adaptor,"token K_NOT");
        RewriteRuleTokenStream stream_K_ALTER = new RewriteRuleTokenStream(adaptor,"token K_ALTER");
        RewriteRuleTokenStream stream_OBJECT_REF = new RewriteRuleTokenStream(adaptor,"token OBJECT_REF");
        RewriteRuleSubtreeStream stream_dataType = new RewriteRuleSubtreeStream(adaptor,"rule dataType");
        try 
    	{
            // GSql.g:341:5: ( K_ALTER K_COLUMN OBJECT_REF dataType ( ( K_NOT )? K_NULL )? -> ^( ALTERCOLUMNPART OBJECT_REF ( K_NOT )? ( K_NULL )? dataType ) )
            // GSql.g:342:5: K_ALTER K_COLUMN OBJECT_REF dataType ( ( K_NOT )? K_NULL )?
            {
            	// Match consumes the expected token or, while backtracking, sets state.failed; the
            	// check right after each step returns early so a failed speculative parse stops at
            	// once without building anything.
            	K_ALTER231=(IToken)Match(input,K_ALTER,Follow._K_ALTER_in_alterPart968); if (state.failed) return retval; 
            	if ( (state.backtracking==0) ) stream_K_ALTER.Add(K_ALTER231);

            	K_COLUMN232=(IToken)Match(input,K_COLUMN,Follow._K_COLUMN_in_alterPart970); if (state.failed) return retval; 
            	if ( (state.backtracking==0) ) stream_K_COLUMN.Add(K_COLUMN232);

            	OBJECT_REF233=(IToken)Match(input,OBJECT_REF,Follow._OBJECT_REF_in_alterPart974); if (state.failed) return retval; 
            	if ( (state.backtracking==0) ) stream_OBJECT_REF.Add(OBJECT_REF233);

            	// The follow set is pushed around the nested rule call so error recovery inside
            	// dataType knows which tokens may legally come next in this rule.
            	PushFollow(Follow._dataType_in_alterPart976);
            	dataType234 = dataType();
            	PopFollow();
            	if (state.failed) return retval;
            	// The subtree is queued, not the return scope, so the rewrite can later attach it
            	// directly under the new node.
            	if ( (state.backtracking==0) ) stream_dataType.Add(dataType234.Tree);
            	// GSql.g:343:9: ( ( K_NOT )? K_NULL )?
            	int alt46 = 2;
            	int LA46_0 = input.LA(1);

            	// The range test treats any token type from K_NOT up to K_NULL inclusive as the
            	// start of the nullability clause, so it relies on those two types bounding only
            	// NOT and NULL; any other lookahead skips the clause and leaves both tokens null.
            	if ( ((LA46_0>=K_NOT && LA46_0<=K_NULL)) )
            	{
            	    alt46 = 1;
            	}
            	switch (alt46) 
            	{
            	    case 1 :
            	        // GSql.g:344:13: ( K_NOT )? K_NULL
            	        {
            	        	// GSql.g:344:13: ( K_NOT )?
            	        	int alt45 = 2;
            	        	int LA45_0 = input.LA(1);

            	        	// NOT is taken only when it is the very next token; NULL must then
            	        	// follow, so NOT without NULL is a syntax error reported through Match
            	        	// and the handler below.
            	        	if ( (LA45_0 == K_NOT) )
            	        	{
            	        	    alt45 = 1;
            	        	}
            	        	switch (alt45) 
            	        	{
            	        	    case 1 :
            	        	        // GSql.g:344:13: K_NOT
            	        	        {
            	        	        	K_NOT235=(IToken)Match(input,K_NOT,Follow._K_NOT_in_alterPart981); if (state.failed) return retval; 
            	        	        	if ( (state.backtracking==0) ) stream_K_NOT.Add(K_NOT235);


            	        	        }
            	        	        break;

            	        	}

            	        	// Reached both after NOT and directly, so the constructor receives
            	        	// either both tokens, only K_NULL236, or, when the clause was skipped,
            	        	// neither.
            	        	K_NULL236=(IToken)Match(input,K_NULL,Follow._K_NULL_in_alterPart986); if (state.failed) return retval; 
            	        	if ( (state.backtracking==0) ) stream_K_NULL.Add(K_NULL236);


            	        }
            	        break;

            	}





            	// AST REWRITE
            	// elements:          K_NULL, OBJECT_REF, dataType, K_NOT
            	// token labels:      
            	// rule labels:       retval
            	// token list labels: 
            	// rule list labels:  
            	// wildcard labels: 
            	if ( (state.backtracking==0) ) {
            	retval.Tree = root_0;
            	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

            	// A nil root is only a list holder; BecomeRoot puts the real node above it, and
            	// RulePostProcessing later strips the outer nil so callers get the ALTERCOLUMNPART
            	// node itself.
            	root_0 = (GSqlCommonTree)adaptor.Nil();
            	// 346:9: -> ^( ALTERCOLUMNPART OBJECT_REF ( K_NOT )? ( K_NULL )? dataType )
            	{
            	    // GSql.g:347:13: ^( ALTERCOLUMNPART OBJECT_REF ( K_NOT )? ( K_NULL )? dataType )
            	    {
            	    GSqlCommonTree root_1 = (GSqlCommonTree)adaptor.Nil();
            	    // Example: ALTER COLUMN price DECIMAL NOT NULL builds the node from the price,
            	    // NOT and NULL tokens; ALTER COLUMN price DECIMAL builds it from price with
            	    // both nullability tokens null.
            	    root_1 = (GSqlCommonTree)adaptor.BecomeRoot(new AlterColumnPartTree(ALTERCOLUMNPART, OBJECT_REF233, K_NOT235, K_NULL236), root_1);

            	    // NextTree takes the single queued dataType subtree, which becomes the node's
            	    // only child since name and nullability live in the node itself.
            	    adaptor.AddChild(root_1, stream_dataType.NextTree());

            	    adaptor.AddChild(root_0, root_1);
            	    }

            	}

            	retval.Tree = root_0;}
            }

            // Stop is the last consumed token, read after all matching so the recorded span covers
            // the whole clause including the optional suffix.
            retval.Stop = input.LT(-1);

            if ( (state.backtracking==0) )
            {	retval.Tree = (GSqlCommonTree)adaptor.RulePostProcessing(root_0);
            	adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);}
        }

        	catch (RecognitionException e)
    	{
    	    // On a syntax error the error is reported, Recover resynchronizes the input, and the
    	    // method still returns normally with an error node spanning from Start to the last
    	    // consumed token, so callers receive a tree rather than the exception.
    	    ReportError(e);
            Recover(input,e);
    		retval.Tree = (GSqlCommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), e);
        
        }
        finally 
    	{
        }
        return retval;
    }
    // $ANTLR end "alterPart"

    // $ANTLR start "addPart"
    // GSql.g:350:1: addPart : K_ADD ( columnDefination | tableConstraint ) ( K_COMMA ( columnDefination | tableConstraint ) )* -> ^( ALTERADDPART ( columnDefination )* ( tableConstraint )* ) ;
    [GrammarRule("addPart")]
    private GSqlParser.addPart_return addPart()
    {
        // Parses ADD followed by a comma-separated list that may mix column definitions and table
        // constraints, and builds one ALTERADDPART node holding all of them.
        GSqlParser.addPart_return retval = new GSqlParser.addPart_return();
        retval.Start = input.LT(1);

        GSqlCommonTree root_0 = null;

        IToken K_ADD237 = null;
        IToken K_COMMA240 = null;
        // The locals hold the first item and the later items; across loop passes only the last
        // parsed item of each kind stays in them, because every subtree is also queued in the
        // streams below.
        GSqlParser.columnDefination_return columnDefination238 = default(GSqlParser.columnDefination_return);

        GSqlParser.tableConstraint_return tableConstraint239 = default(GSqlParser.tableConstraint_return);

        GSqlParser.columnDefination_return columnDefination241 = default(GSqlParser.columnDefination_return);

        GSqlParser.tableConstraint_return tableConstraint242 = default(GSqlParser.tableConstraint_return);


        RewriteRuleTokenStream stream_K_ADD = new RewriteRuleTokenStream(adaptor,"token K_ADD");
        RewriteRuleTokenStream stream_K_COMMA = new RewriteRuleTokenStream(adaptor,"token K_COMMA");
        // Subtrees are queued per kind, in two separate streams, which is what lets the rewrite
        // regroup them by kind.
        RewriteRuleSubtreeStream stream_columnDefination = new RewriteRuleSubtreeStream(adaptor,"rule columnDefination");
        RewriteRuleSubtreeStream stream_tableConstraint = new RewriteRuleSubtreeStream(adaptor,"rule tableConstraint");
        try 
    	{
            // GSql.g:351:9: ( K_ADD ( columnDefination | tableConstraint ) ( K_COMMA ( columnDefination | tableConstraint ) )* -> ^( ALTERADDPART ( columnDefination )* ( tableConstraint )* ) )
            // GSql.g:352:5: K_ADD ( columnDefination | tableConstraint ) ( K_COMMA ( columnDefination | tableConstraint ) )*
            {
            	K_ADD237=(IToken)Match(input,K_ADD,Follow._K_ADD_in_addPart1013); if (state.failed) return retval; 
            	if ( (state.backtracking==0) ) stream_K_ADD.Add(K_ADD237);

            	// GSql.g:353:9: ( columnDefination | tableConstraint )
            	int alt47 = 2;
            	int LA47_0 = input.LA(1);

            	// The first token alone decides the item kind: OBJECT_REF starts a column
            	// definition, while K_CONSTRAINT, K_CHECK or the token types 90, 92 and 95 start a
            	// table constraint.
            	if ( (LA47_0 == OBJECT_REF) )
            	{
            	    alt47 = 1;
            	}
            	else if ( (LA47_0 == K_CONSTRAINT || LA47_0 == K_PRIMARY || LA47_0 == K_UNIQUE || LA47_0 == K_FOREIGN || LA47_0 == K_CHECK) )
            	{
            	    alt47 = 2;
            	}
            	else 
            	{
            	    // While backtracking an unexpected token only marks failure; otherwise
            	    // NoViableAltException is thrown and caught by this method's own handler,
            	    // which turns it into an error node.
            	    if ( state.backtracking > 0 ) {state.failed = true; return retval;}
            	    NoViableAltException nvae_d47s0 =
            	        new NoViableAltException("", 16, 0, input);

            	    throw nvae_d47s0;
            	}
            	switch (alt47) 
            	{
            	    case 1 :
            	        // GSql.g:354:13: columnDefination
            	        {
            	        	PushFollow(Follow._columnDefination_in_addPart1016);
            	        	columnDefination238 = columnDefination();
            	        	PopFollow();
            	        	if (state.failed) return retval;
            	        	if ( (state.backtracking==0) ) stream_columnDefination.Add(columnDefination238.Tree);

            	        }
            	        break;
            	    case 2 :
            	        // GSql.g:356:13: tableConstraint
            	        {
            	        	PushFollow(Follow._tableConstraint_in_addPart1018);
            	        	tableConstraint239 = tableConstraint();
            	        	PopFollow();
            	        	if (state.failed) return retval;
            	        	if ( (state.backtracking==0) ) stream_tableConstraint.Add(tableConstraint239.Tree);

            	        }
            	        break;

            	}

            	// GSql.g:358:9: ( K_COMMA ( columnDefination | tableConstraint ) )*
            	int alt49;
            	// The loop runs its body once per comma, so ADD a INT, b INT runs it once; after a
            	// comma an item is required, so a trailing comma ends in the error path.
            	do 
            	{
            	    alt49 = 2;
            	    int LA49_0 = input.LA(1);

            	    if ( (LA49_0 == K_COMMA) )
            	    {
            	        alt49 = 1;
            	    }


            	    switch (alt49) 
            		{
            			case 1 :
            			    // GSql.g:359:13: K_COMMA ( columnDefination | tableConstraint )
            			    {
            			    	K_COMMA240=(IToken)Match(input,K_COMMA,Follow._K_COMMA_in_addPart1022); if (state.failed) return retval; 
            			    	if ( (state.backtracking==0) ) stream_K_COMMA.Add(K_COMMA240);

            			    	// GSql.g:360:9: ( columnDefination | tableConstraint )
            			    	int alt48 = 2;
            			    	int LA48_0 = input.LA(1);

            			    	// Same single-token decision as for the first item, applied to
            			    	// each item after a comma.
            			    	if ( (LA48_0 == OBJECT_REF) )
            			    	{
            			    	    alt48 = 1;
            			    	}
            			    	else if ( (LA48_0 == K_CONSTRAINT || LA48_0 == K_PRIMARY || LA48_0 == K_UNIQUE || LA48_0 == K_FOREIGN || LA48_0 == K_CHECK) )
            			    	{
            			    	    alt48 = 2;
            			    	}
            			    	else 
            			    	{
            			    	    if ( state.backtracking > 0 ) {state.failed = true; return retval;}
            			    	    NoViableAltException nvae_d48s0 =
            			    	        new NoViableAltException("", 17, 0, input);

            			    	    throw nvae_d48s0;
            			    	}
            			    	switch (alt48) 
            			    	{
            			    	    case 1 :
            			    	        // GSql.g:361:13: columnDefination
            			    	        {
            			    	        	PushFollow(Follow._columnDefination_in_addPart1025);
            			    	        	columnDefination241 = columnDefination();
            			    	        	PopFollow();
            			    	        	if (state.failed) return retval;
            			    	        	// Later column definitions join the same stream as the
            			    	        	// first one, keeping their relative source order.
            			    	        	if ( (state.backtracking==0) ) stream_columnDefination.Add(columnDefination241.Tree);

            			    	        }
            			    	        break;
            			    	    case 2 :
            			    	        // GSql.g:362:13: tableConstraint
            			    	        {
            			    	        	PushFollow(Follow._tableConstraint_in_addPart1027);
            			    	        	tableConstraint242 = tableConstraint();
            			    	        	PopFollow();
            			    	        	if (state.failed) return retval;
            			    	        	if ( (state.backtracking==0) ) stream_tableConstraint.Add(tableConstraint242.Tree);

            			    	        }
            			    	        break;

            			    	}


            			    }
            			    break;
            	    }
            	} while (alt49 == 1);





            	// AST REWRITE
            	// elements:          tableConstraint, columnDefination
            	// token labels:      
            	// rule labels:       retval
            	// token list labels: 
            	// rule list labels:  
            	// wildcard labels: 
            	if ( (state.backtracking==0) ) {
            	retval.Tree = root_0;
            	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

            	root_0 = (GSqlCommonTree)adaptor.Nil();
            	// 364:9: -> ^( ALTERADDPART ( columnDefination )* ( tableConstraint )* )
            	{
            	    // GSql.g:365:13: ^( ALTERADDPART ( columnDefination )* ( tableConstraint )* )
            	    {
            	    GSqlCommonTree root_1 = (GSqlCommonTree)adaptor.Nil();
            	    // AlterAddPartTree is created from the token type alone; all of its content
            	    // comes from the children added below.
            	    root_1 = (GSqlCommonTree)adaptor.BecomeRoot(new AlterAddPartTree(ALTERADDPART), root_1);

            	    // GSql.g:366:17: ( columnDefination )*
            	    while ( stream_columnDefination.HasNext )
            	    {
            	        // All column definitions are added first, then all constraints, whatever
            	        // their source order: ADD CONSTRAINT pk ..., a INT, b INT yields children
            	        // a, b, pk, so the original interleaving is not kept in the tree.
            	        adaptor.AddChild(root_1, stream_columnDefination.NextTree());

            	    }
            	    stream_columnDefination.Reset();
            	    // GSql.g:367:17: ( tableConstraint )*
            	    while ( stream_tableConstraint.HasNext )
            	    {
            	        adaptor.AddChild(root_1, stream_tableConstraint.NextTree());

            	    }
            	    stream_tableConstraint.Reset();

            	    // The finished ALTERADDPART node becomes the only child of the nil root_0,
            	    // which post-processing then strips.
            	    adaptor.AddChild(root_0, root_1);
            	    }

            	}

            	retval.Tree = root_0;}
            }

            // Stop is taken after the comma loop so the span ends at the last item parsed.
            retval.Stop = input.LT(-1);

            if ( (state.backtracking==0) )
            {	retval.Tree = (GSqlCommonTree)adaptor.RulePostProcessing(root_0);
            	adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);}
        }

        	catch (RecognitionException e)
    	{
    	    ReportError(e);
            Recover(input,e);
    		retval.Tree = (GSqlCommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), e);
        
        }
        finally 
    	{
        }
        return retval;
    }
    // $ANTLR end "addPart"

    // $ANTLR start "dropPart"
    // GSql.g:370:1: dropPart : K_DROP ( dropConstraint -> ^( ALTERDROPPART dropConstraint ) | dropColumn ( K_COMMA dropColumn )* -> ^( ALTERDROPPART ( dropColumn )* ) ) ;
    [GrammarRule("dropPart")]
    private GSqlParser.dropPart_return dropPart()
    {
        // Parses DROP followed either by one constraint or by a comma-separated list of columns
        // and wraps the result in an ALTERDROPPART node; each branch runs its own rewrite, and the
        // shared post-processing after the switch finishes whichever tree was built.
        GSqlParser.dropPart_return retval = new GSqlParser.dropPart_return();
        retval.Start = input.LT(1);

        GSqlCommonTree root_0 = null;

        IToken K_DROP243 = null;
        IToken K_COMMA246 = null;
        GSqlParser.dropConstraint_return dropConstraint244 = default(GSqlParser.dropConstraint_return);

        GSqlParser.dropColumn_return dropColumn245 = default(GSqlParser.dropColumn_return);

        GSqlParser.dropColumn_return dropColumn247 = default(GSqlParser.dropColumn_return);


        RewriteRuleTokenStream stream_K_DROP = new RewriteRuleTokenStream(adaptor,"token K_DROP");
        RewriteRuleTokenStream stream_K_COMMA = new RewriteRuleTokenStream(adaptor,"token K_COMMA");
        RewriteRuleSubtreeStream stream_dropColumn = new RewriteRuleSubtreeStream(adaptor,"rule dropColumn");
        RewriteRuleSubtreeStream stream_dropConstraint = new RewriteRuleSubtreeStream(adaptor,"rule dropConstraint");
        try 
    	{
            // GSql.g:371:5: ( K_DROP ( dropConstraint -> ^( ALTERDROPPART dropConstraint ) | dropColumn ( K_COMMA dropColumn )* -> ^( ALTERDROPPART ( dropColumn )* ) ) )
            // GSql.g:372:5: K_DROP ( dropConstraint -> ^( ALTERDROPPART dropConstraint ) | dropColumn ( K_COMMA dropColumn )* -> ^( ALTERDROPPART ( dropColumn )* ) )
            {
            	K_DROP243=(IToken)Match(input,K_DROP,Follow._K_DROP_in_dropPart1058); if (state.failed) return retval; 
            	if ( (state.backtracking==0) ) stream_K_DROP.Add(K_DROP243);

            	// GSql.g:373:9: ( dropConstraint -> ^( ALTERDROPPART dropConstraint ) | dropColumn ( K_COMMA dropColumn )* -> ^( ALTERDROPPART ( dropColumn )* ) )
            	int alt51 = 2;
            	int LA51_0 = input.LA(1);

            	// OBJECT_REF or CONSTRAINT selects the constraint branch and COLUMN the column
            	// branch, so DROP pk and DROP CONSTRAINT pk both drop a constraint, while every
            	// dropped column needs its COLUMN keyword.
            	if ( (LA51_0 == OBJECT_REF || LA51_0 == K_CONSTRAINT) )
            	{
            	    alt51 = 1;
            	}
            	else if ( (LA51_0 == K_COLUMN) )
            	{
            	    alt51 = 2;
            	}
            	else 
            	{
            	    if ( state.backtracking > 0 ) {state.failed = true; return retval;}
            	    NoViableAltException nvae_d51s0 =
            	        new NoViableAltException("", 20, 0, input);

            	    throw nvae_d51s0;
            	}
            	switch (alt51) 
            	{
            	    case 1 :
            	        // GSql.g:374:13: dropConstraint
            	        {
            	        	// The constraint branch takes exactly one constraint; a comma after it
            	        	// is not consumed here and is left to whatever follows this rule.
            	        	PushFollow(Follow._dropConstraint_in_dropPart1064);
            	        	dropConstraint244 = dropConstraint();
            	        	PopFollow();
            	        	if (state.failed) return retval;
            	        	if ( (state.backtracking==0) ) stream_dropConstraint.Add(dropConstraint244.Tree);


            	        	// AST REWRITE
            	        	// elements:          dropConstraint
            	        	// token labels:      
            	        	// rule labels:       retval
            	        	// token list labels: 
            	        	// rule list labels:  
            	        	// wildcard labels: 
            	        	if ( (state.backtracking==0) ) {
            	        	retval.Tree = root_0;
            	        	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

            	        	root_0 = (GSqlCommonTree)adaptor.Nil();
            	        	// 375:13: -> ^( ALTERDROPPART dropConstraint )
            	        	{
            	        	    // GSql.g:376:17: ^( ALTERDROPPART dropConstraint )
            	        	    {
            	        	    GSqlCommonTree root_1 = (GSqlCommonTree)adaptor.Nil();
            	        	    // Example: DROP CONSTRAINT pk gives an ALTERDROPPART node with a
            	        	    // single K_CONSTRAINT child carrying the name pk.
            	        	    root_1 = (GSqlCommonTree)adaptor.BecomeRoot(new AlterDropPartTree(ALTERDROPPART), root_1);

            	        	    adaptor.AddChild(root_1, stream_dropConstraint.NextTree());

            	        	    adaptor.AddChild(root_0, root_1);
            	        	    }

            	        	}

            	        	retval.Tree = root_0;}
            	        }
            	        break;
            	    case 2 :
            	        // GSql.g:379:13: dropColumn ( K_COMMA dropColumn )*
            	        {
            	        	PushFollow(Follow._dropColumn_in_dropPart1086);
            	        	dropColumn245 = dropColumn();
            	        	PopFollow();
            	        	if (state.failed) return retval;
            	        	if ( (state.backtracking==0) ) stream_dropColumn.Add(dropColumn245.Tree);
            	        	// GSql.g:380:17: ( K_COMMA dropColumn )*
            	        	int alt50;
            	        	// Each comma must be followed by COLUMN and a name, so DROP COLUMN a,
            	        	// COLUMN b queues two dropColumn subtrees, while DROP COLUMN a, b is a
            	        	// syntax error reported from inside dropColumn.
            	        	do 
            	        	{
            	        	    alt50 = 2;
            	        	    int LA50_0 = input.LA(1);

            	        	    if ( (LA50_0 == K_COMMA) )
            	        	    {
            	        	        alt50 = 1;
            	        	    }


            	        	    switch (alt50) 
            	        		{
            	        			case 1 :
            	        			    // GSql.g:381:21: K_COMMA dropColumn
            	        			    {
            	        			    	K_COMMA246=(IToken)Match(input,K_COMMA,Follow._K_COMMA_in_dropPart1089); if (state.failed) return retval; 
            	        			    	if ( (state.backtracking==0) ) stream_K_COMMA.Add(K_COMMA246);

            	        			    	PushFollow(Follow._dropColumn_in_dropPart1091);
            	        			    	dropColumn247 = dropColumn();
            	        			    	PopFollow();
            	        			    	if (state.failed) return retval;
            	        			    	if ( (state.backtracking==0) ) stream_dropColumn.Add(dropColumn247.Tree);

            	        			    }
            	        			    break;
            	        	    }
            	        	} while (alt50 == 1);




            	        	// AST REWRITE
            	        	// elements:          dropColumn
            	        	// token labels:      
            	        	// rule labels:       retval
            	        	// token list labels: 
            	        	// rule list labels:  
            	        	// wildcard labels: 
            	        	if ( (state.backtracking==0) ) {
            	        	retval.Tree = root_0;
            	        	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

            	        	root_0 = (GSqlCommonTree)adaptor.Nil();
            	        	// 383:13: -> ^( ALTERDROPPART ( dropColumn )* )
            	        	{
            	        	    // GSql.g:384:17: ^( ALTERDROPPART ( dropColumn )* )
            	        	    {
            	        	    GSqlCommonTree root_1 = (GSqlCommonTree)adaptor.Nil();
            	        	    root_1 = (GSqlCommonTree)adaptor.BecomeRoot(new AlterDropPartTree(ALTERDROPPART), root_1);

            	        	    // GSql.g:385:21: ( dropColumn )*
            	        	    while ( stream_dropColumn.HasNext )
            	        	    {
            	        	        // One K_COLUMN child per dropped column, in source order,
            	        	        // since a single stream holds them all.
            	        	        adaptor.AddChild(root_1, stream_dropColumn.NextTree());

            	        	    }
            	        	    stream_dropColumn.Reset();

            	        	    adaptor.AddChild(root_0, root_1);
            	        	    }

            	        	}

            	        	retval.Tree = root_0;}
            	        }
            	        break;

            	}

            }

            // Stop and the token boundaries are set once here for whichever branch ran.
            retval.Stop = input.LT(-1);

            if ( (state.backtracking==0) )
            {	retval.Tree = (GSqlCommonTree)adaptor.RulePostProcessing(root_0);
            	adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);}
        }

        	catch (RecognitionException e)
    	{
    	    ReportError(e);
            Recover(input,e);
    		retval.Tree = (GSqlCommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), e);
        
        }
        finally 
    	{
        }
        return retval;
    }
    // $ANTLR end "dropPart"

    // $ANTLR start "dropConstraint"
    // GSql.g:390:1: dropConstraint : ( K_CONSTRAINT )? OBJECT_REF -> ^( K_CONSTRAINT OBJECT_REF ) ;
    [GrammarRule("dropConstraint")]
    private GSqlParser.dropConstraint_return dropConstraint()
    {
        // Parses an optional CONSTRAINT keyword and a name, giving the same tree with or without
        // the keyword.
        GSqlParser.dropConstraint_return retval = new GSqlParser.dropConstraint_return();
        retval.Start = input.LT(1);

        GSqlCommonTree root_0 = null;

        IToken K_CONSTRAINT248 = null;
        IToken OBJECT_REF249 = null;

        RewriteRuleTokenStream stream_OBJECT_REF = new RewriteRuleTokenStream(adaptor,"token OBJECT_REF");
        RewriteRuleTokenStream stream_K_CONSTRAINT = new RewriteRuleTokenStream(adaptor,"token K_CONSTRAINT");
        try 
    	{
            // GSql.g:391:5: ( ( K_CONSTRAINT )? OBJECT_REF -> ^( K_CONSTRAINT OBJECT_REF ) )
            // GSql.g:392:9: ( K_CONSTRAINT )? OBJECT_REF
            {
            	// GSql.g:392:9: ( K_CONSTRAINT )?
            	int alt52 = 2;
            	int LA52_0 = input.LA(1);

            	// The keyword is optional, so a bare name is accepted too; a matched keyword token
            	// is queued, but the rewrite builds the node from the name token only.
            	if ( (LA52_0 == K_CONSTRAINT) )
            	{
            	    alt52 = 1;
            	}
            	switch (alt52) 
            	{
            	    case 1 :
            	        // GSql.g:392:9: K_CONSTRAINT
            	        {
            	        	K_CONSTRAINT248=(IToken)Match(input,K_CONSTRAINT,Follow._K_CONSTRAINT_in_dropConstraint1123); if (state.failed) return retval; 
            	        	if ( (state.backtracking==0) ) stream_K_CONSTRAINT.Add(K_CONSTRAINT248);


            	        }
            	        break;

            	}

            	OBJECT_REF249=(IToken)Match(input,OBJECT_REF,Follow._OBJECT_REF_in_dropConstraint1128); if (state.failed) return retval; 
            	if ( (state.backtracking==0) ) stream_OBJECT_REF.Add(OBJECT_REF249);



            	// AST REWRITE
            	// elements:          OBJECT_REF, K_CONSTRAINT
            	// token labels:      
            	// rule labels:       retval
            	// token list labels: 
            	// rule list labels:  
            	// wildcard labels: 
            	if ( (state.backtracking==0) ) {
            	retval.Tree = root_0;
            	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

            	root_0 = (GSqlCommonTree)adaptor.Nil();
            	// 393:9: -> ^( K_CONSTRAINT OBJECT_REF )
            	{
            	    // GSql.g:394:13: ^( K_CONSTRAINT OBJECT_REF )
            	    {
            	    GSqlCommonTree root_1 = (GSqlCommonTree)adaptor.Nil();
            	    // Create with a token type and a source token makes a node of type
            	    // K_CONSTRAINT that takes the name token's text, so the result is one
            	    // childless node: DROP CONSTRAINT pk and DROP pk both give a K_CONSTRAINT node
            	    // whose text is pk.
            	    root_1 = (GSqlCommonTree)adaptor.BecomeRoot((GSqlCommonTree)adaptor.Create(K_CONSTRAINT, OBJECT_REF249), root_1);

            	    adaptor.AddChild(root_0, root_1);
            	    }

            	}

            	retval.Tree = root_0;}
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
    		retval.Tree = (GSqlCommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), e);
        
        }
        finally 
    	{
        }
        return retval;
    }
    // $ANTLR end "dropConstraint"

    // $ANTLR start "dropColumn"
    // GSql.g:396:1: dropColumn : K_COLUMN OBJECT_REF -> ^( K_COLUMN OBJECT_REF ) ;
    [GrammarRule("dropColumn")]
    private GSqlParser.dropColumn_return dropColumn()
    {
        // Parses COLUMN followed by a name; unlike dropConstraint, the keyword here is required.
        GSqlParser.dropColumn_return retval = new GSqlParser.dropColumn_return();
        retval.Start = input.LT(1);

        GSqlCommonTree root_0 = null;

        IToken K_COLUMN250 = null;
        IToken OBJECT_REF251 = null;

        RewriteRuleTokenStream stream_K_COLUMN = new RewriteRuleTokenStream(adaptor,"token K_COLUMN");
        RewriteRuleTokenStream stream_OBJECT_REF = new RewriteRuleTokenStream(adaptor,"token OBJECT_REF");

        try 
    	{
            // GSql.g:397:5: ( K_COLUMN OBJECT_REF -> ^( K_COLUMN OBJECT_REF ) )
            // GSql.g:398:9: K_COLUMN OBJECT_REF
            {
            	// A missing COLUMN keyword is a syntax error; any exception it raises is caught
            	// below and turned into an error node for the caller's list.
            	K_COLUMN250=(IToken)Match(input,K_COLUMN,Follow._K_COLUMN_in_dropColumn1148); if (state.failed) return retval; 
            	if ( (state.backtracking==0) ) stream_K_COLUMN.Add(K_COLUMN250);

            	OBJECT_REF251=(IToken)Match(input,OBJECT_REF,Follow._OBJECT_REF_in_dropColumn1152); if (state.failed) return retval; 
            	if ( (state.backtracking==0) ) stream_OBJECT_REF.Add(OBJECT_REF251);



            	// AST REWRITE
            	// elements:          OBJECT_REF, K_COLUMN
            	// token labels:      
            	// rule labels:       retval
            	// token list labels: 
            	// rule list labels:  
            	// wildcard labels: 
            	if ( (state.backtracking==0) ) {
            	retval.Tree = root_0;
            	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

            	root_0 = (GSqlCommonTree)adaptor.Nil();
            	// 399:9: -> ^( K_COLUMN OBJECT_REF )
            	{
            	    // GSql.g:400:13: ^( K_COLUMN OBJECT_REF )
            	    {
            	    GSqlCommonTree root_1 = (GSqlCommonTree)adaptor.Nil();
            	    // The node gets type K_COLUMN but the text of the name token, so COLUMN qty
            	    // gives a childless K_COLUMN node with text qty.
            	    root_1 = (GSqlCommonTree)adaptor.BecomeRoot((GSqlCommonTree)adaptor.Create(K_COLUMN, OBJECT_REF251), root_1);

            	    adaptor.AddChild(root_0, root_1);
            	    }

            	}

            	retval.Tree = root_0;}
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
    		retval.Tree = (GSqlCommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), e);
        
        }
        finally 
    	{
        }
        return retval;
    }
    // $ANTLR end "dropColumn"
}
}
