/*
 * Reads batch-processing login credentials and queue options from configuration keys under
 * "BackgroundSettings", fetching each value again on every property access. LogIn creates new
 * Connection, InfoSystem and BatchProcessInfoSystem objects through the factory. It passes them
 * with the configured credentials to the login service's ConnectCompany, then wraps the resulting
 * connection in a SystemConnection. Logout hands a connection and info system to a new login
 * instance, so callers keep LogIn's out values to pass there.
 */
using System;
using BelriVel.Framework.Connections;
using BelriVel.Framework.Authentication;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Configuration;

namespace BelriVel.Framework.BatchProcessing
{
    public static class BatchProcessingSettings
    {
        public static String UserApp
        {
            get
            {
                return Configuration.Configuration.Get("BackgroundSettings.LoginApp");
            }
        }

        public static String PasswordUserApp
        {
            get
            {
                return Configuration.Configuration.Get("BackgroundSettings.LoginAppPWD");
            }
        }

        public static String Licensor
        {
            get
            {
                return Configuration.Configuration.Get("BackgroundSettings.LoginAppLic");
            }
        }

        public static String Company
        {
            get
            {
                return Configuration.Configuration.Get("BackgroundSettings.LoginAzienda");
            }
        }

        public static String CompanyE
        {
            get
            {
                return Configuration.Configuration.Get("BackgroundSettings.LoginAziendaE");
            }
        }

        public static Boolean StopQueueOnJobError
        {
            get
            {
                // Only text equal to "True" in any letter case gives true; null, empty, "1", "yes"
                // or anything else gives false.
                return String.Equals(Boolean.TrueString, Configuration.Configuration.Get("BackgroundSettings.StopQueueOnJobError"), StringComparison.InvariantCultureIgnoreCase);
            }
        }

        public static Int32 ObsolescentDays
        {
            get
            {
                Int32 value;
                String stringValue = Configuration.Configuration.Get("BackgroundSettings.ObsolescentDays");
                // The parse result is ignored: a missing or non-numeric setting leaves value at 0,
                // so the property returns 0.
                Int32.TryParse(stringValue, out value);

                return value;
            }
        }

        public static Int32 PollingInterval
        {
            get
            {
                Int32 value;
                String stringValue = Configuration.Configuration.Get("BackgroundSettings.PollingInterval");

                // A missing or unparsable setting falls back to 5000; any parsed number, including
                // 0 or a negative one, is returned unchanged.
                if (!Int32.TryParse(stringValue, out value))
                {
                    value = 5000;
                }

                return value;
            }
        }

        public static SystemConnection LogIn(out Connection connection, out InfoSystem infoSystem)
        {
            // Switches the calling thread's UI culture to it-IT with user overrides, and the
            // change stays in effect after this method returns.
            System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("it-IT", true);
            ILogin login = LoginFactory.CreateInstance();

            // BasisInfoSystem is passed only as a ref argument to ConnectCompany and is not
            // returned to the caller.
            BatchProcessInfoSystem BasisInfoSystem = (BatchProcessInfoSystem)Factory.Factory.CreateInstance(typeof(BatchProcessInfoSystem).FullName, (Connection)null);
            infoSystem = (InfoSystem)Factory.Factory.CreateInstance(typeof(InfoSystem).FullName, (Connection)null);
            connection = (Connection)Factory.Factory.CreateInstance(typeof(Connection).FullName, (Connection)null);

            // connection and infoSystem go by ref, so the out parameters hold whatever objects
            // ConnectCompany leaves in them, not necessarily the ones created above.
            login.ConnectCompany(UserApp, PasswordUserApp, Licensor, Company, CompanyE, ref connection, ref infoSystem, ref BasisInfoSystem);
            return new SystemConnection(connection);
        }

        public static void Logout(Connection connection, InfoSystem infoSystem)
        {
            // A separate login instance is created here; nothing from LogIn's instance is reused,
            // only the two objects passed in.
            ILogin login = LoginFactory.CreateInstance();
            login.LogOut(connection, infoSystem);
        }
    }
}
