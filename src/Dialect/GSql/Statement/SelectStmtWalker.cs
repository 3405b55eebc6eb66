/*
 * Writes the query specifications of a select one after another, joined by UNION or UNION ALL
 * where the specifications ask for it, and then appends an optional ORDER clause and FOR UPDATE.
 * Each specification and the order clause are rendered by the dialect.
 */
using System.Text;

using Antlr.Runtime.Tree;
using VALRELIO.Runtime.GSql.Tree;
using VALRELIO.Runtime.GSql.Tree.Clause;
using VALRELIO.Runtime.GSql.Tree.Helper;
using VALRELIO.Runtime.GSql.Tree.Statement;


namespace VALRELIO.Runtime.GSql.Dialect.GSql.Statement {
    internal class SelectStmtWalker : BaseTreeWalker {

        public static new void transformTree(BaseDialect dialect, GSqlCommonTree tree,
                    StringBuilder buf) {

            SelectStmtTree select = tree as SelectStmtTree;

            int n = select.GetQuerySpecificationCount();
            for (int i = 0; i < n; i++) {
                QuerySpecificationTree query = select.GetQuerySpecification(i);

                // Every specification after the first gets a leading space. UNION is written only
                // when that specification's HasPrefixUnion is set, and ALL only inside that
                // branch, so HasPrefixAll on its own has no effect. Specifications a and b with
                // both flags set give a UNION ALL b.
                if (i > 0) {
                    buf.Append(ConstTexts.Space);
                    if (query.HasPrefixUnion) {
                        buf.Append(TokensText.K_UNION);
                        buf.Append(" ");
                        if (query.HasPrefixAll) {
                            buf.Append(TokensText.K_ALL);
                            buf.Append(" ");
                        }
                    }
                }

                dialect.ToNativeSnippet(query, buf);
            }


            // ORDER and FOR UPDATE are written once, after the last specification, so they apply
            // to the whole combined text.
            OrderClauseTree order = select.GetOrderClause();
            if (order != null) {
                buf.Append(ConstTexts.Space);
                dialect.ToNativeSnippet(order, buf);
            }

            if (select.HasForUpdate) {
                buf.Append(ConstTexts.Space);
                buf.Append(TokensText.K_FOR);
                buf.Append(ConstTexts.Space);
                buf.Append(TokensText.K_UPDATE);
            }
        }
    }
}
