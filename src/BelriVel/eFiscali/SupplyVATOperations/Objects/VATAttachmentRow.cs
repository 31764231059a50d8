/*
 * Holds one VAT attachment row as a business object. It has 59 private fields, and each one is
 * exposed through a property that sends reads and writes through the base class's GetPropertyValue
 * and SetPropertyValue. Each property is tagged with a MappingField name. Three handler methods,
 * keyed by field name, carry the business rules: a PaymentType of Importo_non_frazionato zeroes
 * the two final VAT totals, and a DocumentDate or VariationNoteRefDate is refused when the
 * reference date would fall after the document date. Serialization is written by hand:
 * GetObjectData stores every field under a string key and the SerializationInfo constructor reads
 * the same keys back, so the two lists must stay in step.
 */
using System;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessObjects;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
using BelriVel.eFiscali.SupplyVATOperations.DL;
using System.Runtime.Serialization;
using System.Data;

namespace BelriVel.eFiscali.SupplyVATOperations.Objects
{
    // ------------------------------------------------------------------------
    // -                                                                      -
    // - VATAttachmentRow Business Row                                        -
    // -                                                                      -
    // ------------------------------------------------------------------------
    [Serializable()]
    public class VATAttachmentRow : BaseElementItemRow<VATAttachmentRowRow>
    {
        /// <summary>
        /// Handler bound by its attribute to the PaymentType field of VATAttachmentRow. The
        /// incoming value arrives as a plain object, and the method compares it with one enum
        /// member instead of casting it.
        /// </summary>
        [ValidatedField("VATAttachmentRow", "PaymentType")]
        public virtual void ValidatedPaymentType(object value)
        {
            // Equals on the boxed value matches only when value is a PaymentType holding
            // Importo_non_frazionato; a boxed integer with the same number does not compare equal.
            // Value must not be null, because Equals is called on it. Any other payment type
            // leaves the final totals as they were.
            if (value.Equals(BelriVel.eFiscali.SupplyVATOperations.Enumerations.PaymentType.Importo_non_frazionato))
            {
                // Both totals are written through their properties, not the backing fields, so the
                // writes go through SetPropertyValue just as an outside assignment would. The
                // explicit cast turns the decimal literal 0m into the framework's AlrilixDecimal
                // type.
                FinalVATAmount = (AlrilixDecimal)0m;
                FinalVATTaxable = (AlrilixDecimal)0m;
            }
        }

        /// <summary>
        /// Bound to DocumentDate. The proposed document date comes in as value, while the reference
        /// date is read from the row's current VariationNoteRefDate property, so the new value is
        /// checked against what is already stored.
        /// </summary>
        [ValidatingField("VATAttachmentRow", "DocumentDate")]
        public virtual void ValidatingDocumentDate(object value)
        {
            // The argument order matters here: CheckDocumentDate takes the reference date first
            // and the document date second, so swapping them would reverse the rule.
            CheckDocumentDate(VariationNoteRefDate, (AlrilixDate)value);
        }

        /// <summary>
        /// Mirror of the DocumentDate handler. Here the proposed value is the reference date and
        /// the stored DocumentDate is the other side, so editing either field enforces the same
        /// ordering.
        /// </summary>
        [ValidatingField("VATAttachmentRow", "VariationNoteRefDate")]
        public virtual void ValidatingVariationNoteRefDate(object value)
        {
            // The cast to AlrilixDate expects the handler to receive that type; a value of another
            // type makes the cast throw InvalidCastException before any comparison is made.
            CheckDocumentDate((AlrilixDate)value, DocumentDate);
        }

        /// <summary>
        /// Shared rule for both date handlers. A reference date later than the document date is
        /// refused, while equal dates pass, and so does any case where either date is null. For
        /// example, a reference date one day after the document date throws, but the same day, or
        /// an empty reference date, returns normally.
        /// </summary>
        private void CheckDocumentDate(AlrilixDate variationNoteRefDate, AlrilixDate documentDate)
        {
            // IsNull is tested on both sides before comparing, so a row with only one of the two
            // dates filled in is never rejected. The greater-than test is strict, which is why
            // equal dates are accepted.
            if (!variationNoteRefDate.IsNull && !documentDate.IsNull && variationNoteRefDate > documentDate)
            {
                // The exception propagates out of whichever Validating handler called this method.
                // Its Italian message says the variation-note reference date cannot be greater
                // than the document date.
                throw new ApplicationException("La Data riferimento note di variazione non può essere maggiore della Data documento");
            }
        }

        #region BusinessRow Standard Codes

