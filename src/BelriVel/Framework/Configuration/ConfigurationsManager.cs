/*
 * Passes a connection and info system unchanged to a generic base typed on this class; its private
 * constructor blocks construction with new from outside the class.
 */
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;

namespace BelriVel.Framework.Configuration
{
    public class ConfigurationsManager : ConfigurationsManagerBase<ConfigurationsManager>
    {
        private ConfigurationsManager(Connection connection, InfoSystem infoSystem)
            : base(connection, infoSystem)
        {
        }
    }
}
