using BelriVel.Framework.Menu;

namespace BelriVel.Framework.QueryBuilder.UserInterfaces
{
	/// <summary>
	/// Delegato per richiesta di save della query dal query builder.
	/// </summary>
	/// <param name="sender">Instanza del builder</param>
	/// <param name="element">Query salvata</param>
	public delegate void QueryBuilderSaveEventHandler(object sender, MenuLeafElement element);
}
