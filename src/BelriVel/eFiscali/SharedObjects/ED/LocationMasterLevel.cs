/*
 * Declares LocationMasterDeserializationLevel, a serializable DeserializationLevel subclass whose
 * only member is an empty public constructor.
 */
using System;
using BelriVel.Framework.DeserializationLevels;

namespace BelriVel.eFiscali.SharedObjects.ED
{
    [Serializable]
    public class LocationMasterDeserializationLevel : DeserializationLevel
    {
        public LocationMasterDeserializationLevel()
        {
        }
    }
}
