/*
 * Reads, checks and deletes supply communications stored as a head row in BLFileDataHead with
 * child rows in BLFileDataRows and SPFileRowsBL, all linked by SupplyProgr. Each method first asks
 * the base data layer for the entity definition, which supplies table names, column names and
 * aliases. It then builds a statement with the SqlDom builders and runs it through AlrilixCommand
 * or AlrilixDataReader on the caller's connection. The delete methods pick heads through a
 * SupplyProgr subselect and remove child rows before heads, because the subselect reads from the
 * head table. The other methods sum the amounts of one supply, test whether a matching head
 * already exists, list head keys by period, and set single fields on one head.
 */
using System;
using System.Collections.Generic;
using BelriVel.Framework.BusinessObjectDataLayers;
using BelriVel.eFiscali.SupplyVATOperations.BS.Elaborations;
using BelriVel.eFiscali.SupplyVATOperations.ED;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BaseBusiness;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.SqlDom;
using BelriVel.Framework.Business.SqlDom;
using System.Data.Common;
using BelriVel.eFiscali.SupplyVATOperations.Objects;
using BelriVel.eFiscali.SharedObjects.Enumerations;



namespace BelriVel.eFiscali.SupplyVATOperations.DL
{
    /// <summary>
    /// Data layer bound to BLCountryCommunicationDataSet and BLCountryCommunicationED; it adds
    /// custom queries and commands on top of the base data layer's features.
    /// </summary>
    public class BLCountryCommunicationDL : BusinessObjectDataLayer<BLCountryCommunicationDataSet, BLCountryCommunicationED>
    {
        #region Metodi
        /// <summary>
        /// Returns the total of seven amount columns of SPFileRowsBL for one supply. Each column is
        /// summed in SQL and the seven sums are then added together here.
        /// </summary>
        public AlrilixDecimal CalcOverThreshold(AlrilixInt supplyProgr, Connection connection, InfoSystem infoSystem, GenericTransaction transaction)
        {
            BLCountryCommunicationED ed = base.GetEntityDefinition(infoSystem, connection, transaction, EntityDefinitionStatus.GetBusinessED);
            AlrilixDecimal sum = 0;
            SelectStatement sql = new SelectStatement();

            // Each sum is given the column's own alias as its result alias, so the reader below
            // can fetch it by that same alias.
            sql.SelectsList.AddSum(ed.SPFileRowsBL.DBName, ed.SPFileRowsBL_TaxableAmountCR.Alias, ed.SPFileRowsBL_TaxableAmountCR.Alias);
            sql.SelectsList.AddSum(ed.SPFileRowsBL.DBName, ed.SPFileRowsBL_GoodsAmountCR.Alias, ed.SPFileRowsBL_GoodsAmountCR.Alias);
            sql.SelectsList.AddSum(ed.SPFileRowsBL.DBName, ed.SPFileRowsBL_ServicesAmountCR.Alias, ed.SPFileRowsBL_ServicesAmountCR.Alias);
            sql.SelectsList.AddSum(ed.SPFileRowsBL.DBName, ed.SPFileRowsBL_VariationNoteTaxableAmountCR.Alias, ed.SPFileRowsBL_VariationNoteTaxableAmountCR.Alias);
            sql.SelectsList.AddSum(ed.SPFileRowsBL.DBName, ed.SPFileRowsBL_TaxableOperationDB.Alias, ed.SPFileRowsBL_TaxableOperationDB.Alias);
            sql.SelectsList.AddSum(ed.SPFileRowsBL.DBName, ed.SPFileRowsBL_NoTaxableAmountDB.Alias, ed.SPFileRowsBL_NoTaxableAmountDB.Alias);
            sql.SelectsList.AddSum(ed.SPFileRowsBL.DBName, ed.SPFileRowsBL_VariationNoteTaxableAmountDB.Alias, ed.SPFileRowsBL_VariationNoteTaxableAmountDB.Alias);
            
            sql.FromsList.AddElement(ed.SPFileRowsBL.DBName, ed.SPFileRowsBL.Alias);
            // SupplyProgr is the only filter and there is no grouping, so the query yields a
            // single aggregate row.
            sql.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, ed.SPFileRowsBL_SupplyProgr, CompareOperators.Equal, supplyProgr);
            using (AlrilixDataReader reader = AlrilixDataUtilities.BuildDataReader(sql, connection, infoSystem, transaction))
            {
                while (reader.Read())
                {
                    // Plain assignment is enough because the aggregate query returns one row. The
                    // CR and DB amounts are all added; none is subtracted. Example: CR sums of
                    // 1000, 200, 300 and -50 with DB sums of 400, 0 and 0 give 1850.
                    sum = new AlrilixDecimal(reader[ed.SPFileRowsBL_TaxableAmountCR.Alias]) +
                        new AlrilixDecimal(reader[ed.SPFileRowsBL_GoodsAmountCR.Alias]) +
                        new AlrilixDecimal(reader[ed.SPFileRowsBL_ServicesAmountCR.Alias]) +
                        new AlrilixDecimal(reader[ed.SPFileRowsBL_VariationNoteTaxableAmountCR.Alias]) +
                        new AlrilixDecimal(reader[ed.SPFileRowsBL_TaxableOperationDB.Alias]) +
                        new AlrilixDecimal(reader[ed.SPFileRowsBL_NoTaxableAmountDB.Alias]) +
                        new AlrilixDecimal(reader[ed.SPFileRowsBL_VariationNoteTaxableAmountDB.Alias]);
                }
            }


