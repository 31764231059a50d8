/*
 * Concrete argument whose prefix is chosen by the caller when it is constructed.
 */
namespace BelriVel.Framework.CommandLine
{
    public class CommandLineArgument : BaseCommandLineArgument
    {
        #region Constructor
        public CommandLineArgument(string prefix)
            : base()
        {
            this.prefix = prefix;
        }

        public CommandLineArgument(string prefix, string value)
            : base(value)
        {
            this.prefix = prefix;
        }

        /// <summary>
        /// Sets the prefix before calling FindArg, because FindArg reads Prefix to match the
        /// arguments. It uses the base default constructor, not the array one.
        /// </summary>
        public CommandLineArgument(string prefix, string[] args)
        {
            this.prefix = prefix;
            FindArg(args);
        }
        #endregion

        #region Variables
        private string prefix;
        #endregion

        #region Properties
        protected override string Prefix
        {
            get { return this.prefix; }
        }

        #endregion
    }
}
