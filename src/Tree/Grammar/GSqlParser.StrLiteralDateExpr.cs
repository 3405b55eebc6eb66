/*
 * Parses two expression rules of the query grammar using only the next token to choose a branch.
 * The string rule turns a plain or national string token into one StringLiteralTree node. The date
 * rule calls the date-literal or date-function rule and passes that sub-rule's tree up unchanged.
 * Both rules save the start token first and build trees only when not backtracking. They end by
 * stamping the tree with its first and last token. A RecognitionException is reported, the input
 * is resynchronized, and an error node becomes the result, so the caller still gets a return
 * object.
 */
using Antlr.Runtime;
using Antlr.Runtime.Tree;
using IList 	= System.Collections.IList;
using ArrayList = System.Collections.ArrayList;


using IDictionary	= System.Collections.IDictionary;
using Hashtable 	= System.Collections.Hashtable;

    using VALRELIO.Runtime.GSql.Tree.Expression;
using VALRELIO.Runtime.GSql.Tree;

namespace VALRELIO.Runtime.GSql.Tree.Grammar
{
public partial class GSqlParser : Parser {
	
	// $ANTLR start "strLiteral"
	// GSql.g:1914:1: strLiteral : ( STRING_LITERAL -> ^( STRINGLITERAL STRING_LITERAL ) | N_STRING_LITERAL -> ^( STRINGLITERAL N_STRING_LITERAL ));
	[GrammarRule("strLiteral")]
	private GSqlParser.strLiteral_return strLiteral()
	{
		GSqlParser.strLiteral_return retval = new GSqlParser.strLiteral_return();
		// The first lookahead token is saved before anything is consumed, so both the final token
		// boundaries and any error node can start from it.
		retval.Start = input.LT(1);
		GSqlCommonTree root_0 = null;

		IToken STRING_LITERAL117 = null;
		IToken N_STRING_LITERAL118 = null;


		RewriteRuleTokenStream stream_STRING_LITERAL = new RewriteRuleTokenStream(adaptor,"token STRING_LITERAL");
		RewriteRuleTokenStream stream_N_STRING_LITERAL = new RewriteRuleTokenStream(adaptor,"token N_STRING_LITERAL");
		try { DebugEnterRule(GrammarFileName, "strLiteral");
		DebugLocation(1914, 1);
		try
		{
			// GSql.g:2219:2: ( STRING_LITERAL -> ^( STRINGLITERAL STRING_LITERAL ) | N_STRING_LITERAL -> ^( STRINGLITERAL N_STRING_LITERAL ))
			int alt127 = 2;
			try { DebugEnterDecision(139, decisionCanBacktrack[139]);
			// Only the type of the next token decides the branch; LA peeks and consumes nothing.
			int LA127_1 = input.LA(1);

			if ((LA127_1 == STRING_LITERAL))
			{
				alt127 = 1;
			}
			else if ((LA127_1 == N_STRING_LITERAL))
			{
				alt127 = 2;
			}
			else
			{
				// While backtracking, failure is signalled through state.failed instead of an
				// exception, so the enclosing speculation can try another path; the returned
				// retval has no tree.
				if (state.backtracking > 0) {state.failed = true; return retval;}
				NoViableAltException nvae_d127s1 =
					new NoViableAltException("", 139, 0, input);

				DebugRecognitionException(nvae_d127s1);
				// Caught by the handler below, which reports the error and builds an error node.
				throw nvae_d127s1;
			}
			} finally { DebugExitDecision(139); }
			switch (alt127)
			{
			case 1:
				DebugEnterAlt(1);
				// GSql.g:2219:4: STRING_LITERAL
				{
				DebugLocation(2219, 4);
				// Match consumes the token; during backtracking a mismatch sets state.failed and
				// the rule returns without a tree.
				STRING_LITERAL117=(IToken)Match(input,STRING_LITERAL,Follow._STRING_LITERAL_in_strLiteral5958); if (state.failed) return retval;
				if ( (state.backtracking==0) ) stream_STRING_LITERAL.Add(STRING_LITERAL117);

				// Trees are built only on the real parse, never during speculation.
				if ( state.backtracking == 0 )
				{
					// AST REWRITE
					// elements:          STRING_LITERAL
					// token labels:      
					// rule labels:       retval
					// token list labels: 
					// rule list labels:  
					retval.Tree = root_0;
					RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

					root_0 = (GSqlCommonTree)adaptor.Nil();
					/** GSql.g:2219:19: -> ^( STRINGLITERAL STRING_LITERAL )
					 */
					{
						// GSql.g:2219:22: ^( STRINGLITERAL STRING_LITERAL )
						{
						GSqlCommonTree root_1 = (GSqlCommonTree)adaptor.Nil();
						DebugLocation(2219, 24);
						// The new StringLiteralTree carries the STRINGLITERAL type and wraps the
						// matched token itself, so the string token becomes the node rather than a
						// child. BecomeRoot on an empty nil root makes that node the root.
						root_1 = (GSqlCommonTree)adaptor.BecomeRoot(new VALRELIO.Runtime.GSql.Tree.Expression.StringLiteralTree(STRINGLITERAL, STRING_LITERAL117), root_1);

						// root_0 stays a nil list holding one subtree, which RulePostProcessing
						// later unwraps into the node itself.
						adaptor.AddChild(root_0, root_1);
						}

					}

					retval.Tree = root_0;}
				}
				break;
			case 2:
				DebugEnterAlt(2);
				// GSql.g:2223:3: N_STRING_LITERAL
				{
				DebugLocation(2223, 3);
				N_STRING_LITERAL118=(IToken)Match(input,N_STRING_LITERAL,Follow._N_STRING_LITERAL_in_strLiteral5975); if (state.failed) return retval;
				if ( (state.backtracking==0) ) stream_N_STRING_LITERAL.Add(N_STRING_LITERAL118);

				if ( state.backtracking == 0 )
				{
					// AST REWRITE
					// elements:          N_STRING_LITERAL
					// token labels:      
					// rule labels:       retval
					// token list labels: 
					// rule list labels:  
					retval.Tree = root_0;
					RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

					root_0 = (GSqlCommonTree)adaptor.Nil();
					/** GSql.g:2223:20: -> ^( STRINGLITERAL N_STRING_LITERAL )
					 */
					{
						// GSql.g:2223:23: ^( STRINGLITERAL N_STRING_LITERAL )
						{
						GSqlCommonTree root_1 = (GSqlCommonTree)adaptor.Nil();
						DebugLocation(2223, 25);
						// Same shape as the plain branch: national and plain strings end up as the
						// same node type and differ only in the token they wrap.
						root_1 = (GSqlCommonTree)adaptor.BecomeRoot(new VALRELIO.Runtime.GSql.Tree.Expression.StringLiteralTree(STRINGLITERAL, N_STRING_LITERAL118), root_1);

						adaptor.AddChild(root_0, root_1);
						}

					}

					retval.Tree = root_0;}
				}
				break;

			}
			// LT(-1) is the last consumed token. For a single string token, Start and Stop are the
			// same token.
			retval.Stop = input.LT(-1);

			if ( (state.backtracking==0) )
			{	retval.Tree = (GSqlCommonTree)adaptor.RulePostProcessing( root_0 );
				adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);
			}
	}
		catch (RecognitionException e)
		{
			ReportError(e);
			Recover(input,e);
		// The error node spans from the saved start token to the last token consumed by Recover,
		// leaving a placeholder in the tree at this position.
		retval.Tree = (GSqlCommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), e);	}
		DebugLocation(2225, 1);
		} finally { DebugExitRule(GrammarFileName, "strLiteral"); }
		return retval;

	}
	// $ANTLR end "strLiteral"

	// $ANTLR start "dateExpr"
	// GSql.g:1919:1: dateExpr : ( dateLiteral -> dateLiteral | dateFunc -> dateFunc );
	[GrammarRule("dateExpr")]
	private GSqlParser.dateExpr_return dateExpr()
	{
		GSqlParser.dateExpr_return retval = new GSqlParser.dateExpr_return();
		retval.Start = input.LT(1);
		GSqlCommonTree root_0 = null;

		GSqlParser.dateLiteral_return dateLiteral119 = default(GSqlParser.dateLiteral_return);

		GSqlParser.dateFunc_return dateFunc120 = default(GSqlParser.dateFunc_return);


		try { DebugEnterRule(GrammarFileName, "dateExpr");
		DebugLocation(1919, 1);
		try
		{
			// GSql.g:2228:2: ( dateLiteral -> dateLiteral | dateFunc -> dateFunc )
			int alt128 = 2;
			try { DebugEnterDecision(140, decisionCanBacktrack[140]);
			int LA128_1 = input.LA(1);

			// Both branches test ranges of token type numbers, so a date token type numbered
			// outside both ranges reaches the error branch.
			if (((LA128_1 >= DATE_LITERAL && LA128_1 <= TIMEMILLI_LITERAL)))
			{
				alt128 = 1;
			}
			else if (((LA128_1 >= K_NOW && LA128_1 <= K_DIFFWEEK)))
			{
				alt128 = 2;
			}
			else
			{
				if (state.backtracking > 0) {state.failed = true; return retval;}
				NoViableAltException nvae_d128s1 =
					new NoViableAltException("", 140, 0, input);

				DebugRecognitionException(nvae_d128s1);
				throw nvae_d128s1;
			}
			} finally { DebugExitDecision(140); }
			switch (alt128)
			{
			case 1:
				DebugEnterAlt(1);
				// GSql.g:2228:4: dateLiteral
				{
				// No new node is made here: the sub-rule's tree is added to a nil root and
				// unwrapped by RulePostProcessing, so the literal or function tree is returned as
				// is.
				root_0 = (GSqlCommonTree)adaptor.Nil();

				DebugLocation(2228, 4);
				// PushFollow records what may follow this call so that recovery inside dateLiteral
				// can resynchronize. PopFollow runs right after the call to keep the follow stack
				// balanced.
				PushFollow(Follow._dateLiteral_in_dateExpr5996);
				dateLiteral119 = dateLiteral();
				PopFollow();
				// A failed speculative sub-rule is passed upward as failure without touching the
				// tree.
				if (state.failed) return retval;
				if ( state.backtracking == 0 ) adaptor.AddChild(root_0, dateLiteral119.Tree);

				}
				break;
			case 2:
				DebugEnterAlt(2);
				// GSql.g:2229:4: dateFunc
				{
				root_0 = (GSqlCommonTree)adaptor.Nil();

				DebugLocation(2229, 4);
				// Same push, call and pop order as the literal branch, here around dateFunc.
				PushFollow(Follow._dateFunc_in_dateExpr6000);
				dateFunc120 = dateFunc();
				PopFollow();
				if (state.failed) return retval;
				if ( state.backtracking == 0 ) adaptor.AddChild(root_0, dateFunc120.Tree);

				}
				break;

			}
			retval.Stop = input.LT(-1);

			if ( (state.backtracking==0) )
			{	retval.Tree = (GSqlCommonTree)adaptor.RulePostProcessing( root_0 );
				adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);
			}
	}
		catch (RecognitionException e)
		{
			ReportError(e);
			Recover(input,e);
		// As in strLiteral, the error node covers from the start token to the last consumed token.
		retval.Tree = (GSqlCommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), e);	}
		DebugLocation(2231, 1);
		} finally { DebugExitRule(GrammarFileName, "dateExpr"); }
		// Returned on every handled path, carrying either the built tree, an error node, or no
		// tree after a failed speculation.
		return retval;

	}
	// $ANTLR end "dateExpr"
}
}
