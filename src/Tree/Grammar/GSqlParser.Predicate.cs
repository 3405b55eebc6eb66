/*
 * Parses one predicate from the token stream and returns it as a single tree node built from the
 * tokens and subtrees it recognises. One lookahead token chooses between an expression-led
 * predicate and EXISTS. After the left expression, a second lookahead picks a comparison,
 * LIKE/BETWEEN/IN with an optional NOT, or IS [NOT] NULL; the comparison path then picks either a
 * plain right operand or a quantified subquery. The sub-rules expr, relational_op and
 * selectStatement are called in sequence, each wrapped in PushFollow/PopFollow so error recovery
 * knows which tokens may follow. While state.backtracking is above zero the method only checks
 * syntax, building no trees and signalling failure through state.failed instead of throwing;
 * otherwise errors are reported, the input is resynchronised and an error node is returned.
 */
#pragma warning disable 168, 219
#pragma warning disable 162

using System.Collections.Generic;
using Antlr.Runtime;
using Antlr.Runtime.Tree;
using System.Collections;
using IList_GSqlCommonTree = System.Collections.IList;
using ArrayList_GSqlCommonTree = System.Collections.ArrayList;
using Stack_GSqlCommonTree = System.Collections.Stack;


using VALRELIO.Runtime.GSql.Tree.Predicate;

namespace  VALRELIO.Runtime.GSql.Tree.Grammar 
{
public partial class GSqlParser : Parser
{