            return sum;
        }

        /// <summary>
        /// Returns true when a head already exists with the same VAT year, company, reference year,
        /// month, quarter, corrective flag and integrating flag.
        /// </summary>
        public bool AlreadyExist(Connection connection, InfoSystem infoSystem, GenericTransaction transaction, AlrilixInt vATYear, string companyCode,
            AlrilixInt referenceYear, GenericMonth? referenceMonth, GenericQuarter? referenceQuarter, AlrilixBool correctiveCommunication, AlrilixBool integratingCommunication)
        {
            BLCountryCommunicationED ed = base.GetEntityDefinition(infoSystem, connection, transaction, EntityDefinitionStatus.GetBusinessED);

            SelectStatementDescriptor sql = new SelectStatementDescriptor();
            // Selecting the constant 1 makes ExecuteScalar return a value on the first match and
            // null when no head matches.
            sql.SelectListDescriptor.AddValue(1);
            sql.FromListDescriptor.AddElementDescriptor(ed.BLFileDataHead);
            sql.ClauseListDescriptor.AddCompareToValueDescriptor(BinaryLogicalOperators.None, ed.BLFileDataHead_VATYear, CompareOperators.Equal, vATYear);
            sql.ClauseListDescriptor.AddCompareToValueDescriptor(BinaryLogicalOperators.And, ed.BLFileDataHead_CompanyCode, CompareOperators.Equal, companyCode);
            sql.ClauseListDescriptor.AddCompareToValueDescriptor(BinaryLogicalOperators.And, ed.BLFileDataHead_ReferenceYear, CompareOperators.Equal, referenceYear);

            // A null month is not treated as "any month". It adds an IS NULL test instead, so a
            // head with a month set never matches a call without one. The quarter below works the
            // same way.
            if (referenceMonth != null)
                sql.ClauseListDescriptor.AddCompareToValueDescriptor(BinaryLogicalOperators.And, ed.BLFileDataHead_ReferenceMonth, CompareOperators.Equal, referenceMonth);
            else
                sql.ClauseListDescriptor.AddIsNullFieldDescriptor(BinaryLogicalOperators.And, ed.BLFileDataHead_ReferenceMonth);
            if (referenceQuarter != null)
                sql.ClauseListDescriptor.AddCompareToValueDescriptor(BinaryLogicalOperators.And, ed.BLFileDataHead_ReferenceQuarter, CompareOperators.Equal, referenceQuarter);
            else
                sql.ClauseListDescriptor.AddIsNullFieldDescriptor(BinaryLogicalOperators.And, ed.BLFileDataHead_ReferenceQuarter);

            sql.ClauseListDescriptor.AddCompareToValueDescriptor(BinaryLogicalOperators.And, ed.BLFileDataHead_CorrectiveCommunication, CompareOperators.Equal, correctiveCommunication);
            sql.ClauseListDescriptor.AddCompareToValueDescriptor(BinaryLogicalOperators.And, ed.BLFileDataHead_IntegratingCommunication, CompareOperators.Equal, integratingCommunication);
            
            using (AlrilixCommand command = new AlrilixCommand())
            {
                command.SetStatement(sql, connection);
                if (command.ExecuteScalar() != null)
                    return true;
            }
            return false;
        }
        /// <summary>
        /// Deletes the data rows, the SP rows and the heads of every communication for the given
        /// VAT year and company. A positive ReferenceMonth narrows which heads are picked.
        /// </summary>
        public void RemoveAll(Connection connection, InfoSystem infoSystem, GenericTransaction transaction, RemoveAllBLCountryCommunicationParams removeParams)
        {
            BLCountryCommunicationED ed = base.GetEntityDefinition(infoSystem, connection, transaction, EntityDefinitionStatus.GetBusinessED);
            AlrilixCommand command = new AlrilixCommand();
            try
            {
                // This method opens the connection itself and closes it in the finally block,
                // whatever happens to the deletes.
                connection.Open();
                SelectStatement subSelect = new SelectStatement();
                subSelect.FromsList.AddElement(ed.BLFileDataHead.DBName);
                subSelect.SelectsList.AddField(ed.BLFileDataHead.DBName, ed.BLFileDataHead_SupplyProgr.DBName);
                subSelect.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, ed.BLFileDataHead_VATYear.DBName, CompareOperators.Equal, removeParams.VATYear);
                subSelect.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, ed.BLFileDataHead_CompanyCode.DBName, CompareOperators.Equal, removeParams.CompanyCode);
                // When a month is given, a head is picked only if its month differs from the given
                // month or its quarter differs from the given quarter. A head whose month and
                // quarter both equal the given ones is not picked.
                if (removeParams.ReferenceMonth > 0)
                {
                    CompareToValueClause referenceMonthClause = new CompareToValueClause(ed.BLFileDataHead, ed.BLFileDataHead_ReferenceMonth, CompareOperators.Differ, removeParams.ReferenceMonth);
                    CompareToValueClause referenceQuarterClause = new CompareToValueClause(ed.BLFileDataHead, ed.BLFileDataHead_ReferenceQuarter, CompareOperators.Differ, removeParams.ReferenceQuarter);
                    subSelect.ClausesList.AddCompositionClause(BinaryLogicalOperators.And, referenceMonthClause, BinaryLogicalOperators.Or, referenceQuarterClause);
                }

