/*
 * Defines the user entity and its key, plus a facade that gives callers access to the user data
 * access object. Each FwUser creates its licensor, application and company collections once in its
 * constructor, passing itself to each. It exposes them through getter-only properties.
 * FwUsersFacade builds one FwUserDAO on the connection it receives and forwards every call to it.
 * The overloads that accept a GenericTransaction hand the caller's transaction on to the DAO.
 */
using BelriVel.Framework.Business;
using System.Collections.ObjectModel;
using BelriVel.Framework.SqlDom;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Connections;
using BelriVel.Framework.EncodeWr;

namespace BelriVel.eFiscali.ObjectsLibrary
{
	/// <summary>
	/// Identifies a user by code alone. The facade passes it to the DAO for single-user lookup,
	/// deletion and company listing.
	/// </summary>
	public class FwUserKey
	{
		#region Private Members

		private string code;

		#endregion

		#region Public Properties

		public string Code
		{
			get { return code; }
			set { code = value; }
		}

		#endregion
	}
	
	public class FwUser
	{
		#region Private Members

		private string code;
		private string description;
		private string password;
		private int userID;

		private FwUserLicensors userLicensors;
		private FwUserApplications userApplications;
		private FwUserCompanies userCompanies;

		#endregion

		#region Constructors

		/// <summary>
		/// The three collections are created here and never replaced, because their properties have
		/// no setters. Each is constructed with this user.
		/// </summary>
		public FwUser()
		{
			userLicensors = new FwUserLicensors(this);
			userApplications = new FwUserApplications(this);
			userCompanies = new FwUserCompanies(this);
		}

		#endregion

		#region Public Properties

		public string Code
		{
			get { return code; }
			set { code = value; }
		}

		public string Description
		{
			get { return description; }
			set { description = value; }
		}

		public string Password
		{
			get { return password; }
			set { password = value; }
		}

		public int UserID
		{
			get { return userID; }
			set { userID = value; }
		}

		public FwUserLicensors UserLicensors
		{
			get { return userLicensors; }
		}

		public FwUserApplications UserApplications
		{
			get { return userApplications; }
		}

		public FwUserCompanies UserCompanies
		{
			get { return userCompanies; }
		}

		#endregion
	}

	public class FwUsersFacade
	{
		public const string AdminUserCode = "admin";

		private SystemConnection systemConnection;
		private InfoSystem infoSystem;
		private FwUserDAO userDAO;

		/// <summary>
		/// The DAO is built once here on the given connection and reused by every method below.
		/// </summary>
		public FwUsersFacade(SystemConnection systemConnection, InfoSystem infoSystem)
		{
			this.systemConnection = systemConnection;
			this.infoSystem = infoSystem;
			this.userDAO = new FwUserDAO(this.systemConnection);
		}

		public void CreateUser(FwUser user)
		{
			this.userDAO.Create(user);
		}

		/// <summary>
		/// Unlike CreateUser, this takes an FwUserLicensor rather than an FwUser and passes it
		/// unchanged to the DAO.
		/// </summary>
		public void UpdateUser(FwUserLicensor userLicensor)
		{
			this.userDAO.Update(userLicensor);
		}

		public ReadOnlyCollection<FwUser> RetrieveAllUsers()
		{
			ReadOnlyCollection<FwUser> users = this.userDAO.RetrieveAll();
			return users;
		}

		public ReadOnlyCollection<FwUser> RetrieveAllUsers(Connection con, InfoSystem infosys)
		{
			ReadOnlyCollection<FwUser> users = this.userDAO.RetrieveAll();
			return users;
		}

		/// <summary>
		/// Returns the company collection exactly as the DAO builds it for the code in userKey.
		/// </summary>
		public FwUserCompanies RetrieveAllUserCompanies(FwUserKey userKey)
		{
			FwUserCompanies userCompanies = this.userDAO.RetrieveAllUserCompanies(userKey);
			return userCompanies;
		}

		public void DeleteUser(FwUserKey userKey)
		{
			this.userDAO.Delete(userKey);
		}

		public FwUser RetrieveUser(FwUserKey userKey)
		{
			return this.userDAO.Retrieve(userKey);
		}

		#region User - Company

		public void AddUserCompany(string userCode, string companyCode)
		{
			this.userDAO.AddUserCompany(userCode, companyCode);
		}

		/// <summary>
		/// Same as the overload above, except the caller's transaction is handed to the DAO
		/// together with the two codes.
		/// </summary>
		public void AddUserCompany(string userCode, string companyCode, BelriVel.Framework.GenericDataProvider.GenericTransaction transaction)
		{
			this.userDAO.AddUserCompany(userCode, companyCode, transaction);
		}

		/// <summary>
		/// Forwards the company code to the DAO. The overload below does the same within the
		/// caller's transaction.
		/// </summary>
		public void RemoveAllUsersCompany(string companyCode)
		{
			this.userDAO.RemoveAllUsersCompany(companyCode);
		}

		public void RemoveAllUsersCompany(string companyCode, BelriVel.Framework.GenericDataProvider.GenericTransaction transaction)
		{
			this.userDAO.RemoveAllUsersCompany(companyCode, transaction);
		}

		public void RemoveAllSubModuleCompany(string companyCode)
		{
			this.userDAO.RemoveAllSubModuleCompany(companyCode);
		}

		public void RemoveAllSubModuleCompany(string companyCode, BelriVel.Framework.GenericDataProvider.GenericTransaction transaction)
		{
			this.userDAO.RemoveAllSubModuleCompany(companyCode, transaction);
		}

		#endregion
	}
}
