namespace BelriVel.eFiscali.Configurations
{
	/// <summary>
	/// Periodicita' delle soglie (stessi valori della periodicita' black list dell'anagrafica)
	/// </summary>
	public enum Periodicity
	{
		NonDefinito = 0, NotSet = 0,
		Monthly = 1, Month = 1,
		Quarterly = 2,
		SemiAnnual = 3,
		Year = 4
	}
}
