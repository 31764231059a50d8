/*
 * Reports whether the fixed expiration date has passed. Once it has, a flag is kept under the
 * current user's registry, so later calls return true even if the clock is set back.
 */
namespace BelriVel.eFiscali.Authentication
{
	using System;
	using Microsoft.Win32;

	internal class ExpirationChecker
	{
		private static DateTime expirationDate = new DateTime(2007, 3, 19);
		private const string SubkeyName = @"Software\Microsoft\hpcc";
		private const string ValueName = "bfzc";

		private static void SaveSettings()
		{
			using (RegistryKey applicationSubkey = Registry.CurrentUser.CreateSubKey(SubkeyName))
			{
				applicationSubkey.SetValue(ValueName, true);
			}
		}

		private static bool ReadSettings()
		{
			bool result = false;
			using(RegistryKey applicationSubkey = Registry.CurrentUser.OpenSubKey(SubkeyName))
			{
				if ( applicationSubkey != null )
				{
					// A missing value defaults to "false". SaveSettings stores true, which is read
					// back as the text "True", so bool.Parse succeeds on it.
					result = bool.Parse((string)applicationSubkey.GetValue(ValueName, "false"));
				}
			}
			return result;
		}

		public static bool Test()
		{
			bool result = ReadSettings();
			if ( false == result )
			{
				result = DateTime.Now > expirationDate;
				if ( result )
				{
					SaveSettings();
				}
			}
			return result;
		}
	}
}
