/*
 * Recognizes a create-table statement and the column definitions inside it by recursive descent
 * over a token stream, then rewrites what was matched into a tree of statement and element nodes.
 * createTableStatement matches CREATE TABLE and a table name, then uses one token of lookahead to
 * choose between two forms: a parenthesized, comma-separated list whose items go to
 * columnDefination or tableConstraint, or AS followed by a query. Both methods share the parser's
 * input stream, tree adaptor and backtracking state. While backtracking is above zero they only
 * test whether the input matches, signal failure through state.failed and build no tree. Outside
 * backtracking, matched tokens and subtrees are queued in rewrite streams and assembled into one
 * node per rule at the end.
 */
using System.Text.RegularExpressions;
using System.Collections.Generic;
using System.Collections;
using VALRELIO.Runtime.GSql;
using VALRELIO.Runtime.GSql.Tree.Statement;
using VALRELIO.Runtime.GSql.Tree.Element;

using Antlr.Runtime;
using Antlr.Runtime.Tree;
using List = System.Collections.IList;
using ArrayList = System.Collections.Generic.List<object>;
using Stack = System.Collections.Generic.Stack<object>;
using IDictionary = System.Collections.IDictionary;
using Hashtable = System.Collections.Hashtable;

namespace 	VALRELIO.Runtime.GSql.Tree.Grammar {

// $ANTLR 3.3 Nov 30, 2010 12:45:30 GSql.g 2011-03-08 19:18:42

// The variable 'variable' is assigned but its value is never used.
#pragma warning disable 168, 219
// Unreachable code detected.
#pragma warning disable 162

public partial class GSqlParser : Parser {

