/*
 * Loads one company's default settings for VAT supply operations from the FW_CompanyConfigurations
 * table, once, in the constructor. Each company value is first reset to "not configured" (null, or
 * AlrilixInt.Null). Then every Name/ConfigurationValue row for the current company fills its
 * matching property, and rows with unknown names are ignored. Six resolving properties return the
 * company value when it is set and otherwise read the matching General value from the
 * ApplicationConfigurations instance built in the same constructor. Later changes to the table are
 * not seen by an existing instance.
 */
using System;

using BelriVel.Framework.Connections;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.SqlDom;
using BelriVel.eFiscali.Configurations;
using BelriVel.Framework.BaseTypes;

namespace BelriVel.eFiscali.SupplyVATOperations.UI
{
    public class ApplicationCompanyConfigurations
    {
        /// <summary>
        /// Supplies the general defaults that the resolving getters return when the company value
        /// is empty (strings) or IsNull (integers).
        /// </summary>
        private ApplicationConfigurations applicationConfigurations;

        public ApplicationCompanyConfigurations(Connection connection, InfoSystem infoSystem)
        {
            applicationConfigurations = new ApplicationConfigurations(connection, infoSystem);

            // Starting from the unset state means a setting with no row stays null or Null, which
            // the getters below read as "use the general default".
            CompanyDefaultReasonCode = null;
            CompanyDefaultVATRegisterId = null;
            CompanyDefaultVATCode = null;
            CompanyDefaultOperationType = AlrilixInt.Null;
            CompanyDefaultC3UsageType = AlrilixInt.Null;
            CompanyDefaultReceiptPaymentType = AlrilixInt.Null;
            CompanyDefaultTransportDateType = AlrilixInt.Null;

            // impostazioni di configurazione a livello di azienda
            SelectStatement cmdSel = new SelectStatement();
            cmdSel.SelectsList.AddField("FW_CompanyConfigurations", "Name");
            cmdSel.SelectsList.AddField("FW_CompanyConfigurations", "ConfigurationValue");
            cmdSel.FromsList.AddElement("FW_CompanyConfigurations");
            // Restricts rows to those whose CompanyCode equals infoSystem.CompanyName, so only the
            // current company's settings are read.
            cmdSel.ClausesList.AddCompareToValue(BelriVel.Framework.SqlDom.BinaryLogicalOperators.And, "CompanyCode", CompareOperators.Equal, infoSystem.CompanyName);

            // The connection is opened here and closed only after the reader's using block has
            // disposed the reader.
            SystemConnection cnn = new SystemConnection(connection);
            cnn.Open();
            using (AlrilixDataReader rdr = AlrilixDataUtilities.BuildDataReader(cmdSel, cnn))
            {
                while (rdr.Read())
                {
                    // A null Name becomes an empty string, which matches no case, so that row is
                    // skipped. Matching is exact and case-sensitive. If a name appears twice, the
                    // last row read wins.
                    switch (rdr["Name"] == null ? String.Empty : rdr["Name"].ToString())
                    {
                        case "DefaultReasonCode":
                            // A null value is stored as an empty string, which DefaultReasonCode
                            // treats the same as a missing row.
                            CompanyDefaultReasonCode = rdr["ConfigurationValue"] == null ? String.Empty : rdr["ConfigurationValue"].ToString();
                            break;
                        case "DefaultVATRegisterId":
                            CompanyDefaultVATRegisterId = rdr["ConfigurationValue"] == null ? String.Empty : rdr["ConfigurationValue"].ToString();
                            break;
                        case "DefaultVATCode":
                            CompanyDefaultVATCode = rdr["ConfigurationValue"] == null ? String.Empty : rdr["ConfigurationValue"].ToString();
                            break;
                        case "DefaultOperationType":
                            // Integer settings go through AlrilixInt.Parse, so the property holds
                            // whatever that parse yields for the stored text.
                            CompanyDefaultOperationType = AlrilixInt.Parse(rdr["ConfigurationValue"] == null ? String.Empty : rdr["ConfigurationValue"].ToString());
                            break;
                        // The stored key here is TransportDateType, without the Default prefix the
                        // other keys use.
                        case "TransportDateType":
                            CompanyDefaultTransportDateType = AlrilixInt.Parse(rdr["ConfigurationValue"] == null ? String.Empty : rdr["ConfigurationValue"].ToString());
                            break;
                        case "DefaultC3UsageType":
                            CompanyDefaultC3UsageType = AlrilixInt.Parse(rdr["ConfigurationValue"] == null ? String.Empty : rdr["ConfigurationValue"].ToString());
                            break;
                        case "DefaultReceiptPaymentType":
                            CompanyDefaultReceiptPaymentType = AlrilixInt.Parse(rdr["ConfigurationValue"] == null ? String.Empty : rdr["ConfigurationValue"].ToString());
                            break;
                    }
                }
            }
            cnn.Close();
        }

