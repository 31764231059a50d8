/*
 * Reads, adds and removes rows of FW_TsIdMapping that link a TsId account, by the user name stored
 * in Email, to a local user code, separately for each IsEUser value. All queries run on a session
 * connection built in the constructor from the LoginSettings session server and anonymous
 * credentials. Adding a mapping first checks the local password through UserFactory, and turns a
 * SQL error with one specific error code into UserAlreadyMapped. Lookups throw UserNotMapped when
 * no row matches. The last mapping found is cached, and removing a mapping clears that cache.
 */
using System;
using System.Collections.Generic;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.Configuration;
using BelriVel.Framework.Connections;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.EncodeWr;
using BelriVel.Framework.SqlDom;

namespace BelriVel.Framework.Gdpr.TsId
{
	internal class LocalUserMappings
    {
        /// <summary>
        /// Shared by every query in this class; each operation opens it before executing.
        /// </summary>
        private SessionConnection sessionConnection;
        private List<LocalUserMapping> localUserMappings = new List<LocalUserMapping>();
        /// <summary>
        /// Single-entry cache for FindLocalUserMapping; it is null at first and again after
        /// RemoveUserMapping.
        /// </summary>
        private LocalUserMapping lastLocalUserMappingFound;
        private EncoderEngine codec = new EncoderEngine();

        public LocalUserMappings()
        {
            // Uses the anonymous login from LoginSettings, so mapping lookups need no user
            // credentials.
            this.sessionConnection = new SessionConnection
            {
                ServerName = LoginSettings.ServerSession,
                DataBaseName = LoginSettings.DatabaseSessionName,
                UserName = LoginSettings.AnonymousUser,
                Password = LoginSettings.AnonymousPassword
            };
        }

        private LocalUserMapping FindLocalUserMapping(TsIdAccount tsIdAccount, bool isEUser)
        {
            // A hit requires the cached TsIdUserName to equal tsIdAccount.Name and the IsEUser
            // flag to match. For example, asking for the same account first with isEUser true and
            // then false queries the table twice, and the cache keeps the second result.
            if (this.IsEqualToLastLocalUserMappingFound(tsIdAccount.Name) && this.lastLocalUserMappingFound.IsEUser == isEUser)
            {
                return this.lastLocalUserMappingFound;
            }
            else
            {
                LocalUserMapping localUserMapping = GetLocalUserMapping(tsIdAccount, isEUser);
                // Reached only when the query found a row; a missing mapping throws before the
                // cache is touched, so the previous entry stays in place.
                this.lastLocalUserMappingFound = localUserMapping;

                return localUserMapping;
            }
        }

        private LocalUserMapping GetLocalUserMapping(TsIdAccount tsIdAccount, bool isEUser)
        {
            LocalUserMapping localUserMapping = null;

            SelectStatement statement = GetSelectUserMappingStatement(tsIdAccount, isEUser);

            using (AlrilixCommand command = new AlrilixCommand(sessionConnection))
            {
                command.SetStatement(statement, sessionConnection);

                sessionConnection.Open();
                using (AlrilixDataReader reader = command.ExecuteReader())
                {
                    // Only the first matching row is read.
                    if (reader.Read())
                    {
                        localUserMapping = this.CreateUserMapping(reader);
                    }
                    else
                    {
                        throw new LocalUserMappingException(LocalUserMappingException.LocalUserMappingExceptionType.UserNotMapped);
                    }
                }
            }
            return localUserMapping;
        }

        private LocalUserMapping CreateUserMapping(AlrilixDataReader reader)
        {
            // Email becomes TsIdUserName and UserCode becomes LocalUserName, so the cache compares
            // against the stored Email value.
            int indexEmail = reader.GetOrdinal("Email");
            int indexUserCode = reader.GetOrdinal("UserCode");
            int indexActivationDate = reader.GetOrdinal("ActivationDate");
            int indexIsEUser = reader.GetOrdinal("IsEUser");

            string userEmail = reader.GetString(indexEmail);
            string userUserCode = reader.GetString(indexUserCode);
            AlrilixDateTime activationDate = reader.GetAlrilixDateTime(indexActivationDate);
            bool isEUser = (bool)reader.GetBoolean(indexIsEUser);

            LocalUserMapping localUserMapping = new LocalUserMapping(userEmail, userUserCode, activationDate, isEUser);

            return localUserMapping;
        }

        private static SelectStatement GetSelectUserMappingStatement(TsIdAccount tsIdAccount, bool isEUser)
        {
            var statement = new SelectStatement();

            statement.SelectsList.AddField("FW_TsIdMapping", "Email");
            statement.SelectsList.AddField("FW_TsIdMapping", "Token");
            statement.SelectsList.AddField("FW_TsIdMapping", "UserCode");
            statement.SelectsList.AddField("FW_TsIdMapping", "ActivationDate");
            statement.SelectsList.AddField("FW_TsIdMapping", "IsEUser");
            statement.FromsList.AddElement("FW_TsIdMapping");

            statement.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, "Email", CompareOperators.EqualTo, tsIdAccount.UserName);
            // The lookup keys on both columns, so mappings with the same Email but different
            // IsEUser values are found separately.
            statement.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, "IsEUser", CompareOperators.EqualTo, isEUser);

