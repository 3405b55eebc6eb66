/*
 * Wraps a native DbProviderFactory and hands out GSql connections, commands, parameters and
 * adapters. Only the connection and adapter receive a factory: the connection gets this wrapper
 * and the adapter gets the native one.
 */
using System.Data.Common;

namespace VALRELIO.Runtime.GSql.Client.ADO
{
    /// <summary>
    /// GSql的DbProviderFactory，包装底层数据库的DbProviderFactory
    /// </summary>
    public class GSqlProviderFactory : DbProviderFactory
    {
        private DbProviderFactory _nativeProviderFactory;

        /// <summary>
        /// 按名称取得底层数据库的DbProviderFactory（须先用DbProviderFactories.RegisterFactory注册）
        /// </summary>
        public GSqlProviderFactory(string nativeProviderName)
        {
            // DbProviderFactories.GetFactory throws ArgumentException when no factory is
            // registered under the name, so construction fails at once.
            _nativeProviderFactory = DbProviderFactories.GetFactory(nativeProviderName);
        }

        /// <summary>
        /// 底层数据库的DbProviderFactory
        /// </summary>
        public DbProviderFactory NativeProviderFactory
        {
            get { return _nativeProviderFactory; }
        }

        public override DbConnection CreateConnection()
        {
            return new GSqlConnection(this);
        }

        public override DbCommand CreateCommand()
        {
            return new GSqlCommand();
        }

        public override DbParameter CreateParameter()
        {
            return new GSqlParameter();
        }

        public override DbDataAdapter CreateDataAdapter()
        {
            return new GSqlDataAdapter(_nativeProviderFactory);
        }
    }
}
