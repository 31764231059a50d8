namespace BelriVel.Framework.LocalizedElements
{
    /// <summary>
    /// LCID delle lingue usate per le stringhe localizzate (<see cref="LocalizedString"/>).
    /// </summary>
    public static class LangType
    {
        /// <summary>en-US</summary>
        public const int English = 1033;

        /// <summary>it-IT</summary>
        public const int Italian = 1040;
    }
}
