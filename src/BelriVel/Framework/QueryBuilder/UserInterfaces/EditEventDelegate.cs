namespace BelriVel.Framework.QueryBuilder.UserInterfaces
{
	/// <summary>
	/// Delegato per editing.
	/// </summary>
	/// <param name="type">Tipo di editing.</param>
	public delegate void EditEventDelegate(EditEventType type);
}
