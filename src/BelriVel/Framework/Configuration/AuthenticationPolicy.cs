/*
 * Explicit values with Undefined at zero, the default for an unset policy.
 */
namespace BelriVel.Framework.Configuration
{
	public enum AuthenticationPolicy{
		Undefined = 0,
		Application = 1,
		Integrated = 2,
		Session = 3
	}
}
