/*
 * Names a business key for VATAttachmentBalanceCustSuppl and stores up to six values in it through
 * the base indexer: company code, customer/supplier code, location code, VAT year, source
 * application type and customer/supplier type. Each typed property reads by casting the indexer's
 * result and writes by assigning through the indexer, so the properties and the six-argument
 * constructor share the same string names.
 */
using System;

using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessObjects;

using BelriVel.eFiscali.SharedObjects.Enumerations;

namespace BelriVel.eFiscali.SupplyVATOperations.Objects
{
    /// <summary>
    /// Serializable object BusinessKey class for VATAttachmentBalanceCustSuppl object.
    /// </summary>
    [Serializable]
    public class VATAttachmentBalanceCustSupplKey : BaseBusinessKey
    {
        /// <summary>
        /// Builds an empty key with the same name the six-argument constructor passes;
        /// VATAttachmentBalanceCustSuppl.CreateBusinessKey uses this form.
        /// </summary>
        public VATAttachmentBalanceCustSupplKey() : base("VATAttachmentBalanceCustSuppl")
        {
        }

        /// <summary>
        /// Leaves all copying of the other key's values to the base constructor.
        /// </summary>
        public VATAttachmentBalanceCustSupplKey(VATAttachmentBalanceCustSupplKey businessKey) : base(businessKey)
        {
        }

		/// <summary>
		/// Stores each argument under a name identical to the matching MappingField column of the
		/// row class; the properties below read the values back under those names.
		/// </summary>
		public VATAttachmentBalanceCustSupplKey(String companyCode, String custSupplCode, String locationCode, AlrilixInt vATYear, SourceApplType sourceApplType, CustSupplType custSupplType) : base("VATAttachmentBalanceCustSuppl")
        {
			this["CompanyCode"] = companyCode;
			this["CustSupplCode"] = custSupplCode;
			this["LocationCode"] = locationCode;
			this["VATYear"] = vATYear;
			this["SourceApplType"] = sourceApplType;
			this["CustSupplType"] = custSupplType;
        }

        public String CompanyCode
        {
            get
            {
                // The cast expects a String under this name; a value of another type stored there
                // through the indexer would make this getter throw InvalidCastException.
                return (String)this["CompanyCode"];
            }
            set
            {
                this["CompanyCode"] = value;
            }
        }

        public String CustSupplCode
        {
            get
            {
                return (String)this["CustSupplCode"];
            }
            set
            {
                this["CustSupplCode"] = value;
            }
        }

        public String LocationCode
        {
            get
            {
                return (String)this["LocationCode"];
            }
            set
            {
                this["LocationCode"] = value;
            }
        }

        public AlrilixInt VATYear
        {
            get
            {
                return (AlrilixInt)this["VATYear"];
            }
            set
            {
                this["VATYear"] = value;
            }
        }

        public SourceApplType SourceApplType
        {
            get
            {
                return (SourceApplType)this["SourceApplType"];
            }
            set
            {
                this["SourceApplType"] = value;
            }
        }

        public CustSupplType CustSupplType
        {
            get
            {
                return (CustSupplType)this["CustSupplType"];
            }
            set
            {
                this["CustSupplType"] = value;
            }
        }
    }
}
