namespace BelriVel.Framework.BaseBusiness
{
    using System;
    using System.Collections.Generic;
    using System.Reflection;
    using BelriVel.Framework.BusinessDescriptors;
    using BelriVel.Framework.Connections;
    using BelriVel.Framework.AlrilixSystem;
    using BelriVel.Framework.Factory;
    using System.Security.Principal;
    using BelriVel.Framework.BusinessObjects;
    using BelriVel.Framework.Descriptors;

    /// <summary>
    /// Represents the EntityDefinitionCache class.
    /// </summary>
    public class EntityDefinitionCache
    {
        private static readonly Dictionary<string, EntityDefinition> cache = new Dictionary<string, EntityDefinition>();

        /// <summary>
        /// Get the EntityDefinition instance.
        /// </summary>
        /// <param name="businessName">The business name</param>
        /// <param name="connection">The connection</param>
        /// <param name="infoSystem">The info system</param>
        /// <returns>An EntityDefinition instance</returns>
        public static EntityDefinition GetEntity(string businessName, Connection connection, InfoSystem infoSystem)
        {
            EntityDefinition baseView;

            // In serializzazione si crea un nuovo dizionario, ma le chiavi sono le stesse 
            // poiche' sono il fullname degli assembly
            lock (EntityDefinition.SynkDefinitions)
            {
                if (!cache.ContainsKey(businessName))
                {
                    try
                    {
                        baseView = ((IEntityHost)Factory.CreateInstance(businessName, connection.InternalSystemConnection, null, new object[] { connection, infoSystem })).DefinitionEntity;
                    }
                    catch
                    {
                        baseView = null;
                    }

                    if (baseView != null && !cache.ContainsKey(businessName))
                    {
                        cache.Add(businessName, baseView);
                    }
                }

                if (!cache.TryGetValue(businessName, out baseView))
                {
                    return null;
                }
            }

            // bisogna aggiornare le EntityDefinition con connection e infoSystem corrente
            baseView.ConnectionInstance = connection;

            baseView.InfoSystemInstance = infoSystem;

            return baseView;
        }

        /// <summary>
        /// Get the EntityDefinition instance.
        /// </summary>
        /// <param name="connection">The connection</param>
        /// <param name="infoSystem">The info system</param>
        /// <returns>An EntityDefinition instance</returns>
        public static IEntityView GetEntity<TBusiness>(Connection connection, InfoSystem infoSystem)
        {
            return GetEntity(typeof(TBusiness).FullName, connection, infoSystem);
        }

        /// <summary>
        /// Ottiene il descrittore del campo <see cref="GenericFieldDescriptor"/>
        /// </summary>
        /// <param name="businessName">Assembly name completo della business </param>
        /// <param name="tableAlias">Alias della tabella contenente il campo</param>
        /// <param name="fieldAlias">Alias del campo</param>
        /// <param name="connection">istanza di connessione da utilizzare durante il caricamento del descrittore</param>
        /// <param name="infoSystem">Info system corrente</param>
        /// <returns>ritorna il descrittore se il campo e' gestito dall'oggetto di business , 
        /// viene ritornato solo il campo qualificato da tabella <see cref="ITableDescriptorView"/></returns>
        public static GenericFieldDescriptor GetFieldDescriptor(string businessName, string tableAlias, string fieldAlias, Connection connection, InfoSystem infoSystem)
        {
            var view = GetEntity(businessName, connection, infoSystem);

            if (view.Tables.Contains(tableAlias) && view.Tables[tableAlias].AllFieldsList.Contains(fieldAlias))
            {
                return view.Tables[tableAlias].AllFieldsList[fieldAlias];
            }

            return null;
        }
    }
}
