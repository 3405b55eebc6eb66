// Stand-in, not part of the library: a DbProviderFactory that hands on to Microsoft.Data.Sqlite
// and adds the DbDataAdapter Microsoft.Data.Sqlite lacks, so GSqlConnection and GSqlDataAdapter
// can run on SQLite where no SQL Server or Oracle server exists (tests; README "Setting up the ADO.NET provider").
using System.Data.Common;
using Microsoft.Data.Sqlite;

namespace Stubs
{
    public sealed class SqliteAdapterFactory : DbProviderFactory
    {
        public static readonly SqliteAdapterFactory Instance = new SqliteAdapterFactory();

        public override DbConnection CreateConnection()
        {
            return SqliteFactory.Instance.CreateConnection();
        }

        public override DbDataAdapter CreateDataAdapter()
        {
            return new SqliteDataAdapter();
        }

        // DbDataAdapter runs any provider's commands; SQLite only lacks a concrete class.
        private sealed class SqliteDataAdapter : DbDataAdapter
        {
        }
    }
}
