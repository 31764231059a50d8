/*
 * Routes log messages either to a file, appended line by line, or to the console when no file is
 * set, and records whether any exception was logged. The constructor that takes command-line
 * arguments reads the target file and an errors-only switch from them, and GetArgument rebuilds
 * those options as a string. Log filters plain text under the errors-only switch, then AddMsg
 * chooses between file and console.
 */
using System;
using System.IO;

namespace BelriVel.Framework.Log
{
    public class LogStream
    {
        public static string ARGUMENT_PREFIX = "log:";
        public static string ARGUMENT_ONLY_ERROR = "log_error";
        private string fileLog;
        private bool logOnlyError;
        private bool haveError;

        public LogStream()
        {
            Initialize(null);
        }

        public LogStream(string fileLog)
        {
            Initialize(fileLog);
        }

        public LogStream(string[] args)
        {
            string fileLog = null;
            foreach (string arg in args)
            {
                // The prefix match ignores case, but the path is cut from the original argument,
                // so the path keeps its case. If several arguments carry the prefix, the last one
                // wins.
                if (arg.ToLower().StartsWith(ARGUMENT_PREFIX))
                {
                    fileLog = arg.Substring(ARGUMENT_PREFIX.Length);
                } 
                else if (arg.ToLower().Equals(ARGUMENT_ONLY_ERROR))
                {
                    LogOnlyError = true;
                }
            }
            Initialize(fileLog);
        }

        private void Initialize(string fileLog)
        {
            this.fileLog = fileLog;
        }

        public string GetArgument()
        {
            string arg = string.Empty;
            if(!string.IsNullOrEmpty(fileLog))
            {
                arg = ARGUMENT_PREFIX + fileLog;
                // The errors-only switch is emitted only when a file is set, so with no file the
                // result is empty even if LogOnlyError is true.
                if(LogOnlyError)
                    arg += " " + ARGUMENT_ONLY_ERROR;
            }
            return arg;
        }

        public bool HaveFile
        {
            get { return !string.IsNullOrEmpty(fileLog); }
        }

        public bool LogOnlyError
        {
            get { return logOnlyError; }
            set { logOnlyError = value; }
        }

        public void Log(Exception e)
        {
            // Exceptions are written whatever LogOnlyError says, and they set HaveError, which
            // Program turns into the exit code.
            AddMsg("ERROR: " + e.Message + "\r\n " + e);
            haveError = true;
        }

        public void Log(string msg)
        {
            if(!LogOnlyError)
                AddMsg(msg);
        }

        private void AddMsg(string msg)
        {
            if (!string.IsNullOrEmpty(fileLog))
            {
                // The file is opened in append mode and closed for each message, so nothing stays
                // open between calls.
                StreamWriter writer = new StreamWriter(fileLog, true);
                writer.WriteLine(msg);
                writer.Close();
            }
            else
                Console.WriteLine(msg);
        }

        public bool HaveError
        {
            get { return haveError; }
        }
    }
}
