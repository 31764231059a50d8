/*
 * Contract for getting a key string from a framework connection and system information; the
 * implementation decides how.
 */
using System;

using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;

namespace BelriVel.eFiscali.ObjectsLibrary.Environment
{
    #region IActKeyProvide

    public interface IActKeyProvide
    {
        #region Interfaces

        string GetActKey(Connection connection, InfoSystem infoSystem);

        #endregion Interfaces
    }

    #endregion IActKeyProvide
}
