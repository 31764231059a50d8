/*
 * Data layer for C3 communication supplies, stored as a head table plus three row tables (NFC, NVC
 * and VC rows) that carry the head's SupplyProgr. GetTelematicSuppliesKey lists supply keys for a
 * reference year. RemoveAllSupplies and RemoveImportedSupplies each delete one class of supplies,
 * rows first and head last, inside a single transaction. Both delete methods skip heads marked
 * PreserveFile and differ only in how they pick heads: by company code and generated creation
 * type, or by fiscal code, VAT number and imported creation type. Table and column names for every
 * statement come from the entity definition.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;

using BelriVel.Framework.BusinessObjectDataLayers;
using BelriVel.Framework.BaseBusiness;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.Connections;
using BelriVel.Framework.SqlDom;

using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
using BelriVel.eFiscali.SupplyVATOperations.ED;

namespace BelriVel.eFiscali.SupplyVATOperations.DL
{
    /// <summary>
    /// The class is typed on the C3 file communication data set and entity definition, and the
    /// entity constructor hands the definition to the base layer.
    /// </summary>
    public class C3FileCommunicationDL : BusinessObjectDataLayer<C3FileCommunicationDataSet, C3FileCommunicationED>
    {
        public C3FileCommunicationDL(C3FileCommunicationED entity)
            : base(entity) { }

        public C3FileCommunicationDL() { }

        /// <summary>
        /// Restituisce le chiavi delle forniture in base a vatYear
        /// </summary>
        public List<BelriVel.eFiscali.SupplyVATOperations.Objects.C3FileDataHeadKey> GetTelematicSuppliesKey(Connection connection, InfoSystem infoSystem, GenericTransaction transaction, AlrilixInt vatYear)
        {
            // The entity definition supplies the database names of the tables and columns used to
            // build the statement below.
            C3FileCommunicationED entityDefinition = this.GetEntityDefinition(infoSystem, connection, transaction, EntityDefinitionStatus.Variranti);

            List<BelriVel.eFiscali.SupplyVATOperations.Objects.C3FileDataHeadKey> keys = new List<BelriVel.eFiscali.SupplyVATOperations.Objects.C3FileDataHeadKey>();

            SelectStatement stat = new SelectStatement();
            // Only SupplyProgr is selected, since the returned key holds nothing else.
            stat.SelectsList.AddField(entityDefinition.C3FileDataHead.DBName, entityDefinition.C3FileDataHead_SupplyProgr.DBName);
            stat.FromsList.AddElement(entityDefinition.C3FileDataHead.DBName);
            // This filters on ReferenceYear only, with no company condition, so keys of every
            // company for that year are returned. The delete methods below filter on the VATYear
            // column instead.
            stat.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, entityDefinition.C3FileDataHead_ReferenceYear.DBName, CompareOperators.Equal, vatYear);
            AlrilixDataReader dr = null;
            AlrilixCommand cmd = null;
            try
            {
                BelriVel.eFiscali.SupplyVATOperations.Objects.C3FileDataHeadKey key = null;
                cmd = new AlrilixCommand();
                cmd.SetStatement(stat, connection);
                dr = cmd.ExecuteReader();
                // Each row becomes a key holding only SupplyProgr, read by the literal column
                // name. With no matching rows the method returns an empty list, never null.
                while (dr.Read())
                {
                    key = new BelriVel.eFiscali.SupplyVATOperations.Objects.C3FileDataHeadKey();
                    key.SupplyProgr = (AlrilixInt)dr["SupplyProgr"];
                    keys.Add(key);
                }
                dr.Close();
            }
            catch (Exception e)
            {
                // On failure, the reader and command are disposed before the exception is rethrown
                // to the caller.
                if (dr != null)
                    dr.Dispose();
                if (cmd != null)
                    cmd.Dispose();

                throw (e);
            }

            return keys;
        }

        /// <summary>
        /// Cancella le forniture generate
        /// </summary>
        internal void RemoveAllSupplies(Connection connection, InfoSystem infoSystem, GenericTransaction transaction, AlrilixInt vatYear, string companyCode)
        {
            // This flag tracks whether this method owns the transaction. With a null transaction
            // it begins one and commits or rolls back itself; otherwise it runs on the caller's
            // transaction and leaves commit and rollback to the caller.
            bool internalTransaction = false;

            // Recupero drescrittore
            C3FileCommunicationED entityDefinition = this.GetEntityDefinition(infoSystem, connection, transaction, EntityDefinitionStatus.Variranti);

            AlrilixCommand cmd = new AlrilixCommand();
            try
            {
                // Imposto transazione
                if (transaction == null)
                {
                    // A new transaction is begun on the connection so the four deletes commit or
                    // roll back together.
                    cmd.Transaction = connection.BeginGenericTransaction();
                    internalTransaction = true;
                }
                else
                {
                    cmd.Transaction = transaction;
                }

                // Costruzione clause per testata con forniture generate dal programma
                SelectStatement select = new SelectStatement();
                select.FromsList.AddElement(entityDefinition.C3FileDataHead.DBName);
                select.SelectsList.AddField(entityDefinition.C3FileDataHead.DBName, entityDefinition.C3FileDataHead_SupplyProgr.DBName);
                ClauseList whereConditions = new ClauseList();
                whereConditions.AddCompareToValue(BinaryLogicalOperators.None, entityDefinition.C3FileDataHead_VATYear, CompareOperators.Equal, vatYear);
                whereConditions.AddCompareToValue(BinaryLogicalOperators.And, entityDefinition.C3FileDataHead_CompanyCode, CompareOperators.Equal, companyCode);
                // Only heads created by the program (Generato) for this year and company, and not
                // flagged PreserveFile, are chosen. Imported or preserved supplies stay untouched.
                whereConditions.AddCompareToValue(BinaryLogicalOperators.And, entityDefinition.C3FileDataHead_CreationType, CompareOperators.Equal, VATFileCreationType.Generato);
                whereConditions.AddCompareToValue(BinaryLogicalOperators.And, entityDefinition.C3FileDataHead_PreserveFile, CompareOperators.Equal, false);
                // The select becomes the subquery of the three row deletes, and the same
                // whereConditions are reused for the head delete, so rows and heads match one set
                // of supplies.
                select.ClausesList.AddGenericClause(BinaryLogicalOperators.None, whereConditions);

                // Rimuovo C3FileDataNFCRows
                DeleteStatement deleteD3FileDataHeadKeysIn = new DeleteStatement(entityDefinition.C3FileDataNFCRows.DBName);
                deleteD3FileDataHeadKeysIn.ClausesList.AddIn(BinaryLogicalOperators.None, entityDefinition.C3FileDataNFCRows_SupplyProgr, select);
                cmd.SetStatement(deleteD3FileDataHeadKeysIn, connection);
                cmd.ExecuteNonQuery();

                // Rimuovo C3FileDataNVCRows
                deleteD3FileDataHeadKeysIn = new DeleteStatement(entityDefinition.C3FileDataNVCRows.DBName);
                deleteD3FileDataHeadKeysIn.ClausesList.AddIn(BinaryLogicalOperators.None, entityDefinition.C3FileDataNVCRows_SupplyProgr, select);
                cmd.SetStatement(deleteD3FileDataHeadKeysIn, connection);
                cmd.ExecuteNonQuery();

                // Rimuovo C3FileDataVCRows
                deleteD3FileDataHeadKeysIn = new DeleteStatement(entityDefinition.C3FileDataVCRows.DBName);
                deleteD3FileDataHeadKeysIn.ClausesList.AddIn(BinaryLogicalOperators.None, entityDefinition.C3FileDataVCRows_SupplyProgr, select);
                cmd.SetStatement(deleteD3FileDataHeadKeysIn, connection);
                cmd.ExecuteNonQuery();

                // Rimuovo C3FileDataHead
                DeleteStatement deleteD3FileDataHead = new DeleteStatement(entityDefinition.C3FileDataHead.DBName);
                deleteD3FileDataHead.ClausesList.AddGenericClause(BinaryLogicalOperators.None, whereConditions);
                cmd.SetStatement(deleteD3FileDataHead, connection);
                // With the rows gone, the heads that matched are deleted using the same
                // conditions.
                cmd.ExecuteNonQuery();

                // Commit happens only when the transaction was started here, so a caller's
                // transaction stays open.
                if (internalTransaction)
                    cmd.Transaction.Commit();
            }
            catch (Exception)
            {
                // Rollback applies only to a transaction begun here. Otherwise the exception
                // reaches the caller, whose transaction still holds the deletes already run.
                if (internalTransaction)
                    if (cmd.Transaction != null)
                        cmd.Transaction.Rollback();
                throw;
            }
        }

        /// <summary>
        /// Cancella le forniture importate o aggiunte
        /// </summary>
        internal void RemoveImportedSupplies(Connection connection, InfoSystem infoSystem, GenericTransaction transaction, AlrilixInt vatYear, string fiscalCode, string vatRegNo)
        {
            // Riferimento transazione
            bool internalTransaction = false;

            // Recupero descrittore
            C3FileCommunicationED entityDefinition = this.GetEntityDefinition(infoSystem, connection, transaction, EntityDefinitionStatus.Variranti);

            AlrilixCommand cmd = new AlrilixCommand();
            try
            {
                // Imposto transazione
                if (transaction == null)
                {
                    cmd.Transaction = connection.BeginGenericTransaction();
                    internalTransaction = true;
                }
                else
                {
                    cmd.Transaction = transaction;
                }

                // Costruzione clausole per testata con forniture importate o aggiunte
                SelectStatement select = new SelectStatement();
                select.FromsList.AddElement(entityDefinition.C3FileDataHead.DBName);
                select.SelectsList.AddField(entityDefinition.C3FileDataHead.DBName, entityDefinition.C3FileDataHead_SupplyProgr.DBName);
                ClauseList whereConditions = new ClauseList();
                whereConditions.AddCompareToValue(BinaryLogicalOperators.None, entityDefinition.C3FileDataHead_VATYear, CompareOperators.Equal, vatYear);
                whereConditions.AddCompareToValue(BinaryLogicalOperators.And, entityDefinition.C3FileDataHead_VATRegNo, CompareOperators.Equal, vatRegNo);
                whereConditions.AddCompareToValue(BinaryLogicalOperators.And, entityDefinition.C3FileDataHead_FiscalCode, CompareOperators.Equal, fiscalCode);
                // Heads are matched by VAT number and fiscal code rather than company code, with
                // creation type Importato for the given year, again skipping PreserveFile heads.
                whereConditions.AddCompareToValue(BinaryLogicalOperators.And, entityDefinition.C3FileDataHead_CreationType, CompareOperators.Equal, VATFileCreationType.Importato);
                whereConditions.AddCompareToValue(BinaryLogicalOperators.And, entityDefinition.C3FileDataHead_PreserveFile, CompareOperators.Equal, false);
                select.ClausesList.AddGenericClause(BinaryLogicalOperators.None, whereConditions);

                // Rimuovo C3FileDataNFCRows
                DeleteStatement deleteD3FileDataHeadKeysIn = new DeleteStatement(entityDefinition.C3FileDataNFCRows.DBName);
                deleteD3FileDataHeadKeysIn.ClausesList.AddIn(BinaryLogicalOperators.None, entityDefinition.C3FileDataNFCRows_SupplyProgr, select);
                cmd.SetStatement(deleteD3FileDataHeadKeysIn, connection);
                cmd.ExecuteNonQuery();

                // Rimuovo C3FileDataNVCRows
                deleteD3FileDataHeadKeysIn = new DeleteStatement(entityDefinition.C3FileDataNVCRows.DBName);
                deleteD3FileDataHeadKeysIn.ClausesList.AddIn(BinaryLogicalOperators.None, entityDefinition.C3FileDataNVCRows_SupplyProgr, select);
                cmd.SetStatement(deleteD3FileDataHeadKeysIn, connection);
                cmd.ExecuteNonQuery();

                // Rimuovo C3FileDataVCRows
                deleteD3FileDataHeadKeysIn = new DeleteStatement(entityDefinition.C3FileDataVCRows.DBName);
                deleteD3FileDataHeadKeysIn.ClausesList.AddIn(BinaryLogicalOperators.None, entityDefinition.C3FileDataVCRows_SupplyProgr, select);
                cmd.SetStatement(deleteD3FileDataHeadKeysIn, connection);
                cmd.ExecuteNonQuery();

                // Rimuovo C3FileDataHead
                DeleteStatement deleteD3FileDataHead = new DeleteStatement(entityDefinition.C3FileDataHead.DBName);
                deleteD3FileDataHead.ClausesList.AddGenericClause(BinaryLogicalOperators.None, whereConditions);
                cmd.SetStatement(deleteD3FileDataHead, connection);
                cmd.ExecuteNonQuery();

                // As above, commit and rollback apply only to a transaction begun inside this
                // method.
                if (internalTransaction)
                    cmd.Transaction.Commit();
            }
            catch (Exception)
            {
                if (internalTransaction)
                    if (cmd.Transaction != null)
                        cmd.Transaction.Rollback();
                throw;
            }
        }
    }
}