        public String CompanyDefaultReasonCode { get; private set; }
        public String CompanyDefaultVATRegisterId { get; private set; }
        public String CompanyDefaultVATCode { get; private set; }
        public AlrilixInt CompanyDefaultOperationType { get; private set; }
        public AlrilixInt CompanyDefaultC3UsageType { get; private set; }
        public AlrilixInt CompanyDefaultReceiptPaymentType { get; private set; }
        /// <summary>
        /// CompanyDefaultTransportDateType has no resolving property below, so callers read the
        /// company value directly, with no general fallback.
        /// </summary>
        public AlrilixInt CompanyDefaultTransportDateType { get; private set; }

        public String DefaultReasonCode
        {
            get
            {
                // IsNullOrEmpty covers both an absent row (null) and a row whose value was null
                // (stored as ""). Example: row DefaultReasonCode with a null value gives "", so
                // GeneralDefaultReasonCode is returned.
                if ( String.IsNullOrEmpty(this.CompanyDefaultReasonCode) )
                {
                    return this.applicationConfigurations.GeneralDefaultReasonCode;
                }
                else
                {
                    return this.CompanyDefaultReasonCode;
                }
            }
        }
        public String DefaultVATRegisterId
        {
            get
            {
                if ( String.IsNullOrEmpty(this.CompanyDefaultVATRegisterId) )
                {
                    return this.applicationConfigurations.GeneralDefaultVATRegisterId;
                }
                else
                {
                    return this.CompanyDefaultVATRegisterId;
                }
            }
        }
        public String DefaultVATCode
        {
            get
            {
                if ( String.IsNullOrEmpty(this.CompanyDefaultVATCode) )
                {
                    return this.applicationConfigurations.GeneralDefaultVATCode;
                }
                else
                {
                    return this.CompanyDefaultVATCode;
                }
            }
        }
        public AlrilixInt DefaultOperationType 
        {
            get
            {
                // For integer settings only IsNull triggers the fallback, so a parsed company
                // value such as 0 is returned as is.
                if (this.CompanyDefaultOperationType.IsNull)
                {
                    return this.applicationConfigurations.GeneralDefaultOperationType;
                }
                else
                {
                    return this.CompanyDefaultOperationType;
                }
            }
        }
        public AlrilixInt DefaultC3UsageType
        {
            get
            {
                if ( this.CompanyDefaultC3UsageType.IsNull) 
                {
                    return this.applicationConfigurations.GeneralDefaultC3UsageType;
                }
                else
                {
                    return this.CompanyDefaultC3UsageType;
                }
            }
        }
        public AlrilixInt DefaultReceiptPaymentType
        {
            get
            {
                if (this.CompanyDefaultReceiptPaymentType.IsNull)
                {
                    return this.applicationConfigurations.GeneralDefaultReceiptPaymentType;
                }
                else 
                {
                    return this.CompanyDefaultReceiptPaymentType;
                }
            }
        }
    }
}
