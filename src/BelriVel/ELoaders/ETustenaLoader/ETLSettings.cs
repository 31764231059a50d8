/*
 * Serializable settings for this loader: the base loading settings plus the tag options in
 * ETLSettingsIt.
 */
using System;
using System.Xml.Serialization;
using BelriVel.ENetFramework.ApplicationWrapper;
using BelriVel.ELoaders.ELoadSystem.Configs;

namespace BelriVel.ELoaders.ETustenaLoader
{
    [Serializable]
    public class ETLSettings : BaseLoadSettings
    {
      
        public ETLSettings()
        {
            
        }

        [XmlElement("ETLSettingsIt")]
        public ETLSettingsItems ETLSettingsIt { get; set; }

        /// <summary>
        /// After the base defaults, sets a description, single-transaction loading and new default
        /// tag options.
        /// </summary>
        public override void ResetConfiguration()
        {
            base.ResetConfiguration();
            Loading.Description = "Import da db interfaccia con TUSTENA";
            Loading.LoadingBehaviour.TransactionType = Loaders.TransactionType.Single;
            ETLSettingsIt = ETLSettingsItems.CreateDefault();
        }

        /// <summary>
        /// Each read asks the settings file manager, which App registers at startup, for the
        /// current instance.
        /// </summary>
        public static ETLSettings Configs
        {
            get
            {
                return Singleton<ELSettingsFileManager>.Instance.Info<ETLSettings>();
            }
        }
    }
}
