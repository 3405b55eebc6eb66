/*
 * Maps a database identifier to a dialect object that translates GSql into that database's SQL.
 * The string overload matches one of three constant names and forwards to the enum overload. MSSQL
 * and GSQL requests share one static dialect instance each, while every Oracle request gets a new
 * OracleDialect, whose fields hold state for a single command. PrepareLikePattern asks the chosen
 * dialect which extra characters need escaping inside a LIKE argument and puts the given escape
 * character in front of each of them.
 */
using System;
using System.Text;

using VALRELIO.Runtime.GSql.Dialect;
using VALRELIO.Runtime.GSql.Dialect.MSSql;
using VALRELIO.Runtime.GSql.Dialect.GSql;

namespace VALRELIO.Runtime.GSql.Client.Translator
{
    public class TranslatorFactory
    {
        public const string DB_MSSQLSERVER = "Microsoft SQL Server";
        public const string DB_ORACLE = "Oracle";
        public const string DB_GSQL = "GSql";
        public const string MODE_TRANSLATE = "TRANSLATE";
        public const string MODE_THROUGH = "THROUGH";

        /// <summary>
        /// Matching uses string.Equals and is exact and case-sensitive. Any other value, including
        /// null, throws GSqlNoDialectException.
        /// </summary>
        [Obsolete]
        public static BaseDialect GetTranslator(string nativeDbType)
        {
            if(DB_MSSQLSERVER.Equals(nativeDbType)) {
                return GetTranslator(Client.NativeDb.MSSQL);
            } else if(DB_ORACLE.Equals(nativeDbType)) {
                return GetTranslator(Client.NativeDb.ORACLE);
            } else if(DB_GSQL.Equals(nativeDbType)) {
                return GetTranslator(Client.NativeDb.GSQL);
            }
            throw new Exception.GSqlNoDialectException("不支持方言 '" + nativeDbType + "'。");
        }

        public static BaseDialect GetTranslator(NativeDb dbType)
        {
            switch(dbType) {
                case NativeDb.MSSQL:    return mssqlT;
                // A fresh instance on each call, unlike the two shared singletons, because
                // OracleDialect keeps per-command fields such as the command, bind names and
                // statement counter.
                case NativeDb.ORACLE:   return new VALRELIO.Runtime.GSql.Dialect.Oracle.OracleDialect();
                case NativeDb.GSQL:     return gsqlT;
                default:            break;
            }
            throw new VALRELIO.Runtime.GSql.Exception.GSqlNoDialectException("未找到方言 '" + dbType + "' 对应的转换器。");
        }

#region PrepareLikePattern
        /// <summary>
        /// 预处理like 中的参数值。将其中的特殊字符转义。为数据库原始的Like语句中的参数进行前置处理。
        /// </summary>
        public static string PrepareLikePattern(string input, char escapeChar, string databaseType)
        {
            // Goes through the obsolete string overload, so databaseType must be one of the three
            // constant names. If the dialect has no extra characters, or none of them occur in the
            // input, the input is returned unchanged. Example: with extra character '[' and
            // escapeChar '!', "a[b" becomes "a![b". The buffer capacity of length*2 covers the
            // worst case, where every character is escaped.
            BaseDialect gd = GetTranslator(databaseType);
            char[] charsToEscape = gd.LikeExpressionAdditionalEscapeChars;
            if(charsToEscape == null || charsToEscape.Length == 0)
                return input;

            if(input.IndexOfAny(charsToEscape) < 0)
                return input;

            int length = input.Length;
            StringBuilder buf = new StringBuilder(length * 2);
            for(int i = 0; i < length; i++) {
                char c = input[i];
                if(Array.IndexOf(charsToEscape, c) >= 0) {
                    buf.Append(escapeChar);
                }
                buf.Append(c);
            }

            return buf.ToString();
        }
#endregion

        /// <summary>
        /// Static field initializers run during type initialization, so both singletons exist
        /// before any GetTranslator call, even though they are declared below the methods.
        /// </summary>
        private static BaseDialect mssqlT = new MSSqlDialect();
        private static BaseDialect gsqlT = new GSqlDialect();
    }
}
