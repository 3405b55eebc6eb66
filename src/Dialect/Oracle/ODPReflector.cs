using System;
using System.Data.Common;
using System.Reflection;

namespace VALRELIO.Runtime.GSql.Dialect.Oracle
{
    /// <summary>
    /// Sets the ODP.NET (Oracle.DataAccess.Client) members OracleDialect needs by reflection:
    /// ODP.NET is not referenced, the command is recognised by its type name.
    /// </summary>
    internal static class ODPReflector
    {
        public static void SetBindByName(DbCommand cmd)
        {
            cmd.GetType().GetProperty("BindByName").SetValue(cmd, true, null);
        }

        public static void SetDbTypeVarchar2(DbParameter param)
        {
            SetOracleDbType(param, "Varchar2");
        }

        public static void SetDbTypeRefCursor(DbParameter param)
        {
            SetOracleDbType(param, "RefCursor");
        }

        private static void SetOracleDbType(DbParameter param, string typeName)
        {
            PropertyInfo prop = param.GetType().GetProperty("OracleDbType");
            prop.SetValue(param, Enum.Parse(prop.PropertyType, typeName), null);
        }
    }
}
