/*
 * Parses one built-in string function call into a tree node. The first lookahead token picks one
 * of twelve function keywords. The method then matches that function's fixed layout of
 * parentheses, commas and argument expressions, calling expr once per argument. Argument trees are
 * gathered in one rewrite stream and attached, in source order, as children of a FunctionTree node
 * of type FUNCTION that carries the keyword token. While the parser is backtracking, nothing is
 * collected or built and failure is signalled only through state.failed. Otherwise a syntax error
 * is reported, the input is resynchronised, and an error node is returned in place of the function
 * tree.
 */
using Antlr.Runtime;
using Antlr.Runtime.Tree;

namespace  VALRELIO.Runtime.GSql.Tree.Grammar {
public partial class GSqlParser : Parser {
	[GrammarRule("strFunc")]
	private GSqlParser.strFunc_return strFunc()
	{
		GSqlParser.strFunc_return retval = new GSqlParser.strFunc_return();
		// Start is read before anything is consumed, so it is the function keyword. Both the token
		// boundaries and the error node built in the catch block begin at this token.
		retval.Start = input.LT(1);

		// root_0 stays null unless an alternative's rewrite block runs, and that only happens when
		// backtracking is zero.
		GSqlCommonTree root_0 = null;
		// There is one label per token position in each alternative. The keyword labels are read
		// back to name the function node; the other labels only receive what Match returns.
		IToken K_CHAR274 = null;
		IToken K_LP275 = null;
		IToken K_RP277 = null;
		IToken K_LOWER278 = null;
		IToken K_LP279 = null;
		IToken K_RP281 = null;
		IToken K_LEFT282 = null;
		IToken K_LP283 = null;
		IToken K_COMMA285 = null;
		IToken K_RP287 = null;
		IToken K_LEN288 = null;
		IToken K_LP289 = null;
		IToken K_RP291 = null;
		IToken K_LTRIM292 = null;
		IToken K_LP293 = null;
		IToken K_RP295 = null;
		IToken K_RIGHT296 = null;
		IToken K_LP297 = null;
		IToken K_COMMA299 = null;
		IToken K_RP301 = null;
		IToken K_RTRIM302 = null;
		IToken K_LP303 = null;
		IToken K_RP305 = null;
		IToken K_UPPER306 = null;
		IToken K_LP307 = null;
		IToken K_RP309 = null;
		IToken K_SUBSTRING310 = null;
		IToken K_LP311 = null;
		IToken K_COMMA313 = null;
		IToken K_COMMA315 = null;
		IToken K_RP317 = null;
		IToken K_CONCAT318 = null;
		IToken K_LP319 = null;
		IToken K_COMMA321 = null;
		IToken K_RP323 = null;
		IToken K_REPLACE324 = null;
		IToken K_LP325 = null;
		IToken K_COMMA327 = null;
		IToken K_COMMA329 = null;
		IToken K_RP331 = null;
		IToken K_CHARINDEX332 = null;
		IToken K_LP333 = null;
		IToken K_COMMA335 = null;
		IToken K_COMMA337 = null;
		IToken K_RP339 = null;
		// Each argument position has its own result variable. Only its Tree is used, and it is
		// added to stream_expr straight after the call.
		GSqlParser.expr_return expr276 = default(GSqlParser.expr_return);

		GSqlParser.expr_return expr280 = default(GSqlParser.expr_return);

		GSqlParser.expr_return expr284 = default(GSqlParser.expr_return);

		GSqlParser.expr_return expr286 = default(GSqlParser.expr_return);

		GSqlParser.expr_return expr290 = default(GSqlParser.expr_return);

		GSqlParser.expr_return expr294 = default(GSqlParser.expr_return);

		GSqlParser.expr_return expr298 = default(GSqlParser.expr_return);

		GSqlParser.expr_return expr300 = default(GSqlParser.expr_return);

		GSqlParser.expr_return expr304 = default(GSqlParser.expr_return);

		GSqlParser.expr_return expr308 = default(GSqlParser.expr_return);

		GSqlParser.expr_return expr312 = default(GSqlParser.expr_return);

		GSqlParser.expr_return expr314 = default(GSqlParser.expr_return);

		GSqlParser.expr_return expr316 = default(GSqlParser.expr_return);

		GSqlParser.expr_return expr320 = default(GSqlParser.expr_return);

		GSqlParser.expr_return expr322 = default(GSqlParser.expr_return);

		GSqlParser.expr_return expr326 = default(GSqlParser.expr_return);

		GSqlParser.expr_return expr328 = default(GSqlParser.expr_return);

		GSqlParser.expr_return expr330 = default(GSqlParser.expr_return);

		GSqlParser.expr_return expr334 = default(GSqlParser.expr_return);

		GSqlParser.expr_return expr336 = default(GSqlParser.expr_return);

		GSqlParser.expr_return expr338 = default(GSqlParser.expr_return);


		// These streams gather the elements matched by whichever alternative runs. The rewrites
		// take argument subtrees from stream_expr in the order they were added.
		RewriteRuleTokenStream stream_K_CHARINDEX = new RewriteRuleTokenStream(adaptor,"token K_CHARINDEX");
		RewriteRuleTokenStream stream_K_LTRIM = new RewriteRuleTokenStream(adaptor,"token K_LTRIM");
		RewriteRuleTokenStream stream_K_RIGHT = new RewriteRuleTokenStream(adaptor,"token K_RIGHT");
		RewriteRuleTokenStream stream_K_REPLACE = new RewriteRuleTokenStream(adaptor,"token K_REPLACE");
		RewriteRuleTokenStream stream_K_LEN = new RewriteRuleTokenStream(adaptor,"token K_LEN");
		RewriteRuleTokenStream stream_K_RP = new RewriteRuleTokenStream(adaptor,"token K_RP");
		RewriteRuleTokenStream stream_K_LEFT = new RewriteRuleTokenStream(adaptor,"token K_LEFT");
		RewriteRuleTokenStream stream_K_LOWER = new RewriteRuleTokenStream(adaptor,"token K_LOWER");
		RewriteRuleTokenStream stream_K_LP = new RewriteRuleTokenStream(adaptor,"token K_LP");
		RewriteRuleTokenStream stream_K_UPPER = new RewriteRuleTokenStream(adaptor,"token K_UPPER");
		RewriteRuleTokenStream stream_K_CHAR = new RewriteRuleTokenStream(adaptor,"token K_CHAR");
		RewriteRuleTokenStream stream_K_RTRIM = new RewriteRuleTokenStream(adaptor,"token K_RTRIM");
		RewriteRuleTokenStream stream_K_CONCAT = new RewriteRuleTokenStream(adaptor,"token K_CONCAT");
		RewriteRuleTokenStream stream_K_COMMA = new RewriteRuleTokenStream(adaptor,"token K_COMMA");
		RewriteRuleTokenStream stream_K_SUBSTRING = new RewriteRuleTokenStream(adaptor,"token K_SUBSTRING");
		// All twelve alternatives share stream_expr. This works because exactly one alternative
		// runs per call, so the stream only ever holds the arguments of the current call.
		RewriteRuleSubtreeStream stream_expr = new RewriteRuleSubtreeStream(adaptor,"rule expr");
		try
		{
			// The switch below sets alt42 from the single lookahead token. Each function keyword
			// maps to exactly one alternative, so no deeper lookahead is needed.
			int alt42 = 12;
			switch (input.LA(1))
			{
			case K_CHAR:
				{
				alt42 = 1;
				}
				break;
			case K_LOWER:
				{
				alt42 = 2;
				}
				break;
			case K_LEFT:
				{
				alt42 = 3;
				}
				break;
			case K_LEN:
				{
				alt42 = 4;
				}
				break;
			case K_LTRIM:
				{
				alt42 = 5;
				}
				break;
			case K_RIGHT:
				{
				alt42 = 6;
				}
				break;
			case K_RTRIM:
				{
				alt42 = 7;
				}
				break;
			case K_UPPER:
				{
				alt42 = 8;
				}
				break;
			case K_SUBSTRING:
				{
				alt42 = 9;
				}
				break;
			case K_CONCAT:
				{
				alt42 = 10;
				}
				break;
			case K_REPLACE:
				{
				alt42 = 11;
				}
				break;
			case K_CHARINDEX:
				{
				alt42 = 12;
				}
				break;
			default:
				// During speculative parsing, a token that starts no string function only marks
				// the attempt as failed, so the caller can try another path. Outside backtracking,
				// the NoViableAltException is thrown and handled by the catch block at the end of
				// the method.
				if (state.backtracking > 0) {state.failed = true; return retval;}
				NoViableAltException nvae_d42s0 =
					new NoViableAltException("", 42, 0, input);

				throw nvae_d42s0;
			}

			// Every alternative follows the same steps: match the keyword, '(', the arguments and
			// their commas, and ')', then build the tree only when not backtracking.
			switch (alt42)
			{
			case 1 :
				// Grammar\\GSql.g:921:3: K_CHAR K_LP expr K_RP
				{
				// Match consumes the expected token. On a mismatch while backtracking it sets
				// state.failed; otherwise it attempts recovery or throws a RecognitionException.
				// Checking state.failed right away abandons the rule before any tree is built.
				K_CHAR274=(IToken)Match(input,K_CHAR,Follow._K_CHAR_in_strFunc5602); if (state.failed) return retval; 
				// Tokens are recorded only outside backtracking, because a speculative pass is
				// rewound and must leave no collected elements behind.
				if ( state.backtracking == 0 ) stream_K_CHAR.Add(K_CHAR274);

				K_LP275=(IToken)Match(input,K_LP,Follow._K_LP_in_strFunc5604); if (state.failed) return retval; 
				if ( state.backtracking == 0 ) stream_K_LP.Add(K_LP275);

				// PushFollow gives expr the set of tokens that may follow this argument, which its
				// error recovery uses to resynchronise. Every PushFollow is paired with PopFollow
				// to keep the follow stack balanced.
				PushFollow(Follow._expr_in_strFunc5606);
				expr276 = expr();
				PopFollow();

				// If expr failed speculatively, the rule returns here with no tree.
				if (state.failed) return retval;
				if ( state.backtracking == 0 ) stream_expr.Add(expr276.Tree);
				K_RP277=(IToken)Match(input,K_RP,Follow._K_RP_in_strFunc5608); if (state.failed) return retval; 
				if ( state.backtracking == 0 ) stream_K_RP.Add(K_RP277);

				// AST REWRITE
				// elements:          K_CHAR, expr
				// token labels:      
				// rule labels:       retval
				// token list labels: 
				// rule list labels:  
				// wildcard labels: 
				if ( state.backtracking == 0 ) {
				retval.Tree = root_0;
				RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

				// The rewrite starts from a fresh nil root. root_1 then becomes a FunctionTree of
				// token type FUNCTION carrying the keyword token itself, so later stages can tell
				// which function the node stands for.
				root_0 = (GSqlCommonTree)adaptor.Nil();
				// 922:5: -> ^( FUNCTION[K_CHAR] expr )
				{
					// Grammar\\GSql.g:922:8: ^( FUNCTION[K_CHAR] expr )
					{
					GSqlCommonTree root_1 = (GSqlCommonTree)adaptor.Nil();
					root_1 = (GSqlCommonTree)adaptor.BecomeRoot(new VALRELIO.Runtime.GSql.Tree.Expression.FunctionTree(FUNCTION, K_CHAR274), root_1);
					// In single-argument forms exactly one tree was added to stream_expr, so one
					// NextTree call takes it.
					adaptor.AddChild(root_1, stream_expr.NextTree());
					// Hanging root_1 under the nil root_0 gives a one-child list.
					// RulePostProcessing at the end of the rule collapses that list to root_1
					// itself.
					adaptor.AddChild(root_0, root_1);
					}

				}

				// Until that post-processing runs, retval.Tree holds the nil-rooted function
				// subtree.
				retval.Tree = root_0;retval.Tree = root_0;}
				}
				break;
			case 2 :
				// Grammar\\GSql.g:923:3: K_LOWER K_LP expr K_RP
				{
				K_LOWER278=(IToken)Match(input,K_LOWER,Follow._K_LOWER_in_strFunc5627); if (state.failed) return retval; 
				if ( state.backtracking == 0 ) stream_K_LOWER.Add(K_LOWER278);

				K_LP279=(IToken)Match(input,K_LP,Follow._K_LP_in_strFunc5629); if (state.failed) return retval; 
				if ( state.backtracking == 0 ) stream_K_LP.Add(K_LP279);

				PushFollow(Follow._expr_in_strFunc5631);
				expr280 = expr();
				PopFollow();

				if (state.failed) return retval;
				if ( state.backtracking == 0 ) stream_expr.Add(expr280.Tree);
				K_RP281=(IToken)Match(input,K_RP,Follow._K_RP_in_strFunc5633); if (state.failed) return retval; 
				if ( state.backtracking == 0 ) stream_K_RP.Add(K_RP281);

				// AST REWRITE
				// elements:          expr, K_LOWER
				// token labels:      
				// rule labels:       retval
				// token list labels: 
				// rule list labels:  
				// wildcard labels: 
				if ( state.backtracking == 0 ) {
				retval.Tree = root_0;
				RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

				root_0 = (GSqlCommonTree)adaptor.Nil();
				// 924:5: -> ^( FUNCTION[K_LOWER] expr )
				{
					// Grammar\\GSql.g:924:8: ^( FUNCTION[K_LOWER] expr )
					{
					GSqlCommonTree root_1 = (GSqlCommonTree)adaptor.Nil();
					// This is the same one-argument shape as CHAR. The LOWER keyword token names
					// the node, and the argument is its only child.
					root_1 = (GSqlCommonTree)adaptor.BecomeRoot(new VALRELIO.Runtime.GSql.Tree.Expression.FunctionTree(FUNCTION, K_LOWER278), root_1);
					adaptor.AddChild(root_1, stream_expr.NextTree());
					adaptor.AddChild(root_0, root_1);
					}

				}

				retval.Tree = root_0;retval.Tree = root_0;}
				}
				break;
			case 3 :
				// Grammar\\GSql.g:925:3: K_LEFT K_LP expr K_COMMA expr K_RP
				{
				// LEFT takes exactly two arguments. The comma between them is required, so
				// LEFT(name) fails when ')' appears where the comma is expected.
				K_LEFT282=(IToken)Match(input,K_LEFT,Follow._K_LEFT_in_strFunc5652); if (state.failed) return retval; 
				if ( state.backtracking == 0 ) stream_K_LEFT.Add(K_LEFT282);

				K_LP283=(IToken)Match(input,K_LP,Follow._K_LP_in_strFunc5654); if (state.failed) return retval; 
				if ( state.backtracking == 0 ) stream_K_LP.Add(K_LP283);

				PushFollow(Follow._expr_in_strFunc5656);
				expr284 = expr();
				PopFollow();

				if (state.failed) return retval;
				if ( state.backtracking == 0 ) stream_expr.Add(expr284.Tree);
				K_COMMA285=(IToken)Match(input,K_COMMA,Follow._K_COMMA_in_strFunc5658); if (state.failed) return retval; 
				if ( state.backtracking == 0 ) stream_K_COMMA.Add(K_COMMA285);

				PushFollow(Follow._expr_in_strFunc5660);
				expr286 = expr();
				PopFollow();

				if (state.failed) return retval;
				if ( state.backtracking == 0 ) stream_expr.Add(expr286.Tree);
				K_RP287=(IToken)Match(input,K_RP,Follow._K_RP_in_strFunc5662); if (state.failed) return retval; 
				if ( state.backtracking == 0 ) stream_K_RP.Add(K_RP287);

				// AST REWRITE
				// elements:          expr, K_LEFT
				// token labels:      
				// rule labels:       retval
				// token list labels: 
				// rule list labels:  
				// wildcard labels: 
				if ( state.backtracking == 0 ) {
				retval.Tree = root_0;
				RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

				root_0 = (GSqlCommonTree)adaptor.Nil();
				// 926:5: -> ^( FUNCTION[K_LEFT] ( expr )* )
				{
					// Grammar\\GSql.g:926:8: ^( FUNCTION[K_LEFT] ( expr )* )
					{
					GSqlCommonTree root_1 = (GSqlCommonTree)adaptor.Nil();
					root_1 = (GSqlCommonTree)adaptor.BecomeRoot(new VALRELIO.Runtime.GSql.Tree.Expression.FunctionTree(FUNCTION, K_LEFT282), root_1);
					// The loop drains both argument trees in source order, so LEFT(name, 3)
					// becomes ^(FUNCTION[LEFT] name 3). Reset then rewinds the stream's cursor.
					while ( stream_expr.HasNext )
					{
						adaptor.AddChild(root_1, stream_expr.NextTree());
					}
					stream_expr.Reset();

					adaptor.AddChild(root_0, root_1);
					}

				}

				retval.Tree = root_0;retval.Tree = root_0;}
				}
				break;
			case 4 :
				// Grammar\\GSql.g:927:3: K_LEN K_LP expr K_RP
				{
				K_LEN288=(IToken)Match(input,K_LEN,Follow._K_LEN_in_strFunc5682); if (state.failed) return retval; 
				if ( state.backtracking == 0 ) stream_K_LEN.Add(K_LEN288);

				K_LP289=(IToken)Match(input,K_LP,Follow._K_LP_in_strFunc5684); if (state.failed) return retval; 
				if ( state.backtracking == 0 ) stream_K_LP.Add(K_LP289);

				PushFollow(Follow._expr_in_strFunc5686);
				expr290 = expr();
				PopFollow();

				if (state.failed) return retval;
				if ( state.backtracking == 0 ) stream_expr.Add(expr290.Tree);
				K_RP291=(IToken)Match(input,K_RP,Follow._K_RP_in_strFunc5688); if (state.failed) return retval; 
				if ( state.backtracking == 0 ) stream_K_RP.Add(K_RP291);

				// AST REWRITE
				// elements:          K_LEN, expr
				// token labels:      
				// rule labels:       retval
				// token list labels: 
				// rule list labels:  
				// wildcard labels: 
				if ( state.backtracking == 0 ) {
				retval.Tree = root_0;
				RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

				root_0 = (GSqlCommonTree)adaptor.Nil();
				// 928:5: -> ^( FUNCTION[K_LEN] expr )
				{
					// Grammar\\GSql.g:928:8: ^( FUNCTION[K_LEN] expr )
					{
					GSqlCommonTree root_1 = (GSqlCommonTree)adaptor.Nil();
					// This is a one-argument node: the LEN keyword token plus the single argument
					// tree.
					root_1 = (GSqlCommonTree)adaptor.BecomeRoot(new VALRELIO.Runtime.GSql.Tree.Expression.FunctionTree(FUNCTION, K_LEN288), root_1);
					adaptor.AddChild(root_1, stream_expr.NextTree());
					adaptor.AddChild(root_0, root_1);
					}

				}

				retval.Tree = root_0;retval.Tree = root_0;}
				}
				break;
			case 5 :
				// Grammar\\GSql.g:929:3: K_LTRIM K_LP expr K_RP
				{
				K_LTRIM292=(IToken)Match(input,K_LTRIM,Follow._K_LTRIM_in_strFunc5707); if (state.failed) return retval; 
				if ( state.backtracking == 0 ) stream_K_LTRIM.Add(K_LTRIM292);

				K_LP293=(IToken)Match(input,K_LP,Follow._K_LP_in_strFunc5709); if (state.failed) return retval; 
				if ( state.backtracking == 0 ) stream_K_LP.Add(K_LP293);

				PushFollow(Follow._expr_in_strFunc5711);
				expr294 = expr();
				PopFollow();

				if (state.failed) return retval;
				if ( state.backtracking == 0 ) stream_expr.Add(expr294.Tree);
				K_RP295=(IToken)Match(input,K_RP,Follow._K_RP_in_strFunc5713); if (state.failed) return retval; 
				if ( state.backtracking == 0 ) stream_K_RP.Add(K_RP295);

				// AST REWRITE
				// elements:          K_LTRIM, expr
				// token labels:      
				// rule labels:       retval
				// token list labels: 
				// rule list labels:  
				// wildcard labels: 
				if ( state.backtracking == 0 ) {
				retval.Tree = root_0;
				RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

				root_0 = (GSqlCommonTree)adaptor.Nil();
				// 930:5: -> ^( FUNCTION[K_LTRIM] expr )
				{
					// Grammar\\GSql.g:930:8: ^( FUNCTION[K_LTRIM] expr )
					{
					GSqlCommonTree root_1 = (GSqlCommonTree)adaptor.Nil();
					// This is a one-argument node named by the LTRIM keyword token.
					root_1 = (GSqlCommonTree)adaptor.BecomeRoot(new VALRELIO.Runtime.GSql.Tree.Expression.FunctionTree(FUNCTION, K_LTRIM292), root_1);
					adaptor.AddChild(root_1, stream_expr.NextTree());
					adaptor.AddChild(root_0, root_1);
					}

				}

				retval.Tree = root_0;retval.Tree = root_0;}
				}
				break;
			case 6 :
				// Grammar\\GSql.g:931:3: K_RIGHT K_LP expr K_COMMA expr K_RP
				{
				// RIGHT has the same two-argument layout as LEFT and differs only in the keyword
				// token placed on the node.
				K_RIGHT296=(IToken)Match(input,K_RIGHT,Follow._K_RIGHT_in_strFunc5732); if (state.failed) return retval; 
				if ( state.backtracking == 0 ) stream_K_RIGHT.Add(K_RIGHT296);

				K_LP297=(IToken)Match(input,K_LP,Follow._K_LP_in_strFunc5734); if (state.failed) return retval; 
				if ( state.backtracking == 0 ) stream_K_LP.Add(K_LP297);

				PushFollow(Follow._expr_in_strFunc5736);
				expr298 = expr();
				PopFollow();

				if (state.failed) return retval;
				if ( state.backtracking == 0 ) stream_expr.Add(expr298.Tree);
				K_COMMA299=(IToken)Match(input,K_COMMA,Follow._K_COMMA_in_strFunc5738); if (state.failed) return retval; 
				if ( state.backtracking == 0 ) stream_K_COMMA.Add(K_COMMA299);

				PushFollow(Follow._expr_in_strFunc5740);
				expr300 = expr();
				PopFollow();

				if (state.failed) return retval;
				if ( state.backtracking == 0 ) stream_expr.Add(expr300.Tree);
				K_RP301=(IToken)Match(input,K_RP,Follow._K_RP_in_strFunc5742); if (state.failed) return retval; 
				if ( state.backtracking == 0 ) stream_K_RP.Add(K_RP301);

				// AST REWRITE
				// elements:          K_RIGHT, expr
				// token labels:      
				// rule labels:       retval
				// token list labels: 
				// rule list labels:  
				// wildcard labels: 
				if ( state.backtracking == 0 ) {
				retval.Tree = root_0;
				RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

				root_0 = (GSqlCommonTree)adaptor.Nil();
				// 932:5: -> ^( FUNCTION[K_RIGHT] ( expr )* )
				{
					// Grammar\\GSql.g:932:8: ^( FUNCTION[K_RIGHT] ( expr )* )
					{
					GSqlCommonTree root_1 = (GSqlCommonTree)adaptor.Nil();
					root_1 = (GSqlCommonTree)adaptor.BecomeRoot(new VALRELIO.Runtime.GSql.Tree.Expression.FunctionTree(FUNCTION, K_RIGHT296), root_1);
					// RIGHT(name, 2) yields ^(FUNCTION[RIGHT] name 2), with the arguments kept in
					// the order written.
					while ( stream_expr.HasNext )
					{
						adaptor.AddChild(root_1, stream_expr.NextTree());
					}
					stream_expr.Reset();

					adaptor.AddChild(root_0, root_1);
					}

				}

				retval.Tree = root_0;retval.Tree = root_0;}
				}
				break;
			case 7 :
				// Grammar\\GSql.g:933:3: K_RTRIM K_LP expr K_RP
				{
				K_RTRIM302=(IToken)Match(input,K_RTRIM,Follow._K_RTRIM_in_strFunc5762); if (state.failed) return retval; 
				if ( state.backtracking == 0 ) stream_K_RTRIM.Add(K_RTRIM302);

				K_LP303=(IToken)Match(input,K_LP,Follow._K_LP_in_strFunc5764); if (state.failed) return retval; 
				if ( state.backtracking == 0 ) stream_K_LP.Add(K_LP303);

				PushFollow(Follow._expr_in_strFunc5766);
				expr304 = expr();
				PopFollow();

				if (state.failed) return retval;
				if ( state.backtracking == 0 ) stream_expr.Add(expr304.Tree);
				K_RP305=(IToken)Match(input,K_RP,Follow._K_RP_in_strFunc5768); if (state.failed) return retval; 
				if ( state.backtracking == 0 ) stream_K_RP.Add(K_RP305);

				// AST REWRITE
				// elements:          K_RTRIM, expr
				// token labels:      
				// rule labels:       retval
				// token list labels: 
				// rule list labels:  
				// wildcard labels: 
				if ( state.backtracking == 0 ) {
				retval.Tree = root_0;
				RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

				root_0 = (GSqlCommonTree)adaptor.Nil();
				// 934:5: -> ^( FUNCTION[K_RTRIM] expr )
				{
					// Grammar\\GSql.g:934:8: ^( FUNCTION[K_RTRIM] expr )
					{
					GSqlCommonTree root_1 = (GSqlCommonTree)adaptor.Nil();
					// This is a one-argument node named by the RTRIM keyword token.
					root_1 = (GSqlCommonTree)adaptor.BecomeRoot(new VALRELIO.Runtime.GSql.Tree.Expression.FunctionTree(FUNCTION, K_RTRIM302), root_1);
					adaptor.AddChild(root_1, stream_expr.NextTree());
					adaptor.AddChild(root_0, root_1);
					}

				}

				retval.Tree = root_0;retval.Tree = root_0;}
				}
				break;
			case 8 :
				// Grammar\\GSql.g:935:3: K_UPPER K_LP expr K_RP
				{
				K_UPPER306=(IToken)Match(input,K_UPPER,Follow._K_UPPER_in_strFunc5787); if (state.failed) return retval; 
				if ( state.backtracking == 0 ) stream_K_UPPER.Add(K_UPPER306);

				K_LP307=(IToken)Match(input,K_LP,Follow._K_LP_in_strFunc5789); if (state.failed) return retval; 
				if ( state.backtracking == 0 ) stream_K_LP.Add(K_LP307);

				PushFollow(Follow._expr_in_strFunc5791);
				expr308 = expr();
				PopFollow();

				if (state.failed) return retval;
				if ( state.backtracking == 0 ) stream_expr.Add(expr308.Tree);
				K_RP309=(IToken)Match(input,K_RP,Follow._K_RP_in_strFunc5793); if (state.failed) return retval; 
				if ( state.backtracking == 0 ) stream_K_RP.Add(K_RP309);

				// AST REWRITE
				// elements:          K_UPPER, expr
				// token labels:      
				// rule labels:       retval
				// token list labels: 
				// rule list labels:  
				// wildcard labels: 
				if ( state.backtracking == 0 ) {
				retval.Tree = root_0;
				RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

				root_0 = (GSqlCommonTree)adaptor.Nil();
				// 936:5: -> ^( FUNCTION[K_UPPER] expr )
				{
					// Grammar\\GSql.g:936:8: ^( FUNCTION[K_UPPER] expr )
					{
					GSqlCommonTree root_1 = (GSqlCommonTree)adaptor.Nil();
					// This is a one-argument node named by the UPPER keyword token.
					root_1 = (GSqlCommonTree)adaptor.BecomeRoot(new VALRELIO.Runtime.GSql.Tree.Expression.FunctionTree(FUNCTION, K_UPPER306), root_1);
					adaptor.AddChild(root_1, stream_expr.NextTree());
					adaptor.AddChild(root_0, root_1);
					}

				}

				retval.Tree = root_0;retval.Tree = root_0;}
				}
				break;
			case 9 :
				// Grammar\\GSql.g:937:3: K_SUBSTRING K_LP expr K_COMMA expr K_COMMA expr K_RP
				{
				// SUBSTRING requires exactly three comma-separated arguments. With two, the second
				// comma is missing and ')' mismatches; with four, the third argument is followed
				// by a comma where ')' is expected.
				K_SUBSTRING310=(IToken)Match(input,K_SUBSTRING,Follow._K_SUBSTRING_in_strFunc5812); if (state.failed) return retval; 
				if ( state.backtracking == 0 ) stream_K_SUBSTRING.Add(K_SUBSTRING310);

				K_LP311=(IToken)Match(input,K_LP,Follow._K_LP_in_strFunc5814); if (state.failed) return retval; 
				if ( state.backtracking == 0 ) stream_K_LP.Add(K_LP311);

				PushFollow(Follow._expr_in_strFunc5816);
				expr312 = expr();
				PopFollow();

				if (state.failed) return retval;
				if ( state.backtracking == 0 ) stream_expr.Add(expr312.Tree);
				K_COMMA313=(IToken)Match(input,K_COMMA,Follow._K_COMMA_in_strFunc5818); if (state.failed) return retval; 
				if ( state.backtracking == 0 ) stream_K_COMMA.Add(K_COMMA313);

				PushFollow(Follow._expr_in_strFunc5820);
				expr314 = expr();
				PopFollow();

				if (state.failed) return retval;
				if ( state.backtracking == 0 ) stream_expr.Add(expr314.Tree);
				K_COMMA315=(IToken)Match(input,K_COMMA,Follow._K_COMMA_in_strFunc5822); if (state.failed) return retval; 
				if ( state.backtracking == 0 ) stream_K_COMMA.Add(K_COMMA315);

				PushFollow(Follow._expr_in_strFunc5824);
				expr316 = expr();
				PopFollow();

				if (state.failed) return retval;
				if ( state.backtracking == 0 ) stream_expr.Add(expr316.Tree);
				K_RP317=(IToken)Match(input,K_RP,Follow._K_RP_in_strFunc5826); if (state.failed) return retval; 
				if ( state.backtracking == 0 ) stream_K_RP.Add(K_RP317);

				// AST REWRITE
				// elements:          expr, K_SUBSTRING
				// token labels:      
				// rule labels:       retval
				// token list labels: 
				// rule list labels:  
				// wildcard labels: 
				if ( state.backtracking == 0 ) {
				retval.Tree = root_0;
				RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

				root_0 = (GSqlCommonTree)adaptor.Nil();
				// 938:5: -> ^( FUNCTION[K_SUBSTRING] ( expr )* )
				{
					// Grammar\\GSql.g:938:8: ^( FUNCTION[K_SUBSTRING] ( expr )* )
					{
					GSqlCommonTree root_1 = (GSqlCommonTree)adaptor.Nil();
					root_1 = (GSqlCommonTree)adaptor.BecomeRoot(new VALRELIO.Runtime.GSql.Tree.Expression.FunctionTree(FUNCTION, K_SUBSTRING310), root_1);
					// For SUBSTRING(name, 1, 3), stream_expr holds name, 1 and 3 in that order, so
					// the node becomes ^(FUNCTION[SUBSTRING] name 1 3).
					while ( stream_expr.HasNext )
					{
						adaptor.AddChild(root_1, stream_expr.NextTree());
					}
					stream_expr.Reset();

					adaptor.AddChild(root_0, root_1);
					}

				}

				retval.Tree = root_0;retval.Tree = root_0;}
				}
				break;
			case 10 :
				// Grammar\\GSql.g:939:3: K_CONCAT K_LP expr ( K_COMMA expr )+ K_RP
				{
				// CONCAT takes one argument followed by one or more groups of a comma and another
				// argument, so it always has at least two arguments.
				K_CONCAT318=(IToken)Match(input,K_CONCAT,Follow._K_CONCAT_in_strFunc5846); if (state.failed) return retval; 
				if ( state.backtracking == 0 ) stream_K_CONCAT.Add(K_CONCAT318);

				K_LP319=(IToken)Match(input,K_LP,Follow._K_LP_in_strFunc5848); if (state.failed) return retval; 
				if ( state.backtracking == 0 ) stream_K_LP.Add(K_LP319);

				PushFollow(Follow._expr_in_strFunc5850);
				expr320 = expr();
				PopFollow();

				if (state.failed) return retval;
				if ( state.backtracking == 0 ) stream_expr.Add(expr320.Tree);
				// Grammar\\GSql.g:939:21: ( K_COMMA expr )+
				int cnt40 = 0;
				// cnt40 counts the comma-argument groups matched. For CONCAT(a, b, c), the loop
				// matches ', b' and ', c' (cnt40 = 2), then sees ')' and leaves because cnt40 is
				// at least 1.
				while (true)
				{
					int alt40 = 2;
					int LA40_0 = input.LA(1);

					// Only a comma continues the list; any other token ends it.
					if ( (LA40_0 == K_COMMA) )
					{
						alt40 = 1;
					}


					if ( alt40 == 1 )
					{
						// Grammar\\GSql.g:939:22: K_COMMA expr
						{
						K_COMMA321=(IToken)Match(input,K_COMMA,Follow._K_COMMA_in_strFunc5853); if (state.failed) return retval; 
						if ( state.backtracking == 0 ) stream_K_COMMA.Add(K_COMMA321);

						PushFollow(Follow._expr_in_strFunc5855);
						expr322 = expr();
						PopFollow();

						if (state.failed) return retval;
						if ( state.backtracking == 0 ) stream_expr.Add(expr322.Tree);
						}
					}
					else
					{
						// With no group at all, as in CONCAT(a), the rule fails. It fails through
						// state.failed when speculating, and otherwise by throwing
						// EarlyExitException to the catch block.
						if ( cnt40 >= 1 ) break;
						if (state.backtracking > 0) {state.failed = true; return retval;}
						EarlyExitException eee40 =
							new EarlyExitException(40, input);
						throw eee40;
					}
					cnt40++;
				}

				K_RP323=(IToken)Match(input,K_RP,Follow._K_RP_in_strFunc5859); if (state.failed) return retval; 
				if ( state.backtracking == 0 ) stream_K_RP.Add(K_RP323);

				// AST REWRITE
				// elements:          expr, K_CONCAT
				// token labels:      
				// rule labels:       retval
				// token list labels: 
				// rule list labels:  
				// wildcard labels: 
				if ( state.backtracking == 0 ) {
				retval.Tree = root_0;
				RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

				root_0 = (GSqlCommonTree)adaptor.Nil();
				// 941:5: -> ^( FUNCTION[K_CONCAT] ( expr )* )
				{
					// Grammar\\GSql.g:941:8: ^( FUNCTION[K_CONCAT] ( expr )* )
					{
					GSqlCommonTree root_1 = (GSqlCommonTree)adaptor.Nil();
					root_1 = (GSqlCommonTree)adaptor.BecomeRoot(new VALRELIO.Runtime.GSql.Tree.Expression.FunctionTree(FUNCTION, K_CONCAT318), root_1);
					// However many arguments were collected, all become children in order, so
					// CONCAT(a, b, c) yields ^(FUNCTION[CONCAT] a b c).
					while ( stream_expr.HasNext )
					{
						adaptor.AddChild(root_1, stream_expr.NextTree());
					}
					stream_expr.Reset();

					adaptor.AddChild(root_0, root_1);
					}

				}

				retval.Tree = root_0;retval.Tree = root_0;}
				}
				break;
			case 11 :
				// Grammar\\GSql.g:942:3: K_REPLACE K_LP expr K_COMMA expr K_COMMA expr K_RP
				{
				// REPLACE has the same fixed three-argument layout as SUBSTRING. Each of the two
				// commas and the closing parenthesis is required.
				K_REPLACE324=(IToken)Match(input,K_REPLACE,Follow._K_REPLACE_in_strFunc5879); if (state.failed) return retval; 
				if ( state.backtracking == 0 ) stream_K_REPLACE.Add(K_REPLACE324);

				K_LP325=(IToken)Match(input,K_LP,Follow._K_LP_in_strFunc5881); if (state.failed) return retval; 
				if ( state.backtracking == 0 ) stream_K_LP.Add(K_LP325);

				PushFollow(Follow._expr_in_strFunc5883);
				expr326 = expr();
				PopFollow();

				if (state.failed) return retval;
				if ( state.backtracking == 0 ) stream_expr.Add(expr326.Tree);
				K_COMMA327=(IToken)Match(input,K_COMMA,Follow._K_COMMA_in_strFunc5885); if (state.failed) return retval; 
				if ( state.backtracking == 0 ) stream_K_COMMA.Add(K_COMMA327);

				PushFollow(Follow._expr_in_strFunc5887);
				expr328 = expr();
				PopFollow();

				if (state.failed) return retval;
				if ( state.backtracking == 0 ) stream_expr.Add(expr328.Tree);
				K_COMMA329=(IToken)Match(input,K_COMMA,Follow._K_COMMA_in_strFunc5889); if (state.failed) return retval; 
				if ( state.backtracking == 0 ) stream_K_COMMA.Add(K_COMMA329);

				PushFollow(Follow._expr_in_strFunc5891);
				expr330 = expr();
				PopFollow();

				if (state.failed) return retval;
				if ( state.backtracking == 0 ) stream_expr.Add(expr330.Tree);
				K_RP331=(IToken)Match(input,K_RP,Follow._K_RP_in_strFunc5893); if (state.failed) return retval; 
				if ( state.backtracking == 0 ) stream_K_RP.Add(K_RP331);

				// AST REWRITE
				// elements:          K_REPLACE, expr
				// token labels:      
				// rule labels:       retval
				// token list labels: 
				// rule list labels:  
				// wildcard labels: 
				if ( state.backtracking == 0 ) {
				retval.Tree = root_0;
				RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

				root_0 = (GSqlCommonTree)adaptor.Nil();
				// 943:5: -> ^( FUNCTION[K_REPLACE] ( expr )* )
				{
					// Grammar\\GSql.g:943:8: ^( FUNCTION[K_REPLACE] ( expr )* )
					{
					GSqlCommonTree root_1 = (GSqlCommonTree)adaptor.Nil();
					root_1 = (GSqlCommonTree)adaptor.BecomeRoot(new VALRELIO.Runtime.GSql.Tree.Expression.FunctionTree(FUNCTION, K_REPLACE324), root_1);
					// The node's children are the three arguments in source order.
					while ( stream_expr.HasNext )
					{
						adaptor.AddChild(root_1, stream_expr.NextTree());
					}
					stream_expr.Reset();

					adaptor.AddChild(root_0, root_1);
					}

				}

				retval.Tree = root_0;retval.Tree = root_0;}
				}
				break;
			case 12 :
				// Grammar\\GSql.g:944:3: K_CHARINDEX K_LP expr K_COMMA expr ( K_COMMA expr )? K_RP
				{
				// CHARINDEX takes two required arguments and an optional third.
				K_CHARINDEX332=(IToken)Match(input,K_CHARINDEX,Follow._K_CHARINDEX_in_strFunc5913); if (state.failed) return retval; 
				if ( state.backtracking == 0 ) stream_K_CHARINDEX.Add(K_CHARINDEX332);

				K_LP333=(IToken)Match(input,K_LP,Follow._K_LP_in_strFunc5915); if (state.failed) return retval; 
				if ( state.backtracking == 0 ) stream_K_LP.Add(K_LP333);

				PushFollow(Follow._expr_in_strFunc5917);
				expr334 = expr();
				PopFollow();

				if (state.failed) return retval;
				if ( state.backtracking == 0 ) stream_expr.Add(expr334.Tree);
				K_COMMA335=(IToken)Match(input,K_COMMA,Follow._K_COMMA_in_strFunc5919); if (state.failed) return retval; 
				if ( state.backtracking == 0 ) stream_K_COMMA.Add(K_COMMA335);

				PushFollow(Follow._expr_in_strFunc5921);
				expr336 = expr();
				PopFollow();

				if (state.failed) return retval;
				if ( state.backtracking == 0 ) stream_expr.Add(expr336.Tree);
				// Grammar\\GSql.g:945:9: ( K_COMMA expr )?
				int alt41 = 2;
				// One lookahead token decides the optional part. A comma means a third argument
				// follows; any other token leaves alt41 at 2 and skips straight to ')'.
				int LA41_0 = input.LA(1);

				if ( (LA41_0 == K_COMMA) )
				{
					alt41 = 1;
				}
				switch (alt41)
				{
				case 1 :
					// Grammar\\GSql.g:945:10: K_COMMA expr
					{
					K_COMMA337=(IToken)Match(input,K_COMMA,Follow._K_COMMA_in_strFunc5924); if (state.failed) return retval; 
					if ( state.backtracking == 0 ) stream_K_COMMA.Add(K_COMMA337);

					PushFollow(Follow._expr_in_strFunc5926);
					expr338 = expr();
					PopFollow();

					if (state.failed) return retval;
					if ( state.backtracking == 0 ) stream_expr.Add(expr338.Tree);
					}
					break;

				}

				K_RP339=(IToken)Match(input,K_RP,Follow._K_RP_in_strFunc5930); if (state.failed) return retval; 
				if ( state.backtracking == 0 ) stream_K_RP.Add(K_RP339);

				// AST REWRITE
				// elements:          K_CHARINDEX, expr
				// token labels:      
				// rule labels:       retval
				// token list labels: 
				// rule list labels:  
				// wildcard labels: 
				if ( state.backtracking == 0 ) {
				retval.Tree = root_0;
				RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

				root_0 = (GSqlCommonTree)adaptor.Nil();
				// 947:5: -> ^( FUNCTION[K_CHARINDEX] ( expr )* )
				{
					// Grammar\\GSql.g:947:8: ^( FUNCTION[K_CHARINDEX] ( expr )* )
					{
					GSqlCommonTree root_1 = (GSqlCommonTree)adaptor.Nil();
					root_1 = (GSqlCommonTree)adaptor.BecomeRoot(new VALRELIO.Runtime.GSql.Tree.Expression.FunctionTree(FUNCTION, K_CHARINDEX332), root_1);
					// The number of children varies: CHARINDEX(x, s) gives two and CHARINDEX(x, s,
					// 5) gives three. Code that consumes this node has to check how many arguments
					// it holds.
					while ( stream_expr.HasNext )
					{
						adaptor.AddChild(root_1, stream_expr.NextTree());
					}
					stream_expr.Reset();

					adaptor.AddChild(root_0, root_1);
					}

				}

				retval.Tree = root_0;retval.Tree = root_0;}
				}
				break;

			}
			// Stop is the last token consumed, which is the closing parenthesis when the match
			// succeeded.
			retval.Stop = input.LT(-1);

			if ( (state.backtracking == 0) )
			{
			// RulePostProcessing turns the nil root with its single function child into that
			// child, so callers receive the FUNCTION node directly.
			retval.Tree = (GSqlCommonTree)adaptor.RulePostProcessing(root_0);
			// The token boundaries let later stages map the node back to its source span, from the
			// keyword to ')'.
			adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);}
		}
		catch (RecognitionException re)
		{
			// This block catches the no-viable-alternative case from the keyword switch, CONCAT's
			// early exit, and mismatches that Match could not recover from. The error is reported
			// first, then Recover skips input to a point where parsing can resume.
			ReportError(re);
			Recover(input,re);
		// The caller receives an error node covering Start through the last consumed token rather
		// than a null tree, so building the enclosing tree can continue.
		retval.Tree = (GSqlCommonTree)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), re);
		
		}
		// After a speculative failure, retval comes back with state.failed set and no tree.
		// Callers check state.failed before using the result.
		return retval;
	}

}
}
