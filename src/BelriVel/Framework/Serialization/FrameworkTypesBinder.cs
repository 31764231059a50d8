using System;
using System.Reflection;
using System.Runtime.Serialization;

namespace BelriVel.Framework.Serialization
{
    /// <summary>
    /// Restricts binary deserialization to the framework's own types and the system types its menus and sessions contain.
    /// </summary>
    public sealed class FrameworkTypesBinder : SerializationBinder
    {
        private static readonly string[] allowedSystemTypes = new string[] { "System.Guid", "System.UnitySerializationHolder" };

        public override Type BindToType(string assemblyName, string typeName)
        {
            bool allowed = new AssemblyName(assemblyName).Name == typeof(FrameworkTypesBinder).Assembly.GetName().Name
                || typeName.StartsWith("System.Collections.Generic.List`1[[", StringComparison.Ordinal)
                || Array.IndexOf(allowedSystemTypes, typeName) >= 0;
            if (!allowed)
            {
                throw new SerializationException("Type not allowed: " + typeName);
            }
            return null;
        }
    }
}
