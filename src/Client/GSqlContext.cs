/*
 * Declares two enums, one naming target databases and one naming translation modes; each reserves
 * zero for NOT_SUPPORT, so a default value reads as unsupported.
 */
using VALRELIO.Runtime.GSql.Tree.Element;
using VALRELIO.Runtime.GSql.Tree.Clause;
using VALRELIO.Runtime.GSql.Tree;
using VALRELIO.Runtime.GSql.Tree.Expression;
using VALRELIO.Runtime.GSql.Tree.Grammar;
using VALRELIO.Runtime.GSql.Tree.Statement;

namespace VALRELIO.Runtime.GSql.Client {
	public enum NativeDb {
		NOT_SUPPORT = 0,
		GSQL = 1,
		MSSQL = 2,
		ORACLE = 3,
	}

	public enum TranslateMode {
		NOT_SUPPORT = 0,
		Translate = 1,
		Through = 2
	}
}
