/*
 * Maps each GSqlDbType to the DbType given to the native provider, with several GSql types sharing
 * one DbType.
 */
using System.Data;

namespace VALRELIO.Runtime.GSql.Client.ADO
{
    /// <summary>
    /// GSqlDbType与DbType的对应
    /// </summary>
    public static class GSqlDbTypeHelper
    {
        /// <summary>
        /// 布尔值按1/0传给底层数据库（见GSqlParameter.ToNativeParameter），故对应整数
        /// </summary>
        public static DbType ToDbType(GSqlDbType type)
        {
            switch (type)
            {
                case GSqlDbType.Boolean: return DbType.Int32;
                case GSqlDbType.Char: return DbType.AnsiStringFixedLength;
                case GSqlDbType.NChar: return DbType.StringFixedLength;
                case GSqlDbType.DateTime: return DbType.DateTime;
                case GSqlDbType.Number: return DbType.Decimal;
                case GSqlDbType.VarBinary: return DbType.Binary;
                case GSqlDbType.VarChar: return DbType.AnsiString;
                case GSqlDbType.NVarChar: return DbType.String;
                case GSqlDbType.NClob: return DbType.String;
                case GSqlDbType.Clob: return DbType.AnsiString;
                case GSqlDbType.Blob: return DbType.Binary;
                // Any GSqlDbType not listed falls back to DbType.Object and leaves the native
                // provider to infer the type.
                default: return DbType.Object;
            }
        }
    }
}
