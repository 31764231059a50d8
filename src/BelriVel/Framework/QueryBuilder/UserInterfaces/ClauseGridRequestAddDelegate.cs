namespace BelriVel.Framework.QueryBuilder.UserInterfaces
{
	/// <summary>
	/// Delega per richiesta di aggiunta da griglia.
	/// </summary>
	public delegate void ClauseGridRequestAddDelegate(ClauseBusinessElement element);
}
