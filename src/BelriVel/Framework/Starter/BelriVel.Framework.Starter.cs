/*
 * Provides a simple logon entry point. Credential bundles five logon values with value equality.
 * Logon uses an ILogin from LoginFactory to connect to a company and wraps the resulting
 * connection, system info and batch info in a Session. Logoff logs out and closes the connection
 * but does not dispose it, while Session.Dispose disposes the connection without logging out.
 */
using BelriVel.Framework.Authentication;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;

namespace BelriVel.Framework.Starter
{
	public struct Credential : System.IEquatable<Credential> 
	{
		private readonly string application;
		private readonly string company;
		private readonly string licensor;
		private readonly string password;
		private readonly string userName;

		public Credential(string userName, string password, string licensor, string application, string company)
		{
			this.userName = userName;
			this.password = password;
			this.licensor = licensor;
			this.application = application;
			this.company = company;
		}

		public string UserName{get{return userName;}}
		public string Password{get{return password;}}
		public string Licensor{get{return licensor;}}
		public string Application{get{return application;}}
		public string Company{get{return company;}}

		public bool Equals(Credential other)
		{
			// Static object.Equals compares null-safely and uses string value equality, which is
			// ordinal and case-sensitive.
			return Equals(other.userName, userName) && Equals(other.password, password) && Equals(other.licensor, licensor) && Equals(other.application, application) && Equals(other.company, company);
		}

		public override bool Equals(object obj)
		{
			if(ReferenceEquals(null, obj)) return false;
			// Only a boxed Credential can match; any other type returns false.
			return obj.GetType() == typeof (Credential) && Equals((Credential) obj);
		}

		/// <summary>
		/// Each field hash is 0 for null and is folded in by multiplying by 397 and XORing, with
		/// unchecked overflow wrapping. With all five fields null the result is 0.
		/// </summary>
		public override int GetHashCode()
		{
			unchecked
			{
				int result = userName != null ? userName.GetHashCode() : 0;
				result = (result*397) ^ (password != null ? password.GetHashCode() : 0);
				result = (result*397) ^ (licensor != null ? licensor.GetHashCode() : 0);
				result = (result*397) ^ (application != null ? application.GetHashCode() : 0);
				result = (result*397) ^ (company != null ? company.GetHashCode() : 0);
				return result;
			}
		}

		/// <summary>
		/// Both operators route through Equals, so default(Credential) equals any Credential whose
		/// five fields are null.
		/// </summary>
		public static bool operator ==(Credential left, Credential right)
		{
			return left.Equals(right);
		}

		public static bool operator !=(Credential left, Credential right)
		{
			return !left.Equals(right);
		}
	}

	public static class Authentication
	{
		public static Session Logon(Credential credential) { return Logon(credential.UserName,credential.Password,credential.Licensor,credential.Application,credential.Company);}
		/// <summary>
		/// ConnectCompany takes conn, infoSystem and batch by ref, and the Session is built from
		/// whatever values it leaves. Company is passed on but is not stored on the Session.
		/// </summary>
		public static Session Logon(string userName, string password, string licensor, string application, string company)
		{
			ILogin login= LoginFactory.CreateILoginInstance();
			Connection conn = new Connection();
			InfoSystem infoSystem = Factory.Factory.CreateInstance<InfoSystem>(null,null);
			BatchProcessInfoSystem batch = new BatchProcessInfoSystem();
			login.ConnectCompany(userName, password, licensor, application,company, ref conn,ref infoSystem,ref batch, true);
			return new Session(conn,infoSystem, batch){UserName = userName, Licensor = licensor, Application = application};
		}
		
		/// <summary>
		/// Does nothing for a null session or connection. After LogOut, the connection is closed
		/// only if it is still Open.
		/// </summary>
		public static void Logoff(Session session)
		{
			if(session !=null && session.Connection != null)
			{
				ILogin login= LoginFactory.CreateILoginInstance();
				login.LogOut(session.Connection);
				if(session.Connection.State == System.Data.ConnectionState.Open)
				{
					session.Connection.Close();
				}
			}
		}
	}

	public class Session : System.IDisposable
	{
		private readonly Connection connection;
		private readonly InfoSystem infoSystem;
		private readonly BatchProcessInfoSystem batch;
		
		public string UserName { get; set; }
		public string Licensor { get; set; }
		public string Application { get; set; }

		public Session(Connection connection, InfoSystem infoSystem, BatchProcessInfoSystem batch)
		{
			this.connection = connection;
			this.infoSystem = infoSystem;
			this.batch = batch;
		}

		public Connection Connection { get { return connection; }}
		public InfoSystem InfoSystem { get { return infoSystem; } }
		public BatchProcessInfoSystem Batch { get { return batch; } }

		/// <summary>
		/// Returns an empty string instead of throwing when no connection is held.
		/// </summary>
		public string ServerName
		{
			get
			{
				if(connection == null) { return string.Empty; }
				return connection.ServerName;
			}
		}

		public string DataBaseName
		{
			get
			{
				if (connection == null) { return string.Empty; }
				return connection.DataBaseName;
			}
		}

		/// <summary>
		/// Disposes only the connection; InfoSystem and Batch are left as they are.
		/// </summary>
		public void Dispose()
		{
			if (connection != null)
			{
				connection.Dispose();
			}
		}
	}
}
