/*
 * Stores user accounts in FW_UserLicensor and maps rows to and from User objects. A row holds
 * login and database credentials, the default licensor code, the multi-licensor flag, a parent
 * user and a grant option. A user is found either by its Code or by its numeric UserID. Inserts
 * take a new UserID from GetLastUserID, updates match on UserID, and deletes match on Code. Every
 * method runs a SqlDom statement through a new AlrilixCommand on the caller's connection without
 * opening it, and several return -1 or false without querying when the connection is null. The
 * read methods fill a User supplied by the caller and report how many rows matched.
 */
using System;
using System.Collections.Generic;
using System.Text;
using BelriVel.Framework.SqlDom;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.AlrilixSystem;
using System.Data;
using System.Data.SqlClient;
namespace BelriVel.Framework.Components.UserManagement.DL
{
    public static class UserLicensorDL
    {
        /// <summary>
        /// Table with one row per user. Depending on the method, a user is identified by its Code
        /// or by its UserID.
        /// </summary>
        private const string tableName = "FW_UserLicensor";

        /// <summary>
        /// Verifica l'esistenza di un determinato utente
        /// </summary>
        public static bool Exists(BelriVel.Framework.GenericDataProvider.GenericConnection connection, string userCode)
        {
            // Returns false without querying when the connection is null or not Open, so a false
            // result does not always mean the user is absent.
            if (connection != null && connection.State == ConnectionState.Open)
            {
                SelectStatement select = new SelectStatement();
                select.SelectsList.AddAllField(tableName);
                select.FromsList.AddElement(tableName);
                select.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, "Code", CompareOperators.EqualTo, userCode);
                using (AlrilixCommand cmd = new AlrilixCommand())
                {
                    cmd.Connection = connection;
                    cmd.SetStatement(select, connection);
                    AlrilixDataReader reader = cmd.ExecuteReader();
                    bool result = reader.Read();
                    reader.Dispose();
                    return result;
                }
            }
            return false;
        }

