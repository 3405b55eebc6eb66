/*
 * Renders a rename statement as a SQL Server sp_rename call. The old and new names become the
 * first two arguments. A table-qualified rename is treated as a column rename and gets a third
 * 'COLUMN' argument. Every name passes through ReplaceQuote, which turns double-quoted identifiers
 * into bracketed ones.
 */
using System;
using System.Linq;
using System.Text;
using Antlr.Runtime;

using VALRELIO.Runtime.GSql.Tree;
using VALRELIO.Runtime.GSql.Tree.Clause;
using VALRELIO.Runtime.GSql.Tree.Element;
using VALRELIO.Runtime.GSql.Tree.Statement;

namespace VALRELIO.Runtime.GSql.Dialect.MSSql.Statement
{
	/// <summary>
	/// RenameStatement的解释器.
	/// </summary>
	internal class MSRenameStmtWalker : BaseTreeWalker
	{
		public static void transformTree(BaseDialect dialect, GSqlCommonTree tree, StringBuilder buf)
		{
			RenameStmtTree stmtTree = tree as RenameStmtTree;
			//sp_rename @objname = '', @newname = '', @objtype = ''
			// 1.    把老名加入到@objname中.
			// 2.    把新名加入到@newname中.
			// 3.    只有修改列时，才需要指定objtype参数，值固定为COLUMN. 修改表时可以不指定objtype参数.
            buf.Append("EXEC sp_rename '");
			
			// No table name means the object itself (e.g. a table) is renamed, so only @objname
			// and @newname are passed.
			if(stmtTree.TableName == null)
			{
				buf.Append(ReplaceQuote(stmtTree.OldName));
				buf.Append("', '");
				buf.Append(ReplaceQuote(stmtTree.NewName));
				buf.Append('\'');
			}
			else
			{
				// The old column name is qualified as table.column, giving e.g. EXEC sp_rename
				// 'T.old', 'new', 'COLUMN'.
				buf.Append(ReplaceQuote(stmtTree.TableName));
				buf.Append('.');
				buf.Append(ReplaceQuote(stmtTree.OldName));
				buf.Append("', '");
				buf.Append(ReplaceQuote(stmtTree.NewName));
				buf.Append("', 'COLUMN'");
			}
		}
		
		/// <summary>
		/// Returns a copy of the token text, or null when the token or its text is null.
		/// </summary>
		private static StringBuilder ReplaceQuote(IToken name)
		{
			if(name == null || name.Text == null)
				return null;
			
			// Quotes are replaced alternately, starting with '[': the first quote becomes '[', the
			// second ']', and so on. For example "a"."b" becomes [a].[b].
			char target = '[';
			StringBuilder buf = new StringBuilder(name.Text);
			
			for(int i = 0; i < buf.Length; ++i)
			{
				if(buf[i] == '"')
				{
					buf.Replace('"', target, i, 1);
					if(target == '[')
						target = ']';
					else
						target = '[';
				}
			}
			
			return buf;
		}
	}
}
