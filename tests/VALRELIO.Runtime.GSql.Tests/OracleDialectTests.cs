/*
 * Checks Oracle translation and the ADO command path built on it. The first half compares
 * TranslateGSql output for names, TOP and OFFSET, functions, DDL and procedural batches. The
 * second half opens a GSqlConnection through the provider registered in the static constructor,
 * sets CommandText and reads back the native OracleCommand. A single statement is passed through
 * without its semicolon, while several statements, or one that assigns into a parameter, become a
 * BEGIN…END block whose statement texts travel as bound values.
 */
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using Oracle.DataAccess.Client;
using VALRELIO.Runtime.GSql.Client;
using VALRELIO.Runtime.GSql.Client.ADO;
using VALRELIO.Runtime.GSql.Client.Translator;
using Xunit;

namespace VALRELIO.Runtime.GSql.Tests
{
    // TranslateGSql with NativeDb.ORACLE, then the command path (OracleDialect.ParseSetCommandTextAndParam)
    // on the ODP.NET stand-in stubs/OracleDataAccessClient.cs, which runs on SQLite.
    public class OracleDialectTests
    {
        /// <summary>
        /// The same invariant name is registered with DbProviderFactories and given as PROVIDER in
        /// the connection string, so the two must match.
        /// </summary>
        const string Provider = "Oracle.DataAccess.Client";

        static OracleDialectTests()
        {
            // Runs once, before the class is first used, so the factory is registered before any
            // test opens a connection.
            DbProviderFactories.RegisterFactory(Provider, OracleClientFactory.Instance);
        }

        static string Ora(string gsql)
        {
            return TranslatorFactory.GetTranslator(NativeDb.ORACLE).TranslateGSql(gsql);
        }

        [Fact]
        public void TempTablesVariablesAndParametersTakeOracleNames()
        {
            List<string> parameters;
            string sql = TranslatorFactory.GetTranslator(NativeDb.ORACLE)
                .TranslateGSql("select #t.a from #t where b = :p and c = @v", out parameters);
            // #t becomes GTMP___t and @v becomes vg$_v, while :p is kept. The out list collects
            // parameters only, with their colon, and leaves variables out.
            Assert.Equal("SELECT GTMP___t.a FROM GTMP___t WHERE b=:p AND c=vg$_v;", sql);
            Assert.Equal(new[] { ":p" }, parameters);
        }

        /// <summary>
        /// "top 10" wraps the query and filters ROWNUM&lt;=10. "top 5 offset 3" keeps
        /// ROWNUM&lt;=((5)+(3)-1), that is 7, then numbers 3 and up, giving rows 3 to 7. In a
        /// union, TOP wraps only its own branch and FOR UPDATE stays at the end. Assigning columns
        /// to a variable or parameter becomes SELECT … INTO, and a select without FROM gets FROM
        /// DUAL.
        /// </summary>
        [Theory]
        [InlineData("select top 10 a from t order by a desc",
            "SELECT T_GSQL_TOP__.* FROM (SELECT a FROM t ORDER BY a DESC) T_GSQL_TOP__ WHERE ROWNUM<=10;")]
        [InlineData("select top 5 offset 3 a from t",
            "SELECT T_GSQL_TOP_START__.* FROM (SELECT T_GSQL_TOP_END__.*, ROWNUM F_GSQL_ROWNUM__ FROM (SELECT a FROM t) " +
            "T_GSQL_TOP_END__ WHERE ROWNUM<=((5)+(3)-1)) T_GSQL_TOP_START__ WHERE F_GSQL_ROWNUM__>=3;")]
        [InlineData("select a from t union all select top 3 b from u for update",
            "SELECT a FROM t UNION ALL SELECT T_GSQL_TOP__.* FROM (SELECT b FROM u) T_GSQL_TOP__ WHERE ROWNUM<=3 FOR UPDATE;")]
        [InlineData("select @a = count(*), :q = max(a) from t", "SELECT COUNT(*), MAX(a) INTO vg$_a, :q FROM t;")]
        [InlineData("select 1", "SELECT 1 FROM DUAL;")]
        public void SelectTopForUpdateIntoAndDual(string gsql, string oracle)
        {
            Assert.Equal(oracle, Ora(gsql));
        }