        /// <summary>
        /// Deserialization constructor paired with GetObjectData. base(info, context) restores the
        /// base state first, then each field is read back under the same string key it was written
        /// with. A key missing from info makes GetValue throw a SerializationException, so adding,
        /// removing or renaming a field needs the matching change here and in GetObjectData, or
        /// data written with the old key set no longer loads.
        /// </summary>
        public VATAttachmentRow(SerializationInfo info, StreamingContext context) : base(info, context) 
        {
            // Each read passes the declared type and casts the returned object back. String fields
            // accept a stored null without error.
            _CompanyCode = (string)info.GetValue("_CompanyCode", typeof(string));
            _VATYear = (AlrilixInt)info.GetValue("_VATYear", typeof(AlrilixInt));
            _CustSupplType = (BelriVel.eFiscali.SharedObjects.Enumerations.CustSupplType)info.GetValue("_CustSupplType", typeof(BelriVel.eFiscali.SharedObjects.Enumerations.CustSupplType));
            _CustSupplCode = (string)info.GetValue("_CustSupplCode", typeof(string));
            _DocumentNumber = (string)info.GetValue("_DocumentNumber", typeof(string));
            _ProtocolNumber = (string)info.GetValue("_ProtocolNumber", typeof(string));
            _ReasonCode = (string)info.GetValue("_ReasonCode", typeof(string));
            _LocationCode = (string)info.GetValue("_LocationCode", typeof(string));
            _VATRegisterId = (string)info.GetValue("_VATRegisterId", typeof(string));
            _VATCode = (string)info.GetValue("_VATCode", typeof(string));
            _CompanyGroupCode = (string)info.GetValue("_CompanyGroupCode", typeof(string));
            _MadeDate = (AlrilixDateTime)info.GetValue("_MadeDate", typeof(AlrilixDateTime));
            _MadeUser = (AlrilixInt)info.GetValue("_MadeUser", typeof(AlrilixInt));
            _ModelCode = (string)info.GetValue("_ModelCode", typeof(string));
            _SourceApplName = (string)info.GetValue("_SourceApplName", typeof(string));
            _UpdateDate = (AlrilixDateTime)info.GetValue("_UpdateDate", typeof(AlrilixDateTime));
            _UpdateUser = (AlrilixInt)info.GetValue("_UpdateUser", typeof(AlrilixInt));
            _SourceApplType = (BelriVel.eFiscali.SharedObjects.Enumerations.SourceApplType)info.GetValue("_SourceApplType", typeof(BelriVel.eFiscali.SharedObjects.Enumerations.SourceApplType));
            _NonDeductVATPerc = (AlrilixDecimal)info.GetValue("_NonDeductVATPerc", typeof(AlrilixDecimal));
            // AlrilixBool and the other framework types are cast back from the object GetValue
            // returns, so the type written by AddValue must be the one cast to here.
            _PreviousYearsChange = (AlrilixBool)info.GetValue("_PreviousYearsChange", typeof(AlrilixBool));
            _OperationType = (BelriVel.eFiscali.SupplyVATOperations.Enumerations.OperationType)info.GetValue("_OperationType", typeof(BelriVel.eFiscali.SupplyVATOperations.Enumerations.OperationType));
            _ImportedFlag = (AlrilixBool)info.GetValue("_ImportedFlag", typeof(AlrilixBool));
            _DocCumulative = (AlrilixInt)info.GetValue("_DocCumulative", typeof(AlrilixInt));
            _DocCumulativeRow = (AlrilixInt)info.GetValue("_DocCumulativeRow", typeof(AlrilixInt));
            _RecordingNumber = (string)info.GetValue("_RecordingNumber", typeof(string));
            _BLCustSupplCode = (string)info.GetValue("_BLCustSupplCode", typeof(string));
            // Nullable enum fields were stored either as null or as a boxed enum, and casting back
            // to the nullable type restores either case unchanged.
            _BLCustSupplType = (BelriVel.eFiscali.SharedObjects.Enumerations.CustSupplType?)info.GetValue("_BLCustSupplType", typeof(BelriVel.eFiscali.SharedObjects.Enumerations.CustSupplType?));
            _VATSubjectType = (BelriVel.eFiscali.SupplyVATOperations.Enumerations.VATSubjectType)info.GetValue("_VATSubjectType", typeof(BelriVel.eFiscali.SupplyVATOperations.Enumerations.VATSubjectType));
            _C3UsageType = (BelriVel.eFiscali.SupplyVATOperations.Enumerations.C3UsageType)info.GetValue("_C3UsageType", typeof(BelriVel.eFiscali.SupplyVATOperations.Enumerations.C3UsageType));
            _ReceiptPaymentType = (BelriVel.eFiscali.SharedObjects.Enumerations.ReceiptPaymentType)info.GetValue("_ReceiptPaymentType", typeof(BelriVel.eFiscali.SharedObjects.Enumerations.ReceiptPaymentType));
            _RecordingDate = (AlrilixDate)info.GetValue("_RecordingDate", typeof(AlrilixDate));
            // The two dates are restored straight into their fields, so CheckDocumentDate is not
            // run on deserialized rows, and their ordering is whatever was stored.
            _DocumentDate = (AlrilixDate)info.GetValue("_DocumentDate", typeof(AlrilixDate));
            _VariationNoteRefDate = (AlrilixDate)info.GetValue("_VariationNoteRefDate", typeof(AlrilixDate));
            _VATDate = (AlrilixDate)info.GetValue("_VATDate", typeof(AlrilixDate));
            _FinalVATAmount = (AlrilixDecimal)info.GetValue("_FinalVATAmount", typeof(AlrilixDecimal));
            _FinalVATTaxable = (AlrilixDecimal)info.GetValue("_FinalVATTaxable", typeof(AlrilixDecimal));
            _VATAmount = (AlrilixDecimal)info.GetValue("_VATAmount", typeof(AlrilixDecimal));
            _VATTaxable = (AlrilixDecimal)info.GetValue("_VATTaxable", typeof(AlrilixDecimal));
            // PaymentType is also set directly on the field, so this constructor never calls
            // ValidatedPaymentType, and a restored row keeps the final totals it was saved with.
            _PaymentType = (BelriVel.eFiscali.SupplyVATOperations.Enumerations.PaymentType)info.GetValue("_PaymentType", typeof(BelriVel.eFiscali.SupplyVATOperations.Enumerations.PaymentType));
            _GroupingCode = (string)info.GetValue("_GroupingCode", typeof(string));
            _SummaryDoc = (AlrilixBool)info.GetValue("_SummaryDoc", typeof(AlrilixBool));
            _TourismDoc = (AlrilixBool)info.GetValue("_TourismDoc", typeof(AlrilixBool));
            _ReverseChargeType = (BelriVel.eFiscali.SupplyVATOperations.Enumerations.ReverseChargeType)info.GetValue("_ReverseChargeType", typeof(BelriVel.eFiscali.SupplyVATOperations.Enumerations.ReverseChargeType));
            _SelfInvoiceType = (BelriVel.eFiscali.SupplyVATOperations.Enumerations.SelfInvoiceType)info.GetValue("_SelfInvoiceType", typeof(BelriVel.eFiscali.SupplyVATOperations.Enumerations.SelfInvoiceType));
            _SummaryDocNumber = (AlrilixInt)info.GetValue("_SummaryDocNumber", typeof(AlrilixInt));
            _RentType = (BelriVel.eFiscali.SupplyVATOperations.Enumerations.RentType)info.GetValue("_RentType", typeof(BelriVel.eFiscali.SupplyVATOperations.Enumerations.RentType));
            _SPSelected = (AlrilixBool)info.GetValue("_SPSelected", typeof(AlrilixBool));
            _Company_CompanyName = (string)info.GetValue("_Company_CompanyName", typeof(string));
            _Location_LocationName = (string)info.GetValue("_Location_LocationName", typeof(string));
            _AccountingRsn_ReasonName = (string)info.GetValue("_AccountingRsn_ReasonName", typeof(string));
            _AccountingRsn_SelfInvoice = (AlrilixBool)info.GetValue("_AccountingRsn_SelfInvoice", typeof(AlrilixBool));
            _AccountingRsn_ReverseCharge = (AlrilixBool)info.GetValue("_AccountingRsn_ReverseCharge", typeof(AlrilixBool));
            _AccountingRsn_VariationNote = (AlrilixBool)info.GetValue("_AccountingRsn_VariationNote", typeof(AlrilixBool));
            _CustomerSupplier_CompanyName = (string)info.GetValue("_CustomerSupplier_CompanyName", typeof(string));
            _CustomerSupplier_C3SubjectType = (BelriVel.eFiscali.SharedObjects.Enumerations.C3SubjectType?)info.GetValue("_CustomerSupplier_C3SubjectType", typeof(BelriVel.eFiscali.SharedObjects.Enumerations.C3SubjectType?));
            _CustomerSupplier_FiscalCode = (string)info.GetValue("_CustomerSupplier_FiscalCode", typeof(string));
            _VATCodeCode_VATName = (string)info.GetValue("_VATCodeCode_VATName", typeof(string));
            // The type of this nullable enum comes from the BS namespace rather than Enumerations,
            // so moving that type requires matching edits here, in the field and in the property.
            _VATRegister_VATRegisterType = (BelriVel.eFiscali.SupplyVATOperations.BS.VATRegisterType?)info.GetValue("_VATRegister_VATRegisterType", typeof(BelriVel.eFiscali.SupplyVATOperations.BS.VATRegisterType?));
            _BLCustomerSupplier_CompanyName = (string)info.GetValue("_BLCustomerSupplier_CompanyName", typeof(string));
        }

