/*
 * Base exception for this library, derived from ApplicationException, so callers can catch the
 * subtypes below with one handler. Its three constructors only pass the message and inner
 * exception on.
 */
using System;

namespace VALRELIO.Runtime.GSql.Exception
{
    public class GSqlException : ApplicationException
    {
        public GSqlException()
            : base()
        {
        }

        public GSqlException(string message)
            : base(message)
        {

        }

        public GSqlException(string message, System.Exception innerException)
            : base(message, innerException)
        {

        }
    }
}
