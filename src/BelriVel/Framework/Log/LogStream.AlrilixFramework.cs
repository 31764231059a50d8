/*
 * Writes log messages by appending them to a file or, when no file is set, to the console. The
 * file name and an errors-only flag can be read from command-line arguments, and GetArgument turns
 * them back into argument text for child programs. Logging an exception also records that an error
 * happened, which callers read through HaveError.
 */
using System;

using System.IO;

namespace BelriVel.Framework.Log
{
    public class LogStream
    {

        #region Constructors
        public LogStream()
            : this((string)null)
        {
            // Semplicemente chiamo il costruttore con un parametro passando null
            // per avere la scrittura su console standard.
        }

        public LogStream(string fileLog)
        {
            Initialize(fileLog);
        }

        public LogStream(string[] args)
        {
            // Ciclo gli argomenti cercandoli all'interno di esso
            string logParam = null;
            foreach (string arg in args)
            {
                if (arg.ToLower().StartsWith(ARGUMENT_PREFIX))
                {
                    logParam = arg.Substring(ARGUMENT_PREFIX.Length);
                }
                else

                    if (arg.ToLower().Equals(ARGUMENT_ONLY_ERROR))
                    {
                        this.LogOnlyError = true;
                    }
            }

            // Inizializzo l'oggetto con i valori passati alla funzione.
            Initialize(logParam);
        }
        #endregion

        #region Structure

        public static string ARGUMENT_PREFIX = "log:";
        public static string ARGUMENT_ONLY_ERROR = "log_error";

        #endregion

        #region Variables
        private string fileLog;

        private bool logOnlyError;

        private bool haveError = false;
        #endregion

        #region Initialize
        private void Initialize(string fileLog)
        {
            this.fileLog = fileLog;
        }

        #endregion

        #region Properties

        public string GetArgument()
        {
            string arg = string.Empty;
            
            // Without a file nothing is returned, so the errors-only flag is dropped too. With
            // file run.log and the flag set, the result is "log:run.log log_error".
            if (!string.IsNullOrEmpty(fileLog))
            {
                arg = ARGUMENT_PREFIX + fileLog;

                if (this.LogOnlyError)
                {
                    arg = arg + " " + ARGUMENT_ONLY_ERROR;
                }
            }

            return arg;
            
        }
        

        public bool HaveFile
        {
            get
            {
                return !String.IsNullOrEmpty(fileLog);
                
            }
        }

        public bool LogOnlyError
        {
            get { return logOnlyError; }
            set { logOnlyError = value; }
        }

        #endregion

        #region Methods
        /// <summary>
        /// Exceptions are written even in errors-only mode. They set HaveError, which then stays
        /// true for the life of the object.
        /// </summary>
        public void Log(Exception e)
        {
            AddMsg("ERROR: " + e.Message + "\r\n " + e);
            haveError = true;
        }

        public void Log(string msg)
        {
            if (!this.LogOnlyError)
            {
                AddMsg(msg);
            }
        }

        private void AddMsg(string msg)
        {
            if (!string.IsNullOrEmpty(fileLog))
            {
                // Opens the file in append mode and closes it after each message, so earlier
                // content is kept between calls.
                StreamWriter sw = new StreamWriter(fileLog, true);
                sw.WriteLine(msg);
                sw.Close();
            }
            else
            {
                System.Console.WriteLine(msg);
            }

        }

        public bool HaveError
        {
            get { return haveError; }
        }
        #endregion


    }
}
