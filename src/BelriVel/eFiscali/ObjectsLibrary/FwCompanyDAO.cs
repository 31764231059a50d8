/*
 * Defines company key and record types and an internal DAO that inserts, reads, updates and
 * deletes FW_Companies rows by Code on a shared system connection. The overloads that take a
 * GenericTransaction store it in a field, call the plain overload (which attaches the field to its
 * command), and reset the field in finally. The plain overloads run with whatever the field holds,
 * which is null outside those calls. Create and Update shorten Description to 50 characters on the
 * caller's own object before writing.
 */
using System;
using System.Text;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.SqlDom;
using BelriVel.Framework.Connections;
using BelriVel.Framework.GenericDataProvider;

namespace BelriVel.eFiscali.ObjectsLibrary
{
    public class FwCompanyKey
    {
        private string code;
        public string Code
        {
            get { return code; }
            set { code = value; }
        }

    }

    public class FwCompany
    {
        private string code;
        private string description;

        public string Code
        {
            get { return code; }
            set { code = value; }
        }

        public string Description
        {
            get { return description; }
            set { description = value; }
        }
    }

    class FwCompanyDAO
    {
        private SystemConnection systemConnection;
        private GenericTransaction transaction;

        public FwCompanyDAO(SystemConnection sysConn)
        {
            systemConnection = sysConn;
        }

        public void Create(FwCompany company)
        {
            AlrilixCommand command = null;
            try
            {
                // Requires a non-null Description. A 60-character description keeps its first 50
                // characters, and the passed object itself is changed.
                if (company.Description.Length > 50)
                {
                    company.Description = company.Description.Substring(0, 50);
                }

                InsertStatement insert = new InsertStatement("FW_Companies");

                insert.InsertsList.SetValueToField("Code", company.Code);
                insert.InsertsList.SetValueToField("Description", company.Description);

                command = new AlrilixCommand();
                command.SetStatement(insert, systemConnection);
                // Null unless the call came through the transactional overload.
                command.Transaction = transaction;
                command.ExecuteNonQuery();
            }
            catch(Exception err)
            {
                // On failure the command is disposed before the exception is rethrown.
                if(command != null) command.Dispose();
                throw err;
            }
        }

        public FwCompany Retrieve(FwCompanyKey key)
        {
            FwCompany retValue = null;
            AlrilixDataReader reader = null;
            AlrilixCommand command = null;
            try
            {
                SelectStatement select = new SelectStatement();

                select.SelectsList.AddField("FW_Companies", "Code");
                select.SelectsList.AddField("FW_Companies", "Description");

                select.FromsList.AddElement("FW_Companies");

                // Filters on Code equality only.
                select.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, "Code", CompareOperators.Equal, key.Code);

                command = new AlrilixCommand();
                command.Connection = systemConnection;
                command.Transaction = transaction;
                command.SetStatement(select, systemConnection);

                reader = command.ExecuteReader();

                // Only the first row is mapped. When no row matches, null is returned.
                if (reader.Read())
                {
                    retValue = new FwCompany();
                    retValue.Code = reader.GetString(reader.GetOrdinal("Code"));
                    retValue.Description = reader.GetString(reader.GetOrdinal("Description"));
                }

                // Closes the reader on the success path so the connection can run further
                // commands.
                reader.Close();
            }
            catch (Exception)
            {
                // On failure the reader and the command are released before the exception is
                // rethrown.
                if (reader != null) 
                {
                    reader.Close();
                    reader.Dispose();
                }
                if (command != null) command.Dispose();
                throw;
            }

            return retValue;
        }

        public FwCompany Retrieve(FwCompanyKey key, GenericTransaction transaction)
        {
            // The transaction is stored before delegating so that Retrieve(key) attaches it. The
            // finally block resets the field even when the call throws, so later plain calls do
            // not run inside this transaction.
            this.transaction = transaction;
            try { return Retrieve(key); }
            finally { this.transaction = null; }
        }

        public void Delete(FwCompanyKey companyKey)
        {
            AlrilixCommand command = null;
            try
            {
                DeleteStatement delete = new DeleteStatement("FW_Companies");

                delete.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, "Code", CompareOperators.Equal, companyKey.Code);

                command = new AlrilixCommand();
                command.SetStatement(delete, systemConnection);
                command.Transaction = transaction;

                command.ExecuteNonQuery();
                // Disposed right after execution on success. The catch block covers the failure
                // path.
                command.Dispose();
            }
            catch(Exception)
            {
                if(command != null) command.Dispose();
                throw;
            }
        }

        public void Delete(FwCompanyKey companyKey, GenericTransaction transaction)
        {
            // Uses the same set, delegate and reset pattern as the transactional Retrieve.
            this.transaction = transaction;
            try { Delete(companyKey); }
            finally { this.transaction = null; }
        }

        public void Create(FwCompany company, GenericTransaction transaction)
        {
            this.transaction = transaction;
            try { Create(company); }
            finally { this.transaction = null; }
        }

        public void Update(FwCompany company, GenericTransaction transaction)
        {
            this.transaction = transaction;
            try { Update(company); }
            finally { this.transaction = null; }
        }

        public void Update(FwCompany company)
        {
            AlrilixCommand command = null;

            try
            {
                if (company.Description.Length > 50)
                {
                    company.Description = company.Description.Substring(0, 50);
                }

                UpdateStatement update = new UpdateStatement("FW_Companies");

                update.UpdatesList.SetValueToField("Description", company.Description);
                // Only Description is written, and Code selects the row. The affected-row count is
                // not read, so an update that matches no row is not reported.
                update.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, "Code", CompareOperators.Equal, company.Code);

                command = new AlrilixCommand();
                command.SetStatement(update, systemConnection);
                command.Transaction = transaction;
                command.ExecuteNonQuery();
            }
            catch (Exception err)
            {
                if (command != null) command.Dispose();
                throw err;
            }
        }
    }
}
