/*
 * Holds the user and database credentials shared by user types. Subclasses load them, and
 * CheckPassword throws InvalidUserOrPassword unless the given password exactly equals the loaded
 * one.
 */
namespace BelriVel.Framework.Gdpr.TsId
{
	public abstract class BaseUser : IUser
	{
		public string UserName { get; protected set; }
		public string Password { get; protected set; }
		public string DbUser { get; protected set; }
		public string DbPassword { get; protected set; }

		public abstract void Load();
		public abstract bool IsAdministrator();
		public virtual void CheckPassword(string password)
		{
			if (this.Password != password)
				throw new Exceptions.AlrilixException(Messages.SystemErrors.InvalidUserOrPassword);
		}
	}
}
