/*
 * Turns a script's token stream into one syntax subtree per statement, using recursive-descent
 * methods on one shared parser that each return a start token, a stop token and a tree. statement
 * asks a lookahead DFA which of seventeen statement kinds comes next and calls that rule, whose
 * tree becomes its own. renameStatement, breakStatement and whileStatement are three of those
 * rules and build RenameStmtTree, BreakStmtTree and WhileStmtTree nodes. All methods share the
 * input stream, the tree adaptor and the recognizer state. While state.backtracking is above zero
 * they only test whether the input matches, set state.failed instead of throwing, and build no
 * trees. Outside that mode an error is reported, the input is resynchronised using the follow sets
 * pushed before each sub-rule call, and the rule returns an error node covering the tokens it
 * consumed.
 */
using Antlr.Runtime;
using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;

using IDictionary	= System.Collections.IDictionary;
using Hashtable 	= System.Collections.Hashtable;


using VALRELIO.Runtime.GSql.Tree.Grammar;
using VALRELIO.Runtime.GSql.Tree.Statement;
using VALRELIO.Runtime.GSql.Tree.Expression;

using Antlr.Runtime.Tree;

namespace VALRELIO.Runtime.GSql.Tree.Grammar
{
public partial class GSqlParser : Parser 
{
        // $ANTLR start "statement"
    // findCSharp.g:244:1: public statement : ( selectStatement | deleteStatement | insertStatement | updateStatement | dropTableStatement | dropViewStatement | dropIndexStatement | truncateStatement | createTableStatement | createViewStatement | createIndexStatement | alterTableStatement | assignmentStatement | conditionalStatement | whileStatement | breakStatement | renameStatement ) ;
    [GrammarRule("statement")]
    private GSqlParser.statement_return statement()
    {
        // Start is the first lookahead token, not yet consumed, so that Start and Stop together
        // bound the tokens this statement covers.
        GSqlParser.statement_return retval = new GSqlParser.statement_return();
        retval.Start = input.LT(1);

        // root_0 collects this rule's tree. It is only placed in retval.Tree when not
        // backtracking, so a speculative call returns with Tree left null.
        GSqlCommonTree root_0 = null;

        // There is one holder per alternative. Only the one picked by the prediction is ever
        // assigned; the rest keep their default null.
        GSqlParser.selectStatement_return selectStatement1 = default(GSqlParser.selectStatement_return);

        GSqlParser.deleteStatement_return deleteStatement2 = default(GSqlParser.deleteStatement_return);

        GSqlParser.insertStatement_return insertStatement3 = default(GSqlParser.insertStatement_return);

        GSqlParser.updateStatement_return updateStatement4 = default(GSqlParser.updateStatement_return);

        GSqlParser.dropTableStatement_return dropTableStatement5 = default(GSqlParser.dropTableStatement_return);

        GSqlParser.dropViewStatement_return dropViewStatement6 = default(GSqlParser.dropViewStatement_return);

        GSqlParser.dropIndexStatement_return dropIndexStatement7 = default(GSqlParser.dropIndexStatement_return);

        GSqlParser.truncateStatement_return truncateStatement8 = default(GSqlParser.truncateStatement_return);

        GSqlParser.createTableStatement_return createTableStatement9 = default(GSqlParser.createTableStatement_return);

        GSqlParser.createViewStatement_return createViewStatement10 = default(GSqlParser.createViewStatement_return);

        GSqlParser.createIndexStatement_return createIndexStatement11 = default(GSqlParser.createIndexStatement_return);

        GSqlParser.alterTableStatement_return alterTableStatement12 = default(GSqlParser.alterTableStatement_return);

        GSqlParser.assignmentStatement_return assignmentStatement13 = default(GSqlParser.assignmentStatement_return);

        GSqlParser.conditionalStatement_return conditionalStatement14 = default(GSqlParser.conditionalStatement_return);

        GSqlParser.whileStatement_return whileStatement15 = default(GSqlParser.whileStatement_return);

        GSqlParser.breakStatement_return breakStatement16 = default(GSqlParser.breakStatement_return);

        GSqlParser.renameStatement_return renameStatement17 = default(GSqlParser.renameStatement_return);



        // A NoViableAltException from the prediction is caught at the end of this try. The shown
        // sub-rules renameStatement, breakStatement and whileStatement catch their own recognition
        // errors and return error nodes, so their failures do not reach that catch.
        try 
    	{
            // findCSharp.g:245:2: ( selectStatement | deleteStatement | insertStatement | updateStatement | dropTableStatement | dropViewStatement | dropIndexStatement | truncateStatement | createTableStatement | createViewStatement | createIndexStatement | alterTableStatement | assignmentStatement | conditionalStatement | whileStatement | breakStatement | renameStatement ) 
            int alt7 = 17;
    	
        	try 
        	{
            	// The DFA looks ahead as many tokens as it needs to pick one alternative. The
            	// number follows the order of the alternatives in the rule above, so 1 is
            	// selectStatement, 15 is whileStatement and 17 is renameStatement. When no
            	// alternative fits, it throws NoViableAltException.
            	alt7 = dfa7.Predict(input);
        	}
        	catch (NoViableAltException) 
        	{
        	    // The exception is rethrown unchanged, so the outer catch reports it, recovers and
        	    // builds the error node. The switch is never reached with the initial value 17 in
        	    // that case.
        	    throw;
        	}
            // Every case follows one pattern: start from an empty nil root, call the sub-rule
            // between PushFollow and PopFollow so error recovery knows what may follow it, then
            // make the sub-rule's tree the root. A new statement kind needs both a new prediction
            // number and a case here; without a case, root_0 stays null.
            switch (alt7) 
            {
                case 1 :
                    // findCSharp.g:245:4: selectStatement
                    {
                    	// Nil gives an empty list node. BecomeRoot with the sub-rule's tree as the
                    	// new root and this empty node as the old root yields the sub-rule's tree
                    	// itself, so statement adds no node of its own.
                    	root_0 = (GSqlCommonTree)adaptor.Nil();

                    	// The follow set lists the tokens that may come after selectStatement
                    	// within statement. Recover in a nested rule combines the pushed sets to
                    	// decide where to resume, and PopFollow must match every PushFollow, or
                    	// later recovery sees a stale set.
                    	PushFollow(Follow._selectStatement_in_statement489);
                    	selectStatement1 = selectStatement();
                    	PopFollow();

                    	// A failed speculative match returns at once, leaving Stop and Tree unset,
                    	// so the enclosing backtracking check can try another path.
                    	if (state.failed) return retval;
                    	// Trees are built only when backtracking is zero, because a speculative
                    	// pass may be rolled back and must not create nodes.
                    	if ( state.backtracking == 0 ) root_0 = (GSqlCommonTree)adaptor.BecomeRoot(selectStatement1.Tree, root_0);

                    }
                    break;
                case 2 :
                    // findCSharp.g:246:4: deleteStatement
                    {
                    	root_0 = (GSqlCommonTree)adaptor.Nil();

                    	PushFollow(Follow._deleteStatement_in_statement496);
                    	deleteStatement2 = deleteStatement();
                    	PopFollow();

                    	if (state.failed) return retval;
                    	if ( state.backtracking == 0 ) root_0 = (GSqlCommonTree)adaptor.BecomeRoot(deleteStatement2.Tree, root_0);

                    }
                    break;
                case 3 :
                    // findCSharp.g:247:4: insertStatement
                    {
                    	root_0 = (GSqlCommonTree)adaptor.Nil();

                    	PushFollow(Follow._insertStatement_in_statement502);
                    	insertStatement3 = insertStatement();
                    	PopFollow();

                    	if (state.failed) return retval;
                    	if ( state.backtracking == 0 ) root_0 = (GSqlCommonTree)adaptor.BecomeRoot(insertStatement3.Tree, root_0);

                    }
                    break;
                case 4 :
                    // findCSharp.g:248:4: updateStatement
                    {
                    	root_0 = (GSqlCommonTree)adaptor.Nil();

                    	PushFollow(Follow._updateStatement_in_statement508);
                    	updateStatement4 = updateStatement();
                    	PopFollow();

                    	if (state.failed) return retval;
                    	if ( state.backtracking == 0 ) root_0 = (GSqlCommonTree)adaptor.BecomeRoot(updateStatement4.Tree, root_0);

                    }
                    break;
                case 5 :
                    // findCSharp.g:249:4: dropTableStatement
                    {
                    	root_0 = (GSqlCommonTree)adaptor.Nil();

                    	PushFollow(Follow._dropTableStatement_in_statement514);
                    	dropTableStatement5 = dropTableStatement();
                    	PopFollow();

                    	if (state.failed) return retval;
                    	if ( state.backtracking == 0 ) root_0 = (GSqlCommonTree)adaptor.BecomeRoot(dropTableStatement5.Tree, root_0);

                    }
                    break;
                case 6 :
                    // findCSharp.g:250:4: dropViewStatement
                    {
                    	root_0 = (GSqlCommonTree)adaptor.Nil();

                    	PushFollow(Follow._dropViewStatement_in_statement520);
                    	dropViewStatement6 = dropViewStatement();
                    	PopFollow();

                    	if (state.failed) return retval;
                    	if ( state.backtracking == 0 ) root_0 = (GSqlCommonTree)adaptor.BecomeRoot(dropViewStatement6.Tree, root_0);

                    }
                    break;
                case 7 :
                    // findCSharp.g:251:4: dropIndexStatement
                    {
                    	root_0 = (GSqlCommonTree)adaptor.Nil();

                    	PushFollow(Follow._dropIndexStatement_in_statement526);
                    	dropIndexStatement7 = dropIndexStatement();
                    	PopFollow();

                    	if (state.failed) return retval;
                    	if ( state.backtracking == 0 ) root_0 = (GSqlCommonTree)adaptor.BecomeRoot(dropIndexStatement7.Tree, root_0);

                    }
                    break;
                case 8 :
                    // findCSharp.g:252:4: truncateStatement
                    {
                    	root_0 = (GSqlCommonTree)adaptor.Nil();

                    	PushFollow(Follow._truncateStatement_in_statement532);
                    	truncateStatement8 = truncateStatement();
                    	PopFollow();

                    	if (state.failed) return retval;
                    	if ( state.backtracking == 0 ) root_0 = (GSqlCommonTree)adaptor.BecomeRoot(truncateStatement8.Tree, root_0);

                    }
                    break;
                case 9 :
                    // findCSharp.g:253:4: createTableStatement
                    {
                    	root_0 = (GSqlCommonTree)adaptor.Nil();

                    	PushFollow(Follow._createTableStatement_in_statement538);
                    	createTableStatement9 = createTableStatement();
                    	PopFollow();

                    	if (state.failed) return retval;
                    	if ( state.backtracking == 0 ) root_0 = (GSqlCommonTree)adaptor.BecomeRoot(createTableStatement9.Tree, root_0);

                    }
                    break;
                case 10 :
                    // findCSharp.g:254:4: createViewStatement
                    {
                    	root_0 = (GSqlCommonTree)adaptor.Nil();

                    	PushFollow(Follow._createViewStatement_in_statement544);
                    	createViewStatement10 = createViewStatement();
                    	PopFollow();

                    	if (state.failed) return retval;
                    	if ( state.backtracking == 0 ) root_0 = (GSqlCommonTree)adaptor.BecomeRoot(createViewStatement10.Tree, root_0);

                    }
                    break;
                case 11 :
                    // findCSharp.g:255:4: createIndexStatement
                    {
                    	root_0 = (GSqlCommonTree)adaptor.Nil();

                    	PushFollow(Follow._createIndexStatement_in_statement550);
                    	createIndexStatement11 = createIndexStatement();
                    	PopFollow();

                    	if (state.failed) return retval;
                    	if ( state.backtracking == 0 ) root_0 = (GSqlCommonTree)adaptor.BecomeRoot(createIndexStatement11.Tree, root_0);

                    }
                    break;
                case 12 :
                    // findCSharp.g:256:4: alterTableStatement
                    {
                    	root_0 = (GSqlCommonTree)adaptor.Nil();

                    	PushFollow(Follow._alterTableStatement_in_statement556);
                    	alterTableStatement12 = alterTableStatement();
                    	PopFollow();

                    	if (state.failed) return retval;
                    	if ( state.backtracking == 0 ) root_0 = (GSqlCommonTree)adaptor.BecomeRoot(alterTableStatement12.Tree, root_0);

                    }
                    break;
                case 13 :
                    // findCSharp.g:257:4: assignmentStatement
                    {
                    	root_0 = (GSqlCommonTree)adaptor.Nil();

                    	PushFollow(Follow._assignmentStatement_in_statement562);
                    	assignmentStatement13 = assignmentStatement();
                    	PopFollow();

                    	if (state.failed) return retval;
                    	if ( state.backtracking == 0 ) root_0 = (GSqlCommonTree)adaptor.BecomeRoot(assignmentStatement13.Tree, root_0);

                    }
                    break;
                case 14 :
                    // findCSharp.g:258:4: conditionalStatement
                    {
                    	root_0 = (GSqlCommonTree)adaptor.Nil();

                    	PushFollow(Follow._conditionalStatement_in_statement568);
                    	conditionalStatement14 = conditionalStatement();
                    	PopFollow();

                    	if (state.failed) return retval;
                    	if ( state.backtracking == 0 ) root_0 = (GSqlCommonTree)adaptor.BecomeRoot(conditionalStatement14.Tree, root_0);

                    }
                    break;
                case 15 :
                    // findCSharp.g:259:4: whileStatement
                    {
                    	root_0 = (GSqlCommonTree)adaptor.Nil();

                    	PushFollow(Follow._whileStatement_in_statement574);
                    	whileStatement15 = whileStatement();
                    	PopFollow();

                    	if (state.failed) return retval;
                    	if ( state.backtracking == 0 ) root_0 = (GSqlCommonTree)adaptor.BecomeRoot(whileStatement15.Tree, root_0);

                    }
                    break;
                case 16 :
                    // findCSharp.g:260:4: breakStatement
                    {
                    	root_0 = (GSqlCommonTree)adaptor.Nil();

                    	PushFollow(Follow._breakStatement_in_statement580);
                    	breakStatement16 = breakStatement();
                    	PopFollow();

                    	if (state.failed) return retval;
                    	if ( state.backtracking == 0 ) root_0 = (GSqlCommonTree)adaptor.BecomeRoot(breakStatement16.Tree, root_0);

                    }
                    break;
                // The column and table forms of rename both enter here. renameStatement itself
                // chooses between them by the token after RENAME.
                case 17 :
                    // findCSharp.g:261:4: renameStatement
                    {
                    	root_0 = (GSqlCommonTree)adaptor.Nil();

                    	PushFollow(Follow._renameStatement_in_statement586);
                    	renameStatement17 = renameStatement();
                    	PopFollow();

                    	if (state.failed) return retval;
                    	if ( state.backtracking == 0 ) root_0 = (GSqlCommonTree)adaptor.BecomeRoot(renameStatement17.Tree, root_0);

                    }
                    break;

            }
            // LT(-1) is the last token consumed, so Start through Stop spans exactly this
            // statement's tokens.
            retval.Stop = input.LT(-1);

            // Both steps below need a real tree, so they are skipped while backtracking, just like
            // the tree building in each case.
            if ( (state.backtracking == 0) )
            {
    			// RulePostProcessing turns a nil root with one child into that child and an empty
    			// nil root into null. The caller therefore receives the statement's own node and
    			// never a list wrapper.
    			retval.Tree = (GSqlCommonTree)adaptor.RulePostProcessing(root_0);
    			// Records the token index range from Start to Stop on the tree, so the node
    			// carries the span of the tokens it was built from.
    			adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
            }
        }
        catch (RecognitionException re) 
    	{
            // Reports the error; then Recover consumes tokens until one that can follow in the
            // enclosing rules.
            ReportError(re);
            Recover(input,re);
    	// The rule still returns a tree: an error node from Start to the last consumed token. That
    	// range includes any tokens Recover just skipped, since LT(-1) is read after recovery.
    	retval.Tree = (GSqlCommonTree)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), re);
        }
        finally 
    	{
        }
        // retval is always returned. After an error, its Stop stays unset and its Tree is the
        // error node.
        return retval;
    }
    // $ANTLR end "statement"

		// $ANTLR start "renameStatement"
		// d:\\temp\\findCSharp.g:4597:1: renameStatement : K_RENAME ( K_TABLE tableID K_TO tableID -> ^(RENAMESTMT[\"RENAME\"] tableID tableID ) | K_COLUMN OBJECT_REF K_TO OBJECT_REF K_ON tableID -> ^(RENAMESTMT[\"RENAME\"] OBJECT_REF OBJECT_REF tableID ) );
		[GrammarRule("renameStatement")]
		private GSqlParser.renameStatement_return renameStatement()
		{
			// Accepts RENAME TABLE name TO name, or RENAME COLUMN name TO name ON table. Both
			// forms produce a RENAMESTMT node of type RenameStmtTree.
			GSqlParser.renameStatement_return retval = new GSqlParser.renameStatement_return();
			retval.Start = input.LT(1);


			GSqlCommonTree root_0 = null;

			// Each keyword match is kept in a holder and a stream. No keyword token is passed into
			// the rename node, so RENAME, TABLE, COLUMN, TO and ON appear in no tree.
			IToken K_RENAME336=null;
			IToken K_TABLE337=null;
			IToken K_TO339=null;
			IToken K_COLUMN341=null;
			IToken OBJECT_REF342=null;
			IToken K_TO343=null;
			IToken OBJECT_REF344=null;
			IToken K_ON345=null;
			GSqlParser.tableID_return tableID338 = default(GSqlParser.tableID_return);

			GSqlParser.tableID_return tableID340 = default(GSqlParser.tableID_return);

			GSqlParser.tableID_return tableID346 = default(GSqlParser.tableID_return);


			RewriteRuleTokenStream stream_K_TO = new RewriteRuleTokenStream(adaptor,"token K_TO");
			RewriteRuleTokenStream stream_K_COLUMN = new RewriteRuleTokenStream(adaptor,"token K_COLUMN");
			RewriteRuleTokenStream stream_K_TABLE = new RewriteRuleTokenStream(adaptor,"token K_TABLE");
			RewriteRuleTokenStream stream_K_ON = new RewriteRuleTokenStream(adaptor,"token K_ON");
			RewriteRuleTokenStream stream_K_RENAME = new RewriteRuleTokenStream(adaptor,"token K_RENAME");
			RewriteRuleTokenStream stream_OBJECT_REF = new RewriteRuleTokenStream(adaptor,"token OBJECT_REF");
			RewriteRuleSubtreeStream stream_tableID = new RewriteRuleSubtreeStream(adaptor,"rule tableID");
			try 
			{
				// d:\\temp\\findCSharp.g:4598:2: ( K_RENAME ( K_TABLE tableID K_TO tableID -> ^(RENAMESTMT[\"RENAME\"] tableID tableID ) | K_COLUMN OBJECT_REF K_TO OBJECT_REF K_ON tableID -> ^(RENAMESTMT[\"RENAME\"] OBJECT_REF OBJECT_REF tableID ) ) )
				// d:\\temp\\findCSharp.g:4599:3: K_RENAME ( K_TABLE tableID K_TO tableID -> ^(RENAMESTMT[\"RENAME\"] tableID tableID ) | K_COLUMN OBJECT_REF K_TO OBJECT_REF K_ON tableID -> ^(RENAMESTMT[\"RENAME\"] OBJECT_REF OBJECT_REF tableID ) )
				{
					// K_RENAME must be the current token. While backtracking, a mismatch sets
					// state.failed and the rule returns before anything else is read.
					K_RENAME336=(IToken)Match(input,K_RENAME,Follow._K_RENAME_in_renameStatement598); if (state.failed) return retval; 
					if ( state.backtracking == 0 ) stream_K_RENAME.Add(K_RENAME336);

					// d:\\temp\\findCSharp.g:4600:3: ( K_TABLE tableID K_TO tableID -> ^(RENAMESTMT[\"RENAME\"] tableID tableID ) | K_COLUMN OBJECT_REF K_TO OBJECT_REF K_ON tableID -> ^(RENAMESTMT[\"RENAME\"] OBJECT_REF OBJECT_REF tableID ) )
					int alt57 = 2;
					// One token of lookahead after RENAME decides the form: K_TABLE gives
					// alternative 1 and K_COLUMN gives alternative 2. The keyword is matched
					// inside the chosen case, not here.
					int LA57_0 = input.LA(1);
					
					if ( (LA57_0 == K_TABLE) )
					{
						alt57 = 1;
					}
					else if ( (LA57_0 == K_COLUMN) )
					{
						alt57 = 2;
					}
					else 
					{
						// If neither keyword follows, a speculative call just fails so the caller
						// can try another path. Otherwise the NoViableAltException thrown below
						// goes to this rule's catch, which reports it and returns an error node.
						if (state.backtracking > 0) {state.failed = true; return retval;}
						NoViableAltException nvae_d57s0 =
							new NoViableAltException("", 8, 0, input);
					
						throw nvae_d57s0;
					}
					switch (alt57) 
					{
					    case 1 :
					        // d:\\temp\\findCSharp.g:4601:4: K_TABLE tableID K_TO tableID
					        {
					        	// Table form: RENAME TABLE x TO y. Each tableID call has its own
					        	// follow set, so recovery inside the first name knows that K_TO
					        	// may come next.
					        	K_TABLE337=(IToken)Match(input,K_TABLE,Follow._K_TABLE_in_renameStatement603); if (state.failed) return retval; 
					        	if ( state.backtracking == 0 ) stream_K_TABLE.Add(K_TABLE337);

					        	PushFollow(Follow._tableID_in_renameStatement607);
					        	tableID338 = tableID();
					        	PopFollow();

					        	if (state.failed) return retval;
					        	// The first name's subtree is recorded only outside backtracking,
					        	// matching the rule that speculative passes build nothing.
					        	if ( state.backtracking == 0 ) stream_tableID.Add(tableID338.Tree);
					        	K_TO339=(IToken)Match(input,K_TO,Follow._K_TO_in_renameStatement609); if (state.failed) return retval; 
					        	if ( state.backtracking == 0 ) stream_K_TO.Add(K_TO339);

					        	PushFollow(Follow._tableID_in_renameStatement613);
					        	tableID340 = tableID();
					        	PopFollow();

					        	if (state.failed) return retval;
					        	if ( state.backtracking == 0 ) stream_tableID.Add(tableID340.Tree);


					        	// AST REWRITE
					        	// elements:          tableID, tableID
					        	// token labels:      
					        	// rule labels:       retval
					        	// token list labels: 
					        	// rule list labels:  
					        	// wildcard labels: 
					        	if ( (state.backtracking == 0) ) {
					        		// The rewrite drops the flat result built so far and starts a
					        		// fresh nil root for the single rename node.
					        		retval.Tree = root_0;
					        		RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

					        		root_0 = (GSqlCommonTree)adaptor.Nil();
					        		// 4602:4: -> ^(RENAMESTMT[\"RENAME\"] tableID tableID )
					        		{
					        			// d:\\temp\\findCSharp.g:4603:5: ^(RENAMESTMT[\"RENAME\"] tableID tableID )
					        			{
					        				GSqlCommonTree root_1 = (GSqlCommonTree)adaptor.Nil();
					        				// The node is built from the RENAMESTMT type and the
					        				// two tableID results in source order; for RENAME
					        				// TABLE a TO b, a's result comes first. No AddChild
					        				// call follows, so whatever the node holds comes only
					        				// through its constructor.
					        				root_1 = (GSqlCommonTree)adaptor.BecomeRoot(new RenameStmtTree(RENAMESTMT, tableID338, tableID340), root_1);

					        				// root_0 is now a nil list with one child, which
					        				// RulePostProcessing later unwraps to the rename node
					        				// itself.
					        				adaptor.AddChild(root_0, root_1);
					        			}

					        		}

					        		retval.Tree = root_0;retval.Tree = root_0;}
					        	}
					        	break;
					    case 2 :
					        // d:\\temp\\findCSharp.g:4604:4: K_COLUMN OBJECT_REF K_TO OBJECT_REF K_ON tableID
					        {
					        	// Column form: RENAME COLUMN x TO y ON t. Here both column names
					        	// are single OBJECT_REF tokens, not sub-rules, so a name that
					        	// needs more than one token does not match.
					        	K_COLUMN341=(IToken)Match(input,K_COLUMN,Follow._K_COLUMN_in_renameStatement637); if (state.failed) return retval; 
					        	if ( state.backtracking == 0 ) stream_K_COLUMN.Add(K_COLUMN341);

					        	OBJECT_REF342=(IToken)Match(input,OBJECT_REF,Follow._OBJECT_REF_in_renameStatement641); if (state.failed) return retval; 
					        	if ( state.backtracking == 0 ) stream_OBJECT_REF.Add(OBJECT_REF342);

					        	K_TO343=(IToken)Match(input,K_TO,Follow._K_TO_in_renameStatement643); if (state.failed) return retval; 
					        	if ( state.backtracking == 0 ) stream_K_TO.Add(K_TO343);

					        	OBJECT_REF344=(IToken)Match(input,OBJECT_REF,Follow._OBJECT_REF_in_renameStatement647); if (state.failed) return retval; 
					        	if ( state.backtracking == 0 ) stream_OBJECT_REF.Add(OBJECT_REF344);

					        	// ON and the table name come after the two column names. The table
					        	// is parsed by tableID exactly as in the table form.
					        	K_ON345=(IToken)Match(input,K_ON,Follow._K_ON_in_renameStatement649); if (state.failed) return retval; 
					        	if ( state.backtracking == 0 ) stream_K_ON.Add(K_ON345);

					        	PushFollow(Follow._tableID_in_renameStatement653);
					        	tableID346 = tableID();
					        	PopFollow();

					        	if (state.failed) return retval;
					        	// Only this one tableID result is recorded in the column form. The
					        	// two OBJECT_REF tokens reach the node directly below.
					        	if ( state.backtracking == 0 ) stream_tableID.Add(tableID346.Tree);


					        	// AST REWRITE
					        	// elements:          tableID, OBJECT_REF, OBJECT_REF
					        	// token labels:      
					        	// rule labels:       retval
					        	// token list labels: 
					        	// rule list labels:  
					        	// wildcard labels: 
					        	if ( (state.backtracking == 0) ) {
					        		retval.Tree = root_0;
					        		RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

					        		root_0 = (GSqlCommonTree)adaptor.Nil();
					        		// 4612:4: -> ^(RENAMESTMT[\"RENAME\"] OBJECT_REF OBJECT_REF tableID )
					        		{
					        			// d:\\temp\\findCSharp.g:4613:5: ^(RENAMESTMT[\"RENAME\"] OBJECT_REF OBJECT_REF tableID )
					        			{
					        				GSqlCommonTree root_1 = (GSqlCommonTree)adaptor.Nil();
					        				// This uses the same node type as the table form but
					        				// with three arguments: the two raw OBJECT_REF tokens
					        				// and the tableID result. For example, RENAME COLUMN
					        				// c1 TO c2 ON t passes c1, c2 and t's result in that
					        				// order.
					        				root_1 = (GSqlCommonTree)adaptor.BecomeRoot(new RenameStmtTree(RENAMESTMT, OBJECT_REF342, OBJECT_REF344, tableID346), root_1);

					        				adaptor.AddChild(root_0, root_1);
					        			}

					        		}

					        		retval.Tree = root_0;retval.Tree = root_0;}
					        	}
					        	break;

					}


					}

				// Stop is the table name's last token in either form, so the span covers the whole
				// statement from RENAME onward.
				retval.Stop = input.LT(-1);

				if ( (state.backtracking == 0) )
				{
					// The result is unwrapped to the single rename node and tagged with its token
					// range, as in statement.
					retval.Tree = (GSqlCommonTree)adaptor.RulePostProcessing(root_0);
					adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
				}
			}
				catch (RecognitionException re) 
				{
					// This handles the NoViableAltException thrown above as well as mismatches
					// from Match or tableID. It reports the error, resynchronises and returns an
					// error node, so statement still receives a tree.
					ReportError(re);
					Recover(input,re);
				retval.Tree = (GSqlCommonTree)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), re);
				}
				finally 
				{
				}
				return retval;
		}
    // $ANTLR end "renameStatement"

		// $ANTLR start "breakStatement"
		// d:\\temp\\findCSharp.g:5666:1: breakStatement : K_BREAK -> ^(BREAKSTMT[\"BREAK\"] ) ;
		[GrammarRule("breakStatement")]
		private GSqlParser.breakStatement_return breakStatement()
		{
			// BREAK is a single keyword with no operands and yields one BreakStmtTree node with no
			// children.
			GSqlParser.breakStatement_return retval = new GSqlParser.breakStatement_return();
			retval.Start = input.LT(1);


			GSqlCommonTree root_0 = null;

			IToken K_BREAK457=null;

			RewriteRuleTokenStream stream_K_BREAK = new RewriteRuleTokenStream(adaptor,"token K_BREAK");
			try 
			{
				// d:\\temp\\findCSharp.g:5667:2: ( K_BREAK -> ^(BREAKSTMT[\"BREAK\"] ) )
				// d:\\temp\\findCSharp.g:5668:3: K_BREAK
				{
					// Consumes K_BREAK. While backtracking, a mismatch sets state.failed and the
					// rule returns with no tree.
					K_BREAK457=(IToken)Match(input,K_BREAK,Follow._K_BREAK_in_breakStatement680); if (state.failed) return retval; 
					if ( state.backtracking == 0 ) stream_K_BREAK.Add(K_BREAK457);



					// AST REWRITE
					// elements:          
					// token labels:      
					// rule labels:       retval
					// token list labels: 
					// rule list labels:  
					// wildcard labels: 
					if ( (state.backtracking == 0) ) {
						retval.Tree = root_0;
						RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

						// The rewrite replaces the matched keyword with a fresh nil root holding
						// the break node.
						root_0 = (GSqlCommonTree)adaptor.Nil();
						// 5669:3: -> ^(BREAKSTMT[\"BREAK\"] )
						{
							// d:\\temp\\findCSharp.g:5670:4: ^(BREAKSTMT[\"BREAK\"] )
							{
								GSqlCommonTree root_1 = (GSqlCommonTree)adaptor.Nil();
								// The node is made from the token type alone. No token is passed
								// in and no child is added, so its only link to the source is the
								// token range set below.
								root_1 = (GSqlCommonTree)adaptor.BecomeRoot(new BreakStmtTree(BREAKSTMT), root_1);

								adaptor.AddChild(root_0, root_1);
							}

						}

						retval.Tree = root_0;retval.Tree = root_0;}
					}

				// Start and Stop are both the lone K_BREAK token, so the node spans exactly one
				// token.
				retval.Stop = input.LT(-1);

				if ( (state.backtracking == 0) )
				{
					// The nil root holds one child, so the caller receives the BreakStmtTree node
					// itself.
					retval.Tree = (GSqlCommonTree)adaptor.RulePostProcessing(root_0);
					adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
				}
			}
				catch (RecognitionException re) 
				{
					// On an error the rule still returns an error node, covering the tokens from
					// Start through any that Recover consumed.
					ReportError(re);
					Recover(input,re);
				retval.Tree = (GSqlCommonTree)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), re);
				}
				finally 
				{
				}
				return retval;
		}
    // $ANTLR end "breakStatement"

		// $ANTLR start "whileStatement"
		// d:\\temp\\findCSharp.g:5713:1: whileStatement : K_WHILE searchCondition K_LOOP statementBlock K_END -> ^(WHILESTMT[\"WHILE\"] searchCondition statementBlock ) ;
		[GrammarRule("whileStatement")]
		private GSqlParser.whileStatement_return whileStatement()
		{
			// Accepts WHILE condition LOOP block END and yields a WhileStmtTree whose first child
			// is the condition and whose second child is the body. The WHILE, LOOP and END
			// keywords are left out of the tree.
			GSqlParser.whileStatement_return retval = new GSqlParser.whileStatement_return();
			retval.Start = input.LT(1);


			GSqlCommonTree root_0 = null;

			IToken K_WHILE458=null;
			IToken K_LOOP460=null;
			IToken K_END462=null;
			GSqlParser.searchCondition_return searchCondition459 = default(GSqlParser.searchCondition_return);

			GSqlParser.statementBlock_return statementBlock461 = default(GSqlParser.statementBlock_return);


			RewriteRuleTokenStream stream_K_WHILE = new RewriteRuleTokenStream(adaptor,"token K_WHILE");
			RewriteRuleTokenStream stream_K_END = new RewriteRuleTokenStream(adaptor,"token K_END");
			RewriteRuleTokenStream stream_K_LOOP = new RewriteRuleTokenStream(adaptor,"token K_LOOP");
			// These two streams hold the subtrees that the rewrite attaches. Outside backtracking,
			// each receives exactly one tree, which NextTree hands back in the rewrite.
			RewriteRuleSubtreeStream stream_searchCondition = new RewriteRuleSubtreeStream(adaptor,"rule searchCondition");
			RewriteRuleSubtreeStream stream_statementBlock = new RewriteRuleSubtreeStream(adaptor,"rule statementBlock");
			try 
			{
				// d:\\temp\\findCSharp.g:5714:2: ( K_WHILE searchCondition K_LOOP statementBlock K_END -> ^(WHILESTMT[\"WHILE\"] searchCondition statementBlock ) )
				// d:\\temp\\findCSharp.g:5715:3: K_WHILE searchCondition K_LOOP statementBlock K_END
				{
					// The loop starts at K_WHILE. While backtracking, a mismatch sets state.failed
					// and the rule returns before the condition is parsed.
					K_WHILE458=(IToken)Match(input,K_WHILE,Follow._K_WHILE_in_whileStatement702); if (state.failed) return retval; 
					if ( state.backtracking == 0 ) stream_K_WHILE.Add(K_WHILE458);

					PushFollow(Follow._searchCondition_in_whileStatement704);
					// searchCondition parses the loop test. Its follow set tells recovery that
					// K_LOOP should come next.
					searchCondition459 = searchCondition();
					PopFollow();

					if (state.failed) return retval;
					if ( state.backtracking == 0 ) stream_searchCondition.Add(searchCondition459.Tree);
					// K_LOOP must come straight after the condition; it separates the test from
					// the body.
					K_LOOP460=(IToken)Match(input,K_LOOP,Follow._K_LOOP_in_whileStatement706); if (state.failed) return retval; 
					if ( state.backtracking == 0 ) stream_K_LOOP.Add(K_LOOP460);

					PushFollow(Follow._statementBlock_in_whileStatement708);
					// statementBlock parses the body. K_END must come right after whatever the
					// block accepts, and it closes the loop.
					statementBlock461 = statementBlock();
					PopFollow();

					if (state.failed) return retval;
					if ( state.backtracking == 0 ) stream_statementBlock.Add(statementBlock461.Tree);
					// Matching K_END makes it the last consumed token, so the loop's span ends at
					// END and not at the last body statement.
					K_END462=(IToken)Match(input,K_END,Follow._K_END_in_whileStatement710); if (state.failed) return retval; 
					if ( state.backtracking == 0 ) stream_K_END.Add(K_END462);



					// AST REWRITE
					// elements:          searchCondition, statementBlock
					// token labels:      
					// rule labels:       retval
					// token list labels: 
					// rule list labels:  
					// wildcard labels: 
					if ( (state.backtracking == 0) ) {
						// The rewrite starts from a fresh nil root. The two saved subtrees are
						// then taken from their streams in the order they were added.
						retval.Tree = root_0;
						RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

						root_0 = (GSqlCommonTree)adaptor.Nil();
						// 5716:3: -> ^(WHILESTMT[\"WHILE\"] searchCondition statementBlock )
						{
							// d:\\temp\\findCSharp.g:5717:4: ^(WHILESTMT[\"WHILE\"] searchCondition statementBlock )
							{
								GSqlCommonTree root_1 = (GSqlCommonTree)adaptor.Nil();
								// Unlike the rename and break nodes, the while node is created
								// empty and gets its parts as real children below.
								root_1 = (GSqlCommonTree)adaptor.BecomeRoot(new WhileStmtTree(WHILESTMT), root_1);

								// The condition is added first and the body second. For WHILE x <
								// 3 LOOP ... END, child 0 is the tree for x < 3 and child 1 is the
								// block's tree.
								adaptor.AddChild(root_1, stream_searchCondition.NextTree());
								adaptor.AddChild(root_1, stream_statementBlock.NextTree());

								// The finished while node is the only child of root_0, which
								// RulePostProcessing later unwraps.
								adaptor.AddChild(root_0, root_1);
							}

						}

						retval.Tree = root_0;retval.Tree = root_0;}
					}

				// Stop is the K_END token, so the recorded range runs from WHILE through END,
				// including the whole body.
				retval.Stop = input.LT(-1);

				if ( (state.backtracking == 0) )
				{
					// Unwraps the nil root to the WhileStmtTree and records its token range, as
					// the other rules do.
					retval.Tree = (GSqlCommonTree)adaptor.RulePostProcessing(root_0);
					adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
				}
			}
				catch (RecognitionException re) 
				{
					// Errors from the keywords, the condition or the body end up here. The rule
					// reports them, resynchronises and returns an error node from WHILE to the
					// last consumed token, in place of a partial loop tree.
					ReportError(re);
					Recover(input,re);
				retval.Tree = (GSqlCommonTree)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), re);
				}
				finally 
				{
				}
				// The caller always gets retval: the loop tree on success, an error node after a
				// reported error, or no tree after a failed speculative match.
				return retval;
		}
    // $ANTLR end "whileStatement"
}
}
