/*
 * Builds data-layer objects by class name, passing the name, connection and transaction to
 * Factory.Factory.CreateInstance and returning its result as a plain object. Every overload takes
 * the same static lock, so only one creation runs at a time across all threads, whichever overload
 * is called.
 */
using BelriVel.Framework.Factory;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.GenericDataProvider;

namespace BelriVel.Framework.BusinessObjectDataLayers
{
    public static class BusinessObjectDataLayerFactory
    {
        /// <summary>
        /// Shared by all three overloads; a separate lock per overload would let creations through
        /// different overloads run at the same time.
        /// </summary>
        private static readonly object sync = new object();

        public static object CreateInstance(string className, SystemConnection connection, InfoSystem infoSystem, GenericTransaction transaction)
        {
            lock (sync)
            {
                var retValue = Factory.Factory.CreateInstance(className, connection, transaction);
                return retValue;
            }
        }
        public static object CreateInstance(string className, Connection connection, InfoSystem infoSystem, GenericTransaction transaction)
        {
            lock (sync)
            {
                var retValue = Factory.Factory.CreateInstance(className, connection, transaction);
                return retValue;
            }
        }
        public static object CreateInstance(string className, Connection connection, InfoSystem infoSystem, GenericTransaction transaction, BaseBusiness.EntityDefinition entityDefinition)
        {
            lock (sync)
            {
                // The entity definition is passed on as an extra argument.
                var retValue = Factory.Factory.CreateInstance(className, connection, transaction, entityDefinition);

                return retValue;
            }
        }
    }
}
