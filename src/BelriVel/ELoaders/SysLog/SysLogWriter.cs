using System;
using System.IO;
using BelriVel.ELoaders.ELoadSystem.Configs;
using BelriVel.ELoaders.Loaders.Interfaces;

namespace BelriVel.ELoaders.SysLog
{
    /// <summary>Detail of a system log line: the writer keeps the lines up to its level.</summary>
    public enum SysLogLevel
    {
        Synthetic = 0,
        Detailed = 1,
        FullDetailed = 2,
        Debug = 3
    }

    /// <summary>
    /// The loaders' system log: one file a day (SysLog_yyyyMMdd.log) in the logs folder of the settings,
    /// each line also written to the console.
    /// </summary>
    public class SysLogWriter
    {
        private readonly object _lock = new object();

        public SysLogWriter()
        {
            Level = SysLogLevel.Debug;
        }

        public SysLogLevel Level { get; set; }

        /// <summary>Folder of the log files; by default the logs folder of the loader's settings.</summary>
        public string LogsFolder { get; set; }

        public void Write(SysLogElement element)
        {
            if (element.Level > Level)
                return;
            string line = String.Format("{0:yyyy-MM-dd HH:mm:ss} [{1}] {2}", DateTime.Now, element.Level, element.Text);
            lock (_lock)
            {
                Console.WriteLine(line);
                try
                {
                    string folder = LogsFolder ?? Singleton<ELSettingsFileManager>.Instance.BaseInfo.Loading.LogsFolder;
                    Directory.CreateDirectory(folder);
                    File.AppendAllText(Path.Combine(folder, "SysLog_" + DateTime.Now.ToString("yyyyMMdd") + ".log"), line + Environment.NewLine);
                }
                catch (Exception exc)
                {
                    Console.Error.WriteLine("SysLog not written: " + exc.Message);
                }
            }
        }
    }

    public abstract class SysLogElement
    {
        protected SysLogElement(SysLogLevel level, string source, string operation, string message)
        {
            Level = level;
            Source = source;
            Operation = operation;
            Message = message;
        }

        public SysLogLevel Level { get; private set; }
        public string Source { get; private set; }
        public string Operation { get; private set; }
        public string Message { get; private set; }

        public virtual string Text
        {
            get { return String.IsNullOrEmpty(Message) ? Source + " - " + Operation : Source + " - " + Operation + ": " + Message; }
        }
    }

    public class SynthSysLogElement : SysLogElement
    {
        public SynthSysLogElement(string source, string operation, string message) : base(SysLogLevel.Synthetic, source, operation, message) { }
    }

    public class DetailedSysLogElement : SysLogElement
    {
        public DetailedSysLogElement(string source, string operation, string message) : base(SysLogLevel.Detailed, source, operation, message) { }
    }

    public class FullDetailedSysLogElement : SysLogElement
    {
        public FullDetailedSysLogElement(string source, string operation, string message) : base(SysLogLevel.FullDetailed, source, operation, message) { }
    }

    /// <summary>An exception, with its inner ones.</summary>
    public class ExcDebugLogElement : SysLogElement
    {
        public ExcDebugLogElement(string source, string operation, Exception exc)
            : base(SysLogLevel.Synthetic, source, operation, exc.ToString())
        {
            Exception = exc;
        }

        public Exception Exception { get; private set; }
    }

    /// <summary>Summary of a loading iteration: how many entities were loaded and which failed.</summary>
    public class IterationSummarySysLogElement : SysLogElement
    {
        public IterationSummarySysLogElement(ILoadingLog log)
            : base(SysLogLevel.Synthetic, "Iteration", "Summary", log.GetSummary())
        {
        }
    }
}
