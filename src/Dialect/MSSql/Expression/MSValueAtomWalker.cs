/*
 * Renders a value atom's literal token into buf. Parameter tokens are noted in dialect.Parameters
 * when that collection exists and are rewritten to the @name form, while any other literal is
 * copied verbatim. An atom with no literal writes nothing.
 */
using System;
using System.Linq;
using System.Text;
using VALRELIO.Runtime.GSql.Tree.Expression;
using VALRELIO.Runtime.GSql.Tree;
using VALRELIO.Runtime.GSql.Tree.Grammar;

namespace VALRELIO.Runtime.GSql.Dialect.MSSql.Expression
{
    internal class MSValueAtomWalker : BaseTreeWalker
    {
        public static void transformTree(BaseDialect dialect, GSqlCommonTree tree, StringBuilder buf)
        {
	        ValueAtomTree valueAtom = tree as ValueAtomTree;

	        Antlr.Runtime.IToken Literal = valueAtom.Literal;

	        if (Literal != null)
	        {
		        if (Literal.Type == GSqlLexer.PARAMETER)
		        {
                    if (dialect.Parameters != null)
			            dialect.Parameters.Add(Literal.Text);

				    buf.Append(TransformParamName(Literal.Text));
		        }
		        else
		        {
			        buf.Append(Literal.Text);
		        }
	        }
        }

        public static string TransformParamName(string gsqlParamName)
        {
            return "@" + gsqlParamName.Substring(1, gsqlParamName.Length - 1);
        }

        public static string TransformCommandUserParamName(string gsqlParamName)
        {
            return "@" + gsqlParamName.Substring(1, gsqlParamName.Length - 1);
        }
    }

}
