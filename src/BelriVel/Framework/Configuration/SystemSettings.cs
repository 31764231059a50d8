using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;

namespace BelriVel.Framework.Configuration
{
	/// <summary>
	/// Impostazioni di sistema (appSettings "SystemSettings.*", sezione HelpSettings, sezione dei plug-in).
	/// </summary>
	public static class SystemSettings
	{
		private const string HelpSettingsSection = "HelpSettings";
		private const string HelpMapFileNameKey = "HelpMapFileName";
		private const string PlugInSectionName = "PlugInCollection";

		public static ServerModes ServerMode
		{
			get { return Configuration.GetEnum("SystemSettings.ServerMode", ServerModes.None); }
		}

		public static ConnectionModes ConnectionMode
		{
			get { return Configuration.GetEnum("SystemSettings.ConnectionMode", ConnectionModes.Disconnected); }
		}

		/// <summary>Timeout (secondi) dei comandi sql.</summary>
		public static int SqlCommandTimeout
		{
			get { return Configuration.GetInt("SystemSettings.SqlCommandTimeout", 30); }
		}

		/// <summary>Timeout (secondi) di apertura delle connessioni.</summary>
		public static int ConnectionTimeout
		{
			get { return Configuration.GetInt("SystemSettings.ConnectionTimeout", 15); }
		}

		/// <summary>Tentativi di apertura di una connessione.</summary>
		public static int ConnectionRetry
		{
			get { return Configuration.GetInt("SystemSettings.ConnectionRetry", 1); }
		}

		public static bool MultiThreading
		{
			get { return Configuration.GetBool("SystemSettings.MultiThreading", false); }
		}

		public static bool StatementCacheDisable
		{
			get { return Configuration.GetBool("SystemSettings.StatementCacheDisable", false); }
		}

		public static bool ReferentialIntegrityDisableRowLock
		{
			get { return Configuration.GetBool("SystemSettings.ReferentialIntegrityDisableRowLock", false); }
		}

		public static string StylingFileName
		{
			get { return Configuration.GetString("SystemSettings.StylingFileName", string.Empty); }
		}

		public static string ImageDirectory
		{
			get { return Configuration.GetString("SystemSettings.ImageDirectory", string.Empty); }
		}

		public static string EnvironmentPlugInFileName
		{
			get { return Configuration.GetString("SystemSettings.EnvironmentPlugInFileName", string.Empty); }
		}

		public static string BehaviorsFile
		{
			get { return Configuration.GetString("SystemSettings.BehaviorsFile", string.Empty); }
		}

		private static NameValueCollection HelpSettings
		{
			get
			{
				return System.Configuration.ConfigurationManager.GetSection(HelpSettingsSection) as NameValueCollection
					?? new NameValueCollection();
			}
		}

		/// <summary>File della mappa contesto / argomento dell'help.</summary>
		public static string HelpMapFileName
		{
			get { return HelpSettings[HelpMapFileNameKey] ?? string.Empty; }
		}

		/// <summary>I file di help per codice (tutte le voci di HelpSettings tranne la mappa).</summary>
		public static StringDictionary HelpFiles
		{
			get
			{
				NameValueCollection settings = HelpSettings;
				StringDictionary files = new StringDictionary();
				foreach (string key in settings.AllKeys)
				{
					if (!string.Equals(key, HelpMapFileNameKey, StringComparison.OrdinalIgnoreCase))
					{
						files[key] = settings[key];
					}
				}
				return files;
			}
		}

		/// <summary>
		/// I plug-in registrati (sezione "PlugInCollection") che implementano l'interfaccia data, per priorità.
		/// </summary>
		internal static List<PlugInConfigElement> GetPlugIns(string interfaceName)
		{
			List<PlugInConfigElement> plugIns = new List<PlugInConfigElement>();
			PlugInSection section = System.Configuration.ConfigurationManager.GetSection(PlugInSectionName) as PlugInSection;
			if (section != null)
			{
				foreach (PlugInConfigElement element in section.Collection)
				{
					if (string.Equals(element.InterfaceName, interfaceName))
					{
						plugIns.Add(element);
					}
				}
			}
			return plugIns.OrderBy(element => element.Priority).ToList();
		}

		/// <summary>Gli specializzatori di database registrati (plug-in IDbSpecializer).</summary>
		public static List<PlugInConfigElement> DbSpecializerInfoCollection
		{
			get { return GetPlugIns("IDbSpecializer"); }
		}

		/// <summary>Gli inizializzatori delle applicazioni registrati (plug-in IApplicationInitializer).</summary>
		public static List<PlugInConfigElement> AppInitializerInfoCollection
		{
			get { return GetPlugIns("IApplicationInitializer"); }
		}
	}
}
