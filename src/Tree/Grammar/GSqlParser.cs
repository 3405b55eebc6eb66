namespace  VALRELIO.Runtime.GSql.Tree.Grammar 
{
using System;
using System.Collections.Generic;
using Antlr.Runtime;
using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;

using IDictionary	= System.Collections.IDictionary;
using Hashtable 	= System.Collections.Hashtable;


using Antlr.Runtime.Tree;
using VALRELIO.Runtime.GSql.Exception;

using VALRELIO.Runtime.GSql.Tree.Expression;
using VALRELIO.Runtime.GSql.Tree.Statement;

[System.CodeDom.Compiler.GeneratedCode("ANTLR", "3.3 Nov 30, 2010 12:45:30")]
[System.CLSCompliant(false)]
public partial class GSqlParser : Parser 
{
    public const int EOF=-1;
    public const int BATCHGSQL=4;
    public const int SELECTSTMT=5;
    public const int UPDATESTMT=6;
    public const int UPDATEITEM=7;
    public const int INSERTSTMT=8;
    public const int DELETESTMT=9;
    public const int DROPTABLESTMT=10;
    public const int DROPVIEWSTMT=11;
    public const int DROPINDEXSTMT=12;
    public const int CREATETABLESTMT=13;
    public const int CREATEVIEWSTMT=14;
    public const int CREATEINDEXSTMT=15;
    public const int ALTERTABLESTMT=16;
    public const int TRUNCATESTMT=17;
    public const int QUERYEXPR=18;
    public const int QUERYSPEC=19;
    public const int TABLEITEM=20;
    public const int COLUMNITEM=21;
    public const int ORDERITEM=22;
    public const int BOOLITEM=23;
    public const int PREDRELATION=24;
    public const int PREDQUERYRELATION=25;
    public const int PREDLIKE=26;
    public const int PREDBETWEEN=27;
    public const int PREDINSUBQUERY=28;
    public const int PREDINVALUES=29;
    public const int PREDISNULL=30;
    public const int PREDEXIST=31;
    public const int EXPRESSION=32;
    public const int SEARCHCONDITION=33;
    public const int COLUMNLIST=34;
    public const int DATATYPE=35;
    public const int INDEXCOLUMNLIST=36;
    public const int INDEXCOLUMNITEM=37;
    public const int COLUMNDEFINE=38;
    public const int COLUMNCONSTRAINT=39;
    public const int TABLECONSTRAINT=40;
    public const int DATELITERAL=41;
    public const int NUMLITERAL=42;
    public const int STRINGLITERAL=43;
    public const int VALUEATOM=44;
    public const int FUNCTION=45;
    public const int IIFTRUEBRANCH=46;
    public const int ALTERCOLUMNPART=47;
    public const int ALTERADDPART=48;
    public const int ALTERDROPPART=49;
    public const int DECLARESTMT=50;
    public const int ASSIGNSTMT=51;
    public const int CONDITIONALSTMT=52;
    public const int WHILESTMT=53;
    public const int BREAKSTMT=54;
    public const int STMTBLOCK=55;
    public const int ASSIGNUNIT=56;
    public const int BOOLLITERAL=57;
    public const int RENAMESTMT=58;
    public const int K_SEMI=59;
    public const int K_RENAME=60;
    public const int K_TABLE=61;
    public const int K_TO=62;
    public const int K_COLUMN=63;
    public const int OBJECT_REF=64;
    public const int K_ON=65;
    public const int K_BREAK=66;
    public const int K_WHILE=67;
    public const int K_LOOP=68;
    public const int K_END=69;
    public const int K_IF=70;
    public const int K_THEN=71;
    public const int K_ELSE=72;
    public const int K_SET=73;
    public const int VARIABLE=74;
    public const int PARAMETER=75;
    public const int K_EQUAL=76;
    public const int K_DECLARE=77;
    public const int K_COMMA=78;
    public const int K_AS=79;
    public const int K_ALTER=80;
    public const int K_NOT=81;
    public const int K_NULL=82;
    public const int K_ADD=83;
    public const int K_DROP=84;
    public const int K_CONSTRAINT=85;
    public const int K_CREATE=86;
    public const int K_LP=87;
    public const int K_RP=88;
    public const int K_DEFAULT=89;
    public const int K_PRIMARY=90;
    public const int K_KEY=91;
    public const int K_UNIQUE=92;
    public const int K_CLUSTERED=93;
    public const int K_NONCLUSTERED=94;
    public const int K_FOREIGN=95;
    public const int K_REFERENCES=96;
    public const int ID_DOT_ID=97;
    public const int K_CHECK=98;
    public const int K_NO=99;
    public const int K_ACTION=100;
    public const int K_CASCADE=101;
    public const int K_BOOLEAN=102;
    public const int K_CHAR=103;
    public const int NUM_INT=104;
    public const int K_NCHAR=105;
    public const int K_VARCHAR=106;
    public const int K_NVARCHAR=107;
    public const int K_VARBINARY=108;
    public const int K_BLOB=109;
    public const int K_CLOB=110;
    public const int K_NCLOB=111;
    public const int K_NUMBER=112;
    public const int K_DATETIME=113;
    public const int K_INDEX=114;
    public const int K_ASC=115;
    public const int K_DESC=116;
    public const int K_VIEW=117;
    public const int K_TRUNCATE=118;
    public const int K_UPDATE=119;
    public const int K_WHERE=120;
    public const int K_INSERT=121;
    public const int K_INTO=122;
    public const int K_VALUES=123;
    public const int K_DELETE=124;
    public const int K_FROM=125;
    public const int K_UNION=126;
    public const int K_ALL=127;
    public const int K_FOR=128;
    public const int K_SELECT=129;
    public const int K_DISTINCT=130;
    public const int K_TOP=131;
    public const int K_OFFSET=132;
    public const int K_ASTERISK=133;
    public const int TABLE_ASTERISK=134;
    public const int K_INNER=135;
    public const int K_LEFT=136;
    public const int K_RIGHT=137;
    public const int K_FULL=138;
    public const int K_OUTER=139;
    public const int K_JOIN=140;
    public const int K_WITH=141;
    public const int K_NOLOCK=142;
    public const int K_GROUP=143;
    public const int K_BY=144;
    public const int K_HAVING=145;
    public const int K_ORDER=146;
    public const int K_AND=147;
    public const int K_OR=148;
    public const int K_SOME=149;
    public const int K_ANY=150;
    public const int K_LIKE=151;
    public const int K_ESCAPE=152;
    public const int STRING_LITERAL=153;
    public const int K_BETWEEN=154;
    public const int K_IN=155;
    public const int K_IS=156;
    public const int K_EXISTS=157;
    public const int K_PLUS=158;
    public const int K_MINUS=159;
    public const int K_DIV=160;
    public const int K_COUNT=161;
    public const int K_AVG=162;
    public const int K_MIN=163;
    public const int K_MAX=164;
    public const int K_SUM=165;
    public const int K_ABS=166;
    public const int K_CEILING=167;
    public const int K_COS=168;
    public const int K_EXP=169;
    public const int K_FLOOR=170;
    public const int K_LOG=171;
    public const int K_LOG10=172;
    public const int K_PI=173;
    public const int K_SIGN=174;
    public const int K_SIN=175;
    public const int K_SQRT=176;
    public const int K_TAN=177;
    public const int K_ROUND=178;
    public const int K_MOD=179;
    public const int K_ASCII=180;
    public const int K_POWER=181;
    public const int NUM_DECIMAL=182;
    public const int NUM_REAL=183;
    public const int NUM_HEX=184;
    public const int ID_DOT_DOT_ID=185;
    public const int TEMP_TABLE_COLUMN_ID=186;
    public const int K_CASE=187;
    public const int K_IIF=188;
    public const int K_TO_CHAR=189;
    public const int K_TO_NUMBER=190;
    public const int K_TO_DATE=191;
    public const int K_NULLIF=192;
    public const int K_ISNULL=193;
    public const int K_EXISTSTABLE=194;
    public const int K_ROW_NUMBER=195;
    public const int K_OVER=196;
    public const int K_EXISTS_OBJECT=197;
    public const int K_NEW_GUID=198;
    public const int K_WHEN=199;
    public const int K_LOWER=200;
    public const int K_LEN=201;
    public const int K_LTRIM=202;
    public const int K_RTRIM=203;
    public const int K_UPPER=204;
    public const int K_SUBSTRING=205;
    public const int K_CONCAT=206;
    public const int K_REPLACE=207;
    public const int K_CHARINDEX=208;
    public const int N_STRING_LITERAL=209;
    public const int K_NOW=210;
    public const int K_TODAY=211;
    public const int K_CURDATE=212;
    public const int K_CURDAY=213;
    public const int K_CURTIME=214;
    public const int K_DAYOFMONTH=215;
    public const int K_DAYOFWEEK=216;
    public const int K_DAYOFYEAR=217;
    public const int K_YEAR=218;
    public const int K_MONTH=219;
    public const int K_QUARTER=220;
    public const int K_WEEK=221;
    public const int K_HOUR=222;
    public const int K_MINUTE=223;
    public const int K_SECOND=224;
    public const int K_DAYNAME=225;
    public const int K_MONTHNAME=226;
    public const int K_INCYEAR=227;
    public const int K_INCMONTH=228;
    public const int K_INCDAY=229;
    public const int K_INCHOUR=230;
    public const int K_INCMINUTE=231;
    public const int K_INCSECOND=232;
    public const int K_INCWEEK=233;
    public const int K_DIFFYEAR=234;
    public const int K_DIFFMONTH=235;
    public const int K_DIFFDAY=236;
    public const int K_DIFFHOUR=237;
    public const int K_DIFFMINUTE=238;
    public const int K_DIFFSECOND=239;
    public const int K_DIFFWEEK=240;
    public const int DATE_LITERAL=241;
    public const int TIME_LITERAL=242;
    public const int DATETIME_LITERAL=243;
    public const int TIMEMILLI_LITERAL=244;
    public const int K_TRUE=245;
    public const int K_FALSE=246;
    public const int K_GREAT=247;
    public const int K_LESS=248;
    public const int K_GEQ=249;
    public const int K_LEQ=250;
    public const int K_NOT_EQ=251;
    public const int K_S_QUOTE=252;
    public const int K_D_QUOTE=253;
    public const int K_DOT=254;
    public const int K_UNDERLINE=255;
    public const int TEMP_TABLE_ID=256;
    public const int OBJECT_ID=257;
    public const int QUOTED_ID=258;
    public const int CHARACTER=259;
    public const int DIGIT=260;
    public const int LINE_COMMENT=261;
    public const int BLOCK_COMMENT=262;
    public const int WS=263;
    public const int Z=264;

    private ITreeAdaptor adaptor;
    private List<GSqlParseException> errors;
    private GSqlParser.DFA3 dfa3;
    private GSqlParser.DFA7 dfa7;
    private GSqlParser.DFA101 dfa101;
    private GSqlParser.DFA113 dfa113;
    private GSqlParser.DFA132 dfa132;

    public void SetErrorList(List<GSqlParseException> l)
    {
    	errors = l;
    }

    public override void DisplayRecognitionError(string[] tokenNames, RecognitionException e)
    {
    	GSqlParseException tmp;
    	tmp = GSqlParseException.WrapRecognitionError(tokenNames, e);
    	errors.Add(tmp);
    	if(errors.Count >= 5)
    	{
    		throw GSqlParserErrorException.displayErrors(errors);
    	}
    }


    public GSqlParser(Antlr.Runtime.ITokenStream input)
    	: this(input, new Antlr.Runtime.RecognizerSharedState())
    {
    }
    public GSqlParser(Antlr.Runtime.ITokenStream input, Antlr.Runtime.RecognizerSharedState state)
    	: base(input, state)
    {
    	ITreeAdaptor tmp = null;
    	TreeAdaptor = tmp ?? new CommonTreeAdaptor();

    }
        

    public ITreeAdaptor TreeAdaptor
    {
    	get { return adaptor; }
    	set { adaptor = value; }
    }

    public override string[] TokenNames { get { return GSqlParser.tokenNames; } }
    public override string GrammarFileName { get { return "D:\\VALRELIO.T6\\Trunk\\01_TP\\Source\\Runtime\\VALRELIO.Runtime.GSql\\Tree\\Grammar\\GSql.g"; } }


    // $ANTLR start "beginParse"
    [GrammarRule("beginParse")]
    private GSqlParser.beginParse_return beginParse()
    {
        GSqlParser.beginParse_return retval = new GSqlParser.beginParse_return();
        retval.Start = input.LT(1);

        GSqlCommonTree root_0 = null;

        GSqlParser.gsqlBatch_return gsqlBatch1 = default(GSqlParser.gsqlBatch_return);


        RewriteRuleSubtreeStream stream_gsqlBatch = new RewriteRuleSubtreeStream(adaptor,"rule gsqlBatch");
        try 
    	{
            {
            	PushFollow(Follow._gsqlBatch_in_beginParse395);
            	gsqlBatch1 = gsqlBatch();
            	PopFollow();

            	if (state.failed) return retval;
            	if ( (state.backtracking==0) ) stream_gsqlBatch.Add(gsqlBatch1.Tree);


            	// AST REWRITE
            	if ( (state.backtracking==0) ) {
            	retval.Tree = root_0;
            	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

            	root_0 = (GSqlCommonTree)adaptor.Nil();
            	adaptor.AddChild(root_0, stream_gsqlBatch.NextTree());

            	retval.Tree = root_0;}
            }

            retval.Stop = input.LT(-1);

            if ( (state.backtracking==0) )
            {	retval.Tree = (GSqlCommonTree)adaptor.RulePostProcessing(root_0);
            	adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);}
        }

        catch (RecognitionException re) 
    	{
            ReportError(re);
            Recover(input,re);
    	retval.Tree = (GSqlCommonTree)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), re);

        }
        return retval;
    }
    // $ANTLR end "beginParse"

    // $ANTLR start "gsqlBatch"
    [GrammarRule("gsqlBatch")]
    private GSqlParser.gsqlBatch_return gsqlBatch()
    {
        GSqlParser.gsqlBatch_return retval = new GSqlParser.gsqlBatch_return();
        retval.Start = input.LT(1);

        GSqlCommonTree root_0 = null;

        IToken K_SEMI3 = null;
        IToken K_SEMI5 = null;
        GSqlParser.declareStatement_return declareStatement2 = default(GSqlParser.declareStatement_return);

        GSqlParser.statement_return statement4 = default(GSqlParser.statement_return);

        GSqlParser.statement_return statement6 = default(GSqlParser.statement_return);


        RewriteRuleTokenStream stream_K_SEMI = new RewriteRuleTokenStream(adaptor,"token K_SEMI");
        RewriteRuleSubtreeStream stream_statement = new RewriteRuleSubtreeStream(adaptor,"rule statement");
        RewriteRuleSubtreeStream stream_declareStatement = new RewriteRuleSubtreeStream(adaptor,"rule declareStatement");
        try 
    	{
            int alt3 = 2;
            int LA3_0 = input.LA(1);

            if ( (LA3_0 == K_DECLARE) )
            {
                alt3 = 1;
            }
            else if ( (LA3_0 == K_RENAME || (LA3_0 >= K_BREAK && LA3_0 <= K_WHILE) || LA3_0 == K_IF || LA3_0 == K_SET || LA3_0 == K_ALTER || LA3_0 == K_DROP || LA3_0 == K_CREATE || (LA3_0 >= K_TRUNCATE && LA3_0 <= K_UPDATE) || LA3_0 == K_INSERT || LA3_0 == K_DELETE || LA3_0 == K_SELECT) )
            {
                alt3 = 2;
            }
            else 
            {
                if ( state.backtracking > 0 ) {state.failed = true; return retval;}
                NoViableAltException nvae_d3s0 =
                    new NoViableAltException("", 1, 0, input);

                throw nvae_d3s0;
            }
            switch (alt3) 
            {
                case 1 :
                    {
                    	PushFollow(Follow._declareStatement_in_gsqlBatch413);
                    	declareStatement2 = declareStatement();
                    	PopFollow();

                    	if (state.failed) return retval;
                    	if ( (state.backtracking==0) ) stream_declareStatement.Add(declareStatement2.Tree);

                    }
                    break;
                case 2 :
                    {
                    	PushFollow(Follow._statement_in_gsqlBatch417);
                    	statement4 = statement();
                    	PopFollow();

                    	if (state.failed) return retval;
                    	if ( (state.backtracking==0) ) stream_statement.Add(statement4.Tree);

                    }
                    break;

            }

            while (true)
            {
                int alt6 = dfa3.Predict(input);
                if ( alt6 != 1 ) break;

                int cnt4 = 0;
                while (true)
                {
                    int alt4 = 2;
                    int LA4_0 = input.LA(1);

                    if ( (LA4_0 == K_SEMI) )
                    {
                        alt4 = 1;
                    }

                    if ( alt4 == 1 )
                    {
                    	K_SEMI3=(IToken)Match(input,K_SEMI,Follow._K_SEMI_in_gsqlBatch421); if (state.failed) return retval; 
                    	if ( (state.backtracking==0) ) stream_K_SEMI.Add(K_SEMI3);
                    }
                    else
                    {
                        if ( cnt4 >= 1 ) break;
                        if ( state.backtracking > 0 ) {state.failed = true; return retval;}
                        EarlyExitException eee =
                            new EarlyExitException(2, input);
                        throw eee;
                    }
                    cnt4++;
                }

                PushFollow(Follow._statement_in_gsqlBatch424);
                statement6 = statement();
                PopFollow();

                if (state.failed) return retval;
                if ( (state.backtracking==0) ) stream_statement.Add(statement6.Tree);
            }

            while (true)
            {
                int alt7 = 2;
                int LA7_0 = input.LA(1);

                if ( (LA7_0 == K_SEMI) )
                {
                    alt7 = 1;
                }

                if ( alt7 != 1 ) break;

                K_SEMI5=(IToken)Match(input,K_SEMI,Follow._K_SEMI_in_gsqlBatch428); if (state.failed) return retval; 
                if ( (state.backtracking==0) ) stream_K_SEMI.Add(K_SEMI5);
            }



            // AST REWRITE
            if ( (state.backtracking==0) ) {
            retval.Tree = root_0;
            RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

            root_0 = (GSqlCommonTree)adaptor.Nil();
            {
                GSqlCommonTree root_1 = (GSqlCommonTree)adaptor.Nil();

                root_1 = (GSqlCommonTree)adaptor.BecomeRoot(new VALRELIO.Runtime.GSql.Tree.Statement.BatchGSqlTree(BATCHGSQL), root_1);

                if ( stream_declareStatement.HasNext )
                {
                    adaptor.AddChild(root_1, stream_declareStatement.NextTree());

                }
                stream_declareStatement.Reset();
                while ( stream_statement.HasNext )
                {
                    adaptor.AddChild(root_1, stream_statement.NextTree());

                }
                stream_statement.Reset();

                adaptor.AddChild(root_0, root_1);
            }

            retval.Tree = root_0;}

            retval.Stop = input.LT(-1);

            if ( (state.backtracking==0) )
            {	retval.Tree = (GSqlCommonTree)adaptor.RulePostProcessing(root_0);
            	adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);}
        }

        catch (RecognitionException re) 
    	{
            ReportError(re);
            Recover(input,re);
    	retval.Tree = (GSqlCommonTree)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), re);

        }
        return retval;
    }
    // $ANTLR end "gsqlBatch"

    // $ANTLR start "statementBlock"
    [GrammarRule("statementBlock")]
    private GSqlParser.statementBlock_return statementBlock()
    {
        GSqlParser.statementBlock_return retval = new GSqlParser.statementBlock_return();
        retval.Start = input.LT(1);

        GSqlCommonTree root_0 = null;

        IToken K_SEMI8 = null;
        GSqlParser.statement_return statement7 = default(GSqlParser.statement_return);


        RewriteRuleTokenStream stream_K_SEMI = new RewriteRuleTokenStream(adaptor,"token K_SEMI");
        RewriteRuleSubtreeStream stream_statement = new RewriteRuleSubtreeStream(adaptor,"rule statement");
        try 
    	{
            {
            	int cnt9 = 0;
            	while (true)
            	{
            	    int alt9 = 2;
            	    int LA9_0 = input.LA(1);

            	    if ( (LA9_0 == K_RENAME || (LA9_0 >= K_BREAK && LA9_0 <= K_WHILE) || LA9_0 == K_IF || LA9_0 == K_SET || LA9_0 == K_ALTER || LA9_0 == K_DROP || LA9_0 == K_CREATE || (LA9_0 >= K_TRUNCATE && LA9_0 <= K_UPDATE) || LA9_0 == K_INSERT || LA9_0 == K_DELETE || LA9_0 == K_SELECT) )
            	    {
            	        alt9 = 1;
            	    }

            	    if ( alt9 == 1 )
            	    {
            	    	PushFollow(Follow._statement_in_statementBlock459);
            	    	statement7 = statement();
            	    	PopFollow();

            	    	if (state.failed) return retval;
            	    	if ( (state.backtracking==0) ) stream_statement.Add(statement7.Tree);
            	    	int cnt8 = 0;
            	    	while (true)
            	    	{
            	    	    int alt8 = 2;
            	    	    int LA8_0 = input.LA(1);

            	    	    if ( (LA8_0 == K_SEMI) )
            	    	    {
            	    	        alt8 = 1;
            	    	    }

            	    	    if ( alt8 == 1 )
            	    	    {
            	    	    	K_SEMI8=(IToken)Match(input,K_SEMI,Follow._K_SEMI_in_statementBlock461); if (state.failed) return retval; 
            	    	    	if ( (state.backtracking==0) ) stream_K_SEMI.Add(K_SEMI8);
            	    	    }
            	    	    else
            	    	    {
            	    	        if ( cnt8 >= 1 ) break;
            	    	        if ( state.backtracking > 0 ) {state.failed = true; return retval;}
            	    	        EarlyExitException eee =
            	    	            new EarlyExitException(5, input);
            	    	        throw eee;
            	    	    }
            	    	    cnt8++;
            	    	}
            	    }
            	    else
            	    {
            	        if ( cnt9 >= 1 ) break;
            	        if ( state.backtracking > 0 ) {state.failed = true; return retval;}
            	        EarlyExitException eee =
            	            new EarlyExitException(6, input);
            	        throw eee;
            	    }
            	    cnt9++;
            	}



            	// AST REWRITE
            	if ( (state.backtracking==0) ) {
            	retval.Tree = root_0;
            	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

            	root_0 = (GSqlCommonTree)adaptor.Nil();
            	{
            	    GSqlCommonTree root_1 = (GSqlCommonTree)adaptor.Nil();

            	    root_1 = (GSqlCommonTree)adaptor.BecomeRoot(new VALRELIO.Runtime.GSql.Tree.Statement.StatementBlockTree(STMTBLOCK), root_1);

            	    while ( stream_statement.HasNext )
            	    {
            	        adaptor.AddChild(root_1, stream_statement.NextTree());

            	    }
            	    stream_statement.Reset();

            	    adaptor.AddChild(root_0, root_1);
            	}

            	retval.Tree = root_0;}
            }

            retval.Stop = input.LT(-1);

            if ( (state.backtracking==0) )
            {	retval.Tree = (GSqlCommonTree)adaptor.RulePostProcessing(root_0);
            	adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);}
        }

        catch (RecognitionException re) 
    	{
            ReportError(re);
            Recover(input,re);
    	retval.Tree = (GSqlCommonTree)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), re);

        }
        return retval;
    }
    // $ANTLR end "statementBlock"
}
}
