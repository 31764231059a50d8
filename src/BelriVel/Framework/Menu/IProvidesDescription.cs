namespace BelriVel.Framework.Menu
{
	/// <summary>
	/// Segnala la disponibilità del description
	/// </summary>
	public interface IProvidesDescription
	{
		/// <summary>
		/// La description restituita in formato testo.
		/// </summary>
		string Description
		{
			// Read-only, so callers can read the description but never set it.
			get;
		}
	}
}
