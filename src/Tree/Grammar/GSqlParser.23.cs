namespace  VALRELIO.Runtime.GSql.Tree.Grammar 
{
#pragma warning disable 168, 219
#pragma warning disable 162
using System.CodeDom.Compiler;
using Antlr.Runtime;

[System.CLSCompliant(false)]
[GeneratedCode("ANTLR", "3.3 Nov 30, 2010 12:45:30")]
public partial class GSqlParser : Parser
{
    public partial class assignUnit_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<GSqlCommonTree>
    {
        public GSqlCommonTree Tree
        {
        	get { return _tree; }
        	set { _tree = value; }
        }
    };

    public class declareStatement_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<GSqlCommonTree>
    {
        GSqlCommonTree _tree;
        public GSqlCommonTree Tree
        {
        	get { return _tree; }
        	set { _tree = value; }
        }
    };

    public class variableDeclare_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<GSqlCommonTree>
    {
        GSqlCommonTree _tree;
        public GSqlCommonTree Tree
        {
        	get { return _tree; }
        	set { _tree = value; }
        }
    };

    public class alterTableStatement_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<GSqlCommonTree>
    {
        GSqlCommonTree _tree;
        public GSqlCommonTree Tree
        {
        	get { return _tree; }
        	set { _tree = value; }
        }
    };

    public class alterPart_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<GSqlCommonTree>
    {
        GSqlCommonTree _tree;
        public GSqlCommonTree Tree
        {
        	get { return _tree; }
        	set { _tree = value; }
        }
    };

    public class addPart_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<GSqlCommonTree>
    {
        GSqlCommonTree _tree;
        public GSqlCommonTree Tree
        {
        	get { return _tree; }
        	set { _tree = value; }
        }
    };

    public class dropPart_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<GSqlCommonTree>
    {
        GSqlCommonTree _tree;
        public GSqlCommonTree Tree
        {
        	get { return _tree; }
        	set { _tree = value; }
        }
    };

    public class dropConstraint_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<GSqlCommonTree>
    {
        GSqlCommonTree _tree;
        public GSqlCommonTree Tree
        {
        	get { return _tree; }
        	set { _tree = value; }
        }
    };

    public class dropColumn_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<GSqlCommonTree>
    {
        GSqlCommonTree _tree;
        public GSqlCommonTree Tree
        {
        	get { return _tree; }
        	set { _tree = value; }
        }
    };

    public class createTableStatement_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<GSqlCommonTree>
    {
        GSqlCommonTree _tree;
        public GSqlCommonTree Tree
        {
        	get { return _tree; }
        	set { _tree = value; }
        }
    };

    public class columnDefination_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<GSqlCommonTree>
    {
        GSqlCommonTree _tree;
        public GSqlCommonTree Tree
        {
        	get { return _tree; }
        	set { _tree = value; }
        }
    };

    public class columnConstraint_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<GSqlCommonTree>
    {
        GSqlCommonTree _tree;
        public GSqlCommonTree Tree
        {
        	get { return _tree; }
        	set { _tree = value; }
        }
    };

    public class referenceOption_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<GSqlCommonTree>
    {
        GSqlCommonTree _tree;
        public GSqlCommonTree Tree
        {
        	get { return _tree; }
        	set { _tree = value; }
        }
    };

    public class tableConstraint_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<GSqlCommonTree>
    {
        GSqlCommonTree _tree;
        public GSqlCommonTree Tree
        {
        	get { return _tree; }
        	set { _tree = value; }
        }
    };

    public class dataType_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<GSqlCommonTree>
    {
        GSqlCommonTree _tree;
        public GSqlCommonTree Tree
        {
        	get { return _tree; }
        	set { _tree = value; }
        }
    };

    public class createIndexStatement_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<GSqlCommonTree>
    {
        GSqlCommonTree _tree;
        public GSqlCommonTree Tree
        {
        	get { return _tree; }
        	set { _tree = value; }
        }
    };

    public class indexColumnList_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<GSqlCommonTree>
    {
        GSqlCommonTree _tree;
        public GSqlCommonTree Tree
        {
        	get { return _tree; }
        	set { _tree = value; }
        }
    };

    public class indexColumnItem_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<GSqlCommonTree>
    {
        GSqlCommonTree _tree;
        public GSqlCommonTree Tree
        {
        	get { return _tree; }
        	set { _tree = value; }
        }
    };

    public class createViewStatement_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<GSqlCommonTree>
    {
        GSqlCommonTree _tree;
        public GSqlCommonTree Tree
        {
        	get { return _tree; }
        	set { _tree = value; }
        }
    };

    public class truncateStatement_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<GSqlCommonTree>
    {
        GSqlCommonTree _tree;
        public GSqlCommonTree Tree
        {
        	get { return _tree; }
        	set { _tree = value; }
        }
    };

    public class dropIndexStatement_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<GSqlCommonTree>
    {
        GSqlCommonTree _tree;
        public GSqlCommonTree Tree
        {
        	get { return _tree; }
        	set { _tree = value; }
        }
    };

    public class dropViewStatement_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<GSqlCommonTree>
    {
        GSqlCommonTree _tree;
        public GSqlCommonTree Tree
        {
        	get { return _tree; }
        	set { _tree = value; }
        }
    };

    public class dropTableStatement_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<GSqlCommonTree>
    {
        GSqlCommonTree _tree;
        public GSqlCommonTree Tree
        {
        	get { return _tree; }
        	set { _tree = value; }
        }
    };

    public class updateStatement_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<GSqlCommonTree>
    {
        GSqlCommonTree _tree;
        public GSqlCommonTree Tree
        {
        	get { return _tree; }
        	set { _tree = value; }
        }
    };

    public class updateItem_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<GSqlCommonTree>
    {
        GSqlCommonTree _tree;
        public GSqlCommonTree Tree
        {
        	get { return _tree; }
        	set { _tree = value; }
        }
    };

    public class insertStatement_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<GSqlCommonTree>
    {
        GSqlCommonTree _tree;
        public GSqlCommonTree Tree
        {
        	get { return _tree; }
        	set { _tree = value; }
        }
    };

    public class columnList_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<GSqlCommonTree>
    {
        GSqlCommonTree _tree;
        public GSqlCommonTree Tree
        {
        	get { return _tree; }
        	set { _tree = value; }
        }
    };

    public class valueList_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<GSqlCommonTree>
    {
        GSqlCommonTree _tree;
        public GSqlCommonTree Tree
        {
        	get { return _tree; }
        	set { _tree = value; }
        }
    };

    public class valueItem_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<GSqlCommonTree>
    {
        GSqlCommonTree _tree;
        public GSqlCommonTree Tree
        {
        	get { return _tree; }
        	set { _tree = value; }
        }
    };

    public class deleteStatement_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<GSqlCommonTree>
    {
        GSqlCommonTree _tree;
        public GSqlCommonTree Tree
        {
        	get { return _tree; }
        	set { _tree = value; }
        }
    };

    public class selectStatement_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<GSqlCommonTree>
    {
        GSqlCommonTree _tree;
        public GSqlCommonTree Tree
        {
        	get { return _tree; }
        	set { _tree = value; }
        }
    };

    public class querySpecification_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<GSqlCommonTree>
    {
        GSqlCommonTree _tree;
        public GSqlCommonTree Tree
        {
        	get { return _tree; }
        	set { _tree = value; }
        }
    };

    public class selectClause_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<GSqlCommonTree>
    {
        GSqlCommonTree _tree;
        public GSqlCommonTree Tree
        {
        	get { return _tree; }
        	set { _tree = value; }
        }
    };

    public class columnItem_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<GSqlCommonTree>
    {
        GSqlCommonTree _tree;
        public GSqlCommonTree Tree
        {
        	get { return _tree; }
        	set { _tree = value; }
        }
    };

    public class fromClause_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<GSqlCommonTree>
    {
        GSqlCommonTree _tree;
        public GSqlCommonTree Tree
        {
        	get { return _tree; }
        	set { _tree = value; }
        }
    };

    public class joinClause_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<GSqlCommonTree>
    {
        GSqlCommonTree _tree;
        public GSqlCommonTree Tree
        {
        	get { return _tree; }
        	set { _tree = value; }
        }
    };

    public class joinType_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<GSqlCommonTree>
    {
        GSqlCommonTree _tree;
        public GSqlCommonTree Tree
        {
        	get { return _tree; }
        	set { _tree = value; }
        }
    };

    public class tableItem_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<GSqlCommonTree>
    {
        GSqlCommonTree _tree;
        public GSqlCommonTree Tree
        {
        	get { return _tree; }
        	set { _tree = value; }
        }
    };

    public class whereClause_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<GSqlCommonTree>
    {
        GSqlCommonTree _tree;
        public GSqlCommonTree Tree
        {
        	get { return _tree; }
        	set { _tree = value; }
        }
    };

    public class groupClause_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<GSqlCommonTree>
    {
        GSqlCommonTree _tree;
        public GSqlCommonTree Tree
        {
        	get { return _tree; }
        	set { _tree = value; }
        }
    };

    public class havingClause_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<GSqlCommonTree>
    {
        GSqlCommonTree _tree;
        public GSqlCommonTree Tree
        {
        	get { return _tree; }
        	set { _tree = value; }
        }
    };

    public class orderClause_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<GSqlCommonTree>
    {
        GSqlCommonTree _tree;
        public GSqlCommonTree Tree
        {
        	get { return _tree; }
        	set { _tree = value; }
        }
    };

    public class orderItem_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<GSqlCommonTree>
    {
        GSqlCommonTree _tree;
        public GSqlCommonTree Tree
        {
        	get { return _tree; }
        	set { _tree = value; }
        }
    };

    public class searchCondition_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<GSqlCommonTree>
    {
        GSqlCommonTree _tree;
        public GSqlCommonTree Tree
        {
        	get { return _tree; }
        	set { _tree = value; }
        }
    };

    public class boolItem_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<GSqlCommonTree>
    {
        GSqlCommonTree _tree;
        public GSqlCommonTree Tree
        {
        	get { return _tree; }
        	set { _tree = value; }
        }
    };

    public class predicate_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<GSqlCommonTree>
    {
        GSqlCommonTree _tree;
        public GSqlCommonTree Tree
        {
        	get { return _tree; }
        	set { _tree = value; }
        }
    };

    public class expr_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<GSqlCommonTree>
    {
        GSqlCommonTree _tree;
        public GSqlCommonTree Tree
        {
        	get { return _tree; }
        	set { _tree = value; }
        }
    };

    public class numExpr_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<GSqlCommonTree>
    {
        GSqlCommonTree _tree;
        public GSqlCommonTree Tree
        {
        	get { return _tree; }
        	set { _tree = value; }
        }
    };

    public class multExpr_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<GSqlCommonTree>
    {
        GSqlCommonTree _tree;
        public GSqlCommonTree Tree
        {
        	get { return _tree; }
        	set { _tree = value; }
        }
    };

    public class unaryExpr_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<GSqlCommonTree>
    {
        GSqlCommonTree _tree;
        public GSqlCommonTree Tree
        {
        	get { return _tree; }
        	set { _tree = value; }
        }
    };

    public class numItem_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<GSqlCommonTree>
    {
        GSqlCommonTree _tree;
        public GSqlCommonTree Tree
        {
        	get { return _tree; }
        	set { _tree = value; }
        }
    };

    public class numFunc_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<GSqlCommonTree>
    {
        GSqlCommonTree _tree;
        public GSqlCommonTree Tree
        {
        	get { return _tree; }
        	set { _tree = value; }
        }
    };

    public class numLiteral_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<GSqlCommonTree>
    {
        GSqlCommonTree _tree;
        public GSqlCommonTree Tree
        {
        	get { return _tree; }
        	set { _tree = value; }
        }
    };

    public class valueAtom_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<GSqlCommonTree>
    {
        GSqlCommonTree _tree;
        public GSqlCommonTree Tree
        {
        	get { return _tree; }
        	set { _tree = value; }
        }
    };

    public class valueFunc_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<GSqlCommonTree>
    {
        GSqlCommonTree _tree;
        public GSqlCommonTree Tree
        {
        	get { return _tree; }
        	set { _tree = value; }
        }
    };

    public class simpleWhen_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<GSqlCommonTree>
    {
        GSqlCommonTree _tree;
        public GSqlCommonTree Tree
        {
        	get { return _tree; }
        	set { _tree = value; }
        }
    };

    public class logicWhen_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<GSqlCommonTree>
    {
        GSqlCommonTree _tree;
        public GSqlCommonTree Tree
        {
        	get { return _tree; }
        	set { _tree = value; }
        }
    };

    public class strExpr_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<GSqlCommonTree>
    {
        GSqlCommonTree _tree;
        public GSqlCommonTree Tree
        {
        	get { return _tree; }
        	set { _tree = value; }
        }
    };

    public class strFunc_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<GSqlCommonTree>
    {
        GSqlCommonTree _tree;
        public GSqlCommonTree Tree
        {
        	get { return _tree; }
        	set { _tree = value; }
        }
    };

    public class strLiteral_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<GSqlCommonTree>
    {
        GSqlCommonTree _tree;
        public GSqlCommonTree Tree
        {
        	get { return _tree; }
        	set { _tree = value; }
        }
    };

    public class dateExpr_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<GSqlCommonTree>
    {
        GSqlCommonTree _tree;
        public GSqlCommonTree Tree
        {
        	get { return _tree; }
        	set { _tree = value; }
        }
    };

    public class dateFunc_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<GSqlCommonTree>
    {
        GSqlCommonTree _tree;
        public GSqlCommonTree Tree
        {
        	get { return _tree; }
        	set { _tree = value; }
        }
    };

    public class dateLiteral_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<GSqlCommonTree>
    {
        GSqlCommonTree _tree;
        public GSqlCommonTree Tree
        {
        	get { return _tree; }
        	set { _tree = value; }
        }
    };

    public class boolLiteral_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<GSqlCommonTree>
    {
        GSqlCommonTree _tree;
        public GSqlCommonTree Tree
        {
        	get { return _tree; }
        	set { _tree = value; }
        }
    };

    public class relational_op_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<GSqlCommonTree>
    {
        GSqlCommonTree _tree;
        public GSqlCommonTree Tree
        {
        	get { return _tree; }
        	set { _tree = value; }
        }
    };

    public class tableID_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<GSqlCommonTree>
    {
        GSqlCommonTree _tree;
        public GSqlCommonTree Tree
        {
        	get { return _tree; }
        	set { _tree = value; }
        }
    };

	#region DFA

	private class DFA3 : DFA
	{
		const string DFA3_eotS =
		    "\x04\uFFFF";
		const string DFA3_eofS =
		    "";
		const string DFA3_minS =
		    "";
		const string DFA3_maxS =
		    "";
		const string DFA3_acceptS =
		    "";
		const string DFA3_specialS =
		    "\x04\uFFFF}>";
		static readonly string[] DFA3_transitionS;

		static readonly short[] DFA3_eot;
		static readonly short[] DFA3_eof;
		static readonly char[] DFA3_min;
		static readonly char[] DFA3_max;
		static readonly short[] DFA3_accept;
		static readonly short[] DFA3_special;
		static readonly short[][] DFA3_transition;

		static DFA3()
		{
			DFA3_transitionS = new string[]
			    {
				"\x01\x01",
				"",
				"",
				""
			};
			DFA3_eot = DFA.UnpackEncodedString(DFA3_eotS);
			DFA3_eof = DFA.UnpackEncodedString(DFA3_eofS);
			DFA3_min = DFA.UnpackEncodedStringToUnsignedChars(DFA3_minS);
			DFA3_max = DFA.UnpackEncodedStringToUnsignedChars(DFA3_maxS);
			DFA3_accept = DFA.UnpackEncodedString(DFA3_acceptS);
			DFA3_special = DFA.UnpackEncodedString(DFA3_specialS);
			int numStates = DFA3_transitionS.Length;
			DFA3_transition = new short[numStates][];
			for (int i = 0; i < numStates; i++)
			{
				DFA3_transition[i] = DFA.UnpackEncodedString(DFA3_transitionS[i]);
			}
		}

		public DFA3(BaseRecognizer recognizer)
		{
			this.recognizer = recognizer;
			this.decisionNumber = 3;
			this.eot = DFA3_eot;
			this.eof = DFA3_eof;
			this.min = DFA3_min;
			this.max = DFA3_max;
			this.accept = DFA3_accept;
			this.special = DFA3_special;
			this.transition = DFA3_transition;
		}
		public override string Description { get { return "()* loopback of 137:35: ( ( K_SEMI )+ statement )*"; } }
		public override void Error(NoViableAltException nvae)
		{
		}
	}

	private partial class DFA7 : DFA
	{
		const string DFA7_eotS =
		    "\x14\uFFFF";
		const string DFA7_eofS =
		    "\x14\uFFFF";
		const string DFA7_minS =
		    "";
		const string DFA7_maxS =
		    "";
		const string DFA7_acceptS =
		    "";
		const string DFA7_specialS =
		    "\x14\uFFFF}>";
		static readonly string[] DFA7_transitionS;

		static readonly short[] DFA7_eot;
		static readonly short[] DFA7_eof;
		static readonly char[] DFA7_min;
		static readonly char[] DFA7_max;
		static readonly short[] DFA7_accept;
		static readonly short[] DFA7_special;
		static readonly short[][] DFA7_transition;
	}

	#endregion

}
}
