using System;
using System.Text;

using Antlr.Runtime;
using Antlr.Runtime.Tree;
using Antlr.Runtime.Misc;

using VALRELIO.Runtime.GSql.Tree;
using VALRELIO.Runtime.GSql.Tree.Element;
using VALRELIO.Runtime.GSql.Tree.Helper;
using VALRELIO.Runtime.GSql.Tree.Statement;


namespace VALRELIO.Runtime.GSql.Dialect.GSql.Statement {
    internal class CreateIndexStmtWalker : BaseTreeWalker {

        public static new void transformTree(BaseDialect dialect, GSqlCommonTree tree,
                            StringBuilder buf) {

            CreateIndexStmtTree stmt = tree as CreateIndexStmtTree;

            buf.Append(TokensText.Create);

            if (stmt.HasUnique) {
                buf.Append(' ');
                buf.Append(TokensText.Unique);
            }
            
            if (stmt.HasClustered) {
                buf.Append(' ');
                buf.Append(TokensText.Clustered);
            }
            else if (stmt.HasNonClustered) {
                buf.Append(' ');
                buf.Append(TokensText.NonClustered);
            }
            
            buf.Append(' ');
            buf.Append(TokensText.Index);

            if (stmt.IndexName != null) {
                buf.Append(' ');
                buf.Append(stmt.IndexName);
            }

            buf.Append(' ');
            buf.Append(TokensText.On);

            if (stmt.TableName != null) {
                buf.Append(' ');
                buf.Append(stmt.TableName.Text);
            }

            IndexColumnListTree icolumns = stmt.GetColumnList();
            if (icolumns != null) {
                buf.Append(' ');
                dialect.ToNativeSnippet(icolumns, buf);
            }
        }
    }
}
