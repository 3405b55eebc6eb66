/*
 * Translates parsed GSql batches into commands for the Oracle data provider.
 * ParseSetCommandTextAndParam is the entry point. It parses the text and either writes a single
 * statement directly as CommandText or wraps the batch in an anonymous PL/SQL block. Inside that
 * block each DDL, DML or SELECT statement becomes EXECUTE IMMEDIATE or OPEN ... FOR over statement
 * text that is passed in as its own VARCHAR2 bind parameter. Walkers are reached through
 * ToNativeSnippet and the static token walker map. That map copies the base map and overrides
 * Oracle-specific entries. The instance fields _cmd, _bindVars, IntoVars, IsTransToDynamicSql and
 * _stmtCount are scratch state for one translation at a time and are cleared in finally.
 */
using System.Text;
using System.Collections.Generic;
using System.Data.Common;

using Antlr.Runtime;
using Antlr.Runtime.Tree;

using VALRELIO.Runtime.GSql.Tree;
using VALRELIO.Runtime.GSql.Tree.Clause;
using VALRELIO.Runtime.GSql.Tree.Element;
using VALRELIO.Runtime.GSql.Tree.Statement;
using VALRELIO.Runtime.GSql.Tree.Grammar;

namespace VALRELIO.Runtime.GSql.Dialect.Oracle {
    /// <summary>
    /// Oracle SQL 方言。
    /// <para>处理Oracle驱动的支持。Oracle.DataAccess.Client适合用这里的方言。</para>
    /// <para>如果使用OLE DB API, 经测试绑定变量(bind variables)方式的参数化查询只能出入in模式的参数。</para>
    /// <para>对于分段的语句，都拆成单独的语句。</para>
    /// <para>绑定变量(bind variables)模式有个问题:绑定变量名不能重复，否则会报ORA-01008: not all variables bound。</para>
    /// <para>Oracle的对大小写比较敏感，不信 Select 'Y' N from dual where 'y' = 'Y';用PL/SQLDev执行看看</para>
    /// <para>Oracle的字符串连接符是||</para>
    /// </summary>
    internal class OracleDialect : BaseDialect {

        /// <summary>
        /// Prefixes for generated parameter names, which are completed with _stmtCount. For the
        /// second statement these give V$_CURSOR_2 for the ref cursor output and V$_STMT_2 for the
        /// statement text input.
        /// </summary>
        private static string _prefix_refcursor = "V$_CURSOR_";
        private static string _prefix_stmt = "V$_STMT_";
        public static string Oracle_Prefix_RefCursor {
            get { return _prefix_refcursor; }
        }
        public static string Oracle_Prefix_Stmt {
            get { return _prefix_stmt; }
        }

        /// <summary>
        /// Null outside statement rendering. dynamicSqlAndParam sets a new empty list before
        /// rendering each dynamic statement, then emits any names added through BindVars during
        /// rendering as that statement's USING list.
        /// </summary>
        private List<string> _bindVars;
        /// <summary>
        /// 如果没有参数，返回null。
        /// </summary>
        public List<string> BindVars {
            get { return _bindVars; }
        }

        /// <summary>
        /// When this is non-null after a SELECT has been rendered, the SELECT becomes EXECUTE
        /// IMMEDIATE ... INTO these targets instead of opening a ref cursor. It is reset to null
        /// before each statement and in finally.
        /// </summary>
        public StringBuilder IntoVars { get; set; }

        /// <summary>
        /// Set to true only while the PL/SQL block form is being produced. It is always reset to
        /// false when ParseSetCommandTextAndParam exits.
        /// </summary>
        public bool IsTransToDynamicSql { get; set; }

        // 临时记数。同样语句在一个批中可能重复出现多次，用这个变量使用不同的序号执行生成不同的语句。
        private int _stmtCount;

        /// <summary>
        /// The command being filled. It is held so that code running during rendering can add
        /// parameters to it, and it is null outside ParseSetCommandTextAndParam.
        /// </summary>
        private DbCommand _cmd;

        #region ITokenWalkerMap 成员

