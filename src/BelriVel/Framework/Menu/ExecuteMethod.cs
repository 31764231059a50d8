using System;
using BelriVel.Framework.Connections;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.AlrilixSystem;

namespace BelriVel.Framework.Menu
{
	/// <summary>
	/// Represent a method delegate used to execute a query inside a transaction
	/// </summary>
	/// <param name="systemConnection"></param>
	/// <param name="infoSystem"></param>
	/// <param name="trx"></param>
	/// <param name="args"></param>
	/// <returns></returns>
	public delegate Object ExecuteInTransactionMethod(Connection systemConnection, InfoSystem infoSystem, GenericTransaction trx, params Object[] args);

}
