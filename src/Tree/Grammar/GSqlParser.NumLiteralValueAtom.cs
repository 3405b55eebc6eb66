/*
 * Implements two parser rules, numLiteral and valueAtom. Each looks at one token ahead, picks an
 * alternative from that token's type and turns the matched tokens into a syntax subtree. A rule
 * records its first token, matches and builds a NumberLiteralTree or ValueAtomTree node, or, for a
 * bracketed sub-select, a flat list of the brackets and the nested select tree; it then
 * post-processes the tree and stamps it with its first and last tokens. Both share the parser's
 * input stream, tree adaptor and backtracking state. While backtracking is above zero nothing is
 * built and failure is signalled through state.failed instead of an exception.
 */
namespace
	VALRELIO.Runtime.GSql.Tree.Grammar {
	using System.IO;
	using System.Collections.Generic;
	using System.Collections;
	using System.Linq;
	using Antlr.Runtime;
	using Hashtable = System.Collections.Hashtable;
	using Antlr.Runtime.Tree;
	using IList = System.Collections.IList;
	using ArrayList = System.Collections.ArrayList;

	public  partial class GSqlParser : Parser
	{
		/// <summary>
		/// Reads one numeric token and wraps it in a NUMLITERAL node. The four alternatives differ
		/// only in the token type they accept, so a new numeric token kind needs both a case in the
		/// lookahead switch and a build branch.
		/// </summary>
		[GrammarRule("numLiteral")]
		private GSqlParser.numLiteral_return numLiteral()
		{
			// Start is captured before anything is consumed, so that both the normal path and the
			// error path can report the span this rule covered.
			GSqlParser.numLiteral_return retval = new GSqlParser.numLiteral_return();
			retval.Start = input.LT(1);

			// Stays null until an alternative builds a tree. While backtracking it is never
			// assigned, which is why post-processing below is skipped in that mode.
			GSqlCommonTree root_0 = null;

			IToken NUM_INT48=null;
			IToken NUM_DECIMAL49=null;
			IToken NUM_REAL50=null;
			IToken NUM_HEX51=null;

			// One rewrite stream per token type the rule can match; each alternative adds its
			// token to the stream of the same type.
			RewriteRuleTokenStream stream_NUM_DECIMAL = new RewriteRuleTokenStream(adaptor,"token NUM_DECIMAL");
			RewriteRuleTokenStream stream_NUM_REAL = new RewriteRuleTokenStream(adaptor,"token NUM_REAL");
			RewriteRuleTokenStream stream_NUM_HEX = new RewriteRuleTokenStream(adaptor,"token NUM_HEX");
			RewriteRuleTokenStream stream_NUM_INT = new RewriteRuleTokenStream(adaptor,"token NUM_INT");
			try 
			{
			    // from source file VALRELIO.Runtime.GSql/Tree/Grammar/GSql.g:405:2: ( NUM_INT -> ^( NUMLITERAL NUM_INT ) | NUM_DECIMAL -> ^( NUMLITERAL NUM_DECIMAL ) | NUM_REAL -> ^( NUMLITERAL NUM_REAL ) | NUM_HEX -> ^( NUMLITERAL NUM_HEX ) )
			    int alt12 = 4;
			    // Prediction needs only LA(1) because each numeric token type maps to exactly one
			    // alternative, so the choice is made without consuming input. For example, a
			    // NUM_HEX token selects alternative 4.
			    switch ( input.LA(1) ) 
			    {
			    	case NUM_INT:
			    		{
			    		alt12 = 1;
			    		}
			    		break;
			    	case NUM_DECIMAL:
			    		{
			    		alt12 = 2;
			    		}
			    		break;
			    	case NUM_REAL:
			    		{
			    		alt12 = 3;
			    		}
			    		break;
			    	case NUM_HEX:
			    		{
			    		alt12 = 4;
			    		}
			    		break;
			    default:
			        // During speculative parsing a mismatch is not an error: the rule marks the
			        // attempt as failed and returns at once with no tree, leaving the caller to
			        // try another path.
			        if (state.backtracking > 0) {state.failed = true; return retval;}
			    	// Outside backtracking, an unexpected token, such as K_NULL where a number is
			    	// required, raises NoViableAltException. This method's own catch block handles
			    	// it, so it does not reach the caller.
			    	NoViableAltException nvae_d12s0 =
			    	    new NoViableAltException("", 120, 0, input);

			    	throw nvae_d12s0;
			    }

			    switch (alt12) 
			    {
			        case 1 :
			            // from source file VALRELIO.Runtime.GSql/Tree/Grammar/GSql.g:406:4: NUM_INT
			            {
			            	// Cannot mismatch here because prediction already saw NUM_INT. Match
			            	// consumes the token, which is what makes input.LT(-1) point at it
			            	// afterwards.
			            	NUM_INT48=(IToken)Match(input,NUM_INT,Follow._NUM_INT_in_numLiteral4874); 
			            	// The failure flag is checked after every Match because, in
			            	// backtracking mode, Match reports failure through state.failed
			            	// instead of throwing.
			            	if (state.failed) return retval;
			            	if ( state.backtracking == 0 ) stream_NUM_INT.Add(NUM_INT48);

			            	// Tree construction happens only on the real parse, never during
			            	// speculation, so backtracking allocates no nodes and does not touch
			            	// the adaptor.
			            	if ( state.backtracking == 0 )
			            	{
			            	root_0 = (GSqlCommonTree)adaptor.Nil();
			            	// 407:3: -> ^( NUMLITERAL NUM_INT )
			            	{
			            	    // from source file VALRELIO.Runtime.GSql/Tree/Grammar/GSql.g:408:4: ^( NUMLITERAL NUM_INT )
			            	    {
			            	    GSqlCommonTree root_1 = (GSqlCommonTree)adaptor.Nil();
			            	    // BecomeRoot makes the new NumberLiteralTree the root over the
			            	    // empty nil list, so the node has no children. The matched token
			            	    // goes to the node's constructor rather than being attached as a
			            	    // child.
			            	    root_1 = (GSqlCommonTree)adaptor.BecomeRoot(new VALRELIO.Runtime.GSql.Tree.Expression.NumberLiteralTree(NUMLITERAL, NUM_INT48), root_1);

			            	    adaptor.AddChild(root_0, root_1);
			            	    }

			            	}

			            	retval.Tree = root_0;
			            	}

			            }
			            break;
			        case 2 :
			            // from source file VALRELIO.Runtime.GSql/Tree/Grammar/GSql.g:409:4: NUM_DECIMAL
			            {
			            	NUM_DECIMAL49=(IToken)Match(input,NUM_DECIMAL,Follow._NUM_DECIMAL_in_numLiteral4891); 
			            	if (state.failed) return retval;
			            	if ( state.backtracking == 0 ) stream_NUM_DECIMAL.Add(NUM_DECIMAL49);

			            	if ( state.backtracking == 0 )
			            	{
			            	root_0 = (GSqlCommonTree)adaptor.Nil();
			            	// 410:3: -> ^( NUMLITERAL NUM_DECIMAL )
			            	{
			            	    // from source file VALRELIO.Runtime.GSql/Tree/Grammar/GSql.g:411:4: ^( NUMLITERAL NUM_DECIMAL )
			            	    {
			            	    GSqlCommonTree root_1 = (GSqlCommonTree)adaptor.Nil();
			            	    root_1 = (GSqlCommonTree)adaptor.BecomeRoot(new VALRELIO.Runtime.GSql.Tree.Expression.NumberLiteralTree(NUMLITERAL, NUM_DECIMAL49), root_1);

			            	    adaptor.AddChild(root_0, root_1);
			            	    }

			            	}

			            	retval.Tree = root_0;
			            	}

			            }
			            break;
			        case 3 :
			            // from source file VALRELIO.Runtime.GSql/Tree/Grammar/GSql.g:412:4: NUM_REAL
			            {
			            	NUM_REAL50=(IToken)Match(input,NUM_REAL,Follow._NUM_REAL_in_numLiteral4908); 
			            	if (state.failed) return retval;
			            	if ( state.backtracking == 0 ) stream_NUM_REAL.Add(NUM_REAL50);

			            	if ( state.backtracking == 0 )
			            	{
			            	root_0 = (GSqlCommonTree)adaptor.Nil();
			            	// 413:3: -> ^( NUMLITERAL NUM_REAL )
			            	{
			            	    // from source file VALRELIO.Runtime.GSql/Tree/Grammar/GSql.g:414:4: ^( NUMLITERAL NUM_REAL )
			            	    {
			            	    GSqlCommonTree root_1 = (GSqlCommonTree)adaptor.Nil();
			            	    root_1 = (GSqlCommonTree)adaptor.BecomeRoot(new VALRELIO.Runtime.GSql.Tree.Expression.NumberLiteralTree(NUMLITERAL, NUM_REAL50), root_1);

			            	    adaptor.AddChild(root_0, root_1);
			            	    }

			            	}

			            	retval.Tree = root_0;
			            	}

			            }
			            break;
			        case 4 :
			            // from source file VALRELIO.Runtime.GSql/Tree/Grammar/GSql.g:415:4: NUM_HEX
			            {
			            	NUM_HEX51=(IToken)Match(input,NUM_HEX,Follow._NUM_HEX_in_numLiteral4925); 
			            	if (state.failed) return retval;
			            	if ( state.backtracking == 0 ) stream_NUM_HEX.Add(NUM_HEX51);

			            	if ( state.backtracking == 0 )
			            	{
			            	root_0 = (GSqlCommonTree)adaptor.Nil();
			            	// 416:3: -> ^( NUMLITERAL NUM_HEX )
			            	{
			            	    // from source file VALRELIO.Runtime.GSql/Tree/Grammar/GSql.g:417:4: ^( NUMLITERAL NUM_HEX )
			            	    {
			            	    GSqlCommonTree root_1 = (GSqlCommonTree)adaptor.Nil();
			            	    root_1 = (GSqlCommonTree)adaptor.BecomeRoot(new VALRELIO.Runtime.GSql.Tree.Expression.NumberLiteralTree(NUMLITERAL, NUM_HEX51), root_1);

			            	    adaptor.AddChild(root_0, root_1);
			            	    }

			            	}

			            	retval.Tree = root_0;
			            	}

			            }
			            break;

			    }
			    // Stop is the last token this rule consumed; for a single-token literal it is the
			    // same token as Start.
			    retval.Stop = input.LT(-1);

			    if ( (state.backtracking == 0) )
			    {
			    	// RulePostProcessing collapses a nil root that holds one child into that
			    	// child, so callers receive the NUMLITERAL node itself rather than a list.
			    	retval.Tree = (GSqlCommonTree)adaptor.RulePostProcessing(root_0);
			    	// Recording the boundary tokens lets later stages map the node back to its
			    	// range in the source text.
			    	adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
			    }
			}
			catch (RecognitionException e) 
			{
				// The error is reported and then the input is resynchronized, so the parser keeps
				// going instead of aborting on bad input.
				ReportError(e);
				// Recover skips tokens up to a point where parsing can resume. input.LT(-1) is
				// read only after this, so the error node below spans from Start through the last
				// token skipped.
				Recover(input,e);
				// Callers always receive a tree object, so code that walks the result must expect
				// error nodes where NUMLITERAL nodes would be.
				retval.Tree = (GSqlCommonTree)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), e);

			}

			// After a speculative failure, the returned value has Start set but no Tree; callers
			// check state.failed before using it.
			return retval;
		}

		/// <summary>
		/// Reads a primary value. A single reference, variable, parameter or NULL token is wrapped
		/// in a VALUEATOM node. A parenthesized select instead passes its bracket tokens and
		/// subtree up without a wrapping node.
		/// </summary>
		[GrammarRule("valueAtom")]
		private GSqlParser.valueAtom_return valueAtom()
		{
			GSqlParser.valueAtom_return retval = new GSqlParser.valueAtom_return();
			retval.Start = input.LT(1);

			GSqlCommonTree root_0 = null;

			IToken OBJECT_REF44=null;
			IToken ID_DOT_ID45=null;
			IToken ID_DOT_DOT_ID46=null;
			IToken TEMP_TABLE_COLUMN_ID47=null;
			IToken K_LP52=null;
			IToken K_RP54=null;
			IToken VARIABLE55=null;
			IToken PARAMETER56=null;
			IToken K_NULL57=null;
			// Holds the nested rule's result, including its tree; only the bracketed sub-select
			// alternative sets it.
			GSqlParser.selectStatement_return selectStatement53 = default(GSqlParser.selectStatement_return);

			// Nodes for the brackets. The sub-select alternative has no rewrite, so the raw
			// bracket tokens are attached to the result as nodes.
			GSqlCommonTree K_LP52_tree=null;
			GSqlCommonTree K_RP54_tree=null;

			RewriteRuleTokenStream stream_K_NULL = new RewriteRuleTokenStream(adaptor,"token K_NULL");
			RewriteRuleTokenStream stream_TEMP_TABLE_COLUMN_ID = new RewriteRuleTokenStream(adaptor,"token TEMP_TABLE_COLUMN_ID");
			RewriteRuleTokenStream stream_VARIABLE = new RewriteRuleTokenStream(adaptor,"token VARIABLE");
			RewriteRuleTokenStream stream_ID_DOT_ID = new RewriteRuleTokenStream(adaptor,"token ID_DOT_ID");
			RewriteRuleTokenStream stream_ID_DOT_DOT_ID = new RewriteRuleTokenStream(adaptor,"token ID_DOT_DOT_ID");
			RewriteRuleTokenStream stream_PARAMETER = new RewriteRuleTokenStream(adaptor,"token PARAMETER");
			RewriteRuleTokenStream stream_OBJECT_REF = new RewriteRuleTokenStream(adaptor,"token OBJECT_REF");
			try 
			{
			    // from source file VALRELIO.Runtime.GSql/Tree/Grammar/GSql.g:419:2: ( OBJECT_REF -> ^( VALUEATOM OBJECT_REF ) | ID_DOT_ID -> ^( VALUEATOM ID_DOT_ID ) | ID_DOT_DOT_ID -> ^( VALUEATOM ID_DOT_DOT_ID ) | TEMP_TABLE_COLUMN_ID -> ^( VALUEATOM TEMP_TABLE_COLUMN_ID ) | K_LP selectStatement K_RP | VARIABLE -> ^( VALUEATOM VARIABLE ) | PARAMETER -> ^( VALUEATOM PARAMETER ) | K_NULL -> ^( VALUEATOM K_NULL ) )
			    int alt13 = 8;
			    // Each of the eight leading token types maps to one alternative. K_LP alone
			    // commits the rule to the sub-select path, with no lookahead into what follows the
			    // bracket.
			    switch ( input.LA(1) ) 
			    {
			    case OBJECT_REF:
			    	{
			        alt13 = 1;
			        }
			        break;
			    case ID_DOT_ID:
			    	{
			        alt13 = 2;
			        }
			        break;
			    case ID_DOT_DOT_ID:
			    	{
			        alt13 = 3;
			        }
			        break;
			    case TEMP_TABLE_COLUMN_ID:
			    	{
			        alt13 = 4;
			        }
			        break;
			    case K_LP:
			    	{
			        alt13 = 5;
			        }
			        break;
			    case VARIABLE:
			    	{
			        alt13 = 6;
			        }
			        break;
			    case PARAMETER:
			    	{
			        alt13 = 7;
			        }
			        break;
			    case K_NULL:
			    	{
			        alt13 = 8;
			        }
			        break;
			    default:
			        // A token that cannot start a value, such as a number, lands here. While
			        // backtracking the rule just flags the failure; otherwise the
			        // NoViableAltException below is turned into an error node by the catch block.
			        if ( state.backtracking > 0 ) {state.failed = true; return retval;}
			        NoViableAltException nvae_d13s0 =
			            new NoViableAltException("", 122, 0, input);

			        throw nvae_d13s0;
			    }

			    switch (alt13) 
			    {
			        case 1 :
			            // from source file VALRELIO.Runtime.GSql/Tree/Grammar/GSql.g:420:4: OBJECT_REF
			            {
			            	OBJECT_REF44=(IToken)Match(input,OBJECT_REF,Follow._OBJECT_REF_in_valueAtom4949); 
			            	if (state.failed) return retval;
			            	if ( state.backtracking == 0 ) stream_OBJECT_REF.Add(OBJECT_REF44);

			            	if ( state.backtracking == 0 )
			            	{
			            	root_0 = (GSqlCommonTree)adaptor.Nil();
			            	// 421:3: -> ^( VALUEATOM OBJECT_REF )
			            	{
			            	    // from source file VALRELIO.Runtime.GSql/Tree/Grammar/GSql.g:421:6: ^( VALUEATOM OBJECT_REF )
			            	    {
			            	    GSqlCommonTree root_1 = (GSqlCommonTree)adaptor.Nil();
			            	    // Every single-token alternative builds the same shape: a
			            	    // childless ValueAtomTree rooted over a nil list, with the token
			            	    // passed to its constructor. Only the payload's token type tells
			            	    // these alternatives apart.
			            	    root_1 = (GSqlCommonTree)adaptor.BecomeRoot(new VALRELIO.Runtime.GSql.Tree.Expression.ValueAtomTree(VALUEATOM, OBJECT_REF44), root_1);

			            	    adaptor.AddChild(root_0, root_1);
			            	    }

			            	}

			            	retval.Tree = root_0;
			            	}

			            }
			            break;
			        case 2 :
			            // from source file VALRELIO.Runtime.GSql/Tree/Grammar/GSql.g:422:4: ID_DOT_ID
			            {
			            	ID_DOT_ID45=(IToken)Match(input,ID_DOT_ID,Follow._ID_DOT_ID_in_valueAtom4955); 
			            	if (state.failed) return retval;
			            	if ( state.backtracking == 0 ) stream_ID_DOT_ID.Add(ID_DOT_ID45);

			            	if ( state.backtracking == 0 )
			            	{
			            	root_0 = (GSqlCommonTree)adaptor.Nil();
			            	// 423:3: -> ^( VALUEATOM ID_DOT_ID )
			            	{
			            	    // from source file VALRELIO.Runtime.GSql/Tree/Grammar/GSql.g:423:6: ^( VALUEATOM ID_DOT_ID )
			            	    {
			            	    GSqlCommonTree root_1 = (GSqlCommonTree)adaptor.Nil();
			            	    root_1 = (GSqlCommonTree)adaptor.BecomeRoot(new VALRELIO.Runtime.GSql.Tree.Expression.ValueAtomTree(VALUEATOM, ID_DOT_ID45), root_1);

			            	    adaptor.AddChild(root_0, root_1);
			            	    }

			            	}

			            	retval.Tree = root_0;
			            	}

			            }
			            break;
			        case 3 :
			            // from source file VALRELIO.Runtime.GSql/Tree/Grammar/GSql.g:424:4: ID_DOT_DOT_ID
			            {
			            	ID_DOT_DOT_ID46=(IToken)Match(input,ID_DOT_DOT_ID,Follow._ID_DOT_DOT_ID_in_valueAtom4961); 
			            	if (state.failed) return retval;
			            	if ( state.backtracking == 0 ) stream_ID_DOT_DOT_ID.Add(ID_DOT_DOT_ID46);

			            	if ( state.backtracking == 0 )
			            	{
			            	root_0 = (GSqlCommonTree)adaptor.Nil();
			            	// 425:3: -> ^( VALUEATOM ID_DOT_DOT_ID )
			            	{
			            	    // from source file VALRELIO.Runtime.GSql/Tree/Grammar/GSql.g:425:6: ^( VALUEATOM ID_DOT_DOT_ID )
			            	    {
			            	    GSqlCommonTree root_1 = (GSqlCommonTree)adaptor.Nil();
			            	    root_1 = (GSqlCommonTree)adaptor.BecomeRoot(new VALRELIO.Runtime.GSql.Tree.Expression.ValueAtomTree(VALUEATOM, ID_DOT_DOT_ID46), root_1);

			            	    adaptor.AddChild(root_0, root_1);
			            	    }

			            	}

			            	retval.Tree = root_0;
			            	}

			            }
			            break;
			        case 4 :
			            // from source file VALRELIO.Runtime.GSql/Tree/Grammar/GSql.g:426:4: TEMP_TABLE_COLUMN_ID
			            {
			            	TEMP_TABLE_COLUMN_ID47=(IToken)Match(input,TEMP_TABLE_COLUMN_ID,Follow._TEMP_TABLE_COLUMN_ID_in_valueAtom4967); 
			            	if (state.failed) return retval;
			            	if ( state.backtracking == 0 ) stream_TEMP_TABLE_COLUMN_ID.Add(TEMP_TABLE_COLUMN_ID47);

			            	if ( state.backtracking == 0 )
			            	{
			            	root_0 = (GSqlCommonTree)adaptor.Nil();
			            	// 427:3: -> ^( VALUEATOM TEMP_TABLE_COLUMN_ID )
			            	{
			            	    // from source file VALRELIO.Runtime.GSql/Tree/Grammar/GSql.g:428:4: ^( VALUEATOM TEMP_TABLE_COLUMN_ID )
			            	    {
			            	    GSqlCommonTree root_1 = (GSqlCommonTree)adaptor.Nil();
			            	    root_1 = (GSqlCommonTree)adaptor.BecomeRoot(new VALRELIO.Runtime.GSql.Tree.Expression.ValueAtomTree(VALUEATOM, TEMP_TABLE_COLUMN_ID47), root_1);

			            	    adaptor.AddChild(root_0, root_1);
			            	    }

			            	}

			            	retval.Tree = root_0;
			            	}

			            }
			            break;
			        case 5 :
			            // from source file VALRELIO.Runtime.GSql/Tree/Grammar/GSql.g:429:4: K_LP selectStatement K_RP
			            {
			            	// Here the nil root is created before any matching. It becomes the
			            	// list that holds the opening bracket, the select subtree and the
			            	// closing bracket as siblings.
			            	root_0 = (GSqlCommonTree)adaptor.Nil();

			            	// Match and the failure check share one line, so a speculative miss
			            	// returns before any child is added.
			            	K_LP52=(IToken)Match(input,K_LP,Follow._K_LP_in_valueAtom4987); if (state.failed) return retval;
			            	if ( state.backtracking == 0 )
			            	{K_LP52_tree = (GSqlCommonTree)adaptor.Create(K_LP52);
			            		adaptor.AddChild(root_0, K_LP52_tree);
			            	}
			            	// The pushed follow set tells error recovery inside selectStatement
			            	// which tokens may come after it, such as K_RP, so resynchronization
			            	// can stop at the closing bracket.
			            	PushFollow(GSqlParser.Follow._selectStatement_in_valueAtom4989);
			            	selectStatement53 = selectStatement();
			            	// PopFollow runs before the failure check, so the follow stack stays
			            	// balanced whether or not the nested rule failed.
			            	PopFollow();
			            	if (state.failed) return retval;
			            	// The nested tree becomes a child of the nil list. If selectStatement
			            	// returns a nil list itself, AddChild splices in that list's children
			            	// instead of nesting it.
			            	if ( state.backtracking == 0 ) adaptor.AddChild(root_0, selectStatement53.Tree);
			            	// Unlike the single-token cases, this Match can really mismatch,
			            	// because prediction never looked past K_LP. A missing closing bracket
			            	// sets state.failed while backtracking; otherwise Match's own recovery
			            	// or the catch block below deals with it.
			            	K_RP54=(IToken)Match(input,K_RP,Follow._K_RP_in_valueAtom4991); if (state.failed) return retval;
			            	if ( state.backtracking == 0 )
			            	{K_RP54_tree = (GSqlCommonTree)adaptor.Create(K_RP54);
			            		adaptor.AddChild(root_0, K_RP54_tree);
			            	}

			            }
			            break;
			        case 6 :
			            // from source file VALRELIO.Runtime.GSql/Tree/Grammar/GSql.g:430:4: VARIABLE
			            {
			            	VARIABLE55=(IToken)Match(input,VARIABLE,Follow._VARIABLE_in_valueAtom4998); 
			            	if (state.failed) return retval;
			            	if ( state.backtracking == 0 ) stream_VARIABLE.Add(VARIABLE55);

			            	if ( state.backtracking == 0 )
			            	{
			            	root_0 = (GSqlCommonTree)adaptor.Nil();
			            	// 431:3: -> ^( VALUEATOM VARIABLE )
			            	{
			            	    // from source file VALRELIO.Runtime.GSql/Tree/Grammar/GSql.g:432:4: ^( VALUEATOM VARIABLE )
			            	    {
			            	    GSqlCommonTree root_1 = (GSqlCommonTree)adaptor.Nil();
			            	    root_1 = (GSqlCommonTree)adaptor.BecomeRoot(new VALRELIO.Runtime.GSql.Tree.Expression.ValueAtomTree(VALUEATOM, VARIABLE55), root_1);

			            	    adaptor.AddChild(root_0, root_1);
			            	    }

			            	}

			            	retval.Tree = root_0;
			            	}

			            }
			            break;
			        case 7 :
			            // from source file VALRELIO.Runtime.GSql/Tree/Grammar/GSql.g:433:4: PARAMETER
			            {
			            	PARAMETER56=(IToken)Match(input,PARAMETER,Follow._PARAMETER_in_valueAtom5016); 
			            	if (state.failed) return retval;
			            	if ( state.backtracking == 0 ) stream_PARAMETER.Add(PARAMETER56);

			            	if ( state.backtracking == 0 )
			            	{
			            	root_0 = (GSqlCommonTree)adaptor.Nil();
			            	// 434:3: -> ^( VALUEATOM PARAMETER )
			            	{
			            	    // from source file VALRELIO.Runtime.GSql/Tree/Grammar/GSql.g:435:4: ^( VALUEATOM PARAMETER )
			            	    {
			            	    GSqlCommonTree root_1 = (GSqlCommonTree)adaptor.Nil();
			            	    root_1 = (GSqlCommonTree)adaptor.BecomeRoot(new VALRELIO.Runtime.GSql.Tree.Expression.ValueAtomTree(VALUEATOM, PARAMETER56), root_1);

			            	    adaptor.AddChild(root_0, root_1);
			            	    }

			            	}

			            	retval.Tree = root_0;
			            	}

			            }
			            break;
			        case 8 :
			            // from source file VALRELIO.Runtime.GSql/Tree/Grammar/GSql.g:436:4: K_NULL
			            {
			            	K_NULL57=(IToken)Match(input,K_NULL,Follow._K_NULL_in_valueAtom5034); 
			            	if (state.failed) return retval;
			            	if ( state.backtracking == 0 ) stream_K_NULL.Add(K_NULL57);

			            	if ( state.backtracking == 0 )
			            	{
			            	root_0 = (GSqlCommonTree)adaptor.Nil();
			            	// 437:3: -> ^( VALUEATOM K_NULL )
			            	{
			            	    // from source file VALRELIO.Runtime.GSql/Tree/Grammar/GSql.g:438:4: ^( VALUEATOM K_NULL )
			            	    {
			            	    GSqlCommonTree root_1 = (GSqlCommonTree)adaptor.Nil();
			            	    root_1 = (GSqlCommonTree)adaptor.BecomeRoot(new VALRELIO.Runtime.GSql.Tree.Expression.ValueAtomTree(VALUEATOM, K_NULL57), root_1);

			            	    adaptor.AddChild(root_0, root_1);
			            	    }

			            	}

			            	retval.Tree = root_0;
			            	}

			            }
			            break;

			    }
			    // For the sub-select alternative Stop is the closing bracket, so the boundaries
			    // set below cover the whole parenthesized text.
			    retval.Stop = input.LT(-1);

			    if ( (state.backtracking == 0) )
			    {
			    	// A nil root with three children is left as a list, so for the sub-select the
			    	// caller receives K_LP, the select tree and K_RP as separate siblings. The
			    	// single-token alternatives collapse to their VALUEATOM node.
			    	retval.Tree = (GSqlCommonTree)adaptor.RulePostProcessing(root_0);
			    	adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
			    }
			}
			catch (RecognitionException e) 
			{
				ReportError(e);
				Recover(input,e);
				// As in numLiteral, the error node is built only after Recover has run, so its
				// range runs from Start to the last token consumed or skipped.
				retval.Tree = (GSqlCommonTree)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), e);

			}

			return retval;
		}
	}
}