                // The same subselect object is used by all three deletes, so each one targets the
                // same set of SupplyProgr values.
                DeleteStatement removeRows = new DeleteStatement(ed.BLFileDataRows.DBName);
                removeRows.ClausesList.AddIn(BinaryLogicalOperators.None, ed.BLFileDataRows_SupplyProgr.DBName, subSelect);

                DeleteStatement removeSPRows = new DeleteStatement(ed.SPFileRowsBL.DBName);
                removeSPRows.ClausesList.AddIn(BinaryLogicalOperators.None, ed.SPFileRowsBL_SupplyProgr.DBName, subSelect);

                DeleteStatement removeHeads = new DeleteStatement(ed.BLFileDataHead.DBName);
                removeHeads.ClausesList.AddIn(BinaryLogicalOperators.None, ed.BLFileDataHead_SupplyProgr.DBName, subSelect);

                // All three deletes run in the caller's transaction. Nothing is committed here, so
                // the caller decides whether to commit or roll back.
                command.Transaction = transaction;

                // Order matters: both child tables are emptied before the heads. The subselect
                // reads SupplyProgr from BLFileDataHead, so deleting heads first would leave it
                // empty and the child rows would remain.
                command.SetStatement(removeRows, connection);
                command.ExecuteNonQuery();

                command.SetStatement(removeSPRows, connection);
                command.ExecuteNonQuery();

