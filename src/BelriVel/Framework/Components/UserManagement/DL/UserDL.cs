/*
 * Reads and writes user records in the FW_Users table and in two link tables that tie a user code
 * to company codes and application codes. Every method is static and follows the same path: it
 * builds a statement object with its table, fields and WHERE clause, binds it to a new
 * AlrilixCommand on the caller's connection, runs it, and disposes the command. Results come back
 * as a flag, a row count, a list of codes or users, or values copied into a User the caller passes
 * in. The caller owns the connection and must open it, because no method here opens or closes it.
 * The methods that change the link tables, and DeleteUser, take a GenericTransaction so the caller
 * can commit or roll back several statements together. UpdateUser also pushes a changed password
 * to LoginService after its table update.
 */
using System.Collections.Generic;
using System.Text;
using System.Data;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.SqlDom;
using BelriVel.Framework.Authentication;

using BelriVel.Framework.BaseTypes;

namespace BelriVel.Framework.Components.UserManagement.DL
{
    /// <summary>
    /// Holds no instance state, only table-name constants, so any two calls are independent apart
    /// from the connection and transaction they share.
    /// </summary>
    public class UserDL
    {
        #region Constants

        /// <summary>
        /// Nome della tabella dove sono memorizzati i dati
        /// </summary>
        public const string tableName = "FW_Users";
        /// <summary>
        /// Rows in this table and in the applications table below are keyed by the user's Code
        /// through their UserCode column, not by UserID.
        /// </summary>
        private const string usersCompaniesTableName = "FW_UsersCompanies";
        private const string usersApplicationsTableName = "FW_UsersApplications";

        #endregion Constants

        /// <summary>
        /// Looks a user up by code and returns true once a first matching row is read. A null
        /// connection, or one whose state is not exactly Open, also returns false, so false does
        /// not tell "no such user" apart from "connection unavailable".
        /// </summary>
        public static bool Exists(GenericConnection connection, string userCode)
        {
            if ((connection != null) && (connection.State == ConnectionState.Open))
            {
                SelectStatement sqlStatement = new SelectStatement();
                sqlStatement.FromsList.AddElement(tableName);
                sqlStatement.SelectsList.AddAllField(tableName);
                sqlStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, "Code", CompareOperators.EqualTo, userCode);
                // Stays false when the reader returns no row, and that value is returned.
                bool find = false;
                using (AlrilixCommand alrilixCommand = new AlrilixCommand())
                {
                    alrilixCommand.Connection = connection;
                    alrilixCommand.SetStatement(sqlStatement, connection);
                    AlrilixDataReader alrilixDataReader = alrilixCommand.ExecuteReader();
                    find = alrilixDataReader.Read();
                    alrilixDataReader.Dispose();
                }
                return find;
            }
            else
                return false;
        }

