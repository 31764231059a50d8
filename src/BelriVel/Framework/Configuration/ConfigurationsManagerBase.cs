/*
 * Keeps an in-memory cache of configuration elements, keyed by element name, and writes value
 * changes for four levels (system, application, company, user) through a
 * ConfigurationsSerializator. The base ParameterItem constructor calls Initialize, which builds
 * the serializer and bulk-loads every name it reports. Later lookups by name fill any missing
 * entry on demand. Each setter rereads the level-specific element from the store, updates both
 * that copy and the cached one, then either persists or deletes the stored row.
 */
using System;
using System.Collections.Generic;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.Utilities;

namespace BelriVel.Framework.Configuration
{
    public class ConfigurationsManagerBase<T> : ParameterItem<T> where T : ConfigurationsManagerBase<T> 
    {
        private ConfigurationsSerializator serializzator;

        /// <summary>
        /// Cache of elements by name. It stays null until the first populate call, which is why
        /// both PopulateCache overloads create it on demand.
        /// </summary>
        private Dictionary<string, ConfigurationElement> data;

        protected ConfigurationsManagerBase(Connection connection, InfoSystem infoSystem)
            : base(connection, infoSystem)
        {
        }
        
        /// <summary>
        /// Runs from the ParameterItem constructor, so it executes before any derived constructor
        /// body. The serializer must exist before the cache is filled because every load goes
        /// through it.
        /// </summary>
        protected override void Initialize(Connection connection, InfoSystem infoSystem)
        {
            this.serializzator = new ConfigurationsSerializator(connection, infoSystem);
            this.PopulateCache(this.serializzator);
        }

        private void PopulateCache(ConfigurationsSerializator serializzator)
        {
            // The bulk load happens only while the cache is null. Once the cache exists, names
            // added to the store later are picked up only through a lookup by name.
            if (data == null)
            {
                data = new Dictionary<string, ConfigurationElement>();

                foreach (string name in serializzator.GetNames())
                    InternalPopulateCache(serializzator, name);
            }
        }

        private ConfigurationElement PopulateCache(ConfigurationsSerializator serializzator, string name)
        {
            if (data == null)
                data = new Dictionary<string, ConfigurationElement>();

            if (!data.ContainsKey(name))
                InternalPopulateCache(serializzator, name);

            return data[name];
        }

        private ConfigurationElement InternalPopulateCache(ConfigurationsSerializator serializzator, string name)
        {
            // Cache entries are read through the user-level deserializer. When it returns null, a
            // placeholder with an empty value and the UnManaged type is stored, so looking up an
            // unknown name still yields an element.
            ConfigurationElement element = serializzator.DeserializeUser(name);
            if (element == null)
                element = new ConfigurationElement(name, "", false, AlrilixDbTypes.UnManaged, null);

            // The entry is keyed by the element's own Name and replaces any existing entry under
            // that name.
            if (data.ContainsKey(element.Name))
                data.Remove(element.Name);

            data.Add(element.Name, element);
            return element;
        }

        public ConfigurationElement GetElement(string name)
        {
            return this.PopulateCache(this.serializzator, name);
        }

        public ConfigurationElement[] ConfigurationsCollection
        {
            get 
            {
                this.PopulateCache(this.serializzator);

                // Returns a new array, so callers can't change which entries the cache holds,
                // though the elements are the cached instances.
                ConfigurationElement[] configurations = new ConfigurationElement[data.Values.Count];
                data.Values.CopyTo(configurations, 0);
                
                return configurations;
            }
        }
        
        public void SetSystemValue(string name, string value)
        {
            // The system-level element is reread from the store rather than taken from the cache.
            // Its IsNew state decides below whether a delete is needed.
            SystemConfigurationElement element = (SystemConfigurationElement)(object)this.serializzator.DeserializeSystem(name);    
                          
            element.SystemValue = value;
            ((SystemConfigurationElement)(object)this.GetElement(name)).SystemValue = value;

            // A null or empty value clears the setting: the stored row is removed unless it was
            // never saved (IsNew), in which case nothing is written. The cached element keeps the
            // empty value either way.
            if (ValueChecker.IsNullOrEmpty(value))
            {
                if (!element.IsNew) this.serializzator.Remove(element);
            }
            else 
                this.serializzator.Serialize(element);
        }

        public void SetApplicationValue(string name, string value)
        {
            ApplicationConfigurationElement element = (ApplicationConfigurationElement)(object)this.serializzator.DeserializeApplication(name);         

            element.ApplicationValue = value;
            ((ApplicationConfigurationElement)(object)this.GetElement(name)).ApplicationValue = value;

            if (ValueChecker.IsNullOrEmpty(value))
            {
                if (!element.IsNew) this.serializzator.Remove(element);
            }
            else
                this.serializzator.Serialize(element);
        }

        public void SetCompanyValue(string name, string value)
        {
            CompanyConfigurationElement element = (CompanyConfigurationElement)(object)this.serializzator.DeserializeCompany(name);
          
            element.CompanyValue = value;
            ((CompanyConfigurationElement)(object)this.GetElement(name)).CompanyValue = value;

            if (ValueChecker.IsNullOrEmpty(value))
            {
                if (!element.IsNew) this.serializzator.Remove(element);
            }
            else
                this.serializzator.Serialize(element);
        }

        public void SetUserValue(string name, string value)
        {
            // Same steps as the other setters, on the user level, which also feeds the cache.
            UserConfigurationElement element = (UserConfigurationElement)(object)this.serializzator.DeserializeUser(name);          

            element.UserValue = value;
            ((UserConfigurationElement)(object)this.GetElement(name)).UserValue = value;

            if (ValueChecker.IsNullOrEmpty(value))
            {
                if (!element.IsNew) this.serializzator.Remove(element);
            }
            else
                this.serializzator.Serialize(element);
        }		        
    }
}
