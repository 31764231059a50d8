/*
 * Carries a local user name and password offered for mapping, plus the IsAnEUserIntegrated flag
 * that LocalUserMappings uses to pick the user type and the mapping row.
 */
namespace BelriVel.Framework.Gdpr.TsId
{
	public class LocalUserCredential
	{
		public LocalUserCredential(string userName, string password)
		{
			this.UserName = userName;
			this.Password = password;
		}

		public string UserName { get; private set; }
		public string Password { get; private set; }

		public bool IsAnEUserIntegrated { get; set; }
	}
}
