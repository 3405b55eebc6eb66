/// <summary>
/// this file is auto generated at $GENTIME$ from antlr parser GSql.g
/// any change you do in this file will be lost on the next generation!
/// </summary>
using System;
using System.Linq;
using Antlr.Runtime;
using Antlr.Runtime.Tree;

namespace  VALRELIO.Runtime.GSql 
{

/// <summary>
/// Generated at $GENTIME$
/// </summary>
[System.CLSCompliant(false)]
[System.CodeDom.Compiler.GeneratedCode("ANTLR", "3.3 Nov 30, 2010 12:45:30")]
public partial class GSqlLexer : Antlr.Runtime.Lexer
{
	private partial class DFA15 : Antlr.Runtime.DFA
	{
        static DFA15()
        {
            string[] transitions = new string[870];
            for (int i = 0; i < transitions.Length; i++)
            {
                transitions[i] = "";
            }
            transitions[28] = "\u0001\u008B";
            transitions[29] = "\0\u008E";
            transitions[35] = "\u0001\u0092";
            transitions[141] = "\u00019";
            transitions[149] = "\n\u0123";
            transitions[167] = "\"\u0134\u0001\u0135\uFFDD\u0134";
            transitions[308] = "\"\u0134\u0001\u0135\uFFDD\u0134";
            transitions[309] = "\u0001\u0133";
            DFA15_transitionS = transitions;

            DFA15_eot = Antlr.Runtime.DFA.UnpackEncodedString(DFA15_eotS);
            DFA15_eof = Antlr.Runtime.DFA.UnpackEncodedString(DFA15_eofS);
            DFA15_min = Antlr.Runtime.DFA.UnpackEncodedStringToUnsignedChars(DFA15_minS);
            DFA15_max = Antlr.Runtime.DFA.UnpackEncodedStringToUnsignedChars(DFA15_maxS);
            DFA15_accept = Antlr.Runtime.DFA.UnpackEncodedString(DFA15_acceptS);
            DFA15_special = Antlr.Runtime.DFA.UnpackEncodedString(DFA15_specialS);

            int e = DFA15_transitionS.Length;
            DFA15_transition = new short[e][];
            for (int i = 0; i < e; i++)
            {
                DFA15_transition[i] = Antlr.Runtime.DFA.UnpackEncodedString(DFA15_transitionS[i]);
            }
        }
    }
}
}