        /// <summary>
        /// Parameterless constructor. It leaves every field at its language default: null for the
        /// strings and the nullable enums, and 0 for the plain enum fields.
        /// </summary>
        public VATAttachmentRow() { }

        /// <summary>
        /// Builds the row from a VATAttachmentRowRow and a parent collection. Both go straight to
        /// the base class, and no field of this class is set in the constructor body.
        /// </summary>
        public VATAttachmentRow(VATAttachmentRowRow row, IBaseElementRows parentObject )
            : base(row, parentObject) 
        {
        }
    
        /// <summary>
        /// Same as the constructor above, but without a parent collection.
        /// </summary>
        public VATAttachmentRow(VATAttachmentRowRow row)
            : base(row) 
        {
        }
                                        

		#endregion
                
		#region BusinessRow Fields

        /// <summary>
        /// Backing fields for the properties below. Outside its own property, each field is touched
        /// directly only by the two serialization members; the validation handlers work through the
        /// properties.
        /// </summary>
        private string _CompanyCode;
        private AlrilixInt _VATYear;
        private BelriVel.eFiscali.SharedObjects.Enumerations.CustSupplType _CustSupplType;
        private string _CustSupplCode;
        private string _DocumentNumber;
        private string _ProtocolNumber;
        private string _ReasonCode;
        private string _LocationCode;
        private string _VATRegisterId;
        private string _VATCode;
        private string _CompanyGroupCode;
        private AlrilixDateTime _MadeDate;
        private AlrilixInt _MadeUser;
        private string _ModelCode;
        private string _SourceApplName;
        private AlrilixDateTime _UpdateDate;
        private AlrilixInt _UpdateUser;
        private BelriVel.eFiscali.SharedObjects.Enumerations.SourceApplType _SourceApplType;
        private AlrilixDecimal _NonDeductVATPerc;
        private AlrilixBool _PreviousYearsChange;
        private BelriVel.eFiscali.SupplyVATOperations.Enumerations.OperationType _OperationType;
        private AlrilixBool _ImportedFlag;
        private AlrilixInt _DocCumulative;
        private AlrilixInt _DocCumulativeRow;
        private string _RecordingNumber;
        private string _BLCustSupplCode;
        /// <summary>
        /// One of three nullable enum fields, together with _CustomerSupplier_C3SubjectType and
        /// _VATRegister_VATRegisterType. These three are the only enum fields that can be empty;
        /// the rest always hold some enum value.
        /// </summary>
        private BelriVel.eFiscali.SharedObjects.Enumerations.CustSupplType? _BLCustSupplType;
        private BelriVel.eFiscali.SupplyVATOperations.Enumerations.VATSubjectType _VATSubjectType;
        private BelriVel.eFiscali.SupplyVATOperations.Enumerations.C3UsageType _C3UsageType;
        private BelriVel.eFiscali.SharedObjects.Enumerations.ReceiptPaymentType _ReceiptPaymentType;
        private AlrilixDate _RecordingDate;
        /// <summary>
        /// _DocumentDate and _VariationNoteRefDate are the pair compared by CheckDocumentDate
        /// whenever either one is validated.
        /// </summary>
        private AlrilixDate _DocumentDate;
        private AlrilixDate _VariationNoteRefDate;
        private AlrilixDate _VATDate;
        /// <summary>
        /// _FinalVATAmount and _FinalVATTaxable are the two values set to zero when PaymentType
        /// becomes Importo_non_frazionato. _VATAmount and _VATTaxable below are not touched by that
        /// rule.
        /// </summary>
        private AlrilixDecimal _FinalVATAmount;
        private AlrilixDecimal _FinalVATTaxable;
        private AlrilixDecimal _VATAmount;
        private AlrilixDecimal _VATTaxable;
        /// <summary>
        /// This is the field whose validation runs ValidatedPaymentType.
        /// </summary>
        private BelriVel.eFiscali.SupplyVATOperations.Enumerations.PaymentType _PaymentType;
        private string _GroupingCode;
        private AlrilixBool _SummaryDoc;
        private AlrilixBool _TourismDoc;
        private BelriVel.eFiscali.SupplyVATOperations.Enumerations.ReverseChargeType _ReverseChargeType;
        private BelriVel.eFiscali.SupplyVATOperations.Enumerations.SelfInvoiceType _SelfInvoiceType;
        private AlrilixInt _SummaryDocNumber;
        private BelriVel.eFiscali.SupplyVATOperations.Enumerations.RentType _RentType;
        private AlrilixBool _SPSelected;
        private string _Company_CompanyName;
        private string _Location_LocationName;
        private string _AccountingRsn_ReasonName;
        private AlrilixBool _AccountingRsn_SelfInvoice;
        private AlrilixBool _AccountingRsn_ReverseCharge;
        private AlrilixBool _AccountingRsn_VariationNote;
        private string _CustomerSupplier_CompanyName;
        private BelriVel.eFiscali.SharedObjects.Enumerations.C3SubjectType? _CustomerSupplier_C3SubjectType;
        private string _CustomerSupplier_FiscalCode;
        private string _VATCodeCode_VATName;
        private BelriVel.eFiscali.SupplyVATOperations.BS.VATRegisterType? _VATRegister_VATRegisterType;
        private string _BLCustomerSupplier_CompanyName;

