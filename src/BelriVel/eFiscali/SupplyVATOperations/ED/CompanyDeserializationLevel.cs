/*
 * Declares a serializable DeserializationLevel subtype with a public parameterless constructor and
 * no members of its own.
 */
using System;
using BelriVel.Framework.DeserializationLevels;

namespace BelriVel.eFiscali.SupplyVATOperations.ED
{
    [Serializable]
    public class CompanyDeserializationLevel : DeserializationLevel
    {
        public CompanyDeserializationLevel() { }
    }
}
