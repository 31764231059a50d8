/*
 * Lets an object's current connection be read and replaced.
 */
using BelriVel.Framework.Connections;

namespace BelriVel.Framework.ESAHRFWKCompatibility
{
	public interface IConnectedObject
	{
		Connection CurrentConnection						{ get; set; }
	}
}
