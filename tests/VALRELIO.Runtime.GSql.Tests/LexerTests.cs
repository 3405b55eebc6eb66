/*
 * Tests the GSql lexer on its own, with no parser. Lex runs the generated lexer over the whole
 * input with an error list attached and returns every token except end-of-file, hidden ones
 * included. The tests check four things: token texts rebuild the input exactly, whitespace and
 * comments go to the hidden channel, each fragment gets the expected token type, and an unknown
 * character is reported at its position and then skipped. Errors collect in the list until a fifth
 * one turns into a thrown exception.
 */
using System.Collections.Generic;
using System.Linq;
using Antlr.Runtime;
using VALRELIO.Runtime.GSql.Exception;
using VALRELIO.Runtime.GSql.Tree.Grammar;
using Xunit;
using L = VALRELIO.Runtime.GSql.Tree.Grammar.GSqlLexer;

namespace VALRELIO.Runtime.GSql.Tests
{
    public class LexerTests
    {
        // as BaseDialect.ParseGSql drives the lexer; all tokens but EOF
        private static List<IToken> Lex(string gsql, List<GSqlParseException> errors)
        {
            // The error list is attached before Fill, because Fill is what pulls every token out
            // of the lexer, so that is when recognition errors are raised.
            GSqlLexer lexer = new GSqlLexer(new ANTLRStringStream(gsql));
            lexer.SetErrorList(errors);
            CommonTokenStream tokens = new CommonTokenStream(lexer);
            tokens.Fill();
            // End-of-file is dropped so that concatenated token texts equal the input and a single
            // literal lexes to exactly one token.
            return tokens.GetTokens().Where(t => t.Type != TokenTypes.EndOfFile).ToList();
        }

        [Fact]
        public void StatementGivesTokensWithExactTextAndHiddenCommentsAndSpaces()
        {
            const string sql = "SELECT t.*, #tmp.c, s.t.c FROM #tmp, dbo.t t WHERE t.d >= {d'2010-01-31'}\n" +
                "AND t.n != N'x' AND t.p = :p AND t.v = @v /* b */ -- c";
            var errors = new List<GSqlParseException>();
            List<IToken> all = Lex(sql, errors);

            Assert.Empty(errors);
            // Equality with the input proves that no character is lost or rewritten, hidden
            // whitespace and comments included.
            Assert.Equal(sql, string.Concat(all.Select(t => t.Text)));
            // Distinct keeps first-seen order, so this also checks that whitespace appears before
            // the block comment, which appears before the line comment.
            Assert.Equal(new[] { L.WS, L.BLOCK_COMMENT, L.LINE_COMMENT },
                all.Where(t => t.Channel == TokenChannels.Hidden).Select(t => t.Type).Distinct());
            var onChannel = all.Where(t => t.Channel == TokenChannels.Default).ToList();
            // "dbo.t" lexes as ID_DOT_ID while the bare alias "t" after it is OBJECT_REF, and
            // "s.t.c" is a single ID_DOT_DOT_ID token.
            Assert.Equal(new[] {
                L.K_SELECT, L.TABLE_ASTERISK, L.K_COMMA, L.TEMP_TABLE_COLUMN_ID, L.K_COMMA, L.ID_DOT_DOT_ID,
                L.K_FROM, L.TEMP_TABLE_ID, L.K_COMMA, L.ID_DOT_ID, L.OBJECT_REF,
                L.K_WHERE, L.ID_DOT_ID, L.K_GEQ, L.DATE_LITERAL,
                L.K_AND, L.ID_DOT_ID, L.K_NOT_EQ, L.N_STRING_LITERAL, L.K_AND, L.ID_DOT_ID, L.K_EQUAL, L.PARAMETER,
                L.K_AND, L.ID_DOT_ID, L.K_EQUAL, L.VARIABLE }, onChannel.Select(t => t.Type));
            Assert.Equal("SELECT|t.*|,|#tmp.c|,|s.t.c|FROM|#tmp|,|dbo.t|t|WHERE|t.d|>=|{d'2010-01-31'}|AND|t.n|!=|N'x'|AND|t.p|=|:p|AND|t.v|=|@v",
                string.Join("|", onChannel.Select(t => t.Text)));
            // Counting on-channel tokens from 0, SELECT is 0, the date literal is 14 and the first
            // AND is 15. Line is one-based and CharPositionInLine zero-based, so right after the
            // newline this gives 2 and 0.
            IToken and = onChannel[15];
            Assert.Equal(2, and.Line);
            Assert.Equal(0, and.CharPositionInLine);
        }

        /// <summary>
        /// Keywords match in any letter case. "selected" stays one OBJECT_REF rather than SELECT
        /// plus a remainder, and a quoted name with a space or a doubled quote inside a string
        /// stays a single token.
        /// </summary>
        [Theory]
        [InlineData("select", L.K_SELECT)]
        [InlineData("SeLeCt", L.K_SELECT)]
        [InlineData("selected", L.OBJECT_REF)]
        [InlineData("to_date", L.K_TO_DATE)]
        [InlineData("log10", L.K_LOG10)]
        [InlineData("top", L.K_TOP)]
        [InlineData("NoLock", L.K_NOLOCK)]
        [InlineData("with", L.K_WITH)]
        [InlineData("FOR", L.K_FOR)]
        [InlineData("over", L.K_OVER)]
        [InlineData("Rename", L.K_RENAME)]
        [InlineData("to", L.K_TO)]
        [InlineData("true", L.K_TRUE)]
        [InlineData("False", L.K_FALSE)]
        [InlineData("_", L.K_UNDERLINE)]
        [InlineData("人名", L.OBJECT_REF)]
        [InlineData("\"my table\"", L.OBJECT_REF)]
        [InlineData("\"dbo\".\"t\"", L.ID_DOT_ID)]
        [InlineData("#t.*", L.TABLE_ASTERISK)]
        [InlineData("'it''s'", L.STRING_LITERAL)]
        [InlineData("12", L.NUM_INT)]
        [InlineData("12.5", L.NUM_DECIMAL)]
        [InlineData("1.5E3", L.NUM_REAL)]
        [InlineData("0x1F", L.NUM_HEX)]
        [InlineData("{t'23:59:58'}", L.TIME_LITERAL)]
        [InlineData("{ts'2010-01-31 23:59:58'}", L.DATETIME_LITERAL)]
        [InlineData("{tm'2010-01-31 23:59:58.123'}", L.TIMEMILLI_LITERAL)]
        public void TextIsOneTokenOfType(string text, int type)
        {
            var errors = new List<GSqlParseException>();
            IToken token = Assert.Single(Lex(text, errors));
            Assert.Empty(errors);
            Assert.Equal(type, token.Type);
            Assert.Equal(text, token.Text);
        }

        [Fact]
        public void UnknownCharacterIsReportedAtItsPlaceAndSkipped()
        {
            var errors = new List<GSqlParseException>();
            List<IToken> all = Lex("select a\n  from ? b", errors);

            Assert.StartsWith("第2行 第8列：", Assert.Single(errors).Message);
            Assert.Equal(L.OBJECT_REF, all.Last().Type);
            Assert.Equal("b", all.Last().Text);
        }

        [Fact]
        public void FifthErrorThrows()
        {
            var errors = new List<GSqlParseException>();
            // Four unknown characters only fill the list; with five, the lexer throws instead of
            // recording more.
            Lex("a ? ? ? ?", errors);
            Assert.Equal(4, errors.Count);
            Assert.Throws<GSqlParserErrorException>(() => Lex("a ? ? ? ? ? b", new List<GSqlParseException>()));
        }
    }
}
