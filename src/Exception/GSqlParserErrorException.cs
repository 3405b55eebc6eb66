/*
 * Gathers a list of parse errors into one exception whose message joins their messages with a
 * newline and a two-space indent. The constructor is private, so instances come only from
 * displayErrors. A null or empty list still yields an exception, carrying a fixed placeholder
 * message.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace VALRELIO.Runtime.GSql.Exception
{
    public class GSqlParserErrorException : GSqlException
    {
        private GSqlParserErrorException(string message)
            : base(message)
        {

        }

        public static GSqlParserErrorException displayErrors(List<GSqlParseException> errors)
        {
            if (errors == null || errors.Count == 0)
            {
                return new GSqlParserErrorException("GSqlParserErrorException: no more info");
            }


            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < errors.Count; i++)
            {
                if (i > 0)
                {
                    sb.Append("\n  ");
                }
                sb.Append(errors[i].Message);
            }

            return new GSqlParserErrorException(sb.ToString());
        }
    }
}