		#endregion

        #region BusinessRow Properties

        /// <summary>
        /// Every property in this region has one shape. The MappingField attribute names the
        /// business row and the field. The getter passes the same name and the backing field to
        /// GetPropertyValue, and the setter hands the new value, the name and the field by
        /// reference to SetPropertyValue. The three strings must agree, and the field names in the
        /// Validating and Validated attributes above refer to these same strings.
        /// </summary>
        [MappingField("VATAttachmentRow", "CompanyCode")]
        public string CompanyCode
        {
            // The value comes back from GetPropertyValue instead of a direct read of _CompanyCode,
            // so any handling the base class does on reads applies here too.
            get { return GetPropertyValue("CompanyCode", _CompanyCode); }
		    // Passing the field with ref lets SetPropertyValue assign the backing field itself;
		    // the property does no assignment of its own.
		    set { SetPropertyValue(value, "CompanyCode", ref _CompanyCode); }
        }

        [MappingField("VATAttachmentRow", "VATYear")]
        public AlrilixInt VATYear
        {
            get { return GetPropertyValue("VATYear", _VATYear); }
		    set { SetPropertyValue(value, "VATYear", ref _VATYear); }
        }

        /// <summary>
        /// Non-nullable use of the CustSupplType enum. BLCustSupplType further down uses the same
        /// enum as a nullable type.
        /// </summary>
        [MappingField("VATAttachmentRow", "CustSupplType")]
        public BelriVel.eFiscali.SharedObjects.Enumerations.CustSupplType CustSupplType
        {
            get { return GetPropertyValue("CustSupplType", _CustSupplType); }
		    set { SetPropertyValue(value, "CustSupplType", ref _CustSupplType); }
        }

        [MappingField("VATAttachmentRow", "CustSupplCode")]
        public string CustSupplCode
        {
            get { return GetPropertyValue("CustSupplCode", _CustSupplCode); }
		    set { SetPropertyValue(value, "CustSupplCode", ref _CustSupplCode); }
        }

        [MappingField("VATAttachmentRow", "DocumentNumber")]
        public string DocumentNumber
        {
            get { return GetPropertyValue("DocumentNumber", _DocumentNumber); }
		    set { SetPropertyValue(value, "DocumentNumber", ref _DocumentNumber); }
        }

        [MappingField("VATAttachmentRow", "ProtocolNumber")]
        public string ProtocolNumber
        {
            get { return GetPropertyValue("ProtocolNumber", _ProtocolNumber); }
		    set { SetPropertyValue(value, "ProtocolNumber", ref _ProtocolNumber); }
        }

        [MappingField("VATAttachmentRow", "ReasonCode")]
        public string ReasonCode
        {
            get { return GetPropertyValue("ReasonCode", _ReasonCode); }
		    set { SetPropertyValue(value, "ReasonCode", ref _ReasonCode); }
        }

        [MappingField("VATAttachmentRow", "LocationCode")]
        public string LocationCode
        {
            get { return GetPropertyValue("LocationCode", _LocationCode); }
		    set { SetPropertyValue(value, "LocationCode", ref _LocationCode); }
        }

        [MappingField("VATAttachmentRow", "VATRegisterId")]
        public string VATRegisterId
        {
            get { return GetPropertyValue("VATRegisterId", _VATRegisterId); }
		    set { SetPropertyValue(value, "VATRegisterId", ref _VATRegisterId); }
        }

        [MappingField("VATAttachmentRow", "VATCode")]
        public string VATCode
        {
            get { return GetPropertyValue("VATCode", _VATCode); }
		    set { SetPropertyValue(value, "VATCode", ref _VATCode); }
        }

