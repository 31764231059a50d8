namespace BelriVel.Framework.Menu
{
	/// <summary>
	/// Value di un contenuto salvato da utente.
	/// </summary>
	public interface ILookUpSerializatorValue:ILookUpSerializatorIdentifier
	{
		/// <summary>
		/// Elemento da serializzare.
		/// </summary>
		object Value { get; set; }
	}
}