        protected internal static TransformFunction[] _oraTokenWalkerMap;
        /// <summary>
        /// Copies the base map element by element so that the assignments below do not change
        /// BaseDialect._tokenWalkerMap. Indices are parser token types, and any token not
        /// overridden here keeps the base walker.
        /// </summary>
        static OracleDialect() {
            _oraTokenWalkerMap = new TransformFunction[BaseDialect._tokenWalkerMap.Length];
            for(int i = 0; i < _oraTokenWalkerMap.Length; i++) {
                _oraTokenWalkerMap[i] = BaseDialect._tokenWalkerMap[i];
            }

            _oraTokenWalkerMap[GSqlParser.DATATYPE] = Dialect.Oracle.Element.OraDataTypeWalker.transformTree;

            _oraTokenWalkerMap[GSqlParser.DATELITERAL] = Dialect.Oracle.Expression.OraDateLiteralWalker.transformTree;
            _oraTokenWalkerMap[GSqlParser.VALUEATOM] = Dialect.Oracle.Expression.OraValueAtomWalker.transformTree;
            _oraTokenWalkerMap[GSqlParser.FUNCTION] = Dialect.Oracle.Expression.OraFunctionWalker.transformTree;

            _oraTokenWalkerMap[GSqlParser.CREATETABLESTMT] = Dialect.Oracle.Statement.OraCreateTableStmtWalker.transformTree;

            _oraTokenWalkerMap[GSqlParser.COLUMNCONSTRAINT] = Dialect.Oracle.Element.OraColumnConstraintWalker.transformTree;
            _oraTokenWalkerMap[GSqlParser.TABLECONSTRAINT] = Dialect.Oracle.Element.OraTableConstraintWalker.transformTree;

            _oraTokenWalkerMap[GSqlParser.INDEXCOLUMNITEM] = Dialect.Oracle.Element.OraIndexColumnItemWalker.transformTree;
            _oraTokenWalkerMap[GSqlParser.ALTERADDPART] = Dialect.Oracle.Element.OraAlterAddPartWalker.transformTree;
            _oraTokenWalkerMap[GSqlParser.ALTERCOLUMNPART] = Dialect.Oracle.Element.OraAlterColumnPartWalker.transformTree;
            _oraTokenWalkerMap[GSqlParser.ALTERDROPPART] = Dialect.Oracle.Element.OraAlterDropPartWalker.transformTree;
            _oraTokenWalkerMap[GSqlParser.TABLEITEM] = Dialect.Oracle.Element.OraTableItemWalker.transformTree;

            _oraTokenWalkerMap[GSqlParser.K_SELECT] = Dialect.Oracle.Clause.OraSelectClauseWalker.transformTree;

            // 语句级别
            _oraTokenWalkerMap[GSqlParser.SELECTSTMT] = Dialect.Oracle.Statement.OraSelectStmtWalker.transformTree;
            _oraTokenWalkerMap[GSqlParser.DROPTABLESTMT] = Dialect.Oracle.Statement.OraDropTableStmtWalker.transformTree;
            _oraTokenWalkerMap[GSqlParser.DROPVIEWSTMT] = Dialect.Oracle.Statement.OraDropViewStmtWalker.transformTree;
            _oraTokenWalkerMap[GSqlParser.DROPINDEXSTMT] = Dialect.Oracle.Statement.OraDropIndexStmtWalker.transformTree;


            _oraTokenWalkerMap[GSqlParser.CREATEINDEXSTMT] = Dialect.Oracle.Statement.OraCreateIndexStmtWalker.transformTree;
            _oraTokenWalkerMap[GSqlParser.QUERYSPEC] = Dialect.Oracle.Clause.OraQuerySpecificationWalker.transformTree;

            _oraTokenWalkerMap[GSqlParser.DECLARESTMT] = Dialect.Oracle.Statement.OraDeclareStmtWalker.transformTree;
            _oraTokenWalkerMap[GSqlParser.ASSIGNSTMT] = Dialect.Oracle.Statement.OraAssignmentStmtWalker.transformTree;
            _oraTokenWalkerMap[GSqlParser.BREAKSTMT] = Dialect.Oracle.Statement.OraBreakStmtWalker.transformTree;
            _oraTokenWalkerMap[GSqlParser.WHILESTMT] = Dialect.Oracle.Statement.OraWhileStmtWalker.transformTree;
            _oraTokenWalkerMap[GSqlParser.CONDITIONALSTMT] = Dialect.Oracle.Statement.OraConditionalStmtWalker.transformTree;
            _oraTokenWalkerMap[GSqlParser.ASSIGNUNIT] = Dialect.Oracle.Element.OraAssignmentUnitWalker.transformTree;
            _oraTokenWalkerMap[GSqlParser.STMTBLOCK] = Dialect.Oracle.Statement.OraStatementBlockWalker.transformTree;

            _oraTokenWalkerMap[GSqlParser.RENAMESTMT] = Dialect.Oracle.Statement.OraRenameStmtWalker.transformTree;
        }
        internal override TransformFunction[] TokenWalkerMap {
            get { return _oraTokenWalkerMap; }
        }

        protected internal override TransformParamName GetTransformParamNameFunc() {
            return new TransformParamName(Dialect.Oracle.Expression.OraValueAtomWalker.TransformParamName);
        }

