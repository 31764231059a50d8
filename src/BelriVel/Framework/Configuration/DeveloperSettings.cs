namespace BelriVel.Framework.Configuration
{
	/// <summary>
	/// Credenziali di sistema usate a design-time (appSettings "DeveloperSettings.*"),
	/// per leggere i descrittori dei business dal designer.
	/// </summary>
	public static class DeveloperSettings
	{
		public static string User
		{
			get { return Configuration.GetString("DeveloperSettings.User", string.Empty); }
		}

		public static string Password
		{
			get { return Configuration.GetString("DeveloperSettings.Password", string.Empty); }
		}

		/// <summary>Licenziatario con cui si accede al sistema.</summary>
		public static string Lic
		{
			get { return Configuration.GetString("DeveloperSettings.Lic", string.Empty); }
		}
	}
}
