namespace BelriVel.eFiscali.ImportSource
{
    /// <summary>
    /// Descrive una sorgente da cui ricavare i dati
    /// </summary>
    public interface ISource
    {
        #region Methods
        /// <summary>
        /// The flag selects whether the source is read with the default encoding.
        /// </summary>
        void Open(bool useDefaulEncoding);

        void Close();
          
        bool MoveNext();
        #endregion

        #region Property
        /// <summary>
        /// The record reached by the last MoveNext.
        /// </summary>
        IRecord Current { get; }
        #endregion
    }

}