        protected internal override TransformCommandUserParamName GetTransformCommandUserParamNameFunc() {
            return new TransformCommandUserParamName(Dialect.Oracle.Expression.OraValueAtomWalker.TransformCommandUserParamName);
        }

        #endregion ITokenWalkerMap 成员

        /// <summary>
        /// A temporary name of length n becomes "GTMP___" followed by its last n-1 characters,
        /// because the first character is dropped. Other names pass through unchanged.
        /// </summary>
        protected internal override string PreDealTempTableName(string tableName) {
            if(IsTempTableName(tableName)) {
                return "GTMP___" + tableName.Substring(1, tableName.Length - 1);
            }

            return tableName;
        }

        /// <summary>
        /// 设置 CommandText 和所有 Parameter。
        /// </summary>
        protected internal override void ParseSetCommandTextAndParam(DbCommand cmd, string gsql) {
            // Compares the runtime type's full name, so only that exact provider type passes. Any
            // other command type, including a subclass, throws GSqlException before any state is
            // touched.
            if(!"Oracle.DataAccess.Client.OracleCommand".Equals(cmd.GetType().FullName)) {
                throw new Exception.GSqlException("OracleDialect只能处理OracleCommand。cmd.Type=" + cmd.GetType().FullName);
            }

            _userParams = null;

            try {
                _stmtCount = 0;
                _bindVars = null;

                // Null input gives a null CommandText, and whitespace-only input gives an empty
                // one. Both return before parsing and add no parameters.
                if(gsql == null) {
                    cmd.CommandText = null;
                    return;
                }
                if(gsql.Trim().Length <= 0) {
                    cmd.CommandText = "";
                    return;
                }

                GSqlCommonTree tree = null;
                tree = ParseGSql(gsql);
                // Anything the parser returns other than a BatchGSqlTree leaves CommandText null.
                if(tree == null || !(tree is BatchGSqlTree)) {
                    cmd.CommandText = null;
                    return;
                }

                // The command has to be stored before any rendering, because dynamicSqlAndParam
                // adds parameters to _cmd. Binding by name is set here so that the generated
                // :V$_STMT_n and :V$_CURSOR_n placeholders match parameters by their names.
                _cmd = cmd;   // 缓存 Command 不能再参数中传递的, 故在这调用。
                ODPReflector.SetBindByName(_cmd);

                BatchGSqlTree batch = tree as BatchGSqlTree;
                // The initial capacity is an estimate of 1.2 times the input length, for example
                // 120 for 100 characters; the builder grows if needed.
                StringBuilder buf = new StringBuilder(System.Convert.ToInt32(gsql.Length * 1.2));
                if(batch.ChildCount == 1) {
                    IsTransToDynamicSql = false;

                    GSqlCommonTree stmt = batch.Children[0] as GSqlCommonTree;
                    IToken stmtNode = stmt.Token;
                    switch(stmtNode.Type) {
                        case GSqlParser.SELECTSTMT:
                            // Only the first query specification is checked. If it has no asterisk
                            // and its first select item is an assignment unit, the statement is
                            // wrapped as "BEGIN\n...;\nEND;\n". Any other SELECT is emitted as
                            // plain text.
                            SelectClauseTree clause = ((SelectStmtTree)stmt).GetQuerySpecification(0).GetSelectClause();
                            if(clause.AsteriskToken == null && clause.Children[0] is AssignmentUnitTree) {
                                buf.Append("BEGIN\n");
                                this.ToNativeSnippet(stmt, buf);
                                buf.Append(";\nEND;\n");
                                this._cmd.CommandText = buf.ToString();
                            } else {
                                this.ToNativeSnippet(stmt, buf);
                                this._cmd.CommandText = buf.ToString();
                            }
                            break;
                        // These statements, when they are alone in the batch, are sent as their
                        // translated text without a PL/SQL block or statement parameters.
                        case GSqlParser.CREATETABLESTMT:
                        case GSqlParser.DROPTABLESTMT:
                        case GSqlParser.DROPVIEWSTMT:
                        case GSqlParser.DROPINDEXSTMT:
                        case GSqlParser.INSERTSTMT:
                        case GSqlParser.UPDATESTMT:
                        case GSqlParser.DELETESTMT:
                        case GSqlParser.CREATEVIEWSTMT:
                        case GSqlParser.CREATEINDEXSTMT:
                        case GSqlParser.ALTERTABLESTMT:
                        case GSqlParser.TRUNCATESTMT:
                        case GSqlParser.RENAMESTMT:
                            this.ToNativeSnippet(stmt, buf);
                            this._cmd.CommandText = buf.ToString();
                            break;
                        // Any other single statement, such as a declare, assignment, IF or WHILE,
                        // takes the same block form as a batch of several statements.
                        default:
                            IsTransToDynamicSql = true;

                            _stmtCount = 0;
                            // A leading declare is written before BEGIN as the block's DECLARE
                            // section. dynamicSqlAndParam has no case for DECLARESTMT, so the
                            // declare is not written a second time.
                            if(batch.Children[0] is DeclareStmtTree) {
                                this.ToNativeSnippet((GSqlCommonTree)batch.Children[0], buf);
                                buf.Append(";\n");
                            }
                            buf.Append("BEGIN\n");
                            dynamicSqlAndParam(buf, batch);
                            buf.Append("END;\n");
                            cmd.CommandText = buf.ToString();
                            break;
                    }
                } else {
                    // Batches with more than one statement always use the PL/SQL block form.
                    IsTransToDynamicSql = true;

                    _stmtCount = 0;
                    if(batch.Children[0] is DeclareStmtTree) {
                        this.ToNativeSnippet((GSqlCommonTree)batch.Children[0], buf);
                        buf.Append(";\n");
                    }
                    buf.Append("BEGIN\n");
                    dynamicSqlAndParam(buf, tree);
                    buf.Append("END;\n");
                    cmd.CommandText = buf.ToString();
                }
            } finally {
                // Clears the per-translation state whether translation finishes or throws.
                IsTransToDynamicSql = false;

                _cmd = null;
                _bindVars = null;
                IntoVars = null;
            }
        }

