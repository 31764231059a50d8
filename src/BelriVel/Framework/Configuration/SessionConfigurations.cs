/*
 * Reads and writes a licensor's authentication policy and global database account settings, and
 * lists applications with their details. Each getter either opens its own SessionConnection from
 * server, database and anonymous credentials, or builds one from settings saved from a
 * SessionInfo. It then defers to an overload that takes a connection and transaction and reads
 * through SessionConfigurationReader, whose licensor, session and standard fallback decides which
 * stored value applies. Writes go only to the licensor level. The global account's user and
 * password are stored encoded, so GlobalUserAndPwd and GetUniqueUserDb must stay in step.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;

using BelriVel.Framework.Authentication;
using BelriVel.Framework.Configuration;
using BelriVel.Framework.Connections;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.Components.UserManagement;
using BelriVel.Framework.SqlDom;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.EncodeWr;


namespace BelriVel.Framework.Configuration
{
    /// <summary>
    /// Deriving from MarshalByRefObject means callers across application domain boundaries get a
    /// proxy, and their calls run on this instance.
    /// </summary>
    public class SessionConfigurations : MarshalByRefObject
    {
        public const string AuthenticationPolicyConfiguration = "AuthenticationPolicy";
        public const string UseGlobalUserConfiguration = "UseGlobalUser";
        public const string ReservedDbUserConfiguration = "ReservedU";
        public const string ReservedDbPasswordConfiguration = "ReservedP";

        /// <summary>
        /// Opens a fresh connection with the given server, database and anonymous credentials, then
        /// reads the policy through the connection overload. The using block disposes the
        /// connection even if the read throws.
        /// </summary>
        public AuthenticationPolicy GetAuthenticationPolicy(
            string licensorCode,
            string serverSession,
            string databaseSessionName,
            string anonymousUser,
            string anonymousPassword)
        {
            using (SessionConnection connection = new SessionConnection())
            {
                connection.ServerName = serverSession;
                connection.DataBaseName = databaseSessionName;
                connection.UserName = anonymousUser;
                connection.Password = anonymousPassword;

                AuthenticationPolicy authenticationPolicy;
                connection.Open();
                authenticationPolicy = AuthenticationPolicy.Undefined;
                authenticationPolicy = GetAuthenticationPolicy(licensorCode, connection, null);
                connection.Close();

                return authenticationPolicy;
            }
        }

        /// <summary>
        /// Builds a new SessionConnection from the XML saved from the session's framework
        /// connection. The connection overload opens and closes it.
        /// </summary>
        public AuthenticationPolicy GetAuthenticationPolicy(string licensorCode, SessionInfo sessionInfo)
        {
            SessionConnection connection = new SessionConnection(sessionInfo.FrameworkConnectionManager.Connection.SaveXML());

            return GetAuthenticationPolicy(licensorCode, connection, null);
        }

        /// <summary>
        /// Returns Undefined in four cases: no level holds a value, the value is not a string, it
        /// is empty, or it does not parse. Enum.TryParse here is case-sensitive and also accepts
        /// numeric text.
        /// </summary>
        public AuthenticationPolicy GetAuthenticationPolicy(string licensorCode, SessionConnection genConn, GenericTransaction trx)
        {
            AuthenticationPolicy authenticationPolicy = AuthenticationPolicy.Undefined;
            try
            {
                // The connection is opened here and closed in finally, so it is closed whether
                // this returns or throws.
                genConn.Open();

                object value = SessionConfigurationReader.Read(genConn, trx, AuthenticationPolicyConfiguration, licensorCode);

                string strValue = value as string;
                if (!String.IsNullOrEmpty(strValue))
                {
                    bool eventOccurred = Enum.TryParse<AuthenticationPolicy>(strValue, out authenticationPolicy);
                    // A failed TryParse leaves the out value at the enum's default, so it is reset
                    // to Undefined explicitly.
                    if (!eventOccurred)
                    {
                        authenticationPolicy = AuthenticationPolicy.Undefined;
                    }
                }
            }
            finally
            {
                genConn.Close();
            }

            return authenticationPolicy;
        }

        /// <summary>
        /// Writes at the licensor level only. Because the reader tries the licensor row first, the
        /// new value takes effect for that licensor over any session or standard row.
        /// </summary>
        public void SetAuthenticationPolicy(string licensorCode, SessionInfo sessionInfo, AuthenticationPolicy value)
        {
            SessionConnection connection = new SessionConnection(sessionInfo.FrameworkConnectionManager.Connection.SaveXML());

            SetAuthenticationPolicy(licensorCode, connection, null, value);
        }

        public void SetAuthenticationPolicy(string licensorCode, SessionConnection connection, GenericTransaction trx, AuthenticationPolicy value)
        {
            try
            {
                connection.Open();
                // Stored as the enum name from ToString, which is the text the getter parses back.
                SessionConfigurationWriter.SetLicensorConfigurationValue(connection, trx, AuthenticationPolicyConfiguration, licensorCode, value.ToString());
            }
            finally
            {
                connection.Close();
            }
        }

        /// <summary>
        /// Delegates to the overridable GetUniqueUserDb. It returns whether the global account is
        /// used and passes out the decoded user and password.
        /// </summary>
        public bool GetUseOfGlobalDataBaseUserAndPwd(
            string licensorCode,
            string serverSession,
            string databaseSessionName,
            string anonymousUser,
            string anonymousPassword,
            out string user,
            out string password
            )
        {
            bool use = false;

            use = GetUniqueUserDb(licensorCode, serverSession, databaseSessionName, anonymousUser, anonymousPassword, out user, out password);

            return use;
        }

        /// <summary>
        /// Opens a connection from the given server, database and anonymous credentials, reads
        /// through the connection overload, then disposes the connection. Subclasses can override
        /// this to change where the settings come from.
        /// </summary>
        protected virtual bool GetUniqueUserDb(
            string licensorCode,
            string serverSession,
            string databaseSessionName,
            string anonymousUser,
            string anonymousPassword,
            out string user,
            out string password
            )
        {
            bool use = false;

            SessionConnection connection = new SessionConnection();
            connection.ServerName = serverSession;
            connection.DataBaseName = databaseSessionName;
            connection.UserName = anonymousUser;
            connection.Password = anonymousPassword;

            connection.Open();
            use = GetUseOfGlobalDataBaseUserAndPwd(connection, null, licensorCode, out user, out password);
            connection.Dispose();

            return use;
        }

        /// <summary>
        /// The connection must already be open, since neither this method nor the reader opens it.
        /// </summary>
        public bool GetUseOfGlobalDataBaseUserAndPwd(
            SessionConnection connection,
            GenericTransaction transaction,
            string licensorCode,
            out string user,
            out string password)
        {
            bool use = false;

            use = GetUniqueUserDb(connection, transaction, licensorCode, out user, out password);

            return use;
        }

        /// <summary>
        /// Both outputs start null and stay null unless the flag reads true and the encoded user
        /// row exists. The password row is read only after the user is found.
        /// </summary>
        protected virtual bool GetUniqueUserDb(
            SessionConnection connection,
            GenericTransaction transaction,
            string licensorCode,
            out string user,
            out string password)
        {
            user = null;
            password = null;

            bool use = false;

            object value = SessionConfigurationReader.Read(connection, transaction, UseGlobalUserConfiguration, licensorCode);
            string strValue = value as string;
            if (strValue != null)
            {
                // Convert.ToBoolean accepts True or False in any case and throws FormatException
                // for other text, such as "1" or "yes".
                use = Convert.ToBoolean(strValue);
                if (use)
                {
                    value = SessionConfigurationReader.Read(connection, transaction, ReservedDbUserConfiguration, licensorCode);
                    string encodedUser = value as string;
                    if (encodedUser != null)
                    {
                        EncoderEngine enco = EncoderEngineFactory.CreateEncoderEngineInstance();
                        user = enco.Decode(encodedUser, "ENCODER_KEY_PLACEHOLDER");

                        value = SessionConfigurationReader.Read(connection, transaction, ReservedDbPasswordConfiguration, licensorCode);
                        strValue = value as string;
                        if (strValue != null)
                        {
                            // The password is decoded with the still-encoded user text as its key.
                            // This matches GlobalUserAndPwd, which encodes the password with the
                            // user only after that user has been encoded.
                            password = enco.Decode(strValue, encodedUser);
                        }
                    }
                }
            }

            return use;
        }

        /// <summary>
        /// Encodes in place. The user is encoded with the fixed key first, and the password is then
        /// encoded with that result, so the order of these two lines matters.
        /// </summary>
        internal void GlobalUserAndPwd(ref string user, ref string pwd)
        {
            EncoderEngine enco = EncoderEngineFactory.CreateEncoderEngineInstance();
            user = enco.Encode(user, "ENCODER_KEY_PLACEHOLDER");
            pwd = enco.Encode(pwd, user);
        }

        #region Static Methods

        private static Dictionary<String, Collection<String>> ApplicationsOfLicensor { get; set; }
        private static Dictionary<String, Boolean> ApplicationsOfLicensorConfigured { get; set; }
        private static Object synkObj;

        static SessionConfigurations()
        {
            synkObj = new Object();
            ApplicationsOfLicensor = new Dictionary<string, Collection<string>>();
            ApplicationsOfLicensorConfigured = new Dictionary<string, bool>();
        }

        /// <summary>
        /// Builds one Application per code. Each opens its own connection, reads its record by Code
        /// and closes it before the next, so n codes mean n separate reads.
        /// </summary>
        public static ApplicationsCollection GetApplicationsOfCurrentLicensor(SessionInfo sessionInfo)
        {
            ApplicationsCollection applications = new ApplicationsCollection();
            List<String> applicationsCodes = GetApplicationsCodesOfCurrentLicensor(sessionInfo);
            if (applicationsCodes != null)
            {
                foreach (String code in applicationsCodes)
                {
                    Application app = new Application(sessionInfo);
                    app.OpenConnection();
                    app.Code = (String)code;
                    app.Read();
                    app.CloseConnection();

                    applications.Add(app);
                }
            }
            return applications;
        }

        /// <summary>
        /// The query selects Code from FW_Applications with no clause, so every row's code is
        /// returned, in whatever order the database gives.
        /// </summary>
        private static List<String> GetApplicationsCodesOfCurrentLicensor(SessionInfo sessionInfo)
        {
            List<String> codes = new List<String>();
            AlrilixCommand com = null;
            AlrilixDataReader reader = null;
            SystemConnection connection = sessionInfo.FrameworkConnectionManager.Connection;
            try
            {
                connection.Open();

                SelectStatement stmt = new SelectStatement();
                stmt = new SelectStatement();
                stmt.SelectsList.AddField("FW_Applications", "Code");
                stmt.FromsList.AddElement("FW_Applications");

                com = new AlrilixCommand();
                com.Connection = connection;
                com.SetStatement(stmt, (GenericConnection)connection);

                reader = com.ExecuteReader();
                // The ordinal is looked up once, before the loop, and reused for each row.
                int cCode = reader.GetOrdinal("Code");

                while (reader.Read())
                {
                    codes.Add(reader.GetString(cCode));
                }
            }
            finally
            {
                // Cleanup runs in order: reader, then command, then connection. If Open throws,
                // reader and command are still null and only the connection is closed.
                if (reader != null)
                {
                    reader.Close();
                    reader.Dispose();
                }
                if (com != null)
                {
                    com.Dispose();
                }
                connection.Close();
            }
            return codes;
        }
        #endregion
    }
}