            return statement;
        }

        internal void RemoveUserMapping(TsIdAccount tsIdAccount, bool isEUser)
        {
            using (AlrilixCommand command = new AlrilixCommand(this.sessionConnection))
            {
                DeleteStatement statement = new DeleteStatement("FW_TsIdMapping");

                // Deletes the rows for this Email and IsEUser pair.
                statement.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, "FW_TsIdMapping", "Email", CompareOperators.EqualTo, tsIdAccount.UserName);
                statement.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, "FW_TsIdMapping", "IsEUser", CompareOperators.EqualTo, isEUser);

                this.sessionConnection.Open();
                command.SetStatement(statement, this.sessionConnection);
                command.ExecuteNonQuery();
                // Cleared whatever was deleted, so the next lookup always goes to the table.
                this.lastLocalUserMappingFound = null;
            }
        }

        private static SelectStatement GetSelectUserLicensorStatement(string userCode)
        {
            var statement = new SelectStatement();

            statement.SelectsList.AddField("FW_UserLicensor", "Code");
            statement.SelectsList.AddField("FW_UserLicensor", "Password");
            statement.FromsList.AddElement("FW_UserLicensor");

            statement.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, "Code", CompareOperators.EqualTo, userCode);

            return statement;
        }


        /// <summary>
        /// Returns false when nothing is cached, so the first lookup always queries the table.
        /// </summary>
        private bool IsEqualToLastLocalUserMappingFound(string tsIdUserName)
        {
            if (lastLocalUserMappingFound != null && lastLocalUserMappingFound.TsIdUserName == tsIdUserName)
            {
                return true;
            }
            return false;
        }

        public void AddUserMapping(TsIdAccount tsIdAccount, LocalUserCredential localUserCredential)
        {
            // Runs before the insert, so a wrong local password throws and no row is written.
            CheckUserMappingCredential(localUserCredential);

            // ActivationDate is the server's local time at the moment of adding, and IsEUser comes
            // from the credential's IsAnEUserIntegrated flag.
            LocalUserMapping localUserMapping = new LocalUserMapping(tsIdAccount, localUserCredential, (AlrilixDateTime)DateTime.Now, localUserCredential.IsAnEUserIntegrated);

            InsertStatement statement = GetInsertUserMappingStatement(localUserMapping);

            using (AlrilixCommand command = new AlrilixCommand(sessionConnection))
            {
                command.SetStatement(statement, sessionConnection);

                sessionConnection.Open();
                try
                {
                    command.ExecuteNonQuery();
                }
                catch (Exceptions.AlrilixException ex)
                {
                    var sqlEx = ex.InnerException as System.Data.SqlClient.SqlException;

                    // Only a SqlException wrapped in AlrilixException with this error code is
                    // mapped. IsAlreadyMappedUserException repeats the test and throws
                    // UserAlreadyMapped, so the rethrow below is reached only for other errors.
                    if(sqlEx!= null && sqlEx.ErrorCode == -2146232060)
                    { 
                        IsAlreadyMappedUserException(ex);
                    }
                    throw ex;
                }
            }
        }

        /// <summary>
        /// Builds the local user through UserFactory with the same connection and flag as the
        /// mapping, then lets its CheckPassword raise on a mismatch. Derived classes can override
        /// this check.
        /// </summary>
        protected virtual void CheckUserMappingCredential(LocalUserCredential localUserCredential)
        {
            IUser localUser = UserFactory.CreateUser(this.sessionConnection, localUserCredential.UserName, localUserCredential.IsAnEUserIntegrated);
            localUser.CheckPassword(localUserCredential.Password);
        }

        private static void IsAlreadyMappedUserException(Exception exception)
        {
            if (exception.InnerException != null
                && exception.InnerException is System.Data.SqlClient.SqlException 
                && ((System.Data.SqlClient.SqlException)exception.InnerException).ErrorCode == -2146232060)
            {
                throw new LocalUserMappingException(LocalUserMappingException.LocalUserMappingExceptionType.UserAlreadyMapped);
            }
        }

        private static InsertStatement GetInsertUserMappingStatement(LocalUserMapping localUserMapping)
        {
            InsertStatement statement = new InsertStatement("FW_TsIdMapping");

            // Only these four columns receive values; Token is not set by this insert.
            statement.InsertsList.SetValueToField("Email", localUserMapping.TsIdUserName);
            statement.InsertsList.SetValueToField("UserCode", localUserMapping.LocalUserName);
            statement.InsertsList.SetValueToField("ActivationDate", localUserMapping.ActivationDate);
            statement.InsertsList.SetValueToField("IsEUser", localUserMapping.IsEUser);

            return statement;
        }

        /// <summary>
        /// Resolves the mapped local user name, which throws UserNotMapped when there is none, then
        /// asks UserFactory for the matching IUser on the anonymous session connection.
        /// </summary>
        public IUser GetLinkedEFiscaliUser(TsIdAccount tsIdAccount, bool isEUser)
        {
            string linkedEFiscaliUserName = GetLinkedEFiscaliUserName(tsIdAccount, isEUser);
            IUser user = UserFactory.CreateUser(this.sessionConnection, linkedEFiscaliUserName, isEUser);

            return user;
        }

        public string GetLinkedEFiscaliUserName(TsIdAccount tsIdAccount, bool isEUser)
        {
            LocalUserMapping localUserMapping = this.FindLocalUserMapping(tsIdAccount, isEUser);
            return localUserMapping.LocalUserName;
        }
	}
}