        /// <summary>
        /// Looks a user up by numeric UserID and selects only the Code column, since only the
        /// presence of a row matters. It has the same Open-only guard and the same false-on-failure
        /// meaning as the overload above.
        /// </summary>
        public static bool Exists(GenericConnection connection, AlrilixInt userID)
        {
            if ((connection != null) && (connection.State == ConnectionState.Open))
            {
                SelectStatement sqlStatement = new SelectStatement();
                sqlStatement.FromsList.AddElement(tableName);
                sqlStatement.SelectsList.AddField(tableName, "Code");
                sqlStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, "UserID", CompareOperators.EqualTo, userID);
                bool result;
                using (AlrilixCommand alrilixCommand = new AlrilixCommand())
                {
                    alrilixCommand.Connection = connection;
                    alrilixCommand.SetStatement(sqlStatement, connection);
                    AlrilixDataReader alrilixDataReader = alrilixCommand.ExecuteReader();
                    result = (alrilixDataReader.Read());
                    alrilixDataReader.Dispose();
                }
                return result;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Consente di eseguire la ricerca di un utente per UserID
        /// </summary>
        /// <param name="userID">Codice dell'utente ricercato</param>
        public static void GetUserByID(GenericConnection connection, AlrilixInt userID, User business)
        {
            // Only null is checked here, not the connection state as in Exists. On a null
            // connection the method returns and leaves business unchanged.
            if (connection != null)
            {
                SelectStatement sqlStatement = new SelectStatement();
                sqlStatement.SelectsList.AddAllField(tableName);
                sqlStatement.FromsList.AddElement(tableName);
                sqlStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, "UserID", CompareOperators.EqualTo, userID);
                using (AlrilixCommand alrilixCommand = new AlrilixCommand())
                {
                    alrilixCommand.Connection = connection;
                    alrilixCommand.SetStatement(sqlStatement, connection);
                    AlrilixDataReader alrilixDataReader = alrilixCommand.ExecuteReader();
                    // Column ordinals are resolved once, before the loop, so each row is read by
                    // index instead of by name.
                    int codeIndex = alrilixDataReader.GetOrdinal("Code");
                    int descriptionIndex = alrilixDataReader.GetOrdinal("Description");
                    int passwordIndex = alrilixDataReader.GetOrdinal("Password");
                    int eMailIndex = alrilixDataReader.GetOrdinal("EMail");
                    int DbPasswordIndex = alrilixDataReader.GetOrdinal("DBPassword");
                    int DbUserIndex = alrilixDataReader.GetOrdinal("DBUser");
                    int userIDIndex = alrilixDataReader.GetOrdinal("UserID");
                    int parentUserIDIndex = alrilixDataReader.GetOrdinal("ParentUserID");
                    // When no row matches, business keeps whatever values it had. If several rows
                    // matched, each one would overwrite the fields and the last row read would
                    // win.
                    while (alrilixDataReader.Read())
                    {
                        business.Code = alrilixDataReader.GetString(codeIndex);
                        business.Description = alrilixDataReader.GetString(descriptionIndex);
                        // Password and OriginalPassword get the same stored value, so UpdateUser
                        // sees no password change unless Password is reassigned after this load.
                        business.OriginalPassword = business.Password = alrilixDataReader.GetString(passwordIndex);
                        business.EMail = alrilixDataReader.GetString(eMailIndex);
                        business.DbPassword = alrilixDataReader.GetString(DbPasswordIndex);
                        business.DbUser = alrilixDataReader.GetString(DbUserIndex);
                        // The ID goes through SetUserID rather than a property setter.
                        // ParentUserID, on the next line, is assigned directly.
                        business.SetUserID(alrilixDataReader.GetInt32(userIDIndex));
                        business.ParentUserID = alrilixDataReader.GetInt32(parentUserIDIndex);
                    }
                    alrilixDataReader.Close();
                    alrilixDataReader.Dispose();
                }
            }
        }

