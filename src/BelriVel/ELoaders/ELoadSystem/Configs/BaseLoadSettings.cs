using System;
using System.Xml.Serialization;
using BelriVel.ELoaders.Loaders;
using BelriVel.ELoaders.RScripts;

namespace BelriVel.ELoaders.ELoadSystem.Configs
{
    /// <summary>
    /// Settings every loader has (loading, service timing, global scripts); a loader derives its own.
    /// </summary>
    [Serializable]
    public class BaseLoadSettings
    {
        public BaseLoadSettings()
        {
            ResetConfiguration();
        }

        [XmlElement("Loading")]
        public LoadingSettings Loading { get; set; }

        [XmlElement("Service")]
        public ServiceSettings Service { get; set; }

        [XmlElement("RGlobalScripts")]
        public RGlobalScripts RGlobalScripts { get; set; }

        public virtual void ResetConfiguration()
        {
            Loading = new LoadingSettings();
            Service = new ServiceSettings();
            RGlobalScripts = new RGlobalScripts();
        }
    }

    [Serializable]
    public class LoadingSettings
    {
        public LoadingSettings()
        {
            LogsFolder = "Logs";
            LoadingBehaviour = new LoadingBehaviourSettings();
        }

        public String Description { get; set; }
        public String LogsFolder { get; set; }
        public LoadingBehaviourSettings LoadingBehaviour { get; set; }
    }

    [Serializable]
    public class LoadingBehaviourSettings
    {
        public LoadingBehaviourSettings()
        {
            TransactionType = TransactionType.Single;
        }

        /// <summary>Single: one transaction for each entity; Global: one for the whole loading.</summary>
        public TransactionType TransactionType { get; set; }

        /// <summary>When true a scheduled loading only checks the entities and saves nothing.</summary>
        public bool IsTestOnScheduling { get; set; }
    }

    [Serializable]
    public class ServiceSettings
    {
        public ServiceSettings()
        {
            StartupDelayInSec = 60;
            IterationPeriodInSec = 300;
        }

        public long StartupDelayInSec { get; set; }
        public long IterationPeriodInSec { get; set; }
    }
}
