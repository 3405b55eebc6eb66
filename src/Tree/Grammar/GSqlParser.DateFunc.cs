/*
 * Parses one date or time function call and turns it into a single function node whose children
 * are the call's arguments. The parser first picks one of 31 alternatives by looking only at the
 * next token. It then matches the keyword, K_LP, any arguments with K_COMMA between them, and K_RP
 * in order, parsing each argument through the expr rule. When it is not backtracking, it drops the
 * flat token sequence and rebuilds the result as a FunctionTree built from the keyword token, with
 * zero, one or two argument subtrees. Start and stop tokens are recorded on the finished tree, and
 * recognition errors are reported, recovered from and replaced with an error node instead of being
 * thrown to the caller.
 */
using Antlr.Runtime;
using Antlr.Runtime.Tree;
using VALRELIO.Runtime.GSql.Tree;
using VALRELIO.Runtime.GSql.Tree.Expression;
namespace VALRELIO.Runtime.GSql.Tree.Grammar {
    public partial class GSqlParser : Parser {
        // $ANTLR start "dateFunc"
        // dateFunc : ( K_NOW LP RP -> ^( FUNCTION K_NOW ) | K_TODAY LP RP -> ^( FUNCTION K_TODAY ) | K_CURDATE LP RP -> ^( FUNCTION K_CURDATE ) | K_CURDAY LP RP -> ^( FUNCTION K_CURDAY ) | K_CURTIME LP RP -> ^( FUNCTION K_CURTIME ) | K_DAYOFMONTH LP expr RP -> ^( FUNCTION K_DAYOFMONTH expr ) | K_DAYOFWEEK LP expr RP -> ^( FUNCTION K_DAYOFWEEK expr ) | K_DAYOFYEAR LP expr RP -> ^( FUNCTION K_DAYOFYEAR expr ) | K_YEAR LP expr RP -> ^( FUNCTION K_YEAR expr ) | K_MONTH LP expr RP -> ^( FUNCTION K_MONTH expr ) | K_QUARTER LP expr RP -> ^( FUNCTION K_QUARTER expr ) | K_WEEK LP expr RP -> ^( FUNCTION K_WEEK expr ) | K_HOUR LP expr RP -> ^( FUNCTION K_HOUR expr ) | K_MINUTE LP expr RP -> ^( FUNCTION K_MINUTE expr ) | K_SECOND LP expr RP -> ^( FUNCTION K_SECOND expr ) | K_DAYNAME LP expr RP -> ^( FUNCTION K_DAYNAME expr ) | K_MONTHNAME LP expr RP -> ^( FUNCTION K_MONTHNAME expr ) | K_INCYEAR LP expr COMMA expr RP -> ^( FUNCTION K_INCYEAR expr expr ) | K_INCMONTH LP expr COMMA expr RP -> ^( FUNCTION K_INCMONTH expr expr ) | K_INCDAY LP expr COMMA expr RP -> ^( FUNCTION K_INCDAY expr expr ) | K_INCHOUR LP expr COMMA expr RP -> ^( FUNCTION K_INCHOUR expr expr ) | K_INCMINUTE LP expr COMMA expr RP -> ^( FUNCTION K_INCMINUTE expr expr ) | K_INCSECOND LP expr COMMA expr RP -> ^( FUNCTION K_INCSECOND expr expr ) | K_INCWEEK LP expr COMMA expr RP -> ^( FUNCTION K_INCWEEK expr expr ) | K_DIFFYEAR LP expr COMMA expr RP -> ^( FUNCTION K_DIFFYEAR expr expr ) | K_DIFFMONTH LP expr COMMA expr RP -> ^( FUNCTION K_DIFFMONTH expr expr ) | K_DIFFDAY LP expr COMMA expr RP -> ^( FUNCTION K_DIFFDAY expr expr ) | K_DIFFHOUR LP expr COMMA expr RP -> ^( FUNCTION K_DIFFHOUR expr expr ) | K_DIFFMINUTE LP expr COMMA expr RP -> ^( FUNCTION K_DIFFMINUTE expr expr ) | K_DIFFSECOND LP expr COMMA expr RP -> ^( FUNCTION K_DIFFSECOND expr expr ) | K_DIFFWEEK LP expr COMMA expr RP -> ^( FUNCTION K_DIFFWEEK expr expr ) );
        [GrammarRule("dateFunc")]
        private GSqlParser.dateFunc_return dateFunc() {
            // retval is the rule's result object: Start and Stop bracket the tokens consumed, and
            // Tree holds the built subtree. Under backtracking the method returns without ever
            // assigning Tree and signals failure only through state.failed, so a caller must check
            // that flag before it uses the result.
            GSqlParser.dateFunc_return retval = new GSqlParser.dateFunc_return();
            // Captured before any token is consumed, so on success Start is the function keyword
            // itself. On a RecognitionException it becomes the left edge of the error node built
            // in the catch block.
            retval.Start = input.LT(1);
    
            // Stays null until a rewrite block runs, and rewrites run only when not backtracking.
            // Each alternative then replaces it with a fresh nil node that ends up holding exactly
            // one child, the function node.
            GSqlCommonTree root_0 = null;
    
            // One group of token locals per alternative, each assigned only when its own
            // alternative runs; the others stay null. The keyword token is the one that matters,
            // because the rewrite passes it to the FunctionTree constructor. The K_LP, K_RP and
            // K_COMMA tokens are only added to their rewrite streams.
            IToken K_NOW166 = null;
            IToken LP167 = null;
            IToken RP168 = null;
            IToken K_TODAY169 = null;
            IToken LP170 = null;
            IToken RP171 = null;
            IToken K_CURDATE172 = null;
            IToken LP173 = null;
            IToken RP174 = null;
            IToken K_CURDAY175 = null;
            IToken LP176 = null;
            IToken RP177 = null;
            IToken K_CURTIME178 = null;
            IToken LP179 = null;
            IToken RP180 = null;
            IToken K_DAYOFMONTH181 = null;
            IToken LP182 = null;
            IToken RP184 = null;
            IToken K_DAYOFWEEK185 = null;
            IToken LP186 = null;
            IToken RP188 = null;
            IToken K_DAYOFYEAR189 = null;
            IToken LP190 = null;
            IToken RP192 = null;
            IToken K_YEAR193 = null;
            IToken LP194 = null;
            IToken RP196 = null;
            IToken K_MONTH197 = null;
            IToken LP198 = null;
            IToken RP200 = null;
            IToken K_QUARTER201 = null;
            IToken LP202 = null;
            IToken RP204 = null;
            IToken K_WEEK205 = null;
            IToken LP206 = null;
            IToken RP208 = null;
            IToken K_HOUR209 = null;
            IToken LP210 = null;
            IToken RP212 = null;
            IToken K_MINUTE213 = null;
            IToken LP214 = null;
            IToken RP216 = null;
            IToken K_SECOND217 = null;
            IToken LP218 = null;
            IToken RP220 = null;
            IToken K_DAYNAME221 = null;
            IToken LP222 = null;
            IToken RP224 = null;
            IToken K_MONTHNAME225 = null;
            IToken LP226 = null;
            IToken RP228 = null;
            IToken K_INCYEAR229 = null;
            IToken LP230 = null;
            IToken COMMA231 = null;
            IToken RP234 = null;
            IToken K_INCMONTH235 = null;
            IToken LP236 = null;
            IToken COMMA237 = null;
            IToken RP240 = null;
            IToken K_INCDAY241 = null;
            IToken LP242 = null;
            IToken COMMA243 = null;
            IToken RP246 = null;
            IToken K_INCHOUR247 = null;
            IToken LP248 = null;
            IToken COMMA249 = null;
            IToken RP252 = null;
            IToken K_INCMINUTE253 = null;
            IToken LP254 = null;
            IToken COMMA255 = null;
            IToken RP258 = null;
            IToken K_INCSECOND259 = null;
            IToken LP260 = null;
            IToken COMMA261 = null;
            IToken RP264 = null;
            IToken K_INCWEEK265 = null;
            IToken LP266 = null;
            IToken COMMA267 = null;
            IToken RP270 = null;
            IToken K_DIFFYEAR271 = null;
            IToken LP272 = null;
            IToken COMMA273 = null;
            IToken RP276 = null;
            IToken K_DIFFMONTH277 = null;
            IToken LP278 = null;
            IToken COMMA279 = null;
            IToken RP282 = null;
            IToken K_DIFFDAY283 = null;
            IToken LP284 = null;
            IToken COMMA285 = null;
            IToken RP288 = null;
            IToken K_DIFFHOUR289 = null;
            IToken LP290 = null;
            IToken COMMA291 = null;
            IToken RP294 = null;
            IToken K_DIFFMINUTE295 = null;
            IToken LP296 = null;
            IToken COMMA297 = null;
            IToken RP300 = null;
            IToken K_DIFFSECOND301 = null;
            IToken LP302 = null;
            IToken COMMA303 = null;
            IToken RP306 = null;
            IToken K_DIFFWEEK307 = null;
            IToken LP308 = null;
            IToken COMMA309 = null;
            IToken RP312 = null;
            // Results of the expr rule, one per argument position. Unary alternatives use one
            // local and binary ones use two. In every binary pair the lower-numbered local is the
            // argument before K_COMMA, for example expr232 then expr233 for K_INCYEAR, and their
            // Tree values become the node's children in that order.
            GSqlParser.expr_return expr183 = default(GSqlParser.expr_return);

            GSqlParser.expr_return expr187 = default(GSqlParser.expr_return);

            GSqlParser.expr_return expr191 = default(GSqlParser.expr_return);

            GSqlParser.expr_return expr195 = default(GSqlParser.expr_return);

            GSqlParser.expr_return expr199 = default(GSqlParser.expr_return);

            GSqlParser.expr_return expr203 = default(GSqlParser.expr_return);

            GSqlParser.expr_return expr207 = default(GSqlParser.expr_return);

            GSqlParser.expr_return expr211 = default(GSqlParser.expr_return);

            GSqlParser.expr_return expr215 = default(GSqlParser.expr_return);

            GSqlParser.expr_return expr219 = default(GSqlParser.expr_return);

            GSqlParser.expr_return expr223 = default(GSqlParser.expr_return);

            GSqlParser.expr_return expr227 = default(GSqlParser.expr_return);

            GSqlParser.expr_return expr232 = default(GSqlParser.expr_return);

            GSqlParser.expr_return expr233 = default(GSqlParser.expr_return);

            GSqlParser.expr_return expr238 = default(GSqlParser.expr_return);

            GSqlParser.expr_return expr239 = default(GSqlParser.expr_return);

            GSqlParser.expr_return expr244 = default(GSqlParser.expr_return);

            GSqlParser.expr_return expr245 = default(GSqlParser.expr_return);

            GSqlParser.expr_return expr250 = default(GSqlParser.expr_return);

            GSqlParser.expr_return expr251 = default(GSqlParser.expr_return);

            GSqlParser.expr_return expr256 = default(GSqlParser.expr_return);

            GSqlParser.expr_return expr257 = default(GSqlParser.expr_return);

            GSqlParser.expr_return expr262 = default(GSqlParser.expr_return);

            GSqlParser.expr_return expr263 = default(GSqlParser.expr_return);

            GSqlParser.expr_return expr268 = default(GSqlParser.expr_return);

            GSqlParser.expr_return expr269 = default(GSqlParser.expr_return);

            GSqlParser.expr_return expr274 = default(GSqlParser.expr_return);

            GSqlParser.expr_return expr275 = default(GSqlParser.expr_return);

            GSqlParser.expr_return expr280 = default(GSqlParser.expr_return);

            GSqlParser.expr_return expr281 = default(GSqlParser.expr_return);

            GSqlParser.expr_return expr286 = default(GSqlParser.expr_return);

            GSqlParser.expr_return expr287 = default(GSqlParser.expr_return);

            GSqlParser.expr_return expr292 = default(GSqlParser.expr_return);

            GSqlParser.expr_return expr293 = default(GSqlParser.expr_return);

            GSqlParser.expr_return expr298 = default(GSqlParser.expr_return);

            GSqlParser.expr_return expr299 = default(GSqlParser.expr_return);

            GSqlParser.expr_return expr304 = default(GSqlParser.expr_return);

            GSqlParser.expr_return expr305 = default(GSqlParser.expr_return);

            GSqlParser.expr_return expr310 = default(GSqlParser.expr_return);

            GSqlParser.expr_return expr311 = default(GSqlParser.expr_return);


            // One rewrite token stream per token type this rule can match. Tokens are appended
            // only when state.backtracking is zero, so a speculative parse through a syntactic
            // predicate leaves these lists empty. The keyword placed in each new node is read from
            // the local token variable, not from these streams.
            RewriteRuleTokenStream stream_K_DIFFMONTH = new RewriteRuleTokenStream(adaptor, "token K_DIFFMONTH");
            RewriteRuleTokenStream stream_K_HOUR = new RewriteRuleTokenStream(adaptor, "token K_HOUR");
            RewriteRuleTokenStream stream_K_INCSECOND = new RewriteRuleTokenStream(adaptor, "token K_INCSECOND");
            RewriteRuleTokenStream stream_K_MONTH = new RewriteRuleTokenStream(adaptor, "token K_MONTH");
            RewriteRuleTokenStream stream_K_DAYOFYEAR = new RewriteRuleTokenStream(adaptor, "token K_DAYOFYEAR");
            RewriteRuleTokenStream stream_K_RP = new RewriteRuleTokenStream(adaptor, "token K_RP");
            RewriteRuleTokenStream stream_K_WEEK = new RewriteRuleTokenStream(adaptor, "token K_WEEK");
            RewriteRuleTokenStream stream_K_MONTHNAME = new RewriteRuleTokenStream(adaptor, "token K_MONTHNAME");
            RewriteRuleTokenStream stream_K_INCHOUR = new RewriteRuleTokenStream(adaptor, "token K_INCHOUR");
            RewriteRuleTokenStream stream_K_DIFFSECOND = new RewriteRuleTokenStream(adaptor, "token K_DIFFSECOND");
            RewriteRuleTokenStream stream_K_DIFFWEEK = new RewriteRuleTokenStream(adaptor, "token K_DIFFWEEK");
            RewriteRuleTokenStream stream_K_DAYOFWEEK = new RewriteRuleTokenStream(adaptor, "token K_DAYOFWEEK");
            RewriteRuleTokenStream stream_K_DIFFYEAR = new RewriteRuleTokenStream(adaptor, "token K_DIFFYEAR");
            RewriteRuleTokenStream stream_K_CURDATE = new RewriteRuleTokenStream(adaptor, "token K_CURDATE");
            RewriteRuleTokenStream stream_K_YEAR = new RewriteRuleTokenStream(adaptor, "token K_YEAR");
            RewriteRuleTokenStream stream_K_TODAY = new RewriteRuleTokenStream(adaptor, "token K_TODAY");
            RewriteRuleTokenStream stream_K_COMMA = new RewriteRuleTokenStream(adaptor, "token K_COMMA");
            RewriteRuleTokenStream stream_K_NOW = new RewriteRuleTokenStream(adaptor, "token K_NOW");
            RewriteRuleTokenStream stream_K_MINUTE = new RewriteRuleTokenStream(adaptor, "token K_MINUTE");
            RewriteRuleTokenStream stream_K_INCWEEK = new RewriteRuleTokenStream(adaptor, "token K_INCWEEK");
            RewriteRuleTokenStream stream_K_CURTIME = new RewriteRuleTokenStream(adaptor, "token K_CURTIME");
            RewriteRuleTokenStream stream_K_INCYEAR = new RewriteRuleTokenStream(adaptor, "token K_INCYEAR");
            RewriteRuleTokenStream stream_K_QUARTER = new RewriteRuleTokenStream(adaptor, "token K_QUARTER");
            RewriteRuleTokenStream stream_K_INCDAY = new RewriteRuleTokenStream(adaptor, "token K_INCDAY");
            RewriteRuleTokenStream stream_K_DIFFHOUR = new RewriteRuleTokenStream(adaptor, "token K_DIFFHOUR");
            RewriteRuleTokenStream stream_K_CURDAY = new RewriteRuleTokenStream(adaptor, "token K_CURDAY");
            RewriteRuleTokenStream stream_K_DIFFMINUTE = new RewriteRuleTokenStream(adaptor, "token K_DIFFMINUTE");
            RewriteRuleTokenStream stream_K_LP = new RewriteRuleTokenStream(adaptor, "token K_LP");
            RewriteRuleTokenStream stream_K_INCMONTH = new RewriteRuleTokenStream(adaptor, "token K_INCMONTH");
            RewriteRuleTokenStream stream_K_DIFFDAY = new RewriteRuleTokenStream(adaptor, "token K_DIFFDAY");
            RewriteRuleTokenStream stream_K_DAYOFMONTH = new RewriteRuleTokenStream(adaptor, "token K_DAYOFMONTH");
            RewriteRuleTokenStream stream_K_SECOND = new RewriteRuleTokenStream(adaptor, "token K_SECOND");
            RewriteRuleTokenStream stream_K_INCMINUTE = new RewriteRuleTokenStream(adaptor, "token K_INCMINUTE");
            RewriteRuleTokenStream stream_K_DAYNAME = new RewriteRuleTokenStream(adaptor, "token K_DAYNAME");
            // Collects every argument subtree in the order parsed, so a binary call adds two
            // entries here. The rewrites take each argument from its own single-element stream,
            // stream_e1 or stream_e2, which keeps the first and second arguments from being mixed
            // up.
            RewriteRuleSubtreeStream stream_expr = new RewriteRuleSubtreeStream(adaptor, "rule expr");
            // Any RecognitionException thrown by the alternative decision or by a failed Match
            // lands in the catch block at the end, which turns it into an error node. Early
            // returns under backtracking bypass that path entirely.
            try {
            	// Every case of the following switch assigns alt23, and the default branch leaves
            	// the method before alt23 is read, so this initial value never selects an
            	// alternative on its own.
            	int alt23 = 31;
            	// One token of lookahead is enough because each alternative starts with a
            	// different keyword token. For input INCDAY(x, 1), LA(1) is K_INCDAY, giving alt23
            	// = 20. Nothing is consumed here, so the Match in the chosen case sees the same
            	// keyword again.
            	switch ( input.LA(1) ) 
            	{
            	// Alternatives 1 to 5 take no arguments: their keyword must be followed directly
            	// by K_LP and then K_RP.
            	case K_NOW:
            		{
            		alt23 = 1;
            		}
            		break;
            	case K_TODAY:
            		{
            		alt23 = 2;
            		}
            		break;
            	case K_CURDATE:
            		{
            		alt23 = 3;
            		}
            		break;
            	case K_CURDAY:
            		{
            		alt23 = 4;
            		}
            		break;
            	case K_CURTIME:
            		{
            		alt23 = 5;
            		}
            		break;
            	// Alternatives 6 to 17 take exactly one expr between K_LP and K_RP.
            	case K_DAYOFMONTH:
            		{
            		alt23 = 6;
            		}
            		break;
            	case K_DAYOFWEEK:
            		{
            		alt23 = 7;
            		}
            		break;
            	case K_DAYOFYEAR:
            		{
            		alt23 = 8;
            		}
            		break;
            	case K_YEAR:
            		{
            		alt23 = 9;
            		}
            		break;
            	case K_MONTH:
            		{
            		alt23 = 10;
            		}
            		break;
            	case K_QUARTER:
            		{
            		alt23 = 11;
            		}
            		break;
            	case K_WEEK:
            		{
            		alt23 = 12;
            		}
            		break;
            	case K_HOUR:
            		{
            		alt23 = 13;
            		}
            		break;
            	case K_MINUTE:
            		{
            		alt23 = 14;
            		}
            		break;
            	case K_SECOND:
            		{
            		alt23 = 15;
            		}
            		break;
            	case K_DAYNAME:
            		{
            		alt23 = 16;
            		}
            		break;
            	case K_MONTHNAME:
            		{
            		alt23 = 17;
            		}
            		break;
            	// Alternatives 18 to 31 take two expr arguments separated by K_COMMA. Numbers 18
            	// to 24 are the INC keywords and 25 to 31 the DIFF keywords, and both groups build
            	// the same node shape.
            	case K_INCYEAR:
            		{
            		alt23 = 18;
            		}
            		break;
            	case K_INCMONTH:
            		{
            		alt23 = 19;
            		}
            		break;
            	case K_INCDAY:
            		{
            		alt23 = 20;
            		}
            		break;
            	case K_INCHOUR:
            		{
            		alt23 = 21;
            		}
            		break;
            	case K_INCMINUTE:
            		{
            		alt23 = 22;
            		}
            		break;
            	case K_INCSECOND:
            		{
            		alt23 = 23;
            		}
            		break;
            	case K_INCWEEK:
            		{
            		alt23 = 24;
            		}
            		break;
            	// The DIFF keywords start here. Their nodes have the same shape as the INC group,
            	// so only the keyword token inside the FunctionTree tells, for example,
            	// DIFFYEAR(a, b) apart from INCYEAR(a, b).
            	case K_DIFFYEAR:
            		{
            		alt23 = 25;
            		}
            		break;
            	case K_DIFFMONTH:
            		{
            		alt23 = 26;
            		}
            		break;
            	case K_DIFFDAY:
            		{
            		alt23 = 27;
            		}
            		break;
            	case K_DIFFHOUR:
            		{
            		alt23 = 28;
            		}
            		break;
            	case K_DIFFMINUTE:
            		{
            		alt23 = 29;
            		}
            		break;
            	case K_DIFFSECOND:
            		{
            		alt23 = 30;
            		}
            		break;
            	case K_DIFFWEEK:
            		{
            		alt23 = 31;
            		}
            		break;
            		// Reached when the next token is none of the 31 keywords, for example an
            		// identifier or end of input where a date function was expected.
            		default:
            		    // Inside a syntactic predicate, failure is signalled through state.failed
            		    // and an early return instead of an exception. This lets the enclosing
            		    // predicate rewind the input and try another path; retval.Tree is left
            		    // unset.
            		    if ( state.backtracking > 0 ) {state.failed = true; return retval;}
            		    // Outside backtracking, the exception names decision 23 and state 0 and
            		    // captures the input stream, so the reported position is the offending
            		    // token.
            		    NoViableAltException nvae_d23s0 =
            		        new NoViableAltException("", 23, 0, input);

            		    // Thrown inside the try block, so the catch below reports it,
            		    // resynchronises the input and returns an error node instead of passing
            		    // the exception to the caller.
            		    throw nvae_d23s0;
            	}

            	// This switch does the actual matching. Each alternative matches its elements left
            	// to right and returns at once after any step that sets state.failed, so a partial
            	// match during backtracking never reaches the rewrite.
            	switch (alt23) 
            	{
            	    case 1 :
            	        // K_NOW LP RP
            	        {
            	        	// Match consumes K_NOW and returns it. On a mismatch it sets
            	        	// state.failed under backtracking. Otherwise the runtime either
            	        	// repairs a single missing or extra token and reports it, or throws
            	        	// into the catch block.
            	        	K_NOW166 = (IToken)Match(input,K_NOW,Follow._K_NOW_in_dateFunc6013); if (state.failed) return retval; 
            	        	// Adding the token only when not backtracking keeps speculative parses
            	        	// from filling the streams. The same guard precedes every Add in this
            	        	// method.
            	        	if ( state.backtracking == 0 ) stream_K_NOW.Add(K_NOW166);

            	        	// After K_NOW the rule needs K_LP and then K_RP with nothing between
            	        	// them. An argument, as in NOW(1), makes the K_RP match report an
            	        	// error.
            	        	LP167 = (IToken)Match(input,K_LP,Follow._K_LP_in_dateFunc6015); if (state.failed) return retval; 
            	        	if ( state.backtracking == 0 ) stream_K_LP.Add(LP167);

            	        	RP168 = (IToken)Match(input,K_RP,Follow._K_RP_in_dateFunc6017); if (state.failed) return retval; 
            	        	if ( state.backtracking == 0 ) stream_K_RP.Add(RP168);


            	        	// AST REWRITE
            	        	if ( state.backtracking == 0 ) {
            	        	// Runs only outside backtracking, so a speculative parse never
            	        	// allocates nodes. root_0 is still null at this point, so this
            	        	// assignment and the stream built next hold no tree yet.
            	        	retval.Tree = root_0;
            	        	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);
            	        	// A fresh nil node serves as a list holder for the rewrite output. It
            	        	// receives exactly one child, and RulePostProcessing later unwraps it.
            	        	root_0 = (GSqlCommonTree)adaptor.Nil();
            	        	// -> ^( FUNCTION K_NOW )
            	        	{
            	        	    {
            	        	    // root_1 starts as an empty nil node, so the BecomeRoot call next
            	        	    // returns the FunctionTree itself with no children taken over.
            	        	    GSqlCommonTree root_1 = (GSqlCommonTree)adaptor.Nil();
            	        	    // The FunctionTree gets the FUNCTION token type and the matched
            	        	    // K_NOW token. The token is the only thing that sets this node
            	        	    // apart from the nodes built by the other zero-argument
            	        	    // alternatives.
            	        	    root_1 = (GSqlCommonTree)adaptor.BecomeRoot(new FunctionTree(FUNCTION, K_NOW166), root_1);

            	        	    // Attaching the function node to the nil holder makes it root_0's
            	        	    // only child.
            	        	    adaptor.AddChild(root_0, root_1);
            	        	    }

            	        	}

            	        	// Publishes the holder as the rule's tree. The post-processing after
            	        	// the switch replaces it with its single child, so callers receive the
            	        	// FunctionTree directly.
            	        	retval.Tree = root_0;retval.Tree = root_0;}
            	        }
            	        break;
            	    case 2 :
            	        // K_TODAY LP RP
            	        {
            	        	// Same shape as alternative 1, with K_TODAY as the keyword. TODAY()
            	        	// yields a childless FunctionTree holding the K_TODAY token. TODAY
            	        	// written without K_LP is reported as an error at the K_LP match.
            	        	K_TODAY169 = (IToken)Match(input,K_TODAY,Follow._K_TODAY_in_dateFunc6034); if (state.failed) return retval; 
            	        	if ( state.backtracking == 0 ) stream_K_TODAY.Add(K_TODAY169);

            	        	LP170 = (IToken)Match(input,K_LP,Follow._K_LP_in_dateFunc6036); if (state.failed) return retval; 
            	        	if ( state.backtracking == 0 ) stream_K_LP.Add(LP170);

            	        	RP171 = (IToken)Match(input,K_RP,Follow._K_RP_in_dateFunc6038); if (state.failed) return retval; 
            	        	if ( state.backtracking == 0 ) stream_K_RP.Add(RP171);


            	        	// AST REWRITE
            	        	if ( state.backtracking == 0 ) {
            	        	retval.Tree = root_0;
            	        	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);
            	        	root_0 = (GSqlCommonTree)adaptor.Nil();
            	        	// -> ^( FUNCTION K_TODAY )
            	        	{
            	        	    {
            	        	    GSqlCommonTree root_1 = (GSqlCommonTree)adaptor.Nil();
            	        	    // TODAY() and NOW() both produce a FUNCTION-typed node with no
            	        	    // children, so the two results differ only in the token passed
            	        	    // here.
            	        	    root_1 = (GSqlCommonTree)adaptor.BecomeRoot(new FunctionTree(FUNCTION, K_TODAY169), root_1);

            	        	    adaptor.AddChild(root_0, root_1);
            	        	    }

            	        	}

            	        	retval.Tree = root_0;retval.Tree = root_0;}
            	        }
            	        break;
            	    case 3 :
            	        // K_CURDATE LP RP
            	        {
            	        	// Zero-argument form for K_CURDATE. The matched token is kept in
            	        	// K_CURDATE172 because the rewrite builds the node from that local.
            	        	K_CURDATE172 = (IToken)Match(input,K_CURDATE,Follow._K_CURDATE_in_dateFunc6055); if (state.failed) return retval; 
            	        	if ( state.backtracking == 0 ) stream_K_CURDATE.Add(K_CURDATE172);

            	        	LP173 = (IToken)Match(input,K_LP,Follow._K_LP_in_dateFunc6057); if (state.failed) return retval; 
            	        	if ( state.backtracking == 0 ) stream_K_LP.Add(LP173);

            	        	RP174 = (IToken)Match(input,K_RP,Follow._K_RP_in_dateFunc6059); if (state.failed) return retval; 
            	        	if ( state.backtracking == 0 ) stream_K_RP.Add(RP174);


            	        	// AST REWRITE
            	        	if ( state.backtracking == 0 ) {
            	        	retval.Tree = root_0;
            	        	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);
            	        	root_0 = (GSqlCommonTree)adaptor.Nil();
            	        	// -> ^( FUNCTION K_CURDATE )
            	        	{
            	        	    {
            	        	    GSqlCommonTree root_1 = (GSqlCommonTree)adaptor.Nil();
            	        	    root_1 = (GSqlCommonTree)adaptor.BecomeRoot(new FunctionTree(FUNCTION, K_CURDATE172), root_1);

            	        	    adaptor.AddChild(root_0, root_1);
            	        	    }

            	        	}

            	        	retval.Tree = root_0;retval.Tree = root_0;}
            	        }
            	        break;
            	    case 4 :
            	        // K_CURDAY LP RP
            	        {
            	        	// Zero-argument form for K_CURDAY. Its keyword token separates it from
            	        	// K_CURDATE, even though the two rewrites create nodes of identical
            	        	// shape.
            	        	K_CURDAY175 = (IToken)Match(input,K_CURDAY,Follow._K_CURDAY_in_dateFunc6076); if (state.failed) return retval; 
            	        	if ( state.backtracking == 0 ) stream_K_CURDAY.Add(K_CURDAY175);

            	        	LP176 = (IToken)Match(input,K_LP,Follow._K_LP_in_dateFunc6078); if (state.failed) return retval; 
            	        	if ( state.backtracking == 0 ) stream_K_LP.Add(LP176);

            	        	RP177 = (IToken)Match(input,K_RP,Follow._K_RP_in_dateFunc6080); if (state.failed) return retval; 
            	        	if ( state.backtracking == 0 ) stream_K_RP.Add(RP177);


            	        	// AST REWRITE
            	        	if ( state.backtracking == 0 ) {
            	        	retval.Tree = root_0;
            	        	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);
            	        	root_0 = (GSqlCommonTree)adaptor.Nil();
            	        	// -> ^( FUNCTION K_CURDAY )
            	        	{
            	        	    {
            	        	    GSqlCommonTree root_1 = (GSqlCommonTree)adaptor.Nil();
            	        	    // CURDAY() becomes a FunctionTree carrying K_CURDAY175 and nothing
            	        	    // else.
            	        	    root_1 = (GSqlCommonTree)adaptor.BecomeRoot(new FunctionTree(FUNCTION, K_CURDAY175), root_1);

            	        	    adaptor.AddChild(root_0, root_1);
            	        	    }

            	        	}

            	        	retval.Tree = root_0;retval.Tree = root_0;}
            	        }
            	        break;
            	    case 5 :
            	        // K_CURTIME LP RP
            	        {
            	        	// Last zero-argument alternative: CURTIME() becomes a FunctionTree
            	        	// holding K_CURTIME178 with no children.
            	        	K_CURTIME178 = (IToken)Match(input,K_CURTIME,Follow._K_CURTIME_in_dateFunc6097); if (state.failed) return retval; 
            	        	if ( state.backtracking == 0 ) stream_K_CURTIME.Add(K_CURTIME178);

            	        	LP179 = (IToken)Match(input,K_LP,Follow._K_LP_in_dateFunc6099); if (state.failed) return retval; 
            	        	if ( state.backtracking == 0 ) stream_K_LP.Add(LP179);

            	        	RP180 = (IToken)Match(input,K_RP,Follow._K_RP_in_dateFunc6101); if (state.failed) return retval; 
            	        	if ( state.backtracking == 0 ) stream_K_RP.Add(RP180);


            	        	// AST REWRITE
            	        	if ( state.backtracking == 0 ) {
            	        	retval.Tree = root_0;
            	        	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);
            	        	root_0 = (GSqlCommonTree)adaptor.Nil();
            	        	// -> ^( FUNCTION K_CURTIME )
            	        	{
            	        	    {
            	        	    GSqlCommonTree root_1 = (GSqlCommonTree)adaptor.Nil();
            	        	    root_1 = (GSqlCommonTree)adaptor.BecomeRoot(new FunctionTree(FUNCTION, K_CURTIME178), root_1);

            	        	    adaptor.AddChild(root_0, root_1);
            	        	    }

            	        	}

            	        	retval.Tree = root_0;retval.Tree = root_0;}
            	        }
            	        break;
            	    case 6 :
            	        // K_DAYOFMONTH LP e1= expr RP
            	        {
            	        	// First single-argument alternative: DAYOFMONTH(d) is matched as the
            	        	// keyword, K_LP, one full expr and K_RP.
            	        	K_DAYOFMONTH181 = (IToken)Match(input,K_DAYOFMONTH,Follow._K_DAYOFMONTH_in_dateFunc6118); if (state.failed) return retval; 
            	        	if ( state.backtracking == 0 ) stream_K_DAYOFMONTH.Add(K_DAYOFMONTH181);

            	        	LP182 = (IToken)Match(input,K_LP,Follow._K_LP_in_dateFunc6120); if (state.failed) return retval; 
            	        	if ( state.backtracking == 0 ) stream_K_LP.Add(LP182);

            	        	// Pushes the set of tokens that may follow this argument, with K_RP
            	        	// next, so error recovery inside expr stops at the closing token
            	        	// instead of skipping past it.
            	        	PushFollow(Follow._expr_in_dateFunc6124);
            	        	// expr parses the entire argument up to the closing K_RP and returns
            	        	// its tree in expr183.Tree.
            	        	expr183 = expr();
            	        	// Popped right after the call so the follow stack matches the current
            	        	// nesting again before the next Match.
            	        	PopFollow();
            	        	// A failure inside expr under backtracking arrives here through
            	        	// state.failed. Returning at once stops the remaining tokens from
            	        	// being matched against misaligned input.
            	        	if (state.failed) return retval;
            	        	// The argument tree goes into stream_expr only when not backtracking,
            	        	// the same rule the token streams follow.
            	        	if ( state.backtracking == 0 ) stream_expr.Add(expr183.Tree);
            	        	RP184 = (IToken)Match(input,K_RP,Follow._K_RP_in_dateFunc6126); if (state.failed) return retval; 
            	        	if ( state.backtracking == 0 ) stream_K_RP.Add(RP184);


            	        	// AST REWRITE
            	        	if ( state.backtracking == 0 ) {
            	        	retval.Tree = root_0;
            	        	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);
            	        	// Wraps this alternative's single argument tree in its own stream,
            	        	// named after the e1 label, so the rewrite takes the first and only
            	        	// argument from here.
            	        	RewriteRuleSubtreeStream stream_e1 = new RewriteRuleSubtreeStream(adaptor, "rule e1", expr183!=null ? expr183.Tree : null);
            	        	root_0 = (GSqlCommonTree)adaptor.Nil();
            	        	// -> ^( FUNCTION K_DAYOFMONTH $e1 )
            	        	{
            	        	    {
            	        	    GSqlCommonTree root_1 = (GSqlCommonTree)adaptor.Nil();
            	        	    root_1 = (GSqlCommonTree)adaptor.BecomeRoot(new FunctionTree(FUNCTION, K_DAYOFMONTH181), root_1);

            	        	    // The argument becomes the node's only child: DAYOFMONTH(d) yields
            	        	    // a FUNCTION node with token K_DAYOFMONTH and one child, the tree
            	        	    // for d.
            	        	    adaptor.AddChild(root_1, stream_e1.NextTree());

            	        	    // Attaches the node to the nil holder as in the zero-argument
            	        	    // forms; the argument stays nested under the function node.
            	        	    adaptor.AddChild(root_0, root_1);
            	        	    }

            	        	}

            	        	retval.Tree = root_0;retval.Tree = root_0;}
            	        }
            	        break;
            	    case 7 :
            	        // K_DAYOFWEEK LP e1= expr RP
            	        {
            	        	// DAYOFWEEK(d) follows the single-argument pattern: keyword, K_LP,
            	        	// expr with the K_RP follow set pushed, then K_RP.
            	        	K_DAYOFWEEK185 = (IToken)Match(input,K_DAYOFWEEK,Follow._K_DAYOFWEEK_in_dateFunc6146); if (state.failed) return retval; 
            	        	if ( state.backtracking == 0 ) stream_K_DAYOFWEEK.Add(K_DAYOFWEEK185);

            	        	LP186 = (IToken)Match(input,K_LP,Follow._K_LP_in_dateFunc6148); if (state.failed) return retval; 
            	        	if ( state.backtracking == 0 ) stream_K_LP.Add(LP186);

            	        	PushFollow(Follow._expr_in_dateFunc6152);
            	        	expr187 = expr();
            	        	PopFollow();
            	        	if (state.failed) return retval;
            	        	if ( state.backtracking == 0 ) stream_expr.Add(expr187.Tree);
            	        	RP188 = (IToken)Match(input,K_RP,Follow._K_RP_in_dateFunc6154); if (state.failed) return retval; 
            	        	if ( state.backtracking == 0 ) stream_K_RP.Add(RP188);


            	        	// AST REWRITE
            	        	if ( state.backtracking == 0 ) {
            	        	retval.Tree = root_0;
            	        	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);
            	        	RewriteRuleSubtreeStream stream_e1 = new RewriteRuleSubtreeStream(adaptor, "rule e1", expr187!=null ? expr187.Tree : null);
            	        	root_0 = (GSqlCommonTree)adaptor.Nil();
            	        	// -> ^( FUNCTION K_DAYOFWEEK $e1 )
            	        	{
            	        	    {
            	        	    GSqlCommonTree root_1 = (GSqlCommonTree)adaptor.Nil();
            	        	    root_1 = (GSqlCommonTree)adaptor.BecomeRoot(new FunctionTree(FUNCTION, K_DAYOFWEEK185), root_1);

            	        	    // The one argument tree from expr187 becomes the only child of the
            	        	    // node built from K_DAYOFWEEK185.
            	        	    adaptor.AddChild(root_1, stream_e1.NextTree());

            	        	    adaptor.AddChild(root_0, root_1);
            	        	    }

            	        	}

            	        	retval.Tree = root_0;retval.Tree = root_0;}
            	        }
            	        break;
            	    case 8 :
            	        // K_DAYOFYEAR LP e1= expr RP
            	        {
            	        	// DAYOFYEAR(d) takes the same steps as alternative 6. The argument
            	        	// ends up in expr191 and becomes the sole child of a node built from
            	        	// K_DAYOFYEAR189.
            	        	K_DAYOFYEAR189 = (IToken)Match(input,K_DAYOFYEAR,Follow._K_DAYOFYEAR_in_dateFunc6174); if (state.failed) return retval; 
            	        	if ( state.backtracking == 0 ) stream_K_DAYOFYEAR.Add(K_DAYOFYEAR189);

            	        	LP190 = (IToken)Match(input,K_LP,Follow._K_LP_in_dateFunc6176); if (state.failed) return retval; 
            	        	if ( state.backtracking == 0 ) stream_K_LP.Add(LP190);

            	        	PushFollow(Follow._expr_in_dateFunc6180);
            	        	expr191 = expr();
            	        	PopFollow();
            	        	if (state.failed) return retval;
            	        	if ( state.backtracking == 0 ) stream_expr.Add(expr191.Tree);
            	        	RP192 = (IToken)Match(input,K_RP,Follow._K_RP_in_dateFunc6182); if (state.failed) return retval; 
            	        	if ( state.backtracking == 0 ) stream_K_RP.Add(RP192);


            	        	// AST REWRITE
            	        	if ( state.backtracking == 0 ) {
            	        	retval.Tree = root_0;
            	        	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);
            	        	RewriteRuleSubtreeStream stream_e1 = new RewriteRuleSubtreeStream(adaptor, "rule e1", expr191!=null ? expr191.Tree : null);
            	        	root_0 = (GSqlCommonTree)adaptor.Nil();
            	        	// -> ^( FUNCTION K_DAYOFYEAR $e1 )
            	        	{
            	        	    {
            	        	    GSqlCommonTree root_1 = (GSqlCommonTree)adaptor.Nil();
            	        	    // The node carries K_DAYOFYEAR189; the argument is added to it as
            	        	    // a child in the next step.
            	        	    root_1 = (GSqlCommonTree)adaptor.BecomeRoot(new FunctionTree(FUNCTION, K_DAYOFYEAR189), root_1);

            	        	    adaptor.AddChild(root_1, stream_e1.NextTree());

            	        	    adaptor.AddChild(root_0, root_1);
            	        	    }

            	        	}

            	        	retval.Tree = root_0;retval.Tree = root_0;}
            	        }
            	        break;
            	    case 9 :
            	        // K_YEAR LP e1= expr RP
            	        {
            	        	// One-argument form only: no alternative accepts K_RP straight after
            	        	// K_YEAR and K_LP, so YEAR() cannot be parsed successfully by this
            	        	// rule.
            	        	K_YEAR193 = (IToken)Match(input,K_YEAR,Follow._K_YEAR_in_dateFunc6202); if (state.failed) return retval; 
            	        	if ( state.backtracking == 0 ) stream_K_YEAR.Add(K_YEAR193);

            	        	LP194 = (IToken)Match(input,K_LP,Follow._K_LP_in_dateFunc6204); if (state.failed) return retval; 
            	        	if ( state.backtracking == 0 ) stream_K_LP.Add(LP194);

            	        	PushFollow(Follow._expr_in_dateFunc6208);
            	        	expr195 = expr();
            	        	PopFollow();
            	        	if (state.failed) return retval;
            	        	if ( state.backtracking == 0 ) stream_expr.Add(expr195.Tree);
            	        	RP196 = (IToken)Match(input,K_RP,Follow._K_RP_in_dateFunc6210); if (state.failed) return retval; 
            	        	if ( state.backtracking == 0 ) stream_K_RP.Add(RP196);


            	        	// AST REWRITE
            	        	if ( state.backtracking == 0 ) {
            	        	retval.Tree = root_0;
            	        	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);
            	        	RewriteRuleSubtreeStream stream_e1 = new RewriteRuleSubtreeStream(adaptor, "rule e1", expr195!=null ? expr195.Tree : null);
            	        	root_0 = (GSqlCommonTree)adaptor.Nil();
            	        	// -> ^( FUNCTION K_YEAR $e1 )
            	        	{
            	        	    {
            	        	    GSqlCommonTree root_1 = (GSqlCommonTree)adaptor.Nil();
            	        	    root_1 = (GSqlCommonTree)adaptor.BecomeRoot(new FunctionTree(FUNCTION, K_YEAR193), root_1);

            	        	    // YEAR(d) gives a FunctionTree holding K_YEAR193 with the tree of
            	        	    // d as its one child.
            	        	    adaptor.AddChild(root_1, stream_e1.NextTree());

            	        	    adaptor.AddChild(root_0, root_1);
            	        	    }

            	        	}

            	        	retval.Tree = root_0;retval.Tree = root_0;}
            	        }
            	        break;
            	    case 10 :
            	        // K_MONTH LP e1= expr RP
            	        {
            	        	// MONTH(d): keyword K_MONTH, with one argument parsed into expr199.
            	        	// The node built later has exactly one child.
            	        	K_MONTH197 = (IToken)Match(input,K_MONTH,Follow._K_MONTH_in_dateFunc6230); if (state.failed) return retval; 
            	        	if ( state.backtracking == 0 ) stream_K_MONTH.Add(K_MONTH197);

            	        	LP198 = (IToken)Match(input,K_LP,Follow._K_LP_in_dateFunc6232); if (state.failed) return retval; 
            	        	if ( state.backtracking == 0 ) stream_K_LP.Add(LP198);

            	        	PushFollow(Follow._expr_in_dateFunc6236);
            	        	expr199 = expr();
            	        	PopFollow();
            	        	if (state.failed) return retval;
            	        	if ( state.backtracking == 0 ) stream_expr.Add(expr199.Tree);
            	        	RP200 = (IToken)Match(input,K_RP,Follow._K_RP_in_dateFunc6238); if (state.failed) return retval; 
            	        	if ( state.backtracking == 0 ) stream_K_RP.Add(RP200);


            	        	// AST REWRITE
            	        	if ( state.backtracking == 0 ) {
            	        	retval.Tree = root_0;
            	        	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);
            	        	RewriteRuleSubtreeStream stream_e1 = new RewriteRuleSubtreeStream(adaptor, "rule e1", expr199!=null ? expr199.Tree : null);
            	        	root_0 = (GSqlCommonTree)adaptor.Nil();
            	        	// -> ^( FUNCTION K_MONTH $e1 )
            	        	{
            	        	    {
            	        	    GSqlCommonTree root_1 = (GSqlCommonTree)adaptor.Nil();
            	        	    // The matched K_MONTH197 token, not any K_MONTH entry of the token
            	        	    // stream, is what the node is built from.
            	        	    root_1 = (GSqlCommonTree)adaptor.BecomeRoot(new FunctionTree(FUNCTION, K_MONTH197), root_1);

            	        	    adaptor.AddChild(root_1, stream_e1.NextTree());

            	        	    adaptor.AddChild(root_0, root_1);
            	        	    }

            	        	}

            	        	retval.Tree = root_0;retval.Tree = root_0;}
            	        }
            	        break;
            	    case 11 :
            	        // K_QUARTER LP e1= expr RP
            	        {
            	        	// QUARTER(d) is parsed like the other single-argument calls. Only
            	        	// K_QUARTER201 distinguishes its node from, say, the node for
            	        	// MONTH(d).
            	        	K_QUARTER201 = (IToken)Match(input,K_QUARTER,Follow._K_QUARTER_in_dateFunc6258); if (state.failed) return retval; 
            	        	if ( state.backtracking == 0 ) stream_K_QUARTER.Add(K_QUARTER201);

            	        	LP202 = (IToken)Match(input,K_LP,Follow._K_LP_in_dateFunc6260); if (state.failed) return retval; 
            	        	if ( state.backtracking == 0 ) stream_K_LP.Add(LP202);

            	        	PushFollow(Follow._expr_in_dateFunc6264);
            	        	expr203 = expr();
            	        	PopFollow();
            	        	if (state.failed) return retval;
            	        	if ( state.backtracking == 0 ) stream_expr.Add(expr203.Tree);
            	        	RP204 = (IToken)Match(input,K_RP,Follow._K_RP_in_dateFunc6266); if (state.failed) return retval; 
            	        	if ( state.backtracking == 0 ) stream_K_RP.Add(RP204);


            	        	// AST REWRITE
            	        	if ( state.backtracking == 0 ) {
            	        	retval.Tree = root_0;
            	        	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);
            	        	RewriteRuleSubtreeStream stream_e1 = new RewriteRuleSubtreeStream(adaptor, "rule e1", expr203!=null ? expr203.Tree : null);
            	        	root_0 = (GSqlCommonTree)adaptor.Nil();
            	        	// -> ^( FUNCTION K_QUARTER $e1 )
            	        	{
            	        	    {
            	        	    GSqlCommonTree root_1 = (GSqlCommonTree)adaptor.Nil();
            	        	    root_1 = (GSqlCommonTree)adaptor.BecomeRoot(new FunctionTree(FUNCTION, K_QUARTER201), root_1);

            	        	    adaptor.AddChild(root_1, stream_e1.NextTree());

            	        	    adaptor.AddChild(root_0, root_1);
            	        	    }

            	        	}

            	        	retval.Tree = root_0;retval.Tree = root_0;}
            	        }
            	        break;
            	    case 12 :
            	        // K_WEEK LP e1= expr RP
            	        {
            	        	// WEEK(d) keeps the K_WEEK205 token for the node. The result has the
            	        	// same structure as every other single-argument call.
            	        	K_WEEK205 = (IToken)Match(input,K_WEEK,Follow._K_WEEK_in_dateFunc6286); if (state.failed) return retval; 
            	        	if ( state.backtracking == 0 ) stream_K_WEEK.Add(K_WEEK205);

            	        	LP206 = (IToken)Match(input,K_LP,Follow._K_LP_in_dateFunc6288); if (state.failed) return retval; 
            	        	if ( state.backtracking == 0 ) stream_K_LP.Add(LP206);

            	        	PushFollow(Follow._expr_in_dateFunc6292);
            	        	expr207 = expr();
            	        	PopFollow();
            	        	if (state.failed) return retval;
            	        	if ( state.backtracking == 0 ) stream_expr.Add(expr207.Tree);
            	        	RP208 = (IToken)Match(input,K_RP,Follow._K_RP_in_dateFunc6294); if (state.failed) return retval; 
            	        	if ( state.backtracking == 0 ) stream_K_RP.Add(RP208);


            	        	// AST REWRITE
            	        	if ( state.backtracking == 0 ) {
            	        	retval.Tree = root_0;
            	        	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);
            	        	RewriteRuleSubtreeStream stream_e1 = new RewriteRuleSubtreeStream(adaptor, "rule e1", expr207!=null ? expr207.Tree : null);
            	        	root_0 = (GSqlCommonTree)adaptor.Nil();
            	        	// -> ^( FUNCTION K_WEEK $e1 )
            	        	{
            	        	    {
            	        	    GSqlCommonTree root_1 = (GSqlCommonTree)adaptor.Nil();
            	        	    root_1 = (GSqlCommonTree)adaptor.BecomeRoot(new FunctionTree(FUNCTION, K_WEEK205), root_1);

            	        	    adaptor.AddChild(root_1, stream_e1.NextTree());

            	        	    adaptor.AddChild(root_0, root_1);
            	        	    }

            	        	}

            	        	retval.Tree = root_0;retval.Tree = root_0;}
            	        }
            	        break;
            	    case 13 :
            	        // K_HOUR LP e1= expr RP
            	        {
            	        	// HOUR(t): one expr argument in expr211, placed under a FunctionTree
            	        	// built from K_HOUR209.
            	        	K_HOUR209 = (IToken)Match(input,K_HOUR,Follow._K_HOUR_in_dateFunc6314); if (state.failed) return retval; 
            	        	if ( state.backtracking == 0 ) stream_K_HOUR.Add(K_HOUR209);

            	        	LP210 = (IToken)Match(input,K_LP,Follow._K_LP_in_dateFunc6316); if (state.failed) return retval; 
            	        	if ( state.backtracking == 0 ) stream_K_LP.Add(LP210);

            	        	PushFollow(Follow._expr_in_dateFunc6320);
            	        	expr211 = expr();
            	        	PopFollow();
            	        	if (state.failed) return retval;
            	        	if ( state.backtracking == 0 ) stream_expr.Add(expr211.Tree);
            	        	RP212 = (IToken)Match(input,K_RP,Follow._K_RP_in_dateFunc6322); if (state.failed) return retval; 
            	        	if ( state.backtracking == 0 ) stream_K_RP.Add(RP212);


            	        	// AST REWRITE
            	        	if ( state.backtracking == 0 ) {
            	        	retval.Tree = root_0;
            	        	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);
            	        	RewriteRuleSubtreeStream stream_e1 = new RewriteRuleSubtreeStream(adaptor, "rule e1", expr211!=null ? expr211.Tree : null);
            	        	root_0 = (GSqlCommonTree)adaptor.Nil();
            	        	// -> ^( FUNCTION K_HOUR $e1 )
            	        	{
            	        	    {
            	        	    GSqlCommonTree root_1 = (GSqlCommonTree)adaptor.Nil();
            	        	    // Passing K_HOUR209 ties the node to the keyword as it was matched
            	        	    // in the input.
            	        	    root_1 = (GSqlCommonTree)adaptor.BecomeRoot(new FunctionTree(FUNCTION, K_HOUR209), root_1);

            	        	    adaptor.AddChild(root_1, stream_e1.NextTree());

            	        	    adaptor.AddChild(root_0, root_1);
            	        	    }

            	        	}

            	        	retval.Tree = root_0;retval.Tree = root_0;}
            	        }
            	        break;
            	    case 14 :
            	        // K_MINUTE LP e1= expr RP
            	        {
            	        	// MINUTE(t): keyword, K_LP, expr with the K_RP follow set pushed, then
            	        	// K_RP. Any failure under backtracking exits before the rewrite.
            	        	K_MINUTE213 = (IToken)Match(input,K_MINUTE,Follow._K_MINUTE_in_dateFunc6342); if (state.failed) return retval; 
            	        	if ( state.backtracking == 0 ) stream_K_MINUTE.Add(K_MINUTE213);

            	        	LP214 = (IToken)Match(input,K_LP,Follow._K_LP_in_dateFunc6344); if (state.failed) return retval; 
            	        	if ( state.backtracking == 0 ) stream_K_LP.Add(LP214);

            	        	PushFollow(Follow._expr_in_dateFunc6348);
            	        	expr215 = expr();
            	        	PopFollow();
            	        	if (state.failed) return retval;
            	        	if ( state.backtracking == 0 ) stream_expr.Add(expr215.Tree);
            	        	RP216 = (IToken)Match(input,K_RP,Follow._K_RP_in_dateFunc6350); if (state.failed) return retval; 
            	        	if ( state.backtracking == 0 ) stream_K_RP.Add(RP216);


            	        	// AST REWRITE
            	        	if ( state.backtracking == 0 ) {
            	        	retval.Tree = root_0;
            	        	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);
            	        	RewriteRuleSubtreeStream stream_e1 = new RewriteRuleSubtreeStream(adaptor, "rule e1", expr215!=null ? expr215.Tree : null);
            	        	root_0 = (GSqlCommonTree)adaptor.Nil();
            	        	// -> ^( FUNCTION K_MINUTE $e1 )
            	        	{
            	        	    {
            	        	    GSqlCommonTree root_1 = (GSqlCommonTree)adaptor.Nil();
            	        	    root_1 = (GSqlCommonTree)adaptor.BecomeRoot(new FunctionTree(FUNCTION, K_MINUTE213), root_1);

            	        	    adaptor.AddChild(root_1, stream_e1.NextTree());

            	        	    adaptor.AddChild(root_0, root_1);
            	        	    }

            	        	}

            	        	retval.Tree = root_0;retval.Tree = root_0;}
            	        }
            	        break;
            	    case 15 :
            	        // K_SECOND LP e1= expr RP
            	        {
            	        	// SECOND(t) takes the same steps. The argument tree expr219.Tree
            	        	// becomes the single child of the K_SECOND217 node.
            	        	K_SECOND217 = (IToken)Match(input,K_SECOND,Follow._K_SECOND_in_dateFunc6370); if (state.failed) return retval; 
            	        	if ( state.backtracking == 0 ) stream_K_SECOND.Add(K_SECOND217);

            	        	LP218 = (IToken)Match(input,K_LP,Follow._K_LP_in_dateFunc6372); if (state.failed) return retval; 
            	        	if ( state.backtracking == 0 ) stream_K_LP.Add(LP218);

            	        	PushFollow(Follow._expr_in_dateFunc6376);
            	        	expr219 = expr();
            	        	PopFollow();
            	        	if (state.failed) return retval;
            	        	if ( state.backtracking == 0 ) stream_expr.Add(expr219.Tree);
            	        	RP220 = (IToken)Match(input,K_RP,Follow._K_RP_in_dateFunc6378); if (state.failed) return retval; 
            	        	if ( state.backtracking == 0 ) stream_K_RP.Add(RP220);


            	        	// AST REWRITE
            	        	if ( state.backtracking == 0 ) {
            	        	retval.Tree = root_0;
            	        	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);
            	        	RewriteRuleSubtreeStream stream_e1 = new RewriteRuleSubtreeStream(adaptor, "rule e1", expr219!=null ? expr219.Tree : null);
            	        	root_0 = (GSqlCommonTree)adaptor.Nil();
            	        	// -> ^( FUNCTION K_SECOND $e1 )
            	        	{
            	        	    {
            	        	    GSqlCommonTree root_1 = (GSqlCommonTree)adaptor.Nil();
            	        	    root_1 = (GSqlCommonTree)adaptor.BecomeRoot(new FunctionTree(FUNCTION, K_SECOND217), root_1);

            	        	    adaptor.AddChild(root_1, stream_e1.NextTree());

            	        	    adaptor.AddChild(root_0, root_1);
            	        	    }

            	        	}

            	        	retval.Tree = root_0;retval.Tree = root_0;}
            	        }
            	        break;
            	    case 16 :
            	        // K_DAYNAME LP e1= expr RP
            	        {
            	        	// DAYNAME(d) is handled exactly like DAYOFWEEK(d) during parsing. The
            	        	// two produce the same node shape with different keyword tokens.
            	        	K_DAYNAME221 = (IToken)Match(input,K_DAYNAME,Follow._K_DAYNAME_in_dateFunc6398); if (state.failed) return retval; 
            	        	if ( state.backtracking == 0 ) stream_K_DAYNAME.Add(K_DAYNAME221);

            	        	LP222 = (IToken)Match(input,K_LP,Follow._K_LP_in_dateFunc6400); if (state.failed) return retval; 
            	        	if ( state.backtracking == 0 ) stream_K_LP.Add(LP222);

            	        	PushFollow(Follow._expr_in_dateFunc6404);
            	        	expr223 = expr();
            	        	PopFollow();
            	        	if (state.failed) return retval;
            	        	if ( state.backtracking == 0 ) stream_expr.Add(expr223.Tree);
            	        	RP224 = (IToken)Match(input,K_RP,Follow._K_RP_in_dateFunc6406); if (state.failed) return retval; 
            	        	if ( state.backtracking == 0 ) stream_K_RP.Add(RP224);


            	        	// AST REWRITE
            	        	if ( state.backtracking == 0 ) {
            	        	retval.Tree = root_0;
            	        	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);
            	        	RewriteRuleSubtreeStream stream_e1 = new RewriteRuleSubtreeStream(adaptor, "rule e1", expr223!=null ? expr223.Tree : null);
            	        	root_0 = (GSqlCommonTree)adaptor.Nil();
            	        	// -> ^( FUNCTION K_DAYNAME $e1 )
            	        	{
            	        	    {
            	        	    GSqlCommonTree root_1 = (GSqlCommonTree)adaptor.Nil();
            	        	    // The node is built from K_DAYNAME221, so this keyword token is
            	        	    // all that separates the result from the DAYOFWEEK node.
            	        	    root_1 = (GSqlCommonTree)adaptor.BecomeRoot(new FunctionTree(FUNCTION, K_DAYNAME221), root_1);

            	        	    adaptor.AddChild(root_1, stream_e1.NextTree());

            	        	    adaptor.AddChild(root_0, root_1);
            	        	    }

            	        	}

            	        	retval.Tree = root_0;retval.Tree = root_0;}
            	        }
            	        break;
            	    case 17 :
            	        // K_MONTHNAME LP e1= expr RP
            	        {
            	        	// Last single-argument alternative: MONTHNAME(d) yields a
            	        	// K_MONTHNAME225 node with one child.
            	        	K_MONTHNAME225 = (IToken)Match(input,K_MONTHNAME,Follow._K_MONTHNAME_in_dateFunc6426); if (state.failed) return retval; 
            	        	if ( state.backtracking == 0 ) stream_K_MONTHNAME.Add(K_MONTHNAME225);

            	        	LP226 = (IToken)Match(input,K_LP,Follow._K_LP_in_dateFunc6428); if (state.failed) return retval; 
            	        	if ( state.backtracking == 0 ) stream_K_LP.Add(LP226);

            	        	PushFollow(Follow._expr_in_dateFunc6432);
            	        	expr227 = expr();
            	        	PopFollow();
            	        	if (state.failed) return retval;
            	        	if ( state.backtracking == 0 ) stream_expr.Add(expr227.Tree);
            	        	RP228 = (IToken)Match(input,K_RP,Follow._K_RP_in_dateFunc6434); if (state.failed) return retval; 
            	        	if ( state.backtracking == 0 ) stream_K_RP.Add(RP228);


            	        	// AST REWRITE
            	        	if ( state.backtracking == 0 ) {
            	        	retval.Tree = root_0;
            	        	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);
            	        	RewriteRuleSubtreeStream stream_e1 = new RewriteRuleSubtreeStream(adaptor, "rule e1", expr227!=null ? expr227.Tree : null);
            	        	root_0 = (GSqlCommonTree)adaptor.Nil();
            	        	// -> ^( FUNCTION K_MONTHNAME $e1 )
            	        	{
            	        	    {
            	        	    GSqlCommonTree root_1 = (GSqlCommonTree)adaptor.Nil();
            	        	    root_1 = (GSqlCommonTree)adaptor.BecomeRoot(new FunctionTree(FUNCTION, K_MONTHNAME225), root_1);

            	        	    adaptor.AddChild(root_1, stream_e1.NextTree());

            	        	    adaptor.AddChild(root_0, root_1);
            	        	    }

            	        	}

            	        	retval.Tree = root_0;retval.Tree = root_0;}
            	        }
            	        break;
            	    case 18 :
            	        // K_INCYEAR LP e1= expr COMMA e2= expr RP
            	        {
            	        	// First two-argument alternative: INCYEAR(a, b) is matched as keyword,
            	        	// K_LP, expr, K_COMMA, expr, K_RP. The two argument trees are kept in
            	        	// separate locals so their order survives the rewrite.
            	        	K_INCYEAR229 = (IToken)Match(input,K_INCYEAR,Follow._K_INCYEAR_in_dateFunc6454); if (state.failed) return retval; 
            	        	if ( state.backtracking == 0 ) stream_K_INCYEAR.Add(K_INCYEAR229);

            	        	LP230 = (IToken)Match(input,K_LP,Follow._K_LP_in_dateFunc6456); if (state.failed) return retval; 
            	        	if ( state.backtracking == 0 ) stream_K_LP.Add(LP230);

            	        	// The follow set pushed for the first argument is for the position
            	        	// where K_COMMA comes next, so recovery inside expr stops at the
            	        	// separator.
            	        	PushFollow(Follow._expr_in_dateFunc6460);
            	        	expr232 = expr();
            	        	PopFollow();
            	        	if (state.failed) return retval;
            	        	// Each argument is appended to stream_expr as soon as it is parsed, so
            	        	// that stream holds them in input order, a then b.
            	        	if ( state.backtracking == 0 ) stream_expr.Add(expr232.Tree);
            	        	// The separator is required: INCYEAR(a b) reports an error at this
            	        	// match.
            	        	COMMA231 = (IToken)Match(input,K_COMMA,Follow._K_COMMA_in_dateFunc6462); if (state.failed) return retval; 
            	        	if ( state.backtracking == 0 ) stream_K_COMMA.Add(COMMA231);

            	        	// The second argument gets its own follow set, for the position where
            	        	// K_RP comes next.
            	        	PushFollow(Follow._expr_in_dateFunc6466);
            	        	expr233 = expr();
            	        	PopFollow();
            	        	if (state.failed) return retval;
            	        	if ( state.backtracking == 0 ) stream_expr.Add(expr233.Tree);
            	        	RP234 = (IToken)Match(input,K_RP,Follow._K_RP_in_dateFunc6468); if (state.failed) return retval; 
            	        	if ( state.backtracking == 0 ) stream_K_RP.Add(RP234);


            	        	// AST REWRITE
            	        	if ( state.backtracking == 0 ) {
            	        	retval.Tree = root_0;
            	        	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);
            	        	// stream_e1 holds only the first argument, expr232, and stream_e2 only
            	        	// the second, expr233. Pulling from these two instead of the shared
            	        	// stream_expr ties each child to its position.
            	        	RewriteRuleSubtreeStream stream_e1 = new RewriteRuleSubtreeStream(adaptor, "rule e1", expr232!=null ? expr232.Tree : null);
            	        	RewriteRuleSubtreeStream stream_e2 = new RewriteRuleSubtreeStream(adaptor, "rule e2", expr233!=null ? expr233.Tree : null);
            	        	root_0 = (GSqlCommonTree)adaptor.Nil();
            	        	// -> ^( FUNCTION K_INCYEAR $e1 $e2 )
            	        	{
            	        	    {
            	        	    GSqlCommonTree root_1 = (GSqlCommonTree)adaptor.Nil();
            	        	    // The K_INCYEAR token defines the node. Because root_1 was an
            	        	    // empty nil, the returned node has no children yet.
            	        	    root_1 = (GSqlCommonTree)adaptor.BecomeRoot(new FunctionTree(FUNCTION, K_INCYEAR229), root_1);

            	        	    // Children are added first argument, then second. For INCYEAR(d,
            	        	    // 2), child 0 is the tree of d and child 1 is the tree of 2;
            	        	    // swapping these two calls would swap the arguments in the tree.
            	        	    adaptor.AddChild(root_1, stream_e1.NextTree());
            	        	    adaptor.AddChild(root_1, stream_e2.NextTree());

            	        	    // The finished two-child node becomes the holder's only child.
            	        	    adaptor.AddChild(root_0, root_1);
            	        	    }

            	        	}

            	        	retval.Tree = root_0;retval.Tree = root_0;}
            	        }
            	        break;
            	    case 19 :
            	        // K_INCMONTH LP e1= expr COMMA e2= expr RP
            	        {
            	        	// INCMONTH(a, b) uses the same two-argument steps as INCYEAR. expr238
            	        	// is the argument before K_COMMA and expr239 the one after it.
            	        	K_INCMONTH235 = (IToken)Match(input,K_INCMONTH,Follow._K_INCMONTH_in_dateFunc6491); if (state.failed) return retval; 
            	        	if ( state.backtracking == 0 ) stream_K_INCMONTH.Add(K_INCMONTH235);

            	        	LP236 = (IToken)Match(input,K_LP,Follow._K_LP_in_dateFunc6493); if (state.failed) return retval; 
            	        	if ( state.backtracking == 0 ) stream_K_LP.Add(LP236);

            	        	PushFollow(Follow._expr_in_dateFunc6497);
            	        	expr238 = expr();
            	        	PopFollow();
            	        	if (state.failed) return retval;
            	        	if ( state.backtracking == 0 ) stream_expr.Add(expr238.Tree);
            	        	COMMA237 = (IToken)Match(input,K_COMMA,Follow._K_COMMA_in_dateFunc6499); if (state.failed) return retval; 
            	        	if ( state.backtracking == 0 ) stream_K_COMMA.Add(COMMA237);

            	        	PushFollow(Follow._expr_in_dateFunc6503);
            	        	expr239 = expr();
            	        	PopFollow();
            	        	if (state.failed) return retval;
            	        	if ( state.backtracking == 0 ) stream_expr.Add(expr239.Tree);
            	        	RP240 = (IToken)Match(input,K_RP,Follow._K_RP_in_dateFunc6505); if (state.failed) return retval; 
            	        	if ( state.backtracking == 0 ) stream_K_RP.Add(RP240);


            	        	// AST REWRITE
            	        	if ( state.backtracking == 0 ) {
            	        	retval.Tree = root_0;
            	        	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);
            	        	RewriteRuleSubtreeStream stream_e1 = new RewriteRuleSubtreeStream(adaptor, "rule e1", expr238!=null ? expr238.Tree : null);
            	        	RewriteRuleSubtreeStream stream_e2 = new RewriteRuleSubtreeStream(adaptor, "rule e2", expr239!=null ? expr239.Tree : null);
            	        	root_0 = (GSqlCommonTree)adaptor.Nil();
            	        	// -> ^( FUNCTION K_INCMONTH $e1 $e2 )
            	        	{
            	        	    {
            	        	    GSqlCommonTree root_1 = (GSqlCommonTree)adaptor.Nil();
            	        	    // Built from K_INCMONTH235; the two argument trees are added to
            	        	    // this node next.
            	        	    root_1 = (GSqlCommonTree)adaptor.BecomeRoot(new FunctionTree(FUNCTION, K_INCMONTH235), root_1);

            	        	    // For INCMONTH(d, 3) the node gets d's tree and then 3's tree, the
            	        	    // order in which they appeared.
            	        	    adaptor.AddChild(root_1, stream_e1.NextTree());
            	        	    adaptor.AddChild(root_1, stream_e2.NextTree());

            	        	    adaptor.AddChild(root_0, root_1);
            	        	    }

            	        	}

            	        	retval.Tree = root_0;retval.Tree = root_0;}
            	        }
            	        break;
            	    case 20 :
            	        // K_INCDAY LP e1= expr COMMA e2= expr RP
            	        {
            	        	// INCDAY(a, b): two expr arguments in expr244 and expr245, separated
            	        	// by K_COMMA. Any failed step under backtracking returns before the
            	        	// rewrite.
            	        	K_INCDAY241 = (IToken)Match(input,K_INCDAY,Follow._K_INCDAY_in_dateFunc6528); if (state.failed) return retval; 
            	        	if ( state.backtracking == 0 ) stream_K_INCDAY.Add(K_INCDAY241);

            	        	LP242 = (IToken)Match(input,K_LP,Follow._K_LP_in_dateFunc6530); if (state.failed) return retval; 
            	        	if ( state.backtracking == 0 ) stream_K_LP.Add(LP242);

            	        	PushFollow(Follow._expr_in_dateFunc6534);
            	        	expr244 = expr();
            	        	PopFollow();
            	        	if (state.failed) return retval;
            	        	if ( state.backtracking == 0 ) stream_expr.Add(expr244.Tree);
            	        	COMMA243 = (IToken)Match(input,K_COMMA,Follow._K_COMMA_in_dateFunc6536); if (state.failed) return retval; 
            	        	if ( state.backtracking == 0 ) stream_K_COMMA.Add(COMMA243);

            	        	PushFollow(Follow._expr_in_dateFunc6540);
            	        	expr245 = expr();
            	        	PopFollow();
            	        	if (state.failed) return retval;
            	        	if ( state.backtracking == 0 ) stream_expr.Add(expr245.Tree);
            	        	RP246 = (IToken)Match(input,K_RP,Follow._K_RP_in_dateFunc6542); if (state.failed) return retval; 
            	        	if ( state.backtracking == 0 ) stream_K_RP.Add(RP246);


            	        	// AST REWRITE
            	        	if ( state.backtracking == 0 ) {
            	        	retval.Tree = root_0;
            	        	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);
            	        	RewriteRuleSubtreeStream stream_e1 = new RewriteRuleSubtreeStream(adaptor, "rule e1", expr244!=null ? expr244.Tree : null);
            	        	RewriteRuleSubtreeStream stream_e2 = new RewriteRuleSubtreeStream(adaptor, "rule e2", expr245!=null ? expr245.Tree : null);
            	        	root_0 = (GSqlCommonTree)adaptor.Nil();
            	        	// -> ^( FUNCTION K_INCDAY $e1 $e2 )
            	        	{
            	        	    {
            	        	    GSqlCommonTree root_1 = (GSqlCommonTree)adaptor.Nil();
            	        	    // Only K_INCDAY241 distinguishes this node from the other INC and
            	        	    // DIFF nodes of the same two-child shape.
            	        	    root_1 = (GSqlCommonTree)adaptor.BecomeRoot(new FunctionTree(FUNCTION, K_INCDAY241), root_1);

            	        	    adaptor.AddChild(root_1, stream_e1.NextTree());
            	        	    adaptor.AddChild(root_1, stream_e2.NextTree());

            	        	    adaptor.AddChild(root_0, root_1);
            	        	    }

            	        	}

            	        	retval.Tree = root_0;retval.Tree = root_0;}
            	        }
            	        break;
            	    case 21 :
            	        // K_INCHOUR LP e1= expr COMMA e2= expr RP
            	        {
            	        	// INCHOUR(a, b) builds a FunctionTree from K_INCHOUR247, with
            	        	// expr250's tree as the first child and expr251's as the second.
            	        	K_INCHOUR247 = (IToken)Match(input,K_INCHOUR,Follow._K_INCHOUR_in_dateFunc6565); if (state.failed) return retval; 
            	        	if ( state.backtracking == 0 ) stream_K_INCHOUR.Add(K_INCHOUR247);

            	        	LP248 = (IToken)Match(input,K_LP,Follow._K_LP_in_dateFunc6567); if (state.failed) return retval; 
            	        	if ( state.backtracking == 0 ) stream_K_LP.Add(LP248);

            	        	PushFollow(Follow._expr_in_dateFunc6571);
            	        	expr250 = expr();
            	        	PopFollow();
            	        	if (state.failed) return retval;
            	        	if ( state.backtracking == 0 ) stream_expr.Add(expr250.Tree);
            	        	COMMA249 = (IToken)Match(input,K_COMMA,Follow._K_COMMA_in_dateFunc6573); if (state.failed) return retval; 
            	        	if ( state.backtracking == 0 ) stream_K_COMMA.Add(COMMA249);

            	        	PushFollow(Follow._expr_in_dateFunc6577);
            	        	expr251 = expr();
            	        	PopFollow();
            	        	if (state.failed) return retval;
            	        	if ( state.backtracking == 0 ) stream_expr.Add(expr251.Tree);
            	        	RP252 = (IToken)Match(input,K_RP,Follow._K_RP_in_dateFunc6579); if (state.failed) return retval; 
            	        	if ( state.backtracking == 0 ) stream_K_RP.Add(RP252);


            	        	// AST REWRITE
            	        	if ( state.backtracking == 0 ) {
            	        	retval.Tree = root_0;
            	        	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);
            	        	RewriteRuleSubtreeStream stream_e1 = new RewriteRuleSubtreeStream(adaptor, "rule e1", expr250!=null ? expr250.Tree : null);
            	        	RewriteRuleSubtreeStream stream_e2 = new RewriteRuleSubtreeStream(adaptor, "rule e2", expr251!=null ? expr251.Tree : null);
            	        	root_0 = (GSqlCommonTree)adaptor.Nil();
            	        	// -> ^( FUNCTION K_INCHOUR $e1 $e2 )
            	        	{
            	        	    {
            	        	    GSqlCommonTree root_1 = (GSqlCommonTree)adaptor.Nil();
            	        	    root_1 = (GSqlCommonTree)adaptor.BecomeRoot(new FunctionTree(FUNCTION, K_INCHOUR247), root_1);

            	        	    adaptor.AddChild(root_1, stream_e1.NextTree());
            	        	    adaptor.AddChild(root_1, stream_e2.NextTree());

            	        	    adaptor.AddChild(root_0, root_1);
            	        	    }

            	        	}

            	        	retval.Tree = root_0;retval.Tree = root_0;}
            	        }
            	        break;
            	    case 22 :
            	        // K_INCMINUTE LP e1= expr COMMA e2= expr RP
            	        {
            	        	// INCMINUTE(a, b): the argument trees land in expr256 and expr257.
            	        	// Each expr call is bracketed by PushFollow and PopFollow, so recovery
            	        	// inside it sees the right next token.
            	        	K_INCMINUTE253 = (IToken)Match(input,K_INCMINUTE,Follow._K_INCMINUTE_in_dateFunc6602); if (state.failed) return retval; 
            	        	if ( state.backtracking == 0 ) stream_K_INCMINUTE.Add(K_INCMINUTE253);

            	        	LP254 = (IToken)Match(input,K_LP,Follow._K_LP_in_dateFunc6604); if (state.failed) return retval; 
            	        	if ( state.backtracking == 0 ) stream_K_LP.Add(LP254);

            	        	PushFollow(Follow._expr_in_dateFunc6608);
            	        	expr256 = expr();
            	        	PopFollow();
            	        	if (state.failed) return retval;
            	        	if ( state.backtracking == 0 ) stream_expr.Add(expr256.Tree);
            	        	COMMA255 = (IToken)Match(input,K_COMMA,Follow._K_COMMA_in_dateFunc6610); if (state.failed) return retval; 
            	        	if ( state.backtracking == 0 ) stream_K_COMMA.Add(COMMA255);

            	        	PushFollow(Follow._expr_in_dateFunc6614);
            	        	expr257 = expr();
            	        	PopFollow();
            	        	if (state.failed) return retval;
            	        	if ( state.backtracking == 0 ) stream_expr.Add(expr257.Tree);
            	        	RP258 = (IToken)Match(input,K_RP,Follow._K_RP_in_dateFunc6616); if (state.failed) return retval; 
            	        	if ( state.backtracking == 0 ) stream_K_RP.Add(RP258);


            	        	// AST REWRITE
            	        	if ( state.backtracking == 0 ) {
            	        	retval.Tree = root_0;
            	        	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);
            	        	RewriteRuleSubtreeStream stream_e1 = new RewriteRuleSubtreeStream(adaptor, "rule e1", expr256!=null ? expr256.Tree : null);
            	        	RewriteRuleSubtreeStream stream_e2 = new RewriteRuleSubtreeStream(adaptor, "rule e2", expr257!=null ? expr257.Tree : null);
            	        	root_0 = (GSqlCommonTree)adaptor.Nil();
            	        	// -> ^( FUNCTION K_INCMINUTE $e1 $e2 )
            	        	{
            	        	    {
            	        	    GSqlCommonTree root_1 = (GSqlCommonTree)adaptor.Nil();
            	        	    // The K_INCMINUTE253 node gets its children from stream_e1 and
            	        	    // stream_e2 in the next two calls.
            	        	    root_1 = (GSqlCommonTree)adaptor.BecomeRoot(new FunctionTree(FUNCTION, K_INCMINUTE253), root_1);

            	        	    adaptor.AddChild(root_1, stream_e1.NextTree());
            	        	    adaptor.AddChild(root_1, stream_e2.NextTree());

            	        	    adaptor.AddChild(root_0, root_1);
            	        	    }

            	        	}

            	        	retval.Tree = root_0;retval.Tree = root_0;}
            	        }
            	        break;
            	    case 23 :
            	        // K_INCSECOND LP e1= expr COMMA e2= expr RP
            	        {
            	        	// INCSECOND(a, b) follows the same pattern. This rule has no
            	        	// one-argument form for it, so INCSECOND(a) reports an error at the
            	        	// K_COMMA match.
            	        	K_INCSECOND259 = (IToken)Match(input,K_INCSECOND,Follow._K_INCSECOND_in_dateFunc6639); if (state.failed) return retval; 
            	        	if ( state.backtracking == 0 ) stream_K_INCSECOND.Add(K_INCSECOND259);

            	        	LP260 = (IToken)Match(input,K_LP,Follow._K_LP_in_dateFunc6641); if (state.failed) return retval; 
            	        	if ( state.backtracking == 0 ) stream_K_LP.Add(LP260);

            	        	PushFollow(Follow._expr_in_dateFunc6645);
            	        	expr262 = expr();
            	        	PopFollow();
            	        	if (state.failed) return retval;
            	        	if ( state.backtracking == 0 ) stream_expr.Add(expr262.Tree);
            	        	COMMA261 = (IToken)Match(input,K_COMMA,Follow._K_COMMA_in_dateFunc6647); if (state.failed) return retval; 
            	        	if ( state.backtracking == 0 ) stream_K_COMMA.Add(COMMA261);

            	        	PushFollow(Follow._expr_in_dateFunc6651);
            	        	expr263 = expr();
            	        	PopFollow();
            	        	if (state.failed) return retval;
            	        	if ( state.backtracking == 0 ) stream_expr.Add(expr263.Tree);
            	        	RP264 = (IToken)Match(input,K_RP,Follow._K_RP_in_dateFunc6653); if (state.failed) return retval; 
            	        	if ( state.backtracking == 0 ) stream_K_RP.Add(RP264);


            	        	// AST REWRITE
            	        	if ( state.backtracking == 0 ) {
            	        	retval.Tree = root_0;
            	        	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);
            	        	RewriteRuleSubtreeStream stream_e1 = new RewriteRuleSubtreeStream(adaptor, "rule e1", expr262!=null ? expr262.Tree : null);
            	        	RewriteRuleSubtreeStream stream_e2 = new RewriteRuleSubtreeStream(adaptor, "rule e2", expr263!=null ? expr263.Tree : null);
            	        	root_0 = (GSqlCommonTree)adaptor.Nil();
            	        	// -> ^( FUNCTION K_INCSECOND $e1 $e2 )
            	        	{
            	        	    {
            	        	    GSqlCommonTree root_1 = (GSqlCommonTree)adaptor.Nil();
            	        	    // K_INCSECOND259 is the only keyword-specific input to this node.
            	        	    root_1 = (GSqlCommonTree)adaptor.BecomeRoot(new FunctionTree(FUNCTION, K_INCSECOND259), root_1);

            	        	    adaptor.AddChild(root_1, stream_e1.NextTree());
            	        	    adaptor.AddChild(root_1, stream_e2.NextTree());

            	        	    adaptor.AddChild(root_0, root_1);
            	        	    }

            	        	}

            	        	retval.Tree = root_0;retval.Tree = root_0;}
            	        }
            	        break;
            	    case 24 :
            	        // K_INCWEEK LP e1= expr COMMA e2= expr RP
            	        {
            	        	// INCWEEK(a, b) is the last INC alternative. Its node is built from
            	        	// K_INCWEEK265, with children from expr268 and expr269.
            	        	K_INCWEEK265 = (IToken)Match(input,K_INCWEEK,Follow._K_INCWEEK_in_dateFunc6676); if (state.failed) return retval; 
            	        	if ( state.backtracking == 0 ) stream_K_INCWEEK.Add(K_INCWEEK265);

            	        	LP266 = (IToken)Match(input,K_LP,Follow._K_LP_in_dateFunc6678); if (state.failed) return retval; 
            	        	if ( state.backtracking == 0 ) stream_K_LP.Add(LP266);

            	        	PushFollow(Follow._expr_in_dateFunc6682);
            	        	expr268 = expr();
            	        	PopFollow();
            	        	if (state.failed) return retval;
            	        	if ( state.backtracking == 0 ) stream_expr.Add(expr268.Tree);
            	        	COMMA267 = (IToken)Match(input,K_COMMA,Follow._K_COMMA_in_dateFunc6684); if (state.failed) return retval; 
            	        	if ( state.backtracking == 0 ) stream_K_COMMA.Add(COMMA267);

            	        	PushFollow(Follow._expr_in_dateFunc6688);
            	        	expr269 = expr();
            	        	PopFollow();
            	        	if (state.failed) return retval;
            	        	if ( state.backtracking == 0 ) stream_expr.Add(expr269.Tree);
            	        	RP270 = (IToken)Match(input,K_RP,Follow._K_RP_in_dateFunc6690); if (state.failed) return retval; 
            	        	if ( state.backtracking == 0 ) stream_K_RP.Add(RP270);


            	        	// AST REWRITE
            	        	if ( state.backtracking == 0 ) {
            	        	retval.Tree = root_0;
            	        	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);
            	        	RewriteRuleSubtreeStream stream_e1 = new RewriteRuleSubtreeStream(adaptor, "rule e1", expr268!=null ? expr268.Tree : null);
            	        	RewriteRuleSubtreeStream stream_e2 = new RewriteRuleSubtreeStream(adaptor, "rule e2", expr269!=null ? expr269.Tree : null);
            	        	root_0 = (GSqlCommonTree)adaptor.Nil();
            	        	// -> ^( FUNCTION K_INCWEEK $e1 $e2 )
            	        	{
            	        	    {
            	        	    GSqlCommonTree root_1 = (GSqlCommonTree)adaptor.Nil();
            	        	    // Each NextTree call here takes the single tree held by its
            	        	    // stream, so every argument is attached exactly once.
            	        	    root_1 = (GSqlCommonTree)adaptor.BecomeRoot(new FunctionTree(FUNCTION, K_INCWEEK265), root_1);

            	        	    adaptor.AddChild(root_1, stream_e1.NextTree());
            	        	    adaptor.AddChild(root_1, stream_e2.NextTree());

            	        	    adaptor.AddChild(root_0, root_1);
            	        	    }

            	        	}

            	        	retval.Tree = root_0;retval.Tree = root_0;}
            	        }
            	        break;
            	    case 25 :
            	        // K_DIFFYEAR LP e1= expr COMMA e2= expr RP
            	        {
            	        	// DIFFYEAR(a, b) is parsed exactly like the INC calls, and only the
            	        	// keyword token differs. The node records a and b in the order
            	        	// written.
            	        	K_DIFFYEAR271 = (IToken)Match(input,K_DIFFYEAR,Follow._K_DIFFYEAR_in_dateFunc6713); if (state.failed) return retval; 
            	        	if ( state.backtracking == 0 ) stream_K_DIFFYEAR.Add(K_DIFFYEAR271);

            	        	LP272 = (IToken)Match(input,K_LP,Follow._K_LP_in_dateFunc6715); if (state.failed) return retval; 
            	        	if ( state.backtracking == 0 ) stream_K_LP.Add(LP272);

            	        	PushFollow(Follow._expr_in_dateFunc6719);
            	        	expr274 = expr();
            	        	PopFollow();
            	        	if (state.failed) return retval;
            	        	if ( state.backtracking == 0 ) stream_expr.Add(expr274.Tree);
            	        	COMMA273 = (IToken)Match(input,K_COMMA,Follow._K_COMMA_in_dateFunc6721); if (state.failed) return retval; 
            	        	if ( state.backtracking == 0 ) stream_K_COMMA.Add(COMMA273);

            	        	PushFollow(Follow._expr_in_dateFunc6725);
            	        	expr275 = expr();
            	        	PopFollow();
            	        	if (state.failed) return retval;
            	        	if ( state.backtracking == 0 ) stream_expr.Add(expr275.Tree);
            	        	RP276 = (IToken)Match(input,K_RP,Follow._K_RP_in_dateFunc6727); if (state.failed) return retval; 
            	        	if ( state.backtracking == 0 ) stream_K_RP.Add(RP276);


            	        	// AST REWRITE
            	        	if ( state.backtracking == 0 ) {
            	        	retval.Tree = root_0;
            	        	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);
            	        	RewriteRuleSubtreeStream stream_e1 = new RewriteRuleSubtreeStream(adaptor, "rule e1", expr274!=null ? expr274.Tree : null);
            	        	RewriteRuleSubtreeStream stream_e2 = new RewriteRuleSubtreeStream(adaptor, "rule e2", expr275!=null ? expr275.Tree : null);
            	        	root_0 = (GSqlCommonTree)adaptor.Nil();
            	        	// -> ^( FUNCTION K_DIFFYEAR $e1 $e2 )
            	        	{
            	        	    {
            	        	    GSqlCommonTree root_1 = (GSqlCommonTree)adaptor.Nil();
            	        	    root_1 = (GSqlCommonTree)adaptor.BecomeRoot(new FunctionTree(FUNCTION, K_DIFFYEAR271), root_1);

            	        	    // For DIFFYEAR(x, y), child 0 is x and child 1 is y. The rule does
            	        	    // not reorder them, so whatever reads the node decides what the
            	        	    // order means.
            	        	    adaptor.AddChild(root_1, stream_e1.NextTree());
            	        	    adaptor.AddChild(root_1, stream_e2.NextTree());

            	        	    adaptor.AddChild(root_0, root_1);
            	        	    }

            	        	}

            	        	retval.Tree = root_0;retval.Tree = root_0;}
            	        }
            	        break;
            	    case 26 :
            	        // K_DIFFMONTH LP e1= expr COMMA e2= expr RP
            	        {
            	        	// DIFFMONTH(a, b): the first argument is parsed into expr280 and the
            	        	// second into expr281.
            	        	K_DIFFMONTH277 = (IToken)Match(input,K_DIFFMONTH,Follow._K_DIFFMONTH_in_dateFunc6750); if (state.failed) return retval; 
            	        	if ( state.backtracking == 0 ) stream_K_DIFFMONTH.Add(K_DIFFMONTH277);

            	        	LP278 = (IToken)Match(input,K_LP,Follow._K_LP_in_dateFunc6752); if (state.failed) return retval; 
            	        	if ( state.backtracking == 0 ) stream_K_LP.Add(LP278);

            	        	PushFollow(Follow._expr_in_dateFunc6756);
            	        	expr280 = expr();
            	        	PopFollow();
            	        	if (state.failed) return retval;
            	        	if ( state.backtracking == 0 ) stream_expr.Add(expr280.Tree);
            	        	COMMA279 = (IToken)Match(input,K_COMMA,Follow._K_COMMA_in_dateFunc6758); if (state.failed) return retval; 
            	        	if ( state.backtracking == 0 ) stream_K_COMMA.Add(COMMA279);

            	        	PushFollow(Follow._expr_in_dateFunc6762);
            	        	expr281 = expr();
            	        	PopFollow();
            	        	if (state.failed) return retval;
            	        	if ( state.backtracking == 0 ) stream_expr.Add(expr281.Tree);
            	        	RP282 = (IToken)Match(input,K_RP,Follow._K_RP_in_dateFunc6764); if (state.failed) return retval; 
            	        	if ( state.backtracking == 0 ) stream_K_RP.Add(RP282);


            	        	// AST REWRITE
            	        	if ( state.backtracking == 0 ) {
            	        	retval.Tree = root_0;
            	        	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);
            	        	RewriteRuleSubtreeStream stream_e1 = new RewriteRuleSubtreeStream(adaptor, "rule e1", expr280!=null ? expr280.Tree : null);
            	        	RewriteRuleSubtreeStream stream_e2 = new RewriteRuleSubtreeStream(adaptor, "rule e2", expr281!=null ? expr281.Tree : null);
            	        	root_0 = (GSqlCommonTree)adaptor.Nil();
            	        	// -> ^( FUNCTION K_DIFFMONTH $e1 $e2 )
            	        	{
            	        	    {
            	        	    GSqlCommonTree root_1 = (GSqlCommonTree)adaptor.Nil();
            	        	    // K_DIFFMONTH277 becomes the node; its two children follow in
            	        	    // argument order.
            	        	    root_1 = (GSqlCommonTree)adaptor.BecomeRoot(new FunctionTree(FUNCTION, K_DIFFMONTH277), root_1);

            	        	    adaptor.AddChild(root_1, stream_e1.NextTree());
            	        	    adaptor.AddChild(root_1, stream_e2.NextTree());

            	        	    adaptor.AddChild(root_0, root_1);
            	        	    }

            	        	}

            	        	retval.Tree = root_0;retval.Tree = root_0;}
            	        }
            	        break;
            	    case 27 :
            	        // K_DIFFDAY LP e1= expr COMMA e2= expr RP
            	        {
            	        	// DIFFDAY(a, b): keyword, K_LP, expr, K_COMMA, expr, K_RP, with each
            	        	// step returning early if state.failed is set.
            	        	K_DIFFDAY283 = (IToken)Match(input,K_DIFFDAY,Follow._K_DIFFDAY_in_dateFunc6787); if (state.failed) return retval; 
            	        	if ( state.backtracking == 0 ) stream_K_DIFFDAY.Add(K_DIFFDAY283);

            	        	LP284 = (IToken)Match(input,K_LP,Follow._K_LP_in_dateFunc6789); if (state.failed) return retval; 
            	        	if ( state.backtracking == 0 ) stream_K_LP.Add(LP284);

            	        	PushFollow(Follow._expr_in_dateFunc6793);
            	        	expr286 = expr();
            	        	PopFollow();
            	        	if (state.failed) return retval;
            	        	if ( state.backtracking == 0 ) stream_expr.Add(expr286.Tree);
            	        	COMMA285 = (IToken)Match(input,K_COMMA,Follow._K_COMMA_in_dateFunc6795); if (state.failed) return retval; 
            	        	if ( state.backtracking == 0 ) stream_K_COMMA.Add(COMMA285);

            	        	PushFollow(Follow._expr_in_dateFunc6799);
            	        	expr287 = expr();
            	        	PopFollow();
            	        	if (state.failed) return retval;
            	        	if ( state.backtracking == 0 ) stream_expr.Add(expr287.Tree);
            	        	RP288 = (IToken)Match(input,K_RP,Follow._K_RP_in_dateFunc6801); if (state.failed) return retval; 
            	        	if ( state.backtracking == 0 ) stream_K_RP.Add(RP288);


            	        	// AST REWRITE
            	        	if ( state.backtracking == 0 ) {
            	        	retval.Tree = root_0;
            	        	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);
            	        	RewriteRuleSubtreeStream stream_e1 = new RewriteRuleSubtreeStream(adaptor, "rule e1", expr286!=null ? expr286.Tree : null);
            	        	RewriteRuleSubtreeStream stream_e2 = new RewriteRuleSubtreeStream(adaptor, "rule e2", expr287!=null ? expr287.Tree : null);
            	        	root_0 = (GSqlCommonTree)adaptor.Nil();
            	        	// -> ^( FUNCTION K_DIFFDAY $e1 $e2 )
            	        	{
            	        	    {
            	        	    GSqlCommonTree root_1 = (GSqlCommonTree)adaptor.Nil();
            	        	    // DIFFDAY(d1, d2) yields a K_DIFFDAY283 node whose children are
            	        	    // d1's tree and then d2's tree.
            	        	    root_1 = (GSqlCommonTree)adaptor.BecomeRoot(new FunctionTree(FUNCTION, K_DIFFDAY283), root_1);

            	        	    adaptor.AddChild(root_1, stream_e1.NextTree());
            	        	    adaptor.AddChild(root_1, stream_e2.NextTree());

            	        	    adaptor.AddChild(root_0, root_1);
            	        	    }

            	        	}

            	        	retval.Tree = root_0;retval.Tree = root_0;}
            	        }
            	        break;
            	    case 28 :
            	        // K_DIFFHOUR LP e1= expr COMMA e2= expr RP
            	        {
            	        	// DIFFHOUR(a, b) gives a K_DIFFHOUR289 node with two children, taken
            	        	// from expr292 and expr293.
            	        	K_DIFFHOUR289 = (IToken)Match(input,K_DIFFHOUR,Follow._K_DIFFHOUR_in_dateFunc6824); if (state.failed) return retval; 
            	        	if ( state.backtracking == 0 ) stream_K_DIFFHOUR.Add(K_DIFFHOUR289);

            	        	LP290 = (IToken)Match(input,K_LP,Follow._K_LP_in_dateFunc6826); if (state.failed) return retval; 
            	        	if ( state.backtracking == 0 ) stream_K_LP.Add(LP290);

            	        	PushFollow(Follow._expr_in_dateFunc6830);
            	        	expr292 = expr();
            	        	PopFollow();
            	        	if (state.failed) return retval;
            	        	if ( state.backtracking == 0 ) stream_expr.Add(expr292.Tree);
            	        	COMMA291 = (IToken)Match(input,K_COMMA,Follow._K_COMMA_in_dateFunc6832); if (state.failed) return retval; 
            	        	if ( state.backtracking == 0 ) stream_K_COMMA.Add(COMMA291);

            	        	PushFollow(Follow._expr_in_dateFunc6836);
            	        	expr293 = expr();
            	        	PopFollow();
            	        	if (state.failed) return retval;
            	        	if ( state.backtracking == 0 ) stream_expr.Add(expr293.Tree);
            	        	RP294 = (IToken)Match(input,K_RP,Follow._K_RP_in_dateFunc6838); if (state.failed) return retval; 
            	        	if ( state.backtracking == 0 ) stream_K_RP.Add(RP294);


            	        	// AST REWRITE
            	        	if ( state.backtracking == 0 ) {
            	        	retval.Tree = root_0;
            	        	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);
            	        	RewriteRuleSubtreeStream stream_e1 = new RewriteRuleSubtreeStream(adaptor, "rule e1", expr292!=null ? expr292.Tree : null);
            	        	RewriteRuleSubtreeStream stream_e2 = new RewriteRuleSubtreeStream(adaptor, "rule e2", expr293!=null ? expr293.Tree : null);
            	        	root_0 = (GSqlCommonTree)adaptor.Nil();
            	        	// -> ^( FUNCTION K_DIFFHOUR $e1 $e2 )
            	        	{
            	        	    {
            	        	    GSqlCommonTree root_1 = (GSqlCommonTree)adaptor.Nil();
            	        	    root_1 = (GSqlCommonTree)adaptor.BecomeRoot(new FunctionTree(FUNCTION, K_DIFFHOUR289), root_1);

            	        	    adaptor.AddChild(root_1, stream_e1.NextTree());
            	        	    adaptor.AddChild(root_1, stream_e2.NextTree());

            	        	    adaptor.AddChild(root_0, root_1);
            	        	    }

            	        	}

            	        	retval.Tree = root_0;retval.Tree = root_0;}
            	        }
            	        break;
            	    case 29 :
            	        // K_DIFFMINUTE LP e1= expr COMMA e2= expr RP
            	        {
            	        	// DIFFMINUTE(a, b): the two argument trees go to separate
            	        	// single-element streams, so each NextTree call returns its argument
            	        	// exactly once.
            	        	K_DIFFMINUTE295 = (IToken)Match(input,K_DIFFMINUTE,Follow._K_DIFFMINUTE_in_dateFunc6861); if (state.failed) return retval; 
            	        	if ( state.backtracking == 0 ) stream_K_DIFFMINUTE.Add(K_DIFFMINUTE295);

            	        	LP296 = (IToken)Match(input,K_LP,Follow._K_LP_in_dateFunc6863); if (state.failed) return retval; 
            	        	if ( state.backtracking == 0 ) stream_K_LP.Add(LP296);

            	        	PushFollow(Follow._expr_in_dateFunc6867);
            	        	expr298 = expr();
            	        	PopFollow();
            	        	if (state.failed) return retval;
            	        	if ( state.backtracking == 0 ) stream_expr.Add(expr298.Tree);
            	        	COMMA297 = (IToken)Match(input,K_COMMA,Follow._K_COMMA_in_dateFunc6869); if (state.failed) return retval; 
            	        	if ( state.backtracking == 0 ) stream_K_COMMA.Add(COMMA297);

            	        	PushFollow(Follow._expr_in_dateFunc6873);
            	        	expr299 = expr();
            	        	PopFollow();
            	        	if (state.failed) return retval;
            	        	if ( state.backtracking == 0 ) stream_expr.Add(expr299.Tree);
            	        	RP300 = (IToken)Match(input,K_RP,Follow._K_RP_in_dateFunc6875); if (state.failed) return retval; 
            	        	if ( state.backtracking == 0 ) stream_K_RP.Add(RP300);


            	        	// AST REWRITE
            	        	if ( state.backtracking == 0 ) {
            	        	retval.Tree = root_0;
            	        	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);
            	        	RewriteRuleSubtreeStream stream_e1 = new RewriteRuleSubtreeStream(adaptor, "rule e1", expr298!=null ? expr298.Tree : null);
            	        	RewriteRuleSubtreeStream stream_e2 = new RewriteRuleSubtreeStream(adaptor, "rule e2", expr299!=null ? expr299.Tree : null);
            	        	root_0 = (GSqlCommonTree)adaptor.Nil();
            	        	// -> ^( FUNCTION K_DIFFMINUTE $e1 $e2 )
            	        	{
            	        	    {
            	        	    GSqlCommonTree root_1 = (GSqlCommonTree)adaptor.Nil();
            	        	    // Built from K_DIFFMINUTE295, the only keyword-specific value in
            	        	    // this rewrite.
            	        	    root_1 = (GSqlCommonTree)adaptor.BecomeRoot(new FunctionTree(FUNCTION, K_DIFFMINUTE295), root_1);

            	        	    adaptor.AddChild(root_1, stream_e1.NextTree());
            	        	    adaptor.AddChild(root_1, stream_e2.NextTree());

            	        	    adaptor.AddChild(root_0, root_1);
            	        	    }

            	        	}

            	        	retval.Tree = root_0;retval.Tree = root_0;}
            	        }
            	        break;
            	    case 30 :
            	        // K_DIFFSECOND LP e1= expr COMMA e2= expr RP
            	        {
            	        	// DIFFSECOND(a, b) uses the same two-argument layout. The K_LP,
            	        	// K_COMMA and K_RP tokens appear nowhere in the resulting tree.
            	        	K_DIFFSECOND301 = (IToken)Match(input,K_DIFFSECOND,Follow._K_DIFFSECOND_in_dateFunc6898); if (state.failed) return retval; 
            	        	if ( state.backtracking == 0 ) stream_K_DIFFSECOND.Add(K_DIFFSECOND301);

            	        	LP302 = (IToken)Match(input,K_LP,Follow._K_LP_in_dateFunc6900); if (state.failed) return retval; 
            	        	if ( state.backtracking == 0 ) stream_K_LP.Add(LP302);

            	        	PushFollow(Follow._expr_in_dateFunc6904);
            	        	expr304 = expr();
            	        	PopFollow();
            	        	if (state.failed) return retval;
            	        	if ( state.backtracking == 0 ) stream_expr.Add(expr304.Tree);
            	        	COMMA303 = (IToken)Match(input,K_COMMA,Follow._K_COMMA_in_dateFunc6906); if (state.failed) return retval; 
            	        	if ( state.backtracking == 0 ) stream_K_COMMA.Add(COMMA303);

            	        	PushFollow(Follow._expr_in_dateFunc6910);
            	        	expr305 = expr();
            	        	PopFollow();
            	        	if (state.failed) return retval;
            	        	if ( state.backtracking == 0 ) stream_expr.Add(expr305.Tree);
            	        	RP306 = (IToken)Match(input,K_RP,Follow._K_RP_in_dateFunc6912); if (state.failed) return retval; 
            	        	if ( state.backtracking == 0 ) stream_K_RP.Add(RP306);


            	        	// AST REWRITE
            	        	if ( state.backtracking == 0 ) {
            	        	retval.Tree = root_0;
            	        	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);
            	        	RewriteRuleSubtreeStream stream_e1 = new RewriteRuleSubtreeStream(adaptor, "rule e1", expr304!=null ? expr304.Tree : null);
            	        	RewriteRuleSubtreeStream stream_e2 = new RewriteRuleSubtreeStream(adaptor, "rule e2", expr305!=null ? expr305.Tree : null);
            	        	root_0 = (GSqlCommonTree)adaptor.Nil();
            	        	// -> ^( FUNCTION K_DIFFSECOND $e1 $e2 )
            	        	{
            	        	    {
            	        	    GSqlCommonTree root_1 = (GSqlCommonTree)adaptor.Nil();
            	        	    // K_DIFFSECOND301 becomes the node; expr304 and expr305 supply its
            	        	    // two children.
            	        	    root_1 = (GSqlCommonTree)adaptor.BecomeRoot(new FunctionTree(FUNCTION, K_DIFFSECOND301), root_1);

            	        	    adaptor.AddChild(root_1, stream_e1.NextTree());
            	        	    adaptor.AddChild(root_1, stream_e2.NextTree());

            	        	    adaptor.AddChild(root_0, root_1);
            	        	    }

            	        	}

            	        	retval.Tree = root_0;retval.Tree = root_0;}
            	        }
            	        break;
            	    case 31 :
            	        // K_DIFFWEEK LP e1= expr COMMA e2= expr RP
            	        {
            	        	// Last alternative: DIFFWEEK(a, b) yields a K_DIFFWEEK307 node with
            	        	// children a then b.
            	        	K_DIFFWEEK307 = (IToken)Match(input,K_DIFFWEEK,Follow._K_DIFFWEEK_in_dateFunc6935); if (state.failed) return retval; 
            	        	if ( state.backtracking == 0 ) stream_K_DIFFWEEK.Add(K_DIFFWEEK307);

            	        	LP308 = (IToken)Match(input,K_LP,Follow._K_LP_in_dateFunc6937); if (state.failed) return retval; 
            	        	if ( state.backtracking == 0 ) stream_K_LP.Add(LP308);

            	        	PushFollow(Follow._expr_in_dateFunc6941);
            	        	expr310 = expr();
            	        	PopFollow();
            	        	if (state.failed) return retval;
            	        	if ( state.backtracking == 0 ) stream_expr.Add(expr310.Tree);
            	        	COMMA309 = (IToken)Match(input,K_COMMA,Follow._K_COMMA_in_dateFunc6943); if (state.failed) return retval; 
            	        	if ( state.backtracking == 0 ) stream_K_COMMA.Add(COMMA309);

            	        	PushFollow(Follow._expr_in_dateFunc6947);
            	        	expr311 = expr();
            	        	PopFollow();
            	        	if (state.failed) return retval;
            	        	if ( state.backtracking == 0 ) stream_expr.Add(expr311.Tree);
            	        	RP312 = (IToken)Match(input,K_RP,Follow._K_RP_in_dateFunc6949); if (state.failed) return retval; 
            	        	if ( state.backtracking == 0 ) stream_K_RP.Add(RP312);


            	        	// AST REWRITE
            	        	if ( state.backtracking == 0 ) {
            	        	retval.Tree = root_0;
            	        	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);
            	        	RewriteRuleSubtreeStream stream_e1 = new RewriteRuleSubtreeStream(adaptor, "rule e1", expr310!=null ? expr310.Tree : null);
            	        	RewriteRuleSubtreeStream stream_e2 = new RewriteRuleSubtreeStream(adaptor, "rule e2", expr311!=null ? expr311.Tree : null);
            	        	root_0 = (GSqlCommonTree)adaptor.Nil();
            	        	// -> ^( FUNCTION K_DIFFWEEK $e1 $e2 )
            	        	{
            	        	    {
            	        	    GSqlCommonTree root_1 = (GSqlCommonTree)adaptor.Nil();
            	        	    // The same two-child construction as every INC and DIFF
            	        	    // alternative, keyed by K_DIFFWEEK307.
            	        	    root_1 = (GSqlCommonTree)adaptor.BecomeRoot(new FunctionTree(FUNCTION, K_DIFFWEEK307), root_1);

            	        	    adaptor.AddChild(root_1, stream_e1.NextTree());
            	        	    adaptor.AddChild(root_1, stream_e2.NextTree());

            	        	    adaptor.AddChild(root_0, root_1);
            	        	    }

            	        	}

            	        	retval.Tree = root_0;retval.Tree = root_0;}
            	        }
            	        break;

            	}
            	// LT(-1) is the last token consumed, which on success is the call's K_RP, so Start
            	// to Stop spans the whole call from keyword to closing token.
            	retval.Stop = input.LT(-1);

            	// Skipped under backtracking, where no tree was built and root_0 is still null.
            	if ( (state.backtracking==0) )
            	{
            		// RulePostProcessing unwraps the nil holder. Because the holder has exactly
            		// one child, the result is the FunctionTree itself, detached from the holder.
            		retval.Tree = (GSqlCommonTree)adaptor.RulePostProcessing(root_0);
            		// Stores the token index range from Start to Stop on the tree, so the node for
            		// INCDAY(x, 1) covers every token from INCDAY to the final K_RP.
            		adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);
            	}

            }
            catch (RecognitionException re) 
            {
            	// Displays the error and marks the parser as recovering; further reports are
            	// suppressed while that recovery is in progress.
            	ReportError(re);
            	// Consumes tokens until one that can follow a rule on the current follow stack, so
            	// parsing resumes at a sensible point. If no progress was made since the last
            	// error, at least one token is consumed to avoid looping.
            	Recover(input,re);
            	// The caller still receives a tree: an error node spanning from the rule's first
            	// token to the last one consumed, in place of the function node.
            	retval.Tree = (GSqlCommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);
            }
            // Returned on every path: with a FunctionTree, with an error node, or, under
            // backtracking, with Tree unset and state.failed telling the caller whether the match
            // failed.
            return retval;
        }
    }
}
