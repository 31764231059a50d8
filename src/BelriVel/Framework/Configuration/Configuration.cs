using System;

namespace BelriVel.Framework.Configuration
{
	/// <summary>
	/// Legge le impostazioni (appSettings) del file .config dell'applicazione.
	/// Le chiavi hanno la forma "Classe.Proprietà" (es. "SystemSettings.SqlCommandTimeout").
	/// </summary>
	public static class Configuration
	{
		/// <summary>
		/// Il valore della chiave, null se non presente.
		/// </summary>
		public static string Get(string key)
		{
			return System.Configuration.ConfigurationManager.AppSettings[key];
		}

		internal static string GetString(string key, string defaultValue)
		{
			string value = Get(key);
			return string.IsNullOrEmpty(value) ? defaultValue : value;
		}

		internal static int GetInt(string key, int defaultValue)
		{
			int value;
			return int.TryParse(Get(key), out value) ? value : defaultValue;
		}

		internal static bool GetBool(string key, bool defaultValue)
		{
			bool value;
			return bool.TryParse(Get(key), out value) ? value : defaultValue;
		}

		internal static TEnum GetEnum<TEnum>(string key, TEnum defaultValue) where TEnum : struct
		{
			TEnum value;
			return Enum.TryParse(Get(key), true, out value) ? value : defaultValue;
		}
	}
}
