/*
 * A user holding login and database credentials, with Load, an administrator test and a
 * CheckPassword that returns nothing.
 */
namespace BelriVel.Framework.Gdpr.TsId
{
	public interface IUser
	{
		string UserName											{ get; }
		string Password											{ get; }
		string DbUser											{ get; }
		string DbPassword										{ get; }

		bool IsAdministrator();
		void Load();
		void CheckPassword(string password);
	}
}
