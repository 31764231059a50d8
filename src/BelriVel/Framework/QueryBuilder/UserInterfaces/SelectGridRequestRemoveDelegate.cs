namespace BelriVel.Framework.QueryBuilder.UserInterfaces
{
	/// <summary>
	/// Delega per richiesta di rimozione nella grid elementi della selezione.
	/// </summary>
	public delegate void SelectGridRequestRemoveDelegate(SelectBusinessElement element);
}
