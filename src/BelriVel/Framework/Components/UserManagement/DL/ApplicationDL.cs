/*
 * Data-access layer for applications, built on SqlDom statement objects executed through
 * AlrilixCommand. It works against the FW_Applications table and the FW_ApplicationsCompanies and
 * FW_UsersApplications link tables. No method opens the connection except
 * GetCompanyCodesByApplication, which opens a closed connection itself and closes it again only in
 * that case. Reads copy each column by name into Application objects. Inserts and updates write
 * only the optional text fields that are non-empty, and default DbOwner to dbo, writing that
 * default back onto the object; write methods return the row count from ExecuteNonQuery.
 */
using System;
using System.Collections.Generic;
using System.Text;
using BelriVel.Framework.SqlDom;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.DataProvider;
using System.Data.Common;
using System.Data;

namespace BelriVel.Framework.Components.UserManagement.DL
{
    public static class ApplicationDL
    {
        /// <summary>
        /// Main table for application rows; the link tables are named inline in the methods that
        /// use them.
        /// </summary>
        private const string tableName = "FW_Applications";

        /// <summary>
        /// Reads every row of the table into a new Application bound to the same connection, in the
        /// order the reader returns them. An empty table gives an empty list.
        /// </summary>
        public static List<Application> GetAllApplications(GenericConnection connection)
        {
            List<Application> list = new List<Application>();

            SelectStatement select = new SelectStatement();
            select.FromsList.AddElement(tableName);
            select.SelectsList.AddAllField(tableName);

            using (AlrilixCommand comm = new AlrilixCommand())
            {
                comm.Connection = connection;
                comm.SetStatement(select,connection);
                AlrilixDataReader reader = comm.ExecuteReader();
                // Column ordinals are resolved once before the loop, so each row is read by index
                // rather than by name.
                int iCode = reader.GetOrdinal("Code");
                int iDescription = reader.GetOrdinal("Description");
                int iDBName = reader.GetOrdinal("DBName");
                int iActivationKey = reader.GetOrdinal("ActivationKey");
                int iApplicationVersion = reader.GetOrdinal("ApplicationVersion");
                int iApplicationType = reader.GetOrdinal("ApplicationType");
                int iECompanyCodeLink = reader.GetOrdinal("ECompanyCodeLink");
                int iDbOwner = reader.GetOrdinal("DbOwner");
                while (reader.Read())
                {
                    Application app = new Application(connection);
                    app.Code = reader.GetString(iCode);
                    app.Description = reader.GetString(iDescription);
                    app.DbName = reader.GetString(iDBName);
                    app.ActivationKey = reader.GetString(iActivationKey);
                    app.ApplicationVersion = reader.GetString(iApplicationVersion);
                    app.ApplicationType = reader.GetString(iApplicationType);
                    app.ECompanyCodeLink = reader.GetString(iECompanyCodeLink);
                    app.DbOwner = reader.GetString(iDbOwner);
                    list.Add(app);
                }
                // The reader is closed and disposed explicitly here rather than by a using block,
                // and both happen before the command is disposed.
                reader.Close();
                reader.Dispose();
            }
            return list;
        }

        /// <summary>
        /// Fills the given object from the row whose Code equals applicationCode. When no row
        /// matches, the object is left as it was. When several rows match, the last row read wins,
        /// because each pass overwrites every field.
        /// </summary>
        public static void GetApplicationByCode(GenericConnection connection, String applicationCode, Application business)
        {
            SelectStatement select = new SelectStatement();
            select.SelectsList.AddAllField(tableName);
            select.FromsList.AddElement(tableName);
            select.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, "Code", CompareOperators.EqualTo, applicationCode);

            using (AlrilixCommand comm = new AlrilixCommand())
            {
                comm.Connection = connection;
                comm.SetStatement(select,connection);
                AlrilixDataReader reader = comm.ExecuteReader();
                int iCode = reader.GetOrdinal("Code");
                int iDescription = reader.GetOrdinal("Description");
                int iDBName = reader.GetOrdinal("DBName");
                int iActivationKey = reader.GetOrdinal("ActivationKey");
                int iApplicationVersion = reader.GetOrdinal("ApplicationVersion");
                int iApplicationType = reader.GetOrdinal("ApplicationType");
                int iECompanyCodeLink = reader.GetOrdinal("ECompanyCodeLink");
                int iDbOwner = reader.GetOrdinal("DbOwner");

                while (reader.Read())
                {
                    business.Code = reader.GetString(iCode);
                    business.Description = reader.GetString(iDescription);
                    business.DbName = reader.GetString(iDBName);
                    business.ActivationKey = reader.GetString(iActivationKey);
                    business.ApplicationVersion = reader.GetString(iApplicationVersion);
                    business.ApplicationType = reader.GetString(iApplicationType);
                    business.ECompanyCodeLink = reader.GetString(iECompanyCodeLink);
                    business.DbOwner = reader.GetString(iDbOwner);
                }

                reader.Close();
                reader.Dispose();
            }
        }

