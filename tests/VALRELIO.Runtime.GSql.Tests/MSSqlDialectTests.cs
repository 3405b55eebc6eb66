/*
 * Checks MSSQL translation of GSql text against exact expected strings. MS asks TranslatorFactory
 * for the MSSQL translator and returns its output, so each test covers parsing and printing
 * together. The expected strings show what output to rely on: keywords in upper case, no spaces
 * around operators and a semicolon after each statement. Cases cover whole statements, built-in
 * function mapping, date literals and column types, and the layout of a procedural batch.
 */
using VALRELIO.Runtime.GSql.Client;
using VALRELIO.Runtime.GSql.Client.Translator;
using Xunit;

namespace VALRELIO.Runtime.GSql.Tests
{
    public class MSSqlDialectTests
    {
        private static string MS(string gsql)
        {
            return TranslatorFactory.GetTranslator(NativeDb.MSSQL).TranslateGSql(gsql);
        }

        [Theory]
        [InlineData("select a from t where b = :p and c = @v", "SELECT a FROM t WHERE b=@p AND c=@v;")]
        [InlineData("select top :n a from t as x with (nolock)", "SELECT TOP (@n) a FROM t AS x WITH (NOLOCK);")]
        [InlineData("select top 10 offset 5 a from t order by a",
            "SELECT T_GSQL_TOP_START__.* FROM (SELECT T_GSQL_TOP_END__.*, ROW_NUMBER() OVER (ORDER BY F_GSQL_CONST__) F_GSQL_ROWNUM__ " +
            "FROM (SELECT TOP (10+5-1) a, 0 AS F_GSQL_CONST__ FROM t ORDER BY a) T_GSQL_TOP_END__) T_GSQL_TOP_START__ WHERE F_GSQL_ROWNUM__>=5;")]
        [InlineData("select @v = a, :p = b from t", "SELECT @v=a, @p=b FROM t;")]
        [InlineData("select a from t1 x inner join t2 on x.a = t2.a for update",
            "SELECT a FROM t1 x WITH (UPDLOCK) INNER JOIN t2 WITH (UPDLOCK) ON x.a=t2.a;")]
        [InlineData("select a from t with (nolock), (select b from u) y, v for update",
            "SELECT a FROM t WITH (NOLOCK), (SELECT b FROM u) y, v WITH (UPDLOCK);")]
        [InlineData("select a from t union select 1 for update", "SELECT a FROM t WITH (UPDLOCK) UNION SELECT 1;")]
        [InlineData("create table t2 as select a from t", "SELECT * INTO t2 FROM (SELECT a FROM t) AS T_GSQL_CREATE_AS_SELECT;")]
        [InlineData("rename table t to u", "EXEC sp_rename 't', 'u';")]
        [InlineData("rename column a to b on t", "EXEC sp_rename 't.a', 'b', 'COLUMN';")]
        public void Statements(string gsql, string mssql)
        {
            Assert.Equal(mssql, MS(gsql));
        }

