/*
 * Reads, deletes and updates VAT file communication records, which are master rows with detail
 * rows linked by SupplyProgr. Each method builds a SQL DOM statement (select, delete or update)
 * and runs it through an AlrilixCommand on the caller's connection. On failure the reader and
 * command are disposed before the exception is rethrown. Most methods resolve table and column
 * names from the entity definition returned by GetEntityDefinition. The first key query uses
 * literal names. RemoveAll opens and closes the connection itself, so the caller must not have it
 * open with other work pending.
 */
using System;
using System.Collections.Generic;
using BelriVel.Framework.BusinessObjectDataLayers;
using BelriVel.Framework.BaseBusiness;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessDescriptors;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.SqlDom;
using BelriVel.eFiscali.SharedObjects.DL;
using BelriVel.eFiscali.SupplyVATOperations.ED;
using BelriVel.eFiscali.SupplyVATOperations.BS;
using BelriVel.eFiscali.SharedObjects.BS;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.SupplyVATOperations.Objects;

namespace BelriVel.eFiscali.SupplyVATOperations.DL
{
    /// <summary>
    /// Data layer for the VATFileComunication entity, typed on its dataset and entity definition,
    /// which the base class uses for the standard persistence operations.
    /// </summary>
    public class VATFileComunicationDL : BusinessObjectDataLayer<VATFileComunicationDataSet, VATFileComunicationED>
    {
        /// <summary>
        /// Literal master table name, used by the two key queries instead of the entity
        /// definition's DB name.
        /// </summary>
        private const string masterTableName = "VATFileComunication";
        private const string detailsTable = "VATFileComunicationRows";

        public VATFileComunicationDL(VATFileComunicationED entity) : base(entity) { }
        public VATFileComunicationDL() : base(){}


