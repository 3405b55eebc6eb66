/*
 * Wraps a provider connection created through GSqlProviderFactory.NativeProviderFactory, using the
 * native connection string carried inside the GSql connection string. Setting ConnectionString
 * parses it into a GSqlConnectionStringBuilder, rejects an unsupported native database type and
 * marks the string as changed. If no factory exists yet, it also creates one from the Provider
 * entry. checkNativeConnection then builds the native connection lazily, disposing and rebuilding
 * it after any connection-string change, and most members call it before delegating. GSqlCommand
 * gets provider commands through CreateNativeCommand and reads NativeDB and TransMode to choose
 * its translation.
 */
using System;
using System.Data.Common;
using System.Data;
using VALRELIO.Runtime.GSql.Exception;

namespace VALRELIO.Runtime.GSql.Client.ADO
{
    /// <summary>
    /// GSql的连接类
    /// </summary>
    public class GSqlConnection : DbConnection
    {

        public const string PROP_NAME_NATIVE_DB_TYPE = "NATIVE DATABASE";
        public const string PROP_NAME_GSQL_TRANS_MODE = "GSQL MODE";
        public const string PROP_NAME_NATIVE_CONNECTION_STRING = "NATIVE CONNECTION STRING";
        public const string PROP_NAME_NATIVE_PROVIDER = "PROVIDER";


        #region 内部数据

        private DbConnection _nativeConnection; //底层的数据库的连接对象
        private GSqlProviderFactory _gsqlProviderFactory;

        /// <summary>
        /// Set by the ConnectionString and ConnectionStringBuilder setters and cleared once
        /// checkNativeConnection has rebuilt the native connection. The internal constructor clears
        /// it so the connection it was given is kept.
        /// </summary>
        private bool _connectionStringChanged;

        private GSqlConnectionStringBuilder _connectionBuilder;


        #endregion

        #region 构造函数
        public GSqlConnection()
            : base()
        {
        }

        public override void EnlistTransaction(System.Transactions.Transaction transaction)
        {
            // Builds the native connection if needed, so enlisting works before Open; it still
            // needs both a factory and a connection string.
            checkNativeConnection();
            _nativeConnection.EnlistTransaction(transaction);
        }

        /// <summary>
        /// 使用工厂类创建
        /// </summary>
        /// <param name="factory"></param>
        public GSqlConnection(GSqlProviderFactory factory)
            : base()
        {
            // A factory given here is kept. The ConnectionString setter only creates a factory
            // when none exists, so this one takes precedence over any Provider entry.
            if(factory == null)
            {
                throw new ArgumentException("factory不能为空。");
            }
            _gsqlProviderFactory = factory;
        }

        /// <summary>
        /// 内部构造函数
        /// </summary>
        /// <param name="gsqlConnectionString"></param>
        /// <param name="nativeConnection"></param>
        public GSqlConnection(string gsqlConnectionString, DbConnection nativeConnection)
            : base()
        {
            // The string is applied before nativeConnection is checked. Because no factory exists
            // yet, the setter builds one from Provider and throws if the string has no Provider
            // entry.
            if (gsqlConnectionString == null)
            {
                throw new ArgumentException("gsqlConnectionString不能为空。");
            }
            this.ConnectionString = gsqlConnectionString;

            if (nativeConnection == null)
            {
                throw new ArgumentException("nativeConnection不能为空。");
            }            
            _nativeConnection = nativeConnection;

            // Clearing the flag set by the ConnectionString setter stops checkNativeConnection
            // from disposing the supplied connection and creating another.
            _connectionStringChanged = false;
        }
        #endregion

        public override DataTable GetSchema()
        {
            checkNativeConnection();
            return _nativeConnection.GetSchema();
        }

        protected override void Dispose(bool disposing)
        {
            // Disposing calls Close, which closes the native connection without disposing it.
            if (disposing)
            {
                Close();
            }
            base.Dispose(disposing);
        }

        public override DataTable GetSchema(string collectionName)
        {
            checkNativeConnection();
            return _nativeConnection.GetSchema(collectionName);
        }

        public override DataTable GetSchema(string collectionName, string[] restrictionValues)
        {
            checkNativeConnection();
            return _nativeConnection.GetSchema(collectionName, restrictionValues);
        }

        protected override DbCommand CreateDbCommand()
        {
            // Routes the base CreateCommand through the typed method, so commands come back as a
            // GSqlCommand bound to this connection.
            return CreateCommand();
        }

