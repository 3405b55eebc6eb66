/*
 * Translates one parsed function-call node into Oracle SQL text and appends it to the caller's
 * StringBuilder. transformTree chooses an Oracle rewrite by the node's function-type token. Each
 * argument is written by calling back into dialect.ToNativeSnippet on the child tree, so nested
 * expressions are translated recursively into the same buffer, in the order they must appear in
 * the output. Function types with no Oracle-specific case go to
 * CommonFunctionWalker.transformFunction. Nothing is kept between calls, and arguments are read by
 * position from node.Children, so each case needs every argument it indexes to be present.
 */
using System;
using Antlr.Runtime;
using System.Text;
using VALRELIO.Runtime.GSql.Tree.Expression;
using VALRELIO.Runtime.GSql.Tree;
using VALRELIO.Runtime.GSql.Dialect.GSql.Expression;
using VALRELIO.Runtime.GSql.Tree.Grammar;

namespace VALRELIO.Runtime.GSql.Dialect.Oracle.Expression
{
    /// <summary>
    /// Holds only a static entry point; no instance state is used.
    /// </summary>
    class OraFunctionWalker:BaseTreeWalker
    {
        /// <summary>
        /// Only appends to buf; the caller owns the buffer and what surrounds the fragment, and
        /// most cases write their own parentheses so the result can sit inside a larger expression.
        /// </summary>
        public static void transformTree(BaseDialect dialect, GSqlCommonTree tree, StringBuilder buf)
        {
            // The as-cast yields null for any other tree type, and the switch then throws
            // NullReferenceException, so only function nodes may be routed here.
            FunctionTree node = tree as FunctionTree;
            switch (node.FunctionType)
            {
                case GSqlParser.K_TO_CHAR:
                    {
                        //format : to_char(val1,'d')
                        //format : to_char(val1,'t')
                        //format : to_char(val1,'ts')
                        //format : to_char(val1,'tm')
                        buf.Append("TO_CHAR(");
                        // The first argument is always translated; the format argument, if any, is
                        // only inspected and never translated.
                        dialect.ToNativeSnippet(node.Children[0] as GSqlCommonTree, buf);
                        if (node.GetParamCount() > 1)
                        {
                            GSqlCommonTree param2 = (GSqlCommonTree)node.Children[1];
                            // The comparison uses the raw token text including its quotes, so only
                            // a quoted string literal such as 'ts' matches; an expression or a
                            // differently cased literal matches none of the cases.
                            string fmt = param2.Token.Text;
                            // A second argument that is none of the four shortcuts writes no mask,
                            // so the output is just TO_CHAR(x) with Oracle's default conversion.
                            if ("'d'".Equals(fmt))
                            {
                                buf.Append(",'yyyy-mm-dd'");
                            }
                            else if ("'t'".Equals(fmt))
                            {
                                buf.Append(",'hh24:mi:ss'");
                            }
                            else if ("'ts'".Equals(fmt))
                            {
                                buf.Append(",'yyyy-mm-dd hh24:mi:ss'");
                            }
                            else if ("'tm'".Equals(fmt))
                            {
                                // FF3 keeps three fractional-second digits, giving milliseconds,
                                // e.g. 2024-01-02 03:04:05.678.
                                buf.Append(",'yyyy-mm-dd hh24:mi:ss.FF3'");
                            }
                        }
                        buf.Append(")");
                        break;
                    }
                case GSqlParser.K_TO_DATE:
                    {
                        // TO_TIMESTAMP is emitted, which, unlike TO_DATE, accepts the FF3
                        // fractional-second mask used for 'tm'.
                        buf.Append("TO_TIMESTAMP(");
                        dialect.ToNativeSnippet(node.Children[0] as GSqlCommonTree, buf);
                        // With no format argument the full date-time mask is assumed, so the
                        // string must look like 2024-01-02 03:04:05; an unrecognised second
                        // argument writes no mask at all.
                        if (node.GetParamCount() == 1)
                        {
                            buf.Append(",'yyyy-mm-dd hh24:mi:ss'");
                        }
                        else
                        {
                            GSqlCommonTree param2 = (GSqlCommonTree)node.Children[1];
                            string fmt = param2.Token.Text;
                            if ("'d'".Equals(fmt))
                            {
                                buf.Append(",'yyyy-mm-dd'");
                            }
                            else if ("'t'".Equals(fmt))
                            {
                                buf.Append(",'hh24:mi:ss'");
                            }
                            else if ("'ts'".Equals(fmt))
                            {
                                buf.Append(",'yyyy-mm-dd hh24:mi:ss'");
                            }
                            else if ("'tm'".Equals(fmt))
                            {
                                buf.Append(",'yyyy-mm-dd hh24:mi:ss.FF3'");
                            }

                        }
                        buf.Append(")");
                        break;
                    }
                case GSqlParser.K_ISNULL:
                    {
                        // NVL(a,b) returns b when a is null; both arguments are required, since
                        // Children[1] is read unconditionally.
                        buf.Append("NVL");
                        buf.Append("(");
                        dialect.ToNativeSnippet(node.Children[0] as GSqlCommonTree, buf);
                        buf.Append(",");
                        dialect.ToNativeSnippet(node.Children[1] as GSqlCommonTree, buf);
                        buf.Append(")");
                        break;
                    }
                case GSqlParser.K_CEILING:
                    {
                        buf.Append("CEIL");
                        buf.Append("(");
                        dialect.ToNativeSnippet(node.Children[0] as GSqlCommonTree, buf);
                        buf.Append(")");
                        break;
                    }
                case GSqlParser.K_LOG:
                    {
                        // LOG here means the natural logarithm, which Oracle spells LN; Oracle's
                        // own LOG takes a base, which the LOG10 case below uses.
                        buf.Append("LN");
                        buf.Append("(");
                        dialect.ToNativeSnippet(node.Children[0] as GSqlCommonTree, buf);
                        buf.Append(")");
                        break;
                    }
                case GSqlParser.K_PI:
                    {
                        // No argument is read; arccos(-1) evaluates to pi, about 3.14159.
                        buf.Append("ACOS(-1)");
                        break;
                    }
                case GSqlParser.K_LOG10:
                    {
                        // Oracle LOG(base, n) takes the base first, so LOG10(x) becomes LOG(10,x);
                        // for example, x=1000 gives 3.
                        buf.Append("LOG");
                        buf.Append("(");
                        buf.Append("10");
                        buf.Append(",");
                        dialect.ToNativeSnippet(node.Children[0] as GSqlCommonTree, buf);
                        buf.Append(")");
                        break;
                    }
                case GSqlParser.K_CHAR:
                    {
                        buf.Append("CHR");
                        buf.Append("(");
                        dialect.ToNativeSnippet(node.Children[0] as GSqlCommonTree, buf);
                        buf.Append(")");
                        break;
                    }
                case GSqlParser.K_LEFT:
                    {
                        // Oracle strings are 1-based, so LEFT(s,n) keeps n characters from
                        // position 1: LEFT('abcdef',2) becomes SUBSTR('abcdef',1,2) = 'ab'.
                        buf.Append("SUBSTR");
                        buf.Append("(");
                        dialect.ToNativeSnippet(node.Children[0] as GSqlCommonTree, buf);
                        buf.Append(",");
                        buf.Append("1");
                        buf.Append(",");
                        dialect.ToNativeSnippet(node.Children[1] as GSqlCommonTree, buf);
                        buf.Append(")");
                        break;
                    }
                case GSqlParser.K_RIGHT:
                    {
                        // A negative SUBSTR start counts from the end, and with no length the
                        // result runs to the end: RIGHT('abcdef',2) becomes SUBSTR('abcdef',-(2))
                        // = 'ef'.
                        buf.Append("SUBSTR");
                        buf.Append("(");
                        dialect.ToNativeSnippet(node.Children[0] as GSqlCommonTree, buf);
                        buf.Append(",");
                        buf.Append("-");
                        // The length is wrapped in parentheses so a compound argument such as a+1
                        // is negated as a whole, giving -(a+1) rather than -a+1.
                        buf.Append("(");
                        dialect.ToNativeSnippet(node.Children[1] as GSqlCommonTree, buf);
                        buf.Append(")");
                        buf.Append(")");
                        break;
                    }
                case GSqlParser.K_LEN:
                    {
                        // RTRIM drops trailing spaces before counting, so 'ab  ' has length 2;
                        // leading spaces still count.
                        buf.Append("LENGTH(RTRIM(");
                        dialect.ToNativeSnippet(node.Children[0] as GSqlCommonTree, buf);
                        buf.Append("))");
                        break;
                    }
                case GSqlParser.K_SUBSTRING:
                    {
                        // Start and length pass through in the same order, and all three arguments
                        // must be present.
                        buf.Append("SUBSTR");
                        buf.Append("(");
                        dialect.ToNativeSnippet(node.Children[0] as GSqlCommonTree, buf);
                        buf.Append(",");
                        dialect.ToNativeSnippet(node.Children[1] as GSqlCommonTree, buf);
                        buf.Append(",");
                        dialect.ToNativeSnippet(node.Children[2] as GSqlCommonTree, buf);
                        buf.Append(")");
                        break;
                    }
                case GSqlParser.K_CONCAT:
                    {
                        // The chain is parenthesised so an operator around CONCAT applies to the
                        // whole joined string; CONCAT(a,b,c) becomes (a || b || c), and a single
                        // argument gives (a).
                        buf.Append("(");
                        dialect.ToNativeSnippet(node.Children[0] as GSqlCommonTree, buf);
                        // GetParamCount bounds the loop, so each argument after the first is
                        // joined in its original order.
                        int vCount = node.GetParamCount();
                        for (int i = 1; i < vCount; i++)
                        {
                            buf.Append(" || ");
                            dialect.ToNativeSnippet(node.Children[i] as GSqlCommonTree, buf);
                        }
                        buf.Append(")");
                        break;
                    }
                case GSqlParser.K_CHARINDEX:
                    {
                        //instr(용도를 위해 순서를 바꿈)
                        buf.Append("INSTR");
                        buf.Append("(");
                        // CHARINDEX('b','abc') becomes INSTR('abc','b'), which is 2.
                        dialect.ToNativeSnippet(node.Children[1] as GSqlCommonTree, buf);
                        buf.Append(",");
                        dialect.ToNativeSnippet(node.Children[0] as GSqlCommonTree, buf);
                        // The optional start position is detected with ChildCount rather than
                        // GetParamCount and is written third, where INSTR expects its start.
                        if (node.ChildCount >= 3)
                        {
                            buf.Append(",");
                            dialect.ToNativeSnippet(node.Children[2] as GSqlCommonTree, buf);
                        }
                        buf.Append(")");
                        break;
                    }
                case GSqlParser.K_NOW:
                    {
                        // SYSTIMESTAMP keeps fractional seconds and the time zone, which SYSDATE
                        // lacks.
                        buf.Append("SYSTIMESTAMP");
                        break;
                    }
                case GSqlParser.K_TODAY:
                    {
                        // TRUNC to 'DD' keeps today's date at 00:00:00 as a DATE value, not a
                        // string.
                        buf.Append("TRUNC(SYSDATE,'DD')");
                        break;
                    }
                case GSqlParser.K_CURDATE:
                    {
                        // CURDATE, CURDAY and CURTIME return strings, not date values, and use the
                        // same masks as the TO_CHAR shortcuts above.
                        buf.Append("TO_CHAR(SYSDATE,'yyyy-mm-dd hh24:mi:ss')");
                        break;
                    }
                case GSqlParser.K_CURDAY:
                    {
                        buf.Append("TO_CHAR(SYSDATE,'yyyy-mm-dd')");
                        break;
                    }
                case GSqlParser.K_CURTIME:
                    {
                        buf.Append("TO_CHAR(SYSDATE,'hh24:mi:ss')");
                        break;
                    }
                case GSqlParser.K_MONTHNAME:
                    {
                        buf.Append("TO_CHAR(");
                        dialect.ToNativeSnippet(node.Children[0] as GSqlCommonTree, buf);
                        // Oracle pads MONTH and DAY names with blanks to the width of the longest
                        // name, and their language follows the session's NLS settings.
                        buf.Append(",'MONTH')");
                        break;
                    }
                case GSqlParser.K_DAYNAME:
                    {
                        buf.Append("TO_CHAR(");
                        dialect.ToNativeSnippet(node.Children[0] as GSqlCommonTree, buf);
                        buf.Append(",'DAY')");
                        break;
                    }
                case GSqlParser.K_YEAR:
                    {
                        buf.Append("TO_CHAR(");
                        dialect.ToNativeSnippet(node.Children[0] as GSqlCommonTree, buf);
                        // YEAR through WEEK return character strings from TO_CHAR, e.g. '07' for
                        // July with 'mm', so numeric use relies on Oracle's implicit conversion.
                        buf.Append(",'yyyy')");
                        break;
                    }
                case GSqlParser.K_MONTH:
                    {
                        buf.Append("TO_CHAR(");
                        dialect.ToNativeSnippet(node.Children[0] as GSqlCommonTree, buf);
                        buf.Append(",'mm')");
                        break;
                    }
                case GSqlParser.K_DAYOFYEAR:
                    {
                        buf.Append("TO_CHAR(");
                        dialect.ToNativeSnippet(node.Children[0] as GSqlCommonTree, buf);
                        buf.Append(",'ddd')");
                        break;
                    }
                case GSqlParser.K_DAYOFMONTH:
                    {
                        buf.Append("TO_CHAR(");
                        dialect.ToNativeSnippet(node.Children[0] as GSqlCommonTree, buf);
                        buf.Append(",'dd')");
                        break;
                    }
                case GSqlParser.K_DAYOFWEEK:
                    {
                        buf.Append("TO_CHAR(");
                        dialect.ToNativeSnippet(node.Children[0] as GSqlCommonTree, buf);
                        // Oracle's 'd' day number depends on which day the session territory
                        // treats as the first day of the week.
                        buf.Append(",'d')");
                        break;
                    }
                case GSqlParser.K_HOUR:
                    {
                        buf.Append("TO_CHAR(");
                        dialect.ToNativeSnippet(node.Children[0] as GSqlCommonTree, buf);
                        buf.Append(",'hh24')");
                        break;
                    }
                case GSqlParser.K_MINUTE:
                    {
                        buf.Append("TO_CHAR(");
                        dialect.ToNativeSnippet(node.Children[0] as GSqlCommonTree, buf);
                        buf.Append(",'mi')");
                        break;
                    }
                case GSqlParser.K_SECOND:
                    {
                        buf.Append("TO_CHAR(");
                        dialect.ToNativeSnippet(node.Children[0] as GSqlCommonTree, buf);
                        buf.Append(",'ss')");
                        break;
                    }
                case GSqlParser.K_QUARTER:
                    {
                        buf.Append("TO_CHAR(");
                        dialect.ToNativeSnippet(node.Children[0] as GSqlCommonTree, buf);
                        // 'q' gives the quarter as '1' to '4'.
                        buf.Append(",'q')");
                        break;

                    }
                case GSqlParser.K_WEEK:
                    {
                        buf.Append("TO_CHAR(");
                        dialect.ToNativeSnippet(node.Children[0] as GSqlCommonTree, buf);
                        // 'ww' counts weeks of the year from January 1, not from a weekday.
                        buf.Append(",'ww')");
                        break;
                    }
                case GSqlParser.K_INCYEAR:
                    {
                        //ADD_MONTHS(min_depday,12*num)
                        buf.Append("ADD_MONTHS(");
                        // Years become months, so 2 years is ADD_MONTHS(d,12*2); ADD_MONTHS moves
                        // a month-end date to the end of the target month.
                        dialect.ToNativeSnippet(node.Children[0] as GSqlCommonTree, buf);
                        buf.Append(",12*");
                        dialect.ToNativeSnippet(node.Children[1] as GSqlCommonTree, buf);
                        buf.Append(")");
                        break;
                    }
                case GSqlParser.K_INCMONTH:
                    {
                        //ADD_MONTHS(min_depday,num)
                        buf.Append("ADD_MONTHS(");
                        dialect.ToNativeSnippet(node.Children[0] as GSqlCommonTree, buf);
                        buf.Append(",");
                        dialect.ToNativeSnippet(node.Children[1] as GSqlCommonTree, buf);
                        buf.Append(")");
                        break;
                    }
                case GSqlParser.K_INCDAY:
                    {
                        // Oracle date arithmetic counts in days, so adding n adds n days, and the
                        // parentheses keep the sum together inside larger expressions.
                        buf.Append("(");
                        dialect.ToNativeSnippet(node.Children[0] as GSqlCommonTree, buf);
                        buf.Append("+");
                        dialect.ToNativeSnippet(node.Children[1] as GSqlCommonTree, buf);
                        buf.Append(")");
                        break;
                    }
                case GSqlParser.K_INCHOUR:
                    {
                        buf.Append("(");
                        dialect.ToNativeSnippet(node.Children[0] as GSqlCommonTree, buf);
                        buf.Append("+");
                        dialect.ToNativeSnippet(node.Children[1] as GSqlCommonTree, buf);
                        // The divisor comes after the count, turning it into a fraction of a day:
                        // 6 hours gives d+6/24, a quarter day.
                        buf.Append("/24)");
                        break;
                    }
                case GSqlParser.K_INCMINUTE:
                    {
                        buf.Append("(");
                        dialect.ToNativeSnippet(node.Children[0] as GSqlCommonTree, buf);
                        buf.Append("+");
                        dialect.ToNativeSnippet(node.Children[1] as GSqlCommonTree, buf);
                        // A day has 1440 minutes, so 90 minutes adds 90/1440 = 0.0625 day.
                        buf.Append("/1440)");
                        break;
                    }
                case GSqlParser.K_INCSECOND:
                    {
                        buf.Append("(");
                        dialect.ToNativeSnippet(node.Children[0] as GSqlCommonTree, buf);
                        buf.Append("+");
                        dialect.ToNativeSnippet(node.Children[1] as GSqlCommonTree, buf);
                        // A day has 86400 seconds, so 30 seconds adds 30/86400 of a day.
                        buf.Append("/86400)");
                        break;
                    }
                case GSqlParser.K_INCWEEK:
                    {
                        buf.Append("(");
                        dialect.ToNativeSnippet(node.Children[0] as GSqlCommonTree, buf);
                        // Weeks become days: 2 weeks adds 7*2 = 14 days.
                        buf.Append("+7*");
                        dialect.ToNativeSnippet(node.Children[1] as GSqlCommonTree, buf);
                        buf.Append(")");
                        break;
                    }
                case GSqlParser.K_DIFFYEAR:
                    {
                        // The first argument is subtracted from the second here and in every DIFF
                        // case below, so results are positive when the second is later. Only
                        // calendar years are compared: 2023-12-31 to 2024-01-01 gives 1.
                        buf.Append("(TO_CHAR(");
                        dialect.ToNativeSnippet(node.Children[1] as GSqlCommonTree, buf);
                        buf.Append(",'yyyy')-TO_CHAR(");
                        dialect.ToNativeSnippet(node.Children[0] as GSqlCommonTree, buf);
                        buf.Append(",'yyyy'))");
                        break;
                    }
                case GSqlParser.K_DIFFMONTH:
                    {
                        // Whole years times 12 plus the month-number difference: 2023-11 to
                        // 2024-02 gives 12*(2024-2023)+(2-11) = 3, and the day of the month is
                        // ignored.
                        buf.Append("(12*(TO_CHAR(");
                        dialect.ToNativeSnippet(node.Children[1] as GSqlCommonTree, buf);
                        buf.Append(",'yyyy')-TO_CHAR(");
                        dialect.ToNativeSnippet(node.Children[0] as GSqlCommonTree, buf);
                        buf.Append(",'yyyy'))+(TO_CHAR(");
                        dialect.ToNativeSnippet(node.Children[1] as GSqlCommonTree, buf);
                        buf.Append(",'mm')-TO_CHAR(");
                        dialect.ToNativeSnippet(node.Children[0] as GSqlCommonTree, buf);
                        buf.Append(",'mm')))");
                        break;
                    }
                case GSqlParser.K_DIFFDAY:
                    {
                        // Both values are cut to midnight first, so the time of day is ignored:
                        // 23:59 on one day to 00:01 the next counts as 1.
                        buf.Append("(TRUNC(");
                        dialect.ToNativeSnippet(node.Children[1] as GSqlCommonTree, buf);
                        buf.Append(",'dd')-TRUNC(");
                        dialect.ToNativeSnippet(node.Children[0] as GSqlCommonTree, buf);
                        buf.Append(",'dd'))");
                        break;
                    }
                case GSqlParser.K_DIFFHOUR:
                    {
                        // Truncating to the hour leaves whole-hour steps, and the day difference
                        // times 24 gives hours: 10:59 to 11:01 gives 24*(1/24) = 1. This result
                        // has no outer parentheses.
                        buf.Append("24*(TRUNC(");
                        dialect.ToNativeSnippet(node.Children[1] as GSqlCommonTree, buf);
                        buf.Append(",'hh24')-TRUNC(");
                        dialect.ToNativeSnippet(node.Children[0] as GSqlCommonTree, buf);
                        buf.Append(",'hh24'))");
                        break;
                    }
                case GSqlParser.K_DIFFMINUTE:
                    {
                        // The minute case works the same way: each TRUNC drops seconds, and 1440
                        // scales the day difference to minutes.
                        buf.Append("1440*(TRUNC(");
                        dialect.ToNativeSnippet(node.Children[1] as GSqlCommonTree, buf);
                        buf.Append(",'mi')-TRUNC(");
                        dialect.ToNativeSnippet(node.Children[0] as GSqlCommonTree, buf);
                        buf.Append(",'mi'))");
                        break;
                    }
                case GSqlParser.K_DIFFSECOND:
                    {
                        // Each value goes through a string into a DATE, which drops fractional
                        // seconds. Two DATEs subtract to a number of days, where two TIMESTAMPs
                        // would give an INTERVAL, and 86400 turns the days into seconds.
                        buf.Append("86400*(TO_DATE(TO_CHAR(");
                        dialect.ToNativeSnippet(node.Children[1] as GSqlCommonTree, buf);
                        buf.Append(",'yyyy-mm-dd hh24:mi:ss'),'yyyy-mm-dd hh24:mi:ss')-TO_DATE(TO_CHAR(");
                        dialect.ToNativeSnippet(node.Children[0] as GSqlCommonTree, buf);
                        buf.Append(",'yyyy-mm-dd hh24:mi:ss'),'yyyy-mm-dd hh24:mi:ss'))");
                        break;
                    }
                case GSqlParser.K_DIFFWEEK:
                    {
                        // TRUNC with 'day' moves each date to the first day of its week as the
                        // session territory sets it, so the difference is a multiple of 7 and
                        // dividing gives whole weeks.
                        buf.Append("(TRUNC(");
                        dialect.ToNativeSnippet(node.Children[1] as GSqlCommonTree, buf);
                        buf.Append(",'day')-TRUNC(");
                        dialect.ToNativeSnippet(node.Children[0] as GSqlCommonTree, buf);
                        buf.Append(",'day'))/7");
                        break;
                    }
                default:
                    {
                        // Any function type without an Oracle-specific case is handed to the
                        // shared translation.
                        CommonFunctionWalker.transformFunction(dialect, node, buf);
                        break;
                    }
            }
        }

        
    }
}
