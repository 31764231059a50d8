namespace BelriVel.Framework.QueryBuilder.UserInterfaces
{
	/// <summary>
	/// Delega per richiesta di rimozione condizione.
	/// </summary>
	public delegate void ClauseGridRequestRemoveDelegate(ClauseBusinessElement element);
}