        /// <summary>
        /// right(a,2) becomes SUBSTR with a negative start, and len trims trailing spaces first.
        /// incyear multiplies by 12 months, while inchour, incminute and incsecond add fractions of
        /// a day (4/24 and so on). The diff functions compute second argument minus first: diffhour
        /// truncates both to the hour and multiplies by 24, and diffweek divides a day difference
        /// by 7.
        /// </summary>
        [Theory]
        [InlineData("isnull(a, 0), ceiling(a), log(a), log10(a), pi(), char(65)",
            "NVL(a,0), CEIL(a), LN(a), LOG(10,a), ACOS(-1), CHR(65)")]
        [InlineData("left(a, 2), right(a, 2), len(a), substring(a, 1, 2), concat(a, b, c), charindex('x', a), charindex('x', a, 2)",
            "SUBSTR(a,1,2), SUBSTR(a,-(2)), LENGTH(RTRIM(a)), SUBSTR(a,1,2), (a || b || c), INSTR(a,'x'), INSTR(a,'x',2)")]
        [InlineData("now(), today(), curdate(), curday(), curtime()",
            "SYSTIMESTAMP, TRUNC(SYSDATE,'DD'), TO_CHAR(SYSDATE,'yyyy-mm-dd hh24:mi:ss'), TO_CHAR(SYSDATE,'yyyy-mm-dd'), TO_CHAR(SYSDATE,'hh24:mi:ss')")]
        [InlineData("monthname(d), dayname(d), year(d), month(d), dayofyear(d), dayofmonth(d), dayofweek(d), hour(d), minute(d), second(d), quarter(d), week(d)",
            "TO_CHAR(d,'MONTH'), TO_CHAR(d,'DAY'), TO_CHAR(d,'yyyy'), TO_CHAR(d,'mm'), TO_CHAR(d,'ddd'), TO_CHAR(d,'dd'), TO_CHAR(d,'d'), " +
            "TO_CHAR(d,'hh24'), TO_CHAR(d,'mi'), TO_CHAR(d,'ss'), TO_CHAR(d,'q'), TO_CHAR(d,'ww')")]
        [InlineData("incyear(d, 1), incmonth(d, 2), incday(d, 3), inchour(d, 4), incminute(d, 5), incsecond(d, 6), incweek(d, 7)",
            "ADD_MONTHS(d,12*1), ADD_MONTHS(d,2), (d+3), (d+4/24), (d+5/1440), (d+6/86400), (d+7*7)")]
        [InlineData("diffyear(d, e), diffmonth(d, e), diffday(d, e), diffhour(d, e), diffminute(d, e), diffsecond(d, e), diffweek(d, e)",
            "(TO_CHAR(e,'yyyy')-TO_CHAR(d,'yyyy')), (12*(TO_CHAR(e,'yyyy')-TO_CHAR(d,'yyyy'))+(TO_CHAR(e,'mm')-TO_CHAR(d,'mm'))), " +
            "(TRUNC(e,'dd')-TRUNC(d,'dd')), 24*(TRUNC(e,'hh24')-TRUNC(d,'hh24')), 1440*(TRUNC(e,'mi')-TRUNC(d,'mi')), " +
            "86400*(TO_DATE(TO_CHAR(e,'yyyy-mm-dd hh24:mi:ss'),'yyyy-mm-dd hh24:mi:ss')-TO_DATE(TO_CHAR(d,'yyyy-mm-dd hh24:mi:ss'),'yyyy-mm-dd hh24:mi:ss')), " +
            "(TRUNC(e,'day')-TRUNC(d,'day'))/7")]
        [InlineData("to_char(d, 'd'), to_char(d, 'tm'), to_date(s), to_date(s, 't'), mod(a, 2)",
            "TO_CHAR(d,'yyyy-mm-dd'), TO_CHAR(d,'yyyy-mm-dd hh24:mi:ss.FF3'), TO_TIMESTAMP(s,'yyyy-mm-dd hh24:mi:ss'), TO_TIMESTAMP(s,'hh24:mi:ss'), MOD(a,2)")]
        [InlineData("{d'2020-01-02'}, {t'12:34:56'}, {ts'2020-01-02 12:34:56'}, {tm'2020-01-02 12:34:56.789'}",
            "TO_TIMESTAMP('2020-01-02','yyyy-mm-dd'), TO_TIMESTAMP('12:34:56','hh24:mi:ss'), " +
            "TO_TIMESTAMP('2020-01-02 12:34:56','yyyy-mm-dd hh24:mi:ss'), TO_TIMESTAMP('2020-01-02 12:34:56.789','yyyy-mm-dd hh24:mi:ss.ff3')")]
        public void FunctionsAndDateLiterals(string gsql, string oracle)
        {
            Assert.Equal("SELECT " + oracle + " FROM t;", Ora("select " + gsql + " from t"));
        }

