/*
 * Reads and maintains the header and row tables of telematic supply files through SQL statements
 * built from the entity definition's table and column names. Each method first obtains an
 * SPFileCommunicationED, then composes select, delete or update statements and runs them with an
 * AlrilixCommand on the given connection. GetTelematicSuppliesKey lists the SupplyProgr keys of
 * headers for a VAT year. The two removal methods delete the row tables and then the headers that
 * match a shared filter, inside the caller's transaction or a local one. UpdateLastPrintDate
 * stamps one header by key, and every row table is tied to its header through its own SupplyProgr
 * column.
 */
namespace BelriVel.eFiscali.SupplyVATOperations.DL
{
    using System;
    using System.Collections.Generic;
    using BelriVel.Framework.BaseBusiness;
    using BelriVel.Framework.BaseTypes;
    using BelriVel.Framework.BusinessObjectDataLayers;
    using BelriVel.Framework.Connections;
    using BelriVel.Framework.DataProvider;
    using BelriVel.Framework.AlrilixSystem;
    using BelriVel.Framework.GenericDataProvider;
    using BelriVel.Framework.SqlDom;
    using BelriVel.eFiscali.SupplyVATOperations.ED;
    using BelriVel.eFiscali.SupplyVATOperations.Objects;
    using BelriVel.eFiscali.SupplyVATOperations.Enumerations;

    /// <summary>
    /// Data layer for the SPFileCommunication business object.
    /// </summary>
    public class SPFileCommunicationDL : BusinessObjectDataLayer<SPFileCommunicationDataSet, SPFileCommunicationED>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SPFileCommunicationDL" /> class.
        /// </summary>
        /// <param name="entity">The entity definition.</param>
        public SPFileCommunicationDL(SPFileCommunicationED entity) : 
                base(entity)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SPFileCommunicationDL" /> class.
        /// </summary>
        public SPFileCommunicationDL()
        {
        }

        /// <summary>
        /// Obtiene l'elenco delle cessioni telematiche.
        /// </summary>
        /// <param name="connection">La connessione al database.</param>
        /// <param name="infoSystem">Il sistema informativo.</param>
        /// <param name="transaction">La transazione.</param>
        /// <param name="vatYear">L'anno.</param>
        /// <returns>Una lista impolata con gli identificativi delle cessioni telematiche.</returns>
        public List<SPFileHeadKey> GetTelematicSuppliesKey(Connection connection, BelriVel.Framework.AlrilixSystem.InfoSystem infoSystem, BelriVel.Framework.GenericDataProvider.GenericTransaction transaction, AlrilixInt vatYear)
        {
            // The entity definition is fetched on the given connection and transaction and is used
            // here only to supply table and column names for the query.
            SPFileCommunicationED entityDefinition = this.GetEntityDefinition(infoSystem, connection, transaction, EntityDefinitionStatus.New);

            // An empty list, not null, is returned when no header matches the year.
            List<SPFileHeadKey> retList = new List<SPFileHeadKey>();

            // Query di ricerca
            SelectStatement sqlSelect = new SelectStatement();
            // Only the SupplyProgr column of the header table is selected, and the loop reads it
            // back by the literal name "SupplyProgr", so the column must come back under that
            // name.
            sqlSelect.SelectsList.AddField(entityDefinition.SPFileHead.DBName, entityDefinition.SPFileHead_SupplyProgr.DBName);
            sqlSelect.FromsList.AddElement(entityDefinition.SPFileHead.DBName);
            // The VAT year is the only filter, so headers of every company and creation type,
            // preserved or not, are returned.
            sqlSelect.ClausesList.AddCompareToValue(BelriVel.Framework.SqlDom.BinaryLogicalOperators.None, 
                                                    entityDefinition.SPFileHead_VATYear.DBName, 
                                                    BelriVel.Framework.SqlDom.CompareOperators.Equal, 
                                                    vatYear);

            // Esecuzione!
            AlrilixDataReader dataReader = null;
            AlrilixCommand cmd = null;
            try
            {
                SPFileHeadKey key = null;
                cmd = new AlrilixCommand();
                // The caller's transaction, if any, is handed to SetStatement together with the
                // info system, and no local transaction is opened here.
                cmd.SetStatement(sqlSelect, connection, infoSystem, transaction);
                dataReader = cmd.ExecuteReader();
                while (dataReader.Read() == true)
                {
                    // A new key is created for each row, so each list element holds one header's
                    // SupplyProgr, in the order the reader returns them; no sort is added to the
                    // query.
                    key = new SPFileHeadKey();
                    // Casting the object value to AlrilixInt throws InvalidCastException for any
                    // other runtime type, and the catch below rethrows it after cleanup.
                    key.SupplyProgr = (AlrilixInt)dataReader["SupplyProgr"];
                    retList.Add(key);
                }
                dataReader.Close();
            }
            catch (Exception ex)
            {
                // On failure, the reader and the command are disposed, whichever were created,
                // before the exception leaves the method.
                if (dataReader != null)
                    dataReader.Dispose();
                if (cmd != null)
                    cmd.Dispose();

                throw ex;
            }

            return retList;
        }