        /// <summary>
        /// Verifica l'esistenza di un determinato utente
        /// </summary>
        public static bool Exists(BelriVel.Framework.GenericDataProvider.GenericConnection connection, AlrilixInt userID)
        {
            SelectStatement select = new SelectStatement();
            // Selects only Code. ExecuteScalar yields the first column of the first row, and a
            // null result, meaning no row has this UserID, becomes false.
            select.SelectsList.AddField(tableName, "Code");
            select.FromsList.AddElement(tableName);
            select.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, "UserID", CompareOperators.EqualTo, userID);
            using (AlrilixCommand cmd = new AlrilixCommand())
            {
                cmd.Connection = connection;
                cmd.SetStatement(select, connection);
                object result = cmd.ExecuteScalar();
                cmd.Dispose();
                return result == null ? false : true;
            }
        }

        /// <summary>
        /// Recupero User da Codice tramite DAL
        /// </summary>
        public static int GetUserByCode(BelriVel.Framework.GenericDataProvider.GenericConnection connection, string userCode, User business)
        {
            // Return values: -1 when the connection is null, 0 when no row has this code,
            // otherwise the number of matching rows. In the last case the User holds the values of
            // the last row read.
            int count = -1;
            if (connection != null)
            {
                SelectStatement select = new SelectStatement();
                select.FromsList.AddElement(tableName);
                select.SelectsList.AddAllField(tableName);
                select.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, "Code", CompareOperators.EqualTo, userCode);
                using (AlrilixCommand cmd = new AlrilixCommand())
                {
                    cmd.Connection = connection;
                    cmd.SetStatement(select, connection);
                    AlrilixDataReader reader = cmd.ExecuteReader();
                    int codeOrdinal = reader.GetOrdinal("Code");
                    int passwordOrdinal = reader.GetOrdinal("Password");
                    int allowMultiLicensorOrdinal = reader.GetOrdinal("AllowMultiLicensor");
                    int defaultLicensorCodeOrdinal = reader.GetOrdinal("DefaultLicensorCode");
                    int dbUserOrdinal = reader.GetOrdinal("DBUser");
                    int dbPasswordOrdinal = reader.GetOrdinal("DBPassword");
                    int userIDOrdinal = reader.GetOrdinal("UserID");
                    int parentUserIDOrdinal = reader.GetOrdinal("ParentUserID");
                    int grantOptionOrdinal = reader.GetOrdinal("GrantOption");
                    int descriptionOrdinal = reader.GetOrdinal("Description");
                    int emailOrdinal = reader.GetOrdinal("EMail");
                    // The count is set to 0 only after the query has run, so -1 is returned only
                    // in the null-connection case.
                    count = 0;
                    while (reader.Read())
                    {
                        business.Code = reader.GetString(codeOrdinal);
                        business.AllowMultiLicensor = reader.GetBoolean(allowMultiLicensorOrdinal);
                        business.DbPassword = reader.GetString(dbPasswordOrdinal);
                        business.DbUser = reader.GetString(dbUserOrdinal);
                        business.defaultLicensorCode = reader.GetString(defaultLicensorCodeOrdinal);
                        // Password and OriginalPassword both receive the stored value, so the two
                        // are equal right after loading.
                        business.OriginalPassword = business.Password = reader.GetString(passwordOrdinal);
                        business.UserId = (AlrilixInt)reader.GetInt32(userIDOrdinal);
                        // ParentUserID is read with GetValue and the raw object is passed to the
                        // AlrilixInt constructor. UserID, by contrast, goes through GetInt32 and a
                        // cast.
                        object tmp = reader.GetValue(parentUserIDOrdinal);
                        business.ParentUserID = new AlrilixInt(tmp);
                        // The stored integer is cast directly to the GrantOption enum.
                        // InsertNewUser and UpdateUser write it back as an int.
                        business.GrantOption = (GrantOption)reader.GetInt32(grantOptionOrdinal);
                        business.Description = reader.GetString(descriptionOrdinal);
                        business.EMail = reader.GetString(emailOrdinal);
                        count++;
                    }
                    reader.Close();
                    reader.Dispose();
                }
            }
            return count;
        }

        /// <summary>
        /// Recupero User da ID tramite DAL
        /// </summary>
        public static int GetUserByID(BelriVel.Framework.GenericDataProvider.GenericConnection connection, AlrilixInt userID, User business)
        {
            // Uses the same -1, 0 or count return values as GetUserByCode, but matches rows on
            // UserID.
            int count = -1;
            if (connection != null)
            {
                SelectStatement select = new SelectStatement();
                select.FromsList.AddElement(tableName);
                select.SelectsList.AddAllField(tableName);
                select.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, "UserID", CompareOperators.EqualTo, userID);
                using (AlrilixCommand cmd = new AlrilixCommand())
                {
                    cmd.Connection = connection;
                    cmd.SetStatement(select, connection);
                    AlrilixDataReader reader = cmd.ExecuteReader();
                    int codeOrdinal = reader.GetOrdinal("Code");
                    int passwordOrdinal = reader.GetOrdinal("Password");
                    int allowMultiLicensorOrdinal = reader.GetOrdinal("AllowMultiLicensor");
                    int defaultLicensorCodeOrdinal = reader.GetOrdinal("DefaultLicensorCode");
                    int dbUserOrdinal = reader.GetOrdinal("DBUser");
                    int dbPasswordOrdinal = reader.GetOrdinal("DBPassword");
                    int userIDOrdinal = reader.GetOrdinal("UserID");
                    int parentUserIDOrdinal = reader.GetOrdinal("ParentUserID");
                    int grantOptionOrdinal = reader.GetOrdinal("GrantOption");
                    int descriptionOrdinal = reader.GetOrdinal("Description");
                    int emailOrdinal = reader.GetOrdinal("EMail");
                    count = 0;
                    // The column mapping is identical to the one in GetUserByCode, so any change
                    // to the columns read must be made in both methods.
                    while (reader.Read())
                    {
                        business.Code = reader.GetString(codeOrdinal);
                        business.AllowMultiLicensor = reader.GetBoolean(allowMultiLicensorOrdinal);
                        business.DbPassword = reader.GetString(dbPasswordOrdinal);
                        business.DbUser = reader.GetString(dbUserOrdinal);
                        business.defaultLicensorCode = reader.GetString(defaultLicensorCodeOrdinal);
                        business.OriginalPassword = business.Password = reader.GetString(passwordOrdinal);
                        business.UserId = (AlrilixInt)reader.GetInt32(userIDOrdinal);
                        object tmp = reader.GetValue(parentUserIDOrdinal);
                        business.ParentUserID = new AlrilixInt(tmp);
                        business.GrantOption = (GrantOption)reader.GetInt32(grantOptionOrdinal);
                        business.Description = reader.GetString(descriptionOrdinal);
                        business.EMail = reader.GetString(emailOrdinal);
                        count++;
                    }
                    reader.Close();
                    reader.Dispose();
                }
            }
            return count;
        }

        /// <summary>
        /// Seleziona tutti gli utenti del licenziatario o abilitati a più licenziatari
        /// </summary>
        public static List<User> GetAllUserByCodeLicensors(BelriVel.Framework.GenericDataProvider.GenericConnection connection, string licensorCode)
        {
            List<User> list = new List<User>();

            SelectStatement select = new SelectStatement();
            select.FromsList.AddElement(tableName);
            select.SelectsList.AddAllField(tableName);
            // The two conditions are joined with OR. A user is returned if its default licensor is
            // this one, or if AllowMultiLicensor is set whatever its default. For example, a user
            // whose default is another licensor but whose flag is true is included.
            select.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, "DefaultLicensorCode", CompareOperators.EqualTo, licensorCode);
            select.ClausesList.AddCompareToValue(BinaryLogicalOperators.Or, "AllowMultiLicensor", CompareOperators.EqualTo, true);
            using (AlrilixCommand cmd = new AlrilixCommand())
            {
                cmd.Connection = connection;
                cmd.SetStatement(select, connection);
                AlrilixDataReader reader = cmd.ExecuteReader();
                User user = new User(connection);
                while (reader.Read())
                {
                    // A new User is created for each row, built on the same connection.
                    user = new User(connection);

                    // Columns are read by name rather than by ordinal. Only Code, the flag, the
                    // credentials, the default licensor code and UserID are filled; ParentUserID,
                    // GrantOption, Description and EMail stay as the constructor leaves them.
                    user.Code = reader["Code"].ToString();
                    // The flag is converted with Convert.ToByte and compared with 1, so only a
                    // stored value of 1 counts as true.
                    user.AllowMultiLicensor = Convert.ToByte(reader["AllowMultiLicensor"]) == 1 ? true : false;
                    user.DbPassword = reader["DbPassword"].ToString();
                    user.DbUser = reader["DbUser"].ToString();
                    user.defaultLicensorCode = reader["DefaultLicensorCode"].ToString();
                    user.OriginalPassword = user.Password = reader["Password"].ToString();
                    // UserID is turned into a string and parsed with Convert.ToInt32 before the
                    // cast to AlrilixInt.
                    user.UserId = (AlrilixInt)Convert.ToInt32(reader["UserID"].ToString());
                    // Every user in this list gets infosEncrypted set to true, which GetUserByCode
                    // and GetUserByID do not do.
                    user.infosEncrypted = true;
                    list.Add(user);
                }
                reader.Dispose();
                return list;
            }



        }

        /// <summary>
        /// Inserimento nuovo utente
        /// </summary>
        public static int InsertNewUser(BelriVel.Framework.GenericDataProvider.GenericConnection connection, User business)
        {
            int result = -1;
            if (connection != null)
            {
                // The new UserID is the highest stored ID plus one, and it is written onto the
                // caller's User before the insert runs. If the highest UserID is 41, the new user
                // gets 42. With an empty table GetLastUserID returns -1, so the first user gets 0.
                // Value cannot be null here, because GetLastUserID replaces null with -1.
                business.UserId = (AlrilixInt)(GetLastUserID(connection).Value + 1);
                InsertStatement insert = new InsertStatement(tableName);
                // Optional columns are left out of the INSERT when their property is null, so the
                // table supplies whatever it uses for omitted columns. AllowMultiLicensor, UserID
                // and GrantOption are always written.
                if (business.Code != null)
                {
                    insert.InsertsList.SetValueToField("Code", business.Code);
                }
                if (business.Password != null)
                {
                    insert.InsertsList.SetValueToField("Password", business.Password);
                }
                insert.InsertsList.SetValueToField("AllowMultiLicensor", business.AllowMultiLicensor);
                if (business.DefaultLicensor.Code != null || business.DefaultLicensor != null)
                {
                    // The code is taken from the DefaultLicensor object. UpdateUser, by contrast,
                    // writes the defaultLicensorCode field, which is also the field the read
                    // methods fill.
                    insert.InsertsList.SetValueToField("DefaultLicensorCode", business.DefaultLicensor == null ? string.Empty : business.DefaultLicensor.Code);
                }
                if (business.DbUser != null)
                {
                    insert.InsertsList.SetValueToField("DBUser", business.DbUser);
                }
                if (business.DbPassword != null)
                {
                    insert.InsertsList.SetValueToField("DBPassword", business.DbPassword);
                }
                insert.InsertsList.SetValueToField("UserID", business.UserId);
                if (business.Description != null)
                {
                    insert.InsertsList.SetValueToField("Description", business.Description);
                }
                // ParentUserID is written only when it holds a value.
                if (!business.ParentUserID.IsNull)
                {
                    insert.InsertsList.SetValueToField("ParentUserID", business.ParentUserID);
                }
                // GrantOption is stored as its integer value, matching the cast used when reading.
                insert.InsertsList.SetValueToField("GrantOption", (int)business.GrantOption);
                if (business.EMail != null)
                {
                    insert.InsertsList.SetValueToField("EMail", business.EMail);
                }
                using (AlrilixCommand cmd = new AlrilixCommand())
                {
                    cmd.Connection = connection;
                    cmd.SetStatement(insert, connection);
                    result = cmd.ExecuteNonQuery();
                }

            }
            // Returns -1 when the connection is null; otherwise returns the ExecuteNonQuery
            // result.
            return result;
        }

        /// <summary>
        /// Cancella l'utente selezionato attraverso il codice
        /// </summary>
        public static int DeleteUser(BelriVel.Framework.GenericDataProvider.GenericConnection connection, string userCode)
        {
            int result = -1;
            DeleteStatement delete = new DeleteStatement(tableName);
            delete.FromsList.AddElement(tableName);
            // Deletes by Code, whereas UpdateUser matches rows on UserID.
            delete.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, "Code", CompareOperators.EqualTo, userCode);
            using (AlrilixCommand cmd = new AlrilixCommand())
            {
                cmd.Connection = connection;
                cmd.SetStatement(delete, connection);
                result = cmd.ExecuteNonQuery();
                return result;
            }
        }

        /// <summary>
        /// Aggiorna i dati relativi ai record utente
        /// </summary>
        public static int UpdateUser(BelriVel.Framework.GenericDataProvider.GenericConnection connection, User business)
        {
            int result = -1;
            if (connection != null)
            {
                UpdateStatement update = new UpdateStatement(tableName);
                // Rows are matched on UserID, so unlike the company and licensor updates, this one
                // can change a user's Code.
                update.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, "UserID", CompareOperators.EqualTo, business.UserId);
                // Code is skipped when it is null or empty. The other optional strings below are
                // skipped only when null, so an empty string does overwrite them.
                if (!string.IsNullOrEmpty(business.Code))
                {
                    update.UpdatesList.SetValueToField("Code",business.Code);
                }
                if(business.Password!=null)
                {
                    update.UpdatesList.SetValueToField("Password", business.Password);
                }
                // AllowMultiLicensor and GrantOption are written on every update, whatever the
                // caller changed.
                update.UpdatesList.SetValueToField("AllowMultiLicensor", business.AllowMultiLicensor);
                if (business.defaultLicensorCode != null)
                {
                    update.UpdatesList.SetValueToField("DefaultLicensorCode", business.defaultLicensorCode);
                }
                if (business.DbUser != null)
                {
                    update.UpdatesList.SetValueToField("DBUser", business.DbUser);
                }
                if (business.DbPassword != null)
                {
                    update.UpdatesList.SetValueToField("DBPassword", business.DbPassword);
                }
                if (business.Description != null)
                {
                    update.UpdatesList.SetValueToField("Description", business.Description);
                }
                if (business.EMail != null)
                {
                    update.UpdatesList.SetValueToField("EMail", business.EMail);
                }
                if (business.ParentUserID.IsNull)
                {
                    update.UpdatesList.SetValueToField("ParentUserID", business.ParentUserID);
                }
                update.UpdatesList.SetValueToField("GrantOption", (int)business.GrantOption);
                using (AlrilixCommand cmd = new AlrilixCommand())
                {
                    cmd.Connection = connection;
                    cmd.SetStatement(update, connection);
                    result = cmd.ExecuteNonQuery();
                }
            }
            // Returns -1 when the connection is null; otherwise returns the ExecuteNonQuery
            // result.
            return result;
        }

        /// <summary>
        /// Seleziona l'ultimo id utente inserito su FW_UserLicensor
        /// </summary>
        private static int? GetLastUserID(BelriVel.Framework.GenericDataProvider.GenericConnection connection)
        {
            SelectStatement select = new SelectStatement();
            select.SelectsList.AddField(tableName, "UserID");
            select.FromsList.AddElement(tableName);
            // Sorting by UserID in descending order puts the highest ID first, and ExecuteScalar
            // returns only that first value.
            select.OrderByList.AddElement(tableName, "UserID", OrderTypes.Desc);
            using (AlrilixCommand cmd = new AlrilixCommand())
            {
                cmd.Connection = connection;
                cmd.SetStatement(select, connection);
                int? id = (int?)cmd.ExecuteScalar();
                // An empty table gives a null scalar. It is replaced by -1 so that the +1 in
                // InsertNewUser yields 0.
                id = id.HasValue ? id : -1;
                return id;
            }
        }

        /// <summary>
        /// Seleziona l'UserID dell'utente attraverso il codice
        /// </summary>
        private static int GetMyUserID(BelriVel.Framework.GenericDataProvider.GenericConnection connection, string code)
        {
            SelectStatement select = new SelectStatement();
            select.SelectsList.AddField(tableName, "UserID");
            select.FromsList.AddElement(tableName);
            select.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, "Code", CompareOperators.EqualTo, code);
            using (AlrilixCommand cmd = new AlrilixCommand())
            {
                cmd.Connection = connection;
                cmd.SetStatement(select, connection);
                // The scalar is cast straight to int with no fallback, so the code must match a
                // row. With several matches, the UserID of the first row is returned.
                int id = (int)cmd.ExecuteScalar();
                cmd.Dispose();
                return id;
            }
        }

    }
}
