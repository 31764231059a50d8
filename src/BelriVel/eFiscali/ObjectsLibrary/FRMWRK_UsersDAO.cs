/*
 * Reads, creates, updates and deletes framework users across two connections. The system
 * connection given to the constructor holds FW_Users, FW_UsersApplications, FW_UsersCompanies and
 * FW_SubModuleCompany, while a separate session connection, built from the system connection's
 * saved XML, holds FW_UserLicensor with each user's description and encoded password. Reads join
 * the two by issuing a session query for each user row found on the system side. Create and Delete
 * open the session connection, start one transaction on each connection, run their private steps
 * inside both, and then commit or roll back both together. The two transaction fields are shared
 * instance state that most commands pick up, and the overloads taking a GenericTransaction store
 * the caller's transaction in the system field.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.Text;
using System.Data.Common;
using System.Data;
using BelriVel.Framework.Connections;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.SqlDom;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.EncodeWr;

namespace BelriVel.eFiscali.ObjectsLibrary
{
    class FwUserDAO
    {
        #region private properties
        private SystemConnection systemConnection;
        private SessionConnection sessionConnection;
        /// <summary>
        /// Null except between BeginTransaction and a commit or rollback, or after an overload
        /// taking a GenericTransaction has stored the caller's transaction here.
        /// </summary>
        private GenericTransaction systemTransaction;
        /// <summary>
        /// Set only by BeginTransaction and cleared by commit or rollback, so session commands
        /// outside Create and Delete get null.
        /// </summary>
        private GenericTransaction sessionTransaction;
        /// <summary>
        /// Encodes and decodes stored passwords, always passing the user code as the second
        /// argument.
        /// </summary>
        private EncoderEngine codec;

        #endregion

        #region constructors
        /// <summary>
        /// The session connection is a new object built from the system connection's SaveXML
        /// output, so it is opened and closed on its own; nothing is opened here.
        /// </summary>
        public FwUserDAO(SystemConnection sysConn) 
        {
            this.systemConnection = sysConn;
            this.sessionConnection = new SessionConnection(sysConn.SaveXML());
            codec = new EncoderEngine();
        }
        #endregion

        #region public methods
        /// <summary>
        /// Inserts one user-company link on the system connection inside whatever transaction
        /// systemTransaction holds, which the three-argument overload sets first.
        /// </summary>
        public void AddUserCompany(String userCode, String companyCode)
        {
            AlrilixCommand cmd = null;
            try
            {
                InsertStatement insertCompany = new InsertStatement("FW_UsersCompanies");
                insertCompany.InsertsList.SetValueToField("UserCode", userCode);
                insertCompany.InsertsList.SetValueToField("CompanyCode", companyCode);

                cmd = new AlrilixCommand();
                cmd.SetStatement(insertCompany, systemConnection);
                cmd.Transaction = systemTransaction;

                cmd.ExecuteNonQuery();
            }
            catch (Exception)
            {
                if (cmd != null)
                    cmd.Dispose();
            }
        }

        /// <summary>
        /// Looks the user up by code on the system connection. When a row matches, it reads
        /// Description and Password from FW_UserLicensor on the session connection and decodes the
        /// password with DecodePwdSys. It returns null when no FW_Users row matches, and a user
        /// without a licensor row comes back with Description and Password unset. Only the first
        /// row of each query is used.
        /// </summary>
        public FwUser Retrieve(FwUserKey key)
        {
            FwUser user = null;
            bool sessionDbConnectionStateIsOpen;
            // Remembers whether the caller already had the session connection open, so the method
            // closes it again only if it opened it itself.
            sessionDbConnectionStateIsOpen = (sessionConnection.State != ConnectionState.Closed);
            try
            {
                if (!sessionDbConnectionStateIsOpen)
                    sessionConnection.Open();

                SelectStatement select = new SelectStatement();
                select.SelectsList.AddField("FW_Users", "Code");
                select.SelectsList.AddField("FW_Users", "UserID");
                select.FromsList.AddElement("FW_Users");
                select.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, "Code", CompareOperators.Equal, key.Code);

                using (AlrilixCommand cmd = new AlrilixCommand())
                {
                    cmd.Connection = systemConnection;
                    cmd.Transaction = systemTransaction;
                    cmd.SetStatement(select, systemConnection);

                    using (AlrilixDataReader rdr = cmd.ExecuteReader())
                    {
                        if (rdr.Read())
                        {
                            user = new FwUser();
                            user.Code = rdr.GetString(rdr.GetOrdinal("Code"));
                            user.UserID = rdr.GetInt32(rdr.GetOrdinal("UserID"));

                            select = new SelectStatement();
                            select.SelectsList.AddField("FW_UserLicensor", "Description");
                            select.SelectsList.AddField("FW_UserLicensor", "Password");
                            select.FromsList.AddElement("FW_UserLicensor");
                            select.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, "Code", CompareOperators.Equal, key.Code);

                            using (AlrilixCommand cmd1 = new AlrilixCommand())
                            {
                                cmd1.Connection = sessionConnection;
                                cmd1.Transaction = sessionTransaction;
                                cmd1.SetStatement(select, sessionConnection);

                                using (AlrilixDataReader rdr1 = cmd1.ExecuteReader())
                                {
                                    if (rdr1.Read())
                                    {
                                        user.Description = rdr1.GetString(rdr1.GetOrdinal("Description"));
                                        String pwd = rdr1.GetString(rdr1.GetOrdinal("Password"));
                                        user.Password = codec.DecodePwdSys(pwd, user.Code);
                                    }
                                    if (!sessionDbConnectionStateIsOpen)
                                        sessionConnection.Close();
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                // On failure the session connection is closed if it is open, even when the caller
                // had opened it, and the exception is rethrown unchanged.
                if (sessionConnection.State == ConnectionState.Open)
                    sessionConnection.Close();
                throw;
            }
            return user;
        }

        /// <summary>
        /// Returns every FW_Users row in ascending code order and fills description and password
        /// through one session query per user, so N users cost N+1 queries. The outer reader on the
        /// system connection stays open while each inner query runs on the session connection.
        /// Users with no licensor row are still added with Description and Password unset, and an
        /// empty table gives an empty read-only collection.
        /// </summary>
        public ReadOnlyCollection<FwUser> RetrieveAll()
        {
            FwUser user = null;
            List<FwUser> users = new List<FwUser>();
            bool sessionDbConnectionStateIsOpen;
            sessionDbConnectionStateIsOpen = (sessionConnection.State != ConnectionState.Closed);
            try
            {
                if (!sessionDbConnectionStateIsOpen)
                    sessionConnection.Open();

                SelectStatement select = new SelectStatement();
                select.SelectsList.AddField("FW_Users", "Code");
                select.SelectsList.AddField("FW_Users", "UserID");
                select.FromsList.AddElement("FW_Users");
                select.OrderByList.AddElement("Code", OrderTypes.Ascending);

                using (AlrilixCommand cmd = new AlrilixCommand())
                {
                    cmd.Connection = systemConnection;
                    cmd.Transaction = systemTransaction;
                    cmd.SetStatement(select, systemConnection);

                    using (AlrilixDataReader rdr = cmd.ExecuteReader())
                    {
                        String pwd = String.Empty;
                        while (rdr.Read())
                        {
                            user = new FwUser();
                            user.Code = rdr.GetString(rdr.GetOrdinal("Code"));
                            user.UserID = rdr.GetInt32(rdr.GetOrdinal("UserID"));

                            select = new SelectStatement();
                            select.SelectsList.AddField("FW_UserLicensor", "Description");
                            select.SelectsList.AddField("FW_UserLicensor", "Password");
                            select.FromsList.AddElement("FW_UserLicensor");
                            // Filters on the code just read from FW_Users, which ties each
                            // licensor lookup to its own user row.
                            select.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, "Code", CompareOperators.Equal, user.Code);

                            using (AlrilixCommand cmd1 = new AlrilixCommand())
                            {
                                cmd1.Connection = sessionConnection;
                                cmd1.Transaction = sessionTransaction;
                                cmd1.SetStatement(select, sessionConnection);

                                using (AlrilixDataReader rdr1 = cmd1.ExecuteReader())
                                {
                                    if (rdr1.Read())
                                    {

                                        user.Description = rdr1.GetString(rdr1.GetOrdinal("Description"));
                                        pwd = rdr1.GetString(rdr1.GetOrdinal("Password"));
                                        user.Password = codec.DecodePwdSys(pwd, user.Code);
                                    }
                                }
                            }
                            users.Add(user);
                        }
                    }
                }
                // Closing only when this call opened the connection leaves a caller's already-open
                // session connection as it found it.
                if (!sessionDbConnectionStateIsOpen)
                    sessionConnection.Close();
            }
            catch (Exception)
            {
                if (sessionConnection.State == ConnectionState.Open)
                    sessionConnection.Close();
                throw;
            }
            return users.AsReadOnly();
        }

        /// <summary>
        /// Returns null when Retrieve finds no user for the key. Otherwise it returns a
        /// FwUserCompanies owned by that user and filled from FW_UsersCompanies rows read on the
        /// system connection inside systemTransaction.
        /// </summary>
        public FwUserCompanies RetrieveAllUserCompanies(FwUserKey userKey)
        {
            FwUserCompanies userCompanies = null;
            FwUser user = Retrieve(userKey);
            if (user != null)
            {
                FwUserCompany userComp = null;
                userCompanies = new FwUserCompanies(user);
                try
                {
                    SelectStatement select = new SelectStatement();
                    select.SelectsList.AddField("FW_UsersCompanies", "UserCode");
                    select.SelectsList.AddField("FW_UsersCompanies", "CompanyCode");
                    select.FromsList.AddElement("FW_UsersCompanies");
                    using (AlrilixCommand cmd = new AlrilixCommand())
                    {
                        cmd.Connection = systemConnection;
                        cmd.Transaction = systemTransaction;
                        cmd.SetStatement(select, systemConnection);

                        using (AlrilixDataReader rdr = cmd.ExecuteReader())
                        {
                            String pwd = String.Empty;
                            while (rdr.Read())
                            {
                                userComp = new FwUserCompany();
                                userComp.UserCode = rdr.GetString(rdr.GetOrdinal("UserCode"));
                                userComp.CompanyCode = rdr.GetString(rdr.GetOrdinal("CompanyCode"));
                                userCompanies.Add(userComp);
                            }
                        }
                    }
                }
                catch (Exception)
                {

                    throw;
                }
            }
            return userCompanies;
        }

        /// <summary>
        /// Opens the session connection and starts a transaction on both connections before any
        /// insert, so all rows for the new user commit or roll back together. CreateUser must run
        /// first because it assigns UserID from GetNextUserID, and CreateUserLicensors writes that
        /// UserID into each licensor row. The UserLicensors, UserApplications and UserCompanies
        /// lists are inserted as they stand, each row using its own UserCode.
        /// </summary>
        public void Create(FwUser user)
        {
            try
            {
                sessionConnection.Open();
                BeginTransaction();

                CreateUser(user);
                CreateUserLicensors(user);
                CreateUserApplications(user);
                CreateUserCompanies(user);

                CommitTransaction();
                sessionConnection.Close();
            }
            catch (Exception)
            {
                // Rollback runs before Close so the transactions are ended while their connections
                // are still open, and the original exception is rethrown afterwards.
                RollBackTransaction();
                sessionConnection.Close();
                throw;
            }
            
        }


        /// <summary>
        /// Rewrites the password, encoded with EncodePwdSys and the row's UserCode, for every
        /// FW_UserLicensor row whose Code equals UserCode. A null or empty Description leaves the
        /// stored description unchanged, because that field is only added when it has text. This
        /// method neither opens the session connection nor assigns a transaction to the command.
        /// </summary>
        public void Update(FwUserLicensor userLicensor)
        {
            String userPwd = codec.EncodePwdSys(userLicensor.Password, userLicensor.UserCode);
            try
            {
                UpdateStatement update = new UpdateStatement("FW_UserLicensor");
                if (!String.IsNullOrEmpty(userLicensor.Description))
                    update.UpdatesList.SetValueToField("Description", userLicensor.Description);
                update.UpdatesList.SetValueToField("Password", userPwd);
                update.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, "Code", CompareOperators.Equal, userLicensor.UserCode);

                using (AlrilixCommand cmd = new AlrilixCommand())
                {
                    cmd.SetStatement(update, sessionConnection);
                    cmd.ExecuteNonQuery();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Refuses the user code admin with an exception before any connection is opened. For other
        /// codes, company links are removed first, then application links, then the FW_Users row,
        /// then the licensor row on the session connection, all inside the two transactions begun
        /// here and committed together.
        /// </summary>
        public void Delete(FwUserKey userKey)
        {
            try
            {
                if (userKey.Code == "admin")
                    throw new Exception("Eliminazione utente admin non ammessa.");

                sessionConnection.Open();
                BeginTransaction();
                DeleteUserCompanies(userKey);
                DeleteUserApplications(userKey);
                DeleteUser(userKey);
                DeleteUserLicensors(userKey);
                CommitTransaction();
                sessionConnection.Close();
            }
            catch (Exception)
            {
                RollBackTransaction();
                sessionConnection.Close();
                throw;
            }
        }

        /// <summary>
        /// Begins the system transaction before the session one. If the second begin fails, the
        /// system transaction is already stored, so the caller's catch block can still roll it
        /// back. Both results are cast to GenericTransaction, and the cast throws for any other
        /// transaction type.
        /// </summary>
        private void BeginTransaction()
        {
            systemTransaction = (GenericTransaction)systemConnection.BeginTransaction();
            sessionTransaction = (GenericTransaction) sessionConnection.BeginTransaction();
        }

        /// <summary>
        /// Commits the system transaction before the session one and clears each field after its
        /// commit, and the null checks make a call with nothing open do nothing. If the session
        /// commit throws, the system work stays committed and a following RollBackTransaction
        /// reaches only the session transaction.
        /// </summary>
        private void CommitTransaction()
        {
            if (systemTransaction != null)
            {
                systemTransaction.Commit();
                systemTransaction = null;
            }
            if (sessionTransaction != null)
            {
                sessionTransaction.Commit();
                sessionTransaction = null;
            }
        }

        /// <summary>
        /// Mirrors CommitTransaction: each open transaction is rolled back and its field cleared,
        /// and null fields are skipped, so catch blocks can call it however far BeginTransaction
        /// got.
        /// </summary>
        private void RollBackTransaction()
        {
            if (systemTransaction != null)
            {
                systemTransaction.Rollback();
                systemTransaction = null;
            }
            if (sessionTransaction != null)
            {
                sessionTransaction.Rollback();
                sessionTransaction = null;
            }
        }

        /// <summary>
        /// Inserts one FW_UserLicensor row per licensor on the session connection inside
        /// sessionTransaction, reusing one command with a fresh statement each time. The password
        /// is encoded with EncodePwdSession using the owning user's code, while the Code column
        /// takes each row's own UserCode. UserID must already be set by CreateUser, and an empty
        /// list inserts nothing.
        /// </summary>
        private void CreateUserLicensors(FwUser user)
        {
            try
            {
                using (AlrilixCommand cmd = new AlrilixCommand())
                {
                    String userPwd = String.Empty;
                    InsertStatement userInsert = null;
                    foreach (FwUserLicensor item in user.UserLicensors)
                    {
                        userPwd = codec.EncodePwdSession(item.Password, user.Code);
                        userInsert = new InsertStatement("FW_UserLicensor");
                        userInsert.InsertsList.SetValueToField("Code", item.UserCode);
                        userInsert.InsertsList.SetValueToField("Password", userPwd);
                        userInsert.InsertsList.SetValueToField("DefaultLicensorCode", item.LicensorCode);
                        userInsert.InsertsList.SetValueToField("AllowMultiLicensor", item.AllowMultiLicensor);
                        userInsert.InsertsList.SetValueToField("Description", item.Description);
                        userInsert.InsertsList.SetValueToField("UserID", user.UserID);

                        cmd.SetStatement(userInsert, sessionConnection);
                        cmd.Transaction = sessionTransaction;
                        cmd.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Inserts one FW_UsersApplications row per entry on the system connection inside
        /// systemTransaction; an empty list inserts nothing.
        /// </summary>
        private void CreateUserApplications(FwUser user)
        {
            try
            {
                using (AlrilixCommand cmd = new AlrilixCommand())
                {
                    InsertStatement insertAppl = null;
                    foreach (FwUserApplication item in user.UserApplications)
                    {
                        insertAppl = new InsertStatement("FW_UsersApplications");
                        insertAppl.InsertsList.SetValueToField("UserCode", item.UserCode);
                        insertAppl.InsertsList.SetValueToField("ApplicationCode", item.ApplicationCode);
                        cmd.SetStatement(insertAppl, systemConnection);
                        cmd.Transaction = systemTransaction;
                        cmd.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Same pattern as the application links, writing FW_UsersCompanies rows on the system
        /// connection inside systemTransaction.
        /// </summary>
        private void CreateUserCompanies(FwUser user)
        {
            try
            {
                using (AlrilixCommand cmd = new AlrilixCommand())
                {
                    InsertStatement insertComp = null;
                    foreach (FwUserCompany item in user.UserCompanies)
                    {
                        insertComp = new InsertStatement("FW_UsersCompanies");
                        insertComp.InsertsList.SetValueToField("UserCode", item.UserCode);
                        insertComp.InsertsList.SetValueToField("CompanyCode", item.CompanyCode);
                        cmd.SetStatement(insertComp, systemConnection);
                        cmd.Transaction = systemTransaction;
                        cmd.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Assigns the next UserID to the passed user before inserting, so the caller's object
        /// carries the new ID afterwards and later steps of Create can use it. Only Code and UserID
        /// go into FW_Users; description and password live in the licensor rows.
        /// </summary>
        private void CreateUser(FwUser user)
        {
            try
            {
                using (AlrilixCommand cmd = new AlrilixCommand())
                {
                    int userID = GetNextUserID();
                    user.UserID = userID;
                    codec.EncodePwdSys(user.Password, user.Code);

                    InsertStatement userInsert = new InsertStatement("FW_Users");
                    userInsert.InsertsList.SetValueToField("Code", user.Code);
                    userInsert.InsertsList.SetValueToField("UserID", user.UserID);

                    cmd.SetStatement(userInsert, systemConnection);
                    cmd.Transaction = systemTransaction;
                    cmd.ExecuteNonQuery();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Reads MAX(UserID) from FW_Users inside systemTransaction and adds one. With a largest ID
        /// of 41 the new user gets 42, and when the reader yields no row the result stays 0 and the
        /// ID becomes 1. Running in the same transaction as the insert lets it see rows added
        /// earlier in that transaction.
        /// </summary>
        private int GetNextUserID()
        {
            int result = 0;
            try
            {
                SelectStatement maxUserID = new SelectStatement();
                maxUserID.FromsList.AddElement("FW_Users");
                // The aggregate is aliased UserID so the reader below can find the column by that
                // name.
                maxUserID.SelectsList.AddMax("FW_Users", "UserID", "UserID");

                using (AlrilixCommand cmd = new AlrilixCommand())
                {
                    cmd.SetStatement(maxUserID, systemConnection);
                    cmd.Transaction = systemTransaction;
                    using (AlrilixDataReader rdr = cmd.ExecuteReader())
                    {
                        if (rdr.Read())
                        {
                            result = rdr.GetInt32(rdr.GetOrdinal("UserID"));
                        }
                    }
                }
            }
            catch (Exception)
            {

                throw;
            }
            return result + 1;
        }

        /// <summary>
        /// Removes the FW_Users row whose Code equals the key's code, inside systemTransaction;
        /// when no row matches, nothing is removed.
        /// </summary>
        private void DeleteUser(FwUserKey userKey)
        {
            DeleteStatement deleteOwner = null;
            try
            {
                using (AlrilixCommand cmd = new AlrilixCommand())
                {
                    deleteOwner = new DeleteStatement("FW_Users");
                    deleteOwner.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, "Code", CompareOperators.Equal, userKey.Code);
                    cmd.SetStatement(deleteOwner, systemConnection);
                    cmd.Transaction = systemTransaction;
                    cmd.ExecuteNonQuery();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Removes every application link for the user; Delete runs this before DeleteUser.
        /// </summary>
        private void DeleteUserApplications(FwUserKey userKey)
        {
            DeleteStatement delete = null;
            try
            {
                using (AlrilixCommand cmd = new AlrilixCommand())
                {
                    delete = new DeleteStatement("FW_UsersApplications");
                    delete.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, "UserCode", CompareOperators.Equal, userKey.Code);
                    cmd.SetStatement(delete, systemConnection);
                    cmd.Transaction = systemTransaction;
                    cmd.ExecuteNonQuery();
                }
            }
            catch (Exception)
            {

                throw;
            }
        }

        /// <summary>
        /// This is the only delete step that runs on the session connection with
        /// sessionTransaction. It matches on Code, the column that CreateUserLicensors fills from
        /// each row's UserCode.
        /// </summary>
        private void DeleteUserLicensors(FwUserKey userKey)
        {
            DeleteStatement delete = null;
            try
            {
                using (AlrilixCommand cmd = new AlrilixCommand())
                {
                    delete = new DeleteStatement("FW_UserLicensor");
                    delete.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, "Code", CompareOperators.Equal, userKey.Code);
                    cmd.SetStatement(delete, sessionConnection);
                    cmd.Transaction = sessionTransaction;
                    cmd.ExecuteNonQuery();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Removes every company link for the user on the system side; it is the first step of
        /// Delete.
        /// </summary>
        private void DeleteUserCompanies(FwUserKey userKey)
        {
            DeleteStatement delete = null;
            try
            {
                using (AlrilixCommand cmd = new AlrilixCommand())
                {
                    delete = new DeleteStatement("FW_UsersCompanies");
                    delete.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, "UserCode", CompareOperators.Equal, userKey.Code);
                    cmd.SetStatement(delete, systemConnection);
                    cmd.Transaction = systemTransaction;
                    cmd.ExecuteNonQuery();
                }
            }
            catch (Exception)
            {

                throw;
            }
        }

        /// <summary>
        /// Stores the caller's transaction in systemTransaction before delegating and leaves it
        /// there afterwards. Later system commands on this instance therefore also join that
        /// transaction until a commit or rollback here clears the field.
        /// </summary>
        public void AddUserCompany(String userCode, String companyCode, GenericTransaction transaction)
        {
            systemTransaction = transaction;
            AddUserCompany(userCode, companyCode);
        }

        /// <summary>
        /// Removes every user's link to the given company, inside whatever systemTransaction holds.
        /// </summary>
        public void RemoveAllUsersCompany(String companyCode)
        {
            DeleteStatement deleteUserComp = null;
            try
            {
                using (AlrilixCommand cmd = new AlrilixCommand())
                {
                    deleteUserComp = new DeleteStatement("FW_UsersCompanies");
                    deleteUserComp.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, "CompanyCode", CompareOperators.Equal, companyCode);
                    cmd.Transaction = systemTransaction;
                    cmd.SetStatement(deleteUserComp, systemConnection);
                    cmd.ExecuteNonQuery();
                }
            }
            catch (Exception)
            {

                throw;
            }
        }
        /// <summary>
        /// Clears FW_SubModuleCompany rows for the company in the same way, on the system
        /// connection and inside systemTransaction.
        /// </summary>
        public void RemoveAllSubModuleCompany(String companyCode)
        {
            DeleteStatement deleteUserComp = null;
            try
            {
                using (AlrilixCommand cmd = new AlrilixCommand())
                {
                    deleteUserComp = new DeleteStatement("FW_SubModuleCompany");
                    deleteUserComp.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, "CompanyCode", CompareOperators.Equal, companyCode);
                    cmd.Transaction = systemTransaction;
                    cmd.SetStatement(deleteUserComp, systemConnection);
                    cmd.ExecuteNonQuery();
                }
            }
            catch (Exception)
            {

                throw;
            }
        }

        /// <summary>
        /// Like the AddUserCompany overload, this installs the caller's transaction and keeps it in
        /// the field after returning.
        /// </summary>
        public void RemoveAllUsersCompany(String companyCode, GenericTransaction transaction)
        {
            systemTransaction = transaction;
            RemoveAllUsersCompany(companyCode);
        }

        /// <summary>
        /// Installs the caller's transaction the same way before clearing the company's sub-module
        /// rows.
        /// </summary>
        public void RemoveAllSubModuleCompany(String companyCode, GenericTransaction transaction)
        {
            systemTransaction = transaction;
            RemoveAllSubModuleCompany(companyCode);
        }

        #endregion
    }
}
