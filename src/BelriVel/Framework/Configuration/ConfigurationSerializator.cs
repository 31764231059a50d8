/*
 * Binds a Connection and an InfoSystem to the inherited serializer so callers can save, remove and
 * load configuration elements without passing them each time. Every public method here passes its
 * argument, together with the two stored fields, to the matching inherited overload and returns
 * that overload's result unchanged. Both fields can be replaced through the properties, and each
 * later call uses whatever values they hold at that moment.
 */
using System.Collections.Generic;

using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;

namespace BelriVel.Framework.Configuration
{
    public class ConfigurationsSerializator : ConfigurationsSerializatorBase
    {
        /// <summary>
        /// Set by the constructor or the Connection property; nothing here checks it for null
        /// before passing it on.
        /// </summary>
        private Connection connection;
        private InfoSystem infoSystem;

        public Connection Connection
        {
            get { return this.connection; }
            set { this.connection = value; }
        }

        public InfoSystem InfoSystem
        {
            get { return this.infoSystem; }
            set { this.infoSystem = value; }
        }

        #region CONSTRUCTORS
        /// <summary>
        /// Stores both arguments as given without validation, so null values reach the inherited
        /// methods on their first use.
        /// </summary>
        public ConfigurationsSerializator(Connection connection, InfoSystem infoSystem)
        {
            this.connection = connection;
            this.infoSystem = infoSystem;
        }
        #endregion

        #region SERIALIZE - REMOVE

        public void Serialize(ConfigurationElement value)
        {
            this.Serialize(this.connection, this.infoSystem, value);
        }

        public void Remove(ConfigurationElement value)
        {
            this.Remove(this.connection, this.infoSystem, value);
        }

        #endregion

        #region DESERIALIZE / GET CONFIGURATIONS METHODS

        public ConfigurationElement DeserializeStandard(string value)
        {
            return this.DeserializeStandard(connection, infoSystem, value);
        }

        public ConfigurationElement DeserializeSystem(string value)
        {
            return this.DeserializeSystem(connection, infoSystem, value);
        }

        public ConfigurationElement DeserializeApplication(string value)
        {
            return this.DeserializeApplication(connection, infoSystem, value);
        }

        public ConfigurationElement DeserializeCompany(string value)
        {
            return this.DeserializeCompany(connection, infoSystem, value);
        }

        public ConfigurationElement DeserializeUser(string value)
        {
            return this.DeserializeUser(connection, infoSystem, value);
        }

        /// <summary>
        /// The plural variants return arrays of elements rather than a single element, and the
        /// value string is passed on as is.
        /// </summary>
        public ConfigurationElement[] DeserializeApplications(string value)
        {
            return this.DeserializeApplications(connection, infoSystem, value);
        }

        public ConfigurationElement[] DeserializeCompanys(string value)
        {
            return this.DeserializeCompanys(connection, infoSystem, value);
        }

        public ConfigurationElement[] DeserializeUsers(string value)
        {
            return this.DeserializeUsers(connection, infoSystem, value);
        }

        /// <summary>
        /// Takes no argument of its own; only the stored connection and info system are passed on.
        /// </summary>
        public string[] GetNames()
        {
            return this.GetNames(connection, infoSystem);
        }

        #endregion

    }
}
