namespace BelriVel.Framework.Configuration
{
	/// <summary>
	/// Impostazioni della factory (appSettings "FactorySettings.*").
	/// </summary>
	public static class FactorySettings
	{
		/// <summary>
		/// Cartella da cui caricare gli assembly delle classi specializzate; vuota: li carica .NET.
		/// </summary>
		public static string AssembliesDirectory
		{
			get { return Configuration.GetString("FactorySettings.AssembliesDirectory", string.Empty); }
		}

		/// <summary>
		/// True: le specializzazioni di un licenziatario sono caricate tutte al primo uso; false: classe per classe.
		/// </summary>
		public static bool StaticCache
		{
			get { return Configuration.GetBool("FactorySettings.StaticCache", true); }
		}

		/// <summary>
		/// File xml delle sostituzioni della factory.
		/// </summary>
		public static string XmlFactoryFileName
		{
			get { return Configuration.GetString("FactorySettings.XmlFactoryFileName", string.Empty); }
		}

		/// <summary>
		/// File xml della configurazione remoting (oggetti remoti).
		/// </summary>
		public static string XmlRemotingFileName
		{
			get { return Configuration.GetString("FactorySettings.XmlRemotingFileName", string.Empty); }
		}
	}
}