        /// <summary>
        /// Returns one key per master record matching the VAT year, company code and quarter; if
        /// nothing matches, the list is empty. The command is set with the connection only, so the
        /// query does not run under the given transaction.
        /// </summary>
        public List<VATFileComunicationKey> GetTelematicSupplieKey(Connection connection, InfoSystem infoSystem, GenericTransaction transaction, AlrilixInt vatYear, string companyCode, GenericQuarter quarter)
        {
            List<VATFileComunicationKey> keys = new List<VATFileComunicationKey>();
            SelectStatement statement = new SelectStatement();
            statement.SelectsList.AddField(VATFileComunicationDL.masterTableName, "SupplyProgr");
            statement.FromsList.AddElement(VATFileComunicationDL.masterTableName);
            // The first clause takes BinaryLogicalOperators.None and the later ones take And,
            // giving VATYear = @y AND CompanyCode = @c AND Quarter = @q.
            statement.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, VATFileComunicationDL.masterTableName, "VATYear", CompareOperators.EqualTo, vatYear);
            statement.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, VATFileComunicationDL.masterTableName, "CompanyCode", CompareOperators.EqualTo, companyCode);
            statement.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, VATFileComunicationDL.masterTableName, "Quarter", CompareOperators.EqualTo, quarter);
            AlrilixDataReader reader = null;
            AlrilixCommand command = null;
            try
            {
                VATFileComunicationKey key = null;
                command = new AlrilixCommand();
                command.SetStatement(statement, connection);
                reader = command.ExecuteReader();
                while (reader.Read())
                {
                    key = new VATFileComunicationKey();
                    // The reader is indexed by the same literal column name that was selected, so
                    // each row yields its SupplyProgr as an AlrilixInt.
                    key.SupplyProgr = (AlrilixInt)reader["SupplyProgr"];
                    keys.Add(key);
                }
                reader.Close();
            }
            catch (Exception ex)
            {
                // Either object may still be null if the failure came before it was created, so
                // each is checked before Dispose; the exception is then rethrown to the caller.
                if (reader != null)
                {
                    reader.Dispose();
                }
                if (command != null)
                {
                    command.Dispose();
                }
                throw ex;
            }
            return keys;
        }


        /// <summary>
        /// Like the quarter query, but covers the whole VAT year and takes the company from
        /// infoSystem.CompanyName rather than from a parameter.
        /// </summary>
        public List<VATFileComunicationKey> GetAllTelematicSuppliesKey(Connection connection, InfoSystem infoSystem, GenericTransaction transaction, AlrilixInt vatYear)
        {
            VATFileComunicationED ed = ((VATFileComunicationED) (this.GetEntityDefinition(infoSystem, connection, transaction, EntityDefinitionStatus.BasicInformation)));
            List<VATFileComunicationKey> keys = new List<VATFileComunicationKey>();
            SelectStatement statement = new SelectStatement();
            // The column is selected by its entity-definition alias, yet the loop below reads
            // reader["SupplyProgr"], so the alias must resolve to that name for the read to
            // succeed.
            statement.SelectsList.AddField(VATFileComunicationDL.masterTableName, ed.VATFileComunication_SupplyProgr.Alias);
            statement.FromsList.AddElement(VATFileComunicationDL.masterTableName);
            statement.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, VATFileComunicationDL.masterTableName, ed.VATFileComunication_VATYear.Alias, CompareOperators.EqualTo, vatYear);
            statement.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, VATFileComunicationDL.masterTableName, ed.VATFileComunication_CompanyCode.Alias, CompareOperators.EqualTo, infoSystem.CompanyName);
            AlrilixDataReader reader = null;
            AlrilixCommand command = null;
            try
            {
                VATFileComunicationKey key = null;
                command = new AlrilixCommand();
                command.SetStatement(statement, connection);
                reader = command.ExecuteReader();
                while (reader.Read())
                {
                    key = new VATFileComunicationKey();
                    key.SupplyProgr = (AlrilixInt)reader["SupplyProgr"];
                    keys.Add(key);
                }
                reader.Close();
            }
            catch (Exception ex)
            {
                if (reader != null)
                {
                    reader.Dispose();
                }
                if (command != null)
                {
                    command.Dispose();
                }
                throw ex;
            }
            return keys;
        }

        /// <summary>
        /// Finds the highest quarter among the year and company's records that have a transmission
        /// date or a file id. If no row qualifies, the method returns GenericQuarter.Year.
        /// </summary>
        public GenericQuarter GetLastTransmissionQuarter(Connection connection, InfoSystem infoSystem, GenericTransaction transaction, RemoveAllVATFileCommunicationBSParams parameter)
        {
            GenericQuarter lastQuarter = GenericQuarter.Year;
            VATFileComunicationED ed = ((VATFileComunicationED)(this.GetEntityDefinition(infoSystem, connection, transaction, EntityDefinitionStatus.BasicInformation)));
            AlrilixDataReader reader = null;
            AlrilixCommand command = new AlrilixCommand();
            try
            {
                SelectStatement statement = new SelectStatement();
                // MAX(Quarter) is aliased to the quarter column's own name, which is why the loop
                // below can read it by that name.
                statement.SelectsList.AddMax(ed.VATFileComunication.DBName, ed.VATFileComunication_Quarter.DBName, ed.VATFileComunication_Quarter.DBName);
                statement.FromsList.AddElement(ed.VATFileComunication.DBName);
                // The two null checks are built in a separate clause list and added as one group.
                // The filter therefore reads VATYear AND CompanyCode AND (TransmissionDate IS NOT
                // NULL OR IdFile IS NOT NULL), not an unbracketed OR.
                ClauseList clauses = new ClauseList();
                clauses.AddIsNotNullField(BinaryLogicalOperators.None, ed.VATFileComunication.DBName, ed.VATFileComunication_TransmissionDate.DBName);
                clauses.AddIsNotNullField(BinaryLogicalOperators.Or, ed.VATFileComunication.DBName, ed.VATFileComunication_IdFile.DBName);
                statement.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, ed.VATFileComunication_VATYear.DBName, CompareOperators.EqualTo, parameter.VATYear);
                statement.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, ed.VATFileComunication_CompanyCode.DBName, CompareOperators.EqualTo, parameter.CompanyCode);
                statement.ClausesList.AddGenericClause(BinaryLogicalOperators.And, clauses);
                command = new AlrilixCommand();
                command.SetStatement(statement, connection, infoSystem, transaction);
                reader = command.ExecuteReader();
                while (reader.Read())
                {
                    // An aggregate over zero matching rows still returns one row with a null MAX.
                    // This check keeps the default GenericQuarter.Year in that case.
                    if ((AlrilixInt)reader[ed.VATFileComunication_Quarter.DBName] != null)
                    {
                        AlrilixInt readerQuarter = (AlrilixInt)reader[ed.VATFileComunication_Quarter.DBName];
                        // The integer quarter is cast straight to the enum. A MAX of 3 becomes
                        // (GenericQuarter)3, so the enum's numeric values must match the stored
                        // quarter numbers.
                        lastQuarter = (GenericQuarter)(int)readerQuarter;
                    }
                }
                reader.Close();
            }
            catch (Exception exception)
            {
                if (reader != null)
                {
                    reader.Dispose();
                }
                if (command != null)
                {
                    command.Dispose();
                }
                throw exception;
            }
            return lastQuarter;
        }

        /// <summary>
        /// Deletes the detail rows and master records for a year and company, filtered by quarter.
        /// When ReferenceQuarterIndicated is set, only that quarter is removed. Otherwise later
        /// quarters are removed, and the reference quarter is kept only if transmitted files exist.
        /// With reference 2, transmitted files remove quarters 3 and 4; without them, 2, 3 and 4
        /// are removed.
        /// </summary>
        public void RemoveAll(Connection connection, InfoSystem infoSystem, GenericTransaction transaction, RemoveAllVATFileCommunicationBSParams removeParams)
        {
            VATFileComunicationED ed = ((VATFileComunicationED)(this.GetEntityDefinition(infoSystem, connection, transaction, EntityDefinitionStatus.BasicInformation)));
            AlrilixCommand command = new AlrilixCommand();
            try
            {
                // The method opens the connection here and closes it on both the success and the
                // failure path.
                connection.Open();
                // This select of SupplyProgr values is not run on its own; it is used as the IN
                // subquery of both deletes.
                SelectStatement statement = new SelectStatement();
                statement.FromsList.AddElement(ed.VATFileComunication.DBName);
                statement.SelectsList.AddField(ed.VATFileComunication.DBName, ed.VATFileComunication_SupplyProgr.DBName);
                statement.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, ed.VATFileComunication_VATYear.DBName, CompareOperators.EqualTo, removeParams.VATYear);
                statement.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, ed.VATFileComunication_CompanyCode.DBName, CompareOperators.EqualTo, removeParams.CompanyCode);
                if (!removeParams.ReferenceQuarterIndicated)
                {
                    if (!removeParams.ExistsTransimttedFiles)
                    {
                        statement.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, ed.VATFileComunication_Quarter.DBName, CompareOperators.MoreThanOrEqualTo, removeParams.ReferenceQuarter);
                    }
                    else
                    {
                        statement.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, ed.VATFileComunication_Quarter.DBName, CompareOperators.GreaterThan, removeParams.ReferenceQuarter);
                    }
                }
                else
                {
                    statement.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, ed.VATFileComunication_Quarter.DBName, CompareOperators.EqualTo, removeParams.ReferenceQuarter);
                }
                DeleteStatement deleteStatementVATFileComunication = new DeleteStatement(ed.VATFileComunication.DBName);
                deleteStatementVATFileComunication.ClausesList.AddIn(BinaryLogicalOperators.None, ed.VATFileComunication_SupplyProgr.DBName, statement);
                // The detail delete filters the rows table on the master's SupplyProgr column
                // name, so both tables must share that column name.
                DeleteStatement deleteStatementVATFileComunicationRows = new DeleteStatement(ed.VATFileComunicationRows.DBName);
                deleteStatementVATFileComunicationRows.ClausesList.AddIn(BinaryLogicalOperators.None, ed.VATFileComunication_SupplyProgr.DBName, statement);
                // Both deletes run in the caller's transaction, so a rollback undoes them
                // together.
                command.Transaction = transaction;
                // Detail rows are deleted first because the subquery reads the master table.
                // Deleting the masters first would leave the subquery empty and the rows delete
                // would match nothing.
                command.SetStatement(deleteStatementVATFileComunicationRows, connection);
                command.ExecuteNonQuery();
                command.SetStatement(deleteStatementVATFileComunication, connection);
                command.ExecuteNonQuery();
                connection.Close();
            }
            catch (Exception exception)
            {
                if (command != null)
                {
                    command.Dispose();
                }
                connection.Close();
                throw exception;
            }
        }

        /// <summary>
        /// Sets ReportGenerationDate to the given date on the master record whose SupplyProgr
        /// equals the key's. If no record matches, no row is updated and no error is raised here.
        /// </summary>
        public void UpdateLastPrintDate(Connection connection, InfoSystem infoSystem, GenericTransaction transaction, VATFileComunicationKey key, DateTime date)
        {
            VATFileComunicationED ed = (VATFileComunicationED)this.GetEntityDefinition(infoSystem, connection, transaction, EntityDefinitionStatus.BasicInformation);
            UpdateStatement updateStatement = new UpdateStatement(ed.VATFileComunication.DBName);
            updateStatement.UpdatesList.SetValueToField(ed.VATFileComunication_ReportGenerationDate.DBName, date);
            updateStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, ed.VATFileComunication_SupplyProgr.DBName, CompareOperators.EqualTo, key.SupplyProgr);
            var command = new AlrilixCommand();
            // This overload passes infoSystem and transaction, so the update runs inside the
            // caller's transaction on the supplied connection.
            command.SetStatement(updateStatement, connection, infoSystem, transaction);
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
                // Disposal sits in finally, so the command is released whether the update succeeds
                // or throws.
                if (command != null)
                    command.Dispose();
            }
        }


    }
}
