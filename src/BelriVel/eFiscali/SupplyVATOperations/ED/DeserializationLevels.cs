/*
 * Declares a serializable DeserializationLevel subclass that adds no members of its own.
 */
using System;

namespace BelriVel.eFiscali.SupplyVATOperations.ED
{
    [Serializable]
    public class AccountingRsnDeserializationLevel : Framework.DeserializationLevels.DeserializationLevel
    {
        #region Constructors

        /// <summary>
        /// Takes no arguments and leaves all initialization to the base constructor.
        /// </summary>
        public AccountingRsnDeserializationLevel ()
            : base ()
        { }

        #endregion
    }
}
