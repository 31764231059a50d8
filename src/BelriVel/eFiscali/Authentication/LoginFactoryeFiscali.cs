/*
 * Chooses the login implementation. When integrated login is configured, it builds
 * EIntegratedLogin and initializes its plug-in; on any exception it switches the integrated
 * setting off globally and returns StandaloneLogin.
 */
using BelriVel.Framework.Authentication;

using BelriVel.eFiscali.Environment;


namespace BelriVel.eFiscali.Authentication
{
	/// <summary>
	/// Summary description for LoginFactoryeFiscali.
	/// </summary>
	public static class LoginFactoryeFiscali
	{

		public static ILogin Create()
		{
			if (EFiscaliSettings.LoginIntegratedWithE == true)
			{
				try
				{
					EIntegratedLogin eLogin = new EIntegratedLogin();
					eLogin.Initialize();
					return eLogin;
				}
				catch
				{
					EFiscaliSettings.LoginIntegratedWithE = false;
					return new StandaloneLogin();
				}
			}
			else
			{
				return new StandaloneLogin();
			}
		}
	}
}
