/*
 * Holds one command-line option as a prefix plus a value. A subclass supplies the prefix, and the
 * value is either given directly or found by FindArg in an argument array. GetArgument rebuilds
 * the prefix-plus-value text to pass to another program.
 */
using System;

namespace BelriVel.Framework.CommandLine
{
    public abstract class BaseCommandLineArgument
    {
        #region Constructor
        public BaseCommandLineArgument() { }

        public BaseCommandLineArgument(string value)
        {
            this.value = value;
        }

        public BaseCommandLineArgument(string[] args)
        {
            FindArg(args);
        }
        #endregion

        #region Variables
        private string value;
        #endregion

        #region Property

        protected abstract string Prefix
        {
            get;
        }

        #endregion

        #region Methods
        /// <summary>
        /// Matches the prefix case-insensitively and keeps the text after it. With several matches
        /// the last wins, and with none the value becomes null. Example: prefix "menuId:" and
        /// "MENUID:7" give "7".
        /// </summary>
        protected void FindArg(string[] args)
        {
            string val = null;

            foreach (string arg in args)
            {
                if (arg.ToLower().StartsWith(Prefix.ToLower()))
                {
                    val = arg.Substring(Prefix.Length);
                }
            }

            this.value = val;
        }

        #endregion

        #region Arguments
        public String GetArgument()
        {
            String arg = String.Empty;
            if (HaveArgument)
            {
                arg = Prefix + value;
            }
            return arg;
        }

        public bool HaveArgument
        {
            get
            {
                // An empty value, such as a bare "menuId:", counts as no argument.
                return !(string.IsNullOrEmpty(this.value));
            }
        }

        public string Value
        {
            get { return value; }
        }
        #endregion
    }
}
