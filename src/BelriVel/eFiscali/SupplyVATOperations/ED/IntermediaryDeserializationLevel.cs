/*
 * Declares an empty serializable subclass of DeserializationLevel whose constructor only calls the
 * base constructor, so it adds no state or behaviour of its own.
 */
using System;

using BelriVel.Framework.BusinessDescriptors;
using BelriVel.Framework.DeserializationLevels;
using BelriVel.Framework.Descriptors;
using BelriVel.Framework.Serialization;

namespace BelriVel.eFiscali.SupplyVATOperations.ED
{
    [Serializable()]
    public class IntermediaryDeserializationLevel : DeserializationLevel
    {

        public IntermediaryDeserializationLevel()
            : base()
        {
		}
	}

}
