/*
 * Creates form instances of type T through the shared Factory, passing the connection in two
 * argument positions, null in another, and the information system.
 */
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Connections;
using BelriVel.Framework.GenericDataProvider;

namespace BelriVel.Framework.BasePresentations
{
    public static class FormFactory
    {

        static public T CreateInstance<T>(Connection connection, InfoSystem infoSystem)
        {
            return global::BelriVel.Framework.Factory.Factory.CreateInstance<T>(connection, null, connection, infoSystem);
        }
    }
}
