namespace BelriVel.eFiscali.SupplyVATOperations.Objects
{
	// Nomi della tabella e dei campi che le proprieta' di SPFileHead mappano
	public partial class SPFileHead
	{
		public const string BOName = "SPFileHead";

		/// <summary>Nomi delle colonne della riga dati</summary>
		public static class RDFieldNames
		{
			public const string SupplyProgr = "SupplyProgr";
		}
	}
}
