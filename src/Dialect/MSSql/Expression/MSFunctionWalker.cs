/*
 * Renders a GSql function call as T-SQL text by switching on its function type and appending the
 * native function or expression to buf. Each argument is rendered through dialect.ToNativeSnippet,
 * so nested calls come back into this walker. Arguments are read from function.Children by
 * position, so the order of those calls decides the order of the output. Functions with no T-SQL
 * specific form fall through to CommonFunctionWalker.
 */
using System;
using System.Linq;
using System.Text;
using VALRELIO.Runtime.GSql.Tree.Expression;
using VALRELIO.Runtime.GSql.Dialect.GSql.Expression;
using VALRELIO.Runtime.GSql.Tree;
using VALRELIO.Runtime.GSql.Tree.Grammar;

namespace VALRELIO.Runtime.GSql.Dialect.MSSql.Expression
{
    internal class MSFunctionWalker : BaseTreeWalker
    {
        public static void transformTree(BaseDialect dialect, GSqlCommonTree tree, StringBuilder buf)
        {
            FunctionTree function = tree as FunctionTree;
            switch (function.FunctionType)
            {
                // EXISTS_OBJECT takes two or three arguments, but dbo.EXISTS_OBJECT always gets
                // three, with a missing third padded as NULL; for example EXISTS_OBJECT(a,b)
                // becomes dbo.EXISTS_OBJECT(a,b,NULL).
                case GSqlLexer.K_EXISTS_OBJECT:
			        buf.Append("dbo.EXISTS_OBJECT(");
			        dialect.ToNativeSnippet(function.Children[0] as GSqlCommonTree, buf);
			        buf.Append(",");
			        dialect.ToNativeSnippet(function.Children[1] as GSqlCommonTree, buf);

			        if (function.GetParamCount() == 2)
			        {
				        buf.Append(",NULL");
			        }
			        else
			        {
				        buf.Append(",");
                        dialect.ToNativeSnippet(function.Children[2] as GSqlCommonTree, buf);
			        }

			        buf.Append(")");
                    break;
		        // dbo.EXISTSTABLE receives only the first argument; any further arguments are not
		        // written.
		        case GSqlLexer.K_EXISTSTABLE:
			        buf.Append("dbo.EXISTSTABLE(");
			        dialect.ToNativeSnippet(function.Children[0] as GSqlCommonTree, buf);
			        buf.Append(")");
                    break;
		        // With one argument, TO_CHAR converts to VARCHAR with the server's default style;
		        // with two, the second argument picks a fixed-width format through a CONVERT style
		        // code.
		        case GSqlLexer.K_TO_CHAR:
			        if (function.GetParamCount() == 1)
			        {
				        buf.Append("CONVERT(VARCHAR,");
				        dialect.ToNativeSnippet(function.Children[0] as GSqlCommonTree, buf);
			        }
			        else
			        {
				        // The format is matched on the raw token text, which for a string literal
				        // still carries its quotes, so the comparisons below include the quote
				        // characters.
				        string chartype = ((GSqlCommonTree)function.Children[1]).Token.Text;
				        if ("'d'".Equals(chartype))
				        {
					        // Style 120 gives yyyy-mm-dd hh:mi:ss; CHAR(10) keeps only its first
					        // ten characters, the date yyyy-mm-dd.
					        buf.Append("CONVERT(CHAR(10),");
					        dialect.ToNativeSnippet(function.Children[0] as GSqlCommonTree, buf);
					        buf.Append(",120");
				        }
				        else if ("'t'".Equals(chartype))
				        {
					        // Style 114 gives hh:mi:ss:mmm; CHAR(8) cuts it to hh:mi:ss.
					        buf.Append("CONVERT(CHAR(8),");
					        dialect.ToNativeSnippet(function.Children[0] as GSqlCommonTree, buf);
					        buf.Append(",114");
				        }
				        else if ("'ts'".Equals(chartype))
				        {
					        // CHAR(19) is exactly the length of a style 120 value, so the date and
					        // the time to the second are both kept.
					        buf.Append("CONVERT(CHAR(19),");
					        dialect.ToNativeSnippet(function.Children[0] as GSqlCommonTree, buf);
					        buf.Append(",120");
				        }
				        else if ("'tm'".Equals(chartype))
				        {
					        // Style 121 adds milliseconds, yyyy-mm-dd hh:mi:ss.mmm, and VARCHAR
					        // leaves the value uncut.
					        buf.Append("CONVERT(VARCHAR,");
					        dialect.ToNativeSnippet(function.Children[0] as GSqlCommonTree, buf);
					        buf.Append(",121");
				        }
				        else
				        {
					        // Any other format falls back to a plain VARCHAR conversion without a
					        // style, as in the one-argument form.
					        buf.Append("CONVERT(VARCHAR,");
					        dialect.ToNativeSnippet(function.Children[0] as GSqlCommonTree, buf);
				        }
			        }

			        // Closes the CONVERT opened by whichever branch ran.
			        buf.Append(")");
                    break;
		        case GSqlLexer.K_TO_NUMBER:
			        // TO_NUMBER always converts to FLOAT, so integer input comes back as a
			        // floating-point value.
			        buf.Append("CONVERT(FLOAT,");
			        dialect.ToNativeSnippet(function.Children[0] as GSqlCommonTree, buf);
			        buf.Append(")");
                    break;
		        // CONVERT(DATETIME, is opened before branching; each branch then supplies the
		        // value and the style, and the shared closing parenthesis follows.
		        case GSqlLexer.K_TO_DATE:
			        buf.Append("CONVERT(DATETIME,");
			        // With no format argument, the input is read as style 120, yyyy-mm-dd
			        // hh:mi:ss.
			        if (function.GetParamCount() == 1)
			        {
				        dialect.ToNativeSnippet(function.Children[0] as GSqlCommonTree, buf);
				        buf.Append(",120");
			        }
			        else
			        {
				        string chartype = ((GSqlCommonTree)function.Children[1]).Token.Text;
				        if ("'d'".Equals(chartype))
				        {
					        dialect.ToNativeSnippet(function.Children[0] as GSqlCommonTree, buf);
					        // A date-only string is extended to a full timestamp before parsing,
					        // so yyyy-mm-dd is read as yyyy-mm-dd 00:00:00 in style 120.
					        buf.Append("+' 00:00:00',120");
				        }
                        else if ("'t'".Equals(chartype))
				        {
					        // A time-only string is prefixed with the date string written here,
					        // giving a full style 120 timestamp that SQL Server can parse.
					        buf.Append("'1900-01-01 '+");
                            dialect.ToNativeSnippet(function.Children[0] as GSqlCommonTree, buf);
					        buf.Append(",120");
				        }
				        else if ("'ts'".Equals(chartype))
				        {
					        // 'ts' input already has the full style 120 layout and is passed on
					        // unchanged.
					        dialect.ToNativeSnippet(function.Children[0] as GSqlCommonTree, buf);
					        buf.Append(",120");
				        }
				        else if ("'tm'".Equals(chartype))
				        {
					        // Style 121 also accepts the milliseconds part.
					        dialect.ToNativeSnippet(function.Children[0] as GSqlCommonTree, buf);
					        buf.Append(",121");
                        }
			        }
			        buf.Append(")");
                    break;
		        case GSqlLexer.K_NEW_GUID:
			        // NEWID returns a uniqueidentifier; converting it to VARCHAR(36) gives its
			        // 36-character text form with hyphens.
			        buf.Append("CONVERT(VARCHAR(36),NEWID())");
                    break;
		        case GSqlLexer.K_MOD:
			        // The modulo is parenthesized so it keeps its grouping when the result is
			        // embedded in a larger expression.
			        buf.Append("(");

			        dialect.ToNativeSnippet(function.Children[0] as GSqlCommonTree, buf);
			        buf.Append(" % ");
			        dialect.ToNativeSnippet(function.Children[1] as GSqlCommonTree, buf);

			        buf.Append(")");
                    break;
		        case GSqlLexer.K_CONCAT:

			        // CONCAT becomes a chain of + operators. The first argument is written before
			        // the loop, which starts at 1 and prefixes each further argument with +, so
			        // CONCAT(a,b,c) gives (a + b + c) and a single argument gives (a).
			        buf.Append("(");
			        dialect.ToNativeSnippet(function.Children[0] as GSqlCommonTree, buf);

			        int last = function.GetParamCount();
			        for (int i = 1; i < last; i++)
			        {
				        buf.Append(" + ");
				        dialect.ToNativeSnippet(function.Children[i] as GSqlCommonTree, buf);
			        }

			        buf.Append(")");
                    break;
		        case GSqlLexer.K_SUBSTRING:
			        buf.Append("SUBSTRING");
			        buf.Append("(");
			        dialect.ToNativeSnippet(function.Children[0] as GSqlCommonTree, buf);
			        // Position and length are each wrapped in CONVERT(INT, ...), so non-integer
			        // numeric argument values reach SUBSTRING as integers.
			        buf.Append(",CONVERT(INT,");
			        dialect.ToNativeSnippet(function.Children[1] as GSqlCommonTree, buf);
			        buf.Append(")");
			        buf.Append(",CONVERT(INT,");
			        dialect.ToNativeSnippet(function.Children[2] as GSqlCommonTree, buf);
			        buf.Append(")");
			        buf.Append(")");
                    break;
		        case GSqlLexer.K_CHARINDEX:
			        buf.Append("CHARINDEX");
			        buf.Append("(");
			        dialect.ToNativeSnippet(function.Children[0] as GSqlCommonTree, buf);
			        buf.Append(",");
			        dialect.ToNativeSnippet(function.Children[1] as GSqlCommonTree, buf);

			        // The start position is optional and is written only when a third argument
			        // exists; it is also cast to INT.
			        if (function.GetParamCount() >= 3)
			        {
				        buf.Append(",CONVERT(INT,");
				        dialect.ToNativeSnippet(function.Children[2] as GSqlCommonTree, buf);
				        buf.Append(")");
			        }

			        buf.Append(")");
                    break;
		        case GSqlLexer.K_NOW:
			        // NOW maps to GETDATE(), which includes the time of day, unlike TODAY below.
			        buf.Append("GETDATE()");
                    break;
		        case GSqlLexer.K_TODAY:
			        // DATEDIFF counts the whole days from day 0 to now, and DATEADD adds that
			        // count back to day 0, which yields the current date at midnight with the time
			        // part dropped.
			        buf.Append("DATEADD(DAY, 0, DATEDIFF(DAY, 0, GETDATE()))");
                    break;
		        case GSqlLexer.K_CURDATE:
			        // Gives the current date and time as text yyyy-mm-dd hh:mi:ss, the 19
			        // characters of style 120.
			        buf.Append("CONVERT(CHAR(19),GETDATE(),120)");
                    break;
		        case GSqlLexer.K_CURDAY:
			        // Gives the current date only, the first 10 characters of style 120.
			        buf.Append("CONVERT(CHAR(10),GETDATE(),120)");
                    break;
		        case GSqlLexer.K_CURTIME:
			        // Gives the current time only, hh:mi:ss, cut from style 114.
			        buf.Append("CONVERT(CHAR(8),GETDATE(),114)");
                    break;
		        case GSqlLexer.K_MONTHNAME:
			        buf.Append("DATENAME(MONTH,");
                    dialect.ToNativeSnippet(function.Children[0] as GSqlCommonTree, buf);
			        buf.Append(")");
                    break;
		        case GSqlLexer.K_DAYNAME:
			        buf.Append("DATENAME(WEEKDAY,");
			        dialect.ToNativeSnippet(function.Children[0] as GSqlCommonTree, buf);
			        buf.Append(")");
                    break;
		        case GSqlLexer.K_YEAR:
			        buf.Append("YEAR(");
			        dialect.ToNativeSnippet(function.Children[0] as GSqlCommonTree, buf);
			        buf.Append(")");
                    break;
		        case GSqlLexer.K_MONTH:
			        buf.Append("MONTH(");
			        dialect.ToNativeSnippet(function.Children[0] as GSqlCommonTree, buf);
			        buf.Append(")");
                    break;
		        case GSqlLexer.K_DAYOFYEAR:
			        buf.Append("DATEPART(DAYOFYEAR,");
			        dialect.ToNativeSnippet(function.Children[0] as GSqlCommonTree, buf);
			        buf.Append(")");
                    break;
		        case GSqlLexer.K_DAYOFMONTH:
			        buf.Append("DAY(");
			        dialect.ToNativeSnippet(function.Children[0] as GSqlCommonTree, buf);
			        buf.Append(")");
                    break;
		        case GSqlLexer.K_DAYOFWEEK:
			        // WEEKDAY numbering in DATEPART depends on the session's DATEFIRST setting, so
			        // the number returned for a given day can differ between servers.
			        buf.Append("DATEPART(WEEKDAY,");
			        dialect.ToNativeSnippet(function.Children[0] as GSqlCommonTree, buf);
			        buf.Append(")");
                    break;

		        case GSqlLexer.K_HOUR:
			        buf.Append("DATEPART(HOUR,");
			        dialect.ToNativeSnippet(function.Children[0] as GSqlCommonTree, buf);
			        buf.Append(")");
                    break;
		        case GSqlLexer.K_MINUTE:
			        buf.Append("DATEPART(MINUTE,");
			        dialect.ToNativeSnippet(function.Children[0] as GSqlCommonTree, buf);
			        buf.Append(")");
                    break;
		        case GSqlLexer.K_SECOND:
			        buf.Append("DATEPART(SECOND,");
			        dialect.ToNativeSnippet(function.Children[0] as GSqlCommonTree, buf);
			        buf.Append(")");
                    break;
		        case GSqlLexer.K_QUARTER:
			        buf.Append("DATEPART(QUARTER,");
			        dialect.ToNativeSnippet(function.Children[0] as GSqlCommonTree, buf);
			        buf.Append(")");
                    break;
		        case GSqlLexer.K_WEEK:
			        buf.Append("DATEPART(WEEK,");
			        dialect.ToNativeSnippet(function.Children[0] as GSqlCommonTree, buf);
			        buf.Append(")");
                    break;
		        // GSql takes the date first and the amount second, while DATEADD takes the amount
		        // before the date, so the children are written in reverse; INCYEAR(d, 2) becomes
		        // DATEADD(YEAR,2,d). The other INC cases below follow the same order.
		        case GSqlLexer.K_INCYEAR:
			        buf.Append("DATEADD(YEAR,");
			        dialect.ToNativeSnippet(function.Children[1] as GSqlCommonTree, buf);
			        buf.Append(",");
			        dialect.ToNativeSnippet(function.Children[0] as GSqlCommonTree, buf);
			        buf.Append(")");
                    break;
		        case GSqlLexer.K_INCMONTH:
			        buf.Append("DATEADD(MONTH,");
			        dialect.ToNativeSnippet(function.Children[1] as GSqlCommonTree, buf);
			        buf.Append(",");
			        dialect.ToNativeSnippet(function.Children[0] as GSqlCommonTree, buf);
			        buf.Append(")");
                    break;
		        case GSqlLexer.K_INCDAY:
			        buf.Append("DATEADD(DAY,");
			        dialect.ToNativeSnippet(function.Children[1] as GSqlCommonTree, buf);
			        buf.Append(",");
			        dialect.ToNativeSnippet(function.Children[0] as GSqlCommonTree, buf);
			        buf.Append(")");
                    break;
		        case GSqlLexer.K_INCHOUR:
			        buf.Append("DATEADD(HOUR,");
			        dialect.ToNativeSnippet(function.Children[1] as GSqlCommonTree, buf);
			        buf.Append(",");
			        dialect.ToNativeSnippet(function.Children[0] as GSqlCommonTree, buf);
			        buf.Append(")");
                    break;
		        case GSqlLexer.K_INCMINUTE:
			        buf.Append("DATEADD(MINUTE,");
			        dialect.ToNativeSnippet(function.Children[1] as GSqlCommonTree, buf);
			        buf.Append(",");
			        dialect.ToNativeSnippet(function.Children[0] as GSqlCommonTree, buf);
			        buf.Append(")");
                    break;
		        case GSqlLexer.K_INCSECOND:
			        buf.Append("DATEADD(SECOND,");
			        dialect.ToNativeSnippet(function.Children[1] as GSqlCommonTree, buf);
			        buf.Append(",");
			        dialect.ToNativeSnippet(function.Children[0] as GSqlCommonTree, buf);
			        buf.Append(")");
                    break;
		        case GSqlLexer.K_INCWEEK:
			        buf.Append("DATEADD(WEEK,");
			        dialect.ToNativeSnippet(function.Children[1] as GSqlCommonTree, buf);
			        buf.Append(",");
			        dialect.ToNativeSnippet(function.Children[0] as GSqlCommonTree, buf);
			        buf.Append(")");
                    break;

		        // Here the arguments keep their order: DATEDIFF(unit, a, b) counts the boundaries
		        // crossed from a to b, so the result is positive when the second argument is
		        // later.
		        case GSqlLexer.K_DIFFYEAR:
			        buf.Append("DATEDIFF(YEAR,");
			        dialect.ToNativeSnippet(function.Children[0] as GSqlCommonTree, buf);
			        buf.Append(",");
			        dialect.ToNativeSnippet(function.Children[1] as GSqlCommonTree, buf);
			        buf.Append(")");
                    break;
		        case GSqlLexer.K_DIFFMONTH:
			        buf.Append("DATEDIFF(MONTH,");
			        dialect.ToNativeSnippet(function.Children[0] as GSqlCommonTree, buf);
			        buf.Append(",");
			        dialect.ToNativeSnippet(function.Children[1] as GSqlCommonTree, buf);
			        buf.Append(")");
                    break;
		        case GSqlLexer.K_DIFFDAY:
			        buf.Append("DATEDIFF(DAY,");
			        dialect.ToNativeSnippet(function.Children[0] as GSqlCommonTree, buf);
			        buf.Append(",");
			        dialect.ToNativeSnippet(function.Children[1] as GSqlCommonTree, buf);
			        buf.Append(")");
                    break;
		        case GSqlLexer.K_DIFFHOUR:
			        buf.Append("DATEDIFF(HOUR,");
			        dialect.ToNativeSnippet(function.Children[0] as GSqlCommonTree, buf);
			        buf.Append(",");
			        dialect.ToNativeSnippet(function.Children[1] as GSqlCommonTree, buf);
			        buf.Append(")");
                    break;
		        case GSqlLexer.K_DIFFMINUTE:
			        buf.Append("DATEDIFF(MINUTE,");
			        dialect.ToNativeSnippet(function.Children[0] as GSqlCommonTree, buf);
			        buf.Append(",");
			        dialect.ToNativeSnippet(function.Children[1] as GSqlCommonTree, buf);
			        buf.Append(")");
                    break;
		        case GSqlLexer.K_DIFFSECOND:
			        buf.Append("DATEDIFF(SECOND,");
			        dialect.ToNativeSnippet(function.Children[0] as GSqlCommonTree, buf);
			        buf.Append(",");
			        dialect.ToNativeSnippet(function.Children[1] as GSqlCommonTree, buf);
			        buf.Append(")");
                    break;
		        case GSqlLexer.K_DIFFWEEK:
			        buf.Append("DATEDIFF(WEEK,");
			        dialect.ToNativeSnippet(function.Children[0] as GSqlCommonTree, buf);
			        buf.Append(",");
			        dialect.ToNativeSnippet(function.Children[1] as GSqlCommonTree, buf);
			        buf.Append(")");
                    break;
		        default:
			        // Function types with no T-SQL specific rendering are written by the shared
			        // walker.
			        CommonFunctionWalker.transformFunction(dialect, function, buf);
                    break;
            }
        }
    }
}