        /// <summary>
        /// 创建一个新的 GSqlCommand。
        /// </summary>
        /// <returns></returns>
        public GSqlCommand CreateCommand()
        {
            GSqlCommand cmd = new GSqlCommand();
            // Assigning Connection marks the command's connection as changed, so its first use
            // builds a native command from this connection.
            cmd.Connection = this;
            return cmd;
        }

        /// <summary>
        /// 底层的数据库的连接对象
        /// </summary>
        internal DbConnection NativeConnection
        {
            get { return _nativeConnection; }
            // Replaces the native connection without touching _connectionStringChanged or
            // disposing the previous one.
            set { _nativeConnection = value; }
        }

        public GSqlProviderFactory GSqlProviderFactory
        {
            get
            {
                return _gsqlProviderFactory;
            }
        }

        protected override DbProviderFactory DbProviderFactory
        {
            get
            {
                // Null for a connection made with the parameterless constructor until
                // ConnectionString is set.
                return _gsqlProviderFactory;
            }
        }


        #region 底层的数据库的连接管理

        /// <summary>
        /// 检查底层的数据库的连接对象是否已经建立。
        /// </summary>
        private void checkNativeConnection()
        {
            // With the parameterless constructor, a missing factory means ConnectionString has not
            // been set yet.
            if (_gsqlProviderFactory == null)
            {
                throw new GSqlNoNativeDBException("不能获取底层数据库的DbProviderFactory");
            }
            //如果连接字符串变更了，重新创建底层的数据库的连接对象
            if (_nativeConnection == null || _connectionStringChanged)
            {
                // Checks the field rather than ConnectionStringBuilder, because the property would
                // create an empty builder and hide the missing string.
                if (_connectionBuilder == null)
                {
                    throw new GSqlNoNativeDBException("未设置GSqlConnection的连接字符串");
                }

                string nativeCon = this.ConnectionStringBuilder.NativeConnectionString;

                // Null, empty or whitespace-only native strings are rejected; for example "   "
                // trims to length 0.
                if (nativeCon == null || nativeCon.Trim().Length ==0)
                {
                    throw new GSqlNoNativeDBException("未设置底层数据库的连接字符串");
                }

                // The old connection is disposed before it is replaced, so an open one is closed
                // when the connection string changes.
                if (_nativeConnection != null)
                {
                    _nativeConnection.Dispose();
                }
                _nativeConnection = null;
                _nativeConnection = _gsqlProviderFactory.NativeProviderFactory.CreateConnection();
                if (_nativeConnection == null)
                {
                    throw new GSqlNoNativeDBException("创建底层数据库的DbConnection失败");
                }

                _nativeConnection.ConnectionString = nativeCon;

                // Cleared only after the new connection has its string, so a throw above leaves
                // the flag set and the next call retries.
                _connectionStringChanged = false;
            }

        }

        internal DbCommand CreateNativeCommand()
        {
            // Ensures the native connection exists first, so commands can be created before Open.
            checkNativeConnection();
            return _nativeConnection.CreateCommand();
        }

        #endregion


        #region 连接信息管理


        protected bool ConnectionStringChanged
        {
            get { return _connectionStringChanged; }
            set { _connectionStringChanged = value; }
        }

        /// <summary>
        /// 连接字符串信息管理
        /// </summary>
        public GSqlConnectionStringBuilder ConnectionStringBuilder
        {
            get
            {
                // Created empty on first read, so ConnectionString, NativeDB and TransMode can be
                // read before any string is set.
                if (_connectionBuilder == null)
                {
                    _connectionBuilder = new GSqlConnectionStringBuilder();
                }
                return _connectionBuilder;
            }

            set
            {
                _connectionBuilder = value;
                // Replacing the builder forces checkNativeConnection to rebuild the native
                // connection on next use.
                _connectionStringChanged = true;
            }
        }