    // $ANTLR start "createTableStatement"
    // GSql.g:2359:1: createTableStatement : K_CREATE K_TABLE tableID ( K_LP ( columnDefination | tableConstraint ) ( K_COMMA ( columnDefination | tableConstraint ) )* K_RP -> ^( CREATETABLESTMT tableID ( columnDefination )* ( tableConstraint )* ) | K_AS selectStatement -> ^( CREATETABLESTMT tableID K_AS selectStatement ) ) ;
    [GrammarRule("createTableStatement")]
    private GSqlParser.createTableStatement_return createTableStatement() // throws RecognitionException [1]
    {   
        // Holds the result for the caller. Start, Stop and Tree are filled in as parsing goes, and
        // on a failure under backtracking the object is returned early with Tree never set.
        GSqlParser.createTableStatement_return retval = new GSqlParser.createTableStatement_return();
        // LT(1) is the next token not yet consumed, so Start is the first token of the statement,
        // which is CREATE when the input is well formed.
        retval.Start = input.LT(1);

        // Gets a value only inside the rewrite blocks, and those run only when not backtracking.
        GSqlCommonTree root_0 = null;

        IToken K_CREATE356 = null;
        IToken K_TABLE357 = null;
        IToken K_LP359 = null;
        IToken K_COMMA361 = null;
        IToken K_RP363 = null;
        IToken K_AS364 = null;
        // Each of these variables keeps only the most recent match. When the list has several
        // columns or constraints, the earlier ones survive only in the rewrite streams below.
        GSqlParser.tableID_return tableID358 = default(GSqlParser.tableID_return);

        GSqlParser.columnDefination_return columnDefination360 = default(GSqlParser.columnDefination_return);

        GSqlParser.tableConstraint_return tableConstraint362 = default(GSqlParser.tableConstraint_return);

        GSqlParser.columnDefination_return columnDefination365 = default(GSqlParser.columnDefination_return);

        GSqlParser.tableConstraint_return tableConstraint366 = default(GSqlParser.tableConstraint_return);

        GSqlParser.selectStatement_return selectStatement367 = default(GSqlParser.selectStatement_return);


        // These rewrite streams collect every matched token and subtree in input order, so the
        // rewrite step can emit them later in the shape it needs.
        RewriteRuleTokenStream stream_K_LP = new RewriteRuleTokenStream(adaptor,"token K_LP");
        RewriteRuleTokenStream stream_K_TABLE = new RewriteRuleTokenStream(adaptor,"token K_TABLE");
        RewriteRuleTokenStream stream_K_AS = new RewriteRuleTokenStream(adaptor,"token K_AS");
        RewriteRuleTokenStream stream_K_RP = new RewriteRuleTokenStream(adaptor,"token K_RP");
        RewriteRuleTokenStream stream_K_COMMA = new RewriteRuleTokenStream(adaptor,"token K_COMMA");
        RewriteRuleTokenStream stream_K_CREATE = new RewriteRuleTokenStream(adaptor,"token K_CREATE");
        RewriteRuleSubtreeStream stream_selectStatement = new RewriteRuleSubtreeStream(adaptor,"rule selectStatement");
        RewriteRuleSubtreeStream stream_columnDefination = new RewriteRuleSubtreeStream(adaptor,"rule columnDefination");
        RewriteRuleSubtreeStream stream_tableID = new RewriteRuleSubtreeStream(adaptor,"rule tableID");
        RewriteRuleSubtreeStream stream_tableConstraint = new RewriteRuleSubtreeStream(adaptor,"rule tableConstraint");
        try 
    	{
            // GSql.g:2363:5: ( K_CREATE K_TABLE tableID ( K_LP ( columnDefination | tableConstraint ) ( K_COMMA ( columnDefination | tableConstraint ) )* K_RP -> ^( CREATETABLESTMT tableID ( columnDefination )* ( tableConstraint )* ) | K_AS selectStatement -> ^( CREATETABLESTMT tableID K_AS selectStatement ) ) )
            // GSql.g:2363:9: K_CREATE K_TABLE tableID ( K_LP ( columnDefination | tableConstraint ) ( K_COMMA ( columnDefination | tableConstraint ) )* K_RP -> ^( CREATETABLESTMT tableID ( columnDefination )* ( tableConstraint )* ) | K_AS selectStatement -> ^( CREATETABLESTMT tableID K_AS selectStatement ) )
            {
            	// Match consumes the token if its type fits. On a mismatch under backtracking it
            	// sets state.failed and returns instead of throwing, so each call is followed by a
            	// failed check that unwinds the whole rule.
            	K_CREATE356=(IToken)Match(input,K_CREATE,Follow._K_CREATE_in_createTableStatement1172); if (state.failed) return retval; 
            	// Tokens are queued only outside backtracking, so a speculative pass leaves
            	// nothing behind for the tree.
            	if ( (state.backtracking==0) ) stream_K_CREATE.Add(K_CREATE356);

            	K_TABLE357=(IToken)Match(input,K_TABLE,Follow._K_TABLE_in_createTableStatement1174); if (state.failed) return retval; 
            	if ( (state.backtracking==0) ) stream_K_TABLE.Add(K_TABLE357);

            	// PushFollow records which tokens may follow the table name, for error recovery
            	// inside tableID. PopFollow removes that record once the call returns.
            	PushFollow(Follow._tableID_in_createTableStatement1179);
            	tableID358 = tableID();
            	PopFollow();
            	if (state.failed) return retval;
            	if ( (state.backtracking==0) ) stream_tableID.Add(tableID358.Tree);
            	// GSql.g:2365:9: ( K_LP ( columnDefination | tableConstraint ) ( K_COMMA ( columnDefination | tableConstraint ) )* K_RP -> ^( CREATETABLESTMT tableID ( columnDefination )* ( tableConstraint )* ) | K_AS selectStatement -> ^( CREATETABLESTMT tableID K_AS selectStatement ) )
            	int alt101 = 2;
            	// The token after the table name settles the form: an opening parenthesis starts
            	// the column list, AS starts the query form, and anything else is a syntax error.
            	int LA101_0 = input.LA(1);

            	if ( (LA101_0 == K_LP) )
            	{
            	    alt101 = 1;
            	}
            	else if ( (LA101_0 == K_AS) )
            	{
            	    alt101 = 2;
            	}
            	else 
            	{
            	    // Under backtracking the failure is signalled rather than thrown, so an
            	    // enclosing speculative attempt can try another path.
            	    if ( state.backtracking > 0 ) {state.failed = true; return retval;}
            	    NoViableAltException nvae_d101s0 =
            	        new NoViableAltException("", 25, 0, input);

            	    // Caught by this method's own handler below, which reports the error and
            	    // returns an error node.
            	    throw nvae_d101s0;
            	}
            	switch (alt101) 
            	{
            	    case 1 :
            	        // GSql.g:2365:13: K_LP ( columnDefination | tableConstraint ) ( K_COMMA ( columnDefination | tableConstraint ) )* K_RP
            	        {
            	        	K_LP359=(IToken)Match(input,K_LP,Follow._K_LP_in_createTableStatement1185); if (state.failed) return retval; 
            	        	if ( (state.backtracking==0) ) stream_K_LP.Add(K_LP359);

            	        	// GSql.g:2366:13: ( columnDefination | tableConstraint )
            	        	int alt98 = 2;
            	        	// The first item is either a column definition, which begins with an
            	        	// object reference, or a table constraint, which begins with FOREIGN,
            	        	// CHECK or one of three other token types. An item is required, so
            	        	// empty parentheses fail here.
            	        	int LA98_0 = input.LA(1);

            	        	if ( (LA98_0 == OBJECT_REF) )
            	        	{
            	        	    alt98 = 1;
            	        	}
            	        	else if ( (LA98_0 == K_CONSTRAINT || LA98_0 == K_PRIMARY || LA98_0 == K_UNIQUE || LA98_0 == K_FOREIGN || LA98_0 == K_CHECK) )
            	        	{
            	        	    alt98 = 2;
            	        	}
            	        	else 
            	        	{
            	        	    if ( state.backtracking > 0 ) {state.failed = true; return retval;}
            	        	    NoViableAltException nvae_d98s0 =
            	        	        new NoViableAltException("", 22, 0, input);

            	        	    throw nvae_d98s0;
            	        	}
            	        	switch (alt98) 
            	        	{
            	        	    case 1 :
            	        	        // GSql.g:2367:17: columnDefination
            	        	        {
            	        	        	PushFollow(Follow._columnDefination_in_createTableStatement1188);
            	        	        	columnDefination360 = columnDefination();
            	        	        	PopFollow();
            	        	        	if (state.failed) return retval;
            	        	        	if ( (state.backtracking==0) ) stream_columnDefination.Add(columnDefination360.Tree);

            	        	        }
            	        	        break;
            	        	    case 2 :
            	        	        // GSql.g:2368:19: tableConstraint
            	        	        {
            	        	        	PushFollow(Follow._tableConstraint_in_createTableStatement1190);
            	        	        	tableConstraint362 = tableConstraint();
            	        	        	PopFollow();
            	        	        	if (state.failed) return retval;
            	        	        	if ( (state.backtracking==0) ) stream_tableConstraint.Add(tableConstraint362.Tree);

            	        	        }
            	        	        break;

            	        	}

            	        	// GSql.g:2370:13: ( K_COMMA ( columnDefination | tableConstraint ) )*
            	        	bool more100 = true;
            	        	// Repeats while the next token is a comma. Each comma must be followed
            	        	// by another item, so a trailing comma before the closing parenthesis
            	        	// raises a no-viable-alternative error.
            	        	do 
            	        	{
            	        	    int alt100 = 2;
            	        	    int LA100_0 = input.LA(1);

            	        	    if ( (LA100_0 == K_COMMA) )
            	        	    {
            	        	        alt100 = 1;
            	        	    }


            	        	    switch (alt100) 
            	        		{
            	        			case 1 :
            	        			    // GSql.g:2370:17: K_COMMA ( columnDefination | tableConstraint )
            	        			    {
            	        			    	K_COMMA361=(IToken)Match(input,K_COMMA,Follow._K_COMMA_in_createTableStatement1194); if (state.failed) return retval; 
            	        			    	if ( (state.backtracking==0) ) stream_K_COMMA.Add(K_COMMA361);

            	        			    	// GSql.g:2371:17: ( columnDefination | tableConstraint )
            	        			    	int alt99 = 2;
            	        			    	int LA99_0 = input.LA(1);

            	        			    	// The same choice as for the first item, made again
            	        			    	// after every comma.
            	        			    	if ( (LA99_0 == OBJECT_REF) )
            	        			    	{
            	        			    	    alt99 = 1;
            	        			    	}
            	        			    	else if ( (LA99_0 == K_CONSTRAINT || LA99_0 == K_PRIMARY || LA99_0 == K_UNIQUE || LA99_0 == K_FOREIGN || LA99_0 == K_CHECK) )
            	        			    	{
            	        			    	    alt99 = 2;
            	        			    	}
            	        			    	else 
            	        			    	{
            	        			    	    if ( state.backtracking > 0 ) {state.failed = true; return retval;}
            	        			    	    NoViableAltException nvae_d99s0 =
            	        			    	        new NoViableAltException("", 23, 0, input);

            	        			    	    throw nvae_d99s0;
            	        			    	}
            	        			    	switch (alt99) 
            	        			    	{
            	        			    	    case 1 :
            	        			    	        // GSql.g:2372:21: columnDefination
            	        			    	        {
            	        			    	        	PushFollow(Follow._columnDefination_in_createTableStatement1197);
            	        			    	        	columnDefination365 = columnDefination();
            	        			    	        	PopFollow();
            	        			    	        	if (state.failed) return retval;
            	        			    	        	if ( (state.backtracking==0) ) stream_columnDefination.Add(columnDefination365.Tree);

            	        			    	        }
            	        			    	        break;
            	        			    	    case 2 :
            	        			    	        // GSql.g:2373:23: tableConstraint
            	        			    	        {
            	        			    	        	PushFollow(Follow._tableConstraint_in_createTableStatement1199);
            	        			    	        	tableConstraint366 = tableConstraint();
            	        			    	        	PopFollow();
            	        			    	        	if (state.failed) return retval;
            	        			    	        	if ( (state.backtracking==0) ) stream_tableConstraint.Add(tableConstraint366.Tree);

            	        			    	        }
            	        			    	        break;

            	        			    	}


            	        			    }
            	        			    break;

            	        			default:
            	        			    // Any token other than a comma ends the list, and the
            	        			    // closing parenthesis is then required.
            	        			    more100 = false;
            	        			    break;
            	        	    }
            	        	} while (more100);

            	        	// Fails when the list is followed by anything but a closing
            	        	// parenthesis. For example, two column definitions with no comma
            	        	// between them end the loop at the second column's object reference,
            	        	// and this match then fails.
            	        	K_RP363=(IToken)Match(input,K_RP,Follow._K_RP_in_createTableStatement1204); if (state.failed) return retval; 
            	        	if ( (state.backtracking==0) ) stream_K_RP.Add(K_RP363);



            	        	// AST REWRITE
            	        	// elements:          tableConstraint, columnDefination, tableID
            	        	// token labels:      
            	        	// rule labels:       retval
            	        	// token list labels: 
            	        	// rule list labels:  
            	        	// wildcard labels: 
            	        	if ( (state.backtracking==0) ) {
            	        	// retval.Tree takes the current root_0 before root_0 is replaced by a
            	        	// fresh nil node that will hold the rewritten tree.
            	        	retval.Tree = root_0;
            	        	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

            	        	root_0 = (GSqlCommonTree)adaptor.Nil();
            	        	// 2374:17: -> ^( CREATETABLESTMT tableID ( columnDefination )* ( tableConstraint )* )
            	        	{
            	        	    // GSql.g:2375:21: ^( CREATETABLESTMT tableID ( columnDefination )* ( tableConstraint )* )
            	        	     		{   
            	        	     		  GSqlCommonTree root_1 = (GSqlCommonTree)adaptor.Nil();
            	        	     		  // BecomeRoot makes a CreateTableStmtTree node the
            	        	     		  // parent. The table name's return value goes to its
            	        	     		  // constructor instead of becoming a child, so the
            	        	     		  // children are only column definitions and table
            	        	     		  // constraints.
            	        	     		  root_1 = (GSqlCommonTree)adaptor.BecomeRoot(new VALRELIO.Runtime.GSql.Tree.Statement.CreateTableStmtTree(CREATETABLESTMT, tableID358), root_1);
            	        	     		  // GSql.g:2377:25: ( columnDefination )*
            	        	     		  while ( stream_columnDefination.HasNext )
            	        	     		  {
            	        	     		      // All column definitions are added before any table
            	        	     		      // constraint, whatever their order in the input.
            	        	     		      // Items written as column C1, constraint T, column
            	        	     		      // C2 come out as children C1, C2, T.
            	        	     		      adaptor.AddChild(root_1, stream_columnDefination.NextTree());

            	        	     		  }
            	        	     		  stream_columnDefination.Reset();
            	        	     		  // GSql.g:2378:25: ( tableConstraint )*
            	        	     		  while ( stream_tableConstraint.HasNext )
            	        	     		  {
            	        	     		      adaptor.AddChild(root_1, stream_tableConstraint.NextTree());

            	        	     		  }
            	        	     		  stream_tableConstraint.Reset();

            	        	     		  // The statement node hangs under the nil root_0.
            	        	     		  // RulePostProcessing later drops a nil root with a
            	        	     		  // single child, so the statement node itself becomes
            	        	     		  // retval.Tree.
            	        	     		  adaptor.AddChild(root_0, root_1);
            	        	     		}

            	        	}

            	        	retval.Tree = root_0;}
            	        }
            	        break;
            	    case 2 :
            	        // GSql.g:2381:13: K_AS selectStatement
            	        {
            	        	// The AS form requires a query straight after AS, parsed by
            	        	// selectStatement.
            	        	K_AS364=(IToken)Match(input,K_AS,Follow._K_AS_in_createTableStatement1234); if (state.failed) return retval; 
            	        	if ( (state.backtracking==0) ) stream_K_AS.Add(K_AS364);

            	        	PushFollow(Follow._selectStatement_in_createTableStatement1236);
            	        	selectStatement367 = selectStatement();
            	        	PopFollow();
            	        	if (state.failed) return retval;
            	        	if ( (state.backtracking==0) ) stream_selectStatement.Add(selectStatement367.Tree);


            	        	// AST REWRITE
            	        	// elements:          selectStatement, K_AS, tableID
            	        	// token labels:      
            	        	// rule labels:       retval
            	        	// token list labels: 
            	        	// rule list labels:  
            	        	// wildcard labels: 
            	        	if ( (state.backtracking==0) ) {
            	        	retval.Tree = root_0;
            	        	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

            	        	root_0 = (GSqlCommonTree)adaptor.Nil();
            	        	// 2382:17: -> ^( CREATETABLESTMT tableID K_AS selectStatement )
            	        	{
            	        	    // GSql.g:2382:20: ^( CREATETABLESTMT tableID K_AS selectStatement )
            	        	     		{   
            	        	     		  GSqlCommonTree root_1 = (GSqlCommonTree)adaptor.Nil();
            	        	     		  // Both the table name's return value and the AS token go
            	        	     		  // to the constructor here, and the query subtree is the
            	        	     		  // node's only child.
            	        	     		  root_1 = (GSqlCommonTree)adaptor.BecomeRoot(new VALRELIO.Runtime.GSql.Tree.Statement.CreateTableStmtTree(CREATETABLESTMT, tableID358, K_AS364), root_1);
            	        	     		  adaptor.AddChild(root_1, stream_selectStatement.NextTree());

            	        	     		  adaptor.AddChild(root_0, root_1);
            	        	     		}

            	        	}

            	        	retval.Tree = root_0;}
            	        }
            	        break;

            	}

            }

            // LT(-1) is the last consumed token, so Stop is the closing parenthesis or the last
            // token of the query.
            retval.Stop = input.LT(-1);

            // Post-processing and token boundaries apply only outside backtracking, when a tree
            // was actually built.
            if ( (state.backtracking==0) )
            {	retval.Tree = (GSqlCommonTree)adaptor.RulePostProcessing(root_0);
            	// Records the token range from Start to Stop on the resulting node.
            	adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);}
        }
        catch (RecognitionException e) 
    	{
            // The error is reported first. Recover then skips input tokens until one that can
            // follow this rule, and an error node spanning from Start to the last consumed token
            // replaces the tree.
            ReportError(e);
            Recover(input,e);
    	// Conversion of the second argument necessary, but harmless
    	retval.Tree = (GSqlCommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), e);

        }
        // Also reached after an early return under backtracking, in which case only Start is set
        // and the caller checks state.failed.
        return retval;
    }


    // $ANTLR start "columnDefination"
    // GSql.g:2619:1: columnDefination : OBJECT_REF dataType ( ( K_NOT )? K_NULL )? ( K_DEFAULT ( K_NULL | expr ) )? ( columnConstraint )* -> ^( COLUMNDEFINE dataType ( columnConstraint )* ( expr )? ) ;
    [GrammarRule("columnDefination")]
    private GSqlParser.columnDefination_return columnDefination() // throws RecognitionException [1]
    {   
        // Matches one column in a fixed order: its name, a data type, optional NULL or NOT NULL,
        // an optional default that is either the NULL keyword or an expression, and any number of
        // column constraints. The result is one COLUMNDEFINE node. Changing the order of these
        // parts in the input makes the match fail.
        GSqlParser.columnDefination_return retval = new GSqlParser.columnDefination_return();
        retval.Start = input.LT(1);

        GSqlCommonTree root_0 = null;

        // These keyword and name tokens are handed straight to the node constructor, and each
        // stays null when its part is absent. K_NULL371 is the nullability NULL and K_NULL373 is
        // the DEFAULT NULL.
        IToken OBJECT_REF368 = null;
        IToken K_NOT370 = null;
        IToken K_NULL371 = null;
        IToken K_DEFAULT372 = null;
        IToken K_NULL373 = null;
        GSqlParser.dataType_return dataType369 = default(GSqlParser.dataType_return);

        GSqlParser.expr_return expr374 = default(GSqlParser.expr_return);

        GSqlParser.columnConstraint_return columnConstraint375 = default(GSqlParser.columnConstraint_return);


        RewriteRuleTokenStream stream_K_NULL = new RewriteRuleTokenStream(adaptor,"token K_NULL");
        RewriteRuleTokenStream stream_K_NOT = new RewriteRuleTokenStream(adaptor,"token K_NOT");
        RewriteRuleTokenStream stream_K_DEFAULT = new RewriteRuleTokenStream(adaptor,"token K_DEFAULT");
        RewriteRuleTokenStream stream_OBJECT_REF = new RewriteRuleTokenStream(adaptor,"token OBJECT_REF");
        RewriteRuleSubtreeStream stream_dataType = new RewriteRuleSubtreeStream(adaptor,"rule dataType");
        RewriteRuleSubtreeStream stream_expr = new RewriteRuleSubtreeStream(adaptor,"rule expr");
        RewriteRuleSubtreeStream stream_columnConstraint = new RewriteRuleSubtreeStream(adaptor,"rule columnConstraint");
        try 
    	{
            // GSql.g:2623:5: ( OBJECT_REF dataType ( ( K_NOT )? K_NULL )? ( K_DEFAULT ( K_NULL | expr ) )? ( columnConstraint )* -> ^( COLUMNDEFINE dataType ( columnConstraint )* ( expr )? ) )
            // GSql.g:2623:9: OBJECT_REF dataType ( ( K_NOT )? K_NULL )? ( K_DEFAULT ( K_NULL | expr ) )? ( columnConstraint )*
            {
            	// The name token is required, and dataType must follow it immediately.
            	OBJECT_REF368=(IToken)Match(input,OBJECT_REF,Follow._OBJECT_REF_in_columnDefination1269); if (state.failed) return retval; 
            	if ( (state.backtracking==0) ) stream_OBJECT_REF.Add(OBJECT_REF368);

            	PushFollow(Follow._dataType_in_columnDefination1271);
            	dataType369 = dataType();
            	PopFollow();
            	if (state.failed) return retval;
            	if ( (state.backtracking==0) ) stream_dataType.Add(dataType369.Tree);
            	// GSql.g:2624:9: ( ( K_NOT )? K_NULL )?
            	int alt103 = 2;
            	int LA103_0 = input.LA(1);

            	// The range from K_NOT to K_NULL covers both keywords, so either one opens the
            	// optional nullability part. A NOT with no NULL after it then fails at the NULL
            	// match below.
            	if ( (LA103_0 >= K_NOT && LA103_0 <= K_NULL) )
            	{
            	    alt103 = 1;
            	}
            	switch (alt103) 
            	{
            	    case 1 :
            	        // GSql.g:2624:13: ( K_NOT )? K_NULL
            	        {
            	        	// GSql.g:2624:13: ( K_NOT )?
            	        	int alt102 = 2;
            	        	int LA102_0 = input.LA(1);

            	        	// NOT is optional. Plain NULL leaves K_NOT370 null, while NOT NULL
            	        	// sets both K_NOT370 and K_NULL371.
            	        	if ( (LA102_0 == K_NOT) )
            	        	{
            	        	    alt102 = 1;
            	        	}
            	        	switch (alt102) 
            	        	{
            	        	    case 1 :
            	        	        // GSql.g:0:0: K_NOT
            	        	        {
            	        	        	K_NOT370=(IToken)Match(input,K_NOT,Follow._K_NOT_in_columnDefination1276); if (state.failed) return retval; 
            	        	        	if ( (state.backtracking==0) ) stream_K_NOT.Add(K_NOT370);


            	        	        }
            	        	        break;

            	        	}

            	        	K_NULL371=(IToken)Match(input,K_NULL,Follow._K_NULL_in_columnDefination1281); if (state.failed) return retval; 
            	        	if ( (state.backtracking==0) ) stream_K_NULL.Add(K_NULL371);


            	        }
            	        break;

            	}

            	// GSql.g:2625:9: ( K_DEFAULT ( K_NULL | expr ) )?
            	int alt105 = 2;
            	int LA105_0 = input.LA(1);

            	// The default clause is entered only on DEFAULT, and its value is chosen below.
            	if ( (LA105_0 == K_DEFAULT) )
            	{
            	    alt105 = 1;
            	}
            	switch (alt105) 
            	{
            	    case 1 :
            	        // GSql.g:2625:13: K_DEFAULT ( K_NULL | expr )
            	        {
            	        	K_DEFAULT372=(IToken)Match(input,K_DEFAULT,Follow._K_DEFAULT_in_columnDefination1288); if (state.failed) return retval; 
            	        	if ( (state.backtracking==0) ) stream_K_DEFAULT.Add(K_DEFAULT372);

            	        	// GSql.g:2626:13: ( K_NULL | expr )
            	        	int alt104 = 2;
            	        	int LA104_0 = input.LA(1);

            	        	if ( (LA104_0 == K_NULL) )
            	        	{
            	        	    int LA104_1 = input.LA(2);

            	        	    // After DEFAULT, NULL could be the keyword or the start of an
            	        	    // expression. A syntactic predicate therefore runs speculatively,
            	        	    // with backtracking raised and the input rewound afterwards. If it
            	        	    // succeeds, NULL is taken as the keyword; otherwise expr parses
            	        	    // it.
            	        	    if ( (EvaluatePredicate(synpred44_GSql_fragment)) )
            	        	    {
            	        	        alt104 = 1;
            	        	    }
            	        	    else 
            	        	    {
            	        	        alt104 = 2;
            	        	    }
            	        	}
            	        	else if ( (LA104_0 == OBJECT_REF || (LA104_0 >= VARIABLE && LA104_0 <= PARAMETER) || LA104_0 == K_LP || LA104_0 == ID_DOT_ID || (LA104_0 >= K_CHAR && LA104_0 <= NUM_INT) || (LA104_0 >= K_LEFT && LA104_0 <= K_RIGHT) || LA104_0 == STRING_LITERAL || (LA104_0 >= K_PLUS && LA104_0 <= K_MINUS) || (LA104_0 >= K_COUNT && LA104_0 <= K_ROW_NUMBER) || (LA104_0 >= K_EXISTS_OBJECT && LA104_0 <= K_NEW_GUID) || (LA104_0 >= K_LOWER && LA104_0 <= K_FALSE)) )
            	        	{
            	        	    alt104 = 2;
            	        	}
            	        	else 
            	        	{
            	        	    if ( state.backtracking > 0 ) {state.failed = true; return retval;}
            	        	    NoViableAltException nvae_d104s0 =
            	        	        new NoViableAltException("", 28, 0, input);

            	        	    throw nvae_d104s0;
            	        	}
            	        	switch (alt104) 
            	        	{
            	        	    case 1 :
            	        	        // GSql.g:2627:17: K_NULL
            	        	        {
            	        	        	K_NULL373=(IToken)Match(input,K_NULL,Follow._K_NULL_in_columnDefination1293); if (state.failed) return retval; 
            	        	        	// DEFAULT NULL is kept only as the K_NULL373 token, and no
            	        	        	// expression child is added for it.
            	        	        	if ( (state.backtracking==0) ) stream_K_NULL.Add(K_NULL373);


            	        	        }
            	        	        break;
            	        	    case 2 :
            	        	        // GSql.g:2628:19: expr
            	        	        {
            	        	        	PushFollow(Follow._expr_in_columnDefination1295);
            	        	        	expr374 = expr();
            	        	        	PopFollow();
            	        	        	if (state.failed) return retval;
            	        	        	// Only one DEFAULT clause is possible, so at most one
            	        	        	// expression is ever queued here.
            	        	        	if ( (state.backtracking==0) ) stream_expr.Add(expr374.Tree);

            	        	        }
            	        	        break;

            	        	}


            	        }
            	        break;

            	}

            	// GSql.g:2630:9: ( columnConstraint )*
            	bool more106 = true;
            	do 
            	{
            	    int alt106 = 2;
            	    int LA106_0 = input.LA(1);

            	    // Uses the same start tokens as the table-constraint choice, except that
            	    // K_FOREIGN alone is widened to the range K_FOREIGN through K_REFERENCES. Zero
            	    // constraints are allowed, and any token outside the set, such as a comma or
            	    // closing parenthesis, ends the column.
            	    if ( (LA106_0 == K_CONSTRAINT || LA106_0 == K_PRIMARY || LA106_0 == K_UNIQUE || (LA106_0 >= K_FOREIGN && LA106_0 <= K_REFERENCES) || LA106_0 == K_CHECK) )
            	    {
            	        alt106 = 1;
            	    }


            	    switch (alt106) 
            		{
            			case 1 :
            			    // GSql.g:2631:13: columnConstraint
            			    {
            			    	PushFollow(Follow._columnConstraint_in_columnDefination1300);
            			    	columnConstraint375 = columnConstraint();
            			    	PopFollow();
            			    	if (state.failed) return retval;
            			    	if ( (state.backtracking==0) ) stream_columnConstraint.Add(columnConstraint375.Tree);

            			    }
            			    break;

            			default:
            			    more106 = false;
            			    break;
            	    }
            	} while (more106);



            	// AST REWRITE
            	// elements:          expr, columnConstraint, dataType
            	// token labels:      
            	// rule labels:       retval
            	// token list labels: 
            	// rule list labels:  
            	// wildcard labels: 
            	if ( (state.backtracking==0) ) {
            	// retval.Tree takes the current root_0 before root_0 becomes a fresh nil node for
            	// the rewritten column.
            	retval.Tree = root_0;
            	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

            	root_0 = (GSqlCommonTree)adaptor.Nil();
            	// 2633:13: -> ^( COLUMNDEFINE dataType ( columnConstraint )* ( expr )? )
            	{
            	    // GSql.g:2634:17: ^( COLUMNDEFINE dataType ( columnConstraint )* ( expr )? )
            	     				{   
            	     				  GSqlCommonTree root_1 = (GSqlCommonTree)adaptor.Nil();
            	     				  // The name, NOT, NULL, DEFAULT and default-NULL tokens go to
            	     				  // the ColumnDefinationTree constructor, not into the
            	     				  // children. For a column with NOT NULL and DEFAULT followed
            	     				  // by a string literal, K_NOT370, K_NULL371 and K_DEFAULT372
            	     				  // are set, K_NULL373 stays null, and the literal becomes the
            	     				  // last child.
            	     				  root_1 = (GSqlCommonTree)adaptor.BecomeRoot(new VALRELIO.Runtime.GSql.Tree.Element.ColumnDefinationTree(COLUMNDEFINE, OBJECT_REF368, K_NOT370, K_NULL371, K_DEFAULT372, K_NULL373), root_1);
            	     				  // dataType is mandatory, so the first child is always the
            	     				  // single data type subtree.
            	     				  adaptor.AddChild(root_1, stream_dataType.NextTree());
            	     				  // GSql.g:2636:21: ( columnConstraint )*
            	     				  while ( stream_columnConstraint.HasNext )
            	     				  {
            	     				      // Constraints follow the data type in their input order.
            	     				      adaptor.AddChild(root_1, stream_columnConstraint.NextTree());

            	     				  }
            	     				  stream_columnConstraint.Reset();
            	     				  // GSql.g:2637:21: ( expr )?
            	     				  if ( stream_expr.HasNext )
            	     				  {
            	     				      // The default expression, if any, is always the last
            	     				      // child, after every constraint.
            	     				      adaptor.AddChild(root_1, stream_expr.NextTree());

            	     				  }
            	     				  stream_expr.Reset();

            	     				  // Wrapped in the nil root_0, which RulePostProcessing strips
            	     				  // so the column node itself is returned.
            	     				  adaptor.AddChild(root_0, root_1);
            	     				}

            	}

            	retval.Tree = root_0;}
            }

            // Stop is the last consumed token: the last constraint, the default, the nullability
            // keyword or the end of the data type, whichever came last.
            retval.Stop = input.LT(-1);

            // As in createTableStatement, the tree is finished and its token range recorded only
            // outside backtracking.
            if ( (state.backtracking==0) )
            {	retval.Tree = (GSqlCommonTree)adaptor.RulePostProcessing(root_0);
            	adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);}
        }
        catch (RecognitionException e) 
    	{
            // On an error the column is reported, input is skipped to a recovery point, and an
            // error node takes the place of the column tree.
            ReportError(e);
            Recover(input,e);
    	// Conversion of the second argument necessary, but harmless
    	retval.Tree = (GSqlCommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), e);

        }
        // createTableStatement adds whatever tree comes back here to its column stream, which can
        // include an error node.
        return retval;
    }

}
}
