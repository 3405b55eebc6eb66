using System;
using System.Linq;
using Antlr.Runtime;

namespace VALRELIO.Runtime.GSql.Tree.Helper
{
    /// <summary>
    /// 忽略大小写的字符流
    /// </summary>
    public class CaseInsensitiveStringStream : ANTLRStringStream
    {
        public CaseInsensitiveStringStream(char[] data, int numberOfActualCharsInArray)
            : base(data, numberOfActualCharsInArray)
        {
        }
        
        public CaseInsensitiveStringStream()
            : base()
        {
        }

        public CaseInsensitiveStringStream(string input)
            : base(input)
        {
        }

        /// <summary>
        /// Return the i-th character of look-ahead.
        /// Make the default Stream from the CharStream case-insencitive           
        /// </summary>
        /// <param name="i"></param>
        /// <returns></returns>
        public override int LA(int i)
        {
            if (i == 0)
            {
                return 0;
            }
            if (i < 0)
                i++;
            if ((p + i - 1) >= n)
            {
                return (int)CharStreamConstants.EndOfFile;
            }
            return (char.ToUpperInvariant(data[p + i - 1]));
        }
    }
}
