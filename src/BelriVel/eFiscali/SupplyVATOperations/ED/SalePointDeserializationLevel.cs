/*
 * Declares a serializable DeserializationLevel subclass that adds no members of its own.
 */
using System;
using BelriVel.Framework.DeserializationLevels;

namespace BelriVel.eFiscali.SupplyVATOperations.ED
{
    [Serializable]
    public class SalePointDeserializationLevel : DeserializationLevel
    {
        /// <summary>
        /// Runs only the base constructor, so a new instance starts with the base class's state.
        /// </summary>
        public SalePointDeserializationLevel()
            : base()
        {

        }
    }
}
