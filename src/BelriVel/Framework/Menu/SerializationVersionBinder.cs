/*
 * Makes binary deserialization resolve type names through CommonSerializationBinder.BindToType
 * instead of the default lookup.
 */
using BelriVel.Framework.Serialization;
using System;
using System.Runtime.Serialization;



namespace BelriVel.Framework.Menu
{
    public sealed class SerializationVersionBinder : SerializationBinder
    {
        public override Type BindToType(string assemblyName, string typeName)
        {
            return CommonSerializationBinder.BindToType(assemblyName, typeName);
        }
    }
}