        [MappingField("VATAttachmentRow", "CompanyGroupCode")]
        public string CompanyGroupCode
        {
            get { return GetPropertyValue("CompanyGroupCode", _CompanyGroupCode); }
		    set { SetPropertyValue(value, "CompanyGroupCode", ref _CompanyGroupCode); }
        }

        [MappingField("VATAttachmentRow", "MadeDate")]
        public AlrilixDateTime MadeDate
        {
            get { return GetPropertyValue("MadeDate", _MadeDate); }
		    set { SetPropertyValue(value, "MadeDate", ref _MadeDate); }
        }

        [MappingField("VATAttachmentRow", "MadeUser")]
        public AlrilixInt MadeUser
        {
            get { return GetPropertyValue("MadeUser", _MadeUser); }
		    set { SetPropertyValue(value, "MadeUser", ref _MadeUser); }
        }

        [MappingField("VATAttachmentRow", "ModelCode")]
        public string ModelCode
        {
            get { return GetPropertyValue("ModelCode", _ModelCode); }
		    set { SetPropertyValue(value, "ModelCode", ref _ModelCode); }
        }

        [MappingField("VATAttachmentRow", "SourceApplName")]
        public string SourceApplName
        {
            get { return GetPropertyValue("SourceApplName", _SourceApplName); }
		    set { SetPropertyValue(value, "SourceApplName", ref _SourceApplName); }
        }

        [MappingField("VATAttachmentRow", "UpdateDate")]
        public AlrilixDateTime UpdateDate
        {
            get { return GetPropertyValue("UpdateDate", _UpdateDate); }
		    set { SetPropertyValue(value, "UpdateDate", ref _UpdateDate); }
        }

        [MappingField("VATAttachmentRow", "UpdateUser")]
        public AlrilixInt UpdateUser
        {
            get { return GetPropertyValue("UpdateUser", _UpdateUser); }
		    set { SetPropertyValue(value, "UpdateUser", ref _UpdateUser); }
        }

        [MappingField("VATAttachmentRow", "SourceApplType")]
        public BelriVel.eFiscali.SharedObjects.Enumerations.SourceApplType SourceApplType
        {
            get { return GetPropertyValue("SourceApplType", _SourceApplType); }
		    set { SetPropertyValue(value, "SourceApplType", ref _SourceApplType); }
        }

        [MappingField("VATAttachmentRow", "NonDeductVATPerc")]
        public AlrilixDecimal NonDeductVATPerc
        {
            get { return GetPropertyValue("NonDeductVATPerc", _NonDeductVATPerc); }
		    set { SetPropertyValue(value, "NonDeductVATPerc", ref _NonDeductVATPerc); }
        }

        [MappingField("VATAttachmentRow", "PreviousYearsChange")]
        public AlrilixBool PreviousYearsChange
        {
            get { return GetPropertyValue("PreviousYearsChange", _PreviousYearsChange); }
		    set { SetPropertyValue(value, "PreviousYearsChange", ref _PreviousYearsChange); }
        }

        [MappingField("VATAttachmentRow", "OperationType")]
        public BelriVel.eFiscali.SupplyVATOperations.Enumerations.OperationType OperationType
        {
            get { return GetPropertyValue("OperationType", _OperationType); }
		    set { SetPropertyValue(value, "OperationType", ref _OperationType); }
        }

        [MappingField("VATAttachmentRow", "ImportedFlag")]
        public AlrilixBool ImportedFlag
        {
            get { return GetPropertyValue("ImportedFlag", _ImportedFlag); }
		    set { SetPropertyValue(value, "ImportedFlag", ref _ImportedFlag); }
        }

        [MappingField("VATAttachmentRow", "DocCumulative")]
        public AlrilixInt DocCumulative
        {
            get { return GetPropertyValue("DocCumulative", _DocCumulative); }
		    set { SetPropertyValue(value, "DocCumulative", ref _DocCumulative); }
        }

        [MappingField("VATAttachmentRow", "DocCumulativeRow")]
        public AlrilixInt DocCumulativeRow
        {
            get { return GetPropertyValue("DocCumulativeRow", _DocCumulativeRow); }
		    set { SetPropertyValue(value, "DocCumulativeRow", ref _DocCumulativeRow); }
        }

        [MappingField("VATAttachmentRow", "RecordingNumber")]
        public string RecordingNumber
        {
            get { return GetPropertyValue("RecordingNumber", _RecordingNumber); }
		    set { SetPropertyValue(value, "RecordingNumber", ref _RecordingNumber); }
        }

        [MappingField("VATAttachmentRow", "BLCustSupplCode")]
        public string BLCustSupplCode
        {
            get { return GetPropertyValue("BLCustSupplCode", _BLCustSupplCode); }
		    set { SetPropertyValue(value, "BLCustSupplCode", ref _BLCustSupplCode); }
        }

        /// <summary>
        /// Nullable, so reading it may give null, unlike CustSupplType, which holds the same enum
        /// without the question mark.
        /// </summary>
        [MappingField("VATAttachmentRow", "BLCustSupplType")]
        public BelriVel.eFiscali.SharedObjects.Enumerations.CustSupplType? BLCustSupplType
        {
            get { return GetPropertyValue("BLCustSupplType", _BLCustSupplType); }
		    set { SetPropertyValue(value, "BLCustSupplType", ref _BLCustSupplType); }
        }

        [MappingField("VATAttachmentRow", "VATSubjectType")]
        public BelriVel.eFiscali.SupplyVATOperations.Enumerations.VATSubjectType VATSubjectType
        {
            get { return GetPropertyValue("VATSubjectType", _VATSubjectType); }
		    set { SetPropertyValue(value, "VATSubjectType", ref _VATSubjectType); }
        }

        [MappingField("VATAttachmentRow", "C3UsageType")]
        public BelriVel.eFiscali.SupplyVATOperations.Enumerations.C3UsageType C3UsageType
        {
            get { return GetPropertyValue("C3UsageType", _C3UsageType); }
		    set { SetPropertyValue(value, "C3UsageType", ref _C3UsageType); }
        }

