/*
 * Builds an ANTLR mismatched-token error by hand and checks how GSqlParseException words it and
 * how GSqlParserErrorException joins several messages into one.
 */
using System.Collections.Generic;
using Antlr.Runtime;
using VALRELIO.Runtime.GSql.Exception;
using Xunit;

namespace VALRELIO.Runtime.GSql.Tests
{
    public class ParseErrorTests
    {
        [Fact]
        public void MismatchedTokenGivesLineAndOneBasedColumnAndErrorsAreJoined()
        {
            // Token types index this array: 4 names the expected K_FROM and 5 the found K_SELECT.
            string[] tokenNames = { "<invalid>", "<EOR>", "<DOWN>", "<UP>", "K_FROM", "K_SELECT" };
            IToken found = new CommonToken(5, "select") { Line = 3, CharPositionInLine = 7 };
            var mismatch = new MismatchedTokenException(4, null) { Token = found, Line = 3, CharPositionInLine = 7 };

            GSqlParseException first = GSqlParseException.WrapRecognitionError(tokenNames, mismatch);
            // Zero-based position 7 is reported as column 8, one-based, while the line stays 3.
            Assert.StartsWith("第3行 第8列：", first.Message);
            Assert.Contains("'select'", first.Message);
            Assert.EndsWith("K_FROM", first.Message);
            Assert.Same(mismatch, first.InnerException);

            var second = new GSqlParseException("second");
            var all = GSqlParserErrorException.displayErrors(new List<GSqlParseException> { first, second });
            // After the first message, each later one goes on a new line indented by two spaces;
            // an empty list gives a fixed text.
            Assert.Equal(first.Message + "\n  second", all.Message);
            Assert.Equal("GSqlParserErrorException: no more info", GSqlParserErrorException.displayErrors(new List<GSqlParseException>()).Message);
        }
    }
}
