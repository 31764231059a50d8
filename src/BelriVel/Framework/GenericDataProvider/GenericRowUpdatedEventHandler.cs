/*
 * Handler signature taking the sender and a GenericRowUpdatedEventArgs.
 */
namespace BelriVel.Framework.GenericDataProvider
{
	public delegate void GenericRowUpdatedEventHandler(object sender, GenericRowUpdatedEventArgs e);
}
