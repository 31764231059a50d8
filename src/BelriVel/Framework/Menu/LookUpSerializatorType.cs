/*
 * Caches entity definitions by business name. The first request for a name creates a business
 * object through the factory, using the current connection and info system, and keeps only its
 * DefinitionEntity; later requests for that name return the cached view. GetFieldDescriptor builds
 * on that cache to find a field by table alias and field alias.
 */
using BelriVel.Framework.Connections;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.LookUp;
using BelriVel.Framework.BaseBusiness;
using BelriVel.Framework.BusinessDescriptors;
using BelriVel.Framework.SqlDom;
using System;
using System.Collections.Generic;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.Factory;
using BelriVel.Framework.AlrilixSystem;

namespace BelriVel.Framework.Menu
{
    public class EntityDictionary
    {
        private Dictionary<string, IEntityView> entities;

        private Connection connectionInstance;

        private InfoSystem infoSystemInstance;

        public EntityDictionary(Connection connectionInstance, InfoSystem infoSystemInstance)
        {
            entities = new Dictionary<string, IEntityView>();

            ConnectionInstance = connectionInstance;
            InfoSystemInstance = infoSystemInstance;
        }

        public Connection ConnectionInstance
        {
            get { return this.connectionInstance; }
            set { this.connectionInstance = value; }
        }

        public InfoSystem InfoSystemInstance
        {
            get { return this.infoSystemInstance; }
            set { this.infoSystemInstance = value; }
        }

        public IEntityView GetEntityDefinition(string businessName)
        {
            // The object is created with a null transaction and must implement IEntityHost, or the
            // cast throws. A definition cached here is kept even if ConnectionInstance or
            // InfoSystemInstance is changed later.
            if (!this.entities.ContainsKey(businessName))
                this.entities.Add(businessName, 
                    ((IEntityHost)Factory.Factory.CreateInstance(businessName, ConnectionInstance, (GenericTransaction)null, ConnectionInstance, InfoSystemInstance))
                        .DefinitionEntity);
            return this.entities[businessName];
        }

        public GenericFieldDescriptor GetFieldDescriptor(string businessName, string tableAlias, string fieldAlias)
        {
            IEntityView iv = GetEntityDefinition(businessName);
            // Returns null when either the table alias or the field alias is not found in the
            // definition.
            if (iv.Tables.Contains(tableAlias))
                if (iv.Tables[tableAlias].AllFieldsList.Contains(fieldAlias))
                    return iv.Tables[tableAlias].AllFieldsList[fieldAlias];
            return null;
        }
    }
}
