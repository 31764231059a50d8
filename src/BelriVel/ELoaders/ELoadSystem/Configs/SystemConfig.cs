using System;
using System.IO;

namespace BelriVel.ELoaders.ELoadSystem.Configs
{
    /// <summary>
    /// System settings of a loader application: its name, and from it the folder of its configuration.
    /// </summary>
    public abstract class SystemConfig
    {
        public abstract String ApplName { get; }

        /// <summary>Folder of the application's files: ELOADERS_HOME, else the program's folder.</summary>
        public virtual String ConfigFolder
        {
            get
            {
                string home = Environment.GetEnvironmentVariable("ELOADERS_HOME");
                return String.IsNullOrEmpty(home) ? AppDomain.CurrentDomain.BaseDirectory : home;
            }
        }

        public String SettingsFile
        {
            get { return Path.Combine(ConfigFolder, ApplName + ".config.xml"); }
        }

        public String LoginFile
        {
            get { return Path.Combine(ConfigFolder, ApplName + ".login.xml"); }
        }
    }
}
