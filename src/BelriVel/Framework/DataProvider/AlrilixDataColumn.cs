/*
 * Handler signature for row change events, taking the sender and an AlrilixDataRowChangeEventArgs.
 */
using System.Runtime.CompilerServices;
using BelriVel.Framework.Environment;
using BelriVel.Framework.SolvoNia;
using BelriVel.Framework.Mediator;

namespace BelriVel.Framework.DataProvider
{
	public delegate void AlrilixDataRowChangeEventHandler(object sender, AlrilixDataRowChangeEventArgs e);
}
