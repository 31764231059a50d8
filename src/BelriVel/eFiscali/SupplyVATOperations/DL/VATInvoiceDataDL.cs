/*
 * Stores and queries the VAT invoice data supplies: a supply header with issued and received
 * documents, their VAT rows and file-sending records. Saving either goes through the framework's
 * base data layer or, when the bulk flags are set, through SqlBulkCopy on a separate SqlConnection
 * opened from the same connection string, with its own SqlTransaction. The bulk insert copies each
 * table of the entity definition in turn. The bulk update rewrites only FileName and FilePosition
 * on the issued and received tables through a temporary table. The remaining methods build
 * framework SQL statements for single-row inserts, key and period lookups, per-row totals and a
 * cascading delete keyed on SupplyProgr.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

using BelriVel.eFiscali.SupplyVATOperations.BS;
using BelriVel.eFiscali.SupplyVATOperations.ED;
using BelriVel.Framework;
using BelriVel.Framework.BaseBusiness;
using BelriVel.Framework.BusinessDescriptors;
using BelriVel.Framework.BusinessObjectDataLayers;
using BelriVel.Framework.Connections;
using BelriVel.Framework.Divisa;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Exceptions;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.eFiscali.SupplyVATOperations.Objects;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.Specializer;
using BelriVel.Framework.SqlDom;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;

#endregion Using Directives

namespace BelriVel.eFiscali.SupplyVATOperations.DL
{
    /// <summary>
    /// Summary description for VATInvoiceDataDL.
    /// </summary>
    public class VATInvoiceDataDL : BusinessObjectDataLayer<VATInvoiceDataDataSet, VATInvoiceDataED>
    {
        #region Constructors
        /// <summary>
        /// Binds the data layer to an existing entity definition. The parameterless constructor
        /// leaves the base class to resolve it.
        /// </summary>
        public VATInvoiceDataDL(VATInvoiceDataED entity)
            : base(entity)
        { }

        /// <summary>
        /// Constructor
        /// </summary>
        public VATInvoiceDataDL()
            : base()
        { }
        #endregion

        #region Public Members

        /// <summary>
        /// When true, SaveInternal skips the framework save entirely and bulk-copies every table of
        /// the data set.
        /// </summary>
        public bool BulkInsert { get; set; }
        /// <summary>
        /// When true, UpdateTable routes only the issued and received document tables through
        /// SaveWithBulkUpdate. Every other table still uses the base update.
        /// </summary>
        public bool BulkUpdate { get; set; }

        /// <summary>
        /// Picks the save path from BulkInsert. Only the bulk branch is specialised here;
        /// saveActions, infoDivisa, specializer and warningToIgnore reach the base path only.
        /// </summary>
        protected override void SaveInternal(
            Connection connection,
            InfoSystem infoSystem,
            InfoDivisa infoDivisa,
            SaveActions saveActions,
            ref VATInvoiceDataDataSet documentDataSet,
            BaseSpecializer specializer,
            GenericTransaction transaction,
            ref WarningMessageLogList warningToIgnore)
        {
            if (BulkInsert)
            {
                // The bulk path treats every row as new and inserts it. Row states and save
                // actions are not consulted, so a data set holding rows that already exist in the
                // database would produce duplicate inserts or key violations.
                SaveWithBulkInsert(connection, infoSystem, documentDataSet, transaction);
            }
            else
            {
                // The normal framework save, which in turn calls UpdateTable for each table.
                base.SaveInternal(connection, infoSystem, infoDivisa, saveActions, ref documentDataSet, specializer, transaction, ref warningToIgnore);
            }
        }

        /// <summary>
        /// Overrides the per-table update step of the base save so two specific tables can be
        /// updated in bulk.
        /// </summary>
        protected override void UpdateTable(Connection connection,
                            InfoSystem infoSystem,
                            GenericTransaction transaction,
                            IEntityView entityView,
                            Framework.BusinessDescriptors.ITableDescriptorView tableDescriptor,
                            DataTable rootTable,
                            BaseSpecializer specializer,
                            bool useRowUpdated)
        {
            // The test compares against the descriptor alias, so renaming either alias would
            // silently send that table back to the base update. In the bulk branch infoSystem,
            // transaction, entityView, specializer and useRowUpdated are not used.
            if (BulkUpdate && (tableDescriptor.Alias == "VATInvoiceDataIssued" || tableDescriptor.Alias == "VATInvoiceDataReceived"))
            {
                // Only FileName and FilePosition reach the database on this path. Other changed
                // columns in these rows are not written.
                SaveWithBulkUpdate(connection, tableDescriptor, rootTable);
            }
            else
                base.UpdateTable(connection, infoSystem, transaction, entityView, tableDescriptor, rootTable, specializer, useRowUpdated);
        }


        #endregion

        #region Private Members
        /// <summary>
        /// Updates FileName and FilePosition of existing rows, matched on SupplyProgr and
        /// SupplyRowProgr. It first bulk-copies the key and the two values into a temporary table,
        /// then runs one joined UPDATE. It commits on its own transaction, so its outcome does not
        /// follow the framework transaction of the surrounding save.
        /// </summary>
        private static void SaveWithBulkUpdate(Connection connection, ITableDescriptorView tableDescriptor, DataTable rootTable)
        {
            // A fresh SqlConnection is needed because SqlBulkCopy and SqlTransaction work on raw
            // ADO.NET objects, not on the framework Connection.
            using (SqlConnection destinationConnection = new SqlConnection(connection.ConnectionString))
            {
                destinationConnection.Open();
                // The table creation, the bulk copy and the UPDATE all run in this one
                // transaction. If any step throws, disposing the uncommitted transaction rolls all
                // of them back.
                using (SqlTransaction tr = destinationConnection.BeginTransaction())
                {
                    using (SqlCommand createCommand = new SqlCommand("", destinationConnection, tr))
                    {
                        // The "#" prefix makes a SQL Server local temporary table. It is visible
                        // only to this session, so the bulk copy and the UPDATE must use this same
                        // connection. For example, a table named VATInvoiceDataIssued gives
                        // "#TmpVATInvoiceDataIssued".
                        var tempTableName = "#Tmp" + rootTable.TableName;

                        // Holds only the join key and the two columns being updated. FileName is
                        // limited to 50 characters here, so a longer value would fail during the
                        // bulk copy.
                        createCommand.CommandText =
						    "CREATE TABLE " + tempTableName + "(SupplyProgr int, SupplyRowProgr int, FileName nvarchar (50) NULL, FilePosition int NULL)";
                        createCommand.ExecuteNonQuery();

                        // The bulk copy is enlisted in the same transaction as the temporary
                        // table, which is required because that table was created inside the
                        // transaction.
                        using (SqlBulkCopy bulkCopy = new SqlBulkCopy(destinationConnection, SqlBulkCopyOptions.Default, tr))
                        {
                            bulkCopy.DestinationTableName = tempTableName;
                            // The source is the DataTable column alias, and the destination is the
                            // descriptor's DBName. Those DBNames therefore have to equal the
                            // column names in the CREATE TABLE text above for the copy to find its
                            // targets.
                            bulkCopy.ColumnMappings.Add("SupplyProgr", tableDescriptor.AllFieldsList["SupplyProgr"].DBName);
                            bulkCopy.ColumnMappings.Add("SupplyRowProgr", tableDescriptor.AllFieldsList["SupplyRowProgr"].DBName);
                            bulkCopy.ColumnMappings.Add("FileName", tableDescriptor.AllFieldsList["FileName"].DBName);
                            bulkCopy.ColumnMappings.Add("FilePosition", tableDescriptor.AllFieldsList["FilePosition"].DBName);

                            // Copies every row of rootTable, whatever its row state, so unchanged
                            // rows are rewritten with the values they already hold.
                            bulkCopy.WriteToServer(rootTable);
                            bulkCopy.Close();
                        }

                        // Gives the joined UPDATE up to 300 seconds instead of the default command
                        // timeout, because it can touch every row of a large supply.
                        createCommand.CommandTimeout = 300;
                        // The target table is named by concatenating rootTable into the string.
                        // The join is on SupplyProgr and SupplyRowProgr together, so a temporary
                        // row whose pair has no match updates nothing. The temporary table is
                        // dropped in the same batch.
                        createCommand.CommandText =
						    "UPDATE T SET T.FileName = Temp.FileName, T.FilePosition = Temp.FilePosition " +
						    "FROM " + rootTable + " T INNER JOIN " +
						    tempTableName + " Temp ON T.SupplyProgr = Temp.SupplyProgr AND T.SupplyRowProgr = Temp.SupplyRowProgr; " +
						    "DROP TABLE " + tempTableName + ";";
                        createCommand.ExecuteNonQuery();
                    }
                    // Commit happens only after the UPDATE and DROP have run without throwing.
                    tr.Commit();
                }
            }
        }

        /// <summary>
        /// Inserts every table of the entity definition with SqlBulkCopy inside one SqlTransaction.
        /// Either all tables are written or, on any exception, none are.
        /// </summary>
        private void SaveWithBulkInsert(Connection connection, InfoSystem infoSystem, VATInvoiceDataDataSet documentDataSet, GenericTransaction transaction)
        {

            // The entity definition supplies the list of tables and fields. It is fetched through
            // the framework connection and transaction before the separate SqlConnection is
            // opened.
            VATInvoiceDataED ed = GetEntityDefinition(infoSystem, connection, transaction);
            using (SqlConnection destinationConnection = new SqlConnection(connection.ConnectionString))
            {
                destinationConnection.Open();
                using (SqlTransaction tr = destinationConnection.BeginTransaction())
                {
                    // One SqlBulkCopy instance is reused for all tables. Its destination and
                    // mappings are reset on every pass of the loop.
                    using (SqlBulkCopy bulkCopy = new SqlBulkCopy(destinationConnection, SqlBulkCopyOptions.Default, tr))
                    {
                        try
                        {
                            // Tables are copied in the order ed.Tables lists them. Every
                            // descriptor needs a table of the same alias in documentDataSet, and
                            // the DataTable's TableName is used as the database table name.
                            foreach (TableDescriptor tableDescriptor in ed.Tables)
                            {
                                DataTable dt = documentDataSet.Tables[tableDescriptor.Alias];
                                bulkCopy.DestinationTableName = dt.TableName;
                                // Mappings must be cleared, otherwise the previous table's
                                // mappings would accumulate and refer to columns the current table
                                // lacks.
                                bulkCopy.ColumnMappings.Clear();

                                foreach (GenericFieldDescriptor fieldDescr in tableDescriptor.AllFieldsList)
                                {
                                    // Fields flagged IsExternalFields get no mapping, so their
                                    // values are not copied to the table.
                                    if (!fieldDescr.IsExternalFields)
                                    {
                                        bulkCopy.ColumnMappings.Add(fieldDescr.Alias, fieldDescr.DBName);
                                    }
                                }
                                // Writes all rows of the table, regardless of their row state. An
                                // empty table writes nothing and the loop moves on.
                                bulkCopy.WriteToServer(dt);
                            }
                            // Commits only after every table has been written.
                            tr.Commit();
                        }
                        catch
                        {
                            // Rolls back everything copied so far, then rethrows the original
                            // exception with its stack intact.
                            tr.Rollback();
                            throw;
                        }
                    }
                }
                destinationConnection.Close();
            }
        }
        #endregion

        #region Data Access Members

        /// <summary>
        /// Inserts one issued-document header row through the framework SQL builder, on the
        /// caller's connection and transaction. Every field is set explicitly from the object, and
        /// DocumentNumber is length-checked before the statement runs.
        /// </summary>
        public void InsertVATInvoiceDataIssued(VATInvoiceDataIssued vatInvoiceDataIssued, Connection connection, InfoSystem infoSystem, GenericTransaction transaction)
        {
            InsertStatement insertStatement = new InsertStatement("VATInvoiceDataIssued");

            insertStatement.InsertsList.SetValueToField("CompanyCode", vatInvoiceDataIssued.CompanyCode);
            insertStatement.InsertsList.SetValueToField("CompanyName", vatInvoiceDataIssued.CompanyName);
            insertStatement.InsertsList.SetValueToField("CountryId", vatInvoiceDataIssued.CountryId);
            insertStatement.InsertsList.SetValueToField("CustSupplCode", vatInvoiceDataIssued.CustSupplCode);
            insertStatement.InsertsList.SetValueToField("CustSupplType", vatInvoiceDataIssued.CustSupplType);
            insertStatement.InsertsList.SetValueToField("DocumentDate", vatInvoiceDataIssued.DocumentDate);

            VATInvoiceDataED ed = GetEntityDefinition(infoSystem, connection, transaction);
            // Checks DocumentNumber against the length declared in the entity definition, so an
            // over-long value fails here with a readable message instead of at the database. For
            // example, with a declared length of 20, a 25-character number throws, and the message
            // carries the field label and 20. DocumentNumber must not be null, since its Length is
            // read.
            if (vatInvoiceDataIssued.DocumentNumber.Length > ed.VATInvoiceDataIssued_DocumentNumber.Length)
            {
                throw new Exception("La lunghezza del campo \"" +
                                    ed.VATInvoiceDataIssued_DocumentNumber.LabelDescription +
                                    "\" eccede il massimo consentito (" +
                                    ed.VATInvoiceDataIssued_DocumentNumber.Length.ToString() + ")");
            }

            insertStatement.InsertsList.SetValueToField("DocumentNumber", vatInvoiceDataIssued.DocumentNumber);
            insertStatement.InsertsList.SetValueToField("DocumentRegistrationDate", vatInvoiceDataIssued.DocumentRegistrationDate);
            insertStatement.InsertsList.SetValueToField("DocumentType", vatInvoiceDataIssued.DocumentType);
            insertStatement.InsertsList.SetValueToField("FileName", vatInvoiceDataIssued.FileName);
            insertStatement.InsertsList.SetValueToField("FilePosition", vatInvoiceDataIssued.FilePosition);
            insertStatement.InsertsList.SetValueToField("FiscalCode", vatInvoiceDataIssued.FiscalCode);
            insertStatement.InsertsList.SetValueToField("FiscalRepCompanyName", vatInvoiceDataIssued.FiscalRepCompanyName);
            insertStatement.InsertsList.SetValueToField("FiscalRepCountryId", vatInvoiceDataIssued.FiscalRepCountryId);
            insertStatement.InsertsList.SetValueToField("FiscalRepName", vatInvoiceDataIssued.FiscalRepName);
            insertStatement.InsertsList.SetValueToField("FiscalRepSurname", vatInvoiceDataIssued.FiscalRepSurname);
            insertStatement.InsertsList.SetValueToField("FiscalRepVATFiscalCodeId", vatInvoiceDataIssued.FiscalRepVATFiscalCodeId);
            insertStatement.InsertsList.SetValueToField("MadeDate", vatInvoiceDataIssued.MadeDate);
            insertStatement.InsertsList.SetValueToField("MadeUser", vatInvoiceDataIssued.MadeUser);
            insertStatement.InsertsList.SetValueToField("Name", vatInvoiceDataIssued.Name);
            insertStatement.InsertsList.SetValueToField("OfficeAddress", vatInvoiceDataIssued.OfficeAddress);
            insertStatement.InsertsList.SetValueToField("OfficeCity", vatInvoiceDataIssued.OfficeCity);
            insertStatement.InsertsList.SetValueToField("OfficeCountry", vatInvoiceDataIssued.OfficeCountry);
            insertStatement.InsertsList.SetValueToField("OfficePostalCode", vatInvoiceDataIssued.OfficePostalCode);
            insertStatement.InsertsList.SetValueToField("OfficeProvince", vatInvoiceDataIssued.OfficeProvince);
            insertStatement.InsertsList.SetValueToField("OfficeStreetNumber", vatInvoiceDataIssued.OfficeStreetNumber);
            insertStatement.InsertsList.SetValueToField("PermEstabAddress", vatInvoiceDataIssued.PermEstabAddress);
            insertStatement.InsertsList.SetValueToField("PermEstabCity", vatInvoiceDataIssued.PermEstabCity);
            insertStatement.InsertsList.SetValueToField("PermEstabCountry", vatInvoiceDataIssued.PermEstabCountry);
            insertStatement.InsertsList.SetValueToField("PermEstabPostalCode", vatInvoiceDataIssued.PermEstabPostalCode);
            insertStatement.InsertsList.SetValueToField("PermEstabProvince", vatInvoiceDataIssued.PermEstabProvince);
            insertStatement.InsertsList.SetValueToField("PermEstabStreetNumber", vatInvoiceDataIssued.PermEstabStreetNumber);
            insertStatement.InsertsList.SetValueToField("SourceApplType", vatInvoiceDataIssued.SourceApplType);
            insertStatement.InsertsList.SetValueToField("SupplyProgr", vatInvoiceDataIssued.SupplyProgr);
            insertStatement.InsertsList.SetValueToField("SupplyRowProgr", vatInvoiceDataIssued.SupplyRowProgr);
            insertStatement.InsertsList.SetValueToField("Surname", vatInvoiceDataIssued.Surname);
            insertStatement.InsertsList.SetValueToField("UpdateDate", vatInvoiceDataIssued.UpdateDate);
            insertStatement.InsertsList.SetValueToField("UpdateUser", vatInvoiceDataIssued.UpdateUser);
            insertStatement.InsertsList.SetValueToField("VATDate", vatInvoiceDataIssued.VATDate);
            insertStatement.InsertsList.SetValueToField("VATFiscalCodeId", vatInvoiceDataIssued.VATFiscalCodeId);
            insertStatement.InsertsList.SetValueToField("VATRegisterId", vatInvoiceDataIssued.VATRegisterId);
            insertStatement.InsertsList.SetValueToField("VATRegisterNumber", vatInvoiceDataIssued.VATRegisterNumber);
            insertStatement.InsertsList.SetValueToField("VATYear", vatInvoiceDataIssued.VATYear);

            // The command takes the caller's connection and transaction, so this insert commits or
            // rolls back together with the caller's other work.
            AlrilixCommand myCommand = new AlrilixCommand();

            myCommand.SetStatement(insertStatement, connection, infoSystem, transaction);
            myCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Inserts one VAT row of an issued document. It carries no length check, unlike the header
        /// insert. SupplyProgr, SupplyRowProgr and SupplyVatRowProgr are the values that link it to
        /// its header.
        /// </summary>
        public void InsertVATInvoiceDataIssuedRow(VATInvoiceDataIssuedRows vatInvoiceDataIssuedRow, Connection connection, InfoSystem infoSystem, GenericTransaction transaction)
        {
            InsertStatement insertStatement = new InsertStatement("VATInvoiceDataIssuedRows");

            insertStatement.InsertsList.SetValueToField("ChargeabilityTax", vatInvoiceDataIssuedRow.ChargeabilityTax);
            insertStatement.InsertsList.SetValueToField("CompanyGroupCode", vatInvoiceDataIssuedRow.CompanyGroupCode);
            insertStatement.InsertsList.SetValueToField("DeductibleRate", vatInvoiceDataIssuedRow.DeductibleRate);
            insertStatement.InsertsList.SetValueToField("IsDeductible", vatInvoiceDataIssuedRow.IsDeductible);
            insertStatement.InsertsList.SetValueToField("MadeDate", vatInvoiceDataIssuedRow.MadeDate);
            insertStatement.InsertsList.SetValueToField("MadeUser", vatInvoiceDataIssuedRow.MadeUser);
            insertStatement.InsertsList.SetValueToField("Nature", vatInvoiceDataIssuedRow.Nature);
            insertStatement.InsertsList.SetValueToField("SourceApplType", vatInvoiceDataIssuedRow.SourceApplType);
            insertStatement.InsertsList.SetValueToField("SupplyProgr", vatInvoiceDataIssuedRow.SupplyProgr);
            insertStatement.InsertsList.SetValueToField("SupplyRowProgr", vatInvoiceDataIssuedRow.SupplyRowProgr);
            insertStatement.InsertsList.SetValueToField("SupplyVatRowProgr", vatInvoiceDataIssuedRow.SupplyVatRowProgr);
            insertStatement.InsertsList.SetValueToField("TaxableAmount", vatInvoiceDataIssuedRow.TaxableAmount);
            insertStatement.InsertsList.SetValueToField("TaxRate", vatInvoiceDataIssuedRow.TaxRate);
            insertStatement.InsertsList.SetValueToField("UpdateDate", vatInvoiceDataIssuedRow.UpdateDate);
            insertStatement.InsertsList.SetValueToField("UpdateUser", vatInvoiceDataIssuedRow.UpdateUser);
            insertStatement.InsertsList.SetValueToField("VATAmount", vatInvoiceDataIssuedRow.VATAmount);
            insertStatement.InsertsList.SetValueToField("VATCode", vatInvoiceDataIssuedRow.VATCode);
            insertStatement.InsertsList.SetValueToField("VATYear", vatInvoiceDataIssuedRow.VATYear);

            AlrilixCommand myCommand = new AlrilixCommand();

            myCommand.SetStatement(insertStatement, connection, infoSystem, transaction);
            myCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Inserts one received-document header row. It mirrors the issued insert, except that it
        /// sets ProtocolNumber and does not set VATDate or VATRegisterNumber.
        /// </summary>
        public void InsertVATInvoiceDataReceived(VATInvoiceDataReceived vatInvoiceDataReceived, Connection connection, InfoSystem infoSystem, GenericTransaction transaction)
        {
            InsertStatement insertStatement = new InsertStatement("VATInvoiceDataReceived");

            insertStatement.InsertsList.SetValueToField("CompanyCode", vatInvoiceDataReceived.CompanyCode);
            insertStatement.InsertsList.SetValueToField("CompanyName", vatInvoiceDataReceived.CompanyName);
            insertStatement.InsertsList.SetValueToField("CountryId", vatInvoiceDataReceived.CountryId);
            insertStatement.InsertsList.SetValueToField("CustSupplCode", vatInvoiceDataReceived.CustSupplCode);
            insertStatement.InsertsList.SetValueToField("CustSupplType", vatInvoiceDataReceived.CustSupplType);
            insertStatement.InsertsList.SetValueToField("DocumentDate", vatInvoiceDataReceived.DocumentDate);

            VATInvoiceDataED ed = GetEntityDefinition(infoSystem, connection, transaction);
            // Same length rule as for issued documents, but checked against the received table's
            // DocumentNumber definition, which may declare a different maximum.
            if (vatInvoiceDataReceived.DocumentNumber.Length > ed.VATInvoiceDataReceived_DocumentNumber.Length)
            {
                throw new Exception("La lunghezza del campo \"" +
                                    ed.VATInvoiceDataReceived_DocumentNumber.LabelDescription +
                                    "\" eccede il massimo consentito (" +
                                    ed.VATInvoiceDataReceived_DocumentNumber.Length.ToString() + ")");
            }

            insertStatement.InsertsList.SetValueToField("DocumentNumber", vatInvoiceDataReceived.DocumentNumber);
            insertStatement.InsertsList.SetValueToField("DocumentRegistrationDate", vatInvoiceDataReceived.DocumentRegistrationDate);
            insertStatement.InsertsList.SetValueToField("DocumentType", vatInvoiceDataReceived.DocumentType);
            insertStatement.InsertsList.SetValueToField("FileName", vatInvoiceDataReceived.FileName);
            insertStatement.InsertsList.SetValueToField("FilePosition", vatInvoiceDataReceived.FilePosition);
            insertStatement.InsertsList.SetValueToField("FiscalCode", vatInvoiceDataReceived.FiscalCode);
            insertStatement.InsertsList.SetValueToField("FiscalRepCompanyName", vatInvoiceDataReceived.FiscalRepCompanyName);
            insertStatement.InsertsList.SetValueToField("FiscalRepCountryId", vatInvoiceDataReceived.FiscalRepCountryId);
            insertStatement.InsertsList.SetValueToField("FiscalRepName", vatInvoiceDataReceived.FiscalRepName);
            insertStatement.InsertsList.SetValueToField("FiscalRepSurname", vatInvoiceDataReceived.FiscalRepSurname);
            insertStatement.InsertsList.SetValueToField("FiscalRepVATFiscalCodeId", vatInvoiceDataReceived.FiscalRepVATFiscalCodeId);
            insertStatement.InsertsList.SetValueToField("MadeDate", vatInvoiceDataReceived.MadeDate);
            insertStatement.InsertsList.SetValueToField("MadeUser", vatInvoiceDataReceived.MadeUser);
            insertStatement.InsertsList.SetValueToField("Name", vatInvoiceDataReceived.Name);
            insertStatement.InsertsList.SetValueToField("OfficeAddress", vatInvoiceDataReceived.OfficeAddress);
            insertStatement.InsertsList.SetValueToField("OfficeCity", vatInvoiceDataReceived.OfficeCity);
            insertStatement.InsertsList.SetValueToField("OfficeCountry", vatInvoiceDataReceived.OfficeCountry);
            insertStatement.InsertsList.SetValueToField("OfficePostalCode", vatInvoiceDataReceived.OfficePostalCode);
            insertStatement.InsertsList.SetValueToField("OfficeProvince", vatInvoiceDataReceived.OfficeProvince);
            insertStatement.InsertsList.SetValueToField("OfficeStreetNumber", vatInvoiceDataReceived.OfficeStreetNumber);
            insertStatement.InsertsList.SetValueToField("PermEstabAddress", vatInvoiceDataReceived.PermEstabAddress);
            insertStatement.InsertsList.SetValueToField("PermEstabCity", vatInvoiceDataReceived.PermEstabCity);
            insertStatement.InsertsList.SetValueToField("PermEstabCountry", vatInvoiceDataReceived.PermEstabCountry);
            insertStatement.InsertsList.SetValueToField("PermEstabPostalCode", vatInvoiceDataReceived.PermEstabPostalCode);
            insertStatement.InsertsList.SetValueToField("PermEstabProvince", vatInvoiceDataReceived.PermEstabProvince);
            insertStatement.InsertsList.SetValueToField("PermEstabStreetNumber", vatInvoiceDataReceived.PermEstabStreetNumber);
            // ProtocolNumber is the field that only the received header carries.
            insertStatement.InsertsList.SetValueToField("ProtocolNumber", vatInvoiceDataReceived.ProtocolNumber);
            insertStatement.InsertsList.SetValueToField("SourceApplType", vatInvoiceDataReceived.SourceApplType);
            insertStatement.InsertsList.SetValueToField("SupplyProgr", vatInvoiceDataReceived.SupplyProgr);
            insertStatement.InsertsList.SetValueToField("SupplyRowProgr", vatInvoiceDataReceived.SupplyRowProgr);
            insertStatement.InsertsList.SetValueToField("Surname", vatInvoiceDataReceived.Surname);
            insertStatement.InsertsList.SetValueToField("UpdateDate", vatInvoiceDataReceived.UpdateDate);
            insertStatement.InsertsList.SetValueToField("UpdateUser", vatInvoiceDataReceived.UpdateUser);
            insertStatement.InsertsList.SetValueToField("VATFiscalCodeId", vatInvoiceDataReceived.VATFiscalCodeId);
            insertStatement.InsertsList.SetValueToField("VATRegisterId", vatInvoiceDataReceived.VATRegisterId);
            insertStatement.InsertsList.SetValueToField("VATYear", vatInvoiceDataReceived.VATYear);

            AlrilixCommand myCommand = new AlrilixCommand();
            myCommand.SetStatement(insertStatement, connection, infoSystem, transaction);
            myCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Inserts one VAT row of a received document, with the same field set as the issued row
        /// insert but targeting the received rows table.
        /// </summary>
        public void InsertVATInvoiceDataReceivedRow(VATInvoiceDataReceivedRows vatInvoiceDataReceivedRow, Connection connection, InfoSystem infoSystem, GenericTransaction transaction)
        {
            InsertStatement insertStatement = new InsertStatement("VATInvoiceDataReceivedRows");

            insertStatement.InsertsList.SetValueToField("ChargeabilityTax", vatInvoiceDataReceivedRow.ChargeabilityTax);
            insertStatement.InsertsList.SetValueToField("CompanyGroupCode", vatInvoiceDataReceivedRow.CompanyGroupCode);
            insertStatement.InsertsList.SetValueToField("DeductibleRate", vatInvoiceDataReceivedRow.DeductibleRate);
            insertStatement.InsertsList.SetValueToField("IsDeductible", vatInvoiceDataReceivedRow.IsDeductible);
            insertStatement.InsertsList.SetValueToField("MadeDate", vatInvoiceDataReceivedRow.MadeDate);
            insertStatement.InsertsList.SetValueToField("MadeUser", vatInvoiceDataReceivedRow.MadeUser);
            insertStatement.InsertsList.SetValueToField("Nature", vatInvoiceDataReceivedRow.Nature);
            insertStatement.InsertsList.SetValueToField("SourceApplType", vatInvoiceDataReceivedRow.SourceApplType);
            insertStatement.InsertsList.SetValueToField("SupplyProgr", vatInvoiceDataReceivedRow.SupplyProgr);
            insertStatement.InsertsList.SetValueToField("SupplyRowProgr", vatInvoiceDataReceivedRow.SupplyRowProgr);
            insertStatement.InsertsList.SetValueToField("SupplyVatRowProgr", vatInvoiceDataReceivedRow.SupplyVatRowProgr);
            insertStatement.InsertsList.SetValueToField("TaxableAmount", vatInvoiceDataReceivedRow.TaxableAmount);
            insertStatement.InsertsList.SetValueToField("TaxRate", vatInvoiceDataReceivedRow.TaxRate);
            insertStatement.InsertsList.SetValueToField("UpdateDate", vatInvoiceDataReceivedRow.UpdateDate);
            insertStatement.InsertsList.SetValueToField("UpdateUser", vatInvoiceDataReceivedRow.UpdateUser);
            insertStatement.InsertsList.SetValueToField("VATAmount", vatInvoiceDataReceivedRow.VATAmount);
            insertStatement.InsertsList.SetValueToField("VATCode", vatInvoiceDataReceivedRow.VATCode);
            insertStatement.InsertsList.SetValueToField("VATYear", vatInvoiceDataReceivedRow.VATYear);

            AlrilixCommand myCommand = new AlrilixCommand();
            myCommand.SetStatement(insertStatement, connection, infoSystem, transaction);
            myCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Returns one key per supply header whose VATYear equals vatYear. Only SupplyProgr is
        /// filled in each key. When no header matches, the list is empty.
        /// </summary>
        public List<VATInvoiceDataKey> GetTelematicSuppliesKey(Connection connection, InfoSystem infoSystem, GenericTransaction transaction, AlrilixInt vatYear)
        {
            VATInvoiceDataED ed = GetEntityDefinition(infoSystem, connection, transaction);

            List<VATInvoiceDataKey> vatInvoiceDataKeyList = new List<VATInvoiceDataKey>();

            SelectStatement myStatement = new SelectStatement();
            // Selects only SupplyProgr from the supply header table, filtered on VATYear alone, so
            // supplies of every company in that year are returned.
            myStatement.SelectsList.AddField(ed.VATInvoiceData.DBName, ed.VATInvoiceData_SupplyProgr.DBName);
            myStatement.FromsList.AddElement(ed.VATInvoiceData.DBName);
            myStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, ed.VATInvoiceData_VATYear.DBName, CompareOperators.Equal, vatYear);

            AlrilixDataReader dataReader = null;
            AlrilixCommand myCommand = null;

            try
            {
                VATInvoiceDataKey vatInvoiceDataKey = null;
                myCommand = new AlrilixCommand();
                // This SetStatement call is given only the connection. The infoSystem and
                // transaction parameters are not passed to the command here.
                myCommand.SetStatement(myStatement, connection);
                dataReader = myCommand.ExecuteReader();
                while (dataReader.Read())
                {
                    vatInvoiceDataKey = new VATInvoiceDataKey();
                    // The reader column is read by the literal name "SupplyProgr", so the header
                    // table's SupplyProgr DBName must be exactly that text for the lookup to work.
                    vatInvoiceDataKey.SupplyProgr = (AlrilixInt)dataReader["SupplyProgr"];

                    vatInvoiceDataKeyList.Add(vatInvoiceDataKey);
                }

                dataReader.Close();
            }
            catch (Exception ex)
            {
                if (dataReader != null) dataReader.Dispose();
                if (myCommand != null) myCommand.Dispose();

                throw ex;
            }

            // On success the reader has been closed and the list holds one entry per row read, in
            // the order the database returned them.
            return vatInvoiceDataKeyList;
        }

        /// <summary>
        /// Returns the highest Period among supplies of the given VAT year and company that have a
        /// file-sending record with a sending date or a file id. It returns null when no such
        /// supply exists.
        /// </summary>
        public VATInvoiceDataPeriod? GetLastTransmissionPeriod(Connection connection, InfoSystem infoSystem, GenericTransaction transaction, RemoveAllVATInvoiceDataBSParams parameter)
        {
            // Starts as null, so a result with no rows or with a NULL maximum is reported as "no
            // period".
            VATInvoiceDataPeriod? myPeriod = new Nullable<VATInvoiceDataPeriod>();
            VATInvoiceDataED ed = GetEntityDefinition(infoSystem, connection, transaction);

            AlrilixDataReader dataReader = null;
            AlrilixCommand myCommand = new AlrilixCommand();
            try
            {
                // Calcolo del Massimo periodo solo di quelle forniture trasmesse
                // in quella determinato anno e di quell'azienda
                SelectStatement myStatement = new SelectStatement();
                // MAX(Period) is aliased with the Period DBName itself, which is why the reader is
                // indexed by that same name below.
                myStatement.SelectsList.AddMax(
                                               ed.VATInvoiceData.DBName,
                                               ed.VATInvoiceData_Period.DBName,
                                               ed.VATInvoiceData_Period.DBName
                                               );
                myStatement.FromsList.AddElement(ed.VATInvoiceData.DBName);
                // The inner join keeps only supplies that have at least one file-sending row with
                // the same SupplyProgr.
                myStatement.FromsList.AddJoin(
                    ed.VATInvoiceData.DBName,
                    RelationsType.InnerJoin,
                    ed.VATInvoiceDataFileSending.DBName,
                    new String[] { ed.VATInvoiceData_SupplyProgr.DBName },
                    new String[] { ed.VATInvoiceDataFileSending_SupplyProgr.DBName }
                    );

                // Where che determina l'anno e l'azienda
                ClauseList myClausesList = new ClauseList();
                // These two tests form a nested clause, so a sending row counts as transmitted
                // when either FileSendingDate or FileId is set. The group is then ANDed with the
                // year and company filters.
                myClausesList.AddIsNotNullField(BinaryLogicalOperators.And, ed.VATInvoiceDataFileSending.DBName, ed.VATInvoiceDataFileSending_FileSendingDate.DBName);
                myClausesList.AddIsNotNullField(BinaryLogicalOperators.Or, ed.VATInvoiceDataFileSending.DBName, ed.VATInvoiceDataFileSending_FileId.DBName);
                myStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, ed.VATInvoiceData_VATYear.DBName, CompareOperators.Equal, parameter.VATYear);
                myStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, ed.VATInvoiceData_CompanyCode.DBName, CompareOperators.Equal, parameter.CompanyCode);
                // Attaches the nested OR group with And, giving year = X AND company = Y AND
                // (sending date not null OR file id not null).
                myStatement.ClausesList.AddGenericClause(BinaryLogicalOperators.And, myClausesList);

                myCommand = new AlrilixCommand();
                myCommand.SetStatement(myStatement, connection, infoSystem, transaction);
                dataReader = myCommand.ExecuteReader();
                while (dataReader.Read())
                {
                    // An aggregate without GROUP BY yields exactly one row, and its value is NULL
                    // when nothing matched. The check keeps myPeriod null in that case.
                    if (((AlrilixInt)dataReader[ed.VATInvoiceData_Period.DBName]) != AlrilixInt.Null)
                    {
                        AlrilixInt period = (AlrilixInt)dataReader[ed.VATInvoiceData_Period.DBName];
                        // Converts the stored integer to the period enumeration. For example, if
                        // periods 1 and 2 were transmitted, MAX gives 2 and the enum value with
                        // number 2 is returned.
                        myPeriod = (VATInvoiceDataPeriod)(int)period;
                    }
                }
                dataReader.Close();
            }
            catch (Exception ex)
            {
                if (dataReader != null) dataReader.Dispose();
                if (myCommand != null) myCommand.Dispose();

                throw ex;
            }

            // Null means no transmitted supply exists for that year and company.
            return myPeriod;
        }

        /// <summary>
        /// Deletes every supply of the given VAT year and company, and of ReferencePeriod when it
        /// has a value, together with all rows in the five related tables. The same SupplyProgr
        /// subquery is used for every table.
        /// </summary>
        public void RemoveAll(Connection connection, InfoSystem infoSystem, GenericTransaction transaction, RemoveAllVATInvoiceDataBSParams removeParams)
        {
            VATInvoiceDataED ed = GetEntityDefinition(infoSystem, connection, transaction);

            AlrilixCommand myCommand = new AlrilixCommand();
            try
            {
                // The framework connection is opened and closed inside this method, both on
                // success and on failure.
                connection.Open();

                // This subquery of SupplyProgr values is embedded in each DELETE as an IN clause.
                // It is therefore re-evaluated against the header table every time a DELETE runs.
                SelectStatement keyListStatement = new SelectStatement();
                keyListStatement.FromsList.AddElement(ed.VATInvoiceData.DBName);
                keyListStatement.SelectsList.AddField(ed.VATInvoiceData.DBName, ed.VATInvoiceData_SupplyProgr.DBName);
                keyListStatement.ClausesList.AddCompareToValue(
                    BinaryLogicalOperators.And, ed.VATInvoiceData_VATYear.DBName, CompareOperators.Equal, removeParams.VATYear);
                keyListStatement.ClausesList.AddCompareToValue(
                    BinaryLogicalOperators.And, ed.VATInvoiceData_CompanyCode.DBName, CompareOperators.Equal, removeParams.CompanyCode);
                // Without a ReferencePeriod, supplies of every period of the year are removed.
                if (removeParams.ReferencePeriod.HasValue)
                {
                    keyListStatement.ClausesList.AddCompareToValue(
                        BinaryLogicalOperators.And, ed.VATInvoiceData_Period.DBName, CompareOperators.Equal, removeParams.ReferencePeriod);
                }

                // The statements are only built here. Their execution order below is what matters.
                DeleteStatement deleteSupply = new DeleteStatement(ed.VATInvoiceData.DBName);
                deleteSupply.ClausesList.AddIn(
                BinaryLogicalOperators.And, ed.VATInvoiceData_SupplyProgr.DBName, keyListStatement);

                DeleteStatement deleteIssuedSupply = new DeleteStatement(ed.VATInvoiceDataIssued.DBName);
                deleteIssuedSupply.ClausesList.AddIn(
                    BinaryLogicalOperators.And, ed.VATInvoiceData_SupplyProgr.DBName, keyListStatement);

                DeleteStatement deleteReceivedSupply = new DeleteStatement(ed.VATInvoiceDataReceived.DBName);
                deleteReceivedSupply.ClausesList.AddIn(
                    BinaryLogicalOperators.And, ed.VATInvoiceData_SupplyProgr.DBName, keyListStatement);

                DeleteStatement deleteDataFileSending = new DeleteStatement(ed.VATInvoiceDataFileSending.DBName);
                deleteDataFileSending.ClausesList.AddIn(
                    BinaryLogicalOperators.And, ed.VATInvoiceData_SupplyProgr.DBName, keyListStatement);

                DeleteStatement deleteIssuedRows = new DeleteStatement(ed.VATInvoiceDataIssuedRows.DBName);
                deleteIssuedRows.ClausesList.AddIn(
                    BinaryLogicalOperators.And, ed.VATInvoiceData_SupplyProgr.DBName, keyListStatement);

                DeleteStatement deleteReceivedRows = new DeleteStatement(ed.VATInvoiceDataReceivedRows.DBName);
                deleteReceivedRows.ClausesList.AddIn(
                    BinaryLogicalOperators.And, ed.VATInvoiceData_SupplyProgr.DBName, keyListStatement);

                // All six deletes share this command and the caller's transaction, so a caller can
                // roll them back together.
                myCommand.Transaction = transaction;
                // Rows, documents and file-sending records are deleted first and the header last.
                // Because the IN subquery reads the header table, deleting the header earlier
                // would leave it empty and the remaining deletes would find no keys.
                myCommand.SetStatement(deleteReceivedRows, connection);
                myCommand.ExecuteNonQuery();
                myCommand.SetStatement(deleteIssuedRows, connection);
                myCommand.ExecuteNonQuery();
                myCommand.SetStatement(deleteIssuedSupply, connection);
                myCommand.ExecuteNonQuery();
                myCommand.SetStatement(deleteReceivedSupply, connection);
                myCommand.ExecuteNonQuery();
                myCommand.SetStatement(deleteDataFileSending, connection);
                myCommand.ExecuteNonQuery();
                // The header goes last, after every dependent table has used the subquery.
                myCommand.SetStatement(deleteSupply, connection);
                myCommand.ExecuteNonQuery();

                // Closes the connection this method opened, after all six deletes have succeeded.
                connection.Close();
            }
            catch (Exception ex)
            {
                if (myCommand != null) myCommand.Dispose();
                // The connection is closed before the original exception is rethrown to the
                // caller.
                connection.Close();
                throw ex;
            }
        }

        /// <summary>
        /// Returns an open reader with one row holding SUM(TaxableAmount) and SUM(VATAmount) over
        /// the VAT rows of one issued document, identified by SupplyProgr and SupplyRowProgr. The
        /// caller must read it and then close it.
        /// </summary>
        public AlrilixDataReader CalculateTotalIssuedRows(Connection connection, InfoSystem infoSystem, GenericTransaction transaction,
                                                    AlrilixInt supplyProgr, AlrilixInt supplyRowProgr)
        {
            VATInvoiceDataED ed = GetEntityDefinition(infoSystem, connection, transaction);

            AlrilixDataReader dataReader = null;
            AlrilixCommand myCommand = new AlrilixCommand();
            try
            {
                SelectStatement myStatement = new SelectStatement();
                // Each sum is aliased with its own column's DBName, so the caller reads the totals
                // by the same names as the row fields. For example, rows of 100/22 and 50/11 give
                // 150 and 33.
                myStatement.SelectsList.AddSum(ed.VATInvoiceDataIssuedRows.DBName,
                                               ed.VATInvoiceDataIssuedRows_TaxableAmount.DBName,
                                               ed.VATInvoiceDataIssuedRows_TaxableAmount.DBName);
                myStatement.SelectsList.AddSum(ed.VATInvoiceDataIssuedRows.DBName,
                                               ed.VATInvoiceDataIssuedRows_VATAmount.DBName,
                                               ed.VATInvoiceDataIssuedRows_VATAmount.DBName);
                myStatement.FromsList.AddElement(ed.VATInvoiceDataIssuedRows.DBName);
                // Both keys are required, which narrows the sum to a single document within the
                // supply. If no rows match, SQL returns NULL for both sums rather than zero.
                myStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.And,
                                                          ed.VATInvoiceDataIssuedRows_SupplyProgr.DBName,
                                                          CompareOperators.Equal, supplyProgr);
                myStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.And,
                                                          ed.VATInvoiceDataIssuedRows_SupplyRowProgr.DBName,
                                                          CompareOperators.Equal, supplyRowProgr);

                myCommand = new AlrilixCommand();
                myCommand.SetStatement(myStatement, connection, infoSystem, transaction);

                // The reader is returned open, and on success the command is not disposed here,
                // since the reader depends on it.
                dataReader = myCommand.ExecuteReader();
            }
            catch (Exception ex)
            {
                if (dataReader != null) dataReader.Dispose();
                if (myCommand != null) myCommand.Dispose();

                throw ex;
            }

            // Ownership of the open reader passes to the caller.
            return dataReader;
        }

        /// <summary>
        /// Same as CalculateTotalIssuedRows, but sums the received-document VAT rows. It also
        /// returns an open reader that the caller must close.
        /// </summary>
        public AlrilixDataReader CalculateTotalReceivedRows(Connection connection, InfoSystem infoSystem, GenericTransaction transaction,
                                                    AlrilixInt supplyProgr, AlrilixInt supplyRowProgr)
        {
            VATInvoiceDataED ed = GetEntityDefinition(infoSystem, connection, transaction);

            AlrilixDataReader dataReader = null;
            AlrilixCommand myCommand = new AlrilixCommand();
            try
            {
                SelectStatement myStatement = new SelectStatement();
                // The sums are aliased with the received rows' column DBNames, which may differ
                // from the issued ones, so callers must use the received names.
                myStatement.SelectsList.AddSum(ed.VATInvoiceDataReceivedRows.DBName,
                                               ed.VATInvoiceDataReceivedRows_TaxableAmount.DBName,
                                               ed.VATInvoiceDataReceivedRows_TaxableAmount.DBName);
                myStatement.SelectsList.AddSum(ed.VATInvoiceDataReceivedRows.DBName,
                                               ed.VATInvoiceDataReceivedRows_VATAmount.DBName,
                                               ed.VATInvoiceDataReceivedRows_VATAmount.DBName);
                myStatement.FromsList.AddElement(ed.VATInvoiceDataReceivedRows.DBName);
                myStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.And,
                                                          ed.VATInvoiceDataReceivedRows_SupplyProgr.DBName,
                                                          CompareOperators.Equal, supplyProgr);
                myStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.And,
                                                          ed.VATInvoiceDataReceivedRows_SupplyRowProgr.DBName,
                                                          CompareOperators.Equal, supplyRowProgr);

                myCommand = new AlrilixCommand();
                myCommand.SetStatement(myStatement, connection, infoSystem, transaction);
                // On failure the reader and command are disposed before rethrowing. On success
                // both stay open for the caller.
                dataReader = myCommand.ExecuteReader();
            }
            catch (Exception ex)
            {
                if (dataReader != null) dataReader.Dispose();
                if (myCommand != null) myCommand.Dispose();

                throw ex;
            }

            // The caller reads the single totals row and closes the reader.
            return dataReader;
        }
        #endregion
    }
}
