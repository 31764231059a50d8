namespace BelriVel.Framework.QueryBuilder.UserInterfaces
{
	/// <summary>
	/// Delega per comunicazione modifica.
	/// </summary>
	public delegate void ClauseGridNotifyChangeDelegate(ClauseBusinessElement element, object oldValue, object newValue);
}
