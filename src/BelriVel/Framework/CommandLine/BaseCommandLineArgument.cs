using System;

namespace BelriVel.Framework.CommandLine
{
    /// <summary>
    /// Gestisce un parametro passato tramite la command line
    /// </summary>
    public abstract class BaseCommandLineArgument
    {
        /// <summary>
        /// Prefisso dell'argomento
        /// </summary>
        protected abstract string Prefix
        {
            get;
        }

        /// <summary>
        /// Valore dell'argomento
        /// </summary>
        private string value;

        /// <summary>
        /// Costruttore
        /// </summary>
        public BaseCommandLineArgument()
        {

        }

        /// <summary>
        /// Costruttore
        /// </summary>
        /// <param name="value"></param>
        public BaseCommandLineArgument(string value)
        {
            this.value = value;
        }

        /// <summary>
        /// Costruttore
        /// </summary>
        /// <param name="args"></param>
        public BaseCommandLineArgument(string[] args)
        {
            // FindArg reads the abstract Prefix while the base constructor runs, before any
            // derived constructor body has executed. An override of Prefix must therefore not rely
            // on state that a derived constructor body assigns.
            FindArg(args);
        }

        #region FindArg

        /// <summary>
        /// Cerca un argomento nelle commmand line
        /// </summary>
        /// <param name="args"></param>
        protected void FindArg(string[] args)
        {
            string result = null;

            foreach (string s in args)
            {
                // The match ignores case. The loop does not stop at the first hit, so when several
                // arguments carry the prefix, the last one wins.
                if (s.ToLower().StartsWith(Prefix.ToLower()))
                {
                    // Only the comparison is lowered, so the value keeps its original case. For
                    // example, prefix "log:" and argument "LOG:C:\Temp\a.txt" give
                    // "C:\Temp\a.txt".
                    result = s.Substring(Prefix.Length);
                }
            }

            // With no matching argument the value becomes null, and HaveArgument is false.
            value = result;
        }

        #endregion FindArg

        #region GetArgument

        /// <summary>
        /// Ritorna il parametro da passare ai processi child
        /// </summary>
        /// <returns></returns>
        public string GetArgument()
        {
            string argument = string.Empty;

            if (HaveArgument)
            {
                // This produces the same prefix+value form that FindArg parses, so a child process
                // can read it back. A null or empty value gives an empty string.
                argument = Prefix + value;
            }

            return argument;
        }
        #endregion

        #region Properties

        /// <summary>
        /// Ritorna true se l'argomento è impostato
        /// </summary>
        /// <value></value>
        public bool HaveArgument
        {
            get
            {
                return !string.IsNullOrEmpty(value);
            }
        }

        /// <summary>
        /// Ritorna il valore dell'argomento
        /// </summary>
        public string Value
        {
            get
            {
                return value;
            }
        }
        #endregion
    }
}