        /// <summary>
        /// Elimina tutte le cessioni telematiche generate.
        /// </summary>
        internal void RemoveAllSupplies(Connection connection, 
                                        InfoSystem infoSystem, 
                                        GenericTransaction transaction, 
                                        AlrilixInt vatYear,
                                        string companyCode)
        {
            // This flag records whether this method opened the transaction, so that only then does
            // it commit or roll back; a caller-supplied transaction is left for the caller to
            // finish.
            bool useLocalTransaction = false;
            SPFileCommunicationED entityDefinition = this.GetEntityDefinition(infoSystem, connection, transaction, EntityDefinitionStatus.New);

            // Esecuzione!
            AlrilixCommand cmd = new AlrilixCommand();
            try
            {
                // Verifica della transazione!
                if (transaction == null)
                {
                    // With no caller transaction, all thirteen deletes run in one local
                    // transaction, so either every table is cleaned or none is.
                    cmd.Transaction = connection.BeginGenericTransaction();
                    useLocalTransaction = true;
                }
                else
                {
                    // A caller transaction is joined rather than committed here, so the deletes
                    // become permanent only when the caller commits.
                    cmd.Transaction = transaction;
                }

                // Definisco il criterio di ricerca comune a tutte
                // le eliminazioni
                SelectStatement selectStatement = new SelectStatement();
                // This subquery selects the SupplyProgr of matching headers, and each row-table
                // delete below uses it in an IN clause, so rows are found through their header
                // rather than through their own columns.
                selectStatement.FromsList.AddElement(entityDefinition.SPFileHead.DBName);
                selectStatement.SelectsList.AddField(entityDefinition.SPFileHead.DBName, entityDefinition.SPFileHead_SupplyProgr.DBName);

                // Clausole
                ClauseList cl = new ClauseList();
                // All four conditions are joined with AND: the VAT year, the company, creation
                // type Generato, and PreserveFile false. If headers 5 and 7 match while header 9
                // has PreserveFile true, only rows with SupplyProgr 5 or 7 and those two headers
                // are removed, and header 9 keeps its rows.
                cl.AddCompareToValue(BinaryLogicalOperators.None, entityDefinition.SPFileHead_VATYear, CompareOperators.Equal, vatYear);
                cl.AddCompareToValue(BinaryLogicalOperators.And, entityDefinition.SPFileHead_CompanyCode, CompareOperators.Equal, companyCode);
                cl.AddCompareToValue(BinaryLogicalOperators.And, entityDefinition.SPFileHead_CreationType, CompareOperators.Equal, VATFileCreationType.Generato);
                cl.AddCompareToValue(BinaryLogicalOperators.And, entityDefinition.SPFileHead_PreserveFile, CompareOperators.Equal, false);
                // The same ClauseList instance is reused for the final header delete, so rows and
                // headers are picked by identical criteria.
                selectStatement.ClausesList.AddGenericClause(BinaryLogicalOperators.None, cl);

                // E variazioni...
                DeleteStatement deleteStatement = new DeleteStatement(entityDefinition.SPFileRowsFN.DBName);
                // Each row-table delete names that table's own SupplyProgr field from the entity
                // definition and matches it against the subquery result.
                deleteStatement.ClausesList.AddIn(BinaryLogicalOperators.None, entityDefinition.SPFileRowsFN_SupplyProgr, selectStatement);
                // The same command object runs every delete, and only its statement changes
                // between executions.
                cmd.SetStatement(deleteStatement, connection);
                cmd.ExecuteNonQuery();

                deleteStatement = new DeleteStatement(entityDefinition.SPFileRowsFE.DBName);
                deleteStatement.ClausesList.AddIn(BinaryLogicalOperators.None, entityDefinition.SPFileRowsFE_SupplyProgr, selectStatement);
                cmd.SetStatement(deleteStatement, connection);
                cmd.ExecuteNonQuery();

                deleteStatement = new DeleteStatement(entityDefinition.SPFileRowsFR.DBName);
                deleteStatement.ClausesList.AddIn(BinaryLogicalOperators.None, entityDefinition.SPFileRowsFR_SupplyProgr, selectStatement);
                cmd.SetStatement(deleteStatement, connection);
                cmd.ExecuteNonQuery();

                deleteStatement = new DeleteStatement(entityDefinition.SPFileRowsDF.DBName);
                deleteStatement.ClausesList.AddIn(BinaryLogicalOperators.None, entityDefinition.SPFileRowsDF_SupplyProgr, selectStatement);
                cmd.SetStatement(deleteStatement, connection);
                cmd.ExecuteNonQuery();

                deleteStatement = new DeleteStatement(entityDefinition.SPFileRowsNE.DBName);
                deleteStatement.ClausesList.AddIn(BinaryLogicalOperators.None, entityDefinition.SPFileRowsNE_SupplyProgr, selectStatement);
                cmd.SetStatement(deleteStatement, connection);
                cmd.ExecuteNonQuery();

                deleteStatement = new DeleteStatement(entityDefinition.SPFileRowsNR.DBName);
                deleteStatement.ClausesList.AddIn(BinaryLogicalOperators.None, entityDefinition.SPFileRowsNR_SupplyProgr, selectStatement);
                cmd.SetStatement(deleteStatement, connection);
                cmd.ExecuteNonQuery();

                deleteStatement = new DeleteStatement(entityDefinition.SPFileRowsSE.DBName);
                deleteStatement.ClausesList.AddIn(BinaryLogicalOperators.None, entityDefinition.SPFileRowsSE_SupplyProgr, selectStatement);
                cmd.SetStatement(deleteStatement, connection);
                cmd.ExecuteNonQuery();

                deleteStatement = new DeleteStatement(entityDefinition.SPFileRowsTU.DBName);
                deleteStatement.ClausesList.AddIn(BinaryLogicalOperators.None, entityDefinition.SPFileRowsTU_SupplyProgr, selectStatement);
                cmd.SetStatement(deleteStatement, connection);
                cmd.ExecuteNonQuery();

                deleteStatement = new DeleteStatement(entityDefinition.SPFileRowsFA.DBName);
                deleteStatement.ClausesList.AddIn(BinaryLogicalOperators.None, entityDefinition.SPFileRowsFA_SupplyProgr, selectStatement);
                cmd.SetStatement(deleteStatement, connection);
                cmd.ExecuteNonQuery();

                deleteStatement = new DeleteStatement(entityDefinition.SPFileRowsSA.DBName);
                deleteStatement.ClausesList.AddIn(BinaryLogicalOperators.None, entityDefinition.SPFileRowsSA_SupplyProgr, selectStatement);
                cmd.SetStatement(deleteStatement, connection);
                cmd.ExecuteNonQuery();

                // The row-table deletes here cover twelve tables, from FN to BL2. A new row table
                // that must be cleared needs its own delete placed before the header delete.
                deleteStatement = new DeleteStatement(entityDefinition.SPFileRowsBL1.DBName);
                deleteStatement.ClausesList.AddIn(BinaryLogicalOperators.None, entityDefinition.SPFileRowsBL1_SupplyProgr, selectStatement);
                cmd.SetStatement(deleteStatement, connection);
                cmd.ExecuteNonQuery();

                deleteStatement = new DeleteStatement(entityDefinition.SPFileRowsBL2.DBName);
                deleteStatement.ClausesList.AddIn(BinaryLogicalOperators.None, entityDefinition.SPFileRowsBL2_SupplyProgr, selectStatement);
                cmd.SetStatement(deleteStatement, connection);
                cmd.ExecuteNonQuery();

                // Headers go last because every row delete above finds its rows through a subquery
                // on this table. Removing the headers first would empty the subquery and leave
                // their rows behind.
                deleteStatement = new DeleteStatement(entityDefinition.SPFileHead.DBName);
                deleteStatement.ClausesList.AddGenericClause(BinaryLogicalOperators.None, cl);
                cmd.SetStatement(deleteStatement, connection);
                cmd.ExecuteNonQuery();

                // Only a transaction opened by this method is committed.
                if (useLocalTransaction == true)
                    cmd.Transaction.Commit();
            }
            catch (Exception)
            {
                // Rollback is limited to the local transaction; with a caller transaction the
                // exception simply propagates, and the bare throw keeps the original stack trace.
                if (useLocalTransaction == true && cmd.Transaction != null)
                    cmd.Transaction.Rollback();
                throw;
            }
        }

