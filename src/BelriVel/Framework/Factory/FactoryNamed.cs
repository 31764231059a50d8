using System;
using System.Collections.Generic;

namespace BelriVel.Framework.Factory
{
    /// <summary>
    /// Factory which creates instances of types registered by key
    /// </summary>
    public static class FactoryNamed
    {
        /// <summary>
        /// A single lock object guards registeredTypes for Register, UnRegister and both
        /// IsRegistered overloads.
        /// </summary>
        private static object syncRoot = new object();
        public static Dictionary<string, Type> registeredTypes = new Dictionary<string, Type>();

        /// <summary>
        /// Registers a target type withing this factory.
        /// </summary>
        public static void Register(string key, Type type)
        {

            lock (syncRoot)
            {
                // Dictionary.Add throws ArgumentException for a key that is already registered. To
                // replace a type, call UnRegister first.
                registeredTypes.Add(key, type);
            }

        }

        /// <summary>
        /// Releases the type registered for the supplied key.
        /// </summary>
        public static void UnRegister(string key)
        {

            lock (syncRoot)
            {
                // Removing a key that is not registered does nothing.
                registeredTypes.Remove(key);
            }

        }

        public static bool IsRegistered(string key)
        {
            bool result;

            lock (syncRoot)
            {
                result = registeredTypes.ContainsKey(key);
            }

            return result;

        }

        /// <summary>
        /// if the type has been registered.
        /// </summary>
        public static bool IsRegistered(Type type)
        {
            bool result;

            lock (syncRoot)
            {
                // ContainsValue scans every entry, so the cost grows with the number of
                // registrations.
                result = registeredTypes.ContainsValue(type);
            }

            return result;

        }

        /// <summary>
        /// Creates an instance of the concrete
        /// type registered for the supplied
        /// registration key.
        /// </summary>
        public static object CreateInstance(string key)
        {

            // An unknown key throws KeyNotFoundException. The type needs a public parameterless
            // constructor.
            Type type = registeredTypes[key];

            return Activator.CreateInstance(type);

        }


        public static object CreateInstance(string key, params object[] args)
        {
            Type type = registeredTypes[key];

            // The constructor is chosen from the runtime types of args.
            return Activator.CreateInstance(type, args);
        }
    }
}
