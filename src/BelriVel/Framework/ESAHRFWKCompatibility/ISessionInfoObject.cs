/*
 * Exposes a current session info that can be set and a current connection that is read-only.
 */
using BelriVel.Framework.Authentication;
using BelriVel.Framework.Connections;

namespace BelriVel.Framework.ESAHRFWKCompatibility
{
	public interface ISessionInfoObject
	{
		SessionInfo CurrentSessionInfo						{ get; set; }
		Connection CurrentConnection						{ get; }
	}
}
