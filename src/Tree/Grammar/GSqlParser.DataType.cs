/*
 * Parses one column data type from the token stream and returns it as a single DATATYPE tree node.
 * One token of lookahead picks among eleven type keywords, and the chosen branch matches the
 * keyword and any parenthesised size. It keeps the keyword, length, precision or scale tokens in
 * locals, which go straight into a DataTypeTree constructor that becomes the root of the rule's
 * result. Start and stop tokens are then recorded on that tree. Trees are built only when not
 * backtracking, and a failed speculative match returns early with state.failed set; otherwise a
 * RecognitionException is reported, the input is resynchronised and an error node is returned in
 * place of a type node.
 */
using System.Collections.Generic;


using Antlr.Runtime;

using IList 		= System.Collections.IList;

using ArrayList 	= System.Collections.ArrayList;




using IDictionary	= System.Collections.IDictionary;

using Hashtable 	= System.Collections.Hashtable;


using VALRELIO.Runtime.GSql.Tree;
using VALRELIO.Runtime.GSql.Tree.Element;
using VALRELIO.Runtime.GSql.Tree.Expression;


using Antlr.Runtime.Tree;





using System.Collections;




namespace VALRELIO.Runtime.GSql.Tree.Grammar {
public partial class GSqlParser : Parser {


// $ANTLR start "dataType"
// GSql.g:233:1: dataType : ( K_BOOLEAN -> ^( DATATYPE K_BOOLEAN ) | K_CHAR K_LP NUM_INT K_RP -> ^( DATATYPE K_CHAR NUM_INT ) | K_NCHAR K_LP NUM_INT K_RP -> ^( DATATYPE K_NCHAR NUM_INT ) | K_VARCHAR K_LP NUM_INT K_RP -> ^( DATATYPE K_VARCHAR NUM_INT ) | K_NVARCHAR K_LP NUM_INT K_RP -> ^( DATATYPE K_NVARCHAR NUM_INT ) | K_VARBINARY ( K_LP NUM_INT K_RP )? -> ^( DATATYPE K_VARBINARY NUM_INT ) | K_BLOB -> ^( DATATYPE K_BLOB ) | K_CLOB -> ^( DATATYPE K_CLOB ) | K_NCLOB -> ^( DATATYPE K_NCLOB ) | K_NUMBER K_LP NUM_INT ( K_COMMA NUM_INT )? K_RP -> ^( DATATYPE K_NUMBER NUM_INT NUM_INT ) | K_DATETIME -> ^( DATATYPE K_DATETIME ) );