        /// <summary>
        /// 获取ConnectionString
        /// </summary>
        public override string ConnectionString
        {
            get
            {
                return this.ConnectionStringBuilder.ToString();
            }

            set
            {
                // Null is rejected; other values go through the parser. A native database type of
                // NOT_SUPPORT is refused before any state of this connection changes.
                if (value == null)
                {
                    throw new GSqlException("ConnectionString不能为空");
                }

                //根据ConnectionString解析信息
                GSqlConnectionStringBuilder builder = GSqlConnectionStringBuilder.parseString(value);

                if (builder._nativeDB == NativeDb.NOT_SUPPORT)
                {
                    throw new GSqlException("必须设置正确的底层数据库类型：'" + builder._nativeDB + "'。");
                }

                this.ConnectionStringBuilder = builder;
                _connectionStringChanged = true;

                // An existing factory is kept even if the new string names a different Provider; a
                // factory is built from Provider only when this connection has none.
                if (_gsqlProviderFactory == null)
                {
                    //自动生成provider
                    string nativeProvider = ConnectionStringBuilder.NativeProvider;
                    if (nativeProvider == null)
                    {
                        throw new GSqlException("使用new GSqlConnection()时，ConnectionString中必须要设置Provider");
                    }

                    _gsqlProviderFactory = new GSqlProviderFactory(nativeProvider);
                }
                               
            }
        }

        /// <summary>
        /// 连接的数据库类型
        /// </summary>
        public NativeDb NativeDB
        {
            get
            {
                // Read from the current builder, so it reflects the last parsed string
                // immediately, even before the native connection is rebuilt.
                return ConnectionStringBuilder._nativeDB;
            }
        }

        /// <summary>
        /// 翻译模式
        /// </summary>
        public TranslateMode TransMode
        {
            get
            {
                // GSqlCommand sends the text unchanged when this is TranslateMode.Through.
                return ConnectionStringBuilder._translateMode;
            }
        }

        /// <summary>
        /// 返回服务器的版本
        /// </summary>
        public override string ServerVersion
        {
            get
            {
                // Builds the native connection if needed but does not open it; DataSource and
                // Database below behave the same way.
                checkNativeConnection();
                return _nativeConnection.ServerVersion;
            }
        }

        /// <summary>
        /// 取得连接状态
        /// </summary>
        public override ConnectionState State
        {
            get
            {
                // Does not call checkNativeConnection. It reports Closed before any native
                // connection exists, and after a connection-string change it still reports the old
                // native connection until something rebuilds it.
                if (_nativeConnection == null)
                {
                    return ConnectionState.Closed;
                }
                else
                {
                    return _nativeConnection.State;
                }
            }
        }

        /// <summary>
        /// 返回服务器名称
        /// </summary>
        public override string DataSource
        {
            get
            {
                checkNativeConnection();
                return _nativeConnection.DataSource;
            }
        }

        /// <summary>
        /// 数据库名称
        /// </summary>
        public override string Database
        {
            get
            {
                checkNativeConnection();
                return _nativeConnection.Database;
            }
        }

        /// <summary>
        /// 打开连接
        /// </summary>
        public override void Open()
        {
            checkNativeConnection();
            // Skips the call when the native connection is already open, so repeated Open calls do
            // not reopen it.
            if (this._nativeConnection.State != ConnectionState.Open)
            {
                _nativeConnection.Open();
            }
        }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            checkNativeConnection();
            DbTransaction nativeTransaction = null;
            // Inside an ambient System.Transactions transaction no native transaction is started,
            // and the returned GSqlTransaction wraps null. The native connection is not opened
            // here.
            if (System.Transactions.Transaction.Current == null)
            {
                nativeTransaction = _nativeConnection.BeginTransaction(isolationLevel);
            }
            
            return new GSqlTransaction(this, nativeTransaction);
        }

        /// <summary>
        /// 开始数据库事务管理。
        /// </summary>
        /// <returns></returns>
        public GSqlTransaction BeginTransaction()
        {
            // DbConnection.BeginTransaction calls BeginDbTransaction, so the as cast yields the
            // GSqlTransaction built there.
            return base.BeginTransaction() as GSqlTransaction;
        }

        /// <summary>
        /// 开始数据库事务管理。
        /// </summary>
        /// <returns></returns>
        public GSqlTransaction BeginTransaction(IsolationLevel isolationLevel)
        {
            return base.BeginTransaction(isolationLevel) as GSqlTransaction;
        }

        /// <summary>
        /// 更改当前数据库
        /// </summary>
        /// <param name="databaseName"></param>
        public override void ChangeDatabase(string databaseName)
        {
            checkNativeConnection();
            this._nativeConnection.ChangeDatabase(databaseName);
        }

        /// <summary>
        /// 关闭连接
        /// </summary>
        public override void Close()
        {
            // Only closes a native connection that already exists; unlike most members, it never
            // creates one.
            if (_nativeConnection != null)
            {
                _nativeConnection.Close();
            }
        }

        #endregion

    }
}
