/*
 * Declares a serializable subclass of the framework's DeserializationLevel that adds no members.
 */
using System;

namespace BelriVel.eFiscali.XBRL.ED
{
    [Serializable]
    public class INTaxonomyDeserializationLevel : BelriVel.Framework.DeserializationLevels.DeserializationLevel
    {
        public INTaxonomyDeserializationLevel()
        {

        }
    }
}
