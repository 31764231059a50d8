/*
 * Declares an empty serializable subclass of the framework DeserializationLevel that adds nothing
 * beyond a parameterless constructor.
 */
using BelriVel.eFiscali.XBRL.ED;
using System;

namespace BelriVel.eFiscali.XBRL.ED
{
    /// <summary>
    /// SerializableAttribute is not inherited, so this subclass needs its own to be serializable.
    /// </summary>
    [Serializable]
    public class INStructureDeserializationLevel : BelriVel.Framework.DeserializationLevels.DeserializationLevel
    {
        /// <summary>
        /// Constructor of INStructureDeserializationLevel
        /// </summary>
        public INStructureDeserializationLevel()
        {
        }
    }
}
