/*
 * Renders a single value atom by appending its literal token text, and records parameter names on
 * the dialect while doing so.
 */
using VALRELIO.Runtime.GSql.Tree.Expression;
using VALRELIO.Runtime.GSql.Tree.Element;
using VALRELIO.Runtime.GSql.Tree;
using System.Text;
using VALRELIO.Runtime.GSql.Tree.Grammar;

namespace VALRELIO.Runtime.GSql.Dialect.GSql.Expression
{
    class ValueAtomWalker : BaseTreeWalker
    {
        public static void transformTree(BaseDialect dialect, 
            GSqlCommonTree tree, StringBuilder buf)
        {
            var node = tree as ValueAtomTree;

            if (node.Literal != null)
            {
                // A PARAMETER token is added to dialect.Parameters once per occurrence, and only
                // when that collection exists. The text is written either way.
                if (dialect.Parameters != null
                    && node.Literal.Type == GSqlLexer.PARAMETER)
                {
                    dialect.Parameters.Add(node.Literal.Text);
                }

                buf.Append(node.Literal.Text);
            }
        }

        /// <summary>
        /// Both name helpers return their argument unchanged.
        /// </summary>
        public static string TransformParamName(string gsqlParamName)
        {
            return gsqlParamName;
        }

        public static string TransformCommandUserParamName(string gsqlParamName)
        {
            return gsqlParamName;
        }
    }
}
