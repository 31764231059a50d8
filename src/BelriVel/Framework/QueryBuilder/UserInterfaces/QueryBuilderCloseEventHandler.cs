namespace BelriVel.Framework.QueryBuilder.UserInterfaces
{
	/// <summary>
	/// Chiusura query builder.
	/// </summary>
	/// <param name="sender">Chiamante.</param>
	public delegate void QueryBuilderCloseEventHandler(object sender);
}
