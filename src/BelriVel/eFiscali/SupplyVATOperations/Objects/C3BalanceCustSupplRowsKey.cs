/*
 * Business key for a C3BalanceCustSupplRows record. Its sixteen fields are stored as named values
 * through the BaseBusinessKey indexer rather than as real fields. The full constructor writes all
 * sixteen names. Each typed property reads and writes the same name and casts the stored object on
 * read. The other two constructors either start empty under the table name or build from another
 * key through the base class.
 */
#region Imports

using System;

using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessObjects;

using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
using BelriVel.Framework.EncodeWr;
using BelriVel.Framework.SqlDom;
using BelriVel.eFiscali.SharedObjects;

#endregion


namespace BelriVel.eFiscali.SupplyVATOperations.Objects
{
    #region C3BalanceCustSupplRowsKey

    /// <summary>
    /// The attribute lets serializers that check for [Serializable] accept this key type.
    /// </summary>
    [Serializable]
    public class C3BalanceCustSupplRowsKey : BaseBusinessKey
    {
        #region Constructors

        /// <summary>
        /// Creates a key for the table with no fields assigned. Set the properties before using it.
        /// </summary>
        public C3BalanceCustSupplRowsKey() : base("C3BalanceCustSupplRows") { }

        public C3BalanceCustSupplRowsKey(C3BalanceCustSupplRowsKey businessKey) : base(businessKey) { }

        /// <summary>
        /// Each parameter maps to the column name of the same spelling. The name strings here must
        /// match the ones the properties use. A typo would make a property read a slot the
        /// constructor never filled.
        /// </summary>
        public C3BalanceCustSupplRowsKey
        (
            AlrilixInt vATYear,
			string companyCode,
			string locationCode,
			SourceApplType sourceApplType,
			string custSupplCode,
			AlrilixInt docCumulative,
			string companyGroupCode,
			string vATCode,
			string vATRegisterId,
			AlrilixDate operationDate,
			C3UsageType c3UsageType,
			OperationType operationType,
			ReceiptPaymentType receiptPaymentType,
			VATSubjectType vATSubjectType,
			CustSupplType custSupplType,
			string groupingCode
        )
            : base("C3BalanceCustSupplRows")
        {
            this["VATYear"] = vATYear;
			this["CompanyCode"] = companyCode;
			this["LocationCode"] = locationCode;
			this["SourceApplType"] = sourceApplType;
			this["CustSupplCode"] = custSupplCode;
			this["DocCumulative"] = docCumulative;
			this["CompanyGroupCode"] = companyGroupCode;
			this["VATCode"] = vATCode;
			this["VATRegisterId"] = vATRegisterId;
			this["OperationDate"] = operationDate;
			this["C3UsageType"] = c3UsageType;
			this["OperationType"] = operationType;
			this["ReceiptPaymentType"] = receiptPaymentType;
			this["VATSubjectType"] = vATSubjectType;
			this["CustSupplType"] = custSupplType;
			this["GroupingCode"] = groupingCode;
        }

        #endregion

        #region Public interface

        public AlrilixInt VATYear
        {
		    // The getter casts the object held by the indexer. If that slot holds a value of
		    // another type, the cast throws InvalidCastException.
		    get { return (AlrilixInt)this["VATYear"]; }
		    set { this["VATYear"] = value; }
	    }

        public string CompanyCode
        {
		    get { return (string)this["CompanyCode"]; }
		    set { this["CompanyCode"] = value; }
	    }

        public string LocationCode
        {
		    get { return (string)this["LocationCode"]; }
		    set { this["LocationCode"] = value; }
	    }

        public SourceApplType SourceApplType
        {
		    get { return (SourceApplType)this["SourceApplType"]; }
		    set { this["SourceApplType"] = value; }
	    }

        public string CustSupplCode
        {
		    get { return (string)this["CustSupplCode"]; }
		    set { this["CustSupplCode"] = value; }
	    }

        public AlrilixInt DocCumulative
        {
		    get { return (AlrilixInt)this["DocCumulative"]; }
		    set { this["DocCumulative"] = value; }
	    }

        public string CompanyGroupCode
        {
		    get { return (string)this["CompanyGroupCode"]; }
		    set { this["CompanyGroupCode"] = value; }
	    }

        public string VATCode
        {
		    get { return (string)this["VATCode"]; }
		    set { this["VATCode"] = value; }
	    }

        /// <summary>
        /// Together with CompanyCode, VATYear and SourceApplType, this column links a row to its
        /// VATRegister entry in the subquery built by C3FileCommunicationRowsSelection.
        /// </summary>
        public string VATRegisterId
        {
		    get { return (string)this["VATRegisterId"]; }
		    set { this["VATRegisterId"] = value; }
	    }

        public AlrilixDate OperationDate
        {
		    get { return (AlrilixDate)this["OperationDate"]; }
		    set { this["OperationDate"] = value; }
	    }

        public C3UsageType C3UsageType
        {
		    get { return (C3UsageType)this["C3UsageType"]; }
		    set { this["C3UsageType"] = value; }
	    }

        public OperationType OperationType
        {
		    get { return (OperationType)this["OperationType"]; }
		    set { this["OperationType"] = value; }
	    }

        public ReceiptPaymentType ReceiptPaymentType
        {
		    get { return (ReceiptPaymentType)this["ReceiptPaymentType"]; }
		    set { this["ReceiptPaymentType"] = value; }
	    }

        public VATSubjectType VATSubjectType
        {
		    get { return (VATSubjectType)this["VATSubjectType"]; }
		    set { this["VATSubjectType"] = value; }
	    }

        /// <summary>
        /// CompanyCode, VATYear, LocationCode, SourceApplType, CustSupplType and CustSupplCode are
        /// the columns that selection subquery uses to tie each row to its C3BalanceCustSuppl
        /// record.
        /// </summary>
        public CustSupplType CustSupplType
        {
		    get { return (CustSupplType)this["CustSupplType"]; }
		    set { this["CustSupplType"] = value; }
	    }

        public string GroupingCode
        {
		    get { return (string)this["GroupingCode"]; }
		    set { this["GroupingCode"] = value; }
	    }

        #endregion
    }

    #endregion
}
