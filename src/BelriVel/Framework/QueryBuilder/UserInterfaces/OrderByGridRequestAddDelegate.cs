namespace BelriVel.Framework.QueryBuilder.UserInterfaces
{
	/// <summary>
	/// Delega per richiesta di aggiunta nella grid degli ordinamenti
	/// </summary>
	public delegate void OrderByGridRequestAddDelegate(OrderByBusinessElement element);
}
