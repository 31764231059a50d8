namespace BelriVel.Framework.Configuration
{
	/// <summary>
	/// Pertiene alla classe di gestione del ConfigurationManager
	/// Contiene tutte le definizioni relative alla composizione del database FW_SessionConfigurations
	/// </summary>
	public static class SessionConfigurationDefinitions
	{
		/// <summary>
		/// Contiene il nome della table delle configurazioni per il licensor
		/// </summary>
		public const string LicensorConfigurationTable = "FW_SessionLicensorConfigurations";
		/// <summary>
		/// Contiene il nome della table delle configurazioni di framework
		/// </summary>
		public const string SessionConfigurationTable = "FW_SessionConfigurations";
		/// <summary>
		/// Contiene il nome della table delle configurazioni "standard"
		/// </summary>
		public const string StandardConfigurationTable = "FW_SessionSTDConfigurations";

		/// <summary>
		/// Contiene il nome del campo delle tabelle di configurazione
		/// </summary>
		public const string ConfigurationValueField = "Value";
		/// <summary>
		/// Contiene il nome del campo contenente il nome delle configurazioni di framework PER: SessionConfiguration and SessionLicensor table!!
		/// </summary>
		public const string ConfigurationNameField = "Name";
		/// <summary>
		/// Contiene il nome del campo delle tabelle di configurazione per il licensore
		/// </summary>
		public const string LicensorCodeField = "LicensorCode";
	}
}
