namespace BelriVel.Framework.Desktop
{
    /// <summary>
    /// This class define the constants type of every Alrilix alrilixCommand
    /// </summary>
    public static class CommandType
    {
        /// <summary>
        /// Alrilix Command Type 
        /// </summary>
        public const string Query = "Query";
        /// <summary>
        /// Alrilix Command Type 
        /// </summary>
        public const string Process = "Process";
        /// <summary>
        /// Alrilix Command Type 
        /// </summary>
        public const string Print = "Print";
        /// <summary>
        /// Alrilix Command Type 
        /// </summary>
        public const string Management = "Management";
        /// <summary>
        /// Alrilix Command Type 
        /// </summary>
        public const string ExternalCmd = "ExternalCmd";
    }
}
