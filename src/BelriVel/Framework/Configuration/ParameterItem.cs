/*
 * Gives each derived type T one lazily created instance per company name, stored in a shared
 * ParameterSet<T>. Instance returns the stored item or builds one through reflection on a fresh
 * Connection copied from the caller's. The base constructor then calls the derived Initialize.
 */
using System;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;

namespace BelriVel.Framework.Configuration
{
    public abstract class ParameterItem<T> : MarshalByRefObject where T : ParameterItem<T>
    {
        private static ParameterSet<T> instance = null;
        private static readonly object syncRoot = new object();

        protected abstract void Initialize(Connection connection, InfoSystem infoSystem);

         public static T Instance(Connection connection, InfoSystem infoSystem)
        {
            // Double-checked creation of the shared set. The inner recheck stops two threads that
            // both saw null from each replacing the other's set.
            if (instance == null)
            {
                lock (syncRoot)
                {
                    if (instance == null)
                        instance = new ParameterSet<T>();
                }
            }

            T item = instance[infoSystem.CompanyName];
            if (item == null)
            {
                // The copied connection is disposed as soon as construction ends, so Initialize
                // must finish any work that needs it before returning.
                using (Connection newConnection = new Connection(connection))
                {
                    item = CreateInstance(newConnection, infoSystem);
                    instance[infoSystem.CompanyName] = item;
                }
            }

            return item;
        }
        
        private static T CreateInstance(Connection connection, InfoSystem infoSystem)
        {
            // Binds only non-public instance constructors, so T needs a protected or private
            // constructor taking (Connection, InfoSystem).
            return (T)(typeof(T).Assembly.CreateInstance(typeof(T).FullName, false,
                System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null,
                new object[] { connection, infoSystem }, null, null));
        }

        public static bool ExistInstance(Connection connection, InfoSystem infoSystem)
        {
            if (instance == null)
            {
                lock (syncRoot)
                {
                    if (instance == null)
                        instance = new ParameterSet<T>();
                }
            }

            T item = instance[infoSystem.CompanyName];
            return item != null;
        }
		
        protected ParameterItem(Connection connection, InfoSystem infoSystem)
        {
            this.Initialize(connection, infoSystem);
		}
    }
}
