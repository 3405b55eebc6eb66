/*
 * Checks the GSql dialect's translator, which parses GSql text and prints it back in a normal
 * form. Keywords are upper-cased, spaces around comparison and assignment operators are dropped,
 * each statement ends with a semicolon, and statements are joined by newlines. Every translation
 * goes through the one dialect instance handed out by `TranslatorFactory`. Further tests cover
 * parameter name collection, blank and null input, syntax error messages, LIKE-pattern escaping,
 * foreign-key names read from error messages, and looking up dialects by name.
 */
using System.Collections.Generic;
using VALRELIO.Runtime.GSql.Client;
using VALRELIO.Runtime.GSql.Client.Translator;
using VALRELIO.Runtime.GSql.Exception;
using Xunit;

namespace VALRELIO.Runtime.GSql.Tests
{
    public class GSqlDialectTests
    {
        /// <summary>
        /// Gets the shared GSql dialect from the factory on each call and translates one text.
        /// </summary>
        private static string Translate(string gsql)
        {
            return TranslatorFactory.GetTranslator(NativeDb.GSQL).TranslateGSql(gsql);
        }

        /// <summary>
        /// Besides normalising, the third case shows that `iif(c, x, y)` is rewritten as `CASE WHEN
        /// c THEN x ELSE y END` and that the argument list of `isnull` loses its space.
        /// </summary>
        [Theory]
        [InlineData("select a, b as x, count(*) from t1 inner join t2 on t1.id = t2.id left outer join t3 x on x.k = t1.k where a > 1 and (b < 2 or c is not null) group by a, b having count(*) > 1 order by a desc, b",
            "SELECT a, b AS x, COUNT(*) FROM t1 INNER JOIN t2 ON t1.id=t2.id LEFT OUTER JOIN t3 x ON x.k=t1.k WHERE a>1 AND (b<2 OR c IS NOT NULL) GROUP BY a, b HAVING COUNT(*)>1 ORDER BY a DESC, b;")]
        [InlineData("select top 10 * from t with (nolock) where a like 'x%' escape '!' union all select b from u union select c from v order by 1 asc",
            "SELECT TOP 10 * FROM t WITH (NOLOCK) WHERE a LIKE 'x%' ESCAPE '!' UNION ALL SELECT b FROM u UNION SELECT c FROM v ORDER BY 1 ASC;")]
        [InlineData("select case a when 1 then 'x' else 'y' end, iif(a > 1, 1, 0), isnull(a, 0) from t for update",
            "SELECT CASE a WHEN 1 THEN 'x' ELSE 'y' END, CASE WHEN a>1 THEN 1 ELSE 0 END, ISNULL(a,0) FROM t FOR UPDATE;")]
        [InlineData("insert into t (a, b) values (1, 'x')", "INSERT INTO t (a, b) VALUES (1, 'x');")]
        [InlineData("insert into t values (null, default)", "INSERT INTO t VALUES (NULL, DEFAULT);")]
        [InlineData("update t set a = 1, b = null where c in (1, 2)", "UPDATE t SET a=1, b=NULL WHERE c IN (1, 2);")]
        [InlineData("delete from t where a between 1 and 2", "DELETE FROM t WHERE a BETWEEN 1 AND 2;")]
        public void Dml(string gsql, string expected)
        {
            Assert.Equal(expected, Translate(gsql));
        }

        /// <summary>
        /// Two cases put several statements in one input. Their output joins the statements with
        /// "\n", each ending in ";".
        /// </summary>
        [Theory]
        [InlineData("create table t (id number(10) not null primary key, name nvarchar(20) default 'x', d datetime null, constraint fk_x foreign key (d) references u (id))",
            "CREATE TABLE t (id NUMBER(10) NOT NULL PRIMARY KEY, name NVARCHAR(20) DEFAULT 'x', d DATETIME NULL, CONSTRAINT fk_x FOREIGN KEY (d) REFERENCES u (id));")]
        [InlineData("create table t2 as select * from t", "CREATE TABLE t2 AS SELECT * FROM t;")]
        [InlineData("create unique index ix on t (a desc, b)", "CREATE UNIQUE INDEX ix ON t (a DESC, b);")]
        [InlineData("create view v (a) as select a from t", "CREATE VIEW v (a) AS SELECT a FROM t;")]
        [InlineData("alter table t add c varchar(10)", "ALTER TABLE t ADD c VARCHAR(10);")]
        [InlineData("alter table t alter column c varchar(20) not null", "ALTER TABLE t ALTER COLUMN c VARCHAR(20) NOT NULL;")]
        [InlineData("alter table t drop column c", "ALTER TABLE t DROP COLUMN c;")]
        [InlineData("drop table t; drop view v; drop index ix on t", "DROP TABLE t;\nDROP VIEW v;\nDROP INDEX ix ON t;")]
        [InlineData("truncate table t", "TRUNCATE TABLE t;")]
        [InlineData("rename table t to u; rename column a to b on t", "RENAME TABLE t TO u;\nRENAME COLUMN a TO b ON t;")]
        public void Ddl(string gsql, string expected)
        {
            Assert.Equal(expected, Translate(gsql));
        }

