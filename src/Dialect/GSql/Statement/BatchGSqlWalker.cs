/*
 * Joins the statements of a batch, each rendered by the dialect and closed with a semicolon, with
 * ConstTexts.Return between consecutive statements.
 */
using System.Text;

using Antlr.Runtime.Tree;
using VALRELIO.Runtime.GSql.Tree;
using VALRELIO.Runtime.GSql.Tree.Statement;


namespace VALRELIO.Runtime.GSql.Dialect.GSql.Statement {
    internal class BatchGSqlWalker : BaseTreeWalker {

        public static new void transformTree(BaseDialect dialect, GSqlCommonTree tree,
                            StringBuilder buf) {
            BatchGSqlTree ts = tree as BatchGSqlTree;

            // An empty batch appends nothing at all.
            if (ts.StatementCount() == 0)
            {
                return;
            }

            for (int i = 0; i < ts.StatementCount(); i++)
            {
                // The Return goes before every statement but the first, so for statements A and B
                // the text is A; Return B; and ends with a semicolon, not a Return.
                if (i > 0)
                {
                    buf.Append(ConstTexts.Return);
                }
                GSqlCommonTree ct = ts.GetStatement(i);              
                dialect.ToNativeSnippet(ct, buf);

                buf.Append(ConstTexts.Semicolon);
            }
        }
    }
}
