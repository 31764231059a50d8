/*
 * Declares NationDeserializationLevel, a serializable DeserializationLevel subclass with only an
 * empty public constructor.
 */
using System;
using BelriVel.Framework.DeserializationLevels;

namespace BelriVel.eFiscali.SharedObjects.ED
{
    [Serializable]
    public class NationDeserializationLevel : DeserializationLevel
    {
        public NationDeserializationLevel()
        {
        }
    }
}
