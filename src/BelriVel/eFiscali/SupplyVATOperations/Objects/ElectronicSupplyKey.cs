/*
 * Identifies an ElectronicSupply record by company code, VAT year, initial period date and supply
 * type. All four are kept in the base key's string-indexed store under the property names. The
 * typed properties cast the stored object on read, so each entry must hold its declared type.
 */
using System;

using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.BaseTypes;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
using System.Runtime.Serialization.Formatters.Binary;

namespace BelriVel.eFiscali.SupplyVATOperations.Objects
{
	[Serializable]
	public class ElectronicSupplyKey : BaseBusinessKey
    {
        #region constructors

        public ElectronicSupplyKey() : base("ElectronicSupply")
        {
        }

        public ElectronicSupplyKey(ElectronicSupplyKey businessKey) 
            : base(businessKey)
        {
        }

        /// <summary>
        /// Unlike ElectronicSupplyFindKey, this constructor passes the entity name to the base
        /// directly instead of chaining to this(), and writes through the indexer rather than the
        /// properties. The resulting entries are the same.
        /// </summary>
        public ElectronicSupplyKey(string companyCode, AlrilixInt vATYear, AlrilixDate initialPeriodDate, ElectronicSupplyType electronicSupplyType)
            : base("ElectronicSupply")
        {
            this["CompanyCode"] = companyCode;
            this["VATYear"] = vATYear;
            this["InitialPeriodDate"] = initialPeriodDate;
            this["ElectronicSupplyType"] = electronicSupplyType;
        }
        #endregion

        #region public Properties

        public string CompanyCode
        {
            get { return (string)this["CompanyCode"]; }
            set { this["CompanyCode"] = value; }
        }

        public AlrilixInt VATYear
        {
            get { return (AlrilixInt)this["VATYear"]; }
            set { this["VATYear"] = value; }
        }

        public AlrilixDate InitialPeriodDate
        {
            get { return (AlrilixDate)this["InitialPeriodDate"]; }
            set { this["InitialPeriodDate"] = value; }
        }

        public ElectronicSupplyType ElectronicSupplyType
        {
            get { return (ElectronicSupplyType)this["ElectronicSupplyType"]; }
            set { this["ElectronicSupplyType"] = value; }
        }
        
        #endregion

    }
}
