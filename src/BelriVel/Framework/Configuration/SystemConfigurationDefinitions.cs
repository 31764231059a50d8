namespace BelriVel.Framework.Configuration
{
	/// <summary>
	/// Pertiene alla classe di gestione del ConfigurationManager
	/// Contiene tutte le definizioni relative alla composizione del database FW_SystemConfigurations
	/// </summary>
	public static class SystemConfigurationDefinitions
	{
		/// <summary>
		/// Contiene il nome della table delle configurazioni per utente
		/// </summary>
		public const string UserConfigurationsTable = "FW_UserConfigurations";
		/// <summary>
		/// Contiene il nome del campo delle tabelle di configurazione
		/// </summary>
		public const string ConfigurationValueField = "ConfigurationValue";
		/// <summary>
		/// Contiene il nome del campo contenente il nome delle configurazioni di framework PER UserConfiguration!!
		/// </summary>
		public const string ConfigurationNameField = "Name";
		/// <summary>
		/// Contiene il nome del campo delle tabelle di configurazione per l'utente
		/// </summary>
		public const string UserCodeField = "UserCode";
		/// <summary>
		/// Contiene il nome della table delle configurazioni per applicazione
		/// </summary>
		public const string ApplicationConfigurationsTable = "FW_ApplicationConfigurations";
		/// <summary>
		/// Contiene il nome del campo delle tabelle di configurazione per l'applicazione
		/// </summary>
		public const string ApplicationCodeField = "ApplicationCode";
		/// <summary>
		/// Contiene il nome della table delle configurazioni di framework PER TUTTI GLI UTENTI e per TUTTE LE APPLICAZIONI
		/// </summary>
		public const string SystemConfigurationsTable = "FW_SystemConfigurations";
		/// <summary>
		/// Contiene il nome del campo delle tabelle di configurazione generale IMPO standard.
		/// </summary>
		public const string StandardConfigutarionsTable = "FW_StandardConfigurations";
	}

}