        [MappingField("VATAttachmentRow", "ReceiptPaymentType")]
        public BelriVel.eFiscali.SharedObjects.Enumerations.ReceiptPaymentType ReceiptPaymentType
        {
            get { return GetPropertyValue("ReceiptPaymentType", _ReceiptPaymentType); }
		    set { SetPropertyValue(value, "ReceiptPaymentType", ref _ReceiptPaymentType); }
        }

        [MappingField("VATAttachmentRow", "RecordingDate")]
        public AlrilixDate RecordingDate
        {
            get { return GetPropertyValue("RecordingDate", _RecordingDate); }
		    set { SetPropertyValue(value, "RecordingDate", ref _RecordingDate); }
        }

        /// <summary>
        /// This name is matched by the ValidatingDocumentDate attribute. CheckDocumentDate reads
        /// this property as the upper bound when the reference date is edited.
        /// </summary>
        [MappingField("VATAttachmentRow", "DocumentDate")]
        public AlrilixDate DocumentDate
        {
            get { return GetPropertyValue("DocumentDate", _DocumentDate); }
		    set { SetPropertyValue(value, "DocumentDate", ref _DocumentDate); }
        }

        /// <summary>
        /// Read as the lower bound when DocumentDate is edited. The attribute on
        /// ValidatingVariationNoteRefDate uses this same name.
        /// </summary>
        [MappingField("VATAttachmentRow", "VariationNoteRefDate")]
        public AlrilixDate VariationNoteRefDate
        {
            get { return GetPropertyValue("VariationNoteRefDate", _VariationNoteRefDate); }
		    set { SetPropertyValue(value, "VariationNoteRefDate", ref _VariationNoteRefDate); }
        }

        [MappingField("VATAttachmentRow", "VATDate")]
        public AlrilixDate VATDate
        {
            get { return GetPropertyValue("VATDate", _VATDate); }
		    set { SetPropertyValue(value, "VATDate", ref _VATDate); }
        }

        /// <summary>
        /// ValidatedPaymentType writes zero here through this setter, so the reset passes through
        /// SetPropertyValue like any other assignment.
        /// </summary>
        [MappingField("VATAttachmentRow", "FinalVATAmount")]
        public AlrilixDecimal FinalVATAmount
        {
            get { return GetPropertyValue("FinalVATAmount", _FinalVATAmount); }
		    set { SetPropertyValue(value, "FinalVATAmount", ref _FinalVATAmount); }
        }

        /// <summary>
        /// Paired with FinalVATAmount in the PaymentType reset; that handler always zeroes the two
        /// together.
        /// </summary>
        [MappingField("VATAttachmentRow", "FinalVATTaxable")]
        public AlrilixDecimal FinalVATTaxable
        {
            get { return GetPropertyValue("FinalVATTaxable", _FinalVATTaxable); }
		    set { SetPropertyValue(value, "FinalVATTaxable", ref _FinalVATTaxable); }
        }

        /// <summary>
        /// Not affected by the PaymentType reset, which clears only the Final pair above.
        /// </summary>
        [MappingField("VATAttachmentRow", "VATAmount")]
        public AlrilixDecimal VATAmount
        {
            get { return GetPropertyValue("VATAmount", _VATAmount); }
		    set { SetPropertyValue(value, "VATAmount", ref _VATAmount); }
        }

        [MappingField("VATAttachmentRow", "VATTaxable")]
        public AlrilixDecimal VATTaxable
        {
            get { return GetPropertyValue("VATTaxable", _VATTaxable); }
		    set { SetPropertyValue(value, "VATTaxable", ref _VATTaxable); }
        }

        /// <summary>
        /// The ValidatedField attribute names this field, which ties PaymentType changes to the
        /// handler that clears the final totals.
        /// </summary>
        [MappingField("VATAttachmentRow", "PaymentType")]
        public BelriVel.eFiscali.SupplyVATOperations.Enumerations.PaymentType PaymentType
        {
            get { return GetPropertyValue("PaymentType", _PaymentType); }
		    set { SetPropertyValue(value, "PaymentType", ref _PaymentType); }
        }

        [MappingField("VATAttachmentRow", "GroupingCode")]
        public string GroupingCode
        {
            get { return GetPropertyValue("GroupingCode", _GroupingCode); }
		    set { SetPropertyValue(value, "GroupingCode", ref _GroupingCode); }
        }

        [MappingField("VATAttachmentRow", "SummaryDoc")]
        public AlrilixBool SummaryDoc
        {
            get { return GetPropertyValue("SummaryDoc", _SummaryDoc); }
		    set { SetPropertyValue(value, "SummaryDoc", ref _SummaryDoc); }
        }

        [MappingField("VATAttachmentRow", "TourismDoc")]
        public AlrilixBool TourismDoc
        {
            get { return GetPropertyValue("TourismDoc", _TourismDoc); }
		    set { SetPropertyValue(value, "TourismDoc", ref _TourismDoc); }
        }

        [MappingField("VATAttachmentRow", "ReverseChargeType")]
        public BelriVel.eFiscali.SupplyVATOperations.Enumerations.ReverseChargeType ReverseChargeType
        {
            get { return GetPropertyValue("ReverseChargeType", _ReverseChargeType); }
		    set { SetPropertyValue(value, "ReverseChargeType", ref _ReverseChargeType); }
        }

        [MappingField("VATAttachmentRow", "SelfInvoiceType")]
        public BelriVel.eFiscali.SupplyVATOperations.Enumerations.SelfInvoiceType SelfInvoiceType
        {
            get { return GetPropertyValue("SelfInvoiceType", _SelfInvoiceType); }
		    set { SetPropertyValue(value, "SelfInvoiceType", ref _SelfInvoiceType); }
        }

