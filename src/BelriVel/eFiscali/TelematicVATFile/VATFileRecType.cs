namespace BelriVel.eFiscali.TelematicVATFile
{
	/// <summary>
	/// Tipo record del file telematico Elenchi clienti e fornitori (il valore e' il primo carattere del record).
	/// </summary>
	public enum VATFileRecType
	{
		None = -1,
		BeginCompany = 0,
		Customers = 1,
		Suppliers = 2,
		GrandTotals = 3,
		EndCompany = 9
	}
}
