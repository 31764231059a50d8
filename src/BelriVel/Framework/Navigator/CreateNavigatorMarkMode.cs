namespace BelriVel.Framework.Navigator
{
    /// <summary>
    /// Definisce i metodi di apertura possibili per un navigatore dei record.
    /// </summary>
    public enum CreateNavigatorMarkMode
    {
        /// <summary>
        /// Apre un navigatore in modalità di default.
        /// </summary>
        DefaultRead,
        /// <summary>
        /// Apre un navigatore in modalità sola lettura.
        /// </summary>
        Read,
        /// <summary>
        /// Apre un navigatore in modalità di inserimento.
        /// </summary>
        New,
        /// <summary>
        /// Fourth member, with underlying value 3. Inserting members before it changes that value.
        /// </summary>
        SingleRead
    }
}
