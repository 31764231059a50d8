namespace BelriVel.Framework.Menu
{
	/// <summary>
	/// Contiene le costanti utili per l'individuazione della rilevanza di un utente
	/// </summary>
	public static class RelevanceIndex
	{
		public const int None = -1;

		public static class Default{
			public const int Standard = 0;
			public const int Custom = 1;
			public const int Company = 2;
			public const int User = 3;
		}

		/// <summary>
		/// Each Specific value is its Default value plus ten, so Company goes from 2 to 12.
		/// </summary>
		public static class Specific{
			public const int Standard = 10;
			public const int Custom = 11;
			public const int Company = 12;
			public const int User = 13;
		}
	}
}