        /// <summary>
        /// Inserts one row from the object. Code and DBName are always written. Description,
        /// ActivationKey, ApplicationType, ApplicationVersion and ECompanyCodeLink are written only
        /// when non-empty, so empty values leave those columns to the table's default. Returns the
        /// affected-row count.
        /// </summary>
        public static int InsertNewApplication(GenericConnection connection, Application business)
        {
            int ret = -1;
            InsertStatement insert = new InsertStatement(tableName);
            insert.InsertsList.SetValueToField("Code", business.Code);
            if (!string.IsNullOrEmpty(business.Description))
            {
                insert.InsertsList.SetValueToField("Description", business.Description);
            }
            insert.InsertsList.SetValueToField("DBName", business.DbName);
            if (!string.IsNullOrEmpty(business.ActivationKey))
            {
                insert.InsertsList.SetValueToField("ActivationKey", business.ActivationKey);
            }
            if (!string.IsNullOrEmpty(business.ApplicationType))
            {
                insert.InsertsList.SetValueToField("ApplicationType", business.ApplicationType);
            }
            if (!string.IsNullOrEmpty(business.ApplicationVersion))
            {
                insert.InsertsList.SetValueToField("ApplicationVersion",business.ApplicationVersion);
            }
            if (!string.IsNullOrEmpty(business.ECompanyCodeLink))
            {
                insert.InsertsList.SetValueToField("ECompanyCodeLink", business.ECompanyCodeLink);
            }
            // An empty owner is replaced with dbo on the object itself before being written, so
            // the caller sees the default after the call.
            if (string.IsNullOrEmpty(business.DbOwner))
            {
                business.DbOwner = "dbo";
            }
            // DbOwner is always part of the insert, unlike the other optional fields.
            insert.InsertsList.SetValueToField("DbOwner", business.DbOwner);
            using (AlrilixCommand comm = new AlrilixCommand())
            {
                comm.Connection = connection;
                comm.SetStatement(insert,connection);
                ret = comm.ExecuteNonQuery();
            }
            return ret;
        }

       

