using System;
using System.Reflection;
using System.Runtime.Serialization;

namespace BelriVel.Framework.Serialization
{
    /// <summary>
    /// Restricts binary deserialization to the framework's own types and the system types its menus and sessions contain.
    /// </summary>
    public class FrameworkTypesBinder : SerializationBinder
    {
        private readonly string[] allowedSystemTypes;
        private readonly string refusal;

        public FrameworkTypesBinder()
            : this(new string[] { "System.Guid", "System.UnitySerializationHolder" }, "Type not allowed: ")
        {
        }

        /// <param name="allowedSystemTypes">The system types allowed beside the framework's own and its lists.</param>
        /// <param name="refusal">The message of a type refused, before its name.</param>
        protected FrameworkTypesBinder(string[] allowedSystemTypes, string refusal)
        {
            this.allowedSystemTypes = allowedSystemTypes;
            this.refusal = refusal;
        }

        public override Type BindToType(string assemblyName, string typeName)
        {
            bool allowed = new AssemblyName(assemblyName).Name == typeof(FrameworkTypesBinder).Assembly.GetName().Name
                || typeName.StartsWith("System.Collections.Generic.List`1[[", StringComparison.Ordinal)
                || Array.IndexOf(allowedSystemTypes, typeName) >= 0;
            if (!allowed)
            {
                throw new SerializationException(refusal + typeName);
            }
            return null;
        }
    }
}