        /// <summary>
        /// In the output, IF and WHILE conditions are wrapped in parentheses. Each nested statement
        /// and each END goes on its own line.
        /// </summary>
        [Fact]
        public void ProceduralBatch()
        {
            string gsql = "declare @a number(10), @b as varchar(10); set @a = 1; "
                + "if @a > 0 then set @b = 'x'; else set @b = 'y'; end; "
                + "while @a < 10 loop set @a = @a + 1; if @a = 5 then break; end; end";
            Assert.Equal("DECLARE @a NUMBER(10), @b AS VARCHAR(10);\nSET @a=1;\n"
                + "IF (@a>0) THEN\nSET @b='x';\nELSE\nSET @b='y';\nEND;\n"
                + "WHILE (@a<10) LOOP\nSET @a=@a+1;\nIF (@a=5) THEN\nBREAK;\nEND;\nEND;", Translate(gsql));
        }

        /// <summary>
        /// The names come out in order of first appearance in the text, here `:r`, `:p`, `:q`. The
        /// `:name` form is left unchanged in GSql output.
        /// </summary>
        [Fact]
        public void OutParametersListTheParameterNamesInOrder()
        {
            List<string> parameters;
            string sql = TranslatorFactory.GetTranslator(NativeDb.GSQL)
                .TranslateGSql("set :r = 1; update t set a = :p where b = :q", out parameters);
            Assert.Equal("SET :r=1;\nUPDATE t SET a=:p WHERE b=:q;", sql);
            Assert.Equal(new[] { ":r", ":p", ":q" }, parameters);
        }

        /// <summary>
        /// Input made only of whitespace gives an empty string, while null input gives null.
        /// </summary>
        [Fact]
        public void BlankGivesEmptyAndNullGivesNull()
        {
            Assert.Equal("", Translate(" \n\t"));
            Assert.Null(Translate(null));
        }

        [Fact]
        public void SyntaxErrorThrowsWithLineAndColumn()
        {
            var e = Assert.Throws<GSqlParserErrorException>(() => Translate("select a\nfrom t where"));
            Assert.StartsWith("第2行 第13列：", e.Message);
        }

        /// <summary>
        /// For MSSQL the escape character is put before `[` and `^`, while `%` is left alone. The
        /// GSql dialect returns the pattern unchanged.
        /// </summary>
        [Fact]
        public void PrepareLikePatternEscapesWhatTheDatabaseNeeds()
        {
            Assert.Equal("a![b!^c%", TranslatorFactory.PrepareLikePattern("a[b^c%", '!', TranslatorFactory.DB_MSSQLSERVER));
            Assert.Equal("a[b^c%", TranslatorFactory.PrepareLikePattern("a[b^c%", '!', TranslatorFactory.DB_GSQL));
        }

        /// <summary>
        /// The name is taken from between the double quotes in the message. A message with no
        /// quoted name gives an empty string.
        /// </summary>
        [Fact]
        public void ParseFKNameFormExceptionMessage()
        {
            var dialect = TranslatorFactory.GetTranslator(NativeDb.GSQL);
            Assert.Equal("FK_ORDER_CUSTOMER", dialect.ParseFKNameFormExceptionMessage(
                "The DELETE statement conflicted with the REFERENCE constraint \"FK_ORDER_CUSTOMER\"."));
            Assert.Equal("", dialect.ParseFKNameFormExceptionMessage("no constraint named"));
        }

#pragma warning disable 612
        /// <summary>
        /// The obsolete-member warning is switched off around this test, which calls the overload
        /// that takes a dialect name string. Oracle rewrites `isnull` to `NVL`, and an unknown name
        /// or `NOT_SUPPORT` throws.
        /// </summary>
        [Fact]
        public void GetTranslatorByName()
        {
            Assert.Equal("SELECT NVL(a,0) FROM t WHERE b=:p;",
                TranslatorFactory.GetTranslator(TranslatorFactory.DB_ORACLE).TranslateGSql("select isnull(a, 0) from t where b = :p"));
            Assert.Throws<GSqlNoDialectException>(() => TranslatorFactory.GetTranslator("DB2"));
            Assert.Throws<GSqlNoDialectException>(() => TranslatorFactory.GetTranslator(NativeDb.NOT_SUPPORT));
        }
#pragma warning restore 612
    }
}