        /// <summary>
        /// Returns -1 when the connection is null. Otherwise it returns the number of rows whose
        /// Code equals userCode, so 0 means not found, and into business it copies only Code and
        /// UserID, from the last row read.
        /// </summary>
        public static int GetUserByCode(GenericConnection connection, string userCode, User business)
        {
            int rowsCount = -1;
            if (connection != null)
            {
                SelectStatement sqlStatement = new SelectStatement();
                sqlStatement.SelectsList.AddAllField(tableName);
                sqlStatement.FromsList.AddElement(tableName);
                sqlStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, "Code", CompareOperators.EqualTo, userCode);

                using (AlrilixCommand alrilixCommand = new AlrilixCommand())
                {
                    alrilixCommand.Connection = connection;
                    alrilixCommand.SetStatement(sqlStatement, connection);
                    AlrilixDataReader alrilixDataReader = alrilixCommand.ExecuteReader();

                    int codeIndex = alrilixDataReader.GetOrdinal("Code");
                    int userIDIndex = alrilixDataReader.GetOrdinal("UserID");

                    // The count changes from -1 to 0 only after the reader opens, so a caller can
                    // tell "no connection" (-1) from "no rows" (0).
                    rowsCount = 0;
                    while (alrilixDataReader.Read())
                    {
                        business.Code = alrilixDataReader.GetString(codeIndex);
                        business.SetUserID(alrilixDataReader.GetInt32(userIDIndex));
                        rowsCount++;
                    }
                    alrilixDataReader.Close();
                    alrilixDataReader.Dispose();
                }
            }
            return rowsCount;
        }

        /// <summary>
        /// Inserts a row with only Code and UserID set and returns what ExecuteNonQuery reports,
        /// normally 1 for one inserted row. A null connection returns -1 and nothing runs.
        /// </summary>
        public static int InsertNewUser(GenericConnection connection, User business)
        {
            if (connection != null)
            {
                InsertStatement sqlStatement = new InsertStatement(tableName);
                sqlStatement.InsertsList.SetValueToField("Code", business.Code);
                sqlStatement.InsertsList.SetValueToField("UserID", business.UserId);
                int retVal = 0;
                using (AlrilixCommand alrilixCommand = new AlrilixCommand())
                {
                    alrilixCommand.Connection = connection;
                    alrilixCommand.SetStatement(sqlStatement, connection);
                    retVal = alrilixCommand.ExecuteNonQuery();
                }
                return retVal;
            }
            else
            {
                return -1;
            }
        }

        /// <summary>
        /// Consente di eseguire l'aggiornamento della tabella anagrafica
        /// </summary>
        public static int UpdateUser(GenericConnection connection, User business)
        {
            // Stays -1 when the connection is null, so the caller can tell that case from an
            // update that matched no row (0).
            int retVal = -1;
            if (connection != null)
            {
                UpdateStatement sqlStatement = new UpdateStatement(tableName);
                // The row is picked by UserID, so business must carry the ID of an existing user,
                // for example one filled by GetUserByID.
                sqlStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, "UserID", CompareOperators.EqualTo, business.UserId);

                // Code is written only when it is non-empty. A null or empty Code leaves the
                // stored code as it is.
                if (!string.IsNullOrEmpty(business.Code))
                {
                    sqlStatement.UpdatesList.SetValueToField("Code", business.Code);
                }

                using (AlrilixCommand alrilixCommand = new AlrilixCommand())
                {
                    alrilixCommand.Connection = connection;
                    alrilixCommand.SetStatement(sqlStatement, connection);
                    retVal = alrilixCommand.ExecuteNonQuery();
                }

                // Runs after the table update and only when Password differs from the value loaded
                // into OriginalPassword. For example, loading "abc" and then setting Password to
                // "xyz" triggers it, while leaving Password unchanged skips it.
                if (business.Password != business.OriginalPassword)
                {
                    LoginService lService = new LoginService();
                    // The stored values are kept encrypted, so they are decrypted before the
                    // password is handed to the session update and encrypted again right after.
                    // Removing the re-encryption would leave business holding the decrypted
                    // values.
                    business.DecryptInformations();
                    lService.UpdatePasswordOnSessions(business.Code, business.Password);
                    business.EncryptInformations();
                }
            }
            return retVal;
        }

        /// <summary>
        /// Consente di eseguire la cancellazione di un utente dalla tabella anagrafica
        /// </summary>
        public static int DeleteUser(GenericConnection connection, string userCode, GenericTransaction transaction)
        {
            if (connection != null)
            {
                // The table is given both to the constructor and to FromsList. The link-table
                // deletes below build their statements the same way.
                DeleteStatement sqlStatement = new DeleteStatement(tableName);
                sqlStatement.FromsList.AddElement(tableName);

                sqlStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, "Code", CompareOperators.EqualTo, userCode);

                using (AlrilixCommand alrilixCommand = new AlrilixCommand())
                {
                    alrilixCommand.Connection = connection;
                    alrilixCommand.SetStatement(sqlStatement, connection);
                    // Attaching the transaction lets this delete commit or roll back together with
                    // other statements the caller runs in the same transaction, such as
                    // DeleteUserCompanies and DeleteUserApplications.
                    alrilixCommand.Transaction = transaction;
                    int retVal = alrilixCommand.ExecuteNonQuery();
                    // Returns the affected row count, 0 when no user has that code. A null
                    // connection returns -1.
                    return retVal;
                }
            }
            else
            {
                return -1;
            }
        }

        /// <summary>
        /// Builds one User per row, each constructed with the same connection. Only Code,
        /// Description, Password/OriginalPassword and EMail are filled, so UserID, DbUser,
        /// DbPassword and ParentUserID keep their defaults. A null connection gives an empty list,
        /// not null.
        /// </summary>
        public static List<User> GetAllUsers(GenericConnection connection)
        {
            if (connection != null)
            {
                SelectStatement sqlStatement = new SelectStatement();
                sqlStatement.SelectsList.AddAllField(tableName);
                sqlStatement.FromsList.AddElement(tableName);

                using (AlrilixCommand alrilixCommand = new AlrilixCommand())
                {
                    alrilixCommand.Connection = connection;
                    alrilixCommand.SetStatement(sqlStatement, connection);
                    AlrilixDataReader alrilixDataReader = alrilixCommand.ExecuteReader();

                    List<User> users = new List<User>();

                    int codeIndex = alrilixDataReader.GetOrdinal("Code");
                    int descriptionIndex = alrilixDataReader.GetOrdinal("Description");
                    int passwordIndex = alrilixDataReader.GetOrdinal("Password");
                    int eMailIndex = alrilixDataReader.GetOrdinal("EMail");
                    while (alrilixDataReader.Read())
                    {
                        User business = new User(connection);
                        business.Code = alrilixDataReader.GetString(codeIndex);
                        business.Description = alrilixDataReader.GetString(descriptionIndex);
                        // As in GetUserByID, the two password fields start equal, so UpdateUser on
                        // these objects does not touch sessions unless Password is changed.
                        business.OriginalPassword = business.Password = alrilixDataReader.GetString(passwordIndex);
                        business.EMail = alrilixDataReader.GetString(eMailIndex);
                        users.Add(business);
                    }
                    alrilixDataReader.Close();
                    alrilixDataReader.Dispose();

                    return users;
                }
            }
            else
            {
                return new List<User>();
            }
        }

        /// <summary>
        /// Returns the CompanyCode of every link row for the given user code, in reader order. The
        /// list is empty when there are no rows or the connection is null, and never null.
        /// </summary>
        public static List<string> GetCompanyCodesByUser(GenericConnection connection, string code)
        {
            List<string> list = new List<string>();
            if (connection != null)
            {
                SelectStatement sqlStatement = new SelectStatement();
                sqlStatement.SelectsList.AddAllField(usersCompaniesTableName);
                sqlStatement.FromsList.AddElement(usersCompaniesTableName);
                sqlStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, "UserCode", CompareOperators.EqualTo, code);

                using (AlrilixCommand alrilixCommand = new AlrilixCommand())
                {
                    alrilixCommand.Connection = connection;
                    alrilixCommand.SetStatement(sqlStatement, connection);
                    AlrilixDataReader alrilixDataReader = alrilixCommand.ExecuteReader();

                    int userCodeIndex = alrilixDataReader.GetOrdinal("UserCode");
                    int companyCodeIndex = alrilixDataReader.GetOrdinal("CompanyCode");
                    while (alrilixDataReader.Read())
                    {
                        string companyCode = alrilixDataReader.GetString(companyCodeIndex);
                        list.Add(companyCode);
                    }
                    alrilixDataReader.Dispose();
                }
            }
            return list;
        }

        /// <summary>
        /// Works the same way as GetCompanyCodesByUser, but over the applications link table and
        /// its ApplicationCode column.
        /// </summary>
        public static List<string> GetApplicationCodesByUser(GenericConnection connection, string code)
        {
            List<string> list = new List<string>();
            if (connection != null)
            {
                SelectStatement sqlStatement = new SelectStatement();
                sqlStatement.SelectsList.AddAllField(usersApplicationsTableName);
                sqlStatement.FromsList.AddElement(usersApplicationsTableName);
                sqlStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, "UserCode", CompareOperators.EqualTo, code);

                using (AlrilixCommand alrilixCommand = new AlrilixCommand())
                {
                    alrilixCommand.Connection = connection;
                    alrilixCommand.SetStatement(sqlStatement, connection);
                    AlrilixDataReader alrilixDataReader = alrilixCommand.ExecuteReader();

                    int applicationCodeIndex = alrilixDataReader.GetOrdinal("ApplicationCode");
                    while (alrilixDataReader.Read())
                    {
                        string applicationCode = alrilixDataReader.GetString(applicationCodeIndex);
                        list.Add(applicationCode);
                    }
                    alrilixDataReader.Dispose();
                }
            }
            return list;
        }

        /// <summary>
        /// Removes every company link for the user and returns the number of rows deleted. Unlike
        /// Exists, this guard accepts any state other than Closed. A null or closed connection
        /// returns -1.
        /// </summary>
        internal static int DeleteUserCompanies(GenericConnection connection, string userCode, GenericTransaction transaction)
        {
            if (connection != null && (connection.State != ConnectionState.Closed))
            {
                DeleteStatement deleteStatement = new DeleteStatement(usersCompaniesTableName);
                deleteStatement.FromsList.AddElement(usersCompaniesTableName);

                deleteStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, "UserCode", CompareOperators.EqualTo, userCode);

                using (AlrilixCommand alrilixCommand = new AlrilixCommand())
                {
                    alrilixCommand.Connection = connection;
                    alrilixCommand.SetStatement(deleteStatement, connection);
                    // The transaction is set on the command so this delete belongs to the same
                    // unit of work as the other link-table changes the caller makes.
                    alrilixCommand.Transaction = transaction;
                    int retVal = alrilixCommand.ExecuteNonQuery();
                    return retVal;
                }
            }
            else
            {
                return -1;
            }
        }

        /// <summary>
        /// Runs one INSERT per company, each through its own command but under the same
        /// transaction. Row counts are not returned, an empty list runs nothing, and a null or
        /// closed connection returns without doing anything or reporting it.
        /// </summary>
        internal static void InsertUserCompanies(GenericConnection connection, List<Company> list, string userCode, GenericTransaction transaction)
        {
            if (connection != null && (connection.State != ConnectionState.Closed))
            {
                foreach (Company company in list)
                {
                    InsertStatement sqlStatement = new InsertStatement(usersCompaniesTableName);
                    sqlStatement.InsertsList.SetValueToField("UserCode", userCode);
                    // Only the company's Code is stored, paired with userCode, which matches the
                    // keys that GetCompanyCodesByUser reads back.
                    sqlStatement.InsertsList.SetValueToField("CompanyCode", company.Code);

                    using (AlrilixCommand alrilixCommand = new AlrilixCommand())
                    {
                        alrilixCommand.Connection = connection;
                        alrilixCommand.SetStatement(sqlStatement, connection);
                        alrilixCommand.Transaction = transaction;
                        alrilixCommand.ExecuteNonQuery();
                    }
                }
            }
        }

        /// <summary>
        /// Mirrors InsertUserCompanies for applications: one INSERT per item under the caller's
        /// transaction, nothing on an empty list, and nothing on a null or closed connection.
        /// </summary>
        internal static void InsertUserApplications(GenericConnection connection, List<Application> list, string userCode, GenericTransaction transaction)
        {
            if (connection != null && (connection.State != ConnectionState.Closed))
            {
                foreach (Application application in list)
                {
                    InsertStatement sqlStatement = new InsertStatement(usersApplicationsTableName);
                    sqlStatement.InsertsList.SetValueToField("UserCode", userCode);
                    // The stored ApplicationCode is what GetApplicationCodesByUser returns for
                    // this userCode.
                    sqlStatement.InsertsList.SetValueToField("ApplicationCode", application.Code);

                    using (AlrilixCommand alrilixCommand = new AlrilixCommand())
                    {
                        alrilixCommand.Connection = connection;
                        alrilixCommand.SetStatement(sqlStatement, connection);
                        alrilixCommand.Transaction = transaction;
                        alrilixCommand.ExecuteNonQuery();
                    }
                }
            }
        }

        /// <summary>
        /// Removes all application links for the user and returns the deleted row count, or -1 for
        /// a null connection. Its guard checks only for null, not for a closed connection as
        /// DeleteUserCompanies does.
        /// </summary>
        internal static int DeleteUserApplications(GenericConnection connection, string userCode, GenericTransaction transaction)
        {
            if (connection != null)
            {
                DeleteStatement deleteStatement = new DeleteStatement(usersApplicationsTableName);
                deleteStatement.FromsList.AddElement(usersApplicationsTableName);

                deleteStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, "UserCode", CompareOperators.EqualTo, userCode);

                using (AlrilixCommand alrilixCommand = new AlrilixCommand())
                {
                    alrilixCommand.Connection = connection;
                    alrilixCommand.SetStatement(deleteStatement, connection);
                    // Setting the transaction lets this delete be committed or rolled back
                    // together with the matching application inserts the caller runs.
                    alrilixCommand.Transaction = transaction;
                    int retVal = alrilixCommand.ExecuteNonQuery();
                    return retVal;
                }
            }
            else
            {
                return -1;
            }
        }
    }
}
