/*
 * Accumulates VAT taxable and tax amounts into balances grouped by a composite key, and can keep
 * the individual source rows behind each balance. A VATCodeBalance gathers amounts through
 * AddVATRow, either from a business row or from a data-reader record. CreateKey then turns its key
 * properties into a plain VATCodeBalanceKey or, for the 3000-euro communication, a
 * VATCodeBalanceC3Key with extra fields. Both key types define value equality and hashing, so a
 * dictionary can merge balances that share a key by calling Sum. Each cached VatRow is a snapshot
 * of one business row, and VatRowsComparer orders such snapshots by recording date and number.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
using BelriVel.Framework.BaseTypes;

namespace BelriVel.eFiscali.SupplyVATOperations.BS
{
    /// <summary>
    /// Value key for grouping balances. Two keys are equal when the ten fields compared in Equals
    /// match, so a dictionary keyed by it merges balances that share company, year, location,
    /// source, customer/supplier, group, VAT code, period and operation type.
    /// </summary>
    public class VATCodeBalanceKey
    {
        private string companyCode;
        private AlrilixInt vatYear;
        private string locationCode;
        private SourceApplType sourceApplType;
        private CustSupplType custSupplType;
        private string custSupplCode;
        private RowType rowType;
        private string companyGroupCode;
        private string vatCode;
        private VATBalancePeriod vatBalancePeriod;
        private OperationType operationType;

        public string CompanyCode
        {
            get { return companyCode; }
            set { companyCode = value; }
        }
        public AlrilixInt VATYear
        {
            get { return vatYear; }
            set { vatYear = value; }
        }
        public string LocationCode
        {
            get { return locationCode; }
            set { locationCode = value; }
        }
        public CustSupplType CustSupplType
        {
            get { return custSupplType; }
            set { custSupplType = value; }
        }
        public string CustSupplCode
        {
            get { return custSupplCode; }
            set { custSupplCode = value; }
        }
        public SourceApplType SourceApplType
        {
            get { return sourceApplType; }
            set { sourceApplType = value; }
        }
        public VATBalancePeriod VATBalancePeriod
        {
            get { return vatBalancePeriod; }
            set { vatBalancePeriod = value; }
        }
        public string CompanyGroupCode
        {
            get { return companyGroupCode; }
            set { companyGroupCode = value; }
        }
        public string VATCode
        {
            get { return vatCode; }
            set { vatCode = value; }
        }
        public OperationType OperationType
        {
            get { return operationType; }
            set { operationType = value; }
        }

        /// <summary>
        /// An exact type match is required, so a plain key never equals a VATCodeBalanceC3Key even
        /// when every shared field matches; C3 and non-C3 balances therefore stay in separate
        /// dictionary entries. Strings are compared with String.Compare, which treats two nulls as
        /// equal but a null and an empty string as different.
        /// </summary>
        public override bool Equals(Object obj){
            if (obj == null || GetType() != obj.GetType()){
                return false;
            }

            VATCodeBalanceKey castedObj = (VATCodeBalanceKey)obj;
            Boolean ret = false;

            if (String.Compare(this.CompanyCode, castedObj.CompanyCode) == 0 &&
                this.VATYear == castedObj.VATYear &&
                String.Compare(this.LocationCode, castedObj.LocationCode) == 0 &&
                this.SourceApplType == castedObj.sourceApplType &&
                this.CustSupplType == castedObj.CustSupplType &&
                String.Compare(this.CustSupplCode, castedObj.CustSupplCode) == 0 &&
                this.VATBalancePeriod == castedObj.VATBalancePeriod &&
                String.Compare(this.CompanyGroupCode, castedObj.CompanyGroupCode) == 0 &&
                String.Compare(this.VATCode, castedObj.VATCode) == 0 &&
                this.OperationType == castedObj.OperationType)
                {
                ret = true;
            }

            return ret;
        }

        /// <summary>
        /// XOR of the field hashes. OperationType is left out, so keys that differ only in
        /// operation type share a hash and are then told apart by Equals. CompanyCode is hashed
        /// directly and must be non-null; the other strings are concatenated with String.Empty
        /// first, so a null hashes like an empty string while still comparing unequal to it in
        /// Equals.
        /// </summary>
        public override int GetHashCode(){
            int ret = this.CompanyCode.GetHashCode() ^
                this.VATYear.GetHashCode() ^
                (String.Empty + this.LocationCode).GetHashCode() ^
                this.SourceApplType.GetHashCode() ^
                this.CustSupplType.GetHashCode() ^
                (String.Empty + this.CustSupplCode).GetHashCode() ^
                this.VATBalancePeriod.GetHashCode() ^
                (String.Empty + this.CompanyGroupCode).GetHashCode() ^
                (String.Empty + this.VATCode).GetHashCode();

            return ret;
        }
    }

    /// <summary>
    /// Key used for the 3000-euro communication. It adds document cumulative, register, operation
    /// date, usage type, grouping code, receipt/payment type and subject type to the inherited
    /// fields.
    /// </summary>
    public class VATCodeBalanceC3Key : VATCodeBalanceKey
    {
        public AlrilixInt DocCumulative { get; set; }

        #region COMUNICAZIONE TRANSAZIONI 3000 euro
        public String VATRegisterId { get; set; }
        public AlrilixDate OperationDate { get; set; }
        public C3UsageType C3UsageType { get; set; }
        public String GroupingCode { get; set; }
        public SharedObjects.Enumerations.ReceiptPaymentType ReceiptPaymentType { get; set; }
        public VATSubjectType VATSubjectType { get; set; }
        #endregion

        /// <summary>
        /// Relies on base.Equals for the inherited fields and the exact-type check, then compares
        /// the seven extra fields; dates, integers and enums use their == operators.
        /// </summary>
        public override bool Equals(Object obj){
            if (obj == null || GetType() != obj.GetType()){
                return false;
            }

            if (!base.Equals(obj)) return false;

            VATCodeBalanceC3Key castedObj = (VATCodeBalanceC3Key)obj;
            Boolean ret = false;

            if (base.Equals(obj) &&
                String.Compare(this.VATRegisterId, castedObj.VATRegisterId) == 0 &&
                this.DocCumulative == castedObj.DocCumulative &&
                String.Compare(this.GroupingCode, castedObj.GroupingCode) == 0 &&
                this.OperationDate == castedObj.OperationDate &&
                this.C3UsageType == castedObj.C3UsageType &&
                this.ReceiptPaymentType == castedObj.ReceiptPaymentType &&
                this.VATSubjectType == castedObj.VATSubjectType
                ){
                ret = true;
            }

            return ret;
        }

        /// <summary>
        /// Starts from the base hash and XORs in the extra fields. VATRegisterId is hashed directly
        /// and must be non-null, while GroupingCode is made null-safe through the String.Empty
        /// concatenation.
        /// </summary>
        public override int GetHashCode(){
            int ret = base.GetHashCode() ^
                this.VATRegisterId.GetHashCode() ^
                this.DocCumulative.GetHashCode() ^
                (String.Empty + this.GroupingCode).GetHashCode() ^
                this.OperationDate.GetHashCode() ^
                this.C3UsageType.GetHashCode() ^
                this.ReceiptPaymentType.GetHashCode() ^
                this.VATSubjectType.GetHashCode();

            return ret;
        }
    }

    /// <summary>
    /// One aggregated VAT balance. Its key properties identify the group, four value fields hold
    /// imported and manually entered amounts, and an optional list caches the rows that were added.
    /// </summary>
    public class VATCodeBalance
    {
        #region Fields
        private string companyCode;
        private AlrilixInt vatYear;
        private string locationCode;
        private SourceApplType sourceApplType;
        private CustSupplType custSupplType;
        private string custSupplCode;
        private string companyGroupCode;
        private string vatCode;
        private VATBalancePeriod vatBalancePeriod;
        private OperationType operationType;
        /// <summary>
        /// Imported amounts are changed by AddVATRow, Sum and their setters; manual amounts only by
        /// Sum and their setters. All four start at zero.
        /// </summary>
        private AlrilixDecimal importedVatTaxable = 0;
        private AlrilixDecimal importedVatAmount = 0;
        private AlrilixDecimal manualVatTaxable = 0;
        private AlrilixDecimal manualVatAmount = 0;
        /// <summary>
        /// Row cache, filled by the first AddVATRow overload only while activeVatRowCaching is
        /// true, and exposed read-only through GetVATRows.
        /// </summary>
        private List<VatRow> vatRowsKeys;
        private Boolean activeVatRowCaching = false;
        #endregion Fields
        /// <summary>
        /// Must be set to true before the AddVATRow calls whose rows should be cached; rows added
        /// while it is false are not recorded afterwards.
        /// </summary>
        public Boolean ActiveVatRowCaching
        {
            get { return activeVatRowCaching; }
            set { activeVatRowCaching = value; }
        }

        #region Constructor
        /// <summary>
        /// The row cache starts empty, so GetVATRows returns an empty collection rather than null
        /// for a balance that has had no rows cached.
        /// </summary>
        public VATCodeBalance()
        {
            this.vatRowsKeys = new List<VatRow>();
        }
        #endregion Constructor

        #region KeyProperties
        public string CompanyCode
        {
            get { return companyCode; }
            set { companyCode = value; }
        }
        public AlrilixInt VATYear
        {
            get { return vatYear; }
            set { vatYear = value; }
        }
        public string LocationCode
        {
            get { return locationCode; }
            set { locationCode = value; }
        }
        public CustSupplType CustSupplType
        {
            get { return custSupplType; }
            set { custSupplType = value; }
        }
        public string CustSupplCode
        {
            get { return custSupplCode; }
            set { custSupplCode = value; }
        }
        public SourceApplType SourceApplType
        {
            get { return sourceApplType; }
            set { sourceApplType = value; }
        }

        public string CompanyGroupCode
        {
            get { return companyGroupCode; }
            set { companyGroupCode = value; }
        }
        public string VATCode
        {
            get { return vatCode; }
            set { vatCode = value; }
        }
        public VATBalancePeriod VATBalancePeriod
        {
            get { return vatBalancePeriod; }
            set { vatBalancePeriod = value; }
        }
        public OperationType OperationType
        {
            get { return operationType; }
            set { operationType = value; }
        }
        /// <summary>
        /// CreateKey copies only some of the properties below into a key. PaymentType,
        /// DocumentNumber, DocumentDate and the document flags are carried on the balance but never
        /// take part in grouping.
        /// </summary>
        public AlrilixInt DocCumulative { get; set; }

        #region COMUNICAZIONE TRANSAZIONI 3000 euro
        public String VATRegisterId { get; set; }
        public AlrilixDate OperationDate { get; set; }
        public C3UsageType C3UsageType { get; set; }
        public String GroupingCode { get; set; }
        public SharedObjects.Enumerations.ReceiptPaymentType ReceiptPaymentType { get; set; }
        public VATSubjectType VATSubjectType { get; set; }
        #endregion COMUNICAZIONE TRANSAZIONI 3000 euro

        public PaymentType PaymentType { get; set; }
        public AlrilixDate VariationNoteRefDate { get; set; }
        public String DocumentNumber { get; set; }

        public AlrilixBool VariationNote { get; set; }
        public AlrilixDate DocumentDate { get; set; }
        public AlrilixBool SummaryDoc { get; set; }
        public AlrilixInt SummaryDocNumber { get; set; }
        public AlrilixBool SelfInvoice { get; set; }
        public AlrilixBool ReverseCharge { get; set; }
        public AlrilixBool TourismDoc { get; set; }
        public RentType RentType { get; set; }
        #endregion KeyProperties

        #region ValueProperties
        public AlrilixDecimal ImportedVatTaxable
        {
            get { return importedVatTaxable; }
            set { importedVatTaxable = value; }
        }
        public AlrilixDecimal ImportedVatAmount
        {
            get { return importedVatAmount; }
            set { importedVatAmount = value; }
        }
        public AlrilixDecimal ManualVatTaxable
        {
            get { return manualVatTaxable; }
            set { manualVatTaxable = value; }
        }
        public AlrilixDecimal ManualVatAmount
        {
            get { return manualVatAmount; }
            set { manualVatAmount = value; }
        }
        /// <summary>
        /// The total is computed on every read as imported plus manual, e.g. imported 1000 and
        /// manual -200 give 800, so it always reflects the current parts.
        /// </summary>
        public AlrilixDecimal VatTaxable
        {
            get { return this.ImportedVatTaxable + this.ManualVatTaxable; }
        }
        public AlrilixDecimal VatAmount
        {
            get { return this.ImportedVatAmount + this.ManualVatAmount; }
        }
        public ElectronicSupplyType ElectronicSupplyType { get; set; }
        #endregion ValueProperties

        #region Methods
        /// <summary>
        /// Builds a new key from the current property values; call it after the key properties are
        /// set, since later changes to the balance do not affect a key already built.
        /// </summary>
        public virtual VATCodeBalanceKey CreateKey(){
            VATCodeBalanceKey ret;
            // The 3000-euro communication gets the extended key, which carries DocCumulative and
            // the C3 fields but not VATBalancePeriod; every other supply type gets the plain key,
            // with VATBalancePeriod and none of the C3 fields.
            if (this.ElectronicSupplyType == ElectronicSupplyType.Comunicazione_3000_euro){
                // An empty GroupingCode is turned into null, so balances with an empty and with a
                // missing grouping code produce equal keys; String.Compare would otherwise treat
                // null and empty as different.
                ret = new VATCodeBalanceC3Key(){CompanyCode = this.CompanyCode,
                    VATYear = this.VATYear,
                    LocationCode = this.LocationCode,
                    SourceApplType = this.SourceApplType,
                    CustSupplType = this.CustSupplType,
                    CustSupplCode = this.CustSupplCode,
                    DocCumulative = this.DocCumulative,
                    CompanyGroupCode = this.CompanyGroupCode,
                    VATCode = this.VATCode,
                    VATRegisterId = this.VATRegisterId,
                    OperationDate = this.OperationDate,
                    C3UsageType = this.C3UsageType,
                    OperationType = this.OperationType,
                    GroupingCode =  String.IsNullOrEmpty(this.GroupingCode) ? null : this.GroupingCode,
                    ReceiptPaymentType = this.ReceiptPaymentType,
                    VATSubjectType = this.VATSubjectType
                };
            } else{
                ret = new VATCodeBalanceKey(){CompanyCode = this.CompanyCode,
                    VATYear = this.VATYear,
                    LocationCode = this.LocationCode,
                    SourceApplType = this.SourceApplType,
                    CustSupplType = this.CustSupplType,
                    CustSupplCode = this.CustSupplCode,
                    VATCode = this.VATCode,
                    CompanyGroupCode = this.CompanyGroupCode,
                    VATBalancePeriod = this.VATBalancePeriod,
                    OperationType = this.OperationType
                };
            }
            return ret;
        }

        /// <summary>
        /// 	Incrementa la base imponibile ed imposta dell’iva in aggregato.
        /// </summary>
        public void AddVATRow(VATAttachmentRowBS vatRowBS, ValueOperation valueOperation){
            // Incrementa adds the row amounts and every other ValueOperation subtracts them, e.g.
            // a balance at 500/110 with a row of 100/22 becomes 600/132 or 400/88.
            if (valueOperation == ValueOperation.Incrementa){
                this.ImportedVatTaxable += vatRowBS.VATTaxable;
                this.ImportedVatAmount += vatRowBS.VATAmount;
            } else{
                this.ImportedVatTaxable -= vatRowBS.VATTaxable;
                this.ImportedVatAmount -= vatRowBS.VATAmount;
            }
            //Valori utilizzati per le variazioni
            VatRow vatRow = new VatRow(vatRowBS);
            // A snapshot is built on every call but kept only while caching is active. Adding and
            // subtracting calls both append, so the cache records operations rather than the net
            // set of rows.
            if (this.activeVatRowCaching){
                vatRowsKeys.Add(vatRow);
            }
        }

        /// <summary>
        /// Same arithmetic as the other overload, but the amounts come from the reader's current
        /// record, in columns named "VATAttachmentRow_" plus the entity field's alias, and must
        /// cast to AlrilixDecimal. This overload never adds to the row cache, whatever
        /// ActiveVatRowCaching is set to.
        /// </summary>
        public void AddVATRow(Framework.DataProvider.AlrilixDataReader alrilixReader, ValueOperation valueOperation, ED.VATAttachmentRowED edVATAttachmentRow, ED.VATRegisterED edVATRegister, ED.AccountingRsnED edAccountingRsn, ED.CustomerSupplierED edCustomerSupplier)
        {
            if (valueOperation == ValueOperation.Incrementa)
            {
                this.ImportedVatTaxable += (AlrilixDecimal)alrilixReader["VATAttachmentRow_" + edVATAttachmentRow.VATAttachmentRow_VATTaxable.Alias];
                this.ImportedVatAmount += (AlrilixDecimal)alrilixReader["VATAttachmentRow_" + edVATAttachmentRow.VATAttachmentRow_VATAmount.Alias];
            }
            else
            {
                this.ImportedVatTaxable -= (AlrilixDecimal)alrilixReader["VATAttachmentRow_" + edVATAttachmentRow.VATAttachmentRow_VATTaxable.Alias];
                this.ImportedVatAmount -= (AlrilixDecimal)alrilixReader["VATAttachmentRow_" + edVATAttachmentRow.VATAttachmentRow_VATAmount.Alias];
            }
        }

        /// <summary>
        /// Merges amounts only. The four value fields are added, e.g. imported taxable 300 plus 200
        /// gives 500, while key properties, ElectronicSupplyType and the other balance's cached
        /// rows are left untouched.
        /// </summary>
        public void Sum(VATCodeBalance vatCodeBalanceToSum){
            this.ImportedVatTaxable += vatCodeBalanceToSum.ImportedVatTaxable;
            this.ImportedVatAmount += vatCodeBalanceToSum.ImportedVatAmount;
            this.ManualVatTaxable += vatCodeBalanceToSum.ManualVatTaxable;
            this.ManualVatAmount += vatCodeBalanceToSum.ManualVatAmount;
        }

        /// <summary>
        /// Returns a read-only view over the live cache, so rows added later still show up in it;
        /// callers cannot add or remove through it.
        /// </summary>
        public ReadOnlyCollection<VatRow> GetVATRows(){
            return this.vatRowsKeys.AsReadOnly();
        }
        #endregion Methods

        #region Inner Class
        /// <summary>
        /// Class comparer whose instance is used to sort the list of VatRow by RecordingDate and RecordingNumber
        /// </summary>
        public class VatRowsComparer : IComparer<VatRow>
        {
            /// <summary>
            /// Orders by RecordingDate, and by RecordingNumber only when the dates are equal.
            /// RecordingNumber is a string compared as text, so on the same date "10" sorts before
            /// "9".
            /// </summary>
            public Int32 Compare(VatRow x, VatRow y)
            {
                Int32 dateComparison = x.RecordingDate.CompareTo(y.RecordingDate);
                Int32 numberComparison = x.RecordingNumber.CompareTo(y.RecordingNumber);

                if (dateComparison > 0)
                    return 1;
                if (dateComparison < 0)
                    return -1;
                if (numberComparison > 0)
                    return 1;
                if (numberComparison < 0)
                    return -1;

                return 0;
            }
        }

        /// <summary>
        /// Snapshot of one attachment row, taken at construction. Most values are read-only, while
        /// DocCumulative and the C3 fields have public setters.
        /// </summary>
        public class VatRow
        {
            #region Fields
            private string companyCode;
            private string companyGroupCode;
            private SourceApplType sourceApplType;
            private CustSupplType custSupplType;
            private string custSupplCode;

            private AlrilixDate documentDate;

            private AlrilixDate recordingDate;
            private string documentNumber;

            private string protocolNumber;
            private string reasonCode;

            private string recordingNumber;

            private AlrilixDate vatDate;
            private string vatCode;
            private string vatRegisterId;

            private AlrilixDecimal vatTaxable;
            private AlrilixDecimal vatAmount;

            private AlrilixBool summaryDoc;
            private AlrilixInt summaryDocNumber;
            /// <summary>
            /// Self-invoice and reverse-charge are stored as the integer values of their type
            /// enums.
            /// </summary>
            private AlrilixInt selfInvoice;
            private AlrilixInt reverseCharge;
            private AlrilixBool tourismDoc;
            private RentType rentType;
            #endregion Fields

            #region Properties
            public string CompanyCode
            {
                get { return this.companyCode; }
            }
            public string CompanyGroupCode
            {
                get { return this.companyGroupCode; }
            }

            public SourceApplType SourceApplType
            {
                get { return this.sourceApplType; }
            }
            public CustSupplType CustSupplType
            {
                get { return this.custSupplType; }
            }

            public string CustSupplCode
            {
                get { return this.custSupplCode; }
            }

            public AlrilixDate DocumentDate
            {
                get { return this.documentDate; }
            }
            public AlrilixBool SummaryDoc
            {
                get { return this.summaryDoc; }
            }
            public AlrilixInt SummaryDocNumber
            {
                get { return this.summaryDocNumber; }
            }
            public RentType RentType
            {
                get { return this.rentType; }
            }

            public AlrilixInt SelfInvoice
            {
                get { return this.selfInvoice; }
            }

            public AlrilixInt ReverseCharge
            {
                get { return this.reverseCharge; }
            }

            public AlrilixBool TourismDoc
            {
                get { return this.tourismDoc; }
            }

            public AlrilixDate RecordingDate
            {
                get { return this.recordingDate; }
            }

            public string DocumentNumber
            {
                get { return this.documentNumber; }
            }

            public string ProtocolNumber
            {
                get { return this.protocolNumber; }
            }
            public string ReasonCode
            {
                get { return this.reasonCode; }
            }

            public string RecordingNumber
            {
                get { return this.recordingNumber; }
            }

            public AlrilixDate VatDate
            {
                get { return this.vatDate; }
            }
            public string VatCode
            {
                get { return this.vatCode; }
            }

            public string VatRegisterId
            {
                get { return this.vatRegisterId; }
            }
            public AlrilixInt DocCumulative { get; set; }

            #region COMUNICAZIONE TRANSAZIONI 3000 euro
            /// <summary>
            /// Set from the same source as VatRegisterId above, so both hold the same register id
            /// unless this one is reassigned.
            /// </summary>
            public String VATRegisterId { get; set; }
            public AlrilixDate OperationDate { get; set; }
            public C3UsageType C3UsageType { get; set; }
            public String GroupingCode { get; set; }
            public SharedObjects.Enumerations.ReceiptPaymentType ReceiptPaymentType { get; set; }
            public VATSubjectType VATSubjectType { get; set; }
            #endregion COMUNICAZIONE TRANSAZIONI 3000 euro

            public AlrilixDecimal VatTaxable
            {
                get { return this.vatTaxable; }
            }

            public AlrilixDecimal VatAmount
            {
                get { return this.vatAmount; }
            }

            #endregion Properties

            #region Constructor
            public VatRow(VATAttachmentRowBS vatRowBS)
            {
                //Key Fields
                this.companyCode = vatRowBS.CompanyCode;
                this.companyGroupCode = vatRowBS.CompanyGroupCode;
                this.sourceApplType = vatRowBS.SourceApplType;
                this.custSupplType = vatRowBS.CustSupplType;
                this.custSupplCode = vatRowBS.CustSupplCode;
                this.documentDate = vatRowBS.DocumentDate;
                this.documentNumber = vatRowBS.DocumentNumber;
                this.protocolNumber = vatRowBS.ProtocolNumber;
                this.reasonCode = vatRowBS.ReasonCode;
                this.recordingDate = vatRowBS.RecordingDate;
                this.recordingNumber = vatRowBS.RecordingNumber;
                this.vatDate = vatRowBS.VATDate;
                this.vatCode = vatRowBS.VATCode;
                this.vatRegisterId = vatRowBS.VATRegisterId;
                this.vatTaxable = vatRowBS.VATTaxable;
                this.vatAmount = vatRowBS.VATAmount;
                this.summaryDoc = vatRowBS.SummaryDoc;
                // The summary document number is not copied from the source row; it is fixed at 0.
                this.summaryDocNumber = 0;
                this.rentType = vatRowBS.RentType;
                this.selfInvoice = (Int32)vatRowBS.SelfInvoiceType;
                this.reverseCharge = (Int32)vatRowBS.ReverseChargeType;
                this.tourismDoc = vatRowBS.TourismDoc;

                this.DocCumulative = vatRowBS.DocCumulative;
                this.VATRegisterId = vatRowBS.VATRegisterId;
                // The operation date is the earlier of the recording date and the VAT date, e.g.
                // recording on day 15 with the VAT date on day 10 gives day 10; when the two dates
                // are equal, the VAT date is used.
                this.OperationDate = (vatRowBS.RecordingDate < vatRowBS.VATDate ? vatRowBS.RecordingDate : vatRowBS.VATDate);
                this.C3UsageType = vatRowBS.C3UsageType;
                this.GroupingCode = vatRowBS.GroupingCode;
                this.ReceiptPaymentType = vatRowBS.ReceiptPaymentType;
                this.VATSubjectType = vatRowBS.VATSubjectType;
            }
            #endregion Constructor
        }
        #endregion Inner Class

    }

}
