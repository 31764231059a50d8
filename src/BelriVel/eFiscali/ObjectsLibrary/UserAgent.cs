using System;
using System.Reflection;

namespace BelriVel.eFiscali.ObjectsLibrary
{
    /// <summary>
    /// Descrizione del client (sistema operativo e versione applicazione) passata ai servizi web.
    /// </summary>
    public static class UserAgent
    {
        public static string GetOSInfo()
        {
            return System.Environment.OSVersion.VersionString;
        }

        public static string GetApplicationVersion()
        {
            Assembly assembly = Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly();
            return assembly.GetName().Version.ToString();
        }
    }
}
