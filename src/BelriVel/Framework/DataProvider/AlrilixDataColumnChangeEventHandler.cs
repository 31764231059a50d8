/*
 * Handler signature for column change events, taking the sender and its event arguments.
 */
namespace BelriVel.Framework.DataProvider
{
	public delegate void AlrilixDataColumnChangeEventHandler(object sender, AlrilixDataColumnChangeEventArgs e);
}