        [MappingField("VATAttachmentRow", "SummaryDocNumber")]
        public AlrilixInt SummaryDocNumber
        {
            get { return GetPropertyValue("SummaryDocNumber", _SummaryDocNumber); }
		    set { SetPropertyValue(value, "SummaryDocNumber", ref _SummaryDocNumber); }
        }

        [MappingField("VATAttachmentRow", "RentType")]
        public BelriVel.eFiscali.SupplyVATOperations.Enumerations.RentType RentType
        {
            get { return GetPropertyValue("RentType", _RentType); }
		    set { SetPropertyValue(value, "RentType", ref _RentType); }
        }

        [MappingField("VATAttachmentRow", "SPSelected")]
        public AlrilixBool SPSelected
        {
            get { return GetPropertyValue("SPSelected", _SPSelected); }
		    set { SetPropertyValue(value, "SPSelected", ref _SPSelected); }
        }

        /// <summary>
        /// From here to the end of the region, the properties carry names of the form Prefix_Name.
        /// These names are spelled exactly the same in the field, the attribute and the
        /// serialization keys.
        /// </summary>
        [MappingField("VATAttachmentRow", "Company_CompanyName")]
        public string Company_CompanyName
        {
            get { return GetPropertyValue("Company_CompanyName", _Company_CompanyName); }
		    set { SetPropertyValue(value, "Company_CompanyName", ref _Company_CompanyName); }
        }

        [MappingField("VATAttachmentRow", "Location_LocationName")]
        public string Location_LocationName
        {
            get { return GetPropertyValue("Location_LocationName", _Location_LocationName); }
		    set { SetPropertyValue(value, "Location_LocationName", ref _Location_LocationName); }
        }

        [MappingField("VATAttachmentRow", "AccountingRsn_ReasonName")]
        public string AccountingRsn_ReasonName
        {
            get { return GetPropertyValue("AccountingRsn_ReasonName", _AccountingRsn_ReasonName); }
		    set { SetPropertyValue(value, "AccountingRsn_ReasonName", ref _AccountingRsn_ReasonName); }
        }

        [MappingField("VATAttachmentRow", "AccountingRsn_SelfInvoice")]
        public AlrilixBool AccountingRsn_SelfInvoice
        {
            get { return GetPropertyValue("AccountingRsn_SelfInvoice", _AccountingRsn_SelfInvoice); }
		    set { SetPropertyValue(value, "AccountingRsn_SelfInvoice", ref _AccountingRsn_SelfInvoice); }
        }

        [MappingField("VATAttachmentRow", "AccountingRsn_ReverseCharge")]
        public AlrilixBool AccountingRsn_ReverseCharge
        {
            get { return GetPropertyValue("AccountingRsn_ReverseCharge", _AccountingRsn_ReverseCharge); }
		    set { SetPropertyValue(value, "AccountingRsn_ReverseCharge", ref _AccountingRsn_ReverseCharge); }
        }

        [MappingField("VATAttachmentRow", "AccountingRsn_VariationNote")]
        public AlrilixBool AccountingRsn_VariationNote
        {
            get { return GetPropertyValue("AccountingRsn_VariationNote", _AccountingRsn_VariationNote); }
		    set { SetPropertyValue(value, "AccountingRsn_VariationNote", ref _AccountingRsn_VariationNote); }
        }

        [MappingField("VATAttachmentRow", "CustomerSupplier_CompanyName")]
        public string CustomerSupplier_CompanyName
        {
            get { return GetPropertyValue("CustomerSupplier_CompanyName", _CustomerSupplier_CompanyName); }
		    set { SetPropertyValue(value, "CustomerSupplier_CompanyName", ref _CustomerSupplier_CompanyName); }
        }

        /// <summary>
        /// Nullable like BLCustSupplType, so callers reading it must allow for a missing value.
        /// </summary>
        [MappingField("VATAttachmentRow", "CustomerSupplier_C3SubjectType")]
        public BelriVel.eFiscali.SharedObjects.Enumerations.C3SubjectType? CustomerSupplier_C3SubjectType
        {
            get { return GetPropertyValue("CustomerSupplier_C3SubjectType", _CustomerSupplier_C3SubjectType); }
		    set { SetPropertyValue(value, "CustomerSupplier_C3SubjectType", ref _CustomerSupplier_C3SubjectType); }
        }

        [MappingField("VATAttachmentRow", "CustomerSupplier_FiscalCode")]
        public string CustomerSupplier_FiscalCode
        {
            get { return GetPropertyValue("CustomerSupplier_FiscalCode", _CustomerSupplier_FiscalCode); }
		    set { SetPropertyValue(value, "CustomerSupplier_FiscalCode", ref _CustomerSupplier_FiscalCode); }
        }

        [MappingField("VATAttachmentRow", "VATCodeCode_VATName")]
        public string VATCodeCode_VATName
        {
            get { return GetPropertyValue("VATCodeCode_VATName", _VATCodeCode_VATName); }
		    set { SetPropertyValue(value, "VATCodeCode_VATName", ref _VATCodeCode_VATName); }
        }

        /// <summary>
        /// Its type comes from the BS namespace, not Enumerations, and is nullable.
        /// </summary>
        [MappingField("VATAttachmentRow", "VATRegister_VATRegisterType")]
        public BelriVel.eFiscali.SupplyVATOperations.BS.VATRegisterType? VATRegister_VATRegisterType
        {
            get { return GetPropertyValue("VATRegister_VATRegisterType", _VATRegister_VATRegisterType); }
		    set { SetPropertyValue(value, "VATRegister_VATRegisterType", ref _VATRegister_VATRegisterType); }
        }

