/*
 * Writes messages to the Windows event log under one fixed source. Three public methods pick the
 * Error, Warning or Information entry type and share one helper.
 */
using System;
using System.Diagnostics;

namespace BelriVel.Framework.BatchProcessing
{
    public class BatchQueueManagerLog
    {
        public const String SOURCE = "AlrilixBatchDequeuer";

        private static void InternalLog(EventLogEntryType type, String msg)
        {
            // The source is registered in the Application log on first use; registering a source
            // normally needs administrative rights.
            if (!EventLog.SourceExists(SOURCE))
            {
                EventLog.CreateEventSource(SOURCE, "Application");
            }

            EventLog.WriteEntry(SOURCE, msg, type);
        }

        public static void LogError(String msg)
        {
            InternalLog(EventLogEntryType.Error, msg);
        }

        public static void LogWarning(String msg)
        {
            InternalLog(EventLogEntryType.Warning, msg);
        }

        public static void Log(String msg)
        {
            InternalLog(EventLogEntryType.Information, msg);
        }
    }
}
