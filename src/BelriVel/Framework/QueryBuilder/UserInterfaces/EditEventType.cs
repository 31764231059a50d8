namespace BelriVel.Framework.QueryBuilder.UserInterfaces
{
	/// <summary>
	/// Modalità di editing.
	/// </summary>
	public enum EditEventType
	{
		/// <summary>
		/// Aggiunge elemento.
		/// </summary>
		Add,
		
		/// <summary>
		/// Rimuove elemento.
		/// </summary>
		Del,
		
		/// <summary>
		/// Sposta elemento up.
		/// </summary>
		MoveUp,
		
		/// <summary>
		/// Sposta elemento down.
		/// </summary>
		MoveDown,
	} ;
}
