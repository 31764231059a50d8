namespace BelriVel.Framework.BusinessDescriptors
{
	/// <summary>
	/// Utilità sui nomi dei descrittori del business.
	/// </summary>
	public static class BusinessUtilities
	{
		/// <summary>
		/// Identificatore di un campo esterno nell'elemento: alias della tabella esterna e alias del campo uniti da '_'.
		/// </summary>
		public static string CreateExternalFieldIdentifier(string tableAlias, string fieldAlias)
		{
			return tableAlias + "_" + fieldAlias;
		}
	}
}
