/*
 * Exposes a DbCommand whose GSql text and parameters are replayed onto a provider command created
 * by the owning GSqlConnection. Property setters only record values and raise change flags.
 * Nothing touches the provider command until NativeCommand, Cancel, Prepare or an Execute method
 * runs initNativeCommand and then transToNativeCommand. The first builds or rebuilds the native
 * command. The second translates the text through the connection's dialect unless pass-through
 * applies, pushes the flagged settings and re-creates every user parameter. Execute wraps the
 * provider call with performance counters and optional debug logging.
 */
using System;
using System.Data.Common;
using System.Data;
using VALRELIO.Runtime.GSql.Logging;
using Common.Logging;
using VALRELIO.Runtime.GSql.Diagnostics;
using VALRELIO.Runtime.GSql.Client.Translator;
using VALRELIO.Runtime.GSql.Dialect;
using VALRELIO.Runtime.GSql.Dialect.Oracle;
using VALRELIO.Runtime.GSql.Exception;

namespace VALRELIO.Runtime.GSql.Client.ADO
{
	/// <summary>
	/// 实现IDbCommand接口。
	/// </summary>
	public class GSqlCommand : DbCommand
	{

		#region 内部数据
		/// <summary>
		/// Created lazily from the connection and replaced whenever Connection is assigned; every
		/// execution path runs against this object.
		/// </summary>
		private DbCommand _nativeCommand;

		/// <summary>
		/// Each xxxChanged flag marks a value the caller set, so transToNativeCommand overrides the
		/// provider's default only for those. Only _commandTextChanged is cleared after use, so the
		/// other flagged values are pushed again on every call.
		/// </summary>
		private bool _commandTextChanged;
		private string _commandText;

		private bool _commandTimeoutChanged;
		/// <summary>
		/// -1 reaches the provider only if assigned explicitly, because the flag stays false until
		/// the setter runs.
		/// </summary>
		private int _commandTimeout = -1;

		private bool _commandTypeChanged;
		private CommandType _commandType = CommandType.Text;

		private bool _connectionChanged;
		/// <summary>
		/// Assigning Connection sets _connectionChanged, which makes initNativeCommand drop the
		/// current native command and build a new one from this connection.
		/// </summary>
		private GSqlConnection _gsqlConnection;

		/// <summary>
		/// Holds the GSql-side parameters with ':'-prefixed names; each translation copies them as
		/// fresh native parameters.
		/// </summary>
		private GSqlParameterCollection _parameters;

		private bool _transactionChanged;
		private GSqlTransaction _transaction;

		/// <summary>
		/// Stored only; transToNativeCommand does not copy it to the native command.
		/// </summary>
		private bool _designTimeVisible;

		private bool _updateRowSourceChanged;
		private UpdateRowSource _updateRowSource;

		private static readonly ILog logger = LogManager.GetLogger("VALRELIO.GSQL");
		#endregion

		/// <summary>
		/// 返回底层的数据库的IDbCommand对象
		/// </summary>
		public DbCommand NativeCommand
		{
			get
			{
				// Reading this property forces creation and full translation, so the returned
				// command already carries the translated text, the flagged settings and the
				// current parameters. GSqlDataAdapter relies on this when it is handed a
				// GSqlCommand.
				initNativeCommand();
				transToNativeCommand();
				return _nativeCommand;	
			}
		}
		
		#region 构造函数

		public GSqlCommand()
			: base()
		{
		}
		#endregion

		#region 创建参数对象
		protected override DbParameter CreateDbParameter()
		{
			// Routes the base CreateParameter through the typed overload, so callers using
			// DbCommand also receive a GSqlParameter.
			return CreateParameter();
		}
		
		/// <summary>
		/// 创建GSql的参数对象。
		/// </summary>
		/// <returns>GSql参数对象实例</returns>
		public new GSqlParameter CreateParameter() {
			return new GSqlParameter();
		}

		/// <summary>
		/// 创建GSql的参数对象。
		/// </summary>
		/// <returns>GSql参数对象实例</returns>
		[Obsolete("本方法已过期，请改用CreateParameter")]
		public GSqlParameter CreateGSqlParameter() {
			return new GSqlParameter();
		}
		#endregion