        /// <summary>
        /// to_char and to_date take format codes 'd', 't', 'ts' and 'tm', which map to CONVERT
        /// styles 120, 114 and 121. A time-only to_date is prefixed with 1900-01-01. Two-argument
        /// exists_object is padded with NULL, and numeric arguments of substring and charindex are
        /// wrapped in CONVERT(INT,…).
        /// </summary>
        [Theory]
        [InlineData("to_char(a), to_char(a,'d'), to_char(a,'t'), to_char(a,'ts'), to_char(a,'tm')",
            "CONVERT(VARCHAR,a), CONVERT(CHAR(10),a,120), CONVERT(CHAR(8),a,114), CONVERT(CHAR(19),a,120), CONVERT(VARCHAR,a,121)")]
        [InlineData("to_date(a), to_date(a,'d'), to_date(a,'t'), to_date(a,'ts'), to_date(a,'tm'), to_number(a)",
            "CONVERT(DATETIME,a,120), CONVERT(DATETIME,a+' 00:00:00',120), CONVERT(DATETIME,'1900-01-01 '+a,120), " +
            "CONVERT(DATETIME,a,120), CONVERT(DATETIME,a,121), CONVERT(FLOAT,a)")]
        [InlineData("new_guid(), mod(a,2), concat(a,b,c), substring(a,1,2), charindex('x',a), charindex('x',a,3)",
            "CONVERT(VARCHAR(36),NEWID()), (a % 2), (a + b + c), SUBSTRING(a,CONVERT(INT,1),CONVERT(INT,2)), " +
            "CHARINDEX('x',a), CHARINDEX('x',a,CONVERT(INT,3))")]
        [InlineData("now(), today(), curdate(), curday(), curtime()",
            "GETDATE(), DATEADD(DAY, 0, DATEDIFF(DAY, 0, GETDATE())), CONVERT(CHAR(19),GETDATE(),120), " +
            "CONVERT(CHAR(10),GETDATE(),120), CONVERT(CHAR(8),GETDATE(),114)")]
        [InlineData("monthname(a), dayname(a), year(a), month(a), dayofyear(a), dayofmonth(a), dayofweek(a), " +
            "hour(a), minute(a), second(a), quarter(a), week(a)",
            "DATENAME(MONTH,a), DATENAME(WEEKDAY,a), YEAR(a), MONTH(a), DATEPART(DAYOFYEAR,a), DAY(a), DATEPART(WEEKDAY,a), " +
            "DATEPART(HOUR,a), DATEPART(MINUTE,a), DATEPART(SECOND,a), DATEPART(QUARTER,a), DATEPART(WEEK,a)")]
        [InlineData("incyear(a,1), incmonth(a,2), incday(a,3), inchour(a,4), incminute(a,5), incsecond(a,6), incweek(a,7)",
            "DATEADD(YEAR,1,a), DATEADD(MONTH,2,a), DATEADD(DAY,3,a), DATEADD(HOUR,4,a), DATEADD(MINUTE,5,a), " +
            "DATEADD(SECOND,6,a), DATEADD(WEEK,7,a)")]
        [InlineData("diffyear(a,b), diffmonth(a,b), diffday(a,b), diffhour(a,b), diffminute(a,b), diffsecond(a,b), diffweek(a,b)",
            "DATEDIFF(YEAR,a,b), DATEDIFF(MONTH,a,b), DATEDIFF(DAY,a,b), DATEDIFF(HOUR,a,b), DATEDIFF(MINUTE,a,b), " +
            "DATEDIFF(SECOND,a,b), DATEDIFF(WEEK,a,b)")]
        [InlineData("existstable('t'), exists_object('t','u'), exists_object('t','u','v'), upper(a)",
            "dbo.EXISTSTABLE('t'), dbo.EXISTS_OBJECT('t','u',NULL), dbo.EXISTS_OBJECT('t','u','v'), UPPER(a)")]
        public void Functions(string gsql, string mssql)
        {
            // Each function list is wrapped in one select from t, so a single expected string
            // checks several mappings at once.
            Assert.Equal("SELECT " + mssql + " FROM t;", MS("select " + gsql + " from t"));
        }

        /// <summary>
        /// A {d} literal gets 00:00:00 appended and a {t} literal gets 1900-01-01 prepended, while
        /// {tm} uses style 121 to keep milliseconds. For types, boolean maps to BIT, number to
        /// DECIMAL, clob to TEXT, nclob to NTEXT and blob to IMAGE.
        /// </summary>
        [Theory]
        [InlineData("select {d'2010-01-31'}, {t'12:30:45'}, {ts'2010-01-31 12:30:45'}, {tm'2010-01-31 12:30:45.123'} from t",
            "SELECT CONVERT(DATETIME, '2010-01-31 00:00:00',120), CONVERT(DATETIME, '1900-01-01 12:30:45',120), " +
            "CONVERT(DATETIME, '2010-01-31 12:30:45',120), CONVERT(DATETIME, '2010-01-31 12:30:45.123',121) FROM t;")]
        [InlineData("create table t (a boolean, b number(10,2) not null primary key, c clob, d nclob, e blob, f varchar(20), g datetime)",
            "CREATE TABLE t (a BIT, b DECIMAL(10,2) NOT NULL PRIMARY KEY, c TEXT, d NTEXT, e IMAGE, f VARCHAR(20), g DATETIME);")]
        public void LiteralsAndTypes(string gsql, string mssql)
        {
            Assert.Equal(mssql, MS(gsql));
        }

        [Fact]
        public void ProceduralBatch()
        {
            string sql = MS(
                "declare @a as number(10), @b varchar(10); set @a = 1; " +
                "if @a > 0 then set @b = 'x'; else set :p = @b; end; " +
                "while @a < 10 loop set @a = @a + 1; break; end;");

            // Statements are joined by newlines. IF and WHILE conditions are parenthesised and
            // each branch or body is wrapped in BEGIN and END. Only the whole IF or WHILE takes
            // the closing semicolon, and the parameter target :p becomes @p.
            Assert.Equal("DECLARE @a AS DECIMAL(10), @b VARCHAR(10);\nSET @a=1;\n" +
                "IF (@a>0)\nBEGIN\nSET @b='x';\nEND\nELSE\nBEGIN\nSET @p=@b;\nEND;\n" +
                "WHILE (@a<10)\nBEGIN\nSET @a=@a+1;\nBREAK;\nEND;", sql);
        }
    }
}
