namespace BelriVel.Framework.QueryBuilder.UserInterfaces
{
	/// <summary>
	/// Delega per richiesta di aggiunta nella grid elementi della selezione.
	/// </summary>
	public delegate void SelectGridRequestAddDelegate(SelectBusinessElement element);
}
