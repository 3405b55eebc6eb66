/*
 * Parses a connection string and resolves two of its values into enums, which the rest of the
 * client reads from the internal fields. parseString is the only place those fields are set, so a
 * builder made with new and ConnectionString keeps them at their defaults. The provider and native
 * connection string are read on demand through getValue.
 */
using System.Data.Common;
using VALRELIO.Runtime.GSql.Client.Translator;

namespace VALRELIO.Runtime.GSql.Client.ADO
{
    /// <summary>
    /// GSql的连接字符串，键为GSqlConnection.PROP_NAME_*
    /// </summary>
    public class GSqlConnectionStringBuilder : DbConnectionStringBuilder
    {
        /// <summary>
        /// Set only by parseString; an absent or unrecognised database type gives NOT_SUPPORT.
        /// </summary>
        internal NativeDb _nativeDB;
        internal TranslateMode _translateMode;

        /// <summary>
        /// 解析连接字符串
        /// </summary>
        public static GSqlConnectionStringBuilder parseString(string connectionString)
        {
            GSqlConnectionStringBuilder builder = new GSqlConnectionStringBuilder();
            // DbConnectionStringBuilder splits the text into key/value pairs here and throws
            // ArgumentException on malformed input, so parseString throws before any switch runs.
            builder.ConnectionString = connectionString;

            // Key lookup is case-insensitive, but the value match is an exact, case-sensitive
            // comparison with the TranslatorFactory constants.
            switch (builder.getValue(GSqlConnection.PROP_NAME_NATIVE_DB_TYPE))
            {
                case TranslatorFactory.DB_MSSQLSERVER: builder._nativeDB = NativeDb.MSSQL; break;
                case TranslatorFactory.DB_ORACLE: builder._nativeDB = NativeDb.ORACLE; break;
                case TranslatorFactory.DB_GSQL: builder._nativeDB = NativeDb.GSQL; break;
                default: builder._nativeDB = NativeDb.NOT_SUPPORT; break;
            }

            switch (builder.getValue(GSqlConnection.PROP_NAME_GSQL_TRANS_MODE))
            {
                // A missing mode key defaults to Translate, while a present but unknown value
                // gives NOT_SUPPORT.
                case null:
                case TranslatorFactory.MODE_TRANSLATE: builder._translateMode = TranslateMode.Translate; break;
                case TranslatorFactory.MODE_THROUGH: builder._translateMode = TranslateMode.Through; break;
                default: builder._translateMode = TranslateMode.NOT_SUPPORT; break;
            }
            return builder;
        }

        private string getValue(string key)
        {
            object value;
            // A value stored as a non-string object, for example through the indexer, reads back
            // as null, the same as a missing key.
            return TryGetValue(key, out value) ? value as string : null;
        }

        /// <summary>
        /// 底层数据库的Provider名称，未设置时为null
        /// </summary>
        public string NativeProvider
        {
            get { return getValue(GSqlConnection.PROP_NAME_NATIVE_PROVIDER); }
        }

        /// <summary>
        /// 底层数据库的连接字符串
        /// </summary>
        public string NativeConnectionString
        {
            get { return getValue(GSqlConnection.PROP_NAME_NATIVE_CONNECTION_STRING); }
        }
    }
}
