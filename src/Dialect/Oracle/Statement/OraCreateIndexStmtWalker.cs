/*
 * Renders CREATE [UNIQUE] INDEX name ON table followed by the column list. The table name goes
 * through PreDealTempTableName, so an index on a temporary table targets its GTMP___ name. A
 * missing index name or table name is simply left out, and column rendering is delegated to the
 * dialect.
 */
using System.Text;

using Antlr.Runtime.Tree;

using VALRELIO.Runtime.GSql.Tree;
using VALRELIO.Runtime.GSql.Tree.Statement;
using VALRELIO.Runtime.GSql.Tree.Element;
using VALRELIO.Runtime.GSql.Tree.Expression;

namespace VALRELIO.Runtime.GSql.Dialect.Oracle.Statement {
    internal class OraCreateIndexStmtWalker : BaseTreeWalker {
        public static void transformTree(BaseDialect dialect, GSqlCommonTree tree, StringBuilder buf) {
            CreateIndexStmtTree ct = tree as CreateIndexStmtTree;
            buf.Append("CREATE");
            if(ct.HasUnique) {
                buf.Append(' ');
                buf.Append("UNIQUE");
            }
            buf.Append(' ');
            buf.Append("INDEX");

            if(ct.IndexName != null) {
                buf.Append(' ');
                buf.Append(ct.IndexName);
            }
            buf.Append(' ');

            buf.Append("ON");
            if(ct.TableName != null) {
                buf.Append(' ');
                buf.Append(dialect.PreDealTempTableName(ct.TableName.Text));
            }
            IndexColumnListTree il = ct.GetColumnList();
            if(il != null) {
                buf.Append(' ');
                dialect.ToNativeSnippet(il, buf);
            }
        }
    }
}