					/// <summary>
					/// The attribute tags the method with the grammar rule name "predicate". The
					/// method takes no arguments and works from the parser's shared input stream,
					/// state and tree adaptor.
					/// </summary>
					[GrammarRule("predicate")]
		private GSqlParser.predicate_return predicate()
		{   
		    // retval carries the result back to the caller: the Start and Stop token bounds plus
		    // Tree. Tree stays unset when a speculative (backtracking) attempt fails early.
		    GSqlParser.predicate_return retval = new GSqlParser.predicate_return();
		    // Start is the first token of the predicate, taken before anything is consumed. It
		    // later bounds both the finished tree and, on error, the error node.
		    retval.Start = input.LT(1);

		    // root_0 remains null until one of the alternatives reaches its rewrite step. Each
		    // rewrite replaces it with a nil list root holding exactly one predicate node.
		    GSqlCommonTree root_0 = null;

		    // Matched keyword tokens are kept so they can be passed to the node constructors. An
		    // optional keyword that was not written stays null, and the constructor receives null:
		    // for example K_NOT5 when no NOT precedes LIKE, BETWEEN or IN, or p when there is no
		    // ESCAPE clause.
		    IToken q_1 = null;
		    IToken p = null;
		    IToken q_4 = null;
		    IToken q_5 = null;
		    IToken K_NOT5 = null;
		    IToken K_LIKE6 = null;
		    IToken K_ESCAPE7 = null;
		    IToken K_BETWEEN6 = null;
		    IToken K_AND8 = null;
		    IToken K_IN11 = null;
		    IToken K_LP13 = null;
		    IToken K_COMMA13 = null;
		    IToken K_RP16 = null;
		    IToken K_IS17 = null;
		    IToken K_NOT16 = null;
		    IToken K_NULL17 = null;
		    IToken K_EXISTS18 = null;
		    IToken q_6 = null;
		    IToken K_RP20 = null;
		    // Each sub-rule result has its own variable because a rewrite refers to several of
		    // them at once. expr3 is always the left operand; expr10, expr14, expr15, expr21,
		    // expr12 and expr22 hold the right-hand parts of the different forms.
		    GSqlParser.expr_return expr3 = default(GSqlParser.expr_return);

		    GSqlParser.relational_op_return relational_op7 = default(GSqlParser.relational_op_return);

		    GSqlParser.expr_return expr10 = default(GSqlParser.expr_return);

		    // selectStatement19 is shared by three alternatives: the quantified comparison, the IN
		    // subquery and EXISTS. Only one of them runs per call, so they never overwrite each
		    // other.
		    GSqlParser.selectStatement_return selectStatement19 = default(GSqlParser.selectStatement_return);

		    GSqlParser.expr_return expr12 = default(GSqlParser.expr_return);

		    GSqlParser.expr_return expr14 = default(GSqlParser.expr_return);

		    GSqlParser.expr_return expr15 = default(GSqlParser.expr_return);

		    GSqlParser.expr_return expr21 = default(GSqlParser.expr_return);

		    GSqlParser.expr_return expr22 = default(GSqlParser.expr_return);


		    // When not backtracking, every matched token and subtree is added to its rewrite
		    // stream. stream_expr is the one the IN-list rewrite reads back, so it must hold every
		    // expression parsed in this call, in parse order.
		    RewriteRuleTokenStream stream_K_BETWEEN = new RewriteRuleTokenStream(adaptor,"token K_BETWEEN");
		    RewriteRuleTokenStream stream_STRING_LITERAL = new RewriteRuleTokenStream(adaptor,"token STRING_LITERAL");
		    RewriteRuleTokenStream stream_K_NOT = new RewriteRuleTokenStream(adaptor,"token K_NOT");
		    RewriteRuleTokenStream stream_K_RP = new RewriteRuleTokenStream(adaptor,"token K_RP");
		    RewriteRuleTokenStream stream_K_ANY = new RewriteRuleTokenStream(adaptor,"token K_ANY");
		    RewriteRuleTokenStream stream_K_IS = new RewriteRuleTokenStream(adaptor,"token K_IS");
		    RewriteRuleTokenStream stream_K_SOME = new RewriteRuleTokenStream(adaptor,"token K_SOME");
		    RewriteRuleTokenStream stream_K_LP = new RewriteRuleTokenStream(adaptor,"token K_LP");
		    RewriteRuleTokenStream stream_K_NULL = new RewriteRuleTokenStream(adaptor,"token K_NULL");
		    RewriteRuleTokenStream stream_K_AND = new RewriteRuleTokenStream(adaptor,"token K_AND");
		    RewriteRuleTokenStream stream_K_EXISTS = new RewriteRuleTokenStream(adaptor,"token K_EXISTS");
		    RewriteRuleTokenStream stream_K_ESCAPE = new RewriteRuleTokenStream(adaptor,"token K_ESCAPE");
		    RewriteRuleTokenStream stream_K_IN = new RewriteRuleTokenStream(adaptor,"token K_IN");
		    RewriteRuleTokenStream stream_K_LIKE = new RewriteRuleTokenStream(adaptor,"token K_LIKE");
		    RewriteRuleTokenStream stream_K_COMMA = new RewriteRuleTokenStream(adaptor,"token K_COMMA");
		    RewriteRuleTokenStream stream_K_ALL = new RewriteRuleTokenStream(adaptor,"token K_ALL");
		    RewriteRuleSubtreeStream stream_selectStatement = new RewriteRuleSubtreeStream(adaptor,"rule selectStatement");
		    RewriteRuleSubtreeStream stream_relational_op = new RewriteRuleSubtreeStream(adaptor,"rule relational_op");
		    RewriteRuleSubtreeStream stream_expr = new RewriteRuleSubtreeStream(adaptor,"rule expr");
		     
		    // Everything thrown inside this block, including the NoViableAltException objects
		    // created below, is a RecognitionException and lands in the catch at the end.
		    try 
		    {
		        // expr ( relational_op ( expr | ( K_ALL | K_SOME | K_ANY ) K_LP selectStatement K_RP ) | ( K_NOT )? ( K_LIKE ... | K_BETWEEN ... | K_IN ... ) | K_IS ( K_NOT )? K_NULL ) | K_EXISTS K_LP selectStatement K_RP
		        int alt64 = 2;
		        // The first lookahead token alone decides the top-level form; this check consumes
		        // no token.
		        int LA64_2 = input.LA(1);
		        
		        // The long condition is the set of token types that may begin an expression. The
		        // same set is repeated wherever an expression may follow, so any change to what
		        // can start an expression must be made in every copy. The ranges rely on the
		        // numeric order of the token types, so reordering the token vocabulary changes
		        // which tokens pass.
		        if ( (LA64_2 == OBJECT_REF || (LA64_2 >= VARIABLE && LA64_2 <= PARAMETER) || LA64_2 == K_NULL || LA64_2 == K_LP || LA64_2 == ID_DOT_ID || (LA64_2 >= K_CHAR && LA64_2 <= NUM_INT) || (LA64_2 >= K_LEFT && LA64_2 <= K_RIGHT) || LA64_2 == STRING_LITERAL || (LA64_2 >= K_PLUS && LA64_2 <= K_MINUS) || (LA64_2 >= K_COUNT && LA64_2 <= K_ROW_NUMBER) || (LA64_2 >= K_EXISTS_OBJECT && LA64_2 <= K_NEW_GUID) || (LA64_2 >= K_LOWER && LA64_2 <= K_FALSE)) )
		        {
		            // A token in this set always takes the expression-led path, because the EXISTS
		            // test below is reached only when this test fails.
		            alt64 = 1;
		        }
		        else if ( (LA64_2 == K_EXISTS) )
		        {
		            // Only a leading EXISTS reaches the subquery-existence form.
		            alt64 = 2;
		        }
		        else 
		        {
		            // During speculation the rule reports nothing and builds nothing. It marks the
		            // attempt as failed and returns, so the caller can try another alternative.
		            if (state.backtracking > 0) {state.failed = true; return retval;}
		            // Outside speculation, a token that can start no predicate raises
		            // NoViableAltException, which the catch below reports and recovers from.
		            NoViableAltException nvae_d64s0 =
		                new NoViableAltException("", K_NUMBER, 0, input);

		            throw nvae_d64s0;
		        }
		        switch (alt64) 
		        {
		            case 1 :
		                {
		                // The follow set pushed here tells recovery inside expr which tokens may
		                // come next. PopFollow runs before the failed check, so the follow stack
		                // stays balanced even when a speculative call fails.
		                PushFollow(Follow._expr_in_predicate3561);
		                expr3 = expr();
		                PopFollow();
		                if (state.failed) return retval;
		                // On this path, every node built uses this left operand's tree as its
		                // left-hand side.
		                if ( (state.backtracking==0) ) stream_expr.Add(expr3.Tree);

		                // relational_op ... | ( K_NOT )? ... | K_IS ...
		                int alt72 = 2;
		                // After the left operand, a single token decides between a comparison and
		                // the keyword forms.
		                int LA72_1 = input.LA(1);

		                // Comparison operators are recognised by type: K_EQUAL, or any type
		                // numbered from K_GREAT to K_NOT_EQ inclusive.
		                if ( (LA72_1 == K_EQUAL || (LA72_1 >= K_GREAT && LA72_1 <= K_NOT_EQ)) )
		                {
		                    alt72 = 1;
		                }
		                else if ( (LA72_1 == K_NOT || LA72_1 == K_LIKE || (LA72_1 >= K_BETWEEN && LA72_1 <= K_IS)) )
		                {
		                    // The keyword forms are accepted here as a group. The finer split
		                    // between NOT/LIKE/BETWEEN/IN and IS is made again further down.
		                    alt72 = 2;
		                }
		                else 
		                {
		                    if (state.backtracking > 0) {state.failed = true; return retval;}
		                    NoViableAltException nvae_d72s0 =
		                        new NoViableAltException("", K_NCLOB, 0, input);

		                    throw nvae_d72s0;
		                }
		                // alt72 is 1 for a comparison and 2 for the keyword forms. Both reuse the
		                // left operand expr3, which is already parsed.
		                switch (alt72) 
		                {
		                    case 1 :
		                        {
		                        PushFollow(Follow._relational_op_in_predicate3569);
		                        // relational_op returns a tree whose Token is the operator token.
		                        // The comparison nodes receive that token, not the subtree.
		                        relational_op7 = relational_op();
		                        PopFollow();
		                        if (state.failed) return retval;
		                        if ( (state.backtracking==0) ) stream_relational_op.Add(relational_op7.Tree);

		                        // ( expr | ( ( K_ALL | K_SOME | K_ANY ) K_LP selectStatement K_RP ) )
		                        int alt62 = 2;
		                        // After the operator, the next token chooses between a plain
		                        // right-hand expression and a quantified subquery.
		                        int LA62_1 = input.LA(1);
		                        
		                        if ( (LA62_1 == OBJECT_REF || (LA62_1 >= VARIABLE && LA62_1 <= PARAMETER) || LA62_1 == K_NULL || LA62_1 == K_LP || LA62_1 == ID_DOT_ID || (LA62_1 >= K_CHAR && LA62_1 <= NUM_INT) || (LA62_1 >= K_LEFT && LA62_1 <= K_RIGHT) || LA62_1 == STRING_LITERAL || (LA62_1 >= K_PLUS && LA62_1 <= K_MINUS) || (LA62_1 >= K_COUNT && LA62_1 <= K_ROW_NUMBER) || (LA62_1 >= K_EXISTS_OBJECT && LA62_1 <= K_NEW_GUID) || (LA62_1 >= K_LOWER && LA62_1 <= K_FALSE)) )
		                        {
		                            alt62 = 1;
		                        }
		                        else if ( (LA62_1 == K_ALL || (LA62_1 >= K_SOME && LA62_1 <= K_ANY)) )
		                        {
		                            // A quantifier keyword (K_ALL, or a type from K_SOME to K_ANY)
		                            // means the right side must be a parenthesised select.
		                            alt62 = 2;
		                        }
		                        else 
		                        {
		                            if (state.backtracking > 0) {state.failed = true; return retval;}
		                            NoViableAltException nvae_d62s0 =
		                                new NoViableAltException("", K_CHAR, 0, input);

		                            throw nvae_d62s0;
		                        }
		                        switch (alt62) 
		                        {
		                            case 1 :
		                                {
		                                PushFollow(Follow._expr_in_predicate3574);
		                                // For example, in "price >= 10", expr3 is price, the
		                                // operator token is >=, and expr10 is 10.
		                                expr10 = expr();
		                                PopFollow();
		                                if (state.failed) return retval;
		                                if ( (state.backtracking==0) ) stream_expr.Add(expr10.Tree);

		                                // Trees are built only outside speculation; during
		                                // speculation the rule merely confirms the syntax.
		                                if ( state.backtracking == 0 ) {

		                                	// AST REWRITE
		                                	retval.Tree = root_0;
		                                	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

		                                	// A fresh nil root is created. BecomeRoot makes the
		                                	// new predicate node the root of root_1, which becomes
		                                	// the nil root's only child, so RulePostProcessing at
		                                	// the end can hand back the predicate node itself.
		                                	root_0 = (GSqlCommonTree)adaptor.Nil();
		                                	// -> ^( PREDRELATION )
		                                	{
		                                	    GSqlCommonTree root_1 = (GSqlCommonTree)adaptor.Nil();
		                                	    // The comparison node receives the operator token,
		                                	    // the left operand tree and the right operand tree
		                                	    // through its constructor; no children are added to
		                                	    // it here.
		                                	    root_1 = (GSqlCommonTree)adaptor.BecomeRoot(new PredicateRelationalTree(PREDRELATION, relational_op7.Tree.Token, expr3.Tree, expr10.Tree)
		                                	    , root_1);

		                                	    adaptor.AddChild(root_0, root_1);
		                                	}

		                                	retval.Tree = root_0;}
		                                }
		                                break;
		                            case 2 :
		                                {
		                                // ( K_ALL | K_SOME | K_ANY )
		                                int alt63 = 3;
		                                // The quantifier is selected by the lookahead's numeric
		                                // token type. Each case then matches its own keyword, so
		                                // q_1 ends up holding whichever of ALL, SOME or ANY was
		                                // written.
		                                switch ( input.LA(1) ) 
		                                {
		                                case K_ALL:
		                                	{
		                                    alt63 = 1;
		                                    }
		                                    break;
		                                case K_SOME:
		                                	{
		                                    alt63 = 2;
		                                    }
		                                    break;
		                                case K_ANY:
		                                	{
		                                    alt63 = 3;
		                                    }
		                                    break;
		                                	default:
		                                	    // Any other token fails the same way as the earlier
		                                	    // decisions: it is flagged while backtracking and
		                                	    // thrown otherwise.
		                                	    if (state.backtracking > 0) {state.failed = true; return retval;}
		                                	    NoViableAltException nvae_d63s0 =
		                                	        new NoViableAltException("", K_BOOLEAN, 0, input);

		                                	    throw nvae_d63s0;
		                                }

		                                switch (alt63) 
		                                {
		                                    case 1 :
		                                        {
		                                        // Match consumes the token only when it has the
		                                        // expected type. On a mismatch while backtracking it
		                                        // sets state.failed, and the check right after turns
		                                        // that into an early return.
		                                        q_1=(IToken)Match(input,K_ALL,Follow._K_ALL_in_predicate3610); if (state.failed) return retval; 
		                                        if ( (state.backtracking==0) ) stream_K_ALL.Add(q_1);


		                                        }
		                                        break;
		                                    case 2 :
		                                        {
		                                        q_1=(IToken)Match(input,K_SOME,Follow._K_SOME_in_predicate3614); if (state.failed) return retval; 
		                                        if ( (state.backtracking==0) ) stream_K_SOME.Add(q_1);


		                                        }
		                                        break;
		                                    case 3 :
		                                        {
		                                        q_1=(IToken)Match(input,K_ANY,Follow._K_ANY_in_predicate3618); if (state.failed) return retval; 
		                                        if ( (state.backtracking==0) ) stream_K_ANY.Add(q_1);


		                                        }
		                                        break;

		                                }


		                                // The subquery must be parenthesised: K_LP,
		                                // selectStatement and K_RP are matched strictly in that
		                                // order.
		                                q_4=(IToken)Match(input,K_LP,Follow._K_LP_in_predicate3621); if (state.failed) return retval; 
		                                if ( (state.backtracking==0) ) stream_K_LP.Add(q_4);


		                                PushFollow(Follow._selectStatement_in_predicate3625);
		                                // For example, in "total > ALL (SELECT ...)", q_1 holds
		                                // ALL and selectStatement19 holds the subquery tree.
		                                selectStatement19 = selectStatement();
		                                PopFollow();
		                                if (state.failed) return retval;
		                                if ( (state.backtracking==0) ) stream_selectStatement.Add(selectStatement19.Tree);

		                                q_5=(IToken)Match(input,K_RP,Follow._K_RP_in_predicate3627); if (state.failed) return retval; 
		                                if ( (state.backtracking==0) ) stream_K_RP.Add(q_5);


		                                // AST REWRITE
		                                if ( state.backtracking == 0 ) {
		                                retval.Tree = root_0;
		                                RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

		                                root_0 = (GSqlCommonTree)adaptor.Nil();
		                                // -> ^( PREDQUERYRELATION )
		                                {
		                                    GSqlCommonTree root_1 = (GSqlCommonTree)adaptor.Nil();
		                                    // The quantified node receives the operator token, the
		                                    // quantifier token, the left operand and the subquery.
		                                    // This form has no right-hand expression.
		                                    root_1 = (GSqlCommonTree)adaptor.BecomeRoot(new PredicateQueryRelationalTree(PREDQUERYRELATION, relational_op7.Tree.Token, q_1, expr3.Tree, selectStatement19.Tree)
		                                    , root_1);

		                                    adaptor.AddChild(root_0, root_1);
		                                }

		                                retval.Tree = root_0;}
		                                }
		                                break;

		                        }


		                        }
		                        break;
		                    case 2 :
		                        {
		                        // ( ( K_NOT )? ( K_LIKE ... | K_BETWEEN ... | K_IN ... ) | K_IS ( K_NOT )? K_NULL )
		                        int alt70 = 2;
		                        // This decision separates NOT/LIKE/BETWEEN/IN from IS. K_IS is
		                        // tested on its own because, in that form, an optional NOT may
		                        // appear only between IS and NULL.
		                        int LA70_1 = input.LA(1);
		                        
		                        if ( (LA70_1 == K_NOT || LA70_1 == K_LIKE || (LA70_1 >= K_BETWEEN && LA70_1 <= K_IN)) )
		                        {
		                            alt70 = 1;
		                        }
		                        else if ( (LA70_1 == K_IS) )
		                        {
		                            alt70 = 2;
		                        }
		                        else 
		                        {
		                            if (state.backtracking > 0) {state.failed = true; return retval;}
		                            NoViableAltException nvae_d70s0 =
		                                new NoViableAltException("", K_CLOB, 0, input);

		                            throw nvae_d70s0;
		                        }
		                        switch (alt70) 
		                        {
		                            case 1 :
		                                {
		                                // ( K_NOT )?
		                                int alt65 = 2;
		                                // NOT is optional. When the next token is not K_NOT, alt65
		                                // stays 2, no case matches, nothing is consumed and K_NOT5
		                                // stays null.
		                                int LA65_1 = input.LA(1);
		                                
		                                if ( (LA65_1 == K_NOT) )
		                                {
		                                    alt65 = 1;
		                                }
		                                switch (alt65) 
		                                {
		                                    case 1 :
		                                        {
		                                        // The LIKE, BETWEEN and IN nodes all receive K_NOT5,
		                                        // so each sees this same NOT token, or null when it
		                                        // is absent.
		                                        K_NOT5=(IToken)Match(input,K_NOT,Follow._K_NOT_in_predicate3676); if (state.failed) return retval; 
		                                        if ( (state.backtracking==0) ) stream_K_NOT.Add(K_NOT5);


		                                        }
		                                        break;

		                                }

		                                // ( K_LIKE ... | K_BETWEEN ... | K_IN ... )
		                                int alt68 = 3;
		                                // After the optional NOT, the next token's numeric type
		                                // picks LIKE, BETWEEN or IN, and each branch then matches
		                                // its own keyword.
		                                switch ( input.LA(1) ) 
		                                {
		                                case K_LIKE:
		                                	{
		                                    alt68 = 1;
		                                    }
		                                    break;
		                                case K_BETWEEN:
		                                	{
		                                    alt68 = 2;
		                                    }
		                                    break;
		                                case K_IN:
		                                	{
		                                    alt68 = 3;
		                                    }
		                                    break;
		                                	default:
		                                	    // An input such as "x NOT 5", where NOT is followed
		                                	    // by none of the three keywords, ends here.
		                                	    if (state.backtracking > 0) {state.failed = true; return retval;}
		                                	    NoViableAltException nvae_d68s0 =
		                                	        new NoViableAltException("", K_VARBINARY, 0, input);

		                                	    throw nvae_d68s0;
		                                }

		                                switch (alt68) 
		                                {
		                                    case 1 :
		                                        // K_LIKE expr ( K_ESCAPE p= STRING_LITERAL )?
		                                        {
		                                        // In the LIKE form the pattern is a full expression,
		                                        // and an ESCAPE clause may follow it.
		                                        K_LIKE6=(IToken)Match(input,K_LIKE,Follow._K_LIKE_in_predicate3683); if (state.failed) return retval; 
		                                        if ( (state.backtracking==0) ) stream_K_LIKE.Add(K_LIKE6);


		                                        PushFollow(Follow._expr_in_predicate3687);
		                                        expr14 = expr();
		                                        PopFollow();
		                                        if (state.failed) return retval;
		                                        if ( (state.backtracking==0) ) stream_expr.Add(expr14.Tree);

		                                        // ( K_ESCAPE p= STRING_LITERAL )?
		                                        int alt66 = 2;
		                                        int LA66_1 = input.LA(1);
		                                        
		                                        // ESCAPE is recognised only as the very next token
		                                        // after the pattern. The escape text must then be a
		                                        // STRING_LITERAL, not an arbitrary expression.
		                                        if ( (LA66_1 == K_ESCAPE) )
		                                        {
		                                            alt66 = 1;
		                                        }
		                                        switch (alt66) 
		                                        {
		                                            case 1 :
		                                                {
		                                                K_ESCAPE7=(IToken)Match(input,K_ESCAPE,Follow._K_ESCAPE_in_predicate3691); if (state.failed) return retval; 
		                                                if ( (state.backtracking==0) ) stream_K_ESCAPE.Add(K_ESCAPE7);

		                                                // p is the escape literal token; it stays null when
		                                                // no ESCAPE clause is written.
		                                                p=(IToken)Match(input,STRING_LITERAL,Follow._STRING_LITERAL_in_predicate3695); if (state.failed) return retval; 
		                                                if ( (state.backtracking==0) ) stream_STRING_LITERAL.Add(p);


		                                                }
		                                                break;

		                                        }


		                                        if ( state.backtracking == 0 ) {

		                                        	// AST REWRITE
		                                        	retval.Tree = root_0;
		                                        	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

		                                        	root_0 = (GSqlCommonTree)adaptor.Nil();
		                                        	// -> ^( PREDLIKE )
		                                        	{
		                                        	    GSqlCommonTree root_1 = (GSqlCommonTree)adaptor.Nil();
		                                        	    // The argument order differs from the other nodes:
		                                        	    // NOT token, pattern tree, escape literal token,
		                                        	    // then the left operand last. For example, "name NOT
		                                        	    // LIKE 'a%' ESCAPE '!'" passes the NOT token, the
		                                        	    // 'a%' tree, the '!' token and the name tree.
		                                        	    root_1 = (GSqlCommonTree)adaptor.BecomeRoot(new PredicateLikeTree(PREDLIKE, K_NOT5, expr14.Tree, p, expr3.Tree)
		                                        	    , root_1);

		                                        	    adaptor.AddChild(root_0, root_1);
		                                        	}

		                                        	retval.Tree = root_0;}
		                                        }
		                                        break;
		                                    case 2 :
		                                        // K_BETWEEN expr K_AND expr
		                                        {
		                                        // The BETWEEN form reads the lower bound, the K_AND
		                                        // keyword, then the upper bound.
		                                        K_BETWEEN6=(IToken)Match(input,K_BETWEEN,Follow._K_BETWEEN_in_predicate3750); if (state.failed) return retval; 
		                                        if ( (state.backtracking==0) ) stream_K_BETWEEN.Add(K_BETWEEN6);


		                                        PushFollow(Follow._expr_in_predicate3754);
		                                        expr15 = expr();
		                                        PopFollow();
		                                        if (state.failed) return retval;
		                                        if ( (state.backtracking==0) ) stream_expr.Add(expr15.Tree);

		                                        // The AND between the bounds is required. If it is
		                                        // absent, Match sets state.failed while backtracking
		                                        // and otherwise recovers or raises through the
		                                        // runtime.
		                                        K_AND8=(IToken)Match(input,K_AND,Follow._K_AND_in_predicate3756); if (state.failed) return retval; 
		                                        if ( (state.backtracking==0) ) stream_K_AND.Add(K_AND8);


		                                        PushFollow(Follow._expr_in_predicate3760);
		                                        expr21 = expr();
		                                        PopFollow();
		                                        if (state.failed) return retval;
		                                        if ( (state.backtracking==0) ) stream_expr.Add(expr21.Tree);

		                                        if ( state.backtracking == 0 ) {

		                                        	// AST REWRITE
		                                        	retval.Tree = root_0;
		                                        	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

		                                        	root_0 = (GSqlCommonTree)adaptor.Nil();
		                                        	// -> ^( PREDBETWEEN )
		                                        	{
		                                        	    GSqlCommonTree root_1 = (GSqlCommonTree)adaptor.Nil();
		                                        	    // For example, "age NOT BETWEEN 18 AND 65" passes
		                                        	    // the NOT token, age, 18 and 65, in that order.
		                                        	    root_1 = (GSqlCommonTree)adaptor.BecomeRoot(new PredicateBetweenTree(PREDBETWEEN, K_NOT5, expr3.Tree, expr15.Tree, expr21.Tree)
		                                        	    , root_1);

		                                        	    adaptor.AddChild(root_0, root_1);
		                                        	}

		                                        	retval.Tree = root_0;}
		                                        }
		                                        break;
		                                    case 3 :
		                                        // K_IN K_LP ( selectStatement | expr ( K_COMMA expr )* ) K_RP
		                                        {
		                                        // The IN form always needs parentheses, holding
		                                        // either a select or a comma-separated list of
		                                        // expressions.
		                                        K_IN11=(IToken)Match(input,K_IN,Follow._K_IN_in_predicate3812); if (state.failed) return retval; 
		                                        if ( (state.backtracking==0) ) stream_K_IN.Add(K_IN11);


		                                        K_LP13=(IToken)Match(input,K_LP,Follow._K_LP_in_predicate3814); if (state.failed) return retval; 
		                                        if ( (state.backtracking==0) ) stream_K_LP.Add(K_LP13);


		                                        // ( selectStatement | expr ( K_COMMA expr )* )
		                                        int alt67 = 2;
		                                        int LA67_1 = input.LA(1);
		                                        
		                                        // K_SELECT is tested first, so parentheses that open
		                                        // with SELECT are always parsed as a subquery, never
		                                        // as a value list.
		                                        if ( (LA67_1 == K_SELECT) )
		                                        {
		                                            alt67 = 1;
		                                        }
		                                        else if ( (LA67_1 == OBJECT_REF || (LA67_1 >= VARIABLE && LA67_1 <= PARAMETER) || LA67_1 == K_NULL || LA67_1 == K_LP || LA67_1 == ID_DOT_ID || (LA67_1 >= K_CHAR && LA67_1 <= NUM_INT) || (LA67_1 >= K_LEFT && LA67_1 <= K_RIGHT) || LA67_1 == STRING_LITERAL || (LA67_1 >= K_PLUS && LA67_1 <= K_MINUS) || (LA67_1 >= K_COUNT && LA67_1 <= K_ROW_NUMBER) || (LA67_1 >= K_EXISTS_OBJECT && LA67_1 <= K_NEW_GUID) || (LA67_1 >= K_LOWER && LA67_1 <= K_FALSE)) )
		                                        {
		                                            alt67 = 2;
		                                        }
		                                        else 
		                                        {
		                                            if (state.backtracking > 0) {state.failed = true; return retval;}
		                                            NoViableAltException nvae_d67s0 =
		                                                new NoViableAltException("", K_NVARCHAR, 0, input);

		                                            throw nvae_d67s0;
		                                        }
		                                        switch (alt67) 
		                                        {
		                                            case 1 :
		                                                {
		                                                PushFollow(Follow._selectStatement_in_predicate3820);
		                                                selectStatement19 = selectStatement();
		                                                PopFollow();
		                                                if (state.failed) return retval;
		                                                if ( (state.backtracking==0) ) stream_selectStatement.Add(selectStatement19.Tree);

		                                                if ( state.backtracking == 0 ) {

		                                                	// AST REWRITE
		                                                	retval.Tree = root_0;
		                                                	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

		                                                	root_0 = (GSqlCommonTree)adaptor.Nil();
		                                                	// -> ^( PREDINSUBQUERY )
		                                                	{
		                                                	    GSqlCommonTree root_1 = (GSqlCommonTree)adaptor.Nil();
		                                                	    // The IN-subquery node receives the NOT token (or
		                                                	    // null), the left operand and the subquery tree.
		                                                	    root_1 = (GSqlCommonTree)adaptor.BecomeRoot(new PredicateInSubqueryTree(PREDINSUBQUERY, K_NOT5, expr3.Tree, selectStatement19.Tree)
		                                                	    , root_1);

		                                                	    adaptor.AddChild(root_0, root_1);
		                                                	}

		                                                	retval.Tree = root_0;}
		                                                }
		                                                break;
		                                            case 2 :
		                                                {
		                                                // This parses the first list value; any further
		                                                // values are parsed in the loop below.
		                                                PushFollow(Follow._expr_in_predicate3871);
		                                                expr12 = expr();
		                                                PopFollow();
		                                                if (state.failed) return retval;
		                                                if ( (state.backtracking==0) ) stream_expr.Add(expr12.Tree);

		                                                // ( K_COMMA expr )*
		                                                while (true) 
		                                                {
		                                                    // The loop continues only while the next token is a
		                                                    // comma. For "x IN (1, 2, 3)" it runs twice and
		                                                    // stops at the closing parenthesis.
		                                                    int alt69 = 2;
		                                                    int LA69_1 = input.LA(1);
		                                                    
		                                                    if ( (LA69_1 == K_COMMA) )
		                                                    {
		                                                        alt69 = 1;
		                                                    }

		                                                    if (alt69 != 1) break;

		                                                    K_COMMA13=(IToken)Match(input,K_COMMA,Follow._K_COMMA_in_predicate3874); if (state.failed) return retval; 
		                                                    if ( (state.backtracking==0) ) stream_K_COMMA.Add(K_COMMA13);


		                                                    PushFollow(Follow._expr_in_predicate3876);
		                                                    // expr22 is overwritten on each pass and ends up
		                                                    // holding only the last value. The full list reaches
		                                                    // the node through stream_expr instead.
		                                                    expr22 = expr();
		                                                    PopFollow();
		                                                    if (state.failed) return retval;
		                                                    if ( (state.backtracking==0) ) stream_expr.Add(expr22.Tree);
		                                                }

		                                                if ( state.backtracking == 0 ) {

		                                                	// AST REWRITE
		                                                	retval.Tree = root_0;
		                                                	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

		                                                	root_0 = (GSqlCommonTree)adaptor.Nil();
		                                                	// -> ^( PREDINVALUES ( expr )* )
		                                                	{
		                                                	    GSqlCommonTree root_1 = (GSqlCommonTree)adaptor.Nil();
		                                                	    // The constructor receives only the NOT token and
		                                                	    // the left operand; the values are attached
		                                                	    // afterwards as children.
		                                                	    root_1 = (GSqlCommonTree)adaptor.BecomeRoot(new PredicateInValuesTree(PREDINVALUES, K_NOT5, expr3.Tree)
		                                                	    , root_1);

		                                                	    // Every tree added to stream_expr in this call is
		                                                	    // attached in parse order: the left operand first,
		                                                	    // then each list value. For "x IN (1, 2, 3)" the
		                                                	    // node gets four children: x, 1, 2 and 3.
		                                                	    while ( stream_expr.HasNext )
		                                                	    {
		                                                	        adaptor.AddChild(root_1, stream_expr.NextTree());

		                                                	    }
		                                                	    // Reset rewinds the stream to its first element once
		                                                	    // the children have been taken.
		                                                	    stream_expr.Reset();

		                                                	    adaptor.AddChild(root_0, root_1);
		                                                	}

		                                                	retval.Tree = root_0;}
		                                                }
		                                                break;

		                                        }


		                                        // The closing parenthesis is matched after the node
		                                        // has been built. If matching it raises an error,
		                                        // the catch replaces retval.Tree with an error node.
		                                        K_RP16=(IToken)Match(input,K_RP,Follow._K_RP_in_predicate3934); if (state.failed) return retval; 
		                                        if ( (state.backtracking==0) ) stream_K_RP.Add(K_RP16);


		                                        }
		                                        break;

		                                }


		                                }
		                                break;
		                            case 2 :
		                                // K_IS ( K_NOT )? K_NULL
		                                {
		                                // In the IS form only NULL may follow IS, optionally
		                                // preceded by NOT.
		                                K_IS17=(IToken)Match(input,K_IS,Follow._K_IS_in_predicate3959); if (state.failed) return retval; 
		                                if ( (state.backtracking==0) ) stream_K_IS.Add(K_IS17);


		                                // ( K_NOT )?
		                                int alt71 = 2;
		                                int LA71_1 = input.LA(1);
		                                
		                                if ( (LA71_1 == K_NOT) )
		                                {
		                                    alt71 = 1;
		                                }
		                                switch (alt71) 
		                                {
		                                    case 1 :
		                                        {
		                                        // This NOT is kept in K_NOT16, separate from K_NOT5,
		                                        // and only the IS NULL node receives it.
		                                        K_NOT16=(IToken)Match(input,K_NOT,Follow._K_NOT_in_predicate3963); if (state.failed) return retval; 
		                                        if ( (state.backtracking==0) ) stream_K_NOT.Add(K_NOT16);


		                                        }
		                                        break;

		                                }


		                                K_NULL17=(IToken)Match(input,K_NULL,Follow._K_NULL_in_predicate3966); if (state.failed) return retval; 
		                                if ( (state.backtracking==0) ) stream_K_NULL.Add(K_NULL17);


		                                if ( state.backtracking == 0 ) {

		                                	// AST REWRITE
		                                	retval.Tree = root_0;
		                                	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

		                                	root_0 = (GSqlCommonTree)adaptor.Nil();
		                                	// -> ^( PREDISNULL )
		                                	{
		                                	    GSqlCommonTree root_1 = (GSqlCommonTree)adaptor.Nil();
		                                	    // For example, "deleted_at IS NOT NULL" passes the
		                                	    // NOT token and the left operand; without NOT,
		                                	    // K_NOT16 is null.
		                                	    root_1 = (GSqlCommonTree)adaptor.BecomeRoot(new PredicateIsNullTree(PREDISNULL, K_NOT16, expr3.Tree)
		                                	    , root_1);

		                                	    adaptor.AddChild(root_0, root_1);
		                                	}

		                                	retval.Tree = root_0;}
		                                }
		                                break;

		                        }


		                        }
		                        break;

		                }


		                }
		                break;
		            case 2 :
		                // K_EXISTS K_LP selectStatement K_RP
		                {
		                // EXISTS has no left operand: expr is never called on this path, and the
		                // node is built from the subquery alone.
		                K_EXISTS18=(IToken)Match(input,K_EXISTS,Follow._K_EXISTS_in_predicate4017); if (state.failed) return retval; 
		                if ( (state.backtracking==0) ) stream_K_EXISTS.Add(K_EXISTS18);


		                q_6=(IToken)Match(input,K_LP,Follow._K_LP_in_predicate4019); if (state.failed) return retval; 
		                if ( (state.backtracking==0) ) stream_K_LP.Add(q_6);


		                PushFollow(Follow._selectStatement_in_predicate4023);
		                selectStatement19 = selectStatement();
		                PopFollow();
		                if (state.failed) return retval;
		                if ( (state.backtracking==0) ) stream_selectStatement.Add(selectStatement19.Tree);

		                // The subquery must be closed by K_RP; it becomes the Stop token of the
		                // predicate.
		                K_RP20=(IToken)Match(input,K_RP,Follow._K_RP_in_predicate4025); if (state.failed) return retval; 
		                if ( (state.backtracking==0) ) stream_K_RP.Add(K_RP20);


		                if ( state.backtracking == 0 ) {

		                	// AST REWRITE
		                	retval.Tree = root_0;
		                	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

		                	root_0 = (GSqlCommonTree)adaptor.Nil();
		                	// -> ^( PREDEXIST )
		                	{
		                	    GSqlCommonTree root_1 = (GSqlCommonTree)adaptor.Nil();
		                	    // For example, "EXISTS (SELECT ...)" yields a node holding only
		                	    // the subquery tree.
		                	    root_1 = (GSqlCommonTree)adaptor.BecomeRoot(new PredicateExistsTree(PREDEXIST, selectStatement19.Tree)
		                	    , root_1);

		                	    adaptor.AddChild(root_0, root_1);
		                	}

		                	retval.Tree = root_0;}
		                }
		                break;

		        }
		        // Stop is the last token consumed by the chosen form, such as K_RP for EXISTS or
		        // K_NULL for IS NULL. Together with Start it gives the token span of the
		        // predicate.
		        retval.Stop = input.LT(-1);

		        if ( state.backtracking == 0 )
		        {	retval.Tree = (GSqlCommonTree)adaptor.RulePostProcessing(root_0);
		        	adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);}
		    }

					catch (RecognitionException re) 
				    {
				        // The error is reported first. Recover then consumes tokens until it
				        // reaches one that may legally follow, using the follow sets pushed during
				        // parsing.
				        ReportError(re);
				        Recover(input,re);
				    	// The error node spans from the predicate's first token to the last token
				    	// consumed, including any skipped by Recover, so callers still receive a
				    	// tree in place of the predicate.
				    	retval.Tree = (GSqlCommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);
				    }

		    finally 
		    {
		    }
		    // The same retval is returned on success, after a speculative failure (Tree unset and
		    // state.failed true), and after recovery (with an error node).
		    return retval;
		}
}

}
