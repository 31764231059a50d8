/*
 * Resolves a table name and field name to a value read by reflection, either from a business
 * object the caller passes in or from the company master record for the current company code. The
 * three-argument GetValue reads from the passed business when its master table alias equals the
 * table name. Otherwise it hands over to the two-argument GetValue, which handles only
 * "CompanyMaster" and "CompanyMasterHistorical". Set CompanyCode, and HistoricalReferenceDate for
 * historical fields, before calling GetValue. Loaded records are reused until the company code
 * changes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;

using BelriVel.Framework.Connections;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.AlrilixSystem;

using BelriVel.eFiscali.SharedObjects.BS;
using BelriVel.eFiscali.SharedObjects.Objects;
using BelriVel.eFiscali.SharedObjects.DL;
using BelriVel.eFiscali.SharedObjects.ED;

using BelriVel.Framework.BusinessObjects;

namespace BelriVel.eFiscali.XBRL.BS
{
    public class HeadingElementsDecoder
    {
        private Connection connection;
        private InfoSystem infoSystem;
        private CompanyMasterBS companyMasterBS;
        private CompanyMasterHistorical companyHistorical;
        private string companyCode;
        private AlrilixDate historicalReferenceDate;
        /// <summary>
        /// Historical rows already looked up, keyed by reference date, so each date costs one read.
        /// A null row is cached too, and later lookups of that date return null without rereading.
        /// </summary>
        private Dictionary<AlrilixDateTime, CompanyMasterHistorical> companyMasterHistoricalCache;

        public HeadingElementsDecoder(Connection connection, InfoSystem infoSystem)
        {
            this.connection = connection;
            this.infoSystem = infoSystem;
        }

        public String CompanyCode
        {
            get { return companyCode; }
            set 
            {
                // Only a real change drops the loaded company and the historical cache. Assigning
                // the same code again keeps them and costs no reads.
                if (companyCode != value)
                {
                    companyMasterBS = null;
                    companyMasterHistoricalCache = null;
                }
                companyCode = value;
            }
        }

        public AlrilixDate HistoricalReferenceDate
        {
            get { return historicalReferenceDate; }
            // Changing the date clears nothing: the historical cache is keyed by date, so a new
            // date simply misses it.
            set { historicalReferenceDate = value; }
        }

        /// <summary>
        /// For example, with tableName "AccountArea" and a business whose master table alias is
        /// "AccountArea", the property named by fieldName is read from that business.
        /// "CompanyMaster" goes to the company lookup instead. A null business always takes the
        /// fallback.
        /// </summary>
        public object GetValue(String tableName, String fieldName, BelriVel.Framework.BusinessObjects.IBusinessObject business)
        {
            Object returnValue = null;
            if (TableBelongToBusiness(tableName, business))
            {
                Type type = business.GetType();
                PropertyInfo propertyInfo = type.GetProperty(fieldName);
                returnValue = propertyInfo.GetValue(business, null);
            }
            else
            {
                returnValue = GetValue(tableName, fieldName);     
            }
            return returnValue;
        }

        #region Private Methods
        /// <summary>
        /// Returns null for any other table name, and for a historical field when no row exists at
        /// the reference date.
        /// </summary>
        public object GetValue(String tableName, String fieldName)
        {
            Object returnValue = null;

            switch (tableName)
            {
                case "CompanyMasterHistorical":
                    if (companyMasterHistoricalCache == null || !companyMasterHistoricalCache.ContainsKey((AlrilixDateTime)historicalReferenceDate))
                    {
                        if (companyMasterHistoricalCache == null)
                        {
                            companyMasterHistoricalCache = new Dictionary<AlrilixDateTime, CompanyMasterHistorical>();
                        }
                        // A cache miss rebuilds and rereads the company business object, replacing
                        // any previous one; the "CompanyMaster" branch then reuses it.
                        companyMasterBS = (CompanyMasterBS) BusinessObjectFactory.CreateInstance(typeof (CompanyMasterBS).FullName, connection, infoSystem, null);
                        CompanyMasterKey companyKey = new CompanyMasterKey();

                        companyKey.CompanyCode = this.companyCode;

                        companyMasterBS.Read(companyKey);

                        companyHistorical = companyMasterBS.CompanyMasterHistoricals.GetHistoricalRow(historicalReferenceDate);
                        companyMasterHistoricalCache.Add((AlrilixDateTime)historicalReferenceDate, companyHistorical);
                    }
                    else
                    {
                        companyHistorical = companyMasterHistoricalCache[(AlrilixDateTime)historicalReferenceDate];
                    }
                    if (companyHistorical != null)
                    {
                        Type type = companyHistorical.GetType();
                        PropertyInfo propertyInfo = type.GetProperty(fieldName);
                        returnValue = propertyInfo.GetValue(companyHistorical, null);
                    }
                    break;
                case "CompanyMaster":
                    // Loaded once per company code; the CompanyCode setter resets it to null, so a
                    // new code triggers a new read.
                    if (companyMasterBS == null)
                    {
                        companyMasterBS = (CompanyMasterBS)BusinessObjectFactory.CreateInstance(typeof(CompanyMasterBS).FullName, connection, infoSystem, null);
                        CompanyMasterKey companyKey = new CompanyMasterKey();

                        companyKey.CompanyCode = this.companyCode;

                        companyMasterBS.Read(companyKey);
                    }
                    if (companyMasterBS != null)
                    {
                        Type type = companyMasterBS.GetType();
                        PropertyInfo propertyInfo = type.GetProperty(fieldName);
                        returnValue = propertyInfo.GetValue(companyMasterBS, null);
                    }
                    break;
            }
            return returnValue;
        }

        private bool TableBelongToBusiness(String tableName, BelriVel.Framework.BusinessObjects.IBusinessObject business)
        {
            bool returnValue = false;
            if (business != null)
            {
                // The business must also implement IEntityHost, or the cast throws. String ==
                // compares alias and table name exactly, case-sensitively.
                returnValue = ((BelriVel.Framework.BusinessObjects.IEntityHost)business).DefinitionEntity.MasterTable.Alias == tableName;
            }
            return returnValue;
        }
        #endregion
    }
}
