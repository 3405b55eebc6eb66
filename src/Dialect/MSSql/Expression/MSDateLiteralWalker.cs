/*
 * Rewrites GSql date and time literals as SQL Server CONVERT(DATETIME, ...) calls by copying
 * slices of the literal text at fixed positions. Four literal token types are handled. Date, time
 * and datetime use style 120, and the millisecond form uses style 121. A null literal or any other
 * token type writes nothing.
 */
using System;
using System.Text;

using VALRELIO.Runtime.GSql.Tree;
using VALRELIO.Runtime.GSql.Tree.Expression;
using Antlr.Runtime;
using Antlr.Runtime.Tree;
using VALRELIO.Runtime.GSql.Tree.Grammar;


namespace VALRELIO.Runtime.GSql.Dialect.MSSql.Expression {
    internal class MSDateLiteralWalker : BaseTreeWalker {

        public static new void transformTree(BaseDialect dialect, GSqlCommonTree tree,
            StringBuilder buf) {

            DateLiteralTree dtree = tree as DateLiteralTree;
            IToken literal = dtree.Literal;
            
            if (literal != null) {
                if (literal.Type == GSqlParser.DATE_LITERAL) {
                    buf.Append("CONVERT(DATETIME, ");
                    // Copies 11 characters from index 2, then closes the value with a midnight
                    // time and a quote; Substring throws ArgumentOutOfRangeException when the text
                    // is shorter than 13 characters.
                    buf.Append(literal.Text.Substring(2, 11));
                    buf.Append(" 00:00:00'");
                    buf.Append(",120)");
                }
                else if (literal.Type == GSqlParser.TIME_LITERAL) {
                    buf.Append("CONVERT(DATETIME, ");
                    // A time-only value gets a fixed date prefix that opens the quote, and 9
                    // characters from index 3 supply the rest; text shorter than 12 characters
                    // makes Substring throw.
                    buf.Append("'1900-01-01 ");
                    buf.Append(literal.Text.Substring(3, 9));
                    buf.Append(",120)");
                }
                else if (literal.Type == GSqlParser.DATETIME_LITERAL) {
                    buf.Append("CONVERT(DATETIME, ");
                    // Copies 21 characters from index 3 unchanged, and text shorter than 24
                    // characters makes Substring throw.
                    buf.Append(literal.Text.Substring(3, 21));
                    buf.Append(",120)");
                }
                else if (literal.Type == GSqlParser.TIMEMILLI_LITERAL) {
                    buf.Append("CONVERT(DATETIME, ");
                    // Same as the datetime case but with 25 characters, so the text needs at least
                    // 28, and with style 121, whose format includes milliseconds.
                    buf.Append(literal.Text.Substring(3, 25));
                    buf.Append(",121)");
                }
            }
        }
    }
}
