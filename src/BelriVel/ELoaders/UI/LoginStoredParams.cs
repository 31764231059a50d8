using System;
using System.IO;
using System.Xml.Serialization;
using BelriVel.ELoaders.ELoadSystem.Configs;
using BelriVel.ENetFramework.Connections;
using BelriVel.ENetFramework.Logins;

namespace BelriVel.ELoaders.UI
{
    /// <summary>
    /// The E/net login a loader keeps for its scheduled runs (company and database), in the login file
    /// of the application (SystemConfig.LoginFile).
    /// </summary>
    [Serializable]
    public class LoginStoredParams
    {
        public String Company { get; set; }

        /// <summary>The company database (for the E/net stand-in: its XML file, relative to the login file).</summary>
        public String Database { get; set; }

        public static LoginStoredParams DeSerializeFromFile()
        {
            string file = Singleton<EloadersTypeRepository>.Instance.GetRegTypeInstance<SystemConfig>().LoginFile;
            LoginStoredParams prms;
            using (FileStream fs = File.OpenRead(file))
                prms = (LoginStoredParams)new XmlSerializer(typeof(LoginStoredParams)).Deserialize(fs);
            if (prms.Database != null && !Path.IsPathRooted(prms.Database))
                prms.Database = Path.Combine(Path.GetDirectoryName(Path.GetFullPath(file)), prms.Database);
            return prms;
        }

        public void SerializeToFile()
        {
            string file = Singleton<EloadersTypeRepository>.Instance.GetRegTypeInstance<SystemConfig>().LoginFile;
            using (FileStream fs = File.Create(file))
                new XmlSerializer(typeof(LoginStoredParams)).Serialize(fs, this);
        }
    }

    public static class AlrilixILogin
    {
        /// <summary>Login with the stored parameters, no window; not connected when the database cannot be had.</summary>
        public static LoginObjects DirectLogin(LoginStoredParams prms)
        {
            if (String.IsNullOrEmpty(prms.Database) || !File.Exists(prms.Database))
                return new LoginObjects(null);
            return new LoginObjects(CompanyConnection.Open(prms.Company, prms.Database));
        }
    }
}