	[GrammarRule("dataType")]
	private GSqlParser.dataType_return dataType()
	{

		// Holds the start and stop tokens plus the tree, and is returned on every path, including
		// early exits where no tree has been assigned yet.
		GSqlParser.dataType_return retval = new GSqlParser.dataType_return();
		// Start is captured before anything is consumed, so it is the type keyword itself, such as
		// NUMBER in NUMBER(10,2); the catch block also uses it as the left edge of the error node.
		retval.Start = input.LT(1);

		// Nil-rooted holder for the result; each rewrite replaces it with a fresh nil root
		// carrying one DATATYPE subtree.
		GSqlCommonTree root_0 = null;

		// Captured tokens handed to the DataTypeTree constructor. lengthToken is shared by the
		// CHAR, NCHAR, VARCHAR, NVARCHAR and VARBINARY branches, since only one branch runs per
		// call; precisionToken and scaleToken belong to NUMBER. A token whose optional part is
		// absent stays null.
		IToken typeToken = null;
		IToken lengthToken = null;
		IToken precisionToken = null;
		IToken scaleToken = null;
		// Parenthesis and comma tokens, numbered per branch; they are matched and added to streams
		// but are not passed into the built node.
		IToken lp1 = null;
		IToken rp1 = null;
		IToken lp2 = null;
		IToken rp2 = null;
		IToken lp3 = null;
		IToken rp3 = null;
		IToken lp4 = null;
		IToken rp4 = null;
		IToken lp5 = null;
		IToken rp5 = null;
		IToken lp6 = null;
		IToken comma1 = null;
		IToken rp6 = null;

		// One rewrite stream per token type, filled only outside backtracking; the DATATYPE node
		// itself is built from the token locals above.
		RewriteRuleTokenStream stream_K_BLOB = new RewriteRuleTokenStream(adaptor,"token K_BLOB");
		RewriteRuleTokenStream stream_K_NCLOB = new RewriteRuleTokenStream(adaptor,"token K_NCLOB");
		RewriteRuleTokenStream stream_K_RP = new RewriteRuleTokenStream(adaptor,"token K_RP");
		RewriteRuleTokenStream stream_K_NVARCHAR = new RewriteRuleTokenStream(adaptor,"token K_NVARCHAR");
		// Shared by every NUM_INT the rule matches; for NUMBER(10,2) it receives the precision
		// token first and then the scale token.
		RewriteRuleTokenStream stream_NUM_INT = new RewriteRuleTokenStream(adaptor,"token NUM_INT");
		RewriteRuleTokenStream stream_K_NUMBER = new RewriteRuleTokenStream(adaptor,"token K_NUMBER");
		RewriteRuleTokenStream stream_K_NCHAR = new RewriteRuleTokenStream(adaptor,"token K_NCHAR");
		RewriteRuleTokenStream stream_K_LP = new RewriteRuleTokenStream(adaptor,"token K_LP");
		RewriteRuleTokenStream stream_K_VARCHAR = new RewriteRuleTokenStream(adaptor,"token K_VARCHAR");
		RewriteRuleTokenStream stream_K_CLOB = new RewriteRuleTokenStream(adaptor,"token K_CLOB");
		RewriteRuleTokenStream stream_K_DATETIME = new RewriteRuleTokenStream(adaptor,"token K_DATETIME");
		RewriteRuleTokenStream stream_K_CHAR = new RewriteRuleTokenStream(adaptor,"token K_CHAR");
		RewriteRuleTokenStream stream_K_BOOLEAN = new RewriteRuleTokenStream(adaptor,"token K_BOOLEAN");
		RewriteRuleTokenStream stream_K_VARBINARY = new RewriteRuleTokenStream(adaptor,"token K_VARBINARY");
		RewriteRuleTokenStream stream_K_COMMA = new RewriteRuleTokenStream(adaptor,"token K_COMMA");
		try 
    	{
    	// Eleven alternatives, chosen by the first lookahead token alone; the initial value is
    	// always overwritten by a case, or the default case leaves the method.
    	int alt33 = 11;
    	// LA(1) peeks without consuming, so the chosen branch still matches the keyword itself.
    	switch ( ((IIntStream)input).LA(1) ) 
    	{
    	case K_BOOLEAN:
    		{
    	    alt33 = 1;
    	    }
    	    break;
    	case K_CHAR:
    		{
    	    alt33 = 2;
    	    }
    	    break;
    	case K_NCHAR:
    		{
    	    alt33 = 3;
    	    }
    	    break;
    	case K_VARCHAR:
    		{
    	    alt33 = 4;
    	    }
    	    break;
    	case K_NVARCHAR:
    		{
    	    alt33 = 5;
    	    }
    	    break;
    	case K_VARBINARY:
    		{
    	    alt33 = 6;
    	    }
    	    break;
    	case K_BLOB:
    		{
    	    alt33 = 7;
    	    }
    	    break;
    	case K_CLOB:
    		{
    	    alt33 = 8;
    	    }
    	    break;
    	case K_NCLOB:
    		{
    	    alt33 = 9;
    	    }
    	    break;
    	case K_NUMBER:
    		{
    	    alt33 = 10;
    	    }
    	    break;
    	case K_DATETIME:
    		{
    	    alt33 = 11;
    	    }
    	    break;
    		// Any token that is not one of the eleven type keywords lands here, for example a name
    		// or a number where a type was expected.
    		default:
    		    // While backtracking, a miss is signalled through state.failed and an early return
    		    // instead of an exception, so the caller can try another alternative.
    		    if ( state.backtracking > 0 ) {state.failed = true; return retval;}
    		    // Outside backtracking this exception reaches the catch block below, which reports
    		    // it and returns an error node.
    		    NoViableAltException nvae_d33s0 =
    		        new NoViableAltException("", 33, 0, input);

    		    throw nvae_d33s0;
    	}

    	switch (alt33) 
    	{
    	    case 1:
    	        // GSql.g:239:3: K_BOOLEAN
    	        {
    	        	// Same pattern in every branch: Match consumes the expected token; a mismatch
    	        	// during backtracking sets state.failed and the rule returns at once,
    	        	// otherwise the runtime either recovers in place or throws a
    	        	// RecognitionException caught below.
    	        	typeToken=(IToken)Match(input, K_BOOLEAN, Follow._K_BOOLEAN_in_dataType1740); if (state.failed) return retval; 
    	        	// Recording for the rewrite happens only outside backtracking, since
    	        	// speculative parses build no trees.
    	        	if ( state.backtracking == 0 ) stream_K_BOOLEAN.Add(typeToken);

    	        	// AST REWRITE
    	        	// elements:          K_BOOLEAN
    	        	// rule labels:       retval
    	        	if ( state.backtracking == 0 ) {
    	        	// retval.Tree is set to the still-empty root so the retval stream can be built
    	        	// from it before root_0 is replaced.
    	        	retval.Tree = root_0;
    	        	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

    	        	// Fresh nil root to hold the rewrite result; RulePostProcessing later unwraps
    	        	// it because it ends up with a single child.
    	        	root_0 = (GSqlCommonTree)adaptor.Nil();
    	        	// 239:13: -> ^( DATATYPE K_BOOLEAN )
    	        	{
    	        	    // GSql.g:239:16: ^( DATATYPE K_BOOLEAN )
    	        	    {
    	        	    GSqlCommonTree root_1 = (GSqlCommonTree)adaptor.Nil();
    	        	    // The DataTypeTree built from the DATATYPE token type and the keyword
    	        	    // becomes the root with no size token, so BOOLEAN carries no size.
    	        	    root_1 = (GSqlCommonTree)adaptor.BecomeRoot(new VALRELIO.Runtime.GSql.Tree.Element.DataTypeTree(DATATYPE, typeToken), root_1);

    	        	    // Adding under the nil root_0 gives the shape that RulePostProcessing
    	        	    // collapses to the DATATYPE node itself.
    	        	    adaptor.AddChild(root_0, root_1);
    	        	    }

    	        	}

    	        	retval.Tree = root_0;
    	        	}
    	        }
    	        break;
    	    case 2:
    	        // GSql.g:240:3: K_CHAR K_LP NUM_INT K_RP
    	        {
    	        	// CHAR requires a parenthesised length: CHAR(10) matches K_CHAR, K_LP, NUM_INT
    	        	// 10 and K_RP in that order, while a bare CHAR mismatches at the K_LP match.
    	        	typeToken=(IToken)Match(input, K_CHAR, Follow._K_CHAR_in_dataType1761); if (state.failed) return retval; 
    	        	if ( state.backtracking == 0 ) stream_K_CHAR.Add(typeToken);

    	        	lp1=(IToken)Match(input, K_LP, Follow._K_LP_in_dataType1763); if (state.failed) return retval; 
    	        	if ( state.backtracking == 0 ) stream_K_LP.Add(lp1);

    	        	// lengthToken keeps the NUM_INT token itself, not a converted integer.
    	        	lengthToken=(IToken)Match(input, NUM_INT, Follow._NUM_INT_in_dataType1767); if (state.failed) return retval; 
    	        	if ( state.backtracking == 0 ) stream_NUM_INT.Add(lengthToken);

    	        	rp1=(IToken)Match(input, K_RP, Follow._K_RP_in_dataType1769); if (state.failed) return retval; 
    	        	if ( state.backtracking == 0 ) stream_K_RP.Add(rp1);


    	        	// AST REWRITE
    	        	// elements:          K_CHAR, NUM_INT
    	        	// rule labels:       retval
    	        	if ( state.backtracking == 0 ) {
    	        	retval.Tree = root_0;
    	        	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

    	        	root_0 = (GSqlCommonTree)adaptor.Nil();
    	        	// 240:28: -> ^( DATATYPE K_CHAR NUM_INT )
    	        	{
    	        	    // GSql.g:240:31: ^( DATATYPE K_CHAR NUM_INT )
    	        	    {
    	        	    GSqlCommonTree root_1 = (GSqlCommonTree)adaptor.Nil();
    	        	    // The length token goes to the constructor alongside the keyword, so
    	        	    // CHAR(10) builds its node from the CHAR token and the 10 token.
    	        	    root_1 = (GSqlCommonTree)adaptor.BecomeRoot(new VALRELIO.Runtime.GSql.Tree.Element.DataTypeTree(DATATYPE, typeToken, lengthToken), root_1);

    	        	    adaptor.AddChild(root_0, root_1);
    	        	    }

    	        	}

    	        	retval.Tree = root_0;
    	        	}
    	        }
    	        break;
    	    case 3:
    	        // GSql.g:241:3: K_NCHAR K_LP NUM_INT K_RP
    	        {
    	        	// NCHAR follows the same required-length pattern as CHAR.
    	        	typeToken=(IToken)Match(input, K_NCHAR, Follow._K_NCHAR_in_dataType1787); if (state.failed) return retval; 
    	        	if ( state.backtracking == 0 ) stream_K_NCHAR.Add(typeToken);

    	        	lp2=(IToken)Match(input, K_LP, Follow._K_LP_in_dataType1789); if (state.failed) return retval; 
    	        	if ( state.backtracking == 0 ) stream_K_LP.Add(lp2);

    	        	lengthToken=(IToken)Match(input, NUM_INT, Follow._NUM_INT_in_dataType1793); if (state.failed) return retval; 
    	        	if ( state.backtracking == 0 ) stream_NUM_INT.Add(lengthToken);

    	        	rp2=(IToken)Match(input, K_RP, Follow._K_RP_in_dataType1795); if (state.failed) return retval; 
    	        	if ( state.backtracking == 0 ) stream_K_RP.Add(rp2);


    	        	// AST REWRITE
    	        	// elements:          NUM_INT, K_NCHAR
    	        	// rule labels:       retval
    	        	if ( state.backtracking == 0 ) {
    	        	retval.Tree = root_0;
    	        	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

    	        	root_0 = (GSqlCommonTree)adaptor.Nil();
    	        	// 241:29: -> ^( DATATYPE K_NCHAR NUM_INT )
    	        	{
    	        	    // GSql.g:241:32: ^( DATATYPE K_NCHAR NUM_INT )
    	        	    {
    	        	    GSqlCommonTree root_1 = (GSqlCommonTree)adaptor.Nil();
    	        	    root_1 = (GSqlCommonTree)adaptor.BecomeRoot(new VALRELIO.Runtime.GSql.Tree.Element.DataTypeTree(DATATYPE, typeToken, lengthToken), root_1);

    	        	    adaptor.AddChild(root_0, root_1);
    	        	    }

    	        	}

    	        	retval.Tree = root_0;
    	        	}
    	        }
    	        break;
    	    case 4:
    	        // GSql.g:242:3: K_VARCHAR K_LP NUM_INT K_RP
    	        {
    	        	// VARCHAR also requires its length; VARCHAR(255) yields a node built from the
    	        	// VARCHAR and 255 tokens.
    	        	typeToken=(IToken)Match(input, K_VARCHAR, Follow._K_VARCHAR_in_dataType1813); if (state.failed) return retval; 
    	        	if ( state.backtracking == 0 ) stream_K_VARCHAR.Add(typeToken);

    	        	lp3=(IToken)Match(input, K_LP, Follow._K_LP_in_dataType1815); if (state.failed) return retval; 
    	        	if ( state.backtracking == 0 ) stream_K_LP.Add(lp3);

    	        	lengthToken=(IToken)Match(input, NUM_INT, Follow._NUM_INT_in_dataType1819); if (state.failed) return retval; 
    	        	if ( state.backtracking == 0 ) stream_NUM_INT.Add(lengthToken);

    	        	rp3=(IToken)Match(input, K_RP, Follow._K_RP_in_dataType1821); if (state.failed) return retval; 
    	        	if ( state.backtracking == 0 ) stream_K_RP.Add(rp3);


    	        	// AST REWRITE
    	        	// elements:          NUM_INT, K_VARCHAR
    	        	// rule labels:       retval
    	        	if ( state.backtracking == 0 ) {
    	        	retval.Tree = root_0;
    	        	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

    	        	root_0 = (GSqlCommonTree)adaptor.Nil();
    	        	// 242:31: -> ^( DATATYPE K_VARCHAR NUM_INT )
    	        	{
    	        	    // GSql.g:242:34: ^( DATATYPE K_VARCHAR NUM_INT )
    	        	    {
    	        	    GSqlCommonTree root_1 = (GSqlCommonTree)adaptor.Nil();
    	        	    root_1 = (GSqlCommonTree)adaptor.BecomeRoot(new VALRELIO.Runtime.GSql.Tree.Element.DataTypeTree(DATATYPE, typeToken, lengthToken), root_1);

    	        	    adaptor.AddChild(root_0, root_1);
    	        	    }

    	        	}

    	        	retval.Tree = root_0;
    	        	}
    	        }
    	        break;
    	    case 5:
    	        // GSql.g:243:3: K_NVARCHAR K_LP NUM_INT K_RP
    	        {
    	        	// NVARCHAR repeats the required-length pattern with its own keyword.
    	        	typeToken=(IToken)Match(input, K_NVARCHAR, Follow._K_NVARCHAR_in_dataType1839); if (state.failed) return retval; 
    	        	if ( state.backtracking == 0 ) stream_K_NVARCHAR.Add(typeToken);

    	        	lp4=(IToken)Match(input, K_LP, Follow._K_LP_in_dataType1841); if (state.failed) return retval; 
    	        	if ( state.backtracking == 0 ) stream_K_LP.Add(lp4);

    	        	lengthToken=(IToken)Match(input, NUM_INT, Follow._NUM_INT_in_dataType1845); if (state.failed) return retval; 
    	        	if ( state.backtracking == 0 ) stream_NUM_INT.Add(lengthToken);

    	        	rp4=(IToken)Match(input, K_RP, Follow._K_RP_in_dataType1847); if (state.failed) return retval; 
    	        	if ( state.backtracking == 0 ) stream_K_RP.Add(rp4);


    	        	// AST REWRITE
    	        	// elements:          NUM_INT, K_NVARCHAR
    	        	// rule labels:       retval
    	        	if ( state.backtracking == 0 ) {
    	        	retval.Tree = root_0;
    	        	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

    	        	root_0 = (GSqlCommonTree)adaptor.Nil();
    	        	// 243:32: -> ^( DATATYPE K_NVARCHAR NUM_INT )
    	        	{
    	        	    // GSql.g:243:35: ^( DATATYPE K_NVARCHAR NUM_INT )
    	        	    {
    	        	    GSqlCommonTree root_1 = (GSqlCommonTree)adaptor.Nil();
    	        	    root_1 = (GSqlCommonTree)adaptor.BecomeRoot(new VALRELIO.Runtime.GSql.Tree.Element.DataTypeTree(DATATYPE, typeToken, lengthToken), root_1);

    	        	    adaptor.AddChild(root_0, root_1);
    	        	    }

    	        	}

    	        	retval.Tree = root_0;
    	        	}
    	        }
    	        break;
    	    case 6:
    	        // GSql.g:244:3: K_VARBINARY ( K_LP NUM_INT K_RP )?
    	        {
    	        	// VARBINARY is the only sized type here whose size is optional.
    	        	typeToken=(IToken)Match(input, K_VARBINARY, Follow._K_VARBINARY_in_dataType1865); if (state.failed) return retval; 
    	        	if ( state.backtracking == 0 ) stream_K_VARBINARY.Add(typeToken);

    	        	// GSql.g:244:15: ( K_LP NUM_INT K_RP )?
    	        	int alt30 = 2;
    	        	// A single token decides: K_LP means the size is present; any other token
    	        	// leaves alt30 at 2 and skips the size without consuming anything.
    	        	int LA30_0 = input.LA(1);

    	        	if ( (LA30_0 == K_LP) )
    	        	{
    	        	    alt30 = 1;
    	        	}
    	        	switch (alt30) 
    	        	{
    	        	    case 1:
    	        	        // GSql.g:244:16: K_LP NUM_INT K_RP
    	        	        {
    	        	        	// Once K_LP is seen, NUM_INT and K_RP are required, so VARBINARY
    	        	        	// followed by an opening parenthesis and no number mismatches at
    	        	        	// the NUM_INT match.
    	        	        	lp5=(IToken)Match(input, K_LP, Follow._K_LP_in_dataType1868); if (state.failed) return retval; 
    	        	        	if ( state.backtracking == 0 ) stream_K_LP.Add(lp5);

    	        	        	lengthToken=(IToken)Match(input, NUM_INT, Follow._NUM_INT_in_dataType1872); if (state.failed) return retval; 
    	        	        	if ( state.backtracking == 0 ) stream_NUM_INT.Add(lengthToken);

    	        	        	rp5=(IToken)Match(input, K_RP, Follow._K_RP_in_dataType1874); if (state.failed) return retval; 
    	        	        	if ( state.backtracking == 0 ) stream_K_RP.Add(rp5);


    	        	        }
    	        	        break;

    	        	}



    	        	// AST REWRITE
    	        	// elements:          K_VARBINARY, NUM_INT
    	        	// rule labels:       retval
    	        	if ( state.backtracking == 0 ) {
    	        	retval.Tree = root_0;
    	        	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

    	        	root_0 = (GSqlCommonTree)adaptor.Nil();
    	        	// 244:37: -> ^( DATATYPE K_VARBINARY NUM_INT )
    	        	{
    	        	    // GSql.g:244:40: ^( DATATYPE K_VARBINARY NUM_INT )
    	        	    {
    	        	    GSqlCommonTree root_1 = (GSqlCommonTree)adaptor.Nil();
    	        	    // For a bare VARBINARY lengthToken is still null here, so the constructor
    	        	    // receives a null length; VARBINARY(16) passes the 16 token.
    	        	    root_1 = (GSqlCommonTree)adaptor.BecomeRoot(new VALRELIO.Runtime.GSql.Tree.Element.DataTypeTree(DATATYPE, typeToken, lengthToken), root_1);

    	        	    adaptor.AddChild(root_0, root_1);
    	        	    }

    	        	}

    	        	retval.Tree = root_0;
    	        	}
    	        }
    	        break;
    	    case 7:
    	        // GSql.g:245:3: K_BLOB
    	        {
    	        	// BLOB, CLOB, NCLOB and DATETIME take no size, so any parenthesis after them
    	        	// stays in the input for the calling rule.
    	        	typeToken=(IToken)Match(input, K_BLOB, Follow._K_BLOB_in_dataType1893); if (state.failed) return retval; 
    	        	if ( state.backtracking == 0 ) stream_K_BLOB.Add(typeToken);


    	        	// AST REWRITE
    	        	// elements:          K_BLOB
    	        	// rule labels:       retval
    	        	if ( state.backtracking == 0 ) {
    	        	retval.Tree = root_0;
    	        	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

    	        	root_0 = (GSqlCommonTree)adaptor.Nil();
    	        	// 245:10: -> ^( DATATYPE K_BLOB )
    	        	{
    	        	    // GSql.g:245:13: ^( DATATYPE K_BLOB )
    	        	    {
    	        	    GSqlCommonTree root_1 = (GSqlCommonTree)adaptor.Nil();
    	        	    // Built like BOOLEAN: only the DATATYPE token type and the keyword.
    	        	    root_1 = (GSqlCommonTree)adaptor.BecomeRoot(new VALRELIO.Runtime.GSql.Tree.Element.DataTypeTree(DATATYPE, typeToken), root_1);

    	        	    adaptor.AddChild(root_0, root_1);
    	        	    }

    	        	}

    	        	retval.Tree = root_0;
    	        	}
    	        }
    	        break;
    	    case 8:
    	        // GSql.g:246:3: K_CLOB
    	        {
    	        	typeToken=(IToken)Match(input, K_CLOB, Follow._K_CLOB_in_dataType1914); if (state.failed) return retval; 
    	        	if ( state.backtracking == 0 ) stream_K_CLOB.Add(typeToken);


    	        	// AST REWRITE
    	        	// elements:          K_CLOB
    	        	// rule labels:       retval
    	        	if ( state.backtracking == 0 ) {
    	        	retval.Tree = root_0;
    	        	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

    	        	root_0 = (GSqlCommonTree)adaptor.Nil();
    	        	// 246:10: -> ^( DATATYPE K_CLOB )
    	        	{
    	        	    // GSql.g:246:13: ^( DATATYPE K_CLOB )
    	        	    {
    	        	    GSqlCommonTree root_1 = (GSqlCommonTree)adaptor.Nil();
    	        	    root_1 = (GSqlCommonTree)adaptor.BecomeRoot(new VALRELIO.Runtime.GSql.Tree.Element.DataTypeTree(DATATYPE, typeToken), root_1);

    	        	    adaptor.AddChild(root_0, root_1);
    	        	    }

    	        	}

    	        	retval.Tree = root_0;
    	        	}
    	        }
    	        break;
    	    case 9:
    	        // GSql.g:247:3: K_NCLOB
    	        {
    	        	typeToken=(IToken)Match(input, K_NCLOB, Follow._K_NCLOB_in_dataType1935); if (state.failed) return retval; 
    	        	if ( state.backtracking == 0 ) stream_K_NCLOB.Add(typeToken);


    	        	// AST REWRITE
    	        	// elements:          K_NCLOB
    	        	// rule labels:       retval
    	        	if ( state.backtracking == 0 ) {
    	        	retval.Tree = root_0;
    	        	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

    	        	root_0 = (GSqlCommonTree)adaptor.Nil();
    	        	// 247:10: -> ^( DATATYPE K_NCLOB )
    	        	{
    	        	    // GSql.g:247:13: ^( DATATYPE K_NCLOB )
    	        	    {
    	        	    GSqlCommonTree root_1 = (GSqlCommonTree)adaptor.Nil();
    	        	    root_1 = (GSqlCommonTree)adaptor.BecomeRoot(new VALRELIO.Runtime.GSql.Tree.Element.DataTypeTree(DATATYPE, typeToken), root_1);

    	        	    adaptor.AddChild(root_0, root_1);
    	        	    }

    	        	}

    	        	retval.Tree = root_0;
    	        	}
    	        }
    	        break;
    	    case 10:
    	        // GSql.g:248:3: K_NUMBER K_LP NUM_INT ( K_COMMA NUM_INT )? K_RP
    	        {
    	        	// NUMBER requires a precision; the scale is optional.
    	        	typeToken=(IToken)Match(input, K_NUMBER, Follow._K_NUMBER_in_dataType1957); if (state.failed) return retval; 
    	        	if ( state.backtracking == 0 ) stream_K_NUMBER.Add(typeToken);

    	        	lp6=(IToken)Match(input, K_LP, Follow._K_LP_in_dataType1959); if (state.failed) return retval; 
    	        	if ( state.backtracking == 0 ) stream_K_LP.Add(lp6);

    	        	// Precision is the first NUM_INT after the parenthesis, 10 in NUMBER(10,2).
    	        	precisionToken=(IToken)Match(input, NUM_INT, Follow._NUM_INT_in_dataType1963); if (state.failed) return retval; 
    	        	if ( state.backtracking == 0 ) stream_NUM_INT.Add(precisionToken);

    	        	// GSql.g:248:24: ( K_COMMA NUM_INT )?
    	        	int alt31 = 2;
    	        	// A comma as the next token selects the scale part; NUMBER(10) sees K_RP here,
    	        	// skips the part and leaves scaleToken null.
    	        	int LA31_0 = input.LA(1);

    	        	if ( (LA31_0 == K_COMMA) )
    	        	{
    	        	    alt31 = 1;
    	        	}
    	        	switch (alt31) 
    	        	{
    	        	    case 1:
    	        	        // GSql.g:248:25: K_COMMA NUM_INT
    	        	        {
    	        	        	comma1=(IToken)Match(input, K_COMMA, Follow._K_COMMA_in_dataType1966); if (state.failed) return retval; 
    	        	        	if ( state.backtracking == 0 ) stream_K_COMMA.Add(comma1);

    	        	        	// scaleToken takes the second NUM_INT, 2 in NUMBER(10,2);
    	        	        	// NUMBER(10,) mismatches here because a NUM_INT is required after
    	        	        	// the comma.
    	        	        	scaleToken=(IToken)Match(input, NUM_INT, Follow._NUM_INT_in_dataType1970); if (state.failed) return retval; 
    	        	        	if ( state.backtracking == 0 ) stream_NUM_INT.Add(scaleToken);


    	        	        }
    	        	        break;

    	        	}

    	        	// The closing parenthesis is matched after the optional part in both cases, so
    	        	// NUMBER(10 2) mismatches here at the 2.
    	        	rp6=(IToken)Match(input, K_RP, Follow._K_RP_in_dataType1974); if (state.failed) return retval; 
    	        	if ( state.backtracking == 0 ) stream_K_RP.Add(rp6);



    	        	// AST REWRITE
    	        	// elements:          K_NUMBER, NUM_INT, NUM_INT
    	        	// rule labels:       retval
    	        	if ( state.backtracking == 0 ) {
    	        	retval.Tree = root_0;
    	        	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

    	        	root_0 = (GSqlCommonTree)adaptor.Nil();
    	        	// 248:56: -> ^( DATATYPE K_NUMBER NUM_INT NUM_INT )
    	        	{
    	        	    // GSql.g:248:59: ^( DATATYPE K_NUMBER NUM_INT NUM_INT )
    	        	    {
    	        	    GSqlCommonTree root_1 = (GSqlCommonTree)adaptor.Nil();
    	        	    // Precision and scale go to the constructor in that order; NUMBER(10)
    	        	    // passes a null scale, NUMBER(10,2) passes both tokens.
    	        	    root_1 = (GSqlCommonTree)adaptor.BecomeRoot(new VALRELIO.Runtime.GSql.Tree.Element.DataTypeTree(DATATYPE, typeToken, precisionToken, scaleToken), root_1);

    	        	    adaptor.AddChild(root_0, root_1);
    	        	    }

    	        	}

    	        	retval.Tree = root_0;
    	        	}
    	        }
    	        break;
    	    case 11:
    	        // GSql.g:249:3: K_DATETIME
    	        {
    	        	// DATETIME takes no size arguments.
    	        	typeToken=(IToken)Match(input, K_DATETIME, Follow._K_DATETIME_in_dataType1991); if (state.failed) return retval; 
    	        	if ( state.backtracking == 0 ) stream_K_DATETIME.Add(typeToken);


    	        	// AST REWRITE
    	        	// elements:          K_DATETIME
    	        	// rule labels:       retval
    	        	if ( state.backtracking == 0 ) {
    	        	retval.Tree = root_0;
    	        	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

    	        	root_0 = (GSqlCommonTree)adaptor.Nil();
    	        	// 249:14: -> ^( DATATYPE K_DATETIME )
    	        	{
    	        	    // GSql.g:249:17: ^( DATATYPE K_DATETIME )
    	        	    {
    	        	    GSqlCommonTree root_1 = (GSqlCommonTree)adaptor.Nil();
    	        	    root_1 = (GSqlCommonTree)adaptor.BecomeRoot(new VALRELIO.Runtime.GSql.Tree.Element.DataTypeTree(DATATYPE, typeToken), root_1);

    	        	    adaptor.AddChild(root_0, root_1);
    	        	    }

    	        	}

    	        	retval.Tree = root_0;
    	        	}
    	        }
    	        break;

    	}
    	// LT(-1) is the last token consumed: the closing parenthesis for sized types, or the
    	// keyword itself for BOOLEAN, BLOB, CLOB, NCLOB, DATETIME and a bare VARBINARY.
    	retval.Stop = input.LT(-1);

    	// Skipped while backtracking, since no tree was built.
    	if ( state.backtracking == 0 )
    	{
    		// With one DATATYPE child under a nil root, post-processing returns that child, so the
    		// caller receives the DataTypeTree node directly.
    		retval.Tree = (GSqlCommonTree)adaptor.RulePostProcessing(root_0);
    		// Records the token span on the tree, for example from NUMBER through the closing
    		// parenthesis of NUMBER(10,2).
    		adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
    	}
    	}

    	catch (RecognitionException re) 
    	{
    		// Reports the error, then resynchronises by consuming tokens until one that can follow
    		// this rule, so parsing can go on after a malformed type.
    		ReportError(re);
    		Recover(input,re);
    		// After Recover, LT(-1) includes any skipped tokens, so the error node covers the
    		// malformed span starting at the type keyword and callers get this node rather than a
    		// missing tree.
    		retval.Tree = (GSqlCommonTree)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), re);
    	}
        // Returned on success and after recovery alike; during backtracking no tree is assigned
        // and state.failed alone tells success from failure.
        return retval;
    }

}
}
