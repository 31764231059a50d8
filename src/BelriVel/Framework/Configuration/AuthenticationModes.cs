/*
 * Application is an alias of Internal, so both compare equal and share value 0.
 */
namespace BelriVel.Framework.Configuration
{
	public enum AuthenticationModes
	{
		Internal,
		IntegratedWindows,
		Application = Internal
	}
}
