/*
 * Holds the five values that identify one CustomerSupplier record, kept by string name in the
 * BaseBusinessKey indexer under the key name "CustomerSupplier". The full constructor writes all
 * five entries, and each property reads or writes the entry with the same name, casting it back to
 * its own type.
 */
using System;
using System.Data.SqlClient;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.BaseTypes;
using BelriVel.eFiscali.SupplyVATOperations.DL;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;

namespace BelriVel.eFiscali.SupplyVATOperations.Objects
{
    [Serializable()]
    public class CustomerSupplierKey : BaseBusinessKey
    {
        /// <summary>
        /// Creates a key with no entries written; they are filled later through the properties.
        /// </summary>
        public CustomerSupplierKey()
        : base( "CustomerSupplier" )
        {
        }
        
        /// <summary>
        /// Passes another key to the base, so the new key starts from that key's contents.
        /// </summary>
        public CustomerSupplierKey(CustomerSupplierKey businessKey)
            : base(businessKey)
        {
        }

        public CustomerSupplierKey(string companyCode, string custSupplCode, AlrilixInt vATYear, CustSupplType custSupplType, SourceApplType sourceApplType): base("CustomerSupplier")
        {
            // These entry names must match the strings the properties use, or a getter will read a
            // different entry from the one written here.
            this["CompanyCode"]=companyCode;
            this["CustSupplCode"]=custSupplCode;
            this["VATYear"]=vATYear;
            this["CustSupplType"]=custSupplType;
            this["SourceApplType"]=sourceApplType;
        }
        
	/// <summary>
        /// Gets or sets the currentCompanyCode. 
        /// </summary>
        public string CompanyCode
        {
            get{return (string)this["CompanyCode"];}
            set{this["CompanyCode"]=value;}
        }   
	/// <summary>
        /// Gets or sets the currentCustSupplCode. 
        /// </summary>
        public string CustSupplCode
        {
            get{return (string)this["CustSupplCode"];}
            set{this["CustSupplCode"]=value;}
        }   
	/// <summary>
        /// Gets or sets the currentVATYear. 
        /// </summary>
        public AlrilixInt VATYear
        {
            // The cast needs the entry to hold an AlrilixInt; a value of another type stored under
            // "VATYear" through the indexer makes this getter throw.
            get{return (AlrilixInt)this["VATYear"];}
            set{this["VATYear"]=value;}
        }   
	/// <summary>
        /// Gets or sets the currentCustSupplType. 
        /// </summary>
        public CustSupplType CustSupplType
        {
            // Like VATYear, the enum getters rely on the constructor or setter having stored a
            // value of their own type under the matching name.
            get{return (CustSupplType)this["CustSupplType"];}
            set{this["CustSupplType"]=value;}
        }   
	/// <summary>
        /// Gets or sets the currentSourceApplType. 
        /// </summary>
        public SourceApplType SourceApplType
        {
            get{return (SourceApplType)this["SourceApplType"];}
            set{this["SourceApplType"]=value;}
        }
        }
}