		#region 设置或获得CommandText属性
		/// <summary>
		/// 获取或设置指定 DbCommand 对象的执行的 SQL / GSql 语句。
		/// </summary>
		public override string CommandText
		{
			get
			{
				return _commandText;
			}
			set
			{
				_commandText = value;
				// Marks the text for retranslation; on next use the native parameter list is
				// cleared and rebuilt.
				_commandTextChanged = true;
			}
		}

		#endregion

		#region 设置或获得CommandTimeout属性
		/// <summary>
		/// 获取或设置命令退出之前执行的操作的时限。
		/// </summary>
		public override int CommandTimeout
		{
			get
			{
				return _commandTimeout;
			}
			set
			{
				_commandTimeout = value;
				_commandTimeoutChanged = true;
			}
		}

		#endregion

		#region 设置或获得CommandType属性
		/// <summary>
		/// 获取或设置 DbCommand 对象的执行方式。
		/// </summary>
		public override System.Data.CommandType CommandType
		{
			get
			{
				return _commandType;
			}
			set
			{
				_commandType = value;
				_commandTypeChanged = true;
			}
		}
		#endregion

		#region 设置或获得Connection属性
		protected override DbConnection DbConnection
		{
			get
			{
				return Connection;
			}
			set
			{
				// The cast means only a GSqlConnection, or null, can be assigned through the
				// DbCommand base.
				Connection = (GSqlConnection)value;
			}
		}

		/// <summary>
		/// 获取或设置此 DbCommand 的 GSqlConnection。
		/// </summary>
		public GSqlConnection Connection
		{
			get
			{
				return _gsqlConnection;
			}
			set
			{
				_gsqlConnection = value;
				_connectionChanged = true;
			}
		}
		#endregion

		#region 设置或获得Parameters
		/// <summary>
		/// 获取 GSqlParameter 的集合。
		/// </summary>
		public GSqlParameterCollection Parameters
		{
			get
			{
				// Created on first access, so Parameters never returns null.
				if (_parameters == null)
				{
					_parameters = new GSqlParameterCollection();
				}
				return _parameters;
			}
		}

		protected override DbParameterCollection DbParameterCollection
		{
			get
			{
				return Parameters;
			}
		}
		#endregion

		/// <summary>
		/// 通过[:参数名称格式]查找参数
		/// </summary>
		/// <param name="gsqlParamName"></param>
		/// <returns></returns>
		public DbParameter GetNativeParameter(string gsqlParamName)
		{
			// Only ensures the native command exists and does not translate. The lookup therefore
			// sees only parameters that an earlier translation placed there, for example after an
			// Execute call.
			initNativeCommand();

			BaseDialect dialect = TranslatorFactory.GetTranslator(_gsqlConnection.NativeDB);

			TransformCommandUserParamName tfunc = dialect.GetTransformCommandUserParamNameFunc();

			// Uses the same dialect transform delegate as GSqlParameter.ToNativeParameter. A
			// caller passing ':id' gets the native parameter that was named from ':id' during
			// copying.
			string nativeParamName = tfunc(gsqlParamName);

			DbParameter param = _nativeCommand.Parameters[nativeParamName];

			return param;
		}

		internal DbParameterCollection GetNativeParameterCollection()
		{
			initNativeCommand();

			return _nativeCommand.Parameters;
		}


        #region 设置或获得Transaction属性
        protected override DbTransaction DbTransaction
        {
            get
            {
                return Transaction;
            }
            set
            {
                Transaction = (GSqlTransaction)value;
            }
        }
        
        /// <summary>
        /// 获取或设置 Command 在其中执行的 GSqlTransaction 。
        /// </summary>
        public GSqlTransaction Transaction
        {
            get
            {
                return _transaction;
            }
            set
            {
                _transaction = value;
                // A null transaction is pushed as well, which detaches the native command from any
                // earlier transaction.
                _transactionChanged = true;
            }
        }

        #endregion

        #region 设置或获得DesignTimeVisible属性
        /// <summary>
        /// 获取或设置一个值，指示是否应在自定义设计器控件中显示 Command 对象。
        /// </summary>
        public override bool DesignTimeVisible
        {
            get
            {
                return _designTimeVisible;
            }
            set
            {
                _designTimeVisible = value;
            }
        }
        #endregion

