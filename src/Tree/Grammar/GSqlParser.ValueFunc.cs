/*
 * Parses one value-function call and returns it as a single FUNCTION tree node whose token is the
 * function keyword: CASE (with or without a test operand), IIF, TO_CHAR, TO_NUMBER, TO_DATE,
 * NULLIF, ISNULL, EXISTSTABLE, ROW_NUMBER ... OVER, EXISTS_OBJECT and NEW_GUID. A prediction DFA
 * picks one of twelve alternatives. Each alternative matches its tokens and sub-rules into rewrite
 * streams, then reassembles them under the FUNCTION root. Tree building happens only when
 * state.backtracking is 0. During speculative parsing a mismatch sets state.failed and returns at
 * once, and outside it a RecognitionException becomes a reported error and an error node.
 */
using Antlr.Runtime;
using Antlr.Runtime.Tree;
using VALRELIO.Runtime.GSql.Tree;
using VALRELIO.Runtime.GSql.Tree.Expression;
using VALRELIO.Runtime.GSql.Tree.Statement;

namespace VALRELIO.Runtime.GSql.Tree.Grammar
{
public partial class GSqlParser : Parser
{
	/// <summary>
	/// Returns a valueFunc_return whose Tree holds a nil root with one FUNCTION child and whose
	/// Start and Stop give the matched token range. The shared parser fields input, state, adaptor
	/// and the Follow sets must be set up before the call. Callers such as speculative predicates
	/// run it with state.backtracking above 0, and then only state.failed tells whether it matched.
	/// </summary>
	[GrammarRule("valueFunc")]
	private GSqlParser.valueFunc_return valueFunc()
	{
		// The return object is created up front because every early "if (state.failed) return
		// retval" exit hands back this same, partly filled instance.
		GSqlParser.valueFunc_return retval = new GSqlParser.valueFunc_return();
		// The current lookahead token is recorded as Start before anything is consumed, so that
		// SetTokenBoundaries and ErrorNode later span exactly this rule's tokens.
		retval.Start = input.LT(1);

		// root_0 stays null until an alternative's rewrite runs, so a failed or backtracking pass
		// never builds a tree.
		GSqlCommonTree root_0 = null;

		// t through t5 are reused across alternatives for different tokens; t is always the
		// function keyword that becomes the FUNCTION node's token, while t2 means the ELSE NULL
		// token, a '(' or a format string depending on the case.
		IToken t = null;
		IToken t2 = null;
		IToken t3 = null;
		IToken t4 = null;
		IToken t5 = null;
		IToken char_literal11 = null;
		IToken char_literal13 = null;
		IToken char_literal27 = null;
		IToken char_literal28 = null;
		IToken char_literal29 = null;
		// The expr results stay default (null) unless their optional branch runs; the rewrites
		// test them against null to decide whether an optional child exists.
		GSqlParser.expr_return expr11 = default(GSqlParser.expr_return);

		GSqlParser.expr_return expr12 = default(GSqlParser.expr_return);

		GSqlParser.expr_return expr14 = default(GSqlParser.expr_return);

		GSqlParser.expr_return expr17 = default(GSqlParser.expr_return);

		GSqlParser.expr_return expr21 = default(GSqlParser.expr_return);

		GSqlParser.expr_return expr23 = default(GSqlParser.expr_return);

		GSqlParser.expr_return expr24 = default(GSqlParser.expr_return);

		GSqlParser.expr_return expr32 = default(GSqlParser.expr_return);

		GSqlParser.simpleWhen_return simpleWhen71 = default(GSqlParser.simpleWhen_return);

		GSqlParser.logicWhen_return logicWhen73 = default(GSqlParser.logicWhen_return);

		GSqlParser.searchCondition_return searchCondition81 = default(GSqlParser.searchCondition_return);

		GSqlParser.orderClause_return orderClause26 = default(GSqlParser.orderClause_return);


		// Token streams collect matched tokens for the rewrite; most are filled but never read
		// back, because the rewrites take the keyword directly from t.
		RewriteRuleTokenStream stream_K_OVER = new RewriteRuleTokenStream(adaptor, "token K_OVER");
		RewriteRuleTokenStream stream_K_END = new RewriteRuleTokenStream(adaptor, "token K_END");
		RewriteRuleTokenStream stream_STRING_LITERAL = new RewriteRuleTokenStream(adaptor, "token STRING_LITERAL");
		RewriteRuleTokenStream stream_K_NULLIF = new RewriteRuleTokenStream(adaptor, "token K_NULLIF");
		RewriteRuleTokenStream stream_K_RP = new RewriteRuleTokenStream(adaptor, "token K_RP");
		RewriteRuleTokenStream stream_K_TO_DATE = new RewriteRuleTokenStream(adaptor, "token K_TO_DATE");
		RewriteRuleTokenStream stream_K_IIF = new RewriteRuleTokenStream(adaptor, "token K_IIF");
		RewriteRuleTokenStream stream_K_CASE = new RewriteRuleTokenStream(adaptor, "token K_CASE");
		RewriteRuleTokenStream stream_K_LP = new RewriteRuleTokenStream(adaptor, "token K_LP");
		RewriteRuleTokenStream stream_K_EXISTSTABLE = new RewriteRuleTokenStream(adaptor, "token K_EXISTSTABLE");
		RewriteRuleTokenStream stream_K_NULL = new RewriteRuleTokenStream(adaptor, "token K_NULL");
		RewriteRuleTokenStream stream_K_ISNULL = new RewriteRuleTokenStream(adaptor, "token K_ISNULL");
		RewriteRuleTokenStream stream_K_TO_CHAR = new RewriteRuleTokenStream(adaptor, "token K_TO_CHAR");
		RewriteRuleTokenStream stream_K_TO_NUMBER = new RewriteRuleTokenStream(adaptor, "token K_TO_NUMBER");
		RewriteRuleTokenStream stream_K_EXISTS_OBJECT = new RewriteRuleTokenStream(adaptor, "token K_EXISTS_OBJECT");
		RewriteRuleTokenStream stream_K_ROW_NUMBER = new RewriteRuleTokenStream(adaptor, "token K_ROW_NUMBER");
		RewriteRuleTokenStream stream_K_ELSE = new RewriteRuleTokenStream(adaptor, "token K_ELSE");
		RewriteRuleTokenStream stream_K_NEW_GUID = new RewriteRuleTokenStream(adaptor, "token K_NEW_GUID");
		RewriteRuleTokenStream stream_K_COMMA = new RewriteRuleTokenStream(adaptor, "token K_COMMA");
		// Subtree streams queue sub-rule trees in match order; the rewrites pull them back with
		// NextTree in that same order.
		RewriteRuleSubtreeStream stream_simpleWhen = new RewriteRuleSubtreeStream(adaptor, "rule simpleWhen");
		RewriteRuleSubtreeStream stream_orderClause = new RewriteRuleSubtreeStream(adaptor, "rule orderClause");
		RewriteRuleSubtreeStream stream_searchCondition = new RewriteRuleSubtreeStream(adaptor, "rule searchCondition");
		RewriteRuleSubtreeStream stream_logicWhen = new RewriteRuleSubtreeStream(adaptor, "rule logicWhen");
		RewriteRuleSubtreeStream stream_expr = new RewriteRuleSubtreeStream(adaptor, "rule expr");
		try
		{
			// Both CASE forms begin with K_CASE, so one token of lookahead cannot tell them apart;
			// dfa132 looks further ahead and returns the alternative number from 1 to 12.
			int alt132 = 12;
			alt132 = dfa132.Predict(input);
			switch (alt132) 
			{
			// Simple CASE: CASE operand WHEN ... [ELSE NULL | ELSE expr] END, with the operand
			// compared against each WHEN.
			case 1 :
				{
				t = (IToken)Match(input,K_CASE,Follow._K_CASE_in_valueFunc5060); if (state.failed) return retval; 
				if ( (state.backtracking == 0) ) stream_K_CASE.Add(t);

				// PushFollow records where parsing may resume if the sub-rule has to recover;
				// PopFollow must follow each call so the follow stack stays balanced.
				PushFollow(Follow._expr_in_valueFunc5062);
				expr12 = expr();
				PopFollow();
				if (state.failed) return retval;
				// The operand is queued first in stream_expr, which is why the rewrite's single
				// stream_expr.NextTree() yields the operand and not the ELSE expression also
				// queued there.
				if ( state.backtracking == 0 ) stream_expr.Add(expr12.Tree);
				// cnt133 counts matched WHEN clauses so the loop can enforce one or more of them.
				int cnt133 = 0;
				do 
				{
					int alt133 = 2;
					int LA133_0 = input.LA(1);
					// Only K_WHEN continues the loop; any other token ends it or, with no WHEN
					// yet, fails.
					if ( (LA133_0 == K_WHEN) )
					{
						alt133 = 1;
					}


					if (alt133 == 1)
					{
						PushFollow(Follow._simpleWhen_in_valueFunc5064);
						simpleWhen71 = simpleWhen();
						PopFollow();
						if (state.failed) return retval;
						if ( state.backtracking == 0 ) stream_simpleWhen.Add(simpleWhen71.Tree);

					}
					else
					{
						// One or more WHEN clauses have been matched, so the loop ends normally at
						// ELSE or END.
						if ( cnt133 >= 1 ) break;
						// Under backtracking, a CASE with zero WHEN clauses quietly marks failure
						// so the caller can try another path instead of receiving an exception.
						if (state.backtracking > 0) {state.failed = true; return retval;}
						// For example "CASE x END" reaches here with cnt133 at 0 and throws; the
						// catch below reports it and returns an error node.
						EarlyExitException eee133 =
							new EarlyExitException(133, input);
						throw eee133;
					}
					cnt133++;
				} while (true);

				// ELSE is optional; alt135 stays 2 and the whole ELSE part is skipped unless the
				// next token is K_ELSE.
				int alt135 = 2;
				int LA135_0 = input.LA(1);
				if ( (LA135_0 == K_ELSE) )
				{
					alt135 = 1;
				}
				switch (alt135) 
				{
				case 1 :
					{
					char_literal11 = (IToken)Match(input,K_ELSE,Follow._K_ELSE_in_valueFunc5068); if (state.failed) return retval; 
					if ( (state.backtracking == 0) ) stream_K_ELSE.Add(char_literal11);

					int alt134 = 2;
					int LA134_0 = input.LA(1);
					// A NULL after ELSE could be the literal ELSE NULL form or the start of a
					// larger expression, so a syntactic predicate decides.
					if ( (LA134_0 == K_NULL) )
					{
						int LA134_1 = input.LA(2);
						// synpred200_GSql_fragment trial-parses the NULL alternative; if it
						// succeeds the bare NULL token is taken, otherwise NULL is left for expr()
						// to parse.
						if ( (EvaluatePredicate(synpred200_GSql_fragment)) )
						{
							alt134 = 1;
						}
						else
						{
							alt134 = 2;
						}
					}
					else if ( (LA134_0 == OBJECT_REF || (LA134_0 >= VARIABLE && LA134_0 <= PARAMETER) || LA134_0 == K_LP || LA134_0 == ID_DOT_ID || (LA134_0 >= K_CHAR && LA134_0 <= NUM_INT) || (LA134_0 >= K_LEFT && LA134_0 <= K_RIGHT) || LA134_0 == STRING_LITERAL || (LA134_0 >= K_PLUS && LA134_0 <= K_MINUS) || (LA134_0 >= K_COUNT && LA134_0 <= K_ROW_NUMBER) || (LA134_0 >= K_EXISTS_OBJECT && LA134_0 <= K_NEW_GUID) || (LA134_0 >= K_LOWER && LA134_0 <= K_FALSE)) )
					{
						// Any other token in this fixed set can start the ELSE expression, so the
						// expr alternative is chosen without a predicate.
						alt134 = 2;
					}
					else
					{
						// A token outside the accepted set after ELSE has no viable alternative:
						// under backtracking this marks failure, otherwise it throws.
						if ( state.backtracking > 0 ) {state.failed = true; return retval;}
						NoViableAltException nvae_d134s0 =
							new NoViableAltException("", 134, 0, input);

						throw nvae_d134s0;
					}

					switch (alt134) 
					{
					case 1 :
						{
						// ELSE NULL stores the NULL token in t2, where the rewrite adds it as a
						// token child rather than an expression subtree.
						t2 = (IToken)Match(input,K_NULL,Follow._K_NULL_in_valueFunc5073); if (state.failed) return retval; 
						if ( (state.backtracking == 0) ) stream_K_NULL.Add(t2);


						}
						break;
					case 2 :
						{
						PushFollow(Follow._expr_in_valueFunc5077);
						// ELSE expr stores the result in expr14, which the rewrite exposes as
						// stream_e3; t2 stays null in this branch.
						expr14 = expr();
						PopFollow();
						if (state.failed) return retval;
						if ( state.backtracking == 0 ) stream_expr.Add(expr14.Tree);

						}
						break;

					}


					}
					break;

				}

				// END is required; a missing END makes Match fail or throw, and the catch turns
				// that into an error node.
				t3 = (IToken)Match(input,K_END,Follow._K_END_in_valueFunc5082); if (state.failed) return retval; 
				if ( (state.backtracking == 0) ) stream_K_END.Add(t3);


				// AST REWRITE
				if ( state.backtracking == 0 ) {
				// At this point root_0 is still null, so this assignment only clears the tree
				// until the rewrite below builds it.
				retval.Tree = root_0;
				// Built from t2 alone, this stream is empty unless ELSE NULL was matched, so the
				// NULL child appears only in that case.
				RewriteRuleTokenStream stream_t2 = new RewriteRuleTokenStream(adaptor, "token t2", t2);
				// Empty when expr14 is null, meaning there was no ELSE or it was ELSE NULL, so at
				// most one of stream_t2 and stream_e3 yields a child.
				RewriteRuleSubtreeStream stream_e3 = new RewriteRuleSubtreeStream(adaptor, "rule e3", expr14!=null ? expr14.Tree : null);
				RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

				root_0 = (GSqlCommonTree)adaptor.Nil();
				{
					{
					GSqlCommonTree root_1 = (GSqlCommonTree)adaptor.Nil();
					// The FUNCTION node is created from the CASE token t, so the function kind is
					// carried by the token while the node type is always FUNCTION.
					root_1 = (GSqlCommonTree)adaptor.BecomeRoot(new FunctionTree(FUNCTION, t), root_1);
					// Children are added in a fixed order: operand, each WHEN subtree, then the
					// optional ELSE value. For "CASE x WHEN ... WHEN ... ELSE NULL END" that gives
					// x, two simpleWhen trees and the NULL token node.
					adaptor.AddChild(root_1, stream_expr.NextTree());
					// Every queued simpleWhen tree is drained here in source order.
					while ( stream_simpleWhen.HasNext )
					{
						adaptor.AddChild(root_1, stream_simpleWhen.NextTree());

					}
					// Reset rewinds the stream cursor so its elements could be read again; it does
					// not clear them.
					stream_simpleWhen.Reset();
					if (stream_t2.HasNext)
					{
						adaptor.AddChild(root_1, stream_t2.NextNode());

					}
					stream_t2.Reset();
					if (stream_e3.HasNext)
					{
						adaptor.AddChild(root_1, stream_e3.NextTree());

					}
					stream_e3.Reset();

					// The FUNCTION node is attached under the nil root_0, which RulePostProcessing
					// later collapses to that single child.
					adaptor.AddChild(root_0, root_1);
					}

				}

				retval.Tree = root_0;
				}
				}
				break;
			// Searched CASE: CASE WHEN condition ... [ELSE NULL | ELSE expr] END, with no operand
			// after CASE.
			case 2 :
				{
				t = (IToken)Match(input,K_CASE,Follow._K_CASE_in_valueFunc5115); if (state.failed) return retval; 
				if ( (state.backtracking == 0) ) stream_K_CASE.Add(t);

				// As in the simple form, at least one WHEN clause is required; zero raises
				// EarlyExitException or, under backtracking, sets state.failed.
				int cnt136 = 0;
				do 
				{
					int alt136 = 2;
					int LA136_0 = input.LA(1);
					if ( (LA136_0 == K_WHEN) )
					{
						alt136 = 1;
					}


					if (alt136 == 1)
					{
						PushFollow(Follow._logicWhen_in_valueFunc5117);
						logicWhen73 = logicWhen();
						PopFollow();
						if (state.failed) return retval;
						if ( state.backtracking == 0 ) stream_logicWhen.Add(logicWhen73.Tree);

					}
					else
					{
						if ( cnt136 >= 1 ) break;
						if (state.backtracking > 0) {state.failed = true; return retval;}
						EarlyExitException eee136 =
							new EarlyExitException(136, input);
						throw eee136;
					}
					cnt136++;
				} while (true);

				// The optional ELSE is handled exactly as in alternative 1, with its own predicate
				// synpred204 in place of synpred200.
				int alt138 = 2;
				int LA138_0 = input.LA(1);
				if ( (LA138_0 == K_ELSE) )
				{
					alt138 = 1;
				}
				switch (alt138) 
				{
				case 1 :
					{
					char_literal13 = (IToken)Match(input,K_ELSE,Follow._K_ELSE_in_valueFunc5121); if (state.failed) return retval; 
					if ( (state.backtracking == 0) ) stream_K_ELSE.Add(char_literal13);

					int alt137 = 2;
					int LA137_0 = input.LA(1);
					if ( (LA137_0 == K_NULL) )
					{
						int LA137_1 = input.LA(2);
						// synpred204_GSql_fragment trial-parses the bare NULL form; failing it,
						// NULL is parsed as the start of an ordinary expression.
						if ( (EvaluatePredicate(synpred204_GSql_fragment)) )
						{
							alt137 = 1;
						}
						else
						{
							alt137 = 2;
						}
					}
					else if ( (LA137_0 == OBJECT_REF || (LA137_0 >= VARIABLE && LA137_0 <= PARAMETER) || LA137_0 == K_LP || LA137_0 == ID_DOT_ID || (LA137_0 >= K_CHAR && LA137_0 <= NUM_INT) || (LA137_0 >= K_LEFT && LA137_0 <= K_RIGHT) || LA137_0 == STRING_LITERAL || (LA137_0 >= K_PLUS && LA137_0 <= K_MINUS) || (LA137_0 >= K_COUNT && LA137_0 <= K_ROW_NUMBER) || (LA137_0 >= K_EXISTS_OBJECT && LA137_0 <= K_NEW_GUID) || (LA137_0 >= K_LOWER && LA137_0 <= K_FALSE)) )
					{
						alt137 = 2;
					}
					else
					{
						if ( state.backtracking > 0 ) {state.failed = true; return retval;}
						NoViableAltException nvae_d137s0 =
							new NoViableAltException("", 137, 0, input);

						throw nvae_d137s0;
					}

					switch (alt137) 
					{
					case 1 :
						{
						t2 = (IToken)Match(input,K_NULL,Follow._K_NULL_in_valueFunc5126); if (state.failed) return retval; 
						if ( (state.backtracking == 0) ) stream_K_NULL.Add(t2);


						}
						break;
					case 2 :
						{
						PushFollow(Follow._expr_in_valueFunc5130);
						expr14 = expr();
						PopFollow();
						if (state.failed) return retval;
						if ( state.backtracking == 0 ) stream_expr.Add(expr14.Tree);

						}
						break;

					}


					}
					break;

				}

				// END closes the searched CASE; its token is collected but not placed in the tree.
				t4 = (IToken)Match(input,K_END,Follow._K_END_in_valueFunc5135); if (state.failed) return retval; 
				if ( (state.backtracking == 0) ) stream_K_END.Add(t4);


				// AST REWRITE
				if ( state.backtracking == 0 ) {
				retval.Tree = root_0;
				RewriteRuleTokenStream stream_t2 = new RewriteRuleTokenStream(adaptor, "token t2", t2);
				RewriteRuleSubtreeStream stream_e3 = new RewriteRuleSubtreeStream(adaptor, "rule e3", expr14!=null ? expr14.Tree : null);
				RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

				root_0 = (GSqlCommonTree)adaptor.Nil();
				{
					{
					GSqlCommonTree root_1 = (GSqlCommonTree)adaptor.Nil();
					// Without an operand the FUNCTION node's children start directly with the
					// logicWhen trees, so tree consumers can tell the two CASE forms apart only by
					// the first child's kind.
					root_1 = (GSqlCommonTree)adaptor.BecomeRoot(new FunctionTree(FUNCTION, t), root_1);
					while ( stream_logicWhen.HasNext )
					{
						adaptor.AddChild(root_1, stream_logicWhen.NextTree());

					}
					stream_logicWhen.Reset();
					if (stream_t2.HasNext)
					{
						adaptor.AddChild(root_1, stream_t2.NextNode());

					}
					stream_t2.Reset();
					if (stream_e3.HasNext)
					{
						adaptor.AddChild(root_1, stream_e3.NextTree());

					}
					stream_e3.Reset();

					adaptor.AddChild(root_0, root_1);
					}

				}

				retval.Tree = root_0;
				}
				}
				break;
			// IIF(condition, truepart, falsepart): all three arguments are required and the
			// separators must be commas.
			case 3 :
				{
				t = (IToken)Match(input,K_IIF,Follow._K_IIF_in_valueFunc5165); if (state.failed) return retval; 
				if ( (state.backtracking == 0) ) stream_K_IIF.Add(t);

				// Here t2 holds the '(' token, not a NULL token, so no rewrite in this alternative
				// reads it.
				t2 = (IToken)Match(input,K_LP,Follow._K_LP_in_valueFunc5167); if (state.failed) return retval; 
				if ( (state.backtracking == 0) ) stream_K_LP.Add(t2);

				PushFollow(Follow._searchCondition_in_valueFunc5169);
				searchCondition81 = searchCondition();
				PopFollow();
				if (state.failed) return retval;
				if ( state.backtracking == 0 ) stream_searchCondition.Add(searchCondition81.Tree);
				// The first argument is a searchCondition, not an expr, so comparisons and logical
				// operators are accepted there.
				t3 = (IToken)Match(input,K_COMMA,Follow._K_COMMA_in_valueFunc5171); if (state.failed) return retval; 
				if ( (state.backtracking == 0) ) stream_K_COMMA.Add(t3);

				PushFollow(Follow._expr_in_valueFunc5175);
				expr17 = expr();
				PopFollow();
				if (state.failed) return retval;
				if ( state.backtracking == 0 ) stream_expr.Add(expr17.Tree);
				t4 = (IToken)Match(input,K_COMMA,Follow._K_COMMA_in_valueFunc5177); if (state.failed) return retval; 
				if ( (state.backtracking == 0) ) stream_K_COMMA.Add(t4);

				PushFollow(Follow._expr_in_valueFunc5181);
				expr21 = expr();
				PopFollow();
				if (state.failed) return retval;
				if ( state.backtracking == 0 ) stream_expr.Add(expr21.Tree);
				t5 = (IToken)Match(input,K_RP,Follow._K_RP_in_valueFunc5183); if (state.failed) return retval; 
				if ( (state.backtracking == 0) ) stream_K_RP.Add(t5);


				// AST REWRITE
				if ( state.backtracking == 0 ) {
				retval.Tree = root_0;
				RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);
				// The true and false parts come from separate result variables, so their order in
				// the tree never depends on the shared stream_expr queue.
				RewriteRuleSubtreeStream stream_truepart = new RewriteRuleSubtreeStream(adaptor, "rule truepart", expr17!=null ? expr17.Tree : null);
				RewriteRuleSubtreeStream stream_falsepart = new RewriteRuleSubtreeStream(adaptor, "rule falsepart", expr21!=null ? expr21.Tree : null);

				root_0 = (GSqlCommonTree)adaptor.Nil();
				{
					{
					GSqlCommonTree root_1 = (GSqlCommonTree)adaptor.Nil();
					// Children in fixed order: condition, value when true, value when false. For
					// example IIF(a > 1, 'x', 'y') yields the condition tree, then 'x', then 'y'.
					root_1 = (GSqlCommonTree)adaptor.BecomeRoot(new FunctionTree(FUNCTION, t), root_1);
					adaptor.AddChild(root_1, stream_searchCondition.NextTree());
					adaptor.AddChild(root_1, stream_truepart.NextTree());
					adaptor.AddChild(root_1, stream_falsepart.NextTree());

					adaptor.AddChild(root_0, root_1);
					}

				}

				retval.Tree = root_0;
				}
				}
				break;
			// TO_CHAR(expr [, 'format']): the format argument is optional and must be a string
			// literal.
			case 4 :
				{
				t = (IToken)Match(input,K_TO_CHAR,Follow._K_TO_CHAR_in_valueFunc5211); if (state.failed) return retval; 
				if ( (state.backtracking == 0) ) stream_K_TO_CHAR.Add(t);

				char_literal11 = (IToken)Match(input,K_LP,Follow._K_LP_in_valueFunc5213); if (state.failed) return retval; 
				if ( (state.backtracking == 0) ) stream_K_LP.Add(char_literal11);

				PushFollow(Follow._expr_in_valueFunc5217);
				expr23 = expr();
				PopFollow();
				if (state.failed) return retval;
				if ( state.backtracking == 0 ) stream_expr.Add(expr23.Tree);
				// Only a comma after the expression introduces the format; otherwise the rule goes
				// straight to ')'.
				int alt139 = 2;
				int LA139_0 = input.LA(1);
				if ( (LA139_0 == K_COMMA) )
				{
					alt139 = 1;
				}
				switch (alt139) 
				{
				case 1 :
					{
					char_literal13 = (IToken)Match(input,K_COMMA,Follow._K_COMMA_in_valueFunc5220); if (state.failed) return retval; 
					if ( (state.backtracking == 0) ) stream_K_COMMA.Add(char_literal13);

					// t2 receives the format literal token and stays null when no format was
					// given.
					t2 = (IToken)Match(input,STRING_LITERAL,Follow._STRING_LITERAL_in_valueFunc5224); if (state.failed) return retval; 
					if ( (state.backtracking == 0) ) stream_STRING_LITERAL.Add(t2);


					}
					break;

				}

				// char_literal11 is reused for the closing ')', overwriting the '(' it held;
				// neither token reaches the tree.
				char_literal11 = (IToken)Match(input,K_RP,Follow._K_RP_in_valueFunc5228); if (state.failed) return retval; 
				if ( (state.backtracking == 0) ) stream_K_RP.Add(char_literal11);


				// AST REWRITE
				if ( state.backtracking == 0 ) {
				retval.Tree = root_0;
				RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

				root_0 = (GSqlCommonTree)adaptor.Nil();
				{
					{
					GSqlCommonTree root_1 = (GSqlCommonTree)adaptor.Nil();
					// Unlike the other functions, the value and the optional format are handed to
					// the FunctionTree constructor instead of being added as child nodes, so
					// root_1 gets no children here.
					root_1 = (GSqlCommonTree)adaptor.BecomeRoot(new FunctionTree(FUNCTION, t, expr23, t2), root_1);

					adaptor.AddChild(root_0, root_1);
					}

				}

				retval.Tree = root_0;
				}
				}
				break;
			// TO_NUMBER(expr): exactly one argument and no format.
			case 5 :
				{
				t = (IToken)Match(input,K_TO_NUMBER,Follow._K_TO_NUMBER_in_valueFunc5245); if (state.failed) return retval; 
				if ( (state.backtracking == 0) ) stream_K_TO_NUMBER.Add(t);

				t2 = (IToken)Match(input,K_LP,Follow._K_LP_in_valueFunc5247); if (state.failed) return retval; 
				if ( (state.backtracking == 0) ) stream_K_LP.Add(t2);

				PushFollow(Follow._expr_in_valueFunc5251);
				expr23 = expr();
				PopFollow();
				if (state.failed) return retval;
				if ( state.backtracking == 0 ) stream_expr.Add(expr23.Tree);
				t3 = (IToken)Match(input,K_RP,Follow._K_RP_in_valueFunc5253); if (state.failed) return retval; 
				if ( (state.backtracking == 0) ) stream_K_RP.Add(t3);


				// AST REWRITE
				if ( state.backtracking == 0 ) {
				retval.Tree = root_0;
				RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);
				RewriteRuleSubtreeStream stream_e1 = new RewriteRuleSubtreeStream(adaptor, "rule e1", expr23!=null ? expr23.Tree : null);

				root_0 = (GSqlCommonTree)adaptor.Nil();
				{
					{
					GSqlCommonTree root_1 = (GSqlCommonTree)adaptor.Nil();
					// The single argument becomes the only child, taken from stream_e1 built over
					// expr23.
					root_1 = (GSqlCommonTree)adaptor.BecomeRoot(new FunctionTree(FUNCTION, t), root_1);
					adaptor.AddChild(root_1, stream_e1.NextTree());

					adaptor.AddChild(root_0, root_1);
					}

				}

				retval.Tree = root_0;
				}
				}
				break;
			// TO_DATE(expr [, 'format']) follows the same shape as TO_CHAR, with an optional
			// string-literal format.
			case 6 :
				{
				t = (IToken)Match(input,K_TO_DATE,Follow._K_TO_DATE_in_valueFunc5273); if (state.failed) return retval; 
				if ( (state.backtracking == 0) ) stream_K_TO_DATE.Add(t);

				char_literal11 = (IToken)Match(input,K_LP,Follow._K_LP_in_valueFunc5275); if (state.failed) return retval; 
				if ( (state.backtracking == 0) ) stream_K_LP.Add(char_literal11);

				PushFollow(Follow._expr_in_valueFunc5279);
				expr23 = expr();
				PopFollow();
				if (state.failed) return retval;
				if ( state.backtracking == 0 ) stream_expr.Add(expr23.Tree);
				int alt140 = 2;
				int LA140_0 = input.LA(1);
				if ( (LA140_0 == K_COMMA) )
				{
					alt140 = 1;
				}
				switch (alt140) 
				{
				case 1 :
					{
					char_literal13 = (IToken)Match(input,K_COMMA,Follow._K_COMMA_in_valueFunc5282); if (state.failed) return retval; 
					if ( (state.backtracking == 0) ) stream_K_COMMA.Add(char_literal13);

					// As with TO_CHAR, t2 holds the format token only when the comma branch ran.
					t2 = (IToken)Match(input,STRING_LITERAL,Follow._STRING_LITERAL_in_valueFunc5286); if (state.failed) return retval; 
					if ( (state.backtracking == 0) ) stream_STRING_LITERAL.Add(t2);


					}
					break;

				}

				char_literal11 = (IToken)Match(input,K_RP,Follow._K_RP_in_valueFunc5290); if (state.failed) return retval; 
				if ( (state.backtracking == 0) ) stream_K_RP.Add(char_literal11);


				// AST REWRITE
				if ( state.backtracking == 0 ) {
				retval.Tree = root_0;
				RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

				root_0 = (GSqlCommonTree)adaptor.Nil();
				{
					{
					GSqlCommonTree root_1 = (GSqlCommonTree)adaptor.Nil();
					// Value and format again go to the FunctionTree constructor; for TO_DATE(d)
					// the format argument t2 is null.
					root_1 = (GSqlCommonTree)adaptor.BecomeRoot(new FunctionTree(FUNCTION, t, expr23, t2), root_1);

					adaptor.AddChild(root_0, root_1);
					}

				}

				retval.Tree = root_0;
				}
				}
				break;
			// NULLIF(expr, expr): exactly two arguments.
			case 7 :
				{
				t = (IToken)Match(input,K_NULLIF,Follow._K_NULLIF_in_valueFunc5307); if (state.failed) return retval; 
				if ( (state.backtracking == 0) ) stream_K_NULLIF.Add(t);

				t2 = (IToken)Match(input,K_LP,Follow._K_LP_in_valueFunc5309); if (state.failed) return retval; 
				if ( (state.backtracking == 0) ) stream_K_LP.Add(t2);

				PushFollow(Follow._expr_in_valueFunc5313);
				expr23 = expr();
				PopFollow();
				if (state.failed) return retval;
				if ( state.backtracking == 0 ) stream_expr.Add(expr23.Tree);
				t3 = (IToken)Match(input,K_COMMA,Follow._K_COMMA_in_valueFunc5315); if (state.failed) return retval; 
				if ( (state.backtracking == 0) ) stream_K_COMMA.Add(t3);

				PushFollow(Follow._expr_in_valueFunc5319);
				expr24 = expr();
				PopFollow();
				if (state.failed) return retval;
				if ( state.backtracking == 0 ) stream_expr.Add(expr24.Tree);
				t4 = (IToken)Match(input,K_RP,Follow._K_RP_in_valueFunc5321); if (state.failed) return retval; 
				if ( (state.backtracking == 0) ) stream_K_RP.Add(t4);


				// AST REWRITE
				if ( state.backtracking == 0 ) {
				retval.Tree = root_0;
				RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);
				RewriteRuleSubtreeStream stream_e1 = new RewriteRuleSubtreeStream(adaptor, "rule e1", expr23!=null ? expr23.Tree : null);
				RewriteRuleSubtreeStream stream_e2 = new RewriteRuleSubtreeStream(adaptor, "rule e2", expr24!=null ? expr24.Tree : null);

				root_0 = (GSqlCommonTree)adaptor.Nil();
				{
					{
					GSqlCommonTree root_1 = (GSqlCommonTree)adaptor.Nil();
					// The two arguments become children in source order: first e1 from expr23,
					// then e2 from expr24.
					root_1 = (GSqlCommonTree)adaptor.BecomeRoot(new FunctionTree(FUNCTION, t), root_1);
					adaptor.AddChild(root_1, stream_e1.NextTree());
					adaptor.AddChild(root_1, stream_e2.NextTree());

					adaptor.AddChild(root_0, root_1);
					}

				}

				retval.Tree = root_0;
				}
				}
				break;
			// ISNULL(expr, expr): two required arguments, parsed and built exactly like NULLIF but
			// with the ISNULL keyword as the node token.
			case 8 :
				{
				t = (IToken)Match(input,K_ISNULL,Follow._K_ISNULL_in_valueFunc5345); if (state.failed) return retval; 
				if ( (state.backtracking == 0) ) stream_K_ISNULL.Add(t);

				t2 = (IToken)Match(input,K_LP,Follow._K_LP_in_valueFunc5347); if (state.failed) return retval; 
				if ( (state.backtracking == 0) ) stream_K_LP.Add(t2);

				PushFollow(Follow._expr_in_valueFunc5351);
				expr23 = expr();
				PopFollow();
				if (state.failed) return retval;
				if ( state.backtracking == 0 ) stream_expr.Add(expr23.Tree);
				t3 = (IToken)Match(input,K_COMMA,Follow._K_COMMA_in_valueFunc5353); if (state.failed) return retval; 
				if ( (state.backtracking == 0) ) stream_K_COMMA.Add(t3);

				PushFollow(Follow._expr_in_valueFunc5357);
				expr24 = expr();
				PopFollow();
				if (state.failed) return retval;
				if ( state.backtracking == 0 ) stream_expr.Add(expr24.Tree);
				t4 = (IToken)Match(input,K_RP,Follow._K_RP_in_valueFunc5359); if (state.failed) return retval; 
				if ( (state.backtracking == 0) ) stream_K_RP.Add(t4);


				// AST REWRITE
				if ( state.backtracking == 0 ) {
				retval.Tree = root_0;
				RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);
				RewriteRuleSubtreeStream stream_e1 = new RewriteRuleSubtreeStream(adaptor, "rule e1", expr23!=null ? expr23.Tree : null);
				RewriteRuleSubtreeStream stream_e2 = new RewriteRuleSubtreeStream(adaptor, "rule e2", expr24!=null ? expr24.Tree : null);

				root_0 = (GSqlCommonTree)adaptor.Nil();
				{
					{
					GSqlCommonTree root_1 = (GSqlCommonTree)adaptor.Nil();
					// The first argument becomes child 0 and the second child 1, so a consumer can
					// read them by position.
					root_1 = (GSqlCommonTree)adaptor.BecomeRoot(new FunctionTree(FUNCTION, t), root_1);
					adaptor.AddChild(root_1, stream_e1.NextTree());
					adaptor.AddChild(root_1, stream_e2.NextTree());

					adaptor.AddChild(root_0, root_1);
					}

				}

				retval.Tree = root_0;
				}
				}
				break;
			// EXISTSTABLE(expr): a single expression argument.
			case 9 :
				{
				t = (IToken)Match(input,K_EXISTSTABLE,Follow._K_EXISTSTABLE_in_valueFunc5382); if (state.failed) return retval; 
				if ( (state.backtracking == 0) ) stream_K_EXISTSTABLE.Add(t);

				t2 = (IToken)Match(input,K_LP,Follow._K_LP_in_valueFunc5384); if (state.failed) return retval; 
				if ( (state.backtracking == 0) ) stream_K_LP.Add(t2);

				PushFollow(Follow._expr_in_valueFunc5388);
				expr23 = expr();
				PopFollow();
				if (state.failed) return retval;
				if ( state.backtracking == 0 ) stream_expr.Add(expr23.Tree);
				t3 = (IToken)Match(input,K_RP,Follow._K_RP_in_valueFunc5390); if (state.failed) return retval; 
				if ( (state.backtracking == 0) ) stream_K_RP.Add(t3);


				// AST REWRITE
				if ( state.backtracking == 0 ) {
				retval.Tree = root_0;
				RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);
				RewriteRuleSubtreeStream stream_e1 = new RewriteRuleSubtreeStream(adaptor, "rule e1", expr23!=null ? expr23.Tree : null);

				root_0 = (GSqlCommonTree)adaptor.Nil();
				{
					{
					GSqlCommonTree root_1 = (GSqlCommonTree)adaptor.Nil();
					// The expression is the only child; no other part of the call is kept.
					root_1 = (GSqlCommonTree)adaptor.BecomeRoot(new FunctionTree(FUNCTION, t), root_1);
					adaptor.AddChild(root_1, stream_e1.NextTree());

					adaptor.AddChild(root_0, root_1);
					}

				}

				retval.Tree = root_0;
				}
				}
				break;
			// ROW_NUMBER() OVER (orderClause): the empty parentheses and the OVER keyword are
			// required tokens but add nothing to the tree.
			case 10 :
				{
				t = (IToken)Match(input,K_ROW_NUMBER,Follow._K_ROW_NUMBER_in_valueFunc5410); if (state.failed) return retval; 
				if ( (state.backtracking == 0) ) stream_K_ROW_NUMBER.Add(t);

				t2 = (IToken)Match(input,K_LP,Follow._K_LP_in_valueFunc5412); if (state.failed) return retval; 
				if ( (state.backtracking == 0) ) stream_K_LP.Add(t2);

				t3 = (IToken)Match(input,K_RP,Follow._K_RP_in_valueFunc5414); if (state.failed) return retval; 
				if ( (state.backtracking == 0) ) stream_K_RP.Add(t3);

				// OVER must follow the empty argument list directly; any other token fails the
				// match here.
				t4 = (IToken)Match(input,K_OVER,Follow._K_OVER_in_valueFunc5416); if (state.failed) return retval; 
				if ( (state.backtracking == 0) ) stream_K_OVER.Add(t4);

				char_literal11 = (IToken)Match(input,K_LP,Follow._K_LP_in_valueFunc5418); if (state.failed) return retval; 
				if ( (state.backtracking == 0) ) stream_K_LP.Add(char_literal11);

				// The ORDER clause inside OVER is mandatory; an empty OVER () fails inside
				// orderClause.
				PushFollow(Follow._orderClause_in_valueFunc5420);
				orderClause26 = orderClause();
				PopFollow();
				if (state.failed) return retval;
				if ( state.backtracking == 0 ) stream_orderClause.Add(orderClause26.Tree);
				char_literal27 = (IToken)Match(input,K_RP,Follow._K_RP_in_valueFunc5422); if (state.failed) return retval; 
				if ( (state.backtracking == 0) ) stream_K_RP.Add(char_literal27);


				// AST REWRITE
				if ( state.backtracking == 0 ) {
				retval.Tree = root_0;
				RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

				root_0 = (GSqlCommonTree)adaptor.Nil();
				{
					{
					GSqlCommonTree root_1 = (GSqlCommonTree)adaptor.Nil();
					root_1 = (GSqlCommonTree)adaptor.BecomeRoot(new FunctionTree(FUNCTION, t), root_1);
					// The order clause subtree is the only child, so the node's structure is
					// FUNCTION(ROW_NUMBER) with one orderClause child.
					adaptor.AddChild(root_1, stream_orderClause.NextTree());

					adaptor.AddChild(root_0, root_1);
					}

				}

				retval.Tree = root_0;
				}
				}
				break;
			// EXISTS_OBJECT(expr, expr [, expr]): two required arguments and an optional third.
			case 11 :
				{
				t = (IToken)Match(input,K_EXISTS_OBJECT,Follow._K_EXISTS_OBJECT_in_valueFunc5441); if (state.failed) return retval; 
				if ( (state.backtracking == 0) ) stream_K_EXISTS_OBJECT.Add(t);

				char_literal11 = (IToken)Match(input,K_LP,Follow._K_LP_in_valueFunc5443); if (state.failed) return retval; 
				if ( (state.backtracking == 0) ) stream_K_LP.Add(char_literal11);

				PushFollow(Follow._expr_in_valueFunc5447);
				expr14 = expr();
				PopFollow();
				if (state.failed) return retval;
				if ( state.backtracking == 0 ) stream_expr.Add(expr14.Tree);
				char_literal28 = (IToken)Match(input,K_COMMA,Follow._K_COMMA_in_valueFunc5449); if (state.failed) return retval; 
				if ( (state.backtracking == 0) ) stream_K_COMMA.Add(char_literal28);

				PushFollow(Follow._expr_in_valueFunc5453);
				expr32 = expr();
				PopFollow();
				if (state.failed) return retval;
				if ( state.backtracking == 0 ) stream_expr.Add(expr32.Tree);
				// A third comma decides whether the optional third argument is present.
				int alt141 = 2;
				int LA141_0 = input.LA(1);
				if ( (LA141_0 == K_COMMA) )
				{
					alt141 = 1;
				}
				switch (alt141) 
				{
				case 1 :
					{
					// t2 is reused for this comma token; the argument itself goes to expr11.
					t2 = (IToken)Match(input,K_COMMA,Follow._K_COMMA_in_valueFunc5456); if (state.failed) return retval; 
					if ( (state.backtracking == 0) ) stream_K_COMMA.Add(t2);

					PushFollow(Follow._expr_in_valueFunc5460);
					expr11 = expr();
					PopFollow();
					if (state.failed) return retval;
					if ( state.backtracking == 0 ) stream_expr.Add(expr11.Tree);

					}
					break;

				}

				char_literal29 = (IToken)Match(input,K_RP,Follow._K_RP_in_valueFunc5464); if (state.failed) return retval; 
				if ( (state.backtracking == 0) ) stream_K_RP.Add(char_literal29);


				// AST REWRITE
				if ( state.backtracking == 0 ) {
				retval.Tree = root_0;
				RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);
				RewriteRuleSubtreeStream stream_e1 = new RewriteRuleSubtreeStream(adaptor, "rule e1", expr14!=null ? expr14.Tree : null);
				RewriteRuleSubtreeStream stream_e2 = new RewriteRuleSubtreeStream(adaptor, "rule e2", expr32!=null ? expr32.Tree : null);
				// stream_e3 is empty when expr11 was never assigned, so the call yields two or
				// three children. For example EXISTS_OBJECT(a, b) gives a and b, while
				// EXISTS_OBJECT(a, b, c) gives a, b and c.
				RewriteRuleSubtreeStream stream_e3 = new RewriteRuleSubtreeStream(adaptor, "rule e3", expr11!=null ? expr11.Tree : null);

				root_0 = (GSqlCommonTree)adaptor.Nil();
				{
					{
					GSqlCommonTree root_1 = (GSqlCommonTree)adaptor.Nil();
					root_1 = (GSqlCommonTree)adaptor.BecomeRoot(new FunctionTree(FUNCTION, t), root_1);
					adaptor.AddChild(root_1, stream_e1.NextTree());
					adaptor.AddChild(root_1, stream_e2.NextTree());
					// The optional third child is added only when present, keeping the first two
					// positions fixed either way.
					if (stream_e3.HasNext)
					{
						adaptor.AddChild(root_1, stream_e3.NextTree());

					}
					stream_e3.Reset();

					adaptor.AddChild(root_0, root_1);
					}

				}

				retval.Tree = root_0;
				}
				}
				break;
			// NEW_GUID(): takes no arguments, only empty parentheses.
			case 12 :
				{
				t = (IToken)Match(input,K_NEW_GUID,Follow._K_NEW_GUID_in_valueFunc5491); if (state.failed) return retval; 
				if ( (state.backtracking == 0) ) stream_K_NEW_GUID.Add(t);

				t2 = (IToken)Match(input,K_LP,Follow._K_LP_in_valueFunc5493); if (state.failed) return retval; 
				if ( (state.backtracking == 0) ) stream_K_LP.Add(t2);

				t3 = (IToken)Match(input,K_RP,Follow._K_RP_in_valueFunc5495); if (state.failed) return retval; 
				if ( (state.backtracking == 0) ) stream_K_RP.Add(t3);


				// AST REWRITE
				if ( state.backtracking == 0 ) {
				retval.Tree = root_0;
				RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

				root_0 = (GSqlCommonTree)adaptor.Nil();
				{
					{
					GSqlCommonTree root_1 = (GSqlCommonTree)adaptor.Nil();
					// The node has no children; the keyword token t alone identifies the function.
					root_1 = (GSqlCommonTree)adaptor.BecomeRoot(new FunctionTree(FUNCTION, t), root_1);

					adaptor.AddChild(root_0, root_1);
					}

				}

				retval.Tree = root_0;
				}
				}
				break;

			}
			// Stop is the last token actually consumed, i.e. the token before the current
			// lookahead.
			retval.Stop = input.LT(-1);

			// Post-processing is skipped under backtracking because no tree was built in that
			// mode.
			if ( (state.backtracking == 0) )
			{
			// RulePostProcessing turns the nil root holding one child into that child, so callers
			// receive the FUNCTION node itself.
			retval.Tree = (GSqlCommonTree)adaptor.RulePostProcessing(root_0);
			// Recording Start and Stop on the tree lets later stages map the node back to its
			// exact source tokens.
			adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
			}
        }
		catch (RecognitionException re) 
	    {
	        // The error is reported through the parser's error reporting, and parsing continues
	        // instead of aborting the whole statement.
	        ReportError(re);
	        // Recover skips input tokens until it can resynchronize with the follow sets pushed by
	        // the callers.
	        Recover(input,re);
	    	// An error node covering Start through the last consumed token replaces the function
	    	// tree, so callers always receive a non-null Tree after an error.
	    	retval.Tree = (GSqlCommonTree)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), re);
		}
		// On success, on failure under backtracking and after recovery alike, the same retval is
		// returned; callers check state.failed to tell these apart.
		return retval;
	}
}
}
