using System.Collections.Generic;
using System.Reflection;
using BelriVel.Framework.Authentication;

namespace BelriVel.Framework.Configuration
{
	/// <summary>
	/// Impostazioni di login (appSettings "LoginSettings.*") e plug-in di autenticazione registrati.
	/// </summary>
	public static class LoginSettings
	{
		/// <summary>Server del database di sessione.</summary>
		public static string ServerSession
		{
			get { return Configuration.GetString("LoginSettings.ServerSession", string.Empty); }
		}

		/// <summary>Nome del database di sessione.</summary>
		public static string DatabaseSessionName
		{
			get { return Configuration.GetString("LoginSettings.DatabaseSessionName", string.Empty); }
		}

		/// <summary>Utente con cui si accede al database di sessione prima del login.</summary>
		public static string AnonymousUser
		{
			get { return Configuration.GetString("LoginSettings.AnonymousUser", string.Empty); }
		}

		public static string AnonymousPassword
		{
			get { return Configuration.GetString("LoginSettings.AnonymousPassword", string.Empty); }
		}

		public static DataBaseLayer DatabaseLayer
		{
			get { return Configuration.GetEnum("LoginSettings.DatabaseLayer", DataBaseLayer.SqlClient); }
		}

		public static OleDBProvider OleDbProviderType
		{
			get { return Configuration.GetEnum("LoginSettings.OleDbProviderType", OleDBProvider.None); }
		}

		/// <summary>Nome del provider OleDb quando OleDbProviderType è OTHEROleDb.</summary>
		public static string ProviderName
		{
			get { return Configuration.GetString("LoginSettings.ProviderName", string.Empty); }
		}

		public static AuthenticationModes AuthenticationMode
		{
			get { return Configuration.GetEnum("LoginSettings.AuthenticationMode", AuthenticationModes.Application); }
		}

		/// <summary>True se il database SQL Server usa il row versioning (READ COMMITTED SNAPSHOT).</summary>
		public static bool MSSQLMultiversionEnabled
		{
			get { return Configuration.GetBool("LoginSettings.MSSQLMultiversionEnabled", false); }
		}

		public static bool DynamicTablesRequired
		{
			get { return Configuration.GetBool("LoginSettings.DynamicTablesRequired", false); }
		}

		public static string LicensorCode
		{
			get { return Configuration.GetString("LoginSettings.LicensorCode", string.Empty); }
		}

		public static string ApplicationCode
		{
			get { return Configuration.GetString("LoginSettings.ApplicationCode", string.Empty); }
		}

		public static string CompanyCode
		{
			get { return Configuration.GetString("LoginSettings.CompanyCode", string.Empty); }
		}

		/// <summary>
		/// Il plug-in registrato per l'interfaccia data e il licenziatario (licensor vuoto: tutti i licenziatari); null se assente.
		/// </summary>
		private static T CreatePlugIn<T>(string interfaceName, string licensorCode) where T : class
		{
			foreach (PlugInConfigElement element in SystemSettings.GetPlugIns(interfaceName))
			{
				string licensor = element.Licensor ?? string.Empty;
				if (string.Equals(licensor, licensorCode ?? string.Empty))
				{
					return Assembly.Load(element.AssemblyName).CreateInstance(element.FullClassName) as T;
				}
			}
			return null;
		}

		public static IAuthenticationPlugIn GetApplicationAuthenticationPlugInForLicensor(string licensorCode)
		{
			return CreatePlugIn<IAuthenticationPlugIn>("IAuthenticationPlugIn", licensorCode);
		}

		public static IAuthenticationPlugIn GetApplicationAuthenticationPlugInForAllLicensors()
		{
			return CreatePlugIn<IAuthenticationPlugIn>("IAuthenticationPlugIn", null);
		}

		public static IIntegratedAuthenticationPlugIn GetIntegratedAuthenticationPlugInForLicensor(string licensorCode)
		{
			return CreatePlugIn<IIntegratedAuthenticationPlugIn>("IIntegratedAuthenticationPlugIn", licensorCode);
		}

		public static IIntegratedAuthenticationPlugIn GetIntegratedAuthenticationPlugInForAllLicensors()
		{
			return CreatePlugIn<IIntegratedAuthenticationPlugIn>("IIntegratedAuthenticationPlugIn", null);
		}
	}
}