        #region 设置或获得UpdatedRowSource属性
        /// <summary>
        /// 获取或设置命令结果在由 Update 方法使用时如何应用于 DataRow。
        /// </summary>
        public override UpdateRowSource UpdatedRowSource
        {
            get
            {
                return _updateRowSource;
            }
            set
            {
                _updateRowSource = value;
                _updateRowSourceChanged = true;
            }
        }
        #endregion

        #region 建立底层的数据库的Command
        
        private void initNativeCommand()
        {
            // DbConnection reads the same field as Connection; without a connection no native
            // command can be built.
            if (DbConnection == null)
            {
                throw new GSqlNoNativeDBException("GSqlConnection不能为空");
            }
            // A new connection rebuilds the command. The fresh native command has empty
            // CommandText, which makes transToNativeCommand retranslate even if the GSql text is
            // unchanged.
            if (_nativeCommand == null || _connectionChanged)
            {
                // The flag is cleared and the old command dropped first. If creation throws,
                // _nativeCommand is left null and the next call retries through the null check.
                _connectionChanged = false;
                _nativeCommand = null;
                _nativeCommand = _gsqlConnection.CreateNativeCommand();

                if (_nativeCommand == null)
                {
                    throw new GSqlNoNativeDBException("创建底层数据库的DbCommand失败");
                }
            }
        }
        #endregion


        #region 转换到底层数据库的DbCommand对象上
        /// <summary>
        /// 按指定的翻译策略来翻译,并设置到对应的底层数据库的DbCommand对象上
        /// </summary>
        private void transToNativeCommand()
        {
            // Translation runs when the native text is empty (first use or a rebuilt command) or
            // when the GSql text changed. The native parameter list is cleared first so parameters
            // from a previous translation do not pile up.
            if (string.IsNullOrEmpty(_nativeCommand.CommandText) || _commandTextChanged)
            {
                _nativeCommand.Parameters.Clear(); //清除参数
                transGSqls();
                _commandTextChanged = false;
            }
            if (_commandTimeoutChanged)
            {
                _nativeCommand.CommandTimeout = CommandTimeout;
            }
            if (_commandTypeChanged)
            {
                _nativeCommand.CommandType = CommandType;
            }
            if (_transactionChanged)
            {
                if (Transaction != null)
                {
                    _nativeCommand.Transaction = Transaction.NativeTransaction;
                }
                else
                {
                    _nativeCommand.Transaction = null;
                }
            }
            if (_updateRowSourceChanged)
            {
                _nativeCommand.UpdatedRowSource = UpdatedRowSource;
            }

            // User parameters are re-created on every call, even when the text is unchanged, so
            // values set since the last execution reach the provider.
            transUserParams();
        }

        /// <summary>
        /// 按模式翻译Gsql语句
        /// </summary>
        private void transGSqls()
        {
            // Pass-through mode and any CommandType other than Text send the GSql text unchanged
            // and skip the dialect.
            if (_gsqlConnection.TransMode == TranslateMode.Through
                || this.CommandType != CommandType.Text)
            {
                _nativeCommand.CommandText = _commandText;
                return;
            }

            // For translated text, the dialect sets the native CommandText and any parameters that
            // its parsing produces.
            BaseDialect dialect = TranslatorFactory.GetTranslator(_gsqlConnection.NativeDB);

            //解析存储过程
            dialect.ParseSetCommandTextAndParam(_nativeCommand, _commandText);
        }

