namespace BelriVel.Framework.QueryBuilder.UserInterfaces
{
	/// <summary>
	/// Delega per richiesta di editing subquery.
	/// </summary>
	public delegate void ClauseGridRequestEditSubQueryDelegate(ClauseBusinessElement element);
}
