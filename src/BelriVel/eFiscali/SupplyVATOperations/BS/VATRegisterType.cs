namespace BelriVel.eFiscali.SupplyVATOperations.BS
{
	/// <summary>
	/// Tipo registro IVA (codice "Tipo registro" delle importazioni: 1 vendite, 2 acquisti, 3 corrispettivi in ventilazione,
	/// 4 corrispettivi con scorporo, 5 IVA in sospensione).
	/// </summary>
	public enum VATRegisterType
	{
		Sconosciuto = 0, Undefined = 0,
		Vendite = 1, Sales = 1, Sale = 1,
		Acquisti = 2, Purchases = 2, Purchase = 2, Amen = 2,
		Corrispettivi = 3, Corrispettivi_Ventilazione = 3, Realized = 3,
		Corrispettivi_Scorporo = 4, CorrispettiviScorporo = 4, Unrealized = 4,
		Sospesa = 5
	}
}