        /// <summary>
        /// Deletes the application row by code and returns how many rows were removed, 0 when none
        /// matched. Link-table rows are not touched here.
        /// </summary>
        public static int DeleteApplicationByCode(GenericConnection connection, string applicationCode)
        {
            int ret = -1;
            DeleteStatement delete = new DeleteStatement(tableName);
            delete.FromsList.AddElement(tableName);
            delete.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, "Code", CompareOperators.EqualTo, applicationCode);
            using (AlrilixCommand comm = new AlrilixCommand())
            {
                comm.SetStatement(delete,connection);
                comm.Connection = connection;
                ret = comm.ExecuteNonQuery();
            }
            return ret;
        }

        /// <summary>
        /// Returns true when the select by code yields at least one row. Only the first Read is
        /// needed, so the rest of the result is not consumed.
        /// </summary>
        public static bool Exists(GenericConnection connection, String applicationCode)
        {
            SelectStatement select = new SelectStatement();
            select.FromsList.AddElement(tableName);
            select.SelectsList.AddAllField(tableName);
            select.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, "Code", CompareOperators.EqualTo, applicationCode);
            bool ret = false;
            using (AlrilixCommand comm = new AlrilixCommand())
            {
                comm.Connection = connection;
                comm.SetStatement(select,connection);
                using (AlrilixDataReader reader = comm.ExecuteReader())
                {
                    ret = reader.Read();
                    reader.Close();
                }
            }
            return ret;
        }

        /// <summary>
        /// Updates the row whose Code matches. Optional text fields that are empty are left out of
        /// the SET list, so they keep their stored values rather than being cleared. DBName and
        /// DbOwner are always written. Returns the affected-row count, 0 when no row has that code.
        /// </summary>
        public static int UpdateApplication(GenericConnection connection, Application applications)
        {
            int ret = -1;
            UpdateStatement update = new UpdateStatement(tableName);
            // Code appears only in the WHERE clause and is never itself updated, so an
            // application's code cannot be changed through this method.
            update.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, "Code", CompareOperators.EqualTo, applications.Code);
            if (!string.IsNullOrEmpty(applications.Description))
            {
                update.UpdatesList.SetValueToField("Description", applications.Description);
            }
            if (!string.IsNullOrEmpty(applications.ActivationKey))
            {
                update.UpdatesList.SetValueToField("ActivationKey", applications.ActivationKey);
            }
            if (!string.IsNullOrEmpty(applications.ApplicationType))
            {
                update.UpdatesList.SetValueToField("ApplicationType", applications.ApplicationType);
            }
            if (!string.IsNullOrEmpty(applications.ApplicationVersion))
            {
                update.UpdatesList.SetValueToField("ApplicationVersion", applications.ApplicationVersion);
            }
            // DBName is written without an emptiness check, overwriting whatever is stored.
            update.UpdatesList.SetValueToField("DBName", applications.DbName);
            if (!string.IsNullOrEmpty(applications.ECompanyCodeLink))
            {
                update.UpdatesList.SetValueToField("ECompanyCodeLink", applications.ECompanyCodeLink);
            }
            if (string.IsNullOrEmpty(applications.DbOwner))
            {
                applications.DbOwner = "dbo";
            }
            update.UpdatesList.SetValueToField("DbOwner", applications.DbOwner);
            using (AlrilixCommand comm = new AlrilixCommand())
            {
                comm.Connection = connection;
                comm.SetStatement(update,connection);
                ret = comm.ExecuteNonQuery();

            }
            return ret;
        }

        /// <summary>
        /// Returns the CompanyCode of every link row for the application, or an empty list when the
        /// connection is null.
        /// </summary>
        internal static List<string> GetCompanyCodesByApplication(GenericConnection connection, string code)
        {
            List<string> list = new List<string>();
            if (connection != null)
            {
                // Remembers whether this method opened the connection, so it closes only what it
                // opened and leaves a caller's open connection open.
                bool close = false;
                if (connection.State == ConnectionState.Closed)
                {
                    close = true;
                    connection.Open();
                }
                SelectStatement select = new SelectStatement();
                select.SelectsList.AddAllField("FW_ApplicationsCompanies");
                select.FromsList.AddElement("FW_ApplicationsCompanies");
                select.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, "ApplicationCode", CompareOperators.EqualTo, code);
                using (AlrilixCommand comm = new AlrilixCommand())
                {
                    comm.Connection = connection;
                    comm.SetStatement(select,connection);
                    using (AlrilixDataReader reader = comm.ExecuteReader())

                    {
                        // Only the CompanyCode column is used from each row.
                        int iCompanyCode = reader.GetOrdinal("CompanyCode");
                        while (reader.Read())
                        {
                            string strValue = reader.GetString(iCompanyCode);
                            list.Add(strValue);
                        }
                        reader.Close();
                    }
                }
                if (close)
                {
                    connection.Close();
                }
            }
            return list;
        }

        /// <summary>
        /// Returns the UserCode of every FW_UsersApplications row for the application. Unlike the
        /// company lookup, it does not open the connection itself. A null connection gives an empty
        /// list.
        /// </summary>
        internal static List<string> getUsersbyApplication(GenericConnection connection, string code)
        {
            List<string> list = new List<string>();
            if (connection != null)
            {
                SelectStatement select = new SelectStatement();
                select.SelectsList.AddAllField("FW_UsersApplications");
                select.FromsList.AddElement("FW_UsersApplications");
                select.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, "ApplicationCode", CompareOperators.EqualTo, code);
                using (AlrilixCommand comm = new AlrilixCommand())
                {
                    comm.Connection = connection;
                    comm.SetStatement(select,connection);
                    AlrilixDataReader reader = comm.ExecuteReader();
                    int iCode = reader.GetOrdinal("UserCode");
                    while (reader.Read())
                    {
                        string strValue = reader.GetString(iCode);
                        list.Add(strValue);
                    }
                    reader.Close();
                    reader.Dispose();
                }
            }
            return list;
        }

        /// <summary>
        /// Removes all company links for the application and returns the count. Returns -1 without
        /// touching the database when the connection is null. ApplicationBR.InnerSave calls this
        /// right before InsertApplicationCompanies, so the links end up matching the current list.
        /// </summary>
        internal static int DeleteApplicationCompanies(GenericConnection connection, string code)
        {
            int ret = -1;
            if (connection != null)
            {
                DeleteStatement delete = new DeleteStatement("FW_ApplicationsCompanies");
                delete.FromsList.AddElement("FW_ApplicationsCompanies");
                delete.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, "ApplicationCode", CompareOperators.EqualTo, code);
                using (AlrilixCommand comm = new AlrilixCommand())
                {
                    comm.Connection = connection;
                    comm.SetStatement(delete,connection);
                    ret = comm.ExecuteNonQuery();
                }
            }
            return ret;
        }

        /// <summary>
        /// Inserts one link row per company, pairing appCode with each company's Code; three
        /// companies mean three separate insert commands. An empty list inserts nothing, and
        /// per-row results are ignored.
        /// </summary>
        internal static void InsertApplicationCompanies(GenericConnection connection, List<Company> list, string appCode)
        {
            if (connection != null)
            {
                foreach (Company c in list)
                {
                    InsertStatement insert = new InsertStatement("FW_ApplicationsCompanies");
                    insert.InsertsList.SetValueToField("ApplicationCode", appCode);
                    // Only the company's Code is stored; the Company object itself is not saved
                    // here.
                    insert.InsertsList.SetValueToField("CompanyCode", c.Code);
                    using (AlrilixCommand comm = new AlrilixCommand())
                    {
                        comm.Connection = connection;
                        comm.SetStatement(insert,connection);
                        comm.ExecuteNonQuery();
                    }
                }
            }
        }


    }
}
