namespace BelriVel.eFiscali.SupplyVATOperations.BS
{
	/// <summary>
	/// Tipo riga dei saldi clienti / fornitori e dei contatori causali: anno corrente o variazioni di anni precedenti.
	/// </summary>
	public enum RowType
	{
		Anno_Corrente = 0,
		Var_Anni_Prec = 1
	}
}