                command.SetStatement(removeHeads, connection);
                command.ExecuteNonQuery();

            }
            finally
            {
                if (command != null)
                    command.Dispose();

                connection.Close();
            }
        }

        /// <summary>
        /// Builds the head filter for RemoveAllSupplies. VAT year always applies; every other
        /// criterion applies only when set. Empty strings, the Sconosciuoto creation type and
        /// NotExist month or quarter all mean "any".
        /// </summary>
        private ClauseList CreateRemoveAllClause(RemoveAllTelematicSupplyParams removeParams, BLCountryCommunicationED ed)
        {
            ClauseList list = new ClauseList();
            list.AddCompareToValue(BinaryLogicalOperators.None, ed.BLFileDataHead_VATYear, CompareOperators.Equal, removeParams.SupplyYear);
            if (!string.IsNullOrEmpty(removeParams.VatRegNo))
                list.AddCompareToValue(BinaryLogicalOperators.And, ed.BLFileDataHead_VATRegNo, CompareOperators.Equal, removeParams.VatRegNo);
            if (!string.IsNullOrEmpty(removeParams.FiscalCode))
                list.AddCompareToValue(BinaryLogicalOperators.And, ed.BLFileDataHead_FiscalCode, CompareOperators.Equal, removeParams.FiscalCode);
            if (!string.IsNullOrEmpty(removeParams.CompanyCode))
                list.AddCompareToValue(BinaryLogicalOperators.And, ed.BLFileDataHead_CompanyCode, CompareOperators.Equal, removeParams.CompanyCode);
            if (removeParams.CreationType != VATFileCreationType.Sconosciuoto)
                list.AddCompareToValue(BinaryLogicalOperators.And, ed.BLFileDataHead_CreationType, CompareOperators.Equal, removeParams.CreationType);
            // Preserved heads are excluded unless the caller asks for them. Example: a year plus
            // VatRegNo only, with IncludePreservedFile false, gives VATYear = year AND VATRegNo =
            // value AND PreserveFile = false.
            if (!removeParams.IncludePreservedFile)
                list.AddCompareToValue(BinaryLogicalOperators.And, ed.BLFileDataHead_PreserveFile, CompareOperators.Equal, false);

            if (removeParams.ReferenceMonth != GenericMonth.NotExist)
                list.AddCompareToValue(BinaryLogicalOperators.And, ed.BLFileDataHead_ReferenceMonth, CompareOperators.Equal, removeParams.ReferenceMonth);
            if (removeParams.ReferenceQuarter != GenericQuarter.NotExist)
                list.AddCompareToValue(BinaryLogicalOperators.And, ed.BLFileDataHead_ReferenceQuarter, CompareOperators.Equal, removeParams.ReferenceQuarter);
          
            return list;
        }

        /// <summary>
        /// Deletes the heads that match CreateRemoveAllClause, together with their data rows and SP
        /// rows. It runs in the caller's transaction, or in one of its own when none is passed.
        /// </summary>
        internal void RemoveAllSupplies(Connection connection, InfoSystem infoSystem, GenericTransaction transaction, RemoveAllTelematicSupplyParams removeParams)
        {
            bool commitTran = false;
            BLCountryCommunicationED ed = base.GetEntityDefinition(infoSystem, connection, transaction, EntityDefinitionStatus.GetBusinessED);
            AlrilixCommand command = new AlrilixCommand();
            try
            {

                // With no caller transaction, one is started here, and commitTran records that
                // this method owns it and must commit or roll it back.
                if (transaction == null)
                {
                    command.Transaction = connection.BeginGenericTransaction();
                    commitTran = true;
                }
                else
                    command.Transaction = transaction;


                SelectStatement subSelect = new SelectStatement();
                subSelect.FromsList.AddElement(ed.BLFileDataHead.DBName);
                subSelect.SelectsList.AddField(ed.BLFileDataHead.DBName, ed.BLFileDataHead_SupplyProgr.DBName);
                // The clause list is built once. It filters the subselect for the child deletes
                // and is then applied directly to the final head delete.
                ClauseList clauseList = CreateRemoveAllClause(removeParams, ed);
                subSelect.ClausesList.AddGenericClause(BinaryLogicalOperators.None, clauseList);

                // Child tables are cleared first, while the heads that the subselect reads still
                // exist.
                DeleteStatement delete = new DeleteStatement(ed.BLFileDataRows.DBName);
                delete.ClausesList.AddIn(BinaryLogicalOperators.None, ed.BLFileDataRows_SupplyProgr, subSelect);

                command.SetStatement(delete, connection);
                command.ExecuteNonQuery();

                delete = new DeleteStatement(ed.SPFileRowsBL.DBName);
                delete.ClausesList.AddIn(BinaryLogicalOperators.None, ed.SPFileRowsBL_SupplyProgr, subSelect);

                command.SetStatement(delete, connection);
                command.ExecuteNonQuery();

                delete = new DeleteStatement(ed.BLFileDataHead.DBName);
                // The heads go last, filtered directly by the same clause list. By this point no
                // child row points to them.
                delete.ClausesList.AddGenericClause(BinaryLogicalOperators.None, clauseList);

                command.SetStatement(delete, connection);
                command.ExecuteNonQuery();

                // Only a transaction started by this method is committed here. A caller's
                // transaction is left open for the caller.
                if (commitTran)
                    command.Transaction.Commit();
            }
            catch (Exception)
            {
                // On failure, only a transaction owned by this method is rolled back. The
                // exception is always rethrown.
                if (commitTran && command.Transaction != null)
                    command.Transaction.Rollback();
                throw;
            }
        }


        /// <summary>
        /// Returns the SupplyProgr keys of heads whose ReferenceYear equals vatYear, optionally
        /// narrowed by month, quarter or either one.
        /// </summary>
        public List<BLFileDataHeadKey> GetTelematicSuppliesKey(Connection connection, InfoSystem infoSystem, GenericTransaction transaction, AlrilixInt vatYear, GenericMonth selectedMonth, GenericQuarter selectedQuarter)
        {   
            BLCountryCommunicationED ed = base.GetEntityDefinition(infoSystem, connection, transaction, EntityDefinitionStatus.GetBusinessED);
            List<BLFileDataHeadKey> list = new List<BLFileDataHeadKey>();
            SelectStatement sql = new SelectStatement();
            sql.SelectsList.AddField(ed.BLFileDataHead.DBName, ed.BLFileDataHead_SupplyProgr.DBName);
            sql.FromsList.AddElement(ed.BLFileDataHead.DBName);
            sql.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, ed.BLFileDataHead_ReferenceYear.DBName, CompareOperators.Equal, vatYear);
            // With both month and quarter given, a head matches if either one equals its stored
            // value. Example: a given month and quarter return the monthly heads of that month and
            // the quarterly heads of that quarter.
            if (selectedMonth != GenericMonth.NotExist && selectedQuarter != GenericQuarter.NotExist)
            {
                CompareToValueClause referenceMonthClause = new CompareToValueClause(ed.BLFileDataHead.DBName, ed.BLFileDataHead_ReferenceMonth.DBName, CompareOperators.Equal, selectedMonth);
                CompareToValueClause referenceQuarterClause = new CompareToValueClause(ed.BLFileDataHead.DBName, ed.BLFileDataHead_ReferenceQuarter.DBName, CompareOperators.Equal, selectedQuarter);
                sql.ClausesList.AddCompositionClause(BinaryLogicalOperators.And, referenceMonthClause, BinaryLogicalOperators.Or, referenceQuarterClause);
            }
            else
            {
                // With only one of the two given, only that one filters. With neither, every head
                // of the year is returned.
                if (selectedMonth != GenericMonth.NotExist)
                    sql.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, ed.BLFileDataHead_ReferenceMonth.DBName, CompareOperators.Equal, selectedMonth);
                else if (selectedQuarter != GenericQuarter.NotExist)
                    sql.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, ed.BLFileDataHead_ReferenceQuarter.DBName, CompareOperators.Equal, selectedQuarter);
            }

            AlrilixDataReader reader = null;

            AlrilixCommand command = null;
            try
            {
                BLFileDataHeadKey key = null;
                command = new AlrilixCommand();
                command.SetStatement(sql, connection);
                reader = command.ExecuteReader();
                while (reader.Read())
                {
                    key = new BLFileDataHeadKey();
                    // The column is read by the literal name "SupplyProgr", which must match the
                    // database name of the SupplyProgr field selected above.
                    key.SupplyProgr = (AlrilixInt)reader["SupplyProgr"];
                    list.Add(key);
                }
                reader.Close();

            }
            catch (Exception ex)
            {
                if (reader != null)
                    reader.Dispose();
                if (command != null)
                    command.Dispose();
                throw ex;
            }

            return list;
        }

        /// <summary>
        /// Returns the SupplyProgr keys of every head whose ReferenceYear is 1800. Keys are read
        /// and errors handled the same way as in GetTelematicSuppliesKey.
        /// </summary>
        public List<BLFileDataHeadKey> GetEmptyTelematicSuppliesKey(Connection connection, InfoSystem infoSystem, GenericTransaction transaction)
        {
            BLCountryCommunicationED ed = base.GetEntityDefinition(infoSystem, connection, transaction, EntityDefinitionStatus.GetBusinessED);
            List<BLFileDataHeadKey> list = new List<BLFileDataHeadKey>();
            SelectStatement sql = new SelectStatement();
            sql.SelectsList.AddField(ed.BLFileDataHead.DBName, ed.BLFileDataHead_SupplyProgr.DBName);
            sql.FromsList.AddElement(ed.BLFileDataHead.DBName);
            sql.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, ed.BLFileDataHead_ReferenceYear.DBName, CompareOperators.Equal, 1800);
            AlrilixDataReader reader = null;
            AlrilixCommand command = null;
            try
            {
                BLFileDataHeadKey key = null;
                command = new AlrilixCommand();
                command.SetStatement(sql, connection);
                reader = command.ExecuteReader();
                while (reader.Read())
                {
                    key = new BLFileDataHeadKey();
                    key.SupplyProgr = (AlrilixInt)reader["SupplyProgr"];
                    list.Add(key);
                }
                reader.Close();

            }
            catch (Exception ex)
            {
                if (reader != null)
                    reader.Dispose();
                if (command != null)
                    command.Dispose();
                throw ex;
            }

            return list;
        }

        /// <summary>
        /// Writes the given date into ReportGenerationDate of the single head identified by
        /// key.SupplyProgr.
        /// </summary>
        public void UpdateLastPrintDate(Connection connection, InfoSystem infoSystem, GenericTransaction transaction, BLFileDataHeadKey key, DateTime date)
        {
            BLCountryCommunicationED ed = base.GetEntityDefinition(infoSystem, connection, transaction, EntityDefinitionStatus.GetBusinessED);
            UpdateStatement update = new UpdateStatement(ed.BLFileDataHead.DBName);
            update.UpdatesList.SetValueToField(ed.BLFileDataHead_ReportGenerationDate.DBName, date);
            update.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, ed.BLFileDataHead_SupplyProgr.DBName, CompareOperators.Equal, key.SupplyProgr);
            AlrilixCommand command = new AlrilixCommand();
            // This SetStatement overload receives infoSystem and the transaction, so the update
            // runs inside the caller's transaction when one is passed.
            command.SetStatement(update, connection, infoSystem, transaction);
            try
            {
                command.ExecuteNonQuery();
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                // The command is disposed in every case; the catch above only rethrows.
                if (command != null) command.Dispose();
            }
        }

        /// <summary>
        /// Sets OverThreshold to true on the head identified by key.SupplyProgr. It only ever
        /// writes true, so it never clears the flag.
        /// </summary>
        public void UpdateOverThreshold(Connection connection, InfoSystem infoSystem, GenericTransaction transaction, BLFileDataHeadKey key)
        {
            BLCountryCommunicationED ed = base.GetEntityDefinition(infoSystem, connection, transaction, EntityDefinitionStatus.GetBusinessED);
            UpdateStatement update = new UpdateStatement(ed.BLFileDataHead.DBName);
            update.UpdatesList.SetValueToField(ed.BLFileDataHead_OverThreshold.DBName, true);
            update.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, ed.BLFileDataHead_SupplyProgr.DBName, CompareOperators.Equal, key.SupplyProgr);
            AlrilixCommand command = new AlrilixCommand();
            command.SetStatement(update, connection, infoSystem, transaction);
            try
            {
                command.ExecuteNonQuery();
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                if (command != null) command.Dispose();
            }
        }

        #endregion
        #region Costruttore

        /// <summary>
        /// Passes the given entity definition to the base data layer; the parameterless constructor
        /// below leaves that to the base class.
        /// </summary>
        public BLCountryCommunicationDL(BLCountryCommunicationED entity)
            : base(entity)
        { }

        public BLCountryCommunicationDL()
            : base()
        { }

        #endregion
    }
}
