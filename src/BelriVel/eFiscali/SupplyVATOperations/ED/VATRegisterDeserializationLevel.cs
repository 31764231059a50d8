/*
 * Declares a serializable deserialization level for VAT registers that adds nothing to its base
 * class.
 */
using System;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.DeserializationLevels;

namespace BelriVel.eFiscali.SupplyVATOperations.ED
{
    [Serializable]
    public class VATRegisterDeserializationLevel : DeserializationLevel
    {
        public VATRegisterDeserializationLevel()
        {
        }
    }
}
