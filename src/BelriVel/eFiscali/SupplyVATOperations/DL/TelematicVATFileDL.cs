using System;
using System.Collections.Generic;

using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.BaseBusiness;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessObjectDataLayers;
using BelriVel.Framework.Connections;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.SqlDom;
using BelriVel.eFiscali.SupplyVATOperations.BS.Elaborations;
using BelriVel.eFiscali.SupplyVATOperations.ED;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
using BelriVel.eFiscali.SupplyVATOperations.Objects;

namespace BelriVel.eFiscali.SupplyVATOperations.DL
{
    public class TelematicVATFileDL : BusinessObjectDataLayer<TelematicVATFileDataSet, TelematicVATFileED>
    {
        public TelematicVATFileDL(TelematicVATFileED entity) : base(entity) { }
        public TelematicVATFileDL() : base() { }

        /// <summary>
        /// Chiavi delle forniture dell'anno.
        /// </summary>
        public List<VATFileDataHeadKey> GetTelematicSuppliesKey(Connection connection, InfoSystem infoSystem, GenericTransaction transaction, AlrilixInt supplyYear)
        {
            TelematicVATFileED ed = base.GetEntityDefinition(infoSystem, connection, transaction, EntityDefinitionStatus.GetBusinessED);
            SelectStatement sql = new SelectStatement();
            sql.SelectsList.AddField(ed.VATFileDataHead.DBName, ed.VATFileDataHead_SupplyProgr.DBName);
            sql.FromsList.AddElement(ed.VATFileDataHead.DBName);
            sql.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, ed.VATFileDataHead_SupplyYear.DBName, CompareOperators.Equal, supplyYear);

            List<VATFileDataHeadKey> list = new List<VATFileDataHeadKey>();
            AlrilixCommand command = new AlrilixCommand();
            AlrilixDataReader reader = null;
            try
            {
                command.SetStatement(sql, connection, infoSystem, transaction);
                reader = command.ExecuteReader();
                while (reader.Read())
                {
                    list.Add(new VATFileDataHeadKey((AlrilixInt)reader[ed.VATFileDataHead_SupplyProgr.DBName]));
                }
                reader.Close();
            }
            finally
            {
                if (reader != null)
                    reader.Dispose();
                command.Dispose();
            }
            return list;
        }

        /// <summary>
        /// Cancella le forniture (testata, clienti e fornitori) che rispondono ai parametri: anno, e quando indicati
        /// partita IVA, codice fiscale, azienda, tipo di creazione; quelle da mantenere solo se richiesto.
        /// </summary>
        internal void RemoveAllSupplies(Connection connection, InfoSystem infoSystem, GenericTransaction transaction, RemoveAllTelematicSupplyParams removeParams)
        {
            TelematicVATFileED ed = base.GetEntityDefinition(infoSystem, connection, transaction, EntityDefinitionStatus.GetBusinessED);
            ClauseList clauses = new ClauseList();
            clauses.AddCompareToValue(BinaryLogicalOperators.None, ed.VATFileDataHead_SupplyYear, CompareOperators.Equal, removeParams.SupplyYear);
            if (!string.IsNullOrEmpty(removeParams.VatRegNo))
                clauses.AddCompareToValue(BinaryLogicalOperators.And, ed.VATFileDataHead_VATRegNo, CompareOperators.Equal, removeParams.VatRegNo);
            if (!string.IsNullOrEmpty(removeParams.FiscalCode))
                clauses.AddCompareToValue(BinaryLogicalOperators.And, ed.VATFileDataHead_FiscalCode, CompareOperators.Equal, removeParams.FiscalCode);
            if (!string.IsNullOrEmpty(removeParams.CompanyCode))
                clauses.AddCompareToValue(BinaryLogicalOperators.And, ed.VATFileDataHead_CompanyCode, CompareOperators.Equal, removeParams.CompanyCode);
            if (removeParams.CreationType != VATFileCreationType.Sconosciuoto)
                clauses.AddCompareToValue(BinaryLogicalOperators.And, ed.VATFileDataHead_CreationType, CompareOperators.Equal, removeParams.CreationType);
            if (!removeParams.IncludePreservedFile)
                clauses.AddCompareToValue(BinaryLogicalOperators.And, ed.VATFileDataHead_PreserveFile, CompareOperators.Equal, false);

            SelectStatement supplies = new SelectStatement();
            supplies.FromsList.AddElement(ed.VATFileDataHead.DBName);
            supplies.SelectsList.AddField(ed.VATFileDataHead.DBName, ed.VATFileDataHead_SupplyProgr.DBName);
            supplies.ClausesList.AddGenericClause(BinaryLogicalOperators.None, clauses);

            bool commitTran = transaction == null;
            AlrilixCommand command = new AlrilixCommand();
            try
            {
                command.Transaction = commitTran ? connection.BeginGenericTransaction() : transaction;
                foreach (string detail in new string[] { ed.VATFileDataCustomer.DBName, ed.VATFileDataSupplier.DBName })
                {
                    DeleteStatement deleteDetail = new DeleteStatement(detail);
                    deleteDetail.ClausesList.AddIn(BinaryLogicalOperators.None, ed.VATFileDataHead_SupplyProgr.DBName, supplies);
                    command.SetStatement(deleteDetail, connection);
                    command.ExecuteNonQuery();
                }
                DeleteStatement deleteHead = new DeleteStatement(ed.VATFileDataHead.DBName);
                deleteHead.ClausesList.AddGenericClause(BinaryLogicalOperators.None, clauses);
                command.SetStatement(deleteHead, connection);
                command.ExecuteNonQuery();
                if (commitTran)
                    command.Transaction.Commit();
            }
            catch (Exception)
            {
                if (commitTran && command.Transaction != null)
                    command.Transaction.Rollback();
                throw;
            }
            finally
            {
                command.Dispose();
            }
        }
    }
}
