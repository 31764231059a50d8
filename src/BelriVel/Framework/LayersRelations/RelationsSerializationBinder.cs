/*
 * Resolves type names during deserialization by passing them to the shared binder, which remaps
 * renamed types and older version strings before loading the type by name.
 */
using System;
using System.Runtime.Serialization;
using BelriVel.Framework.Serialization;

namespace BelriVel.Framework.LayersRelations
{
    /// <summary>
    /// Bind class for interprocess serialization
    /// </summary>
    public sealed class RelationsSerializationVersionBinder : SerializationBinder
    {
        public override Type BindToType(string assemblyName, string typeName)
        {
            return CommonSerializationBinder.BindToType(assemblyName, typeName);
        }
    }
}