        /// <summary>
        /// Elimina tutte le cessioni telematiche importate.
        /// </summary>
        internal void RemoveImportedSupplies(Connection connection,
                                             InfoSystem infoSystem,
                                             GenericTransaction transaction,
                                             AlrilixInt vatYear,
                                             string fiscalCode,
                                             string vatRegNo)
        {
            // The same ownership rule as in RemoveAllSupplies applies: only a transaction begun
            // here is committed or rolled back.
            bool useLocalTransaction = false;
            SPFileCommunicationED entityDefinition = this.GetEntityDefinition(infoSystem, connection, transaction, EntityDefinitionStatus.New);

            // Esecuzione!
            AlrilixCommand cmd = new AlrilixCommand();
            try
            {
                // Verifica della transazione!
                if (transaction == null)
                {
                    cmd.Transaction = connection.BeginGenericTransaction();
                    useLocalTransaction = true;
                }
                else
                {
                    cmd.Transaction = transaction;
                }

                // Definisco il criterio di ricerca comune a tutte
                // le eliminazioni
                SelectStatement selectStatement = new SelectStatement();
                selectStatement.FromsList.AddElement(entityDefinition.SPFileHead.DBName);
                selectStatement.SelectsList.AddField(entityDefinition.SPFileHead.DBName, entityDefinition.SPFileHead_SupplyProgr.DBName);

                // Clausole
                ClauseList cl = new ClauseList();
                // Headers are chosen here by VAT year, VATRegNo and FiscalCode instead of company
                // code, with creation type Importato and PreserveFile false. Every condition is
                // joined with AND, so a header that differs on any one of them is kept.
                cl.AddCompareToValue(BinaryLogicalOperators.None, entityDefinition.SPFileHead_VATYear, CompareOperators.Equal, vatYear);
                cl.AddCompareToValue(BinaryLogicalOperators.And, entityDefinition.SPFileHead_VATRegNo, CompareOperators.Equal, vatRegNo);
                cl.AddCompareToValue(BinaryLogicalOperators.And, entityDefinition.SPFileHead_FiscalCode, CompareOperators.Equal, fiscalCode);
                cl.AddCompareToValue(BinaryLogicalOperators.And, entityDefinition.SPFileHead_CreationType, CompareOperators.Equal, VATFileCreationType.Importato);
                cl.AddCompareToValue(BinaryLogicalOperators.And, entityDefinition.SPFileHead_PreserveFile, CompareOperators.Equal, false);
                selectStatement.ClausesList.AddGenericClause(BinaryLogicalOperators.None, cl);

                // E variazioni...
                DeleteStatement deleteStatement = new DeleteStatement(entityDefinition.SPFileRowsFN.DBName);
                deleteStatement.ClausesList.AddIn(BinaryLogicalOperators.None, entityDefinition.SPFileRowsFN_SupplyProgr, selectStatement);
                cmd.SetStatement(deleteStatement, connection);
                cmd.ExecuteNonQuery();

                deleteStatement = new DeleteStatement(entityDefinition.SPFileRowsFE.DBName);
                deleteStatement.ClausesList.AddIn(BinaryLogicalOperators.None, entityDefinition.SPFileRowsFE_SupplyProgr, selectStatement);
                cmd.SetStatement(deleteStatement, connection);
                cmd.ExecuteNonQuery();

                deleteStatement = new DeleteStatement(entityDefinition.SPFileRowsFR.DBName);
                deleteStatement.ClausesList.AddIn(BinaryLogicalOperators.None, entityDefinition.SPFileRowsFR_SupplyProgr, selectStatement);
                cmd.SetStatement(deleteStatement, connection);
                cmd.ExecuteNonQuery();

                deleteStatement = new DeleteStatement(entityDefinition.SPFileRowsDF.DBName);
                deleteStatement.ClausesList.AddIn(BinaryLogicalOperators.None, entityDefinition.SPFileRowsDF_SupplyProgr, selectStatement);
                cmd.SetStatement(deleteStatement, connection);
                cmd.ExecuteNonQuery();

                deleteStatement = new DeleteStatement(entityDefinition.SPFileRowsNE.DBName);
                deleteStatement.ClausesList.AddIn(BinaryLogicalOperators.None, entityDefinition.SPFileRowsNE_SupplyProgr, selectStatement);
                cmd.SetStatement(deleteStatement, connection);
                cmd.ExecuteNonQuery();

                deleteStatement = new DeleteStatement(entityDefinition.SPFileRowsNR.DBName);
                deleteStatement.ClausesList.AddIn(BinaryLogicalOperators.None, entityDefinition.SPFileRowsNR_SupplyProgr, selectStatement);
                cmd.SetStatement(deleteStatement, connection);
                cmd.ExecuteNonQuery();

                deleteStatement = new DeleteStatement(entityDefinition.SPFileRowsSE.DBName);
                deleteStatement.ClausesList.AddIn(BinaryLogicalOperators.None, entityDefinition.SPFileRowsSE_SupplyProgr, selectStatement);
                cmd.SetStatement(deleteStatement, connection);
                cmd.ExecuteNonQuery();

                deleteStatement = new DeleteStatement(entityDefinition.SPFileRowsTU.DBName);
                deleteStatement.ClausesList.AddIn(BinaryLogicalOperators.None, entityDefinition.SPFileRowsTU_SupplyProgr, selectStatement);
                cmd.SetStatement(deleteStatement, connection);
                cmd.ExecuteNonQuery();

                // As in RemoveAllSupplies, the header delete runs last with the same clause list,
                // so the subqueries above still see the headers they select.
                deleteStatement = new DeleteStatement(entityDefinition.SPFileHead.DBName);
                deleteStatement.ClausesList.AddGenericClause(BinaryLogicalOperators.None, cl);
                cmd.SetStatement(deleteStatement, connection);
                cmd.ExecuteNonQuery();

                if (useLocalTransaction == true)
                    cmd.Transaction.Commit();
            }
            catch (Exception)
            {
                if (useLocalTransaction == true && cmd.Transaction != null)
                    cmd.Transaction.Rollback();
                throw;
            }
        }

