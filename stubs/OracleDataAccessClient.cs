// Stand-in, not part of the library: the few ODP.NET (Oracle.DataAccess.Client) members the code reaches,
// as no registry serves ODP.NET. OracleDialect needs a command whose type is Oracle.DataAccess.Client.OracleCommand,
// ODPReflector sets its BindByName and the parameters' OracleDbType (Varchar2, RefCursor) by reflection.
// Each type is its Microsoft.Data.Sqlite counterpart under the ODP.NET name, so commands run on SQLite
// (tests; README "Setting up the ADO.NET provider").
using System.Data;
using System.Data.Common;
using Microsoft.Data.Sqlite;

namespace Oracle.DataAccess.Client
{
    public sealed class OracleClientFactory : DbProviderFactory
    {
        public static readonly OracleClientFactory Instance = new OracleClientFactory();

        public override DbConnection CreateConnection()
        {
            return new OracleConnection();
        }
    }

    public class OracleConnection : SqliteConnection
    {
        public override SqliteCommand CreateCommand()
        {
            return new OracleCommand { Connection = this, CommandTimeout = DefaultTimeout, Transaction = Transaction };
        }
    }

    public class OracleCommand : SqliteCommand
    {
        // SQLite binds by name always; ODP.NET binds by position unless this is set.
        public bool BindByName { get; set; }

        public override SqliteParameter CreateParameter()
        {
            return new OracleParameter();
        }
    }

    public class OracleParameter : SqliteParameter
    {
        public OracleDbType OracleDbType { get; set; }

        // SQLite takes input parameters only; OracleDialect gives its ref cursors Output.
        public override ParameterDirection Direction { get; set; } = ParameterDirection.Input;
    }

    public enum OracleDbType
    {
        Varchar2, // ODP.NET's default
        RefCursor
    }
}
