namespace BelriVel.Framework.QueryBuilder.UserInterfaces
{
	/// <summary>
	/// Delega per richiesta di rimozione nella grid degli ordinamenti
	/// </summary>
	public delegate void OrderByGridRequestRemoveDelegate(OrderByBusinessElement element);
}
