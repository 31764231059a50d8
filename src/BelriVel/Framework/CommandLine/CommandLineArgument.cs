namespace BelriVel.Framework.CommandLine
{
    /// <summary>
    /// Gestisce un argomento generico
    /// </summary>
    public class CommandLineArgument : BaseCommandLineArgument
    {
        /// <summary>
        /// Prefisso dell'argomento
        /// </summary>
        private string prefix;

        /// <summary>
        /// Prefisso dell'argomento
        /// </summary>
        protected override string Prefix
        {
            get
            {
                return prefix;
            }
        }

        /// <summary>
        /// Costruttore
        /// </summary>
        /// <param name="prefix">Prefisso dell'argomento</param>
        public CommandLineArgument(string prefix)
        {
            // The value stays null here until FindArg is called, so HaveArgument is false.
            this.prefix = prefix;
        }

        /// <summary>
        /// Costruttore
        /// </summary>
        /// <param name="prefix">Prefisso dell'argomento</param>
        /// <param name="value">Valore dell'argomento</param>
        public CommandLineArgument(string prefix, string value)
            : base(value)
        {
            this.prefix = prefix;
        }

        /// <summary>
        /// Costruttore
        /// </summary>
        /// <param name="prefix">Prefisso dell'argomento</param>
        /// <param name="args">Argomenti della command line</param>
        public CommandLineArgument(string prefix, string[] args)
        {
            this.prefix = prefix;
            // The prefix must be stored before FindArg runs, because FindArg reads Prefix. This is
            // why this constructor does not chain to the base constructor that takes args.
            FindArg(args);
        }
    }
}