        /// <summary>
        /// Renders each child of subTree into buf as a line of a PL/SQL block. Each child
        /// increments _stmtCount first, so numbers follow child position and start at 1. Children
        /// that produce no output still use up a number; for example, a leading DECLARE makes the
        /// next statement V$_STMT_2. _bindVars, IntoVars and the inner buffer are reset for every
        /// child.
        /// </summary>
        protected internal void dynamicSqlAndParam(StringBuilder buf, GSqlCommonTree subTree) {
            string dynamicSql;
            StringBuilder innerBuf = new StringBuilder(1024);
            for(int i = 0; i < subTree.ChildCount; i++) {
                _stmtCount++;
                _bindVars = null;
                IntoVars = null;
                dynamicSql = null;
                innerBuf.Clear();

                GSqlCommonTree subSubTree = subTree.Children[i] as GSqlCommonTree;
                IToken subSubTreeNode = subSubTree.Token;
                // Token types without a case, including DECLARESTMT, produce no output.
                switch(subSubTreeNode.Type) {
                    // Procedural statements are rendered inline as PL/SQL, each ended with ";\n".
                    case GSqlParser.ASSIGNSTMT:
                    case GSqlParser.CONDITIONALSTMT:
                    case GSqlParser.WHILESTMT:
                    case GSqlParser.BREAKSTMT:
                        ToNativeSnippet(subSubTree, buf);
                        buf.Append(";\n");
                        break;
                    // The table definition is rendered into innerBuf and passed as a parameter
                    // rather than inlined. A temporary table is wrapped in IF
                    // 0=ExistsTable('name') THEN ... END IF, so the create runs only when that
                    // database function returns 0.
                    case GSqlParser.CREATETABLESTMT:
                        CreateTableStmtTree ctStmt = (CreateTableStmtTree) subSubTree;

                        bool tempFlag = IsTempTableName(ctStmt.TableName.Text);
                        if(tempFlag) {
                            string tableName = PreDealTempTableName(ctStmt.TableName.Text);
                            buf.Append("IF 0=ExistsTable('");
                            buf.Append(tableName);
                            buf.Append("') THEN\n");
                        }

                        _bindVars = new List<string>();
                        ToNativeSnippet(subSubTree, innerBuf);
                        dynamicSql = innerBuf.ToString();
                        // For example, the third statement with bind names a and b produces
                        // "EXECUTE IMMEDIATE :V$_STMT_3 USING a, b;". The bind names are written
                        // exactly as they were added.
                        buf.Append("EXECUTE IMMEDIATE :");
                        buf.Append(Oracle_Prefix_Stmt);
                        buf.Append(this._stmtCount);
                        if(this._bindVars.Count > 0) {
                            buf.Append(" USING ");
                            for(int j = 0; j < this._bindVars.Count; j++) {
                                if(j > 0) {
                                    buf.Append(", ");
                                }
                                buf.Append(this._bindVars[j]);
                            }
                        }
                        buf.Append(";\n");
                        {
                            // Adds the statement text as an input VARCHAR2 parameter named
                            // V$_STMT_n, matching the placeholder just written into the block.
                            DbParameter param = this._cmd.CreateParameter();
                            ODPReflector.SetDbTypeVarchar2(param);
                            param.Direction = System.Data.ParameterDirection.Input;
                            param.ParameterName = Oracle_Prefix_Stmt + this._stmtCount;
                            param.Value = dynamicSql;
                            this._cmd.Parameters.Add(param);
                        }
                        
                        if(tempFlag) {
                            buf.Append("END IF;\n");
                        }

                        break;
                    // The same dynamic form as CREATE TABLE, but without the temporary-table
                    // guard.
                    case GSqlParser.DROPTABLESTMT:
                    case GSqlParser.DROPVIEWSTMT:
                    case GSqlParser.DROPINDEXSTMT:
                    case GSqlParser.INSERTSTMT:
                    case GSqlParser.UPDATESTMT:
                    case GSqlParser.DELETESTMT:
                    case GSqlParser.CREATEVIEWSTMT:
                    case GSqlParser.CREATEINDEXSTMT:
                    case GSqlParser.ALTERTABLESTMT:
                    case GSqlParser.TRUNCATESTMT:
                    case GSqlParser.RENAMESTMT:
                        _bindVars = new List<string>();
                        ToNativeSnippet(subSubTree, innerBuf);
                        dynamicSql = innerBuf.ToString();
                        buf.Append("EXECUTE IMMEDIATE :");
                        buf.Append(Oracle_Prefix_Stmt);
                        buf.Append(this._stmtCount);
                        if(this._bindVars.Count > 0) {
                            buf.Append(" USING ");
                            for(int j = 0; j < this._bindVars.Count; j++) {
                                if(j > 0) {
                                    buf.Append(", ");
                                }
                                buf.Append(this._bindVars[j]);
                            }
                        }
                        buf.Append(";\n");
                        {
                            DbParameter param = this._cmd.CreateParameter();
                            ODPReflector.SetDbTypeVarchar2(param);
                            param.Direction = System.Data.ParameterDirection.Input;
                            param.ParameterName = Oracle_Prefix_Stmt + this._stmtCount;
                            param.Value = dynamicSql;
                            this._cmd.Parameters.Add(param);
                        }
                        break;
                    case GSqlParser.SELECTSTMT:
                        _bindVars = new List<string>();
                        ToNativeSnippet(subSubTree, innerBuf);
                        dynamicSql = innerBuf.ToString();
                        // IntoVars is read only after rendering. A non-null value turns the SELECT
                        // into a single-row EXECUTE IMMEDIATE ... INTO.
                        if(IntoVars != null) {
                            buf.Append("EXECUTE IMMEDIATE :");
                            buf.Append(Oracle_Prefix_Stmt);
                            buf.Append(this._stmtCount);
                            buf.Append(" INTO ");
                            buf.Append(IntoVars);

                        } else {
                            // Otherwise the result is returned through an output REF CURSOR
                            // parameter. For example, statement 2 with bind x gives "OPEN
                            // :V$_CURSOR_2 FOR :V$_STMT_2 USING x;".
                            buf.Append("OPEN :");
                            buf.Append(Oracle_Prefix_RefCursor);
                            buf.Append(this._stmtCount);
                            buf.Append(" FOR :");
                            buf.Append(Oracle_Prefix_Stmt);
                            buf.Append(this._stmtCount);

                            DbParameter param = this._cmd.CreateParameter();
                            ODPReflector.SetDbTypeRefCursor(param);
                            param.Direction = System.Data.ParameterDirection.Output;
                            param.ParameterName = Oracle_Prefix_RefCursor + this._stmtCount;
                            this._cmd.Parameters.Add(param);
                        }
                        // The USING list follows either form and is omitted when no bind names
                        // were added.
                        if(this._bindVars.Count > 0) {
                            buf.Append(" USING ");
                            for(int j = 0; j < this._bindVars.Count; j++) {
                                if(j > 0) {
                                    buf.Append(", ");
                                }
                                buf.Append(this._bindVars[j]);
                            }
                        }
                        buf.Append(";\n");
                        {
                            // The statement text parameter is added in both the INTO form and the
                            // cursor form.
                            DbParameter param = this._cmd.CreateParameter();
                            ODPReflector.SetDbTypeVarchar2(param);
                            param.Direction = System.Data.ParameterDirection.Input;
                            param.ParameterName = Oracle_Prefix_Stmt + this._stmtCount;
                            param.Value = dynamicSql;
                            this._cmd.Parameters.Add(param);
                        }
                        break;
                }
            }
        }

    }
}
