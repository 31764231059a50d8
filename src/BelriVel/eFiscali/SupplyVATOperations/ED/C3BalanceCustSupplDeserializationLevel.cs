/*
 * Declares a serializable DeserializationLevel subtype that adds no members beyond an empty
 * parameterless constructor.
 */
using System;

using BelriVel.Framework.DeserializationLevels;

namespace BelriVel.eFiscali.SupplyVATOperations.ED
{
    [Serializable()]
    public class C3BalanceCustSupplDeserializationLevel : DeserializationLevel
    {
        public C3BalanceCustSupplDeserializationLevel()
        {
        }
    }
}
