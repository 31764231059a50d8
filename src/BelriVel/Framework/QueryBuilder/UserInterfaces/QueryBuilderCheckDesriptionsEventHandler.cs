using System;
using BelriVel.Framework.LocalizedElements;

namespace BelriVel.Framework.QueryBuilder.UserInterfaces
{
	/// <summary>
	/// Delegato per richiesta di controllo delle descrizioni nel database.
	/// </summary>
	/// <param name="sender">Classe contenente le informazioni delle descrzioni</param>
	/// <param name="descriptions">Descrizioni da controllare</param>
	/// <param name="ignoredCode">Codice che può essere ignorato</param>
	/// <param name="cancel">Setta il cancel nel caso in cui le descrizioni siano già presenti</param>
	public delegate void QueryBuilderCheckDesriptionsEventHandler(object sender, LocalizedString descriptions, System.Guid ignoredCode, out bool cancel);
}
