/*
 * Maps a pair of a string key and a requested type to a concrete type, and creates instances of
 * that concrete type on request. Registration adds a FactoryKey to the shared static typeRegistry
 * under padLock and rejects a repeated pair. ResolveType builds the same FactoryKey from the key
 * and T, looks up the concrete type and hands it to CreateInstance, which calls Activator. The
 * parameterless generic RegisterType and ResolveType both use the short name of the requested type
 * as key, so they pair with each other.
 */
using System;
using System.Collections.Generic;



namespace BelriVel.Framework.Factory
{
    public static class RuntimeFactory
    {

        #region Structure

        /// <summary>
        /// Composite dictionary key: two registrations collide only when both the key string and
        /// the requested type are equal, so the key "Main" can be registered once for IFoo and once
        /// for IBar.
        /// </summary>
        private struct FactoryKey : IEquatable<FactoryKey>
        {
            public readonly string key;

            public readonly Type type;

            public FactoryKey(string key, Type type)
            {
                this.key = key;
                this.type = type;
            }

            public bool Equals(FactoryKey other)
            {
                return string.Equals(key, other.key) && type.Equals(other.type);
            }

            public override bool Equals(object obj)
            {
                // Only a boxed FactoryKey of exactly this type can compare equal; anything else,
                // including null, gives false.
                return obj != null && obj.GetType() == typeof (FactoryKey) && Equals((FactoryKey) obj);
            }

            /// <summary>
            /// Combines both parts with XOR; key and type must be non-null here, since both are
            /// dereferenced.
            /// </summary>
            public override int GetHashCode()
            {
                return key.GetHashCode() ^ type.GetHashCode();
            }

            public override string ToString()
            {
                return string.Format("{0} {1}", key, type.Name);
            }

            public static bool operator ==(FactoryKey left, FactoryKey right)
            {
                return left.Equals(right);
            }

            public static bool operator !=(FactoryKey left, FactoryKey right)
            {
                return !left.Equals(right);
            }
        }

        #endregion

private static readonly object padLock = new object();

        private static readonly Dictionary<FactoryKey, Type> typeRegistry = new Dictionary<FactoryKey, Type>();

        public static void RegisterType<TFrom, TTo>(string key)
        {
            RegisterType(key, typeof(TFrom), typeof(TTo));
        }

        public static void RegisterType<TFrom, TTo>()
        {
            // Uses typeof(TFrom).Name as key, the same key ResolveType<T>() builds from
            // typeof(T).Name, so RegisterType<IFoo, Foo>() is later found by ResolveType<IFoo>().
            RegisterType<TFrom, TTo>(typeof(TFrom).Name);
        }

        public static void RegisterType(string key, Type from, Type to)
        {
            var factoryKey = new FactoryKey(key, from);

            lock (padLock)
            {
                // A second registration for the same key and requested type throws instead of
                // replacing the first.
                if(typeRegistry.ContainsKey(factoryKey))
                {
                    throw new ArgumentException("Already registered ");
                }

                typeRegistry.Add(factoryKey, to);
            }
        }
        // just an alternative signature 
        public static void RegisterType<T>(string key, Type type)
        {
            // added here to make sure even if this signature is used we can use any Resolve signature
            if (key != type.FullName && !IsRegistered(type.FullName, typeof(T))) RegisterType(type.FullName, typeof(T), type);
            //This should be for any kind of instancing
            RegisterType(key, typeof(T), type);
        }


        public static bool IsRegistered(string key, Type from)
        {
            var factoryKey = new FactoryKey(key, from);

            bool result = typeRegistry.ContainsKey(factoryKey);

            return result;
        }

        public static Type GetType(string key, Type from)
        {
            FactoryKey factoryKey = new FactoryKey(key, from);

            // The dictionary indexer throws KeyNotFoundException when nothing is registered for
            // this pair.
            return typeRegistry[factoryKey];

        }
        /// <summary>
        /// Determine whether there is a registered type in RuntimeFactory
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public static bool IsRegisteredType(string key, Type from)
        {
            var factoryKey = new FactoryKey(key, from);

            bool BoolValor = typeRegistry.ContainsKey(factoryKey);

            return BoolValor;
        }

        public static void RemoveRegisteredType(string key, Type from)
        {
            var factoryKey = new FactoryKey(key, from);

            lock (padLock)
            {
                // Removing a pair that was never registered does nothing.
                if (typeRegistry.ContainsKey(factoryKey))
                {
                    typeRegistry.Remove(factoryKey);
                }
            }

        }

        
        public static void ClearAll()
        {
            lock (padLock)
            {
                typeRegistry.Clear();
            }
        }

        public static T ResolveType<T>()
        {
            return ResolveType<T>(typeof (T).Name);
        }

        public static T ResolveType<T>(string key, params object[] constructorParameters)
        {
            var factoryKey = new FactoryKey(key, typeof (T));

            // Throws KeyNotFoundException for an unregistered pair, before any instance is
            // attempted.
            var typeToInstance = typeRegistry[factoryKey];

            return CreateInstance<T>(typeToInstance, constructorParameters);
        }

        /// <summary>
        /// Create instance based on parameters.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="typeToInstance">Type of interface or a Class we ask for.</param>
        /// <param name="constructorParameters"></param>
        /// <returns></returns>
        private static T CreateInstance<T>(Type typeToInstance, params object[] constructorParameters)
        {
            // Any ctor will do
            try
            {
                // Activator picks the constructor whose signature matches constructorParameters;
                // the cast throws InvalidCastException when the registered type is not a T.
                return (T)Activator.CreateInstance(typeToInstance, constructorParameters);
            }
            catch (System.Reflection.TargetInvocationException ex)
            {
                // Surfaces the exception thrown inside the constructor rather than the reflection
                // wrapper, so callers can catch the real failure.
                if (ex.InnerException != null) throw ex.InnerException;
                throw;
            }

        }


        
    }
}
