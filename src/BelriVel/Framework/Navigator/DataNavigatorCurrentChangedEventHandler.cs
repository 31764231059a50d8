/*
 * Signature for IDataNavigator.DataNavigatorCurrentChanged handlers; only the sender is passed.
 */
namespace BelriVel.Framework.Navigator
{
    public delegate void DataNavigatorCurrentChangedEventHandler(object sender);
}
