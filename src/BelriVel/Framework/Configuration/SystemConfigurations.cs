/*
 * Reads and writes the authentication policy stored under one configuration key at three scopes:
 * application plus optional user, application only, and user only. Each SessionInfo overload takes
 * the connection and transaction from the session's framework connection manager and passes them
 * to the overload that takes them directly. Those overloads open the connection, call
 * SystemConfigurationReader or SystemConfigurationWriter, and close the connection in a finally
 * block. Reads turn the stored value into an AuthenticationPolicy and fall back to Undefined when
 * nothing usable is found. Writes store the enum's ToString text, which the read path parses back.
 */
using System;
using System.Runtime.CompilerServices;
using BelriVel.Framework.Authentication;
using BelriVel.Framework.Connections;
using BelriVel.Framework.GenericDataProvider;

namespace BelriVel.Framework.Configuration
{
    public class SystemConfigurations
    {
        /// <summary>
        /// Every read and write here uses this key. Renaming it would leave values already stored
        /// under the old key unread.
        /// </summary>
        public const string AuthenticationPolicyConfiguration = "AuthenticationPolicy";

        #region General Configurations

        public AuthenticationPolicy GetAuthenticationPolicy(SessionInfo sessionInfo, string applicationCode, int? userCode)
        {
            return GetAuthenticationPolicy(sessionInfo.FrameworkConnectionManager.Connection, sessionInfo.FrameworkConnectionManager.Transaction, applicationCode, userCode);
        }

        /// <summary>
        /// Passes both the application code and the nullable user code to
        /// SystemConfigurationReader.Read. Which of the two wins when both have a value is up to
        /// the reader.
        /// </summary>
        public AuthenticationPolicy GetAuthenticationPolicy(SystemConnection connection, GenericTransaction trx, string applicationCode,
            int? userCode)
        {
            // Stays Undefined when the stored value is null, empty or not a string, because the
            // parse block is then skipped.
            AuthenticationPolicy authenticationPolicy = AuthenticationPolicy.Undefined;
            try
            {
                connection.Open();

                object value = SystemConfigurationReader.Read(connection, trx, AuthenticationPolicyConfiguration, applicationCode, userCode);

                // A value that is not a string, such as a boxed number, becomes null here and ends
                // up as Undefined.
                string stringValue = value as string;

                if (!string.IsNullOrEmpty(stringValue))
                {
                    // Enum.TryParse matches case-sensitively in this overload. It also accepts
                    // numeric text, so "3" parses to the value 3 even if no named member has that
                    // value.
                    bool success = Enum.TryParse<AuthenticationPolicy>(stringValue, out authenticationPolicy);

                    if (!success)
                    {
                        // On failure TryParse leaves the out value at
                        // default(AuthenticationPolicy), which may not be Undefined. This line
                        // resets it explicitly.
                        authenticationPolicy = AuthenticationPolicy.Undefined;
                    }
                }
            }
            finally
            {
                // Runs even when Open or the read throws, so the exception still propagates after
                // the connection is closed.
                connection.Close();
            }

            return authenticationPolicy;
        }

        #endregion 

        #region Application Configurations

        public AuthenticationPolicy GetApplicationAuthenticationPolicy(SessionInfo sessionInfo, string applicationCode)
        {
            return GetApplicationAuthenticationPolicy(sessionInfo.FrameworkConnectionManager.Connection, sessionInfo.FrameworkConnectionManager.Transaction, applicationCode);
        }

        public AuthenticationPolicy GetApplicationAuthenticationPolicy(SystemConnection connection, GenericTransaction trx, string applicationCode)
        {
            AuthenticationPolicy authenticationPolicy = AuthenticationPolicy.Undefined;
            try
            {
                connection.Open();

                // Reads only the application-scoped value. The parse and fallback below are the
                // same as in GetAuthenticationPolicy.
                object value = SystemConfigurationReader.GetApplicationConfiguration(connection, trx, AuthenticationPolicyConfiguration, applicationCode);

                string stringValue = value as string;

                if (!string.IsNullOrEmpty(stringValue))
                {
                    bool success = Enum.TryParse<AuthenticationPolicy>(stringValue, out authenticationPolicy);

                    if (!success)
                    {
                        authenticationPolicy = AuthenticationPolicy.Undefined;
                    }
                }
            }
            finally
            {
                connection.Close();
            }
            
            return authenticationPolicy;
        }

        public void SetApplicationAuthenticationPolicy(SessionInfo sessionInfo, string applicationCode, AuthenticationPolicy value)
        {
            SetApplicationAuthenticationPolicy(sessionInfo.FrameworkConnectionManager.Connection, sessionInfo.FrameworkConnectionManager.Transaction, applicationCode, value);
        }

        public void SetApplicationAuthenticationPolicy(SystemConnection connection, GenericTransaction trx, string applicationCode, AuthenticationPolicy value)
        {
            try
            {
                connection.Open();

                // ToString writes a member's name, for example "Undefined". A value with no named
                // member is written as digits, which TryParse also reads back.
                SystemConfigurationWriter.SetApplicationConfigurationValue(connection, trx, AuthenticationPolicyConfiguration, applicationCode, value.ToString());
            }
            finally
            {
                connection.Close();
            }
        }

        #endregion 

        #region User Configurations

        public AuthenticationPolicy GetUserAuthenticationPolicy(SessionInfo sessionInfo, int userCode)
        {
            return GetUserAuthenticationPolicy(sessionInfo.FrameworkConnectionManager.Connection, sessionInfo.FrameworkConnectionManager.Transaction, userCode);
        }

        public AuthenticationPolicy GetUserAuthenticationPolicy(SystemConnection connection, GenericTransaction trx, int userCode)
        {
            AuthenticationPolicy authenticationPolicy = AuthenticationPolicy.Undefined;
            try
            {
                connection.Open();

                // Reads only the user-scoped value. Here the user code is required, unlike the
                // nullable one in GetAuthenticationPolicy.
                object value = SystemConfigurationReader.GetUserConfiguration(connection, trx, AuthenticationPolicyConfiguration, userCode);

                string stringValue = value as string;

                if (!string.IsNullOrEmpty(stringValue))
                {
                    bool success = Enum.TryParse<AuthenticationPolicy>(stringValue, out authenticationPolicy);

                    if (!success)
                    {
                        authenticationPolicy = AuthenticationPolicy.Undefined;
                    }
                }
            }
            finally
            {
                connection.Close();
            }
            return authenticationPolicy;
        }

        public void SetUserAuthenticationPolicy(SessionInfo sessionInfo, int userCode, AuthenticationPolicy value)
        {
            SetUserAuthenticationPolicy(sessionInfo.FrameworkConnectionManager.Connection, sessionInfo.FrameworkConnectionManager.Transaction, userCode, value);
        }

        public void SetUserAuthenticationPolicy(SystemConnection connection, GenericTransaction trx, int userCode, AuthenticationPolicy value)
        {
            try
            {
                connection.Open();

                // Stores the value in the same text form as SetApplicationAuthenticationPolicy,
                // under the same key but for the user scope.
                SystemConfigurationWriter.SetUserConfigurationValue(connection, trx, AuthenticationPolicyConfiguration, userCode, value.ToString());
            }
            finally
            {
                connection.Close();
            }
        }

        #endregion
    }
}
