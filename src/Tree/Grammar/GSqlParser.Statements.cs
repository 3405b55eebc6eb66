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

		// $ANTLR start "conditionalStatement"
		// GSql.g:279:1: conditionalStatement : K_IF searchCondition K_THEN statementBlock ( K_ELSE statementBlock )? K_END -> ^( CONDITIONALSTMT searchCondition ( statementBlock )+ ) ;
		[GrammarRule("conditionalStatement")]
		private GSqlParser.conditionalStatement_return conditionalStatement()
		{
			// Accepts IF condition THEN block [ELSE block] END and yields a ConditionalStmtTree
			// whose children are the condition, the THEN block and, when ELSE was written, the
			// ELSE block, in that order.
			GSqlParser.conditionalStatement_return retval = new GSqlParser.conditionalStatement_return();
			retval.Start = input.LT(1);


			GSqlCommonTree root_0 = null;

			IToken K_IF463=null;
			IToken K_THEN465=null;
			IToken K_ELSE467=null;
			IToken K_END469=null;
			GSqlParser.searchCondition_return searchCondition464 = default(GSqlParser.searchCondition_return);

			GSqlParser.statementBlock_return statementBlock466 = default(GSqlParser.statementBlock_return);

			GSqlParser.statementBlock_return statementBlock468 = default(GSqlParser.statementBlock_return);


			RewriteRuleTokenStream stream_K_IF = new RewriteRuleTokenStream(adaptor,"token K_IF");
			RewriteRuleTokenStream stream_K_THEN = new RewriteRuleTokenStream(adaptor,"token K_THEN");
			RewriteRuleTokenStream stream_K_ELSE = new RewriteRuleTokenStream(adaptor,"token K_ELSE");
			RewriteRuleTokenStream stream_K_END = new RewriteRuleTokenStream(adaptor,"token K_END");
			RewriteRuleSubtreeStream stream_searchCondition = new RewriteRuleSubtreeStream(adaptor,"rule searchCondition");
			RewriteRuleSubtreeStream stream_statementBlock = new RewriteRuleSubtreeStream(adaptor,"rule statementBlock");
			try 
			{
				// GSql.g:280:2: ( K_IF searchCondition K_THEN statementBlock ( K_ELSE statementBlock )? K_END -> ^( CONDITIONALSTMT searchCondition ( statementBlock )+ ) )
				// GSql.g:281:3: K_IF searchCondition K_THEN statementBlock ( K_ELSE statementBlock )? K_END
				{
					K_IF463=(IToken)Match(input,K_IF,Follow._K_IF_in_conditionalStatement736); if (state.failed) return retval; 
					if ( state.backtracking == 0 ) stream_K_IF.Add(K_IF463);

					PushFollow(Follow._searchCondition_in_conditionalStatement738);
					searchCondition464 = searchCondition();
					PopFollow();

					if (state.failed) return retval;
					if ( state.backtracking == 0 ) stream_searchCondition.Add(searchCondition464.Tree);
					K_THEN465=(IToken)Match(input,K_THEN,Follow._K_THEN_in_conditionalStatement740); if (state.failed) return retval; 
					if ( state.backtracking == 0 ) stream_K_THEN.Add(K_THEN465);

					PushFollow(Follow._statementBlock_in_conditionalStatement744);
					statementBlock466 = statementBlock();
					PopFollow();

					if (state.failed) return retval;
					if ( state.backtracking == 0 ) stream_statementBlock.Add(statementBlock466.Tree);
					// GSql.g:281:46: ( K_ELSE statementBlock )?
					int alt10 = 2;
					int LA10_0 = input.LA(1);

					if ( (LA10_0 == K_ELSE) )
					{
					    alt10 = 1;
					}
					switch (alt10) 
					{
					    case 1 :
					        // GSql.g:281:47: K_ELSE statementBlock
					        {
					        	K_ELSE467=(IToken)Match(input,K_ELSE,Follow._K_ELSE_in_conditionalStatement747); if (state.failed) return retval; 
					        	if ( state.backtracking == 0 ) stream_K_ELSE.Add(K_ELSE467);

					        	PushFollow(Follow._statementBlock_in_conditionalStatement751);
					        	statementBlock468 = statementBlock();
					        	PopFollow();

					        	if (state.failed) return retval;
					        	if ( state.backtracking == 0 ) stream_statementBlock.Add(statementBlock468.Tree);

					        }
					        break;

					}

					K_END469=(IToken)Match(input,K_END,Follow._K_END_in_conditionalStatement755); if (state.failed) return retval; 
					if ( state.backtracking == 0 ) stream_K_END.Add(K_END469);



					// AST REWRITE
					// elements:          searchCondition, statementBlock
					// token labels:      
					// rule labels:       retval
					// token list labels: 
					// rule list labels:  
					// wildcard labels: 
					if ( (state.backtracking == 0) ) {
						retval.Tree = root_0;
						RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

						root_0 = (GSqlCommonTree)adaptor.Nil();
						// 282:3: -> ^( CONDITIONALSTMT searchCondition ( statementBlock )+ )
						{
							// GSql.g:283:4: ^( CONDITIONALSTMT searchCondition ( statementBlock )+ )
							{
								GSqlCommonTree root_1 = (GSqlCommonTree)adaptor.Nil();
								root_1 = (GSqlCommonTree)adaptor.BecomeRoot(new ConditionalStmtTree(CONDITIONALSTMT), root_1);

								adaptor.AddChild(root_1, stream_searchCondition.NextTree());
								if ( !(stream_statementBlock.HasNext) ) {
								    throw new RewriteEarlyExitException();
								}
								while ( stream_statementBlock.HasNext )
								{
								    adaptor.AddChild(root_1, stream_statementBlock.NextTree());

								}
								stream_statementBlock.Reset();

								adaptor.AddChild(root_0, root_1);
							}

						}

						retval.Tree = root_0;}
					}

				retval.Stop = input.LT(-1);

				if ( (state.backtracking == 0) )
				{
					retval.Tree = (GSqlCommonTree)adaptor.RulePostProcessing(root_0);
					adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
				}
			}
				catch (RecognitionException re) 
				{
					ReportError(re);
					Recover(input,re);
				retval.Tree = (GSqlCommonTree)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), re);
				}
				finally 
				{
				}
				return retval;
		}
    // $ANTLR end "conditionalStatement"

		// $ANTLR start "assignmentStatement"
		// GSql.g:287:1: assignmentStatement : K_SET assignUnit -> ^( ASSIGNSTMT assignUnit ) ;
		[GrammarRule("assignmentStatement")]
		private GSqlParser.assignmentStatement_return assignmentStatement()
		{
			// SET followed by one assignment yields an AssignmentStmtTree whose only child is the
			// AssignmentUnitTree.
			GSqlParser.assignmentStatement_return retval = new GSqlParser.assignmentStatement_return();
			retval.Start = input.LT(1);


			GSqlCommonTree root_0 = null;

			IToken K_SET470=null;
			GSqlParser.assignUnit_return assignUnit471 = default(GSqlParser.assignUnit_return);


			RewriteRuleTokenStream stream_K_SET = new RewriteRuleTokenStream(adaptor,"token K_SET");
			RewriteRuleSubtreeStream stream_assignUnit = new RewriteRuleSubtreeStream(adaptor,"rule assignUnit");
			try 
			{
				// GSql.g:288:2: ( K_SET assignUnit -> ^( ASSIGNSTMT assignUnit ) )
				// GSql.g:289:3: K_SET assignUnit
				{
					K_SET470=(IToken)Match(input,K_SET,Follow._K_SET_in_assignmentStatement787); if (state.failed) return retval; 
					if ( state.backtracking == 0 ) stream_K_SET.Add(K_SET470);

					PushFollow(Follow._assignUnit_in_assignmentStatement789);
					assignUnit471 = assignUnit();
					PopFollow();

					if (state.failed) return retval;
					if ( state.backtracking == 0 ) stream_assignUnit.Add(assignUnit471.Tree);


					// AST REWRITE
					// elements:          assignUnit
					// token labels:      
					// rule labels:       retval
					// token list labels: 
					// rule list labels:  
					// wildcard labels: 
					if ( (state.backtracking == 0) ) {
						retval.Tree = root_0;
						RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

						root_0 = (GSqlCommonTree)adaptor.Nil();
						// 289:20: -> ^( ASSIGNSTMT assignUnit )
						{
							// GSql.g:289:23: ^( ASSIGNSTMT assignUnit )
							{
								GSqlCommonTree root_1 = (GSqlCommonTree)adaptor.Nil();
								root_1 = (GSqlCommonTree)adaptor.BecomeRoot(new AssignmentStmtTree(ASSIGNSTMT), root_1);

								adaptor.AddChild(root_1, stream_assignUnit.NextTree());

								adaptor.AddChild(root_0, root_1);
							}

						}

						retval.Tree = root_0;}
					}

				retval.Stop = input.LT(-1);

				if ( (state.backtracking == 0) )
				{
					retval.Tree = (GSqlCommonTree)adaptor.RulePostProcessing(root_0);
					adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
				}
			}
				catch (RecognitionException re) 
				{
					ReportError(re);
					Recover(input,re);
				retval.Tree = (GSqlCommonTree)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), re);
				}
				finally 
				{
				}
				return retval;
		}
    // $ANTLR end "assignmentStatement"

		// $ANTLR start "assignUnit"
		// GSql.g:292:1: assignUnit : (v= VARIABLE | v= PARAMETER ) K_EQUAL expr -> ^( ASSIGNUNIT[$v] expr ) ;
		[GrammarRule("assignUnit")]
		private GSqlParser.assignUnit_return assignUnit()
		{
			// Reads a variable or parameter, an equals sign and an expression. The left-hand token
			// goes to the AssignmentUnitTree constructor; the expression is its only child.
			GSqlParser.assignUnit_return retval = new GSqlParser.assignUnit_return();
			retval.Start = input.LT(1);


			GSqlCommonTree root_0 = null;

			IToken v=null;
			IToken K_EQUAL472=null;
			GSqlParser.expr_return expr473 = default(GSqlParser.expr_return);


			RewriteRuleTokenStream stream_VARIABLE = new RewriteRuleTokenStream(adaptor,"token VARIABLE");
			RewriteRuleTokenStream stream_PARAMETER = new RewriteRuleTokenStream(adaptor,"token PARAMETER");
			RewriteRuleTokenStream stream_K_EQUAL = new RewriteRuleTokenStream(adaptor,"token K_EQUAL");
			RewriteRuleSubtreeStream stream_expr = new RewriteRuleSubtreeStream(adaptor,"rule expr");
			try 
			{
				// GSql.g:293:2: ( (v= VARIABLE | v= PARAMETER ) K_EQUAL expr -> ^( ASSIGNUNIT[$v] expr ) )
				// GSql.g:294:3: (v= VARIABLE | v= PARAMETER ) K_EQUAL expr
				{
					// GSql.g:294:3: (v= VARIABLE | v= PARAMETER )
					int alt11 = 2;
					int LA11_0 = input.LA(1);

					if ( (LA11_0 == VARIABLE) )
					{
					    alt11 = 1;
					}
					else if ( (LA11_0 == PARAMETER) )
					{
					    alt11 = 2;
					}
					else 
					{
					    if ( state.backtracking > 0 ) {state.failed = true; return retval;}
					    NoViableAltException nvae_d11s0 =
					        new NoViableAltException("", 11, 0, input);

					    throw nvae_d11s0;
					}
					switch (alt11) 
					{
					    case 1 :
					        // GSql.g:294:4: v= VARIABLE
					        {
					        	v=(IToken)Match(input,VARIABLE,Follow._VARIABLE_in_assignUnit818); if (state.failed) return retval; 
					        	if ( state.backtracking == 0 ) stream_VARIABLE.Add(v);


					        }
					        break;
					    case 2 :
					        // GSql.g:294:17: v= PARAMETER
					        {
					        	v=(IToken)Match(input,PARAMETER,Follow._PARAMETER_in_assignUnit824); if (state.failed) return retval; 
					        	if ( state.backtracking == 0 ) stream_PARAMETER.Add(v);


					        }
					        break;

					}

					K_EQUAL472=(IToken)Match(input,K_EQUAL,Follow._K_EQUAL_in_assignUnit828); if (state.failed) return retval; 
					if ( state.backtracking == 0 ) stream_K_EQUAL.Add(K_EQUAL472);

					PushFollow(Follow._expr_in_assignUnit832);
					expr473 = expr();
					PopFollow();

					if (state.failed) return retval;
					if ( state.backtracking == 0 ) stream_expr.Add(expr473.Tree);


					// AST REWRITE
					// elements:          expr
					// token labels:      v
					// rule labels:       retval
					// token list labels: 
					// rule list labels:  
					// wildcard labels: 
					if ( (state.backtracking == 0) ) {
						retval.Tree = root_0;
						RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

						root_0 = (GSqlCommonTree)adaptor.Nil();
						// 295:3: -> ^( ASSIGNUNIT[$v] expr )
						{
							// GSql.g:295:6: ^( ASSIGNUNIT[$v] expr )
							{
								GSqlCommonTree root_1 = (GSqlCommonTree)adaptor.Nil();
								root_1 = (GSqlCommonTree)adaptor.BecomeRoot(new VALRELIO.Runtime.GSql.Tree.Element.AssignmentUnitTree(ASSIGNUNIT, v), root_1);

								adaptor.AddChild(root_1, stream_expr.NextTree());

								adaptor.AddChild(root_0, root_1);
							}

						}

						retval.Tree = root_0;}
					}

				retval.Stop = input.LT(-1);

				if ( (state.backtracking == 0) )
				{
					retval.Tree = (GSqlCommonTree)adaptor.RulePostProcessing(root_0);
					adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
				}
			}
				catch (RecognitionException re) 
				{
					ReportError(re);
					Recover(input,re);
				retval.Tree = (GSqlCommonTree)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), re);
				}
				finally 
				{
				}
				return retval;
		}
    // $ANTLR end "assignUnit"

		// $ANTLR start "declareStatement"
		// GSql.g:298:1: declareStatement : K_DECLARE variableDeclare ( K_COMMA variableDeclare )* -> ^( DECLARESTMT ( variableDeclare )+ ) ;
		[GrammarRule("declareStatement")]
		private GSqlParser.declareStatement_return declareStatement()
		{
			// DECLARE followed by one or more comma-separated variable declarations yields a
			// DeclareStmtTree with one child per declared variable.
			GSqlParser.declareStatement_return retval = new GSqlParser.declareStatement_return();
			retval.Start = input.LT(1);


			GSqlCommonTree root_0 = null;

			IToken K_DECLARE474=null;
			IToken K_COMMA476=null;
			GSqlParser.variableDeclare_return variableDeclare475 = default(GSqlParser.variableDeclare_return);

			GSqlParser.variableDeclare_return variableDeclare477 = default(GSqlParser.variableDeclare_return);


			RewriteRuleTokenStream stream_K_DECLARE = new RewriteRuleTokenStream(adaptor,"token K_DECLARE");
			RewriteRuleTokenStream stream_K_COMMA = new RewriteRuleTokenStream(adaptor,"token K_COMMA");
			RewriteRuleSubtreeStream stream_variableDeclare = new RewriteRuleSubtreeStream(adaptor,"rule variableDeclare");
			try 
			{
				// GSql.g:299:2: ( K_DECLARE variableDeclare ( K_COMMA variableDeclare )* -> ^( DECLARESTMT ( variableDeclare )+ ) )
				// GSql.g:300:3: K_DECLARE variableDeclare ( K_COMMA variableDeclare )*
				{
					K_DECLARE474=(IToken)Match(input,K_DECLARE,Follow._K_DECLARE_in_declareStatement859); if (state.failed) return retval; 
					if ( state.backtracking == 0 ) stream_K_DECLARE.Add(K_DECLARE474);

					PushFollow(Follow._variableDeclare_in_declareStatement861);
					variableDeclare475 = variableDeclare();
					PopFollow();

					if (state.failed) return retval;
					if ( state.backtracking == 0 ) stream_variableDeclare.Add(variableDeclare475.Tree);
					// GSql.g:300:29: ( K_COMMA variableDeclare )*
					while (true)
					{
					    int alt12 = 2;
					    int LA12_0 = input.LA(1);

					    if ( (LA12_0 == K_COMMA) )
					    {
					        alt12 = 1;
					    }

					    if ( alt12 != 1 ) break;

					    // GSql.g:300:30: K_COMMA variableDeclare
					    K_COMMA476=(IToken)Match(input,K_COMMA,Follow._K_COMMA_in_declareStatement865); if (state.failed) return retval; 
					    if ( state.backtracking == 0 ) stream_K_COMMA.Add(K_COMMA476);

					    PushFollow(Follow._variableDeclare_in_declareStatement867);
					    variableDeclare477 = variableDeclare();
					    PopFollow();

					    if (state.failed) return retval;
					    if ( state.backtracking == 0 ) stream_variableDeclare.Add(variableDeclare477.Tree);
					}



					// AST REWRITE
					// elements:          variableDeclare
					// token labels:      
					// rule labels:       retval
					// token list labels: 
					// rule list labels:  
					// wildcard labels: 
					if ( (state.backtracking == 0) ) {
						retval.Tree = root_0;
						RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

						root_0 = (GSqlCommonTree)adaptor.Nil();
						// 301:3: -> ^( DECLARESTMT ( variableDeclare )+ )
						{
							// GSql.g:301:6: ^( DECLARESTMT ( variableDeclare )+ )
							{
								GSqlCommonTree root_1 = (GSqlCommonTree)adaptor.Nil();
								root_1 = (GSqlCommonTree)adaptor.BecomeRoot(new DeclareStmtTree(DECLARESTMT), root_1);

								if ( !(stream_variableDeclare.HasNext) ) {
								    throw new RewriteEarlyExitException();
								}
								while ( stream_variableDeclare.HasNext )
								{
								    adaptor.AddChild(root_1, stream_variableDeclare.NextTree());

								}
								stream_variableDeclare.Reset();

								adaptor.AddChild(root_0, root_1);
							}

						}

						retval.Tree = root_0;}
					}

				retval.Stop = input.LT(-1);

				if ( (state.backtracking == 0) )
				{
					retval.Tree = (GSqlCommonTree)adaptor.RulePostProcessing(root_0);
					adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
				}
			}
				catch (RecognitionException re) 
				{
					ReportError(re);
					Recover(input,re);
				retval.Tree = (GSqlCommonTree)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), re);
				}
				finally 
				{
				}
				return retval;
		}
    // $ANTLR end "declareStatement"

		// $ANTLR start "variableDeclare"
		// GSql.g:304:1: variableDeclare : VARIABLE ( K_AS )? dataType -> ^( VARIABLE ( K_AS )? dataType ) ;
		[GrammarRule("variableDeclare")]
		private GSqlParser.variableDeclare_return variableDeclare()
		{
			// One declared variable: the VARIABLE token becomes the root, with the optional AS
			// token and the data type as its children, as the declare walkers read them.
			GSqlParser.variableDeclare_return retval = new GSqlParser.variableDeclare_return();
			retval.Start = input.LT(1);


			GSqlCommonTree root_0 = null;

			IToken VARIABLE478=null;
			IToken K_AS479=null;
			GSqlParser.dataType_return dataType480 = default(GSqlParser.dataType_return);


			RewriteRuleTokenStream stream_VARIABLE = new RewriteRuleTokenStream(adaptor,"token VARIABLE");
			RewriteRuleTokenStream stream_K_AS = new RewriteRuleTokenStream(adaptor,"token K_AS");
			RewriteRuleSubtreeStream stream_dataType = new RewriteRuleSubtreeStream(adaptor,"rule dataType");
			try 
			{
				// GSql.g:305:2: ( VARIABLE ( K_AS )? dataType -> ^( VARIABLE ( K_AS )? dataType ) )
				// GSql.g:306:3: VARIABLE ( K_AS )? dataType
				{
					VARIABLE478=(IToken)Match(input,VARIABLE,Follow._VARIABLE_in_variableDeclare895); if (state.failed) return retval; 
					if ( state.backtracking == 0 ) stream_VARIABLE.Add(VARIABLE478);

					// GSql.g:306:12: ( K_AS )?
					int alt13 = 2;
					int LA13_0 = input.LA(1);

					if ( (LA13_0 == K_AS) )
					{
					    alt13 = 1;
					}
					switch (alt13) 
					{
					    case 1 :
					        // GSql.g:306:12: K_AS
					        {
					        	K_AS479=(IToken)Match(input,K_AS,Follow._K_AS_in_variableDeclare898); if (state.failed) return retval; 
					        	if ( state.backtracking == 0 ) stream_K_AS.Add(K_AS479);


					        }
					        break;

					}

					PushFollow(Follow._dataType_in_variableDeclare901);
					dataType480 = dataType();
					PopFollow();

					if (state.failed) return retval;
					if ( state.backtracking == 0 ) stream_dataType.Add(dataType480.Tree);


					// AST REWRITE
					// elements:          VARIABLE, K_AS, dataType
					// token labels:      
					// rule labels:       retval
					// token list labels: 
					// rule list labels:  
					// wildcard labels: 
					if ( (state.backtracking == 0) ) {
						retval.Tree = root_0;
						RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

						root_0 = (GSqlCommonTree)adaptor.Nil();
						// 307:3: -> ^( VARIABLE ( K_AS )? dataType )
						{
							// GSql.g:307:6: ^( VARIABLE ( K_AS )? dataType )
							{
								GSqlCommonTree root_1 = (GSqlCommonTree)adaptor.Nil();
								root_1 = (GSqlCommonTree)adaptor.BecomeRoot(stream_VARIABLE.NextNode(), root_1);

								// GSql.g:307:17: ( K_AS )?
								if ( stream_K_AS.HasNext )
								{
								    adaptor.AddChild(root_1, stream_K_AS.NextNode());

								}
								stream_K_AS.Reset();
								adaptor.AddChild(root_1, stream_dataType.NextTree());

								adaptor.AddChild(root_0, root_1);
							}

						}

						retval.Tree = root_0;}
					}

				retval.Stop = input.LT(-1);

				if ( (state.backtracking == 0) )
				{
					retval.Tree = (GSqlCommonTree)adaptor.RulePostProcessing(root_0);
					adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
				}
			}
				catch (RecognitionException re) 
				{
					ReportError(re);
					Recover(input,re);
				retval.Tree = (GSqlCommonTree)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), re);
				}
				finally 
				{
				}
				return retval;
		}
    // $ANTLR end "variableDeclare"
}
}
