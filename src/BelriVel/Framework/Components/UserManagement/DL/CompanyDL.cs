/*
 * Reads and writes company rows in FW_Companies and the links between companies and applications
 * in FW_ApplicationsCompanies, using the SqlDom statement builders. Each method builds a Select,
 * Insert, Update or Delete statement and binds it to a new AlrilixCommand on the caller's
 * connection. It then runs the command and maps the result back onto Company objects, a list of
 * strings or the value returned by ExecuteNonQuery. The company Code is the key for every lookup,
 * update and delete, and Description and ActivationKey are the data columns. Exists,
 * DeleteCompanyByCode and UpdateCompany call connection.Open themselves, while the other methods
 * run on the connection as the caller left it.
 */
using System.Collections.Generic;
using System.Text;
using BelriVel.Framework.SqlDom;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.DataProvider;

namespace BelriVel.Framework.Components.UserManagement.DL
{
    public static class CompanyDL
    {
        /// <summary>
        /// Table with one row per company, matched on the Code column by every lookup, update and
        /// delete here.
        /// </summary>
        private const string tableName = "FW_Companies";
        /// <summary>
        /// Link table that pairs a CompanyCode with an ApplicationCode, one row for each
        /// application assigned to a company.
        /// </summary>
        private const string appCompTableName = "FW_ApplicationsCompanies";
        

        /// <summary>
        /// Verifica l'esistenza di una determinata azienda
        /// </summary>
        public static bool Exists(BelriVel.Framework.GenericDataProvider.GenericConnection connection, string code)
        {
            // Opens the connection before the query is built, because the command below runs on it
            // straight away.
            connection.Open();
            SelectStatement select = new SelectStatement();
            select.FromsList.AddElement(tableName);
            select.SelectsList.AddAllField(tableName);
            select.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, "Code", CompareOperators.EqualTo, code);
            using (AlrilixCommand cmd = new AlrilixCommand())
            {
                cmd.Connection = connection;
                cmd.SetStatement(select, connection);
                AlrilixDataReader reader = cmd.ExecuteReader();
                // Only the presence of a first row matters: a single Read that returns true means
                // at least one company has this code, and no column value is read.
                bool result = reader.Read();
                reader.Close();
                reader.Dispose();
                return result;
            }
        }

        /// <summary>
        /// Seleziona tutte le aziende presenti su FW_Companies
        /// </summary>
        public static List<Company> GetAllCompanies(BelriVel.Framework.GenericDataProvider.GenericConnection connection)
        {
            List<Company> list = new List<Company>();
            SelectStatement select = new SelectStatement();
            select.FromsList.AddElement(tableName);
            select.SelectsList.AddAllField(tableName);
            using (AlrilixCommand cmd = new AlrilixCommand())
            {
                cmd.Connection = connection;
                cmd.SetStatement(select, connection);
                AlrilixDataReader reader = cmd.ExecuteReader();
                // Column ordinals are looked up once, before the loop, so each row is then read by
                // position instead of by name.
                int codeOrdinal = reader.GetOrdinal("Code");
                int descriptionOrdinal = reader.GetOrdinal("Description");
                int activationKeyOrdinal = reader.GetOrdinal("ActivationKey");
                while (reader.Read())
                {
                    // Each row gets its own Company built on the same connection, so the returned
                    // list holds separate objects.
                    Company business = new Company(connection);
                    business.Code = reader.GetString(codeOrdinal);
                    business.Description = reader.GetString(descriptionOrdinal);
                    business.ActivationKey = reader.GetString(activationKeyOrdinal);
                    list.Add(business);
                }
                reader.Close();
                reader.Dispose();
                return list;
            }
        }

