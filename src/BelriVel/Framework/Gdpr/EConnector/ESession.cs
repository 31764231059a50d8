/*
 * Builds a SessionConnection from the DBServer, DBSessione, Login and LoginPWD values stored under
 * a fixed key in the local machine registry. Each call reads the registry again and returns a new
 * connection object.
 */
using BelriVel.Framework.Exceptions;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.Connections;

namespace BelriVel.Framework.Gdpr.EConnector
{
	class ESession
	{
		public static SessionConnection CreateSessionConnection()
		{
			using (Microsoft.Win32.RegistryKey rk = Microsoft.Win32.Registry.LocalMachine)
			{
				using (Microsoft.Win32.RegistryKey rk1 = rk.OpenSubKey(@"SOFTWARE\BelriVel\e\BaseDati"))
				{
					string serverName = (string)rk1.GetValue("DBServer");
					string dataBaseName = (string)rk1.GetValue("DBSessione");
					string userName = (string)rk1.GetValue("Login");
					string password = (string)rk1.GetValue("LoginPWD");

					return new SessionConnection
					{
						ServerName = serverName,
						DataBaseName = dataBaseName,
						UserName = userName,
						Password = password
					};
				}
			}
		}
	}
}
