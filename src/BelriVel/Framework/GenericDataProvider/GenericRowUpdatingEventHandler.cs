/*
 * Handler signature taking the sender and a GenericRowUpdatingEventArgs.
 */
namespace BelriVel.Framework.GenericDataProvider
{
	public delegate void GenericRowUpdatingEventHandler(object sender, GenericRowUpdatingEventArgs e);
}