        [MappingField("VATAttachmentRow", "BLCustomerSupplier_CompanyName")]
        public string BLCustomerSupplier_CompanyName
        {
            // Last property. Its name is also the last key in both serialization lists. Those
            // lists follow the field order, but the order itself does not matter, because
            // SerializationInfo reads values by name.
            get { return GetPropertyValue("BLCustomerSupplier_CompanyName", _BLCustomerSupplier_CompanyName); }
		    set { SetPropertyValue(value, "BLCustomerSupplier_CompanyName", ref _BLCustomerSupplier_CompanyName); }
        }

        #endregion
        #region Parent Rows



        #endregion
        #region One to One



        #endregion
        #region Child Rows

        #endregion
        #region Many To One


        #endregion
        #region One To Many

        #endregion
        #region Many To Many
               
		#endregion

	    #region BusinessObject Standard Code
		
        /// <summary>
        /// Writes the base state first, then every field under a key equal to its field name. The
        /// SerializationInfo constructor reads exactly these keys, so both lists must hold the same
        /// names with the same types.
        /// </summary>
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // The base call must stay so that the base class's own state is stored with these
            // fields. The deserialization constructor mirrors it by calling base(info, context).
            base.GetObjectData(info, context);

            // Fields are added directly, bypassing GetPropertyValue, so the stored values are the
            // backing fields as they stand.
            info.AddValue("_CompanyCode", _CompanyCode);
            info.AddValue("_VATYear", _VATYear);
            info.AddValue("_CustSupplType", _CustSupplType);
            info.AddValue("_CustSupplCode", _CustSupplCode);
            info.AddValue("_DocumentNumber", _DocumentNumber);
            info.AddValue("_ProtocolNumber", _ProtocolNumber);
            info.AddValue("_ReasonCode", _ReasonCode);
            info.AddValue("_LocationCode", _LocationCode);
            info.AddValue("_VATRegisterId", _VATRegisterId);
            info.AddValue("_VATCode", _VATCode);
            info.AddValue("_CompanyGroupCode", _CompanyGroupCode);
            info.AddValue("_MadeDate", _MadeDate);
            info.AddValue("_MadeUser", _MadeUser);
            info.AddValue("_ModelCode", _ModelCode);
            info.AddValue("_SourceApplName", _SourceApplName);
            info.AddValue("_UpdateDate", _UpdateDate);
            info.AddValue("_UpdateUser", _UpdateUser);
            info.AddValue("_SourceApplType", _SourceApplType);
            info.AddValue("_NonDeductVATPerc", _NonDeductVATPerc);
            info.AddValue("_PreviousYearsChange", _PreviousYearsChange);
            info.AddValue("_OperationType", _OperationType);
            info.AddValue("_ImportedFlag", _ImportedFlag);
            info.AddValue("_DocCumulative", _DocCumulative);
            info.AddValue("_DocCumulativeRow", _DocCumulativeRow);
            info.AddValue("_RecordingNumber", _RecordingNumber);
            info.AddValue("_BLCustSupplCode", _BLCustSupplCode);
            // A null nullable enum is stored as null, which the constructor's cast to the nullable
            // type reads back as null.
            info.AddValue("_BLCustSupplType", _BLCustSupplType);
            info.AddValue("_VATSubjectType", _VATSubjectType);
            info.AddValue("_C3UsageType", _C3UsageType);
            info.AddValue("_ReceiptPaymentType", _ReceiptPaymentType);
            info.AddValue("_RecordingDate", _RecordingDate);
            info.AddValue("_DocumentDate", _DocumentDate);
            info.AddValue("_VariationNoteRefDate", _VariationNoteRefDate);
            info.AddValue("_VATDate", _VATDate);
            info.AddValue("_FinalVATAmount", _FinalVATAmount);
            info.AddValue("_FinalVATTaxable", _FinalVATTaxable);
            info.AddValue("_VATAmount", _VATAmount);
            info.AddValue("_VATTaxable", _VATTaxable);
            info.AddValue("_PaymentType", _PaymentType);
            info.AddValue("_GroupingCode", _GroupingCode);
            info.AddValue("_SummaryDoc", _SummaryDoc);
            info.AddValue("_TourismDoc", _TourismDoc);
            info.AddValue("_ReverseChargeType", _ReverseChargeType);
            info.AddValue("_SelfInvoiceType", _SelfInvoiceType);
            info.AddValue("_SummaryDocNumber", _SummaryDocNumber);
            info.AddValue("_RentType", _RentType);
            info.AddValue("_SPSelected", _SPSelected);
            info.AddValue("_Company_CompanyName", _Company_CompanyName);
            info.AddValue("_Location_LocationName", _Location_LocationName);
            info.AddValue("_AccountingRsn_ReasonName", _AccountingRsn_ReasonName);
            info.AddValue("_AccountingRsn_SelfInvoice", _AccountingRsn_SelfInvoice);
            info.AddValue("_AccountingRsn_ReverseCharge", _AccountingRsn_ReverseCharge);
            info.AddValue("_AccountingRsn_VariationNote", _AccountingRsn_VariationNote);
            info.AddValue("_CustomerSupplier_CompanyName", _CustomerSupplier_CompanyName);
            info.AddValue("_CustomerSupplier_C3SubjectType", _CustomerSupplier_C3SubjectType);
            info.AddValue("_CustomerSupplier_FiscalCode", _CustomerSupplier_FiscalCode);
            info.AddValue("_VATCodeCode_VATName", _VATCodeCode_VATName);
            info.AddValue("_VATRegister_VATRegisterType", _VATRegister_VATRegisterType);
            info.AddValue("_BLCustomerSupplier_CompanyName", _BLCustomerSupplier_CompanyName);
        }


        /// <summary>
        /// Override that supplies the key object for this row type. Each call returns a new
        /// VATAttachmentRowKey instance.
        /// </summary>
        protected override BaseBusinessKey CreateBusinessKey()
        {
            return new VATAttachmentRowKey();
        }

        #endregion
    }
}
