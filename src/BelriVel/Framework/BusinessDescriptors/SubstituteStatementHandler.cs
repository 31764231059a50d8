/*
 * Delegate that maps a statement string to another one, given a connection and an info system.
 */
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Connections;

namespace BelriVel.Framework.BusinessDescriptors
{
	public delegate string SubstituteStatementHandler(Connection connection, InfoSystem infoSystem, string statement);
}
