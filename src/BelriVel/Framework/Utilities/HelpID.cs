namespace BelriVel.Framework.Utilities
{
    /// <summary>
    /// Ointal'unità minima di informazioni per aquisire informazioni
    /// in un file di help.
    /// </summary>
    public struct HelpID
    {
        /// <summary>
        /// Identifies a help file; contextType decides how contextId is read.
        /// </summary>
        public string fileId;
        public HelpContextType contextType;
        public string contextId;
    }
}