        /// <summary>
        /// boolean maps to NUMBER(1), varbinary to BLOB and datetime to TIMESTAMP. A #table becomes
        /// a global temporary table with ON COMMIT PRESERVE ROWS, and NOT NULL is moved after
        /// DEFAULT. A clustered primary key loses CLUSTERED and the table gains ORGANIZATION INDEX.
        /// </summary>
        [Theory]
        [InlineData("create table t (a boolean, b varchar(10), c nvarchar(10), d varbinary(10), e datetime, f number(10,2), g char(2))",
            "CREATE TABLE t (a NUMBER(1), b VARCHAR2(10), c NVARCHAR2(10), d BLOB, e TIMESTAMP, f NUMBER(10,2), g CHAR(2));")]
        [InlineData("create table #t (a number(10) primary key, b varchar(10) not null default 'x', constraint u1 unique (b))",
            "CREATE GLOBAL TEMPORARY TABLE GTMP___t (a NUMBER(10) PRIMARY KEY, b VARCHAR2(10) DEFAULT 'x' NOT NULL, CONSTRAINT u1 UNIQUE (b)) ON COMMIT PRESERVE ROWS;")]
        [InlineData("create table t (a number(10) primary key clustered, b number(10) references u (c), c number(3) check (c > 0), " +
            "constraint fk foreign key (b) references u (c), constraint ck check (a > 0))",
            "CREATE TABLE t (a NUMBER(10) PRIMARY KEY, b NUMBER(10) REFERENCES u (c), c NUMBER(3) CHECK (c>0), " +
            "CONSTRAINT fk FOREIGN KEY (b) REFERENCES u (c), CONSTRAINT ck CHECK (a>0)) ORGANIZATION INDEX;")]
        [InlineData("create table #t as select a from t", "CREATE GLOBAL TEMPORARY TABLE GTMP___t ON COMMIT PRESERVE ROWS AS SELECT a FROM t;")]
        [InlineData("create unique index ix on #t (a, b desc)", "CREATE UNIQUE INDEX ix ON GTMP___t (a, b DESC);")]
        [InlineData("create view v as select a from t", "CREATE VIEW v AS SELECT a FROM t;")]
        public void CreateTableIndexViewAndDataTypes(string gsql, string oracle)
        {
            Assert.Equal(oracle, Ora(gsql));
        }

        /// <summary>
        /// alter column becomes MODIFY, and an add part goes in parentheses with DESC removed from
        /// the key column. Dropping several tables gives one DROP statement per table, joined by a
        /// newline, and the ON clause of drop index is removed.
        /// </summary>
        [Theory]
        [InlineData("alter table t alter column a varchar(10) not null", "ALTER TABLE t MODIFY (a VARCHAR2(10) NOT NULL);")]
        [InlineData("alter table t add c number(5), constraint pk primary key (c desc)", "ALTER TABLE t ADD (c NUMBER(5), CONSTRAINT pk PRIMARY KEY (c));")]
        [InlineData("alter table t drop column a, column b", "ALTER TABLE t DROP (a, b);")]
        [InlineData("alter table t drop constraint pk", "ALTER TABLE t DROP CONSTRAINT pk;")]
        [InlineData("drop table t, #u", "DROP TABLE t;\nDROP TABLE GTMP___u;")]
        [InlineData("drop view v", "DROP VIEW v;")]
        [InlineData("drop index ix on t", "DROP INDEX ix;")]
        [InlineData("rename table t to u", "RENAME t TO u;")]
        [InlineData("rename column a to b on t", "ALTER TABLE t RENAME COLUMN a TO b;")]
        public void AlterDropAndRename(string gsql, string oracle)
        {
            Assert.Equal(oracle, Ora(gsql));
        }

        [Fact]
        public void DeclareSetIfWhileBreakBatch()
        {
            // Each variable gets its own declaration without AS, SET becomes :=, BREAK becomes
            // EXIT, and IF and WHILE close with END IF and END LOOP.
            Assert.Equal("DECLARE vg$_a NUMBER(10); vg$_b VARCHAR2(10);\nvg$_a:=1;\n" +
                "IF (vg$_a>0) THEN\nvg$_b:='x';\nELSE\nvg$_b:=:p;\nEND IF;\n" +
                "WHILE (vg$_a<10) LOOP\nvg$_a:=vg$_a+1;\nEXIT;\nEND LOOP;",
                Ora("declare @a as number(10), @b varchar(10); set @a = 1; " +
                    "if @a > 0 then set @b = 'x'; else set @b = :p; end; " +
                    "while @a < 10 loop set @a = @a + 1; break; end;"));
        }

