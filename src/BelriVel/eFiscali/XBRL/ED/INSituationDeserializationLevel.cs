/*
 * Defines a serializable deserialization level that adds nothing to DeserializationLevel and
 * inherits all of its behaviour.
 */
using System;
using BelriVel.Framework.DeserializationLevels;

namespace BelriVel.eFiscali.XBRL.ED
{
    /// <summary>
    /// Runtime serialization of this type also requires DeserializationLevel to be serializable.
    /// </summary>
    [Serializable]
    public class INSituationDeserializationLevel : DeserializationLevel
    {
        /// <summary>
        /// Costruttore di default
        /// </summary>
        public INSituationDeserializationLevel()
            : base()
        {
        }
    }
}