        /// <summary>
        /// Recupero Azienda da Codice tramite DAL
        /// </summary>
        public static void GetCompanyByCode(BelriVel.Framework.GenericDataProvider.GenericConnection connection, string companyCode, Company azienda)
        {
            // Fills the Company passed in by the caller instead of returning one. When no row has
            // the code, the object is left as it was. When several rows match, the values of the
            // last row read remain.
            SelectStatement select = new SelectStatement();
            select.FromsList.AddElement(tableName);
            select.SelectsList.AddAllField(tableName);
            select.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, "Code", CompareOperators.EqualTo, companyCode);
            using (AlrilixCommand cmd = new AlrilixCommand())
            {
                cmd.Connection = connection;
                cmd.SetStatement(select, connection);
                AlrilixDataReader reader = cmd.ExecuteReader();
                int codeOrdinal = reader.GetOrdinal("Code");
                int descriptionOrdinal = reader.GetOrdinal("Description");
                int activationKeyOrdinal = reader.GetOrdinal("ActivationKey");
                while (reader.Read())
                {
                    azienda.Code = reader.GetString(codeOrdinal);
                    azienda.Description = reader.GetString(descriptionOrdinal);
                    azienda.ActivationKey = reader.GetString(activationKeyOrdinal);
                }
                reader.Close();
                reader.Dispose();
            }
        }

        /// <summary>
        /// Inserimento nuova Company
        /// </summary>
        public static int InsertNewCompany(BelriVel.Framework.GenericDataProvider.GenericConnection connection, Company business)
        {
            // The -1 start value is always replaced by the ExecuteNonQuery result before the
            // method returns.
            int result = -1;
            InsertStatement insert = new InsertStatement(tableName);
            // Code becomes the key that GetCompanyByCode, UpdateCompany and DeleteCompanyByCode
            // later use to find this row.
            insert.InsertsList.SetValueToField("Code", business.Code);
            insert.InsertsList.SetValueToField("Description", business.Description);
            insert.InsertsList.SetValueToField("ActivationKey", business.ActivationKey);
            using (AlrilixCommand cmd = new AlrilixCommand())
            {
                cmd.Connection = connection;
                cmd.SetStatement(insert, connection);
                result = cmd.ExecuteNonQuery();
                return result;
            }
        }

        /// <summary>
        /// Cancella la company selezionata attraverso il codice
        /// </summary>
        public static int DeleteCompanyByCode(BelriVel.Framework.GenericDataProvider.GenericConnection connection, string companyCode)
        {
            int result = -1;
            // Only the company row is removed here; its application links in
            // FW_ApplicationsCompanies are removed separately by DeleteCompanyApplications.
            DeleteStatement delete = new DeleteStatement(tableName);
            delete.FromsList.AddElement(tableName);
            delete.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, "Code", CompareOperators.EqualTo, companyCode);
            using (AlrilixCommand cmd = new AlrilixCommand())
            {
                cmd.Connection = connection;
                cmd.SetStatement(delete, connection);
                // The connection is opened after the statement is bound to the command and before
                // the command is executed.
                connection.Open();
                result = cmd.ExecuteNonQuery();
                return result;
            }
        }

        /// <summary>
        /// Aggiorna i dati relativi ai record azienda
        /// </summary>
        public static int UpdateCompany(BelriVel.Framework.GenericDataProvider.GenericConnection connection, Company business)
        {
            int result = 0;
            UpdateStatement update = new UpdateStatement(tableName);
            // Rows are matched on Code, and Code is not in the update list, so this method cannot
            // rename a company; only Description and ActivationKey change.
            update.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, "Code", CompareOperators.EqualTo, business.Code);
            update.UpdatesList.SetValueToField("Description", business.Description);
            update.UpdatesList.SetValueToField("ActivationKey", business.ActivationKey);
            using (AlrilixCommand cmd = new AlrilixCommand())
            {
                cmd.Connection = connection;
                cmd.SetStatement(update, connection);
                connection.Open();
                result = cmd.ExecuteNonQuery();
                return result;
            }
        }

        internal static int DeleteCompanyApplications(BelriVel.Framework.GenericDataProvider.GenericConnection connection, string code)
        {
            // With a null connection nothing runs and the method returns -1, which is distinct
            // from a result of 0 deleted links.
            if (connection != null)
            {
                DeleteStatement delete = new DeleteStatement(appCompTableName);
                delete.FromsList.AddElement(appCompTableName);
                // Removes every application link of the company in one statement; the company row
                // itself stays in place.
                delete.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, "CompanyCode", CompareOperators.EqualTo, code);
                using (AlrilixCommand cmd = new AlrilixCommand())
                {
                    cmd.Connection = connection;
                    cmd.SetStatement(delete, connection);
                    int result = cmd.ExecuteNonQuery();
                    return result;
                }
            }
            return -1;
        }

        internal static void InsertCompanyApplications(BelriVel.Framework.GenericDataProvider.GenericConnection connection, List<Application> list, string code)
        {
            // Does nothing unless the connection exists and is not in the Closed state. Nothing is
            // returned, so the caller cannot tell whether any rows were written.
            if (connection != null && connection.State != System.Data.ConnectionState.Closed)
            {

                // Runs one INSERT per application, each on its own command. For example, a list of
                // three applications writes three link rows that share the same CompanyCode. An
                // empty list writes nothing.
                foreach (Application app in list)
                {
                    InsertStatement insert = new InsertStatement(appCompTableName);
                    insert.InsertsList.SetValueToField("CompanyCode", code);
                    insert.InsertsList.SetValueToField("ApplicationCode", app.Code);
                    using (AlrilixCommand cmd = new AlrilixCommand())
                    {
                        cmd.Connection = connection;
                        cmd.SetStatement(insert, connection);
                        cmd.ExecuteNonQuery();
                    }
                }

            }
        }

        internal static List<string> GetApplicationCodesByCompany(BelriVel.Framework.GenericDataProvider.GenericConnection connection, string code)
        {
            List<string> list = new List<string>();
            // A null connection and a company with no links both produce an empty list; the method
            // never returns null.
            if (connection != null)
            {
                SelectStatement select = new SelectStatement();
                select.SelectsList.AddAllField(appCompTableName);
                select.FromsList.AddElement(appCompTableName);
                select.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, "CompanyCode", CompareOperators.EqualTo, code);
                using (AlrilixCommand cmd = new AlrilixCommand())
                {
                    cmd.Connection = connection;
                    cmd.SetStatement(select, connection);
                    AlrilixDataReader reader = cmd.ExecuteReader();
                    // Only the ApplicationCode column is read, and the codes are returned in the
                    // order the reader delivers them.
                    int appCodeOrdinal = reader.GetOrdinal("ApplicationCode");
                    while (reader.Read())
                    {
                        string appCode = reader.GetString(appCodeOrdinal);
                        list.Add(appCode);
                    }
                    reader.Close();
                    reader.Dispose();
                }
            }
            return list;
        }

    }
}
