using System;
using System.Diagnostics;

namespace LorbeZo.Diagnostic
{
    /// <summary>
    /// Log diagnostico sui listener di System.Diagnostics.Trace
    /// </summary>
    public class Logger
    {
        private static readonly Logger instance = new Logger();

        public static Logger Instance
        {
            get { return instance; }
        }

        public void WriteInfo(string message)
        {
            Trace.TraceInformation(message);
        }

        public void WriteError(Exception exception)
        {
            Trace.TraceError(exception.ToString());
        }
    }
}