        private void transUserParams()
        {
            // On Oracle, parameters whose names begin with the dialect's statement or ref-cursor
            // prefixes, and any with a null name, are kept. All others are removed before the user
            // parameters are added again.
            if (NativeDb.ORACLE.Equals(_gsqlConnection.NativeDB))
            {
                //清空所有不以语句前缀或游标前缀开头的参数
                int count = _nativeCommand.Parameters.Count;
                // Walks backwards so RemoveAt does not shift entries not yet visited. With three
                // parameters, indexes 2, 1 and 0 are checked, and removing index 2 leaves 0 and 1
                // in place.
                for (int i = count - 1; i >= 0; i--)
                {
                    DbParameter p = _nativeCommand.Parameters[i];
                    if (p.ParameterName != null
                        && !p.ParameterName.StartsWith(OracleDialect.Oracle_Prefix_Stmt)
                        && !p.ParameterName.StartsWith(OracleDialect.Oracle_Prefix_RefCursor)
                        )
                    {
                        _nativeCommand.Parameters.RemoveAt(i);
                    }
                }
            }
            else
            {
                // Other databases drop every native parameter, including those the dialect added
                // during translation.
                _nativeCommand.Parameters.Clear(); //清除上次加入的用户参数
            }

            foreach (GSqlParameter gp in Parameters)
            {
                // Each GSqlParameter gets a new provider parameter, so only properties the caller
                // set override the provider defaults.
                DbParameter nativeParameter = _nativeCommand.CreateParameter();
                gp.ToNativeParameter(nativeParameter,_gsqlConnection.NativeDB);
                _nativeCommand.Parameters.Add(nativeParameter);
            }

        }
        #endregion

        #region 取消命令的执行
        /// <summary>
        /// 试图取消对 SQL / GSql 数据源执行 Command。
        /// </summary>
        public override void Cancel()
        {
            // Cancel also creates and translates the native command first, so it has a command to
            // act on even before any execution.
            initNativeCommand();
            transToNativeCommand();
            _nativeCommand.Cancel();
        }
        #endregion

        #region 执行命令
        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            return ExecuteReader(behavior);
        }

        public GSqlDataReader ExecuteReader()
        {
            return ExecuteReader(CommandBehavior.Default);
        }

        /// <summary>
        /// 将 CommandText 发送到 SQL / GSql 数据源 并生成一个 GSqlDataReader 向前只读数据流。
        /// </summary>
        /// <returns></returns>
        public GSqlDataReader ExecuteReader(CommandBehavior behavior)
        {
            // The native reader is wrapped; closing or disposing the wrapper closes or disposes
            // the native reader.
            DbDataReader nativeReader = Execute(nativeCommand => nativeCommand.ExecuteReader(behavior));

            return new GSqlDataReader(nativeReader);
        }

        /// <summary>
        /// 对连接执行 SQLSQL / GSql 语句并返回受影响的行数。
        /// </summary>
        /// <returns></returns>
        public override int ExecuteNonQuery()
        {
            return Execute(cmd => cmd.ExecuteNonQuery());
        }

        private T Execute<T>(Func<DbCommand, T> callback)
        {
            // Translation happens before timing and logging start, so its cost and its exceptions
            // fall outside the performance counters and the debug log.
            initNativeCommand();

            transToNativeCommand();

            // Log data is built only when debug logging is enabled; otherwise logData stays null
            // and the finally block does nothing.
            GSqlLogData logData = null;
            DbCommand cmd = _nativeCommand;

            if (logger.IsDebugEnabled)
            {
                logData = new GSqlLogData();
                logData.Command = cmd;
            }
            
            try
            {

                PerfCounterUtils.OnBeforeExecuteCommand(this);
                // The callback receives the native command, so results come straight from the
                // provider.
                T result = callback(cmd);
                PerfCounterUtils.OnSuccessExecuteCommand(this);

                if (logData != null )
                {
                    logData.Success = true;
                }

                return result;

            }
            catch
            {
                // Failures are counted and rethrown with a bare throw, which keeps the original
                // stack trace; Success is set only on the success path.
                PerfCounterUtils.OnFailureExecuteCommand(this);
                throw;
            }
            finally
            {
                if (logData != null )
                {
                    // Duration runs from the LogTime recorded on the log data to the current time.
                    logData.Duration = DateTime.Now.Subtract(logData.LogTime);

                    logger.Debug(logData.ToString());
                }
            }
            
        }


        /// <summary>
        /// 执行查询，并返回查询所返回的结果集中第一行的第一列。忽略其他列或行。
        /// </summary>
        /// <returns></returns>
        public override object ExecuteScalar()
        {
            return Execute(cmd => cmd.ExecuteScalar());
        }
        
        #endregion

        public override void Prepare()
        {
            // Prepare runs after translation so the provider prepares the final text and
            // parameters.
            initNativeCommand();
            transToNativeCommand();
            _nativeCommand.Prepare();
        }

    }

}
