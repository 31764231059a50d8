namespace BelriVel.Framework.QueryBuilder.UserInterfaces
{
	/// <summary>
	/// Delegato per espansione di un nodo dell'albero.
	/// </summary>
	public delegate void NodeExpandedEventHandler(BusinessElementTree sender, BusinessElement node);
}