        static GSqlConnection Open()
        {
            // NATIVE CONNECTION STRING is what the native provider is given; each call opens a new
            // connection, so a test that writes rows first creates its table on that connection.
            var conn = new GSqlConnection { ConnectionString =
                "PROVIDER=" + Provider + ";NATIVE DATABASE=Oracle;NATIVE CONNECTION STRING='Data Source=:memory:'" };
            conn.Open();
            return conn;
        }

        [Fact]
        public void CommandTurnsABatchIntoAPlSqlBlockAndBindsTheUserParameterByName()
        {
            using GSqlConnection conn = Open();
            GSqlCommand cmd = conn.CreateCommand();
            cmd.CommandText = "create table t (id number(10), name varchar(20))";
            cmd.ExecuteNonQuery();
            cmd.CommandText = "insert into t (id, name) values (1, :p)";
            cmd.Parameters.Add(new GSqlParameter { ParameterName = ":p", Value = "x" });
            // Without a block, the user parameter keeps the :p it is written with.
            Assert.Equal(1, cmd.ExecuteNonQuery()); // a single statement runs as it is; SQLite binds p to :p

            // Two statements turn into a block. The update runs through EXECUTE IMMEDIATE on its
            // bound text, and the select opens the output cursor V$_CURSOR_2 so its rows can be
            // read. :p appears in both but is bound once, by name, as p. The numbers follow
            // statement positions: STMT_1, then CURSOR_2 and STMT_2.
            cmd.CommandText = "update t set name = :p where id = 1; select name from t where name = :p";
            // Reading NativeCommand right after setting CommandText shows the translated command
            // without running it.
            var native = (OracleCommand)cmd.NativeCommand;
            Assert.Equal("BEGIN\nEXECUTE IMMEDIATE :V$_STMT_1 USING :p;\nOPEN :V$_CURSOR_2 FOR :V$_STMT_2 USING :p;\nEND;\n",
                native.CommandText);
            Assert.True(native.BindByName);
            // Statement texts carry no trailing semicolon. They come first in the parameter list,
            // the cursor sits between them, and the user parameter comes last, named without its
            // colon.
            Assert.Equal(new[] {
                "V$_STMT_1 Varchar2 Input UPDATE t SET name=:p WHERE id=1", "V$_CURSOR_2 RefCursor Output ",
                "V$_STMT_2 Varchar2 Input SELECT name FROM t WHERE name=:p", "p Varchar2 Input x" },
                native.Parameters.Cast<OracleParameter>().Select(p => $"{p.ParameterName} {p.OracleDbType} {p.Direction} {p.Value}"));
        }

        /// <summary>
        /// A plain select or a single rename is passed through. SELECT … INTO needs a block, and so
        /// do two renames. In the declare batch the DECLARE sits before BEGIN, and the insert is
        /// the fourth statement counting declare, set, while and insert, hence V$_STMT_4, with the
        /// variable passed by USING.
        /// </summary>
        [Theory]
        [InlineData("select a from t", "SELECT a FROM t")]
        [InlineData("select :q = max(a) from t", "BEGIN\nSELECT MAX(a) INTO :q FROM t;\nEND;\n")]
        [InlineData("rename table t to u", "RENAME t TO u")]
        [InlineData("rename table t to u; rename column a to b on u",
            "BEGIN\nEXECUTE IMMEDIATE :V$_STMT_1;\nEXECUTE IMMEDIATE :V$_STMT_2;\nEND;\n")]
        [InlineData("declare @a number(10); set @a = 1; while @a < 3 loop insert into #t (id) values (@a); set @a = @a + 1; end",
            "DECLARE vg$_a NUMBER(10);\nBEGIN\nvg$_a:=1;\nWHILE (vg$_a<3) LOOP\n" +
            "EXECUTE IMMEDIATE :V$_STMT_4 USING vg$_a;\nvg$_a:=vg$_a+1;\nEND LOOP;\nEND;\n")]
        public void CommandTextOfEachKindOfStatement(string gsql, string oracle)
        {
            using GSqlConnection conn = Open();
            GSqlCommand cmd = conn.CreateCommand();
            cmd.CommandText = gsql;
            // Only the command text is compared; nothing is executed.
            Assert.Equal(oracle, cmd.NativeCommand.CommandText);
        }
    }
}
