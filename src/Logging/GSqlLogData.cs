/*
 * Holds the log entry for one executed command and formats it as a single line: command text,
 * parameter values, their types, and the elapsed time for successful runs. LogTime is fixed at
 * construction from local time. The caller sets the command, success flag and duration before
 * using ToString.
 */
using System;
using System.Text;
using System.Data.Common;

namespace VALRELIO.Runtime.GSql.Logging
{
    public class GSqlLogData
    {
        public GSqlLogData()
        {
            Success = false;
            this.LogTime = DateTime.Now;
        }

        public TimeSpan Duration { get; set; }
        public DateTime LogTime { get; private set; }
        public DbCommand Command { get; set; }
        public Boolean Success { get; set; }

        public override string ToString()
        {
            StringBuilder buf = new StringBuilder(1000);
            DbCommand cmd = Command;
            // Command must be set before formatting.
            buf.Append("GSqlStatement:[").Append(cmd.CommandText).Append("], Parameters: [");
            if (cmd.Parameters.Count > 0)
            {
                StringBuilder paramLogs = null;
                StringBuilder typeLogs = null;

                GetParameterInfo(cmd.Parameters, out paramLogs, out typeLogs);

                // Each entry built below ends with "], ", and the last two characters, that
                // trailing ", ", are cut here. The Count check ensures the builders are not empty,
                // so Length - 2 cannot go negative.
                buf.Append(paramLogs.ToString(0, paramLogs.Length - 2));
                buf.Append("], Types: [");
                buf.Append(typeLogs.ToString(0, typeLogs.Length - 2));
            }
            buf.Append("]");
            // Duration appears only on success, so failed runs are logged without timing.
            if (Success)
            {
                buf.Append(", Duration: [").Append(Duration.TotalMilliseconds).Append(" ms]");
            }
            return buf.ToString();
        }

        /// <summary>
        /// Fills two parallel builders in parameter order: one with values, and one with "DbType,
        /// CLR type" pairs.
        /// </summary>
        private void GetParameterInfo(DbParameterCollection parameters, out StringBuilder paramLogs, out StringBuilder typeLogs)
        {
            paramLogs = new StringBuilder(1000);
            typeLogs = new StringBuilder(1000);
            foreach (DbParameter param in parameters)
            {
                // Null and DBNull values print as "null" with type text "System.DBNull, null",
                // whatever the parameter's DbType is.
                if (param.Value == null || param.Value == DBNull.Value)
                {
                    paramLogs.Append("null");
                    paramLogs.Append("], ");
                    typeLogs.Append("System.DBNull, null");
                    typeLogs.Append("], ");
                }
                else
                {
                    paramLogs.Append(param.Value.ToString());
                    paramLogs.Append("], ");
                    typeLogs.Append(param.DbType.ToString());
                    typeLogs.Append(", ");
                    typeLogs.Append(param.Value.GetType().ToString());
                    typeLogs.Append("], ");
                }
            }
        }

    }
}
