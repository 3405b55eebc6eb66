/*
 * Declares delegate types that rewrite parameter names and that write a function tree's output
 * into a StringBuilder.
 */
using System.Text;

namespace VALRELIO.Runtime.GSql.Dialect {
	public delegate string TransformParamName(string gsqlParamName);
	public delegate string TransformCommandUserParamName(string gsqlParamName);


	public delegate void TransformFunction(BaseDialect dialect, VALRELIO.Runtime.GSql.Tree.GSqlCommonTree tree, StringBuilder buf);
}
