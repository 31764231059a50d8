/*
 * Exposes the stored activation key through the IActKeyProvide interface by passing the call on to
 * ActKeyBS.GetActKey.
 */
using BelriVel.eFiscali.ObjectsLibrary.Environment;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;

namespace BelriVel.eFiscali.SharedObjects.BS
{
    public class ActKeyProvide : IActKeyProvide
    {
        #region IActKeyProvide Members

        public string GetActKey(Connection connection, InfoSystem infoSystem)
        {
            // Reads the FW_ACTKEY row with Code 1 and yields an empty string when that row is
            // absent.
            return ActKeyBS.GetActKey(connection, infoSystem);
        }
        #endregion
    }
}
