/*
 * Exercises the ADO.NET wrapper end to end: connection, command, parameter, transaction, data
 * adapter and provider factory. The native provider is SQLite, registered under the `PROVIDER`
 * name, with the MSSQL dialect text run on it. Assembly-level static state is set up once. A
 * module initializer installs a capturing log adapter, and the static constructor registers the
 * provider factory before any test needs it. Each test calls `Open`, which gives it a fresh
 * in-memory database holding an empty table `t`. Parameters are written with a leading colon in
 * the GSql text, and the tests check what native text, parameter names and values reach SQLite.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using Common.Logging;
using Common.Logging.Simple;
using VALRELIO.Runtime.GSql.Client.ADO;
using VALRELIO.Runtime.GSql.Diagnostics;
using VALRELIO.Runtime.GSql.Exception;
using Xunit;

// TranslatorFactory hands out one shared MSSQL and one GSql dialect, which keep the parameters of the text
// being translated: the test classes run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace VALRELIO.Runtime.GSql.Tests
{
    // NATIVE DATABASE "Microsoft SQL Server" on SQLite (stubs/SqliteAdapterFactory.cs): the MSSQL text runs there.
    public class AdoTests
    {
        /// <summary>
        /// The invariant name under which the SQLite factory is registered. The `PROVIDER` key in
        /// the connection strings refers to it.
        /// </summary>
        const string Provider = "Microsoft.Data.Sqlite";
        /// <summary>
        /// With `:memory:`, each opened native connection gets its own new empty database. That is
        /// why a second connection starts with no rows.
        /// </summary>
        const string Native = "NATIVE CONNECTION STRING='Data Source=:memory:'";
        const string ConnStr = "PROVIDER=" + Provider + ";NATIVE DATABASE=Microsoft SQL Server;" + Native;
        /// <summary>
        /// Shared by every test in the assembly, so the log assertions search all captured events
        /// rather than expecting an exact list.
        /// </summary>
        static readonly CapturingLoggerFactoryAdapter Log = new CapturingLoggerFactoryAdapter();

        static AdoTests()
        {
            // Without this registration, the `PROVIDER` lookup in `GSqlConnection` and
            // `GSqlProviderFactory` would find no factory.
            DbProviderFactories.RegisterFactory(Provider, Stubs.SqliteAdapterFactory.Instance);
        }

        // at load, before any test class (OracleDialectTests too) makes the first GSqlCommand, which takes its logger
        [System.Runtime.CompilerServices.ModuleInitializer]
        internal static void CaptureLog() { LogManager.Adapter = Log; }

        /// <summary>
        /// Every call returns a separate empty database with table `t`. Tests that need two
        /// databases call it twice.
        /// </summary>
        static GSqlConnection Open(string connStr = ConnStr)
        {
            var conn = new GSqlConnection { ConnectionString = connStr };
            conn.Open();
            // The DDL also goes through translation, so `number(10)` must be accepted by both the
            // dialect and SQLite.
            Run(conn, "create table t (id number(10), name varchar(20))");
            return conn;
        }

        /// <summary>
        /// A null `tx` runs the statement outside any transaction.
        /// </summary>
        static int Run(GSqlConnection conn, string gsql, GSqlTransaction tx = null)
        {
            GSqlCommand cmd = conn.CreateCommand();
            cmd.CommandText = gsql;
            cmd.Transaction = tx;
            return cmd.ExecuteNonQuery();
        }

        static GSqlParameter Param(string name, object value)
        {
            return new GSqlParameter { ParameterName = name, Value = value };
        }

        /// <summary>
        /// The scalar is converted with `Convert.ToInt64`, so tests can compare with a long literal
        /// whatever numeric type comes back.
        /// </summary>
        static long Count(GSqlConnection conn)
        {
            GSqlCommand cmd = conn.CreateCommand();
            cmd.CommandText = "select count(*) from t";
            return Convert.ToInt64(cmd.ExecuteScalar());
        }

        /// <summary>
        /// Checks that a translated command can be run again after changing parameter values, moved
        /// to another connection, and used through the scalar and reader paths.
        /// </summary>
        [Fact]
        public void TranslatedCommandRunsTwiceWithParametersThroughNonQueryScalarAndReader()
        {
            using GSqlConnection conn = Open();
            GSqlCommand insert = conn.CreateCommand();
            insert.CommandText = "insert into t (id, name) values (:id, :name)";
            GSqlParameter id = Param(":id", 1), name = Param(":name", "a");
            insert.Parameters.Add(id);
            insert.Parameters.Add(name);
            Assert.Equal(1, insert.ExecuteNonQuery());
            id.Value = 2;
            name.Value = "b";
            Assert.Equal(1, insert.ExecuteNonQuery()); // the same command again: its parameters are not added twice
            // Translation upper-cases keywords, adds the trailing semicolon and renames `:id` to
            // `@id` for the MSSQL dialect.
            Assert.Equal("INSERT INTO t (id, name) VALUES (@id, @name);", insert.NativeCommand.CommandText);
            Assert.Equal("@name", insert.GetNativeParameter(":name").ParameterName);
            Assert.Equal("b", insert.GetNativeParameter(":name").Value);
            // Two parameters after two executions confirms the native parameters are reused, not
            // appended again.
            Assert.Equal(2, insert.NativeCommand.Parameters.Count);
            using (GSqlConnection other = Open())
            {
                insert.Connection = other; // a new native command, which must take the text again
                Assert.Equal(1, insert.ExecuteNonQuery());
                // `other` is a separate in-memory database, so its only row is the one just
                // inserted.
                Assert.Equal(1L, Count(other));
            }

            GSqlCommand scalar = conn.CreateCommand();
            scalar.CommandText = "select name from t where id = :id";
            scalar.Parameters.Add(Param(":id", 2));
            // `conn` holds the rows (1, 'a') and (2, 'b'), so looking up id 2 gives "b".
            Assert.Equal("b", scalar.ExecuteScalar());

            GSqlCommand query = conn.CreateCommand();
            query.CommandText = "select id, name from t where id >= :min order by id";
            query.Parameters.Add(Param(":min", 1));
            var rows = new List<string>();
            using (GSqlDataReader reader = query.ExecuteReader())
            {
                while (reader.Read())
                {
                    rows.Add(reader.GetInt32(0) + reader.GetString(1));
                }
            }
            // The ORDER BY guarantees the two rows come back as id 1 and then id 2.
            Assert.Equal(new[] { "1a", "2b" }, rows);
        }

        [Fact]
        public void ThroughModePassesTextUnchanged()
        {
            using GSqlConnection conn = Open(ConnStr + ";GSQL MODE=THROUGH");
            GSqlCommand cmd = conn.CreateCommand();
            const string sqlite = "select @p || sqlite_version() is not null";
            cmd.CommandText = sqlite;
            cmd.Parameters.Add(Param(":p", "x"));
            // SQLite returns the boolean as the integer 1, read back as a long.
            Assert.Equal(1L, cmd.ExecuteScalar());
            Assert.Equal(sqlite, cmd.NativeCommand.CommandText);
        }

        [Fact]
        public void CommitKeepsAndRollbackDropsARow()
        {
            using GSqlConnection conn = Open();
            // Each transaction is disposed after it commits or rolls back, so the second
            // `BeginTransaction` starts on a connection with no open transaction.
            using (GSqlTransaction tx = conn.BeginTransaction())
            {
                Run(conn, "insert into t (id, name) values (1, 'kept')", tx);
                tx.Commit();
            }
            using (GSqlTransaction tx = conn.BeginTransaction())
            {
                Run(conn, "insert into t (id, name) values (2, 'dropped')", tx);
                tx.Rollback();
            }
            // Only the committed row remains, so the count is 1.
            Assert.Equal(1L, Count(conn));
        }

        [Fact]
        public void ProviderFactoryPartsFillAndUpdateThroughTheDataAdapter()
        {
            // The factory is given the provider name, so connections it creates need no `PROVIDER`
            // key.
            var factory = new GSqlProviderFactory(Provider);
            using DbConnection conn = factory.CreateConnection();
            conn.ConnectionString = "NATIVE DATABASE=Microsoft SQL Server;" + Native; // no PROVIDER: the factory has it
            conn.Open();
            Run((GSqlConnection)conn, "create table t (id number(10), name varchar(20))");
            Run((GSqlConnection)conn, "insert into t (id, name) values (1, 'old')");

            DbCommand select = factory.CreateCommand();
            select.Connection = conn;
            select.CommandText = "select id, name from t";
            DbCommand update = factory.CreateCommand();
            update.Connection = conn;
            update.CommandText = "update t set name = :name where id = :id";
            // The parameters are added in the order they appear in the UPDATE text, name then id.
            // `SourceColumn` makes the adapter fill each one from the changed row.
            foreach (string column in new[] { "name", "id" })
            {
                DbParameter p = factory.CreateParameter();
                p.ParameterName = ":" + column;
                p.SourceColumn = column;
                update.Parameters.Add(p);
            }
            var adapter = (GSqlDataAdapter)factory.CreateDataAdapter();
            adapter.SelectCommand = select;
            adapter.UpdateCommand = update;
            adapter.SelectCommand = adapter.SelectCommand; // the getter hands out the native command

            var table = new DataTable();
            // The single row inserted above is loaded.
            Assert.Equal(1, adapter.Fill(table));
            table.Rows[0]["name"] = "new";
            // The edited row is written back through the translated UPDATE, and one row is
            // affected.
            Assert.Equal(1, adapter.Update(table));

            DbCommand check = conn.CreateCommand();
            check.CommandText = "select name from t where id = 1";
            Assert.Equal("new", check.ExecuteScalar());
        }

        /// <summary>
        /// The performance-counter events are static and shared by all commands. The handlers
        /// therefore keep only events raised by `cmd`, which leaves out the CREATE TABLE that
        /// `Open` ran.
        /// </summary>
        [Fact]
        public void PerfCounterEventsAndDebugLogSurroundTheNativeCall()
        {
            using GSqlConnection conn = Open();
            GSqlCommand cmd = conn.CreateCommand();
            var seen = new List<string>();
            EventHandler before = (s, e) => { if (s == cmd) seen.Add("before"); };
            EventHandler success = (s, e) => { if (s == cmd) seen.Add("success"); };
            EventHandler failure = (s, e) => { if (s == cmd) seen.Add("failure"); };
            PerfCounterUtils.BeforeExecuteCommand += before;
            PerfCounterUtils.SuccessExecuteCommand += success;
            PerfCounterUtils.FailureExecuteCommand += failure;
            try
            {
                cmd.CommandText = "select count(*) from t where name = :name";
                cmd.Parameters.Add(Param(":name", "logged-value"));
                cmd.ExecuteScalar();
                cmd.CommandText = "select count(*) from missing where name = :name";
                // The table `missing` does not exist, so SQLite fails and the failure event is
                // raised instead of the success event.
                Assert.ThrowsAny<DbException>(() => cmd.ExecuteScalar());
            }
            finally
            {
                PerfCounterUtils.BeforeExecuteCommand -= before;
                PerfCounterUtils.SuccessExecuteCommand -= success;
                PerfCounterUtils.FailureExecuteCommand -= failure;
            }
            // Each execution raises the before event, then exactly one of success or failure.
            Assert.Equal(new[] { "before", "success", "before", "failure" }, seen);
            cmd.CommandText = "select count(*) from t where name = :name";
            cmd.Parameters[0].Value = null; // logged as null: the native provider's own error comes through
            Assert.Throws<InvalidOperationException>(() => cmd.ExecuteScalar());
            // The debug log entry carries the translated text followed by the parameter values. It
            // is found among all captured events by its prefix and by the value "logged-value".
            Assert.Contains(Log.LoggerEvents, e => e.Level == LogLevel.Debug
                && e.RenderedMessage.StartsWith("GSqlStatement:[SELECT COUNT(*) FROM t WHERE name=@name;]") && e.RenderedMessage.Contains("logged-value"));
        }

        /// <summary>
        /// The connection string must name a `PROVIDER` and a supported `NATIVE DATABASE`. GSql
        /// parameter names are refused when written with `@`.
        /// </summary>
        [Fact]
        public void BadConnectionStringsAndParameterNamesAreRefused()
        {
            Assert.Throws<GSqlException>(() => new GSqlConnection { ConnectionString = "NATIVE DATABASE=Microsoft SQL Server;" + Native });
            Assert.Throws<GSqlException>(() => new GSqlConnection { ConnectionString = "PROVIDER=" + Provider + ";NATIVE DATABASE=DB2;" + Native });
            Assert.Throws<GSqlException>(() => new GSqlParameter { ParameterName = "@p" });
        }
    }
}
