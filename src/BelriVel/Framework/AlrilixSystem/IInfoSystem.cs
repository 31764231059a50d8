/*
 * Exposes read-only user and company context: licence, company, user identity and type, working
 * date and culture, application code, and a nullable parent user ID. Callers can only read these
 * members here.
 */
using BelriVel.Framework.AlrilixSystem;

namespace BelriVel.Framework.AlrilixSystem
{
	public interface IInfoSystem
	{
		string LicName												{ get; }
		string CompanyName											{ get; }
		string UserName												{ get; }
		int UserID													{ get; }
		string CompanyDesctiption									{ get; }
		System.DateTime WorkingDate									{ get; }
		Culture WorkingCulture										{ get; }
		string ApplicationCode										{ get; }
		UserType CurrentUserType									{ get; }
		string Description											{ get; }
		string EMail												{ get; }
		int? ParentUserID											{ get; }
		string LicDescription										{ get; }
	}
}
