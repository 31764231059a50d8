/*
 * Declares an empty, serializable deserialization level for BLBalanceCustSuppl data; it adds no
 * members, so all its behaviour comes from DeserializationLevel.
 */
using System;
using BelriVel.Framework.DeserializationLevels;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
using BelriVel.Framework.BaseTypes;
using BelriVel.eFiscali.SharedObjects;
using BelriVel.eFiscali.Messages;
using BelriVel.eFiscali.ObjectsLibrary;
using BelriVel.eFiscali.SupplyVATOperations.Objects;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.eFiscali.SupplyVATOperations.BS;
using BelriVel.eFiscali.PKC;
using System.Xml.Serialization;
using BelriVel.Framework.Serialization;

namespace BelriVel.eFiscali.SupplyVATOperations.ED
{
    /// <summary>
    /// The attribute marks instances for .NET serialization; the public parameterless constructor
    /// leaves all state to the base class.
    /// </summary>
    [Serializable()]
    public class BLBalanceCustSupplDeserializationLevel : DeserializationLevel
    {
        public BLBalanceCustSupplDeserializationLevel()
        {
        }
    }
}
