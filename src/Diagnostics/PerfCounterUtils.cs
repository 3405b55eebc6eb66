/*
 * Static hooks that let outside code observe command execution. Internal callers use the three On
 * methods to report that a command is about to run, has succeeded or has failed. Each method fires
 * its matching event with the command as sender and EventArgs.Empty.
 */
using System;
using VALRELIO.Runtime.GSql.Client.ADO;

namespace VALRELIO.Runtime.GSql.Diagnostics
{
    public class PerfCounterUtils
    {
        public static event EventHandler BeforeExecuteCommand;
        public static event EventHandler SuccessExecuteCommand;
        public static event EventHandler FailureExecuteCommand;

        internal static void OnBeforeExecuteCommand(GSqlCommand cmd)
        {
            // With no subscribers the event is null, so raising it is skipped instead of throwing.
            if (BeforeExecuteCommand != null)
            {
                BeforeExecuteCommand(cmd, EventArgs.Empty);
            }
        }

        internal static void OnSuccessExecuteCommand(GSqlCommand cmd)
        {
            if (SuccessExecuteCommand != null)
            {
                SuccessExecuteCommand(cmd, EventArgs.Empty);
            }
        }

        internal static void OnFailureExecuteCommand(GSqlCommand cmd)
        {
            if (FailureExecuteCommand != null)
            {
                FailureExecuteCommand(cmd, EventArgs.Empty);
            }
        }
    }
}
