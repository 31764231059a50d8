/*
 * Declares read-only access to a session's identifier, system information and message container.
 */
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.SolvoNia;

namespace BelriVel.Framework.Authentication
{
    public interface ISessionInfo
    {
        SessionIDInfo SessionID { get;  }
        IInfoSystem System { get; }
        MessageContainer MessageBag { get; }
    }
}
