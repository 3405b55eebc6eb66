/*
 * A GSqlException subtype that adds nothing to the base constructors. It exists so that callers
 * can catch this case on its own or together with the other GSqlException errors.
 */
using System;

namespace VALRELIO.Runtime.GSql.Exception
{
    public class GSqlNoNativeDBException : GSqlException
    {

        public GSqlNoNativeDBException()
            : base()
        {
        }

        public GSqlNoNativeDBException(string message)
            : base(message)
        {

        }

        public GSqlNoNativeDBException(string message, System.Exception innerException)
            : base(message, innerException)
        {

        }
    }
}
