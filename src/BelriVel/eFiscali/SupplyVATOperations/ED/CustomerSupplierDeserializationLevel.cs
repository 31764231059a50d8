/*
 * Serializable subclass of DeserializationLevel that adds no members; its parameterless
 * constructor only calls the base constructor.
 */
using System;
using BelriVel.Framework.DeserializationLevels;
using BelriVel.eFiscali.SupplyVATOperations.ED;

namespace BelriVel.eFiscali.SupplyVATOperations.ED
{
    [Serializable]
    public class CustomerSupplierDeserializationLevel : DeserializationLevel
    {
        public CustomerSupplierDeserializationLevel() : base() { }
    }
}
