namespace BelriVel.Framework.Authentication
{
    /// <summary>
    /// La credenziale gestita da ALRILIX+
    /// </summary>
    public class ALRILIXCredential: ICredential
    {
        /// <summary>
        /// Costruttore predefinito
        /// </summary>
        public ALRILIXCredential(string userName, string passWord)
        {
            // Values are stored as given, with no check for null or empty.
            UserName = userName;
            Password = passWord;
        }

        #region ICredential Members

        /// <summary>
        /// Il nome dell'utente da autenticare
        /// </summary>
        public string UserName
        {
            get;
            // Private setters keep both values fixed once constructed.
            private set;
        }

        /// <summary>
        /// La password dell'utente da autenticare
        /// </summary>
        public string Password
        {
            get;
            private set;
        }

        #endregion
    }
}