        /// <summary>
        /// Aggiorna la data dell'ultima stampa.
        /// </summary>
        public void UpdateLastPrintDate(Connection connection, BelriVel.Framework.AlrilixSystem.InfoSystem infoSystem, BelriVel.Framework.GenericDataProvider.GenericTransaction transaction, SPFileHeadKey key, DateTime date)
        {
            SPFileCommunicationED entityDefinition = this.GetEntityDefinition(infoSystem, connection, transaction, EntityDefinitionStatus.New);

            UpdateStatement updateStatement = new UpdateStatement(entityDefinition.SPFileHead.DBName);
            // Only ReportGenerationDate is changed, and it receives the date argument as given.
            updateStatement.UpdatesList.SetValueToField(entityDefinition.SPFileHead_ReportGenerationDate.DBName, date);
            // The row is matched by SupplyProgr alone, with no VAT year or company condition. A
            // null key throws NullReferenceException here, before any command is created.
            updateStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, 
                                                            entityDefinition.SPFileHead_SupplyProgr.DBName, 
                                                            CompareOperators.Equal, 
                                                            key.SupplyProgr);

            AlrilixCommand cmd = new AlrilixCommand();
            // The caller's transaction, if any, is handed to SetStatement, and this method never
            // begins, commits or rolls one back.
            cmd.SetStatement(updateStatement, connection, infoSystem, transaction);
            try
            {
                cmd.ExecuteNonQuery();
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                // The command is disposed whether the update succeeds or throws, because the catch
                // above only rethrows unchanged.
                if (cmd != null)
                    cmd.Dispose();
            }
        }
    }
}
