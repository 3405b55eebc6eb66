/*
 * Declares what a dialect provides: it turns a GSql text into another text, and an overload also
 * returns a list of parameter strings.
 */
using System.Collections.Generic;

using VALRELIO.Runtime.GSql.Tree;
using VALRELIO.Runtime.GSql.Tree.Element;
using VALRELIO.Runtime.GSql.Tree.Clause;
using VALRELIO.Runtime.GSql.Tree.Expression;
using VALRELIO.Runtime.GSql.Tree.Grammar;
using VALRELIO.Runtime.GSql.Tree.Statement;


namespace VALRELIO.Runtime.GSql.Dialect {
	public interface IDialect {
		string TranslateGSql(string sqlGroup);
		/// <summary>
		/// Implementations must assign parameters on every return path, because C# requires out
		/// arguments to be set.
		/// </summary>
		string TranslateGSql(string sqlGroup, out List<string> parameters);
	}
}
