/*
 * Renders CREATE TABLE for Oracle. Temporary names become CREATE GLOBAL TEMPORARY TABLE with the
 * renamed table and ON COMMIT PRESERVE ROWS, so rows survive commits within the session. The AS
 * subquery form is passed through. Otherwise outputbody writes the column and table constraint
 * list and reports whether any constraint is both primary and clustered. That report turns a
 * non-temporary table into ORGANIZATION INDEX. outputheader and outputbody are public, so other
 * walkers can build the same parts.
 */
using System.Text;

using Antlr.Runtime.Tree;

using VALRELIO.Runtime.GSql.Tree;
using VALRELIO.Runtime.GSql.Tree.Statement;
using VALRELIO.Runtime.GSql.Tree.Element;

namespace VALRELIO.Runtime.GSql.Dialect.Oracle.Statement {
    internal class OraCreateTableStmtWalker : BaseTreeWalker {
        public static void transformTree(BaseDialect dialect, GSqlCommonTree tree, StringBuilder buf) {
            CreateTableStmtTree t = tree as CreateTableStmtTree;

            bool tempFlag = dialect.IsTempTableName(t.TableName.Text);
            outputheader(dialect, t, buf, tempFlag);

            // With AS, the PRESERVE ROWS clause comes before AS, for example "CREATE GLOBAL
            // TEMPORARY TABLE GTMP___x ON COMMIT PRESERVE ROWS AS ...". This form is never checked
            // for index organization.
            if(t.K_AS!=null) {
                if(tempFlag) {
                    buf.Append(" ON COMMIT PRESERVE ROWS");
                }
                buf.Append(' ');
                buf.Append("AS");
                buf.Append(' ');
                dialect.ToNativeSnippet(t.GetSubQuery(), buf);
            } else {
                bool hasOrgIndex = outputbody(dialect, t, buf);

                // Temporary takes precedence: a temporary table with a clustered primary key gets
                // only ON COMMIT PRESERVE ROWS.
                if(tempFlag) {
                    buf.Append(" ON COMMIT PRESERVE ROWS");
                } else if(hasOrgIndex) {
                    buf.Append(" ORGANIZATION INDEX");
                }
            }
        }



        /// <summary>
        /// Writes only the header. A temporary name is renamed through PreDealTempTableName, while
        /// a permanent name is written verbatim.
        /// </summary>
        public static void outputheader(BaseDialect dialect, CreateTableStmtTree t, StringBuilder buf, bool isTemp) {
            if(isTemp) {
                buf.Append("CREATE GLOBAL TEMPORARY TABLE");
            } else {
                buf.Append("CREATE");
                buf.Append(' ');
                buf.Append("TABLE");
            }

            if(t.TableName != null) {
                buf.Append(' ');
                if(isTemp) {
                    buf.Append(dialect.PreDealTempTableName(t.TableName.Text));
                } else {
                    buf.Append(t.TableName.Text);
                }
            }
        }

        /// <summary>
        /// 返回true时表示在Primary Clusterd Constraint Key 主键聚集约束键, true值粗糙的，应该是复合主键。
        /// </summary>
        public static bool outputbody(BaseDialect dialect, CreateTableStmtTree t, StringBuilder buf) {
            buf.Append(' ');
            buf.Append('(');
            bool hasOrgIndex = false;
            for(int i = 0; i < t.GetColumnDefineCount(); i++) {
                if(i > 0) {
                    buf.Append(",");
                    buf.Append(' ');
                }
                ColumnDefinationTree colDef = t.GetColumnDefine(i);
                if(colDef != null) {
                    dialect.ToNativeSnippet(colDef, buf);

                    if(!hasOrgIndex) {
                        int constrCount = colDef.GetConstraintCount();
                        for(int j = 0; j < constrCount; j++) {
                            ColumnConstraintTree colConst = colDef.GetConstraint(j);
                            if(colConst.HasPrimary && colConst.HasClustered) {
                                hasOrgIndex = true;
                                break;
                            }
                        }
                    }
                }
            }

            for(int i = 0; i < t.GetTableConstraintCount(); i++) {
                // Each table constraint is preceded by a bare comma with no space.
                buf.Append(",");
                TableConstraintTree tbConst = t.GetTableConstraint(i);
                if(tbConst != null) {
                    dialect.ToNativeSnippet(tbConst, buf);
                    if(tbConst.HasPrimary && tbConst.HasClustered) {
                        hasOrgIndex = true;
                    }
                }
            }

            buf.Append(')');

            return hasOrgIndex;
        }
    }
}
