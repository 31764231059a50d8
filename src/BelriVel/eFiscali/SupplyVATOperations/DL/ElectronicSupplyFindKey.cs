/*
 * Builds a lookup key for the ElectronicSupply entity whose values live in the base key's
 * string-indexed store. Typed properties read and write the entries CompanyCode, VATYear,
 * RefPeriodDate and ElectronicSupplyType. Unlike ElectronicSupplyKey, it uses a reference period
 * date in place of the initial period date.
 */
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessObjects;

namespace BelriVel.eFiscali.SupplyVATOperations.DL
{
    public class ElectronicSupplyFindKey :  BaseBusinessKey
    {
        
        public ElectronicSupplyFindKey() : base("ElectronicSupply")
        {
        }
        
        public ElectronicSupplyFindKey(ElectronicSupplyFindKey businessKey) : base(businessKey)
        {
        }

        /// <summary>
        /// Chains to the parameterless constructor so the entity name is set before the four
        /// entries are written through the properties.
        /// </summary>
        public ElectronicSupplyFindKey(AlrilixInt vatYear, string companyCode, ElectronicSupplyType electronicSupplyType, AlrilixDate refPeriodDate)
            : this()
        {
            CompanyCode = companyCode;
            VATYear = vatYear;
            ElectronicSupplyType = electronicSupplyType;
            RefPeriodDate = refPeriodDate;
        }

        #region public Properties
        public string CompanyCode
        {
        	// The getters cast the stored object, so each entry must hold the declared type.
        	get { return (string)this["CompanyCode"]; }
        	set { this["CompanyCode"] = value; }
        }

        public AlrilixInt VATYear
        {
        	get { return (AlrilixInt)this["VATYear"]; }
        	set { this["VATYear"] = value; }
        }

        public AlrilixDate RefPeriodDate
        {
            get { return (AlrilixDate)this["RefPeriodDate"]; }
            set { this["RefPeriodDate"] = value; }
        }
        
        public ElectronicSupplyType ElectronicSupplyType
        {
        	get { return (ElectronicSupplyType)this["ElectronicSupplyType"]; }
        	set { this["ElectronicSupplyType"] = value; }
        }

        #endregion
    }
}
