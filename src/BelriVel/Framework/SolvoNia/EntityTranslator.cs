using System.Text;

namespace BelriVel.Framework.SolvoNia
{
    /// <summary>
    /// Looks up localized resource strings by key in the session's working culture.
    /// </summary>
    public static class EntityTranslator
    {
        /// <summary>
        /// Gets description from error code for any framework assembly.
        /// </summary>
        /// <param name="assemblyName">Fully qualified assembly name or assembly name</param>
        /// <param name="resourceFileName">Resource file name without extension</param>
        /// <param name="key">Error code as resource key</param>
        /// <param name="sessionInfo">ISessionInfo</param>
        /// <returns>Description in user culture or empty string</returns>
        public static string GetDescriptionFromCode(string assemblyName, string resourceFileName, string key, BelriVel.Framework.Authentication.ISessionInfo sessionInfo)
        {
            // The name is resolved with Assembly.Load. A load failure is not caught here and
            // reaches the caller.
            System.Reflection.Assembly assembly = System.Reflection.Assembly.Load(assemblyName);
            return EntityTranslator.GetDescriptionFromCode(assembly, resourceFileName, key, sessionInfo);
        }

        /// <summary>
        /// Gets description from error code for any framework assembly.
        /// </summary>
        /// <param name="assembly">System.Reflection.Assembly as external location of resource file</param>
        /// <param name="resourceFileName">Resource file name without extension</param>
        /// <param name="key">Error code as resource key</param>
        /// <param name="sessionInfo">ISessionInfo</param>
        /// <returns>Description in user culture or empty string</returns>
        public static string GetDescriptionFromCode(System.Reflection.Assembly assembly, string resourceFileName, string key, BelriVel.Framework.Authentication.ISessionInfo sessionInfo)
        {
            // Building the culture and the ResourceManager happens outside the try, so failures
            // there reach the caller rather than becoming an empty string.
            System.Globalization.CultureInfo cultInfo = new System.Globalization.CultureInfo(sessionInfo.System.WorkingCulture.Name);
            System.Resources.ResourceManager resMan = new System.Resources.ResourceManager(resourceFileName, assembly);
            try
            {
                // ResourceManager.GetString returns null for a key it does not hold. Only
                // exceptions, such as a missing resource set, are turned into string.Empty.
                string description = resMan.GetString(key, cultInfo);
                return description;
            }
            catch
            {
                return string.Empty;
            }

        }
    }
}
