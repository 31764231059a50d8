/*
 * Reads and prepares company master data through the framework's query layer. After the base
 * configuration runs, the dataset's CompanyMaster table gets fixed column defaults. Three lookups
 * each build a SelectStatement on the CompanyMaster table, filtered by one equality clause, and
 * run it through an AlrilixCommand whose reader is closed on every exit path. The two single-value
 * lookups run inside the caller's transaction and return the first matching value or an empty
 * string. The group lookup runs with no transaction and collects every matching company code.
 */
using System;
using System.Collections.ObjectModel;

using BelriVel.Framework.BusinessObjectDataLayers;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Specializer;
using BelriVel.Framework.BaseBusiness;
using BelriVel.Framework.SqlDom;

using BelriVel.eFiscali.SharedObjects.ED;


namespace BelriVel.eFiscali.SharedObjects.DL

{
    public class CompanyMasterDL : BusinessObjectDataLayer<CompanyMasterDataSet, CompanyMasterED>
    {
        protected override void CustomizeConfiguredDataSet(Connection connection, InfoSystem infoSystem, GenericTransaction transaction, IEntityView entityDefinition, BaseSpecializer specializer, StatementOptions statementOptions, CompanyMasterDataSet documentDataSet)
        {
            // The base configuration runs first, so the default assignments below are the last
            // ones made in this override.
            base.CustomizeConfiguredDataSet(connection, infoSystem, transaction, entityDefinition, specializer, statementOptions, documentDataSet);

            // Defaults for the CompanyMaster columns; the enumeration members are stored as they
            // stand.
            documentDataSet.CompanyMaster.ISOCodeColumn.DefaultValue = "IT";
            documentDataSet.CompanyMaster.SourceIdColumn.DefaultValue = SharedObjects.Enumerations.SourceId.FileASCII;
            documentDataSet.CompanyMaster.PhysicalPersonColumn.DefaultValue = false;
            documentDataSet.CompanyMaster.BirthSexColumn.DefaultValue = SharedObjects.Enumerations.BirthSex.Maschio;
            documentDataSet.CompanyMaster.LargeDistributionColumn.DefaultValue = false;
            documentDataSet.CompanyMaster.VATSettlementTypeColumn.DefaultValue = SharedObjects.Enumerations.VATSettlementType.Mensile;
            documentDataSet.CompanyMaster.GroupAffiliationFlagColumn.DefaultValue = false;
        }

        /// <summary>
        /// Returns the CompanyGroupCode of the first row whose CompanyCode equals sCompanyCode, or
        /// an empty string when no row matches.
        /// </summary>
        public string GetCompanyGroupCodeByCompanyCode(Connection connection, string sCompanyCode, GenericTransaction transaction)
        {
            string sReturn = string.Empty;

            SelectStatement select = new SelectStatement();
            select.SelectsList.AddField("CompanyMaster", "CompanyGroupCode");
            select.FromsList.AddElement("CompanyMaster");
            select.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, "CompanyCode", CompareOperators.Equal, sCompanyCode);

            BelriVel.Framework.DataProvider.AlrilixCommand command = new BelriVel.Framework.DataProvider.AlrilixCommand();
            command.SetStatement(select, connection);
            // Binds the query to the caller's transaction, so it runs inside that transaction
            // rather than on its own.
            command.Transaction = transaction;
            AlrilixDataReader reader = command.ExecuteReader();

            try
            {
                // Only one row is read; if several rows share the company code, the rest are
                // ignored.
                if (reader.Read())
                {
                    sReturn = Convert.ToString(reader["CompanyGroupCode"]);
                }
            }
            finally
            {
                // Closing in finally releases the reader even when Read or the conversion throws;
                // the command itself is not disposed here.
                reader.Close();
            }
 
            return sReturn;
        }

        /// <summary>
        /// Same query pattern as the group-code lookup, returning the ModelCode of the first row
        /// for the company code, or an empty string.
        /// </summary>
        public string GetModelCodeByCompanyCode(Connection connection, string sCompanyCode, GenericTransaction transaction)
        {
            string sReturn = string.Empty;

            SelectStatement select = new SelectStatement();
            select.SelectsList.AddField("CompanyMaster", "ModelCode");
            select.FromsList.AddElement("CompanyMaster");
            select.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, "CompanyCode", CompareOperators.Equal, sCompanyCode);

            BelriVel.Framework.DataProvider.AlrilixCommand command = new BelriVel.Framework.DataProvider.AlrilixCommand();
            command.SetStatement(select, connection);
            command.Transaction = transaction;
            AlrilixDataReader reader = command.ExecuteReader();

            try
            {
                if (reader.Read())
                {
                    sReturn = Convert.ToString(reader["ModelCode"]);
                }
            }
            finally
            {
                reader.Close();
            }

            return sReturn;
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "2")]
        public Collection<string> GetAllCompanyCodesOfGroup(Connection connection, string companyGroupCode)
        {

            // Stays empty when no company has the given group code, so callers get an empty
            // collection rather than null.
            Collection<string> sReturns = new Collection<string>();

            SelectStatement select = new SelectStatement();
            select.SelectsList.AddField("CompanyMaster", "CompanyCode");
            select.FromsList.AddElement("CompanyMaster");
            select.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, "CompanyGroupCode", CompareOperators.Equal, companyGroupCode);

            BelriVel.Framework.DataProvider.AlrilixCommand command = new BelriVel.Framework.DataProvider.AlrilixCommand();
            command.SetStatement(select, connection);
            // No transaction is set, so this query runs outside any transaction the caller may
            // hold.
            AlrilixDataReader reader = command.ExecuteReader();

            try
            {
                String sCompanyCode = string.Empty;

                // Codes are added in the order the reader returns them, and duplicates are kept.
                while (reader.Read())
                {
                    sCompanyCode = Convert.ToString(reader["CompanyCode"]);

                    sReturns.Add(sCompanyCode);
                }

                // The success path closes and disposes the reader, then disposes the command.
                reader.Close();
                reader.Dispose();
                command.Dispose();
            }
            catch (Exception)
            {
                // The catch path repeats the cleanup, then rethrows with a bare throw so the
                // original exception and its stack trace reach the caller.
                reader.Close();
                reader.Dispose();
                if (command != null)
                {
                    command.Dispose();
                }
                throw;
            }

            return sReturns;
        }




        /// <summary>
        /// Both constructors only forward to the base data layer, one with an entity and one
        /// without.
        /// </summary>
        public CompanyMasterDL(CompanyMasterED entity)
            : base(entity)
        {
        }
        public CompanyMasterDL()
            : base()
        {
        }
    }
}
