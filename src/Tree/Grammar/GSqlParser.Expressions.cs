/*
 * Parses one numeric or aggregate function call, such as COUNT, AVG, MIN, MAX, SUM, the math
 * functions, ROUND, MOD, ASCII or POWER, and returns it as a single FUNCTION subtree. The method
 * reads the first token to pick one of 21 alternatives. It then matches the keyword, the
 * parentheses and each argument, calling expr for every argument. Finally it rewrites what it
 * matched into a FunctionTree node that carries the keyword token and has the arguments as
 * children in source order. The input stream, the recognizer state and the tree adaptor belong to
 * the parser and are shared with every other rule. While state.backtracking is above zero, the
 * method only checks syntax: it builds no tree and signals failure through state.failed instead of
 * throwing. Outside backtracking, a syntax error is reported, the input is resynchronised, and an
 * error node takes the place of the function tree.
 */
namespace  VALRELIO.Runtime.GSql.Tree.Grammar  {
	using Antlr.Runtime;
	using Antlr.Runtime.Tree;
	using IList 		= System.Collections.IList;
	using ArrayList 	= System.Collections.ArrayList;

	using IDictionary	= System.Collections.IDictionary;
	using Hashtable 	= System.Collections.Hashtable;
	/** 
	 *  T-SQL parser
	 * <p> created on the basis of MSDN http://msdn.microsoft.com/en-us/library/ms143729.aspx </p>
	 * <p> Consider "if (backtracking == 0)" used before tree construction </p>
	 */
	public partial class GSqlParser : Parser 
	{
		// $ANTLR start "expr"
		// GSql.g:476:1: expr : numExpr -> ^( EXPRESSION numExpr ) ;
		[GrammarRule("expr")]
		private GSqlParser.expr_return expr()
		{
			// Wraps whatever numExpr matched in one EXPRESSION node. numExpr hands back its
			// operands and operators as a flat list, so a + b * c gives an ExpressionTree with the
			// children a, +, b, *, c in source order.
			GSqlParser.expr_return retval = new GSqlParser.expr_return();
			retval.Start = input.LT(1);

			GSqlCommonTree root_0 = null;

			GSqlParser.numExpr_return numExpr585 = default(GSqlParser.numExpr_return);


			RewriteRuleSubtreeStream stream_numExpr = new RewriteRuleSubtreeStream(adaptor,"rule numExpr");
			try 
			{
			    // GSql.g:477:2: ( numExpr -> ^( EXPRESSION numExpr ) )
			    // GSql.g:477:4: numExpr
			    {
			    	PushFollow(Follow._numExpr_in_expr4051);
			    	numExpr585 = numExpr();
			    	PopFollow();
			    	if (state.failed) return retval;
			    	if ( state.backtracking == 0 ) stream_numExpr.Add(numExpr585.Tree);


			    	// AST REWRITE
			    	// elements:          numExpr
			    	// token labels:      
			    	// rule labels:       retval
			    	// token list labels: 
			    	// rule list labels:  
			    	// wildcard labels: 
			    	if ( (state.backtracking == 0) ) {
			    	retval.Tree = root_0;
			    	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

			    	root_0 = (GSqlCommonTree)adaptor.Nil();
			    	// 478:3: -> ^( EXPRESSION numExpr )
			    	{
			    	    // GSql.g:478:6: ^( EXPRESSION numExpr )
			    	    {
			    	    GSqlCommonTree root_1 = (GSqlCommonTree)adaptor.Nil();
			    	    root_1 = (GSqlCommonTree)adaptor.BecomeRoot(new VALRELIO.Runtime.GSql.Tree.Expression.ExpressionTree(EXPRESSION), root_1);

			    	    // A list tree from numExpr is spliced in: its elements become the
			    	    // expression's children.
			    	    adaptor.AddChild(root_1, stream_numExpr.NextTree());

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
		// $ANTLR end "expr"

		// $ANTLR start "numExpr"
		// GSql.g:481:1: numExpr : multExpr ( ( K_PLUS | K_MINUS ) multExpr )* ;
		[GrammarRule("numExpr")]
		private GSqlParser.numExpr_return numExpr()
		{
			// Additive level: the multExpr operands and the plus or minus tokens between them are
			// added side by side to one nil list, so no nesting records precedence; the order of
			// the children is the order of the source.
			GSqlParser.numExpr_return retval = new GSqlParser.numExpr_return();
			retval.Start = input.LT(1);

			GSqlCommonTree root_0 = null;

			IToken set587 = null;
			GSqlParser.multExpr_return multExpr586 = default(GSqlParser.multExpr_return);

			GSqlParser.multExpr_return multExpr588 = default(GSqlParser.multExpr_return);


			try 
			{
			    // GSql.g:482:2: ( multExpr ( ( K_PLUS | K_MINUS ) multExpr )* )
			    // GSql.g:482:4: multExpr ( ( K_PLUS | K_MINUS ) multExpr )*
			    {
			    	root_0 = (GSqlCommonTree)adaptor.Nil();

			    	PushFollow(Follow._multExpr_in_numExpr4075);
			    	multExpr586 = multExpr();
			    	PopFollow();
			    	if (state.failed) return retval;
			    	if ( state.backtracking == 0 ) adaptor.AddChild(root_0, multExpr586.Tree);
			    	// GSql.g:482:18: ( ( K_PLUS | K_MINUS ) multExpr )*
			    	while (true)
			    	{
			    	    int alt113 = 2;
			    	    // The sign tokens may also begin an operand, so dfa113 (through
			    	    // synpred154) goes on only when an operator and a whole multExpr follow.
			    	    alt113 = dfa113.Predict(input);
			    	    if ( alt113 != 1 ) break;

			    	    // GSql.g:482:19: ( K_PLUS | K_MINUS ) multExpr
			    	    set587 = (IToken)input.LT(1);
			    	    if ( (input.LA(1) >= K_PLUS && input.LA(1) <= K_MINUS) ) 
			    	    {
			    	        input.Consume();
			    	        if ( state.backtracking == 0 ) adaptor.AddChild(root_0, (GSqlCommonTree)adaptor.Create(set587));
			    	        state.errorRecovery = false;state.failed = false;
			    	    }
			    	    else 
			    	    {
			    	        if ( state.backtracking > 0 ) {state.failed = true; return retval;}
			    	        MismatchedSetException mse = new MismatchedSetException(null,input);
			    	        throw mse;
			    	    }

			    	    PushFollow(Follow._multExpr_in_numExpr4087);
			    	    multExpr588 = multExpr();
			    	    PopFollow();
			    	    if (state.failed) return retval;
			    	    if ( state.backtracking == 0 ) adaptor.AddChild(root_0, multExpr588.Tree);
			    	}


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
		// $ANTLR end "numExpr"

		// $ANTLR start "multExpr"
		// GSql.g:486:1: multExpr : unaryExpr ( ( K_ASTERISK | K_DIV ) unaryExpr )* ;
		[GrammarRule("multExpr")]
		private GSqlParser.multExpr_return multExpr()
		{
			// Multiplicative level, flat in the same way as numExpr.
			GSqlParser.multExpr_return retval = new GSqlParser.multExpr_return();
			retval.Start = input.LT(1);

			GSqlCommonTree root_0 = null;

			IToken set590 = null;
			GSqlParser.unaryExpr_return unaryExpr589 = default(GSqlParser.unaryExpr_return);

			GSqlParser.unaryExpr_return unaryExpr591 = default(GSqlParser.unaryExpr_return);


			try 
			{
			    // GSql.g:487:2: ( unaryExpr ( ( K_ASTERISK | K_DIV ) unaryExpr )* )
			    // GSql.g:487:4: unaryExpr ( ( K_ASTERISK | K_DIV ) unaryExpr )*
			    {
			    	root_0 = (GSqlCommonTree)adaptor.Nil();

			    	PushFollow(Follow._unaryExpr_in_multExpr4097);
			    	unaryExpr589 = unaryExpr();
			    	PopFollow();
			    	if (state.failed) return retval;
			    	if ( state.backtracking == 0 ) adaptor.AddChild(root_0, unaryExpr589.Tree);
			    	// GSql.g:487:20: ( ( K_ASTERISK | K_DIV ) unaryExpr )*
			    	while (true)
			    	{
			    	    int alt114 = 2;
			    	    int LA114_0 = input.LA(1);

			    	    // A star goes on only when an operand follows it: in SELECT TOP 10 * FROM t
			    	    // the star is the column list, not a product.
			    	    if ( (LA114_0 == K_ASTERISK) )
			    	    {
			    	        int LA114_2 = input.LA(2);

			    	        if ( (LA114_2 == OBJECT_REF || (LA114_2 >= VARIABLE && LA114_2 <= PARAMETER) || LA114_2 == K_NULL || LA114_2 == K_LP || LA114_2 == ID_DOT_ID || (LA114_2 >= K_CHAR && LA114_2 <= NUM_INT) || (LA114_2 >= K_LEFT && LA114_2 <= K_RIGHT) || LA114_2 == STRING_LITERAL || (LA114_2 >= K_PLUS && LA114_2 <= K_MINUS) || (LA114_2 >= K_COUNT && LA114_2 <= K_ROW_NUMBER) || (LA114_2 >= K_EXISTS_OBJECT && LA114_2 <= K_NEW_GUID) || (LA114_2 >= K_LOWER && LA114_2 <= K_FALSE)) )
			    	        {
			    	            alt114 = 1;
			    	        }


			    	    }
			    	    else if ( (LA114_0 == K_DIV) )
			    	    {
			    	        alt114 = 1;
			    	    }


			    	    if ( alt114 != 1 ) break;

			    	    // GSql.g:487:21: ( K_ASTERISK | K_DIV ) unaryExpr
			    	    set590 = (IToken)input.LT(1);
			    	    if ( input.LA(1) == K_ASTERISK || input.LA(1) == K_DIV ) 
			    	    {
			    	        input.Consume();
			    	        if ( state.backtracking == 0 ) adaptor.AddChild(root_0, (GSqlCommonTree)adaptor.Create(set590));
			    	        state.errorRecovery = false;state.failed = false;
			    	    }
			    	    else 
			    	    {
			    	        if ( state.backtracking > 0 ) {state.failed = true; return retval;}
			    	        MismatchedSetException mse = new MismatchedSetException(null,input);
			    	        throw mse;
			    	    }

			    	    PushFollow(Follow._unaryExpr_in_multExpr4108);
			    	    unaryExpr591 = unaryExpr();
			    	    PopFollow();
			    	    if (state.failed) return retval;
			    	    if ( state.backtracking == 0 ) adaptor.AddChild(root_0, unaryExpr591.Tree);
			    	}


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
		// $ANTLR end "multExpr"

		// $ANTLR start "unaryExpr"
		// GSql.g:491:1: unaryExpr : ( numItem | ( K_PLUS | K_MINUS ) numItem | strExpr | dateExpr | boolLiteral );
		[GrammarRule("unaryExpr")]
		private GSqlParser.unaryExpr_return unaryExpr()
		{
			// One operand. A leading sign is kept as a token node in front of the operand's tree.
			GSqlParser.unaryExpr_return retval = new GSqlParser.unaryExpr_return();
			retval.Start = input.LT(1);

			GSqlCommonTree root_0 = null;

			IToken set593 = null;
			GSqlParser.numItem_return numItem592 = default(GSqlParser.numItem_return);

			GSqlParser.numItem_return numItem594 = default(GSqlParser.numItem_return);

			GSqlParser.strExpr_return strExpr595 = default(GSqlParser.strExpr_return);

			GSqlParser.dateExpr_return dateExpr596 = default(GSqlParser.dateExpr_return);

			GSqlParser.boolLiteral_return boolLiteral597 = default(GSqlParser.boolLiteral_return);


			try 
			{
			    // GSql.g:492:2: ( numItem | ( K_PLUS | K_MINUS ) numItem | strExpr | dateExpr | boolLiteral )
			    int alt116 = 5;
			    int LA116_0 = input.LA(1);

			    if ( (LA116_0 == OBJECT_REF || (LA116_0 >= VARIABLE && LA116_0 <= PARAMETER) || LA116_0 == K_NULL || LA116_0 == K_LP || LA116_0 == ID_DOT_ID || LA116_0 == NUM_INT || (LA116_0 >= K_COUNT && LA116_0 <= K_ROW_NUMBER) || (LA116_0 >= K_EXISTS_OBJECT && LA116_0 <= K_NEW_GUID)) )
			    {
			        alt116 = 1;
			    }
			    else if ( ((LA116_0 >= K_PLUS && LA116_0 <= K_MINUS)) )
			    {
			        alt116 = 2;
			    }
			    else if ( (LA116_0 == K_CHAR || (LA116_0 >= K_LEFT && LA116_0 <= K_RIGHT) || LA116_0 == STRING_LITERAL || (LA116_0 >= K_LOWER && LA116_0 <= N_STRING_LITERAL)) )
			    {
			        alt116 = 3;
			    }
			    else if ( ((LA116_0 >= K_NOW && LA116_0 <= TIMEMILLI_LITERAL)) )
			    {
			        alt116 = 4;
			    }
			    else if ( ((LA116_0 >= K_TRUE && LA116_0 <= K_FALSE)) )
			    {
			        alt116 = 5;
			    }
			    else 
			    {
			        if ( state.backtracking > 0 ) {state.failed = true; return retval;}
			        NoViableAltException nvae_d116s0 =
			            new NoViableAltException("", 116, 0, input);

			        throw nvae_d116s0;
			    }
			    switch (alt116) 
			    {
			        case 1 :
			            // GSql.g:492:4: numItem
			            {
			            	root_0 = (GSqlCommonTree)adaptor.Nil();

			            	PushFollow(Follow._numItem_in_unaryExpr4120);
			            	numItem592 = numItem();
			            	PopFollow();
			            	if (state.failed) return retval;
			            	if ( state.backtracking == 0 ) adaptor.AddChild(root_0, numItem592.Tree);

			            }
			            break;
			        case 2 :
			            // GSql.g:493:4: ( K_PLUS | K_MINUS ) numItem
			            {
			            	root_0 = (GSqlCommonTree)adaptor.Nil();

			            	set593 = (IToken)input.LT(1);
			            	if ( (input.LA(1) >= K_PLUS && input.LA(1) <= K_MINUS) ) 
			            	{
			            	    input.Consume();
			            	    if ( state.backtracking == 0 ) adaptor.AddChild(root_0, (GSqlCommonTree)adaptor.Create(set593));
			            	    state.errorRecovery = false;state.failed = false;
			            	}
			            	else 
			            	{
			            	    if ( state.backtracking > 0 ) {state.failed = true; return retval;}
			            	    MismatchedSetException mse = new MismatchedSetException(null,input);
			            	    throw mse;
			            	}

			            	PushFollow(Follow._numItem_in_unaryExpr4132);
			            	numItem594 = numItem();
			            	PopFollow();
			            	if (state.failed) return retval;
			            	if ( state.backtracking == 0 ) adaptor.AddChild(root_0, numItem594.Tree);

			            }
			            break;
			        case 3 :
			            // GSql.g:494:4: strExpr
			            {
			            	root_0 = (GSqlCommonTree)adaptor.Nil();

			            	PushFollow(Follow._strExpr_in_unaryExpr4137);
			            	strExpr595 = strExpr();
			            	PopFollow();
			            	if (state.failed) return retval;
			            	if ( state.backtracking == 0 ) adaptor.AddChild(root_0, strExpr595.Tree);

			            }
			            break;
			        case 4 :
			            // GSql.g:495:4: dateExpr
			            {
			            	root_0 = (GSqlCommonTree)adaptor.Nil();

			            	PushFollow(Follow._dateExpr_in_unaryExpr4142);
			            	dateExpr596 = dateExpr();
			            	PopFollow();
			            	if (state.failed) return retval;
			            	if ( state.backtracking == 0 ) adaptor.AddChild(root_0, dateExpr596.Tree);

			            }
			            break;
			        case 5 :
			            // GSql.g:496:4: boolLiteral
			            {
			            	root_0 = (GSqlCommonTree)adaptor.Nil();

			            	PushFollow(Follow._boolLiteral_in_unaryExpr4147);
			            	boolLiteral597 = boolLiteral();
			            	PopFollow();
			            	if (state.failed) return retval;
			            	if ( state.backtracking == 0 ) adaptor.AddChild(root_0, boolLiteral597.Tree);

			            }
			            break;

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
		// $ANTLR end "unaryExpr"

		// $ANTLR start "numItem"
		// GSql.g:499:1: numItem : ( numLiteral | numFunc | valueAtom | valueFunc | K_LP expr K_RP );
		[GrammarRule("numItem")]
		private GSqlParser.numItem_return numItem()
		{
			// A number, a function call, a value or a parenthesised expression. The brackets of
			// (expr) stay in the tree as token nodes around the inner EXPRESSION, so the walkers
			// print them back; a bracket followed by SELECT is valueAtom's sub-select instead.
			GSqlParser.numItem_return retval = new GSqlParser.numItem_return();
			retval.Start = input.LT(1);

			GSqlCommonTree root_0 = null;

			IToken K_LP602 = null;
			IToken K_RP604 = null;
			GSqlParser.numLiteral_return numLiteral598 = default(GSqlParser.numLiteral_return);

			GSqlParser.numFunc_return numFunc599 = default(GSqlParser.numFunc_return);

			GSqlParser.valueAtom_return valueAtom600 = default(GSqlParser.valueAtom_return);

			GSqlParser.valueFunc_return valueFunc601 = default(GSqlParser.valueFunc_return);

			GSqlParser.expr_return expr603 = default(GSqlParser.expr_return);


			GSqlCommonTree K_LP602_tree=null;
			GSqlCommonTree K_RP604_tree=null;

			try 
			{
			    // GSql.g:500:2: ( numLiteral | numFunc | valueAtom | valueFunc | K_LP expr K_RP )
			    int alt117 = 5;
			    int LA117_0 = input.LA(1);

			    if ( (LA117_0 == NUM_INT || (LA117_0 >= NUM_DECIMAL && LA117_0 <= NUM_HEX)) )
			    {
			        alt117 = 1;
			    }
			    else if ( ((LA117_0 >= K_COUNT && LA117_0 <= K_POWER)) )
			    {
			        alt117 = 2;
			    }
			    else if ( (LA117_0 == OBJECT_REF || (LA117_0 >= VARIABLE && LA117_0 <= PARAMETER) || LA117_0 == K_NULL || LA117_0 == ID_DOT_ID || (LA117_0 >= ID_DOT_DOT_ID && LA117_0 <= TEMP_TABLE_COLUMN_ID)) )
			    {
			        alt117 = 3;
			    }
			    else if ( (LA117_0 == K_LP) )
			    {
			        int LA117_5 = input.LA(2);

			        if ( (LA117_5 == K_SELECT) )
			        {
			            alt117 = 3;
			        }
			        else if ( (LA117_5 == OBJECT_REF || (LA117_5 >= VARIABLE && LA117_5 <= PARAMETER) || LA117_5 == K_NULL || LA117_5 == K_LP || LA117_5 == ID_DOT_ID || (LA117_5 >= K_CHAR && LA117_5 <= NUM_INT) || (LA117_5 >= K_LEFT && LA117_5 <= K_RIGHT) || LA117_5 == STRING_LITERAL || (LA117_5 >= K_PLUS && LA117_5 <= K_MINUS) || (LA117_5 >= K_COUNT && LA117_5 <= K_ROW_NUMBER) || (LA117_5 >= K_EXISTS_OBJECT && LA117_5 <= K_NEW_GUID) || (LA117_5 >= K_LOWER && LA117_5 <= K_FALSE)) )
			        {
			            alt117 = 5;
			        }
			        else 
			        {
			            if ( state.backtracking > 0 ) {state.failed = true; return retval;}
			            NoViableAltException nvae_d117s5 =
			                new NoViableAltException("", 117, 5, input);

			            throw nvae_d117s5;
			        }
			    }
			    else if ( ((LA117_0 >= K_CASE && LA117_0 <= K_ROW_NUMBER) || (LA117_0 >= K_EXISTS_OBJECT && LA117_0 <= K_NEW_GUID)) )
			    {
			        alt117 = 4;
			    }
			    else 
			    {
			        if ( state.backtracking > 0 ) {state.failed = true; return retval;}
			        NoViableAltException nvae_d117s0 =
			            new NoViableAltException("", 117, 0, input);

			        throw nvae_d117s0;
			    }
			    switch (alt117) 
			    {
			        case 1 :
			            // GSql.g:500:4: numLiteral
			            {
			            	root_0 = (GSqlCommonTree)adaptor.Nil();

			            	PushFollow(Follow._numLiteral_in_numItem4158);
			            	numLiteral598 = numLiteral();
			            	PopFollow();
			            	if (state.failed) return retval;
			            	if ( state.backtracking == 0 ) adaptor.AddChild(root_0, numLiteral598.Tree);

			            }
			            break;
			        case 2 :
			            // GSql.g:501:4: numFunc
			            {
			            	root_0 = (GSqlCommonTree)adaptor.Nil();

			            	PushFollow(Follow._numFunc_in_numItem4163);
			            	numFunc599 = numFunc();
			            	PopFollow();
			            	if (state.failed) return retval;
			            	if ( state.backtracking == 0 ) adaptor.AddChild(root_0, numFunc599.Tree);

			            }
			            break;
			        case 3 :
			            // GSql.g:502:4: valueAtom
			            {
			            	root_0 = (GSqlCommonTree)adaptor.Nil();

			            	PushFollow(Follow._valueAtom_in_numItem4168);
			            	valueAtom600 = valueAtom();
			            	PopFollow();
			            	if (state.failed) return retval;
			            	if ( state.backtracking == 0 ) adaptor.AddChild(root_0, valueAtom600.Tree);

			            }
			            break;
			        case 4 :
			            // GSql.g:503:4: valueFunc
			            {
			            	root_0 = (GSqlCommonTree)adaptor.Nil();

			            	PushFollow(Follow._valueFunc_in_numItem4173);
			            	valueFunc601 = valueFunc();
			            	PopFollow();
			            	if (state.failed) return retval;
			            	if ( state.backtracking == 0 ) adaptor.AddChild(root_0, valueFunc601.Tree);

			            }
			            break;
			        case 5 :
			            // GSql.g:504:4: K_LP expr K_RP
			            {
			            	root_0 = (GSqlCommonTree)adaptor.Nil();

			            	K_LP602=(IToken)Match(input,K_LP,Follow._K_LP_in_numItem4178); if (state.failed) return retval;
			            	if ( state.backtracking == 0 )
			            	{K_LP602_tree = (GSqlCommonTree)adaptor.Create(K_LP602);
			            		adaptor.AddChild(root_0, K_LP602_tree);
			            	}
			            	PushFollow(Follow._expr_in_numItem4180);
			            	expr603 = expr();
			            	PopFollow();
			            	if (state.failed) return retval;
			            	if ( state.backtracking == 0 ) adaptor.AddChild(root_0, expr603.Tree);
			            	K_RP604=(IToken)Match(input,K_RP,Follow._K_RP_in_numItem4182); if (state.failed) return retval;
			            	if ( state.backtracking == 0 )
			            	{K_RP604_tree = (GSqlCommonTree)adaptor.Create(K_RP604);
			            		adaptor.AddChild(root_0, K_RP604_tree);
			            	}

			            }
			            break;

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
		// $ANTLR end "numItem"

		#region numFunc

		public class numFunc_return : AstParserRuleReturnScope<GSqlCommonTree, IToken>
		{
		};

		// $ANTLR start "numFunc"
		// GSql.g3:2214:1: numFunc : ( K_COUNT K_LP (c= K_ASTERISK |f= ( K_ALL | K_DISTINCT )? e1= expr ) K_RP -> ^( FUNCTION[$K_COUNT] ( $c)? ( $f)? ( $e1)? ) | K_AVG K_LP e1= expr K_RP -> ^( FUNCTION[$K_AVG] $e1) | K_MIN K_LP e1= expr K_RP -> ^( FUNCTION[$K_MIN] $e1) | K_MAX K_LP e1= expr K_RP -> ^( FUNCTION[$K_MAX] $e1) | K_SUM K_LP e1= expr K_RP -> ^( FUNCTION[$K_SUM] $e1) | K_ABS K_LP e1= expr K_RP -> ^( FUNCTION[$K_ABS] $e1) | K_CEILING K_LP e1= expr K_RP -> ^( FUNCTION[$K_CEILING] $e1) | K_COS K_LP e1= expr K_RP -> ^( FUNCTION[$K_COS] $e1) | K_EXP K_LP e1= expr K_RP -> ^( FUNCTION[$K_EXP] $e1) | K_FLOOR K_LP e1= expr K_RP -> ^( FUNCTION[$K_FLOOR] $e1) | K_LOG K_LP e1= expr K_RP -> ^( FUNCTION[$K_LOG] $e1) | K_LOG10 K_LP e1= expr K_RP -> ^( FUNCTION[$K_LOG10] $e1) | K_PI K_LP K_RP -> ^( FUNCTION[$K_PI] ) | K_SIGN K_LP e1= expr K_RP -> ^( FUNCTION[$K_SIGN] $e1) | K_SIN K_LP e1= expr K_RP -> ^( FUNCTION[$K_SIN] $e1) | K_SQRT K_LP e1= expr K_RP -> ^( FUNCTION[$K_SQRT] $e1) | K_TAN K_LP e1= expr K_RP -> ^( FUNCTION[$K_TAN] $e1) | K_ROUND K_LP e1= expr K_COMMA e2= expr K_RP -> ^( FUNCTION[$K_ROUND] $e1 $e2) | K_MOD K_LP e1= expr K_COMMA e2= expr K_RP -> ^( FUNCTION[$K_MOD] $e1 $e2) | K_ASCII K_LP e1= expr K_RP -> ^( FUNCTION[$K_ASCII] $e1) | K_POWER K_LP e1= expr K_COMMA e2= expr K_RP -> ^( FUNCTION[$K_POWER] $e1 $e2) );
		[GrammarRule("numFunc")]
		private numFunc_return numFunc()
		{
			// retval carries the start and stop tokens and the built tree back to the caller. It
			// is returned on every path, including the early returns taken while backtracking, so
			// it is never null and callers must test state.failed to learn whether the call
			// matched.
			numFunc_return retval = new numFunc_return();
			// LT(1) is the next unconsumed token, which here is the function keyword. It is
			// recorded before anything is consumed so that both the success path and the error
			// path know where the call began.
			retval.Start = input.LT(1);

			// root_0 gets a value only in the rewrite of whichever alternative matched; while
			// tokens are being matched it stays null.
			GSqlCommonTree root_0 = null;

			// c holds the '*' of COUNT(*) and stays null for every other call. The COUNT rewrite
			// adds it as a child only when it is set.
			IToken c = null;
			// f holds whichever of ALL or DISTINCT came before the COUNT argument, or null when
			// neither was written. Both keywords land in the same variable, so the child's token
			// type is the only thing that tells ALL from DISTINCT in the tree.
			IToken f = null;
			// Each alternative has its own variable for its keyword token. That token is passed to
			// the FunctionTree constructor together with the FUNCTION type, and this is how the
			// node records which function was called.
			IToken K_COUNT606 = null;
			// Parentheses and commas are matched so that the call's syntax is enforced, but no
			// rewrite below places them in the resulting tree.
			IToken K_LP607 = null;
			IToken K_RP609 = null;
			IToken K_AVG610 = null;
			IToken K_LP611 = null;
			IToken K_RP612 = null;
			IToken K_MIN613 = null;
			IToken K_LP614 = null;
			IToken K_RP615 = null;
			IToken K_MAX616 = null;
			IToken K_LP617 = null;
			IToken K_RP618 = null;
			IToken K_SUM619 = null;
			IToken K_LP620 = null;
			IToken K_RP621 = null;
			IToken K_ABS622 = null;
			IToken K_LP623 = null;
			IToken K_RP624 = null;
			IToken K_CEILING625 = null;
			IToken K_LP626 = null;
			IToken K_RP627 = null;
			IToken K_COS628 = null;
			IToken K_LP629 = null;
			IToken K_RP630 = null;
			IToken K_EXP631 = null;
			IToken K_LP632 = null;
			IToken K_RP633 = null;
			IToken K_FLOOR634 = null;
			IToken K_LP635 = null;
			IToken K_RP636 = null;
			IToken K_LOG637 = null;
			IToken K_LP638 = null;
			IToken K_RP639 = null;
			IToken K_LOG10640 = null;
			IToken K_LP641 = null;
			IToken K_RP642 = null;
			IToken K_PI643 = null;
			IToken K_LP644 = null;
			IToken K_RP645 = null;
			IToken K_SIGN646 = null;
			IToken K_LP647 = null;
			IToken K_RP648 = null;
			IToken K_SIN649 = null;
			IToken K_LP650 = null;
			IToken K_RP651 = null;
			IToken K_SQRT652 = null;
			IToken K_LP653 = null;
			IToken K_RP654 = null;
			IToken K_TAN655 = null;
			IToken K_LP656 = null;
			IToken K_RP657 = null;
			IToken K_ROUND658 = null;
			IToken K_LP659 = null;
			IToken K_COMMA660 = null;
			IToken K_RP661 = null;
			IToken K_MOD662 = null;
			IToken K_LP663 = null;
			IToken K_COMMA664 = null;
			IToken K_RP665 = null;
			IToken K_ASCII666 = null;
			IToken K_LP667 = null;
			IToken K_RP668 = null;
			IToken K_POWER669 = null;
			IToken K_LP670 = null;
			IToken K_COMMA671 = null;
			IToken K_RP672 = null;
			// e1 receives the first argument's result from expr. It keeps its default null for
			// COUNT(*) and for PI(), and the COUNT rewrite allows for this by testing its stream
			// before adding.
			expr_return e1 = default(expr_return);

			// e2 is filled only by the two-argument functions ROUND, MOD and POWER; every other
			// alternative leaves it at its default.
			expr_return e2 = default(expr_return);


			// The result tree is assembled only in the rewrite sections below, from the captured
			// keyword tokens and the argument trees.
			GSqlCommonTree c_tree=null;
			GSqlCommonTree K_COUNT606_tree=null;
			GSqlCommonTree K_LP607_tree=null;
			GSqlCommonTree K_RP609_tree=null;
			GSqlCommonTree K_AVG610_tree=null;
			GSqlCommonTree K_LP611_tree=null;
			GSqlCommonTree K_RP612_tree=null;
			GSqlCommonTree K_MIN613_tree=null;
			GSqlCommonTree K_LP614_tree=null;
			GSqlCommonTree K_RP615_tree=null;
			GSqlCommonTree K_MAX616_tree=null;
			GSqlCommonTree K_LP617_tree=null;
			GSqlCommonTree K_RP618_tree=null;
			GSqlCommonTree K_SUM619_tree=null;
			GSqlCommonTree K_LP620_tree=null;
			GSqlCommonTree K_RP621_tree=null;
			GSqlCommonTree K_ABS622_tree=null;
			GSqlCommonTree K_LP623_tree=null;
			GSqlCommonTree K_RP624_tree=null;
			GSqlCommonTree K_CEILING625_tree=null;
			GSqlCommonTree K_LP626_tree=null;
			GSqlCommonTree K_RP627_tree=null;
			GSqlCommonTree K_COS628_tree=null;
			GSqlCommonTree K_LP629_tree=null;
			GSqlCommonTree K_RP630_tree=null;
			GSqlCommonTree K_EXP631_tree=null;
			GSqlCommonTree K_LP632_tree=null;
			GSqlCommonTree K_RP633_tree=null;
			GSqlCommonTree K_FLOOR634_tree=null;
			GSqlCommonTree K_LP635_tree=null;
			GSqlCommonTree K_RP636_tree=null;
			GSqlCommonTree K_LOG637_tree=null;
			GSqlCommonTree K_LP638_tree=null;
			GSqlCommonTree K_RP639_tree=null;
			GSqlCommonTree K_LOG10640_tree=null;
			GSqlCommonTree K_LP641_tree=null;
			GSqlCommonTree K_RP642_tree=null;
			GSqlCommonTree K_PI643_tree=null;
			GSqlCommonTree K_LP644_tree=null;
			GSqlCommonTree K_RP645_tree=null;
			GSqlCommonTree K_SIGN646_tree=null;
			GSqlCommonTree K_LP647_tree=null;
			GSqlCommonTree K_RP648_tree=null;
			GSqlCommonTree K_SIN649_tree=null;
			GSqlCommonTree K_LP650_tree=null;
			GSqlCommonTree K_RP651_tree=null;
			GSqlCommonTree K_SQRT652_tree=null;
			GSqlCommonTree K_LP653_tree=null;
			GSqlCommonTree K_RP654_tree=null;
			GSqlCommonTree K_TAN655_tree=null;
			GSqlCommonTree K_LP656_tree=null;
			GSqlCommonTree K_RP657_tree=null;
			GSqlCommonTree K_ROUND658_tree=null;
			GSqlCommonTree K_LP659_tree=null;
			GSqlCommonTree K_COMMA660_tree=null;
			GSqlCommonTree K_RP661_tree=null;
			GSqlCommonTree K_MOD662_tree=null;
			GSqlCommonTree K_LP663_tree=null;
			GSqlCommonTree K_COMMA664_tree=null;
			GSqlCommonTree K_RP665_tree=null;
			GSqlCommonTree K_ASCII666_tree=null;
			GSqlCommonTree K_LP667_tree=null;
			GSqlCommonTree K_RP668_tree=null;
			GSqlCommonTree K_POWER669_tree=null;
			GSqlCommonTree K_LP670_tree=null;
			GSqlCommonTree K_COMMA671_tree=null;
			GSqlCommonTree K_RP672_tree=null;
			// Each RewriteRuleTokenStream collects matched tokens of one type so a rewrite can
			// take them out again. The adaptor passed in is what turns a stored token into a tree
			// node when it is taken.
			RewriteRuleTokenStream stream_K_AVG = new RewriteRuleTokenStream(adaptor, "token K_AVG");
			RewriteRuleTokenStream stream_K_ASCII = new RewriteRuleTokenStream(adaptor, "token K_ASCII");
			RewriteRuleTokenStream stream_K_MAX = new RewriteRuleTokenStream(adaptor, "token K_MAX");
			RewriteRuleTokenStream stream_K_COUNT = new RewriteRuleTokenStream(adaptor, "token K_COUNT");
			RewriteRuleTokenStream stream_K_LOG = new RewriteRuleTokenStream(adaptor, "token K_LOG");
			RewriteRuleTokenStream stream_K_LOG10 = new RewriteRuleTokenStream(adaptor, "token K_LOG10");
			RewriteRuleTokenStream stream_K_POWER = new RewriteRuleTokenStream(adaptor, "token K_POWER");
			// The asterisk stream receives the '*' only in the COUNT(*) form. The COUNT rewrite
			// reads the star through the label stream stream_c built from c, not through this one.
			RewriteRuleTokenStream stream_K_ASTERISK = new RewriteRuleTokenStream(adaptor, "token K_ASTERISK");
			RewriteRuleTokenStream stream_K_RP = new RewriteRuleTokenStream(adaptor, "token K_RP");
			RewriteRuleTokenStream stream_K_CEILING = new RewriteRuleTokenStream(adaptor, "token K_CEILING");
			RewriteRuleTokenStream stream_K_SUM = new RewriteRuleTokenStream(adaptor, "token K_SUM");
			RewriteRuleTokenStream stream_K_SIGN = new RewriteRuleTokenStream(adaptor, "token K_SIGN");
			RewriteRuleTokenStream stream_K_MOD = new RewriteRuleTokenStream(adaptor, "token K_MOD");
			RewriteRuleTokenStream stream_K_MIN = new RewriteRuleTokenStream(adaptor, "token K_MIN");
			RewriteRuleTokenStream stream_K_FLOOR = new RewriteRuleTokenStream(adaptor, "token K_FLOOR");
			RewriteRuleTokenStream stream_K_PI = new RewriteRuleTokenStream(adaptor, "token K_PI");
			RewriteRuleTokenStream stream_K_SIN = new RewriteRuleTokenStream(adaptor, "token K_SIN");
			RewriteRuleTokenStream stream_K_COMMA = new RewriteRuleTokenStream(adaptor, "token K_COMMA");
			RewriteRuleTokenStream stream_K_EXP = new RewriteRuleTokenStream(adaptor, "token K_EXP");
			// DISTINCT and ALL get separate collecting streams here. The COUNT rewrite reads
			// whichever one was written through a single label stream built from f.
			RewriteRuleTokenStream stream_K_DISTINCT = new RewriteRuleTokenStream(adaptor, "token K_DISTINCT");
			RewriteRuleTokenStream stream_K_TAN = new RewriteRuleTokenStream(adaptor, "token K_TAN");
			RewriteRuleTokenStream stream_K_SQRT = new RewriteRuleTokenStream(adaptor, "token K_SQRT");
			RewriteRuleTokenStream stream_K_LP = new RewriteRuleTokenStream(adaptor, "token K_LP");
			RewriteRuleTokenStream stream_K_ABS = new RewriteRuleTokenStream(adaptor, "token K_ABS");
			RewriteRuleTokenStream stream_K_ROUND = new RewriteRuleTokenStream(adaptor, "token K_ROUND");
			RewriteRuleTokenStream stream_K_ALL = new RewriteRuleTokenStream(adaptor, "token K_ALL");
			RewriteRuleTokenStream stream_K_COS = new RewriteRuleTokenStream(adaptor, "token K_COS");
			// stream_expr gathers every argument tree returned by expr in parse order. The
			// rewrites take their arguments from the per-label streams stream_e1 and stream_e2,
			// which are built from e1 and e2.
			RewriteRuleSubtreeStream stream_expr = new RewriteRuleSubtreeStream(adaptor, "rule expr");

			// All matching and tree building sits inside one try block. Any RecognitionException
			// from Match, from expr or from a failed decision therefore ends in the single handler
			// at the end of the method.
			try 
			{
			    		// GSql.g3:2215:5: ( K_COUNT K_LP (c= K_ASTERISK |f= ( K_ALL | K_DISTINCT )? e1= expr ) K_RP -> ^( FUNCTION[$K_COUNT] ( $c)? ( $f)? ( $e1)? ) | K_AVG K_LP e1= expr K_RP -> ^( FUNCTION[$K_AVG] $e1) | K_MIN K_LP e1= expr K_RP -> ^( FUNCTION[$K_MIN] $e1) | K_MAX K_LP e1= expr K_RP -> ^( FUNCTION[$K_MAX] $e1) | K_SUM K_LP e1= expr K_RP -> ^( FUNCTION[$K_SUM] $e1) | K_ABS K_LP e1= expr K_RP -> ^( FUNCTION[$K_ABS] $e1) | K_CEILING K_LP e1= expr K_RP -> ^( FUNCTION[$K_CEILING] $e1) | K_COS K_LP e1= expr K_RP -> ^( FUNCTION[$K_COS] $e1) | K_EXP K_LP e1= expr K_RP -> ^( FUNCTION[$K_EXP] $e1) | K_FLOOR K_LP e1= expr K_RP -> ^( FUNCTION[$K_FLOOR] $e1) | K_LOG K_LP e1= expr K_RP -> ^( FUNCTION[$K_LOG] $e1) | K_LOG10 K_LP e1= expr K_RP -> ^( FUNCTION[$K_LOG10] $e1) | K_PI K_LP K_RP -> ^( FUNCTION[$K_PI] ) | K_SIGN K_LP e1= expr K_RP -> ^( FUNCTION[$K_SIGN] $e1) | K_SIN K_LP e1= expr K_RP -> ^( FUNCTION[$K_SIN] $e1) | K_SQRT K_LP e1= expr K_RP -> ^( FUNCTION[$K_SQRT] $e1) | K_TAN K_LP e1= expr K_RP -> ^( FUNCTION[$K_TAN] $e1) | K_ROUND K_LP e1= expr K_COMMA e2= expr K_RP -> ^( FUNCTION[$K_ROUND] $e1 $e2) | K_MOD K_LP e1= expr K_COMMA e2= expr K_RP -> ^( FUNCTION[$K_MOD] $e1 $e2) | K_ASCII K_LP e1= expr K_RP -> ^( FUNCTION[$K_ASCII] $e1) | K_POWER K_LP e1= expr K_COMMA e2= expr K_RP -> ^( FUNCTION[$K_POWER] $e1 $e2) )
			    		int alt124 = 21;
			    		// LA(1) gives the type of the next token without consuming it. Every
			    		// alternative starts with a different keyword, so this one token is enough
			    		// to decide which alternative runs.
			    		int LA124_0 = input.LA(1);

			    		// Example: for COUNT(DISTINCT id) the first token is K_COUNT, so alt124
			    		// becomes 1 and the COUNT branch runs.
			    		if ( (LA124_0 == K_COUNT) )
			    		{
			    		    alt124 = 1;
			    		}
			    		else if ( (LA124_0 == K_AVG) )
			    		{
			    		    alt124 = 2;
			    		}
			    		else if ( (LA124_0 == K_MIN) )
			    		{
			    		    alt124 = 3;
			    		}
			    		else if ( (LA124_0 == K_MAX) )
			    		{
			    		    alt124 = 4;
			    		}
			    		else if ( (LA124_0 == K_SUM) )
			    		{
			    		    alt124 = 5;
			    		}
			    		else if ( (LA124_0 == K_ABS) )
			    		{
			    		    alt124 = 6;
			    		}
			    		else if ( (LA124_0 == K_CEILING) )
			    		{
			    		    alt124 = 7;
			    		}
			    		else if ( (LA124_0 == K_COS) )
			    		{
			    		    alt124 = 8;
			    		}
			    		else if ( (LA124_0 == K_EXP) )
			    		{
			    		    alt124 = 9;
			    		}
			    		else if ( (LA124_0 == K_FLOOR) )
			    		{
			    		    alt124 = 10;
			    		}
			    		else if ( (LA124_0 == K_LOG) )
			    		{
			    		    alt124 = 11;
			    		}
			    		else if ( (LA124_0 == K_LOG10) )
			    		{
			    		    alt124 = 12;
			    		}
			    		else if ( (LA124_0 == K_PI) )
			    		{
			    		    // PI is the only alternative whose parentheses must be empty; all the
			    		    // others require at least one argument.
			    		    alt124 = 13;
			    		}
			    		else if ( (LA124_0 == K_SIGN) )
			    		{
			    		    alt124 = 14;
			    		}
			    		else if ( (LA124_0 == K_SIN) )
			    		{
			    		    alt124 = 15;
			    		}
			    		else if ( (LA124_0 == K_SQRT) )
			    		{
			    		    alt124 = 16;
			    		}
			    		else if ( (LA124_0 == K_TAN) )
			    		{
			    		    alt124 = 17;
			    		}
			    		else if ( (LA124_0 == K_ROUND) )
			    		{
			    		    // ROUND, MOD and POWER (alternatives 18, 19 and 21) are the only ones
			    		    // that require exactly two arguments separated by a comma.
			    		    alt124 = 18;
			    		}
			    		else if ( (LA124_0 == K_MOD) )
			    		{
			    		    alt124 = 19;
			    		}
			    		else if ( (LA124_0 == K_ASCII) )
			    		{
			    		    alt124 = 20;
			    		}
			    		else if ( (LA124_0 == K_POWER) )
			    		{
			    		    alt124 = 21;
			    		}
			    		else 
			    		{
			    		    // While this call is only a trial during backtracking, failure is
			    		    // signalled by setting state.failed and returning. The caller can then
			    		    // try another path without an exception being thrown or an error being
			    		    // reported.
			    		    if ( state.backtracking > 0 ) {state.failed = true; return retval;}
			    		    // Outside backtracking, a first token that starts none of the 21 calls
			    		    // raises NoViableAltException for decision 124, state 0. The catch
			    		    // block at the end reports it and recovers.
			    		    NoViableAltException nvae_d124s0 =
			    		        new NoViableAltException("", 124, 0, input);

			    		    throw nvae_d124s0;
			    		}
			    		// Each case consumes exactly the tokens of one call, from the keyword
			    		// through the closing parenthesis. After the switch, the input is
			    		// positioned just past that parenthesis.
			    		switch (alt124) 
			    		{
			    			case 1 :
			    			    // GSql.g3:2216:7: K_COUNT K_LP (c= K_ASTERISK |f= ( K_ALL | K_DISTINCT )? e1= expr ) K_RP
			    			    {
			    			    	// Match consumes the token and returns it when its type is the
			    			    	// expected one. On a mismatch it sets state.failed while
			    			    	// backtracking; otherwise it attempts recovery or throws. The
			    			    	// follow set names the tokens that may come next and is used
			    			    	// for that recovery.
			    			    	K_COUNT606=(IToken)Match(input,K_COUNT,Follow._K_COUNT_in_numFunc4196); if (state.failed) return retval; 
			    			    	// Tokens are added to rewrite streams only when not
			    			    	// backtracking, because a trial parse must leave no tree data
			    			    	// behind.
			    			    	if ( state.backtracking == 0 ) 
			    			    	{stream_K_COUNT.Add(K_COUNT606);
			    			    	}

			    			    	// The opening parenthesis is required directly after COUNT;
			    			    	// any other token fails the match here.
			    			    	K_LP607=(IToken)Match(input,K_LP,Follow._K_LP_in_numFunc4198); if (state.failed) return retval; 
			    			    	if ( state.backtracking == 0 ) 
			    			    	{stream_K_LP.Add(K_LP607);
			    			    	}

			    			    	// GSql.g3:2218:7: (c= K_ASTERISK |f= ( K_ALL | K_DISTINCT )? e1= expr )
			    			    	int alt121 = 2;
			    			    	// A second one-token decision inside COUNT: '*' selects the
			    			    	// star form, and any token in the set tested below selects the
			    			    	// quantifier-and-expression form.
			    			    	int LA121_0 = input.LA(1);

			    			    	// COUNT(*) is recognised by the asterisk alone. No expression
			    			    	// is parsed in that form, so e1 stays null.
			    			    	if ( (LA121_0 == K_ASTERISK) )
			    			    	{
			    			    	    alt121 = 1;
			    			    	}
			    			    	else if ( (LA121_0 == OBJECT_REF || (LA121_0 >= VARIABLE && LA121_0 <= PARAMETER) || LA121_0 == K_NULL || LA121_0 == K_LP || LA121_0 == ID_DOT_ID || (LA121_0 >= K_CHAR && LA121_0 <= NUM_INT) || LA121_0 == K_ALL || LA121_0 == K_DISTINCT || (LA121_0 >= K_LEFT && LA121_0 <= K_RIGHT) || LA121_0 == STRING_LITERAL || (LA121_0 >= K_PLUS && LA121_0 <= K_MINUS) || (LA121_0 >= K_COUNT && LA121_0 <= K_ROW_NUMBER) || (LA121_0 >= K_EXISTS_OBJECT && LA121_0 <= K_NEW_GUID) || (LA121_0 >= K_LOWER && LA121_0 <= K_FALSE)) )
			    			    	{
			    			    	    alt121 = 2;
			    			    	}
			    			    	else 
			    			    	{
			    			    	    // The same backtracking rule as the outer decision
			    			    	    // applies: fail quietly through state.failed rather than
			    			    	    // throwing.
			    			    	    if ( state.backtracking > 0 ) {state.failed = true; return retval;}
			    			    	    // A token that is neither '*' nor in the tested set raises
			    			    	    // NoViableAltException for decision 121, which the handler
			    			    	    // at the end reports.
			    			    	    NoViableAltException nvae_d121s0 =
			    			    	        new NoViableAltException("", 121, 0, input);

			    			    	    throw nvae_d121s0;
			    			    	}
			    			    	switch (alt121) 
			    			    	{
			    			    	    case 1 :
			    			    	        // GSql.g3:2219:9: c= K_ASTERISK
			    			    	        {
			    			    	        	// The star token is kept in c so the rewrite can add
			    			    	        	// it as the function node's child, giving
			    			    	        	// ^(FUNCTION[COUNT] *).
			    			    	        	c=(IToken)Match(input,K_ASTERISK,Follow._K_ASTERISK_in_numFunc4203); if (state.failed) return retval; 
			    			    	        	if ( state.backtracking == 0 ) 
			    			    	        	{stream_K_ASTERISK.Add(c);
			    			    	        	}


			    			    	        }
			    			    	        // After the star, control goes straight to the closing
			    			    	        // parenthesis; the star form never parses an argument
			    			    	        // expression.
			    			    	        break;
			    			    	    case 2 :
			    			    	        // GSql.g3:2221:9: (f= ( K_ALL | K_DISTINCT )? e1= expr )
			    			    	        {
			    			    	        	// GSql.g3:2221:9: (f= ( K_ALL | K_DISTINCT )? e1= expr )
			    			    	        	// GSql.g3:2222:11: f= ( K_ALL | K_DISTINCT )? e1= expr
			    			    	        	{
			    			    	        	// GSql.g3:2222:13: ( K_ALL | K_DISTINCT )?
			    			    	        	int alt120 = 3;
			    			    	        	// alt120 starts at 3, meaning neither keyword. Only
			    			    	        	// ALL or DISTINCT as the next token changes it, and
			    			    	        	// the switch has no case 3, so an argument without a
			    			    	        	// quantifier goes straight to expr.
			    			    	        	int LA120_0 = input.LA(1);

			    			    	        	if ( (LA120_0 == K_ALL) )
			    			    	        	{
			    			    	        	    alt120 = 1;
			    			    	        	}
			    			    	        	else if ( (LA120_0 == K_DISTINCT) )
			    			    	        	{
			    			    	        	    alt120 = 2;
			    			    	        	}
			    			    	        	switch (alt120) 
			    			    	        	{
			    			    	        	    case 1 :
			    			    	        	        // GSql.g3:2223:13: K_ALL
			    			    	        	        {
			    			    	        	        	// ALL is stored in f, the same variable DISTINCT
			    			    	        	        	// uses, so at most one quantifier is accepted before
			    			    	        	        	// the argument.
			    			    	        	        	f=(IToken)Match(input,K_ALL,Follow._K_ALL_in_numFunc4211); if (state.failed) return retval; 
			    			    	        	        	if ( state.backtracking == 0 ) 
			    			    	        	        	{stream_K_ALL.Add(f);
			    			    	        	        	}


			    			    	        	        }
			    			    	        	        break;
			    			    	        	    case 2 :
			    			    	        	        // GSql.g3:2225:13: K_DISTINCT
			    			    	        	        {
			    			    	        	        	// DISTINCT is stored in f just as ALL is.
			    			    	        	        	// COUNT(DISTINCT id) therefore keeps the DISTINCT
			    			    	        	        	// token as a child placed ahead of the argument.
			    			    	        	        	f=(IToken)Match(input,K_DISTINCT,Follow._K_DISTINCT_in_numFunc4217); if (state.failed) return retval; 
			    			    	        	        	if ( state.backtracking == 0 ) 
			    			    	        	        	{stream_K_DISTINCT.Add(f);
			    			    	        	        	}


			    			    	        	        }
			    			    	        	        break;

			    			    	        	}

			    			    	        	// PushFollow records the tokens that may follow this
			    			    	        	// argument, so that error recovery inside expr knows
			    			    	        	// where to resynchronise. PopFollow must run after
			    			    	        	// expr returns to keep the follow stack balanced for
			    			    	        	// the rest of the parse.
			    			    	        	PushFollow(Follow._expr_in_numFunc4223);
			    			    	        	e1 = expr();
			    			    	        	PopFollow();
			    			    	        	// If expr failed while backtracking, return at once;
			    			    	        	// retval then holds no tree, and the caller sees
			    			    	        	// state.failed.
			    			    	        	if (state.failed) return retval;
			    			    	        	// e1.Tree is the argument's subtree as built by
			    			    	        	// expr. It is kept only when tree building is on.
			    			    	        	if ( state.backtracking == 0 ) stream_expr.Add(e1.Tree);

			    			    	        	}


			    			    	        }
			    			    	        break;

			    			    	}

			    			    	// The closing parenthesis must come right after the star or
			    			    	// the argument; any other token at this point fails the match.
			    			    	K_RP609=(IToken)Match(input,K_RP,Follow._K_RP_in_numFunc4227); if (state.failed) return retval; 
			    			    	if ( state.backtracking == 0 ) 
			    			    	{stream_K_RP.Add(K_RP609);
			    			    	}



			    			    	// AST REWRITE
			    			    	// elements:          c, f, e1
			    			    	// token labels:      c, f
			    			    	// rule labels:       retval, e1
			    			    	// token list labels: 
			    			    	// rule list labels:  
			    			    	// wildcard labels: 
			    			    	if ( state.backtracking == 0 ) {
			    			    	// No tree has been built during matching, so root_0 is still
			    			    	// null here and stream_retval wraps no tree. The rewrite
			    			    	// builds the whole result from the label streams.
			    			    	retval.Tree = root_0;
			    			    	// stream_c holds the star token or nothing, depending on which
			    			    	// COUNT form was parsed. A stream built from a null element
			    			    	// stays empty, so HasNext reports false.
			    			    	RewriteRuleTokenStream stream_c = new RewriteRuleTokenStream(adaptor, "token c", c);
			    			    	// stream_distinct is built from f whether f holds ALL or
			    			    	// DISTINCT, so despite its name it carries either quantifier,
			    			    	// or nothing.
			    			    	RewriteRuleTokenStream stream_distinct = new RewriteRuleTokenStream(adaptor, "token distinct", f);
			    			    	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);
			    			    	// stream_e1 is empty for COUNT(*), because e1 was never
			    			    	// assigned in that form.
			    			    	RewriteRuleSubtreeStream stream_e1 = new RewriteRuleSubtreeStream(adaptor, "rule e1", e1!=null ? e1.Tree : null);

			    			    	// Nil creates an empty list node that collects the rewrite's
			    			    	// output. RulePostProcessing near the end replaces this list
			    			    	// by its single child.
			    			    	root_0 = (GSqlCommonTree)adaptor.Nil();
			    			    	// 2228:5: -> ^( FUNCTION[$K_COUNT] ( $c)? ( $f)? ( $e1)? )
			    			    	{
			    			    	    // GSql.g3:2229:7: ^( FUNCTION[$K_COUNT] ( $c)? ( $f)? ( $e1)? )
			    			    	    {
			    			    	    // BecomeRoot puts the new FunctionTree over the empty list
			    			    	    // root_1, so root_1 ends up as the function node itself.
			    			    	    // The node gets the FUNCTION type and the COUNT keyword
			    			    	    // token.
			    			    	    GSqlCommonTree root_1 = (GSqlCommonTree)adaptor.Nil();
			    			    	    root_1 = (GSqlCommonTree)adaptor.BecomeRoot(new VALRELIO.Runtime.GSql.Tree.Expression.FunctionTree(FUNCTION, K_COUNT606), root_1);

			    			    	    // The three optional children are added in a fixed order:
			    			    	    // first the star, then the quantifier, then the argument.
			    			    	    if ( stream_c.HasNext )
			    			    	    {
			    			    	        // NextNode turns the stored star token into a new tree
			    			    	        // node through the adaptor.
			    			    	        adaptor.AddChild(root_1, stream_c.NextNode());
			    			    	    }
			    			    	    // Reset rewinds the stream to its first element, as the
			    			    	    // rewrite does after each optional element; each element
			    			    	    // is used only once here.
			    			    	    stream_c.Reset();
			    			    	    // When neither ALL nor DISTINCT was written, this test is
			    			    	    // false and the function node gets no quantifier child.
			    			    	    if ( stream_distinct.HasNext )
			    			    	    {
			    			    	        adaptor.AddChild(root_1, stream_distinct.NextNode());
			    			    	    }
			    			    	    stream_distinct.Reset();
			    			    	    // Worked cases: COUNT(*) gives ^(FUNCTION *), COUNT(id)
			    			    	    // gives ^(FUNCTION id), and COUNT(DISTINCT id) gives
			    			    	    // ^(FUNCTION DISTINCT id). The star and an argument never
			    			    	    // appear together, because the inner decision picks only
			    			    	    // one form.
			    			    	    if ( stream_e1.HasNext )
			    			    	    {
			    			    	        // NextTree returns the argument's subtree exactly as
			    			    	        // expr produced it.
			    			    	        adaptor.AddChild(root_1, stream_e1.NextTree());
			    			    	    }
			    			    	    stream_e1.Reset();

			    			    	    // Adding the function node to the nil root_0 produces a
			    			    	    // one-element list, which post-processing unwraps.
			    			    	    adaptor.AddChild(root_0, root_1);
			    			    	    }

			    			    	}

			    			    	// retval.Tree now points to the nil list that holds the
			    			    	// function node. The RulePostProcessing call after the switch
			    			    	// turns it into the node itself.
			    			    	retval.Tree = root_0;
			    			    }

			    			    }
			    			    break;
			    			case 2 :
			    			    // GSql.g3:2233:5: K_AVG K_LP e1= expr K_RP
			    			    {
			    			    	// AVG has no star form and no ALL/DISTINCT handling of its
			    			    	// own; after the parenthesis it expects an expression
			    			    	// directly.
			    			    	K_AVG610=(IToken)Match(input,K_AVG,Follow._K_AVG_in_numFunc4260); if (state.failed) return retval; 
			    			    	if ( state.backtracking == 0 ) 
			    			    	{stream_K_AVG.Add(K_AVG610);
			    			    	}

			    			    	K_LP611=(IToken)Match(input,K_LP,Follow._K_LP_in_numFunc4262); if (state.failed) return retval; 
			    			    	if ( state.backtracking == 0 ) 
			    			    	{stream_K_LP.Add(K_LP611);
			    			    	}

			    			    	// The argument is parsed by the general expr rule, so it may
			    			    	// be any expression that rule accepts, not only a column or a
			    			    	// literal.
			    			    	PushFollow(Follow._expr_in_numFunc4266);
			    			    	e1 = expr();
			    			    	PopFollow();
			    			    	// A failed trial parse of the argument ends the method here,
			    			    	// before the closing parenthesis is examined.
			    			    	if (state.failed) return retval;
			    			    	if ( state.backtracking == 0 ) stream_expr.Add(e1.Tree);
			    			    	// The closing parenthesis must follow the single argument, so
			    			    	// a second, comma-separated argument does not match here.
			    			    	K_RP612=(IToken)Match(input,K_RP,Follow._K_RP_in_numFunc4268); if (state.failed) return retval; 
			    			    	if ( state.backtracking == 0 ) 
			    			    	{stream_K_RP.Add(K_RP612);
			    			    	}



			    			    	// AST REWRITE
			    			    	// elements:          e1
			    			    	// token labels:      
			    			    	// rule labels:       retval, e1
			    			    	// token list labels: 
			    			    	// rule list labels:  
			    			    	// wildcard labels: 
			    			    	if ( state.backtracking == 0 ) {
			    			    	// As in COUNT, root_0 is still null when the rewrite starts;
			    			    	// the result is built from stream_e1 alone.
			    			    	retval.Tree = root_0;
			    			    	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);
			    			    	// stream_e1 holds exactly the one tree from e1, because the
			    			    	// argument is required in this alternative.
			    			    	RewriteRuleSubtreeStream stream_e1 = new RewriteRuleSubtreeStream(adaptor, "rule e1", e1!=null ? e1.Tree : null);

			    			    	root_0 = (GSqlCommonTree)adaptor.Nil();
			    			    	// 2234:5: -> ^( FUNCTION[$K_AVG] $e1)
			    			    	{
			    			    	    // GSql.g3:2235:7: ^( FUNCTION[$K_AVG] $e1)
			    			    	    {
			    			    	    GSqlCommonTree root_1 = (GSqlCommonTree)adaptor.Nil();
			    			    	    // ^(FUNCTION[AVG] e1): the function node is built on the
			    			    	    // AVG token and has the argument as its only child.
			    			    	    root_1 = (GSqlCommonTree)adaptor.BecomeRoot(new VALRELIO.Runtime.GSql.Tree.Expression.FunctionTree(FUNCTION, K_AVG610), root_1);

			    			    	    // The argument is mandatory here, so it is taken without a
			    			    	    // HasNext test, unlike the optional COUNT argument.
			    			    	    adaptor.AddChild(root_1, stream_e1.NextTree());

			    			    	    adaptor.AddChild(root_0, root_1);
			    			    	    }

			    			    	}

			    			    	// For AVG(amount) the result is a FUNCTION node on the AVG
			    			    	// token whose single child is the amount subtree.
			    			    	retval.Tree = root_0;
			    			    }

			    			    }
			    			    break;
			    			case 3 :
			    			    // GSql.g3:2236:7: K_MIN K_LP e1= expr K_RP
			    			    {
			    			    	// MIN follows the same one-argument pattern as AVG; only the
			    			    	// keyword token differs, and that token is what tells the
			    			    	// resulting FUNCTION nodes apart.
			    			    	K_MIN613=(IToken)Match(input,K_MIN,Follow._K_MIN_in_numFunc4289); if (state.failed) return retval; 
			    			    	if ( state.backtracking == 0 ) 
			    			    	{stream_K_MIN.Add(K_MIN613);
			    			    	}

			    			    	K_LP614=(IToken)Match(input,K_LP,Follow._K_LP_in_numFunc4291); if (state.failed) return retval; 
			    			    	if ( state.backtracking == 0 ) 
			    			    	{stream_K_LP.Add(K_LP614);
			    			    	}

			    			    	PushFollow(Follow._expr_in_numFunc4295);
			    			    	// The single MIN argument comes from expr; a missing argument
			    			    	// makes expr fail or report an error rather than this
			    			    	// alternative.
			    			    	e1 = expr();
			    			    	PopFollow();
			    			    	if (state.failed) return retval;
			    			    	if ( state.backtracking == 0 ) stream_expr.Add(e1.Tree);
			    			    	// The closing parenthesis ends the MIN call; nothing else may
			    			    	// stand between the argument and it.
			    			    	K_RP615=(IToken)Match(input,K_RP,Follow._K_RP_in_numFunc4297); if (state.failed) return retval; 
			    			    	if ( state.backtracking == 0 ) 
			    			    	{stream_K_RP.Add(K_RP615);
			    			    	}



			    			    	// AST REWRITE
			    			    	// elements:          e1
			    			    	// token labels:      
			    			    	// rule labels:       retval, e1
			    			    	// token list labels: 
			    			    	// rule list labels:  
			    			    	// wildcard labels: 
			    			    	if ( state.backtracking == 0 ) {
			    			    	retval.Tree = root_0;
			    			    	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);
			    			    	RewriteRuleSubtreeStream stream_e1 = new RewriteRuleSubtreeStream(adaptor, "rule e1", e1!=null ? e1.Tree : null);

			    			    	root_0 = (GSqlCommonTree)adaptor.Nil();
			    			    	// 2237:5: -> ^( FUNCTION[$K_MIN] $e1)
			    			    	{
			    			    	    // GSql.g3:2238:7: ^( FUNCTION[$K_MIN] $e1)
			    			    	    {
			    			    	    GSqlCommonTree root_1 = (GSqlCommonTree)adaptor.Nil();
			    			    	    // For MIN(price) this yields ^(FUNCTION[MIN] price).
			    			    	    root_1 = (GSqlCommonTree)adaptor.BecomeRoot(new VALRELIO.Runtime.GSql.Tree.Expression.FunctionTree(FUNCTION, K_MIN613), root_1);

			    			    	    adaptor.AddChild(root_1, stream_e1.NextTree());

			    			    	    adaptor.AddChild(root_0, root_1);
			    			    	    }

			    			    	}

			    			    	retval.Tree = root_0;
			    			    }

			    			    }
			    			    break;
			    			case 4 :
			    			    // GSql.g3:2239:7: K_MAX K_LP e1= expr K_RP
			    			    {
			    			    	// MAX is parsed exactly like MIN: keyword, opening
			    			    	// parenthesis, one expression, closing parenthesis.
			    			    	K_MAX616=(IToken)Match(input,K_MAX,Follow._K_MAX_in_numFunc4318); if (state.failed) return retval; 
			    			    	if ( state.backtracking == 0 ) 
			    			    	{stream_K_MAX.Add(K_MAX616);
			    			    	}

			    			    	K_LP617=(IToken)Match(input,K_LP,Follow._K_LP_in_numFunc4320); if (state.failed) return retval; 
			    			    	if ( state.backtracking == 0 ) 
			    			    	{stream_K_LP.Add(K_LP617);
			    			    	}

			    			    	PushFollow(Follow._expr_in_numFunc4324);
			    			    	// The MAX argument is recorded in stream_expr and later drawn
			    			    	// again through stream_e1 built from the same e1.
			    			    	e1 = expr();
			    			    	PopFollow();
			    			    	if (state.failed) return retval;
			    			    	if ( state.backtracking == 0 ) stream_expr.Add(e1.Tree);
			    			    	K_RP618=(IToken)Match(input,K_RP,Follow._K_RP_in_numFunc4326); if (state.failed) return retval; 
			    			    	if ( state.backtracking == 0 ) 
			    			    	{stream_K_RP.Add(K_RP618);
			    			    	}



			    			    	// AST REWRITE
			    			    	// elements:          e1
			    			    	// token labels:      
			    			    	// rule labels:       retval, e1
			    			    	// token list labels: 
			    			    	// rule list labels:  
			    			    	// wildcard labels: 
			    			    	if ( state.backtracking == 0 ) {
			    			    	retval.Tree = root_0;
			    			    	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);
			    			    	RewriteRuleSubtreeStream stream_e1 = new RewriteRuleSubtreeStream(adaptor, "rule e1", e1!=null ? e1.Tree : null);

			    			    	root_0 = (GSqlCommonTree)adaptor.Nil();
			    			    	// 2240:5: -> ^( FUNCTION[$K_MAX] $e1)
			    			    	{
			    			    	    // GSql.g3:2241:7: ^( FUNCTION[$K_MAX] $e1)
			    			    	    {
			    			    	    GSqlCommonTree root_1 = (GSqlCommonTree)adaptor.Nil();
			    			    	    // The MAX keyword token goes into the FunctionTree, so
			    			    	    // MAX(x) and MIN(x) differ in the tree only by that token.
			    			    	    root_1 = (GSqlCommonTree)adaptor.BecomeRoot(new VALRELIO.Runtime.GSql.Tree.Expression.FunctionTree(FUNCTION, K_MAX616), root_1);

			    			    	    adaptor.AddChild(root_1, stream_e1.NextTree());

			    			    	    adaptor.AddChild(root_0, root_1);
			    			    	    }

			    			    	}

			    			    	retval.Tree = root_0;
			    			    }

			    			    }
			    			    break;
			    			case 5 :
			    			    // GSql.g3:2242:7: K_SUM K_LP e1= expr K_RP
			    			    {
			    			    	// SUM takes exactly one argument. Unlike COUNT, it has no ALL
			    			    	// or DISTINCT branch in this rule.
			    			    	K_SUM619=(IToken)Match(input,K_SUM,Follow._K_SUM_in_numFunc4347); if (state.failed) return retval; 
			    			    	if ( state.backtracking == 0 ) 
			    			    	{stream_K_SUM.Add(K_SUM619);
			    			    	}

			    			    	K_LP620=(IToken)Match(input,K_LP,Follow._K_LP_in_numFunc4349); if (state.failed) return retval; 
			    			    	if ( state.backtracking == 0 ) 
			    			    	{stream_K_LP.Add(K_LP620);
			    			    	}

			    			    	PushFollow(Follow._expr_in_numFunc4353);
			    			    	// The SUM argument is any expression accepted by expr, parsed
			    			    	// with this rule's follow set pushed for recovery.
			    			    	e1 = expr();
			    			    	PopFollow();
			    			    	if (state.failed) return retval;
			    			    	if ( state.backtracking == 0 ) stream_expr.Add(e1.Tree);
			    			    	K_RP621=(IToken)Match(input,K_RP,Follow._K_RP_in_numFunc4355); if (state.failed) return retval; 
			    			    	if ( state.backtracking == 0 ) 
			    			    	{stream_K_RP.Add(K_RP621);
			    			    	}



			    			    	// AST REWRITE
			    			    	// elements:          e1
			    			    	// token labels:      
			    			    	// rule labels:       retval, e1
			    			    	// token list labels: 
			    			    	// rule list labels:  
			    			    	// wildcard labels: 
			    			    	if ( state.backtracking == 0 ) {
			    			    	retval.Tree = root_0;
			    			    	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);
			    			    	RewriteRuleSubtreeStream stream_e1 = new RewriteRuleSubtreeStream(adaptor, "rule e1", e1!=null ? e1.Tree : null);

			    			    	root_0 = (GSqlCommonTree)adaptor.Nil();
			    			    	// 2243:5: -> ^( FUNCTION[$K_SUM] $e1)
			    			    	{
			    			    	    // GSql.g3:2244:7: ^( FUNCTION[$K_SUM] $e1)
			    			    	    {
			    			    	    GSqlCommonTree root_1 = (GSqlCommonTree)adaptor.Nil();
			    			    	    // SUM(qty) becomes a FUNCTION node on the SUM token with
			    			    	    // the qty subtree as its only child.
			    			    	    root_1 = (GSqlCommonTree)adaptor.BecomeRoot(new VALRELIO.Runtime.GSql.Tree.Expression.FunctionTree(FUNCTION, K_SUM619), root_1);

			    			    	    adaptor.AddChild(root_1, stream_e1.NextTree());

			    			    	    adaptor.AddChild(root_0, root_1);
			    			    	    }

			    			    	}

			    			    	retval.Tree = root_0;
			    			    }

			    			    }
			    			    break;
			    			case 6 :
			    			    // GSql.g3:2245:7: K_ABS K_LP e1= expr K_RP
			    			    {
			    			    	// ABS is the first of the scalar math functions; each has the
			    			    	// same one-argument shape as the aggregates above.
			    			    	K_ABS622=(IToken)Match(input,K_ABS,Follow._K_ABS_in_numFunc4377); if (state.failed) return retval; 
			    			    	if ( state.backtracking == 0 ) 
			    			    	{stream_K_ABS.Add(K_ABS622);
			    			    	}

			    			    	K_LP623=(IToken)Match(input,K_LP,Follow._K_LP_in_numFunc4379); if (state.failed) return retval; 
			    			    	if ( state.backtracking == 0 ) 
			    			    	{stream_K_LP.Add(K_LP623);
			    			    	}

			    			    	PushFollow(Follow._expr_in_numFunc4383);
			    			    	// As with the other one-argument calls, parsing resumes at the
			    			    	// closing parenthesis only after expr has consumed the whole
			    			    	// argument.
			    			    	e1 = expr();
			    			    	PopFollow();
			    			    	if (state.failed) return retval;
			    			    	if ( state.backtracking == 0 ) stream_expr.Add(e1.Tree);
			    			    	K_RP624=(IToken)Match(input,K_RP,Follow._K_RP_in_numFunc4385); if (state.failed) return retval; 
			    			    	if ( state.backtracking == 0 ) 
			    			    	{stream_K_RP.Add(K_RP624);
			    			    	}



			    			    	// AST REWRITE
			    			    	// elements:          e1
			    			    	// token labels:      
			    			    	// rule labels:       retval, e1
			    			    	// token list labels: 
			    			    	// rule list labels:  
			    			    	// wildcard labels: 
			    			    	if ( state.backtracking == 0 ) {
			    			    	retval.Tree = root_0;
			    			    	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);
			    			    	RewriteRuleSubtreeStream stream_e1 = new RewriteRuleSubtreeStream(adaptor, "rule e1", e1!=null ? e1.Tree : null);

			    			    	root_0 = (GSqlCommonTree)adaptor.Nil();
			    			    	// 2246:5: -> ^( FUNCTION[$K_ABS] $e1)
			    			    	{
			    			    	    // GSql.g3:2247:7: ^( FUNCTION[$K_ABS] $e1)
			    			    	    {
			    			    	    GSqlCommonTree root_1 = (GSqlCommonTree)adaptor.Nil();
			    			    	    // The ABS token is the node's token; the argument subtree
			    			    	    // is its only child, added on the next line.
			    			    	    root_1 = (GSqlCommonTree)adaptor.BecomeRoot(new VALRELIO.Runtime.GSql.Tree.Expression.FunctionTree(FUNCTION, K_ABS622), root_1);

			    			    	    adaptor.AddChild(root_1, stream_e1.NextTree());

			    			    	    adaptor.AddChild(root_0, root_1);
			    			    	    }

			    			    	}

			    			    	retval.Tree = root_0;
			    			    }

			    			    }
			    			    break;
			    			case 7 :
			    			    // GSql.g3:2248:7: K_CEILING K_LP e1= expr K_RP
			    			    {
			    			    	// CEILING requires parentheses around exactly one expression.
			    			    	K_CEILING625=(IToken)Match(input,K_CEILING,Follow._K_CEILING_in_numFunc4406); if (state.failed) return retval; 
			    			    	if ( state.backtracking == 0 ) 
			    			    	{stream_K_CEILING.Add(K_CEILING625);
			    			    	}

			    			    	K_LP626=(IToken)Match(input,K_LP,Follow._K_LP_in_numFunc4408); if (state.failed) return retval; 
			    			    	if ( state.backtracking == 0 ) 
			    			    	{stream_K_LP.Add(K_LP626);
			    			    	}

			    			    	PushFollow(Follow._expr_in_numFunc4412);
			    			    	// The CEILING argument tree is kept only outside backtracking;
			    			    	// a trial parse just checks that an expression is present.
			    			    	e1 = expr();
			    			    	PopFollow();
			    			    	if (state.failed) return retval;
			    			    	if ( state.backtracking == 0 ) stream_expr.Add(e1.Tree);
			    			    	K_RP627=(IToken)Match(input,K_RP,Follow._K_RP_in_numFunc4414); if (state.failed) return retval; 
			    			    	if ( state.backtracking == 0 ) 
			    			    	{stream_K_RP.Add(K_RP627);
			    			    	}



			    			    	// AST REWRITE
			    			    	// elements:          e1
			    			    	// token labels:      
			    			    	// rule labels:       retval, e1
			    			    	// token list labels: 
			    			    	// rule list labels:  
			    			    	// wildcard labels: 
			    			    	if ( state.backtracking == 0 ) {
			    			    	retval.Tree = root_0;
			    			    	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);
			    			    	RewriteRuleSubtreeStream stream_e1 = new RewriteRuleSubtreeStream(adaptor, "rule e1", e1!=null ? e1.Tree : null);

			    			    	root_0 = (GSqlCommonTree)adaptor.Nil();
			    			    	// 2249:5: -> ^( FUNCTION[$K_CEILING] $e1)
			    			    	{
			    			    	    // GSql.g3:2250:7: ^( FUNCTION[$K_CEILING] $e1)
			    			    	    {
			    			    	    GSqlCommonTree root_1 = (GSqlCommonTree)adaptor.Nil();
			    			    	    // CEILING(x) becomes ^(FUNCTION[CEILING] x).
			    			    	    root_1 = (GSqlCommonTree)adaptor.BecomeRoot(new VALRELIO.Runtime.GSql.Tree.Expression.FunctionTree(FUNCTION, K_CEILING625), root_1);

			    			    	    adaptor.AddChild(root_1, stream_e1.NextTree());

			    			    	    adaptor.AddChild(root_0, root_1);
			    			    	    }

			    			    	}

			    			    	retval.Tree = root_0;
			    			    }

			    			    }
			    			    break;
			    			case 8 :
			    			    // GSql.g3:2251:7: K_COS K_LP e1= expr K_RP
			    			    {
			    			    	// COS, and SIN and TAN further down, are all one-argument
			    			    	// calls with identical parsing; they are separate alternatives
			    			    	// only because each starts with its own keyword.
			    			    	K_COS628=(IToken)Match(input,K_COS,Follow._K_COS_in_numFunc4435); if (state.failed) return retval; 
			    			    	if ( state.backtracking == 0 ) 
			    			    	{stream_K_COS.Add(K_COS628);
			    			    	}

			    			    	K_LP629=(IToken)Match(input,K_LP,Follow._K_LP_in_numFunc4437); if (state.failed) return retval; 
			    			    	if ( state.backtracking == 0 ) 
			    			    	{stream_K_LP.Add(K_LP629);
			    			    	}

			    			    	PushFollow(Follow._expr_in_numFunc4441);
			    			    	// The COS argument may be any expression, for instance a
			    			    	// nested arithmetic expression.
			    			    	e1 = expr();
			    			    	PopFollow();
			    			    	if (state.failed) return retval;
			    			    	if ( state.backtracking == 0 ) stream_expr.Add(e1.Tree);
			    			    	K_RP630=(IToken)Match(input,K_RP,Follow._K_RP_in_numFunc4443); if (state.failed) return retval; 
			    			    	if ( state.backtracking == 0 ) 
			    			    	{stream_K_RP.Add(K_RP630);
			    			    	}



			    			    	// AST REWRITE
			    			    	// elements:          e1
			    			    	// token labels:      
			    			    	// rule labels:       retval, e1
			    			    	// token list labels: 
			    			    	// rule list labels:  
			    			    	// wildcard labels: 
			    			    	if ( state.backtracking == 0 ) {
			    			    	retval.Tree = root_0;
			    			    	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);
			    			    	RewriteRuleSubtreeStream stream_e1 = new RewriteRuleSubtreeStream(adaptor, "rule e1", e1!=null ? e1.Tree : null);

			    			    	root_0 = (GSqlCommonTree)adaptor.Nil();
			    			    	// 2252:5: -> ^( FUNCTION[$K_COS] $e1)
			    			    	{
			    			    	    // GSql.g3:2253:7: ^( FUNCTION[$K_COS] $e1)
			    			    	    {
			    			    	    GSqlCommonTree root_1 = (GSqlCommonTree)adaptor.Nil();
			    			    	    // The COS token sits at the root and the argument is its
			    			    	    // single child.
			    			    	    root_1 = (GSqlCommonTree)adaptor.BecomeRoot(new VALRELIO.Runtime.GSql.Tree.Expression.FunctionTree(FUNCTION, K_COS628), root_1);

			    			    	    adaptor.AddChild(root_1, stream_e1.NextTree());

			    			    	    adaptor.AddChild(root_0, root_1);
			    			    	    }

			    			    	}

			    			    	retval.Tree = root_0;
			    			    }

			    			    }
			    			    break;
			    			case 9 :
			    			    // GSql.g3:2254:7: K_EXP K_LP e1= expr K_RP
			    			    {
			    			    	// EXP takes exactly one argument between parentheses.
			    			    	K_EXP631=(IToken)Match(input,K_EXP,Follow._K_EXP_in_numFunc4464); if (state.failed) return retval; 
			    			    	if ( state.backtracking == 0 ) 
			    			    	{stream_K_EXP.Add(K_EXP631);
			    			    	}

			    			    	K_LP632=(IToken)Match(input,K_LP,Follow._K_LP_in_numFunc4466); if (state.failed) return retval; 
			    			    	if ( state.backtracking == 0 ) 
			    			    	{stream_K_LP.Add(K_LP632);
			    			    	}

			    			    	PushFollow(Follow._expr_in_numFunc4470);
			    			    	// A failed trial parse of the EXP argument returns
			    			    	// immediately, so the closing parenthesis is never examined.
			    			    	e1 = expr();
			    			    	PopFollow();
			    			    	if (state.failed) return retval;
			    			    	if ( state.backtracking == 0 ) stream_expr.Add(e1.Tree);
			    			    	K_RP633=(IToken)Match(input,K_RP,Follow._K_RP_in_numFunc4472); if (state.failed) return retval; 
			    			    	if ( state.backtracking == 0 ) 
			    			    	{stream_K_RP.Add(K_RP633);
			    			    	}



			    			    	// AST REWRITE
			    			    	// elements:          e1
			    			    	// token labels:      
			    			    	// rule labels:       retval, e1
			    			    	// token list labels: 
			    			    	// rule list labels:  
			    			    	// wildcard labels: 
			    			    	if ( state.backtracking == 0 ) {
			    			    	retval.Tree = root_0;
			    			    	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);
			    			    	RewriteRuleSubtreeStream stream_e1 = new RewriteRuleSubtreeStream(adaptor, "rule e1", e1!=null ? e1.Tree : null);

			    			    	root_0 = (GSqlCommonTree)adaptor.Nil();
			    			    	// 2255:5: -> ^( FUNCTION[$K_EXP] $e1)
			    			    	{
			    			    	    // GSql.g3:2256:7: ^( FUNCTION[$K_EXP] $e1)
			    			    	    {
			    			    	    GSqlCommonTree root_1 = (GSqlCommonTree)adaptor.Nil();
			    			    	    // EXP(x) becomes ^(FUNCTION[EXP] x).
			    			    	    root_1 = (GSqlCommonTree)adaptor.BecomeRoot(new VALRELIO.Runtime.GSql.Tree.Expression.FunctionTree(FUNCTION, K_EXP631), root_1);

			    			    	    adaptor.AddChild(root_1, stream_e1.NextTree());

			    			    	    adaptor.AddChild(root_0, root_1);
			    			    	    }

			    			    	}

			    			    	retval.Tree = root_0;
			    			    }

			    			    }
			    			    break;
			    			case 10 :
			    			    // GSql.g3:2257:7: K_FLOOR K_LP e1= expr K_RP
			    			    {
			    			    	// FLOOR has the same one-argument form as CEILING.
			    			    	K_FLOOR634=(IToken)Match(input,K_FLOOR,Follow._K_FLOOR_in_numFunc4493); if (state.failed) return retval; 
			    			    	if ( state.backtracking == 0 ) 
			    			    	{stream_K_FLOOR.Add(K_FLOOR634);
			    			    	}

			    			    	K_LP635=(IToken)Match(input,K_LP,Follow._K_LP_in_numFunc4495); if (state.failed) return retval; 
			    			    	if ( state.backtracking == 0 ) 
			    			    	{stream_K_LP.Add(K_LP635);
			    			    	}

			    			    	PushFollow(Follow._expr_in_numFunc4499);
			    			    	// The FLOOR argument is parsed by expr and saved for the
			    			    	// rewrite only when trees are being built.
			    			    	e1 = expr();
			    			    	PopFollow();
			    			    	if (state.failed) return retval;
			    			    	if ( state.backtracking == 0 ) stream_expr.Add(e1.Tree);
			    			    	K_RP636=(IToken)Match(input,K_RP,Follow._K_RP_in_numFunc4501); if (state.failed) return retval; 
			    			    	if ( state.backtracking == 0 ) 
			    			    	{stream_K_RP.Add(K_RP636);
			    			    	}



			    			    	// AST REWRITE
			    			    	// elements:          e1
			    			    	// token labels:      
			    			    	// rule labels:       retval, e1
			    			    	// token list labels: 
			    			    	// rule list labels:  
			    			    	// wildcard labels: 
			    			    	if ( state.backtracking == 0 ) {
			    			    	retval.Tree = root_0;
			    			    	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);
			    			    	RewriteRuleSubtreeStream stream_e1 = new RewriteRuleSubtreeStream(adaptor, "rule e1", e1!=null ? e1.Tree : null);

			    			    	root_0 = (GSqlCommonTree)adaptor.Nil();
			    			    	// 2258:5: -> ^( FUNCTION[$K_FLOOR] $e1)
			    			    	{
			    			    	    // GSql.g3:2259:7: ^( FUNCTION[$K_FLOOR] $e1)
			    			    	    {
			    			    	    GSqlCommonTree root_1 = (GSqlCommonTree)adaptor.Nil();
			    			    	    // FLOOR(x) becomes ^(FUNCTION[FLOOR] x).
			    			    	    root_1 = (GSqlCommonTree)adaptor.BecomeRoot(new VALRELIO.Runtime.GSql.Tree.Expression.FunctionTree(FUNCTION, K_FLOOR634), root_1);

			    			    	    adaptor.AddChild(root_1, stream_e1.NextTree());

			    			    	    adaptor.AddChild(root_0, root_1);
			    			    	    }

			    			    	}

			    			    	retval.Tree = root_0;
			    			    }

			    			    }
			    			    break;
			    			case 11 :
			    			    // GSql.g3:2260:7: K_LOG K_LP e1= expr K_RP
			    			    {
			    			    	// This grammar accepts only the one-argument form of LOG; a
			    			    	// comma after the argument does not match the closing
			    			    	// parenthesis.
			    			    	K_LOG637=(IToken)Match(input,K_LOG,Follow._K_LOG_in_numFunc4522); if (state.failed) return retval; 
			    			    	if ( state.backtracking == 0 ) 
			    			    	{stream_K_LOG.Add(K_LOG637);
			    			    	}

			    			    	K_LP638=(IToken)Match(input,K_LP,Follow._K_LP_in_numFunc4524); if (state.failed) return retval; 
			    			    	if ( state.backtracking == 0 ) 
			    			    	{stream_K_LP.Add(K_LP638);
			    			    	}

			    			    	PushFollow(Follow._expr_in_numFunc4528);
			    			    	// The single LOG argument is parsed by expr and stops before
			    			    	// any comma or closing parenthesis.
			    			    	e1 = expr();
			    			    	PopFollow();
			    			    	if (state.failed) return retval;
			    			    	if ( state.backtracking == 0 ) stream_expr.Add(e1.Tree);
			    			    	// The closing parenthesis must come directly after the one LOG
			    			    	// argument.
			    			    	K_RP639=(IToken)Match(input,K_RP,Follow._K_RP_in_numFunc4530); if (state.failed) return retval; 
			    			    	if ( state.backtracking == 0 ) 
			    			    	{stream_K_RP.Add(K_RP639);
			    			    	}



			    			    	// AST REWRITE
			    			    	// elements:          e1
			    			    	// token labels:      
			    			    	// rule labels:       retval, e1
			    			    	// token list labels: 
			    			    	// rule list labels:  
			    			    	// wildcard labels: 
			    			    	if ( state.backtracking == 0 ) {
			    			    	retval.Tree = root_0;
			    			    	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);
			    			    	RewriteRuleSubtreeStream stream_e1 = new RewriteRuleSubtreeStream(adaptor, "rule e1", e1!=null ? e1.Tree : null);

			    			    	root_0 = (GSqlCommonTree)adaptor.Nil();
			    			    	// 2261:5: -> ^( FUNCTION[$K_LOG] $e1)
			    			    	{
			    			    	    // GSql.g3:2262:7: ^( FUNCTION[$K_LOG] $e1)
			    			    	    {
			    			    	    GSqlCommonTree root_1 = (GSqlCommonTree)adaptor.Nil();
			    			    	    // LOG(x) becomes ^(FUNCTION[LOG] x); the node has no
			    			    	    // second child.
			    			    	    root_1 = (GSqlCommonTree)adaptor.BecomeRoot(new VALRELIO.Runtime.GSql.Tree.Expression.FunctionTree(FUNCTION, K_LOG637), root_1);

			    			    	    adaptor.AddChild(root_1, stream_e1.NextTree());

			    			    	    adaptor.AddChild(root_0, root_1);
			    			    	    }

			    			    	}

			    			    	retval.Tree = root_0;
			    			    }

			    			    }
			    			    break;
			    			case 12 :
			    			    // GSql.g3:2263:7: K_LOG10 K_LP e1= expr K_RP
			    			    {
			    			    	// LOG10 is a distinct keyword token from LOG, so the two never
			    			    	// compete in the decision at the top of the method.
			    			    	K_LOG10640=(IToken)Match(input,K_LOG10,Follow._K_LOG10_in_numFunc4551); if (state.failed) return retval; 
			    			    	if ( state.backtracking == 0 ) 
			    			    	{stream_K_LOG10.Add(K_LOG10640);
			    			    	}

			    			    	K_LP641=(IToken)Match(input,K_LP,Follow._K_LP_in_numFunc4553); if (state.failed) return retval; 
			    			    	if ( state.backtracking == 0 ) 
			    			    	{stream_K_LP.Add(K_LP641);
			    			    	}

			    			    	PushFollow(Follow._expr_in_numFunc4557);
			    			    	// The LOG10 argument is parsed by expr exactly as for LOG.
			    			    	e1 = expr();
			    			    	PopFollow();
			    			    	if (state.failed) return retval;
			    			    	if ( state.backtracking == 0 ) stream_expr.Add(e1.Tree);
			    			    	K_RP642=(IToken)Match(input,K_RP,Follow._K_RP_in_numFunc4559); if (state.failed) return retval; 
			    			    	if ( state.backtracking == 0 ) 
			    			    	{stream_K_RP.Add(K_RP642);
			    			    	}



			    			    	// AST REWRITE
			    			    	// elements:          e1
			    			    	// token labels:      
			    			    	// rule labels:       retval, e1
			    			    	// token list labels: 
			    			    	// rule list labels:  
			    			    	// wildcard labels: 
			    			    	if ( state.backtracking == 0 ) {
			    			    	retval.Tree = root_0;
			    			    	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);
			    			    	RewriteRuleSubtreeStream stream_e1 = new RewriteRuleSubtreeStream(adaptor, "rule e1", e1!=null ? e1.Tree : null);

			    			    	root_0 = (GSqlCommonTree)adaptor.Nil();
			    			    	// 2264:5: -> ^( FUNCTION[$K_LOG10] $e1)
			    			    	{
			    			    	    // GSql.g3:2265:7: ^( FUNCTION[$K_LOG10] $e1)
			    			    	    {
			    			    	    GSqlCommonTree root_1 = (GSqlCommonTree)adaptor.Nil();
			    			    	    // LOG10(x) becomes ^(FUNCTION[LOG10] x).
			    			    	    root_1 = (GSqlCommonTree)adaptor.BecomeRoot(new VALRELIO.Runtime.GSql.Tree.Expression.FunctionTree(FUNCTION, K_LOG10640), root_1);

			    			    	    adaptor.AddChild(root_1, stream_e1.NextTree());

			    			    	    adaptor.AddChild(root_0, root_1);
			    			    	    }

			    			    	}

			    			    	retval.Tree = root_0;
			    			    }

			    			    }
			    			    break;
			    			case 13 :
			    			    // GSql.g3:2266:7: K_PI K_LP K_RP
			    			    {
			    			    	// PI takes no argument at all: the closing parenthesis must
			    			    	// follow the opening one directly, and expr is never called,
			    			    	// so e1 stays null.
			    			    	K_PI643=(IToken)Match(input,K_PI,Follow._K_PI_in_numFunc4580); if (state.failed) return retval; 
			    			    	if ( state.backtracking == 0 ) 
			    			    	{stream_K_PI.Add(K_PI643);
			    			    	}

			    			    	K_LP644=(IToken)Match(input,K_LP,Follow._K_LP_in_numFunc4582); if (state.failed) return retval; 
			    			    	if ( state.backtracking == 0 ) 
			    			    	{stream_K_LP.Add(K_LP644);
			    			    	}

			    			    	// Any token other than ')' after 'PI(' fails the match here,
			    			    	// so PI(1) is rejected.
			    			    	K_RP645=(IToken)Match(input,K_RP,Follow._K_RP_in_numFunc4584); if (state.failed) return retval; 
			    			    	if ( state.backtracking == 0 ) 
			    			    	{stream_K_RP.Add(K_RP645);
			    			    	}



			    			    	// AST REWRITE
			    			    	// elements:          
			    			    	// token labels:      
			    			    	// rule labels:       retval
			    			    	// token list labels: 
			    			    	// rule list labels:  
			    			    	// wildcard labels: 
			    			    	if ( state.backtracking == 0 ) {
			    			    	retval.Tree = root_0;
			    			    	// Only stream_retval is created in this rewrite, because PI
			    			    	// has no argument to place in the tree.
			    			    	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

			    			    	root_0 = (GSqlCommonTree)adaptor.Nil();
			    			    	// 2267:5: -> ^( FUNCTION[$K_PI] )
			    			    	{
			    			    	    // GSql.g3:2268:7: ^( FUNCTION[$K_PI] )
			    			    	    {
			    			    	    GSqlCommonTree root_1 = (GSqlCommonTree)adaptor.Nil();
			    			    	    // PI() produces a FUNCTION node on the PI token with no
			    			    	    // children at all.
			    			    	    root_1 = (GSqlCommonTree)adaptor.BecomeRoot(new VALRELIO.Runtime.GSql.Tree.Expression.FunctionTree(FUNCTION, K_PI643), root_1);

			    			    	    // The childless function node is the single element of the
			    			    	    // nil list root_0.
			    			    	    adaptor.AddChild(root_0, root_1);
			    			    	    }

			    			    	}

			    			    	retval.Tree = root_0;
			    			    }

			    			    }
			    			    break;
			    			case 14 :
			    			    // GSql.g3:2269:7: K_SIGN K_LP e1= expr K_RP
			    			    {
			    			    	// SIGN takes one argument.
			    			    	K_SIGN646=(IToken)Match(input,K_SIGN,Follow._K_SIGN_in_numFunc4602); if (state.failed) return retval; 
			    			    	if ( state.backtracking == 0 ) 
			    			    	{stream_K_SIGN.Add(K_SIGN646);
			    			    	}

			    			    	K_LP647=(IToken)Match(input,K_LP,Follow._K_LP_in_numFunc4604); if (state.failed) return retval; 
			    			    	if ( state.backtracking == 0 ) 
			    			    	{stream_K_LP.Add(K_LP647);
			    			    	}

			    			    	PushFollow(Follow._expr_in_numFunc4608);
			    			    	// The SIGN argument is any expression accepted by expr.
			    			    	e1 = expr();
			    			    	PopFollow();
			    			    	if (state.failed) return retval;
			    			    	if ( state.backtracking == 0 ) stream_expr.Add(e1.Tree);
			    			    	K_RP648=(IToken)Match(input,K_RP,Follow._K_RP_in_numFunc4610); if (state.failed) return retval; 
			    			    	if ( state.backtracking == 0 ) 
			    			    	{stream_K_RP.Add(K_RP648);
			    			    	}



			    			    	// AST REWRITE
			    			    	// elements:          e1
			    			    	// token labels:      
			    			    	// rule labels:       retval, e1
			    			    	// token list labels: 
			    			    	// rule list labels:  
			    			    	// wildcard labels: 
			    			    	if ( state.backtracking == 0 ) {
			    			    	retval.Tree = root_0;
			    			    	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);
			    			    	RewriteRuleSubtreeStream stream_e1 = new RewriteRuleSubtreeStream(adaptor, "rule e1", e1!=null ? e1.Tree : null);

			    			    	root_0 = (GSqlCommonTree)adaptor.Nil();
			    			    	// 2270:5: -> ^( FUNCTION[$K_SIGN] $e1)
			    			    	{
			    			    	    // GSql.g3:2271:7: ^( FUNCTION[$K_SIGN] $e1)
			    			    	    {
			    			    	    GSqlCommonTree root_1 = (GSqlCommonTree)adaptor.Nil();
			    			    	    // SIGN(x) becomes ^(FUNCTION[SIGN] x).
			    			    	    root_1 = (GSqlCommonTree)adaptor.BecomeRoot(new VALRELIO.Runtime.GSql.Tree.Expression.FunctionTree(FUNCTION, K_SIGN646), root_1);

			    			    	    adaptor.AddChild(root_1, stream_e1.NextTree());

			    			    	    adaptor.AddChild(root_0, root_1);
			    			    	    }

			    			    	}

			    			    	retval.Tree = root_0;
			    			    }

			    			    }
			    			    break;
			    			case 15 :
			    			    // GSql.g3:2272:7: K_SIN K_LP e1= expr K_RP
			    			    {
			    			    	// SIN has the same one-argument form as COS and TAN.
			    			    	K_SIN649=(IToken)Match(input,K_SIN,Follow._K_SIN_in_numFunc4631); if (state.failed) return retval; 
			    			    	if ( state.backtracking == 0 ) 
			    			    	{stream_K_SIN.Add(K_SIN649);
			    			    	}

			    			    	K_LP650=(IToken)Match(input,K_LP,Follow._K_LP_in_numFunc4633); if (state.failed) return retval; 
			    			    	if ( state.backtracking == 0 ) 
			    			    	{stream_K_LP.Add(K_LP650);
			    			    	}

			    			    	PushFollow(Follow._expr_in_numFunc4637);
			    			    	// The SIN argument tree is recorded only outside backtracking.
			    			    	e1 = expr();
			    			    	PopFollow();
			    			    	if (state.failed) return retval;
			    			    	if ( state.backtracking == 0 ) stream_expr.Add(e1.Tree);
			    			    	K_RP651=(IToken)Match(input,K_RP,Follow._K_RP_in_numFunc4639); if (state.failed) return retval; 
			    			    	if ( state.backtracking == 0 ) 
			    			    	{stream_K_RP.Add(K_RP651);
			    			    	}



			    			    	// AST REWRITE
			    			    	// elements:          e1
			    			    	// token labels:      
			    			    	// rule labels:       retval, e1
			    			    	// token list labels: 
			    			    	// rule list labels:  
			    			    	// wildcard labels: 
			    			    	if ( state.backtracking == 0 ) {
			    			    	retval.Tree = root_0;
			    			    	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);
			    			    	RewriteRuleSubtreeStream stream_e1 = new RewriteRuleSubtreeStream(adaptor, "rule e1", e1!=null ? e1.Tree : null);

			    			    	root_0 = (GSqlCommonTree)adaptor.Nil();
			    			    	// 2273:5: -> ^( FUNCTION[$K_SIN] $e1)
			    			    	{
			    			    	    // GSql.g3:2274:7: ^( FUNCTION[$K_SIN] $e1)
			    			    	    {
			    			    	    GSqlCommonTree root_1 = (GSqlCommonTree)adaptor.Nil();
			    			    	    // SIN(x) becomes ^(FUNCTION[SIN] x).
			    			    	    root_1 = (GSqlCommonTree)adaptor.BecomeRoot(new VALRELIO.Runtime.GSql.Tree.Expression.FunctionTree(FUNCTION, K_SIN649), root_1);

			    			    	    adaptor.AddChild(root_1, stream_e1.NextTree());

			    			    	    adaptor.AddChild(root_0, root_1);
			    			    	    }

			    			    	}

			    			    	retval.Tree = root_0;
			    			    }

			    			    }
			    			    break;
			    			case 16 :
			    			    // GSql.g3:2275:7: K_SQRT K_LP e1= expr K_RP
			    			    {
			    			    	// SQRT takes one argument.
			    			    	K_SQRT652=(IToken)Match(input,K_SQRT,Follow._K_SQRT_in_numFunc4660); if (state.failed) return retval; 
			    			    	if ( state.backtracking == 0 ) 
			    			    	{stream_K_SQRT.Add(K_SQRT652);
			    			    	}

			    			    	K_LP653=(IToken)Match(input,K_LP,Follow._K_LP_in_numFunc4662); if (state.failed) return retval; 
			    			    	if ( state.backtracking == 0 ) 
			    			    	{stream_K_LP.Add(K_LP653);
			    			    	}

			    			    	PushFollow(Follow._expr_in_numFunc4666);
			    			    	// The SQRT argument is parsed by expr; the parser does not
			    			    	// check whether its value can be negative.
			    			    	e1 = expr();
			    			    	PopFollow();
			    			    	if (state.failed) return retval;
			    			    	if ( state.backtracking == 0 ) stream_expr.Add(e1.Tree);
			    			    	K_RP654=(IToken)Match(input,K_RP,Follow._K_RP_in_numFunc4668); if (state.failed) return retval; 
			    			    	if ( state.backtracking == 0 ) 
			    			    	{stream_K_RP.Add(K_RP654);
			    			    	}



			    			    	// AST REWRITE
			    			    	// elements:          e1
			    			    	// token labels:      
			    			    	// rule labels:       retval, e1
			    			    	// token list labels: 
			    			    	// rule list labels:  
			    			    	// wildcard labels: 
			    			    	if ( state.backtracking == 0 ) {
			    			    	retval.Tree = root_0;
			    			    	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);
			    			    	RewriteRuleSubtreeStream stream_e1 = new RewriteRuleSubtreeStream(adaptor, "rule e1", e1!=null ? e1.Tree : null);

			    			    	root_0 = (GSqlCommonTree)adaptor.Nil();
			    			    	// 2276:5: -> ^( FUNCTION[$K_SQRT] $e1)
			    			    	{
			    			    	    // GSql.g3:2277:7: ^( FUNCTION[$K_SQRT] $e1)
			    			    	    {
			    			    	    GSqlCommonTree root_1 = (GSqlCommonTree)adaptor.Nil();
			    			    	    // SQRT(x) becomes ^(FUNCTION[SQRT] x).
			    			    	    root_1 = (GSqlCommonTree)adaptor.BecomeRoot(new VALRELIO.Runtime.GSql.Tree.Expression.FunctionTree(FUNCTION, K_SQRT652), root_1);

			    			    	    adaptor.AddChild(root_1, stream_e1.NextTree());

			    			    	    adaptor.AddChild(root_0, root_1);
			    			    	    }

			    			    	}

			    			    	retval.Tree = root_0;
			    			    }

			    			    }
			    			    break;
			    			case 17 :
			    			    // GSql.g3:2278:7: K_TAN K_LP e1= expr K_RP
			    			    {
			    			    	// TAN takes one argument, like COS and SIN.
			    			    	K_TAN655=(IToken)Match(input,K_TAN,Follow._K_TAN_in_numFunc4689); if (state.failed) return retval; 
			    			    	if ( state.backtracking == 0 ) 
			    			    	{stream_K_TAN.Add(K_TAN655);
			    			    	}

			    			    	K_LP656=(IToken)Match(input,K_LP,Follow._K_LP_in_numFunc4691); if (state.failed) return retval; 
			    			    	if ( state.backtracking == 0 ) 
			    			    	{stream_K_LP.Add(K_LP656);
			    			    	}

			    			    	PushFollow(Follow._expr_in_numFunc4695);
			    			    	// The TAN argument is parsed by expr with this rule's follow
			    			    	// set pushed for recovery.
			    			    	e1 = expr();
			    			    	PopFollow();
			    			    	if (state.failed) return retval;
			    			    	if ( state.backtracking == 0 ) stream_expr.Add(e1.Tree);
			    			    	K_RP657=(IToken)Match(input,K_RP,Follow._K_RP_in_numFunc4697); if (state.failed) return retval; 
			    			    	if ( state.backtracking == 0 ) 
			    			    	{stream_K_RP.Add(K_RP657);
			    			    	}



			    			    	// AST REWRITE
			    			    	// elements:          e1
			    			    	// token labels:      
			    			    	// rule labels:       retval, e1
			    			    	// token list labels: 
			    			    	// rule list labels:  
			    			    	// wildcard labels: 
			    			    	if ( state.backtracking == 0 ) {
			    			    	retval.Tree = root_0;
			    			    	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);
			    			    	RewriteRuleSubtreeStream stream_e1 = new RewriteRuleSubtreeStream(adaptor, "rule e1", e1!=null ? e1.Tree : null);

			    			    	root_0 = (GSqlCommonTree)adaptor.Nil();
			    			    	// 2279:5: -> ^( FUNCTION[$K_TAN] $e1)
			    			    	{
			    			    	    // GSql.g3:2280:7: ^( FUNCTION[$K_TAN] $e1)
			    			    	    {
			    			    	    GSqlCommonTree root_1 = (GSqlCommonTree)adaptor.Nil();
			    			    	    // TAN(x) becomes ^(FUNCTION[TAN] x).
			    			    	    root_1 = (GSqlCommonTree)adaptor.BecomeRoot(new VALRELIO.Runtime.GSql.Tree.Expression.FunctionTree(FUNCTION, K_TAN655), root_1);

			    			    	    adaptor.AddChild(root_1, stream_e1.NextTree());

			    			    	    adaptor.AddChild(root_0, root_1);
			    			    	    }

			    			    	}

			    			    	retval.Tree = root_0;
			    			    }

			    			    }
			    			    break;
			    			case 18 :
			    			    // GSql.g3:2281:7: K_ROUND K_LP e1= expr K_COMMA e2= expr K_RP
			    			    {
			    			    	// ROUND is parsed with exactly two arguments; this rule has no
			    			    	// one-argument or three-argument form.
			    			    	K_ROUND658=(IToken)Match(input,K_ROUND,Follow._K_ROUND_in_numFunc4718); if (state.failed) return retval; 
			    			    	if ( state.backtracking == 0 ) 
			    			    	{stream_K_ROUND.Add(K_ROUND658);
			    			    	}

			    			    	K_LP659=(IToken)Match(input,K_LP,Follow._K_LP_in_numFunc4720); if (state.failed) return retval; 
			    			    	if ( state.backtracking == 0 ) 
			    			    	{stream_K_LP.Add(K_LP659);
			    			    	}

			    			    	PushFollow(Follow._expr_in_numFunc4724);
			    			    	// The first argument is parsed and must stop before the comma,
			    			    	// since the comma is matched next.
			    			    	e1 = expr();
			    			    	PopFollow();
			    			    	if (state.failed) return retval;
			    			    	if ( state.backtracking == 0 ) stream_expr.Add(e1.Tree);
			    			    	// The comma is required, so ROUND with a single argument fails
			    			    	// at this match.
			    			    	K_COMMA660=(IToken)Match(input,K_COMMA,Follow._K_COMMA_in_numFunc4726); if (state.failed) return retval; 
			    			    	if ( state.backtracking == 0 ) 
			    			    	{stream_K_COMMA.Add(K_COMMA660);
			    			    	}

			    			    	PushFollow(Follow._expr_in_numFunc4730);
			    			    	// The second argument is parsed by the same expr rule, with
			    			    	// its own follow set pushed for recovery.
			    			    	e2 = expr();
			    			    	PopFollow();
			    			    	if (state.failed) return retval;
			    			    	// stream_expr now holds both argument trees in source order.
			    			    	if ( state.backtracking == 0 ) stream_expr.Add(e2.Tree);
			    			    	// A third argument is rejected here, because the closing
			    			    	// parenthesis must follow the second one.
			    			    	K_RP661=(IToken)Match(input,K_RP,Follow._K_RP_in_numFunc4732); if (state.failed) return retval; 
			    			    	if ( state.backtracking == 0 ) 
			    			    	{stream_K_RP.Add(K_RP661);
			    			    	}



			    			    	// AST REWRITE
			    			    	// elements:          e2, e1
			    			    	// token labels:      
			    			    	// rule labels:       retval, e2, e1
			    			    	// token list labels: 
			    			    	// rule list labels:  
			    			    	// wildcard labels: 
			    			    	if ( state.backtracking == 0 ) {
			    			    	retval.Tree = root_0;
			    			    	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);
			    			    	// Separate label streams keep the two arguments apart, so each
			    			    	// can be placed in its own position.
			    			    	RewriteRuleSubtreeStream stream_e2 = new RewriteRuleSubtreeStream(adaptor, "rule e2", e2!=null ? e2.Tree : null);
			    			    	RewriteRuleSubtreeStream stream_e1 = new RewriteRuleSubtreeStream(adaptor, "rule e1", e1!=null ? e1.Tree : null);

			    			    	root_0 = (GSqlCommonTree)adaptor.Nil();
			    			    	// 2282:5: -> ^( FUNCTION[$K_ROUND] $e1 $e2)
			    			    	{
			    			    	    // GSql.g3:2283:7: ^( FUNCTION[$K_ROUND] $e1 $e2)
			    			    	    {
			    			    	    GSqlCommonTree root_1 = (GSqlCommonTree)adaptor.Nil();
			    			    	    // The ROUND token becomes the root, and the two arguments
			    			    	    // are attached below it in the next two lines.
			    			    	    root_1 = (GSqlCommonTree)adaptor.BecomeRoot(new VALRELIO.Runtime.GSql.Tree.Expression.FunctionTree(FUNCTION, K_ROUND658), root_1);

			    			    	    // e1 is added before e2, so ROUND(price, 2) gives
			    			    	    // ^(FUNCTION[ROUND] price 2) with the children in source
			    			    	    // order, whatever order the streams were created in.
			    			    	    adaptor.AddChild(root_1, stream_e1.NextTree());
			    			    	    adaptor.AddChild(root_1, stream_e2.NextTree());

			    			    	    adaptor.AddChild(root_0, root_1);
			    			    	    }

			    			    	}

			    			    	retval.Tree = root_0;
			    			    }

			    			    }
			    			    break;
			    			case 19 :
			    			    // GSql.g3:2284:7: K_MOD K_LP e1= expr K_COMMA e2= expr K_RP
			    			    {
			    			    	// MOD uses the same two-argument form as ROUND: keyword,
			    			    	// parenthesis, expression, comma, expression, parenthesis.
			    			    	K_MOD662=(IToken)Match(input,K_MOD,Follow._K_MOD_in_numFunc4756); if (state.failed) return retval; 
			    			    	if ( state.backtracking == 0 ) 
			    			    	{stream_K_MOD.Add(K_MOD662);
			    			    	}

			    			    	K_LP663=(IToken)Match(input,K_LP,Follow._K_LP_in_numFunc4758); if (state.failed) return retval; 
			    			    	if ( state.backtracking == 0 ) 
			    			    	{stream_K_LP.Add(K_LP663);
			    			    	}

			    			    	PushFollow(Follow._expr_in_numFunc4762);
			    			    	// The first MOD argument is the left operand and ends before
			    			    	// the comma.
			    			    	e1 = expr();
			    			    	PopFollow();
			    			    	if (state.failed) return retval;
			    			    	if ( state.backtracking == 0 ) stream_expr.Add(e1.Tree);
			    			    	// Without this comma, a one-argument MOD fails to match.
			    			    	K_COMMA664=(IToken)Match(input,K_COMMA,Follow._K_COMMA_in_numFunc4764); if (state.failed) return retval; 
			    			    	if ( state.backtracking == 0 ) 
			    			    	{stream_K_COMMA.Add(K_COMMA664);
			    			    	}

			    			    	PushFollow(Follow._expr_in_numFunc4768);
			    			    	// The second MOD argument is parsed after the comma by expr.
			    			    	e2 = expr();
			    			    	PopFollow();
			    			    	if (state.failed) return retval;
			    			    	if ( state.backtracking == 0 ) stream_expr.Add(e2.Tree);
			    			    	K_RP665=(IToken)Match(input,K_RP,Follow._K_RP_in_numFunc4770); if (state.failed) return retval; 
			    			    	if ( state.backtracking == 0 ) 
			    			    	{stream_K_RP.Add(K_RP665);
			    			    	}



			    			    	// AST REWRITE
			    			    	// elements:          e2, e1
			    			    	// token labels:      
			    			    	// rule labels:       retval, e2, e1
			    			    	// token list labels: 
			    			    	// rule list labels:  
			    			    	// wildcard labels: 
			    			    	if ( state.backtracking == 0 ) {
			    			    	retval.Tree = root_0;
			    			    	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);
			    			    	RewriteRuleSubtreeStream stream_e2 = new RewriteRuleSubtreeStream(adaptor, "rule e2", e2!=null ? e2.Tree : null);
			    			    	RewriteRuleSubtreeStream stream_e1 = new RewriteRuleSubtreeStream(adaptor, "rule e1", e1!=null ? e1.Tree : null);

			    			    	root_0 = (GSqlCommonTree)adaptor.Nil();
			    			    	// 2285:5: -> ^( FUNCTION[$K_MOD] $e1 $e2)
			    			    	{
			    			    	    // GSql.g3:2286:7: ^( FUNCTION[$K_MOD] $e1 $e2)
			    			    	    {
			    			    	    GSqlCommonTree root_1 = (GSqlCommonTree)adaptor.Nil();
			    			    	    root_1 = (GSqlCommonTree)adaptor.BecomeRoot(new VALRELIO.Runtime.GSql.Tree.Expression.FunctionTree(FUNCTION, K_MOD662), root_1);

			    			    	    // MOD(a, b) becomes ^(FUNCTION[MOD] a b): the first
			    			    	    // argument is always the first child, so the operand order
			    			    	    // in the source is kept.
			    			    	    adaptor.AddChild(root_1, stream_e1.NextTree());
			    			    	    adaptor.AddChild(root_1, stream_e2.NextTree());

			    			    	    adaptor.AddChild(root_0, root_1);
			    			    	    }

			    			    	}

			    			    	retval.Tree = root_0;
			    			    }

			    			    }
			    			    break;
			    			case 20 :
			    			    // GSql.g3:2287:7: K_ASCII K_LP e1= expr K_RP
			    			    {
			    			    	// ASCII is parsed here as a one-argument call like the numeric
			    			    	// functions. The parser does not check what type its argument
			    			    	// has.
			    			    	K_ASCII666=(IToken)Match(input,K_ASCII,Follow._K_ASCII_in_numFunc4794); if (state.failed) return retval; 
			    			    	if ( state.backtracking == 0 ) 
			    			    	{stream_K_ASCII.Add(K_ASCII666);
			    			    	}

			    			    	K_LP667=(IToken)Match(input,K_LP,Follow._K_LP_in_numFunc4796); if (state.failed) return retval; 
			    			    	if ( state.backtracking == 0 ) 
			    			    	{stream_K_LP.Add(K_LP667);
			    			    	}

			    			    	PushFollow(Follow._expr_in_numFunc4800);
			    			    	// The ASCII argument may be any expression, such as a string
			    			    	// literal or a column reference.
			    			    	e1 = expr();
			    			    	PopFollow();
			    			    	if (state.failed) return retval;
			    			    	if ( state.backtracking == 0 ) stream_expr.Add(e1.Tree);
			    			    	K_RP668=(IToken)Match(input,K_RP,Follow._K_RP_in_numFunc4802); if (state.failed) return retval; 
			    			    	if ( state.backtracking == 0 ) 
			    			    	{stream_K_RP.Add(K_RP668);
			    			    	}



			    			    	// AST REWRITE
			    			    	// elements:          e1
			    			    	// token labels:      
			    			    	// rule labels:       retval, e1
			    			    	// token list labels: 
			    			    	// rule list labels:  
			    			    	// wildcard labels: 
			    			    	if ( state.backtracking == 0 ) {
			    			    	retval.Tree = root_0;
			    			    	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);
			    			    	RewriteRuleSubtreeStream stream_e1 = new RewriteRuleSubtreeStream(adaptor, "rule e1", e1!=null ? e1.Tree : null);

			    			    	root_0 = (GSqlCommonTree)adaptor.Nil();
			    			    	// 2288:5: -> ^( FUNCTION[$K_ASCII] $e1)
			    			    	{
			    			    	    // GSql.g3:2289:7: ^( FUNCTION[$K_ASCII] $e1)
			    			    	    {
			    			    	    GSqlCommonTree root_1 = (GSqlCommonTree)adaptor.Nil();
			    			    	    // ASCII(name) becomes ^(FUNCTION[ASCII] name).
			    			    	    root_1 = (GSqlCommonTree)adaptor.BecomeRoot(new VALRELIO.Runtime.GSql.Tree.Expression.FunctionTree(FUNCTION, K_ASCII666), root_1);

			    			    	    adaptor.AddChild(root_1, stream_e1.NextTree());

			    			    	    adaptor.AddChild(root_0, root_1);
			    			    	    }

			    			    	}

			    			    	retval.Tree = root_0;
			    			    }

			    			    }
			    			    break;
			    			case 21 :
			    			    // GSql.g3:2290:7: K_POWER K_LP e1= expr K_COMMA e2= expr K_RP
			    			    {
			    			    	// POWER is the third two-argument call and is parsed the same
			    			    	// way as ROUND and MOD.
			    			    	K_POWER669=(IToken)Match(input,K_POWER,Follow._K_POWER_in_numFunc4822); if (state.failed) return retval; 
			    			    	if ( state.backtracking == 0 ) 
			    			    	{stream_K_POWER.Add(K_POWER669);
			    			    	}

			    			    	K_LP670=(IToken)Match(input,K_LP,Follow._K_LP_in_numFunc4824); if (state.failed) return retval; 
			    			    	if ( state.backtracking == 0 ) 
			    			    	{stream_K_LP.Add(K_LP670);
			    			    	}

			    			    	PushFollow(Follow._expr_in_numFunc4828);
			    			    	// The first POWER argument ends before the comma.
			    			    	e1 = expr();
			    			    	PopFollow();
			    			    	if (state.failed) return retval;
			    			    	if ( state.backtracking == 0 ) stream_expr.Add(e1.Tree);
			    			    	// The comma separating the two POWER arguments is required.
			    			    	K_COMMA671=(IToken)Match(input,K_COMMA,Follow._K_COMMA_in_numFunc4830); if (state.failed) return retval; 
			    			    	if ( state.backtracking == 0 ) 
			    			    	{stream_K_COMMA.Add(K_COMMA671);
			    			    	}

			    			    	PushFollow(Follow._expr_in_numFunc4834);
			    			    	// The second POWER argument is parsed after the comma.
			    			    	e2 = expr();
			    			    	PopFollow();
			    			    	if (state.failed) return retval;
			    			    	if ( state.backtracking == 0 ) stream_expr.Add(e2.Tree);
			    			    	// The call ends at this closing parenthesis, so a third
			    			    	// argument does not match.
			    			    	K_RP672=(IToken)Match(input,K_RP,Follow._K_RP_in_numFunc4836); if (state.failed) return retval; 
			    			    	if ( state.backtracking == 0 ) 
			    			    	{stream_K_RP.Add(K_RP672);
			    			    	}



			    			    	// AST REWRITE
			    			    	// elements:          e1, e2
			    			    	// token labels:      
			    			    	// rule labels:       retval, e2, e1
			    			    	// token list labels: 
			    			    	// rule list labels:  
			    			    	// wildcard labels: 
			    			    	if ( state.backtracking == 0 ) {
			    			    	retval.Tree = root_0;
			    			    	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);
			    			    	RewriteRuleSubtreeStream stream_e2 = new RewriteRuleSubtreeStream(adaptor, "rule e2", e2!=null ? e2.Tree : null);
			    			    	RewriteRuleSubtreeStream stream_e1 = new RewriteRuleSubtreeStream(adaptor, "rule e1", e1!=null ? e1.Tree : null);

			    			    	root_0 = (GSqlCommonTree)adaptor.Nil();
			    			    	// 2291:5: -> ^( FUNCTION[$K_POWER] $e1 $e2)
			    			    	{
			    			    	    // GSql.g3:2292:7: ^( FUNCTION[$K_POWER] $e1 $e2)
			    			    	    {
			    			    	    GSqlCommonTree root_1 = (GSqlCommonTree)adaptor.Nil();
			    			    	    root_1 = (GSqlCommonTree)adaptor.BecomeRoot(new VALRELIO.Runtime.GSql.Tree.Expression.FunctionTree(FUNCTION, K_POWER669), root_1);

			    			    	    // POWER(2, 10) becomes ^(FUNCTION[POWER] 2 10), with the
			    			    	    // two children in the order written.
			    			    	    adaptor.AddChild(root_1, stream_e1.NextTree());
			    			    	    adaptor.AddChild(root_1, stream_e2.NextTree());

			    			    	    adaptor.AddChild(root_0, root_1);
			    			    	    }

			    			    	}

			    			    	retval.Tree = root_0;
			    			    }

			    			    }
			    			    break;

			    		}
			    		// LT(-1) is the last consumed token, the closing parenthesis of the call.
			    		// Stop is set only on this path; the error path leaves it unset.
			    		retval.Stop = input.LT(-1);

			    		// Post-processing and token boundaries are skipped while backtracking,
			    		// because no tree exists then.
			    		if ( (state.backtracking == 0) )
			    		{	retval.Tree = (GSqlCommonTree)adaptor.RulePostProcessing(root_0);
			    			// SetTokenBoundaries records the start and stop token indexes on the
			    			// tree, tying the node to the range of input it was parsed from.
			    			adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);}
			    	}
			    	catch (RecognitionException re) 
			    	{
			    		// ReportError hands the exception to the recognizer's error reporting,
			    		// which produces the syntax error message for the malformed call.
			    		ReportError(re);
			    		// Recover consumes tokens until one that can follow the rule appears, so
			    		// the surrounding parse can continue after the faulty call.
			    		Recover(input,re);
			    	// An error node takes the place of the function tree. It spans from the call's
			    	// first token to the last token consumed during recovery, so the parent still
			    	// gets a child in this position.
			    	retval.Tree = (GSqlCommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);
			    	}

			finally 
			{
			}
			// The same retval is returned after success, after a failed trial parse, and after
			// error recovery; only its Tree and state.failed tell these outcomes apart.
			return retval;
		}
		#endregion
	}
}
