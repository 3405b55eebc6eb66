/*
 * A GSqlException subtype with no members of its own. Its constructors hand the message and inner
 * exception to the base, so it can be caught on its own or with other GSqlException errors.
 */
using System;

namespace VALRELIO.Runtime.GSql.Exception
{
    public class GSqlNoDialectException : GSqlException
    {

        public GSqlNoDialectException()
            : base()
        {
        }

        public GSqlNoDialectException(string message)
            : base(message)
        {

        }

        public GSqlNoDialectException(string message, System.Exception innerException)
            : base(message, innerException)
        {

        }
    }
}
