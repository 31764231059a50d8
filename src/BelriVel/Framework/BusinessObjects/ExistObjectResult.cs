namespace BelriVel.Framework.BusinessObjects
{
	/// <summary >Riassume i risultati di un admin exists di un oggetto di business</summary>
	public enum ExistObjectResult
	{
		/// <summary >L'oggetto di business esiste su disco e la sua versione corrisponde</summary>
		Exists = 0,
		/// <summary >L'oggetto di business esiste su disco ma la versione dell'oggetto di business  minore,
		/// la sequenza sar per: <br />e.g. business esiste su disco = 98.3; oggetto = 98.2</summary>
		VersionNotMatch = 1,
		/// <summary >L'oggetto di business non esiste su disco</summary>
		NotExists = 2
	}
}
