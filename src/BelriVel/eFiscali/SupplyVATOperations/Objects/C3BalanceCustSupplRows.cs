/*
 * Holds one customer/supplier balance row as a serializable business object built on
 * BaseElementItemRow over the typed data-layer row DL.C3BalanceCustSupplRowsRow. Each public
 * property tags itself with a MappingFieldAttribute naming the table "C3BalanceCustSupplRows" and
 * a column with the property's own name. Its getter and setter pass that same name and the private
 * backing field to the base helpers GetPropertyValue and SetPropertyValue. A custom serialization
 * pair, the SerializationInfo constructor and the GetObjectData override, copies every backing
 * field under a key equal to the field name. CreateBusinessKey gives the base the key object type
 * for this row.
 */
using System;
using System.Runtime.Serialization;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.BaseTypes;

namespace BelriVel.eFiscali.SupplyVATOperations.Objects {
    /// <summary>
    /// The attribute alone would only allow default field-by-field serialization. This class also
    /// has a (SerializationInfo, StreamingContext) constructor and overrides GetObjectData, so the
    /// custom pair is what round-trips its state, and the base class must expose both for the
    /// chained calls to compile.
    /// </summary>
    [Serializable]
    public class C3BalanceCustSupplRows : BaseElementItemRow<DL.C3BalanceCustSupplRowsRow> {

        /// <summary>
        /// Backing fields, one per mapped property. Each is touched in three places that must stay
        /// in step: its property (through the name string), the serialization constructor, and
        /// GetObjectData. Numeric, date and flag values use the framework wrappers AlrilixInt,
        /// AlrilixDecimal, AlrilixDate and AlrilixBool rather than CLR primitives, so the
        /// serialized values are those wrapper objects.
        /// </summary>
        private AlrilixInt _VATYear;
        private string _CompanyCode;
        private string _LocationCode;
        /// <summary>
        /// Enumeration typed from SharedObjects.Enumerations, not from the local Enumerations
        /// namespace that _C3UsageType and _OperationType use. The two enum sources must not be
        /// swapped, or the casts in the serialization constructor and the typed helpers will not
        /// compile.
        /// </summary>
        private SharedObjects.Enumerations.SourceApplType _SourceApplType;
        private string _CustSupplCode;
        private AlrilixInt _DocCumulative;
        private string _CompanyGroupCode;
        private string _VATCode;
        private string _VATRegisterId;
        private AlrilixDate _OperationDate;
        private Enumerations.C3UsageType _C3UsageType;
        private Enumerations.OperationType _OperationType;
        private SharedObjects.Enumerations.ReceiptPaymentType _ReceiptPaymentType;
        private Enumerations.VATSubjectType _VATSubjectType;
        /// <summary>
        /// Imported and manual VAT values are kept as separate amount/taxable pairs. Nothing in
        /// this class combines them or checks one against another, so any totals are computed
        /// elsewhere.
        /// </summary>
        private AlrilixDecimal _ImportedVATAmount;
        private AlrilixDecimal _ImportedVATTaxable;
        private AlrilixDecimal _ManualVATAmount;
        private AlrilixDecimal _ManualVATTaxable;
        private AlrilixDate _MadeDate;
        private AlrilixInt _MadeUser;
        private AlrilixDate _UpdateDate;
        private AlrilixInt _UpdateUser;
        private string _DocumentNumber;
        private Enumerations.PaymentType _PaymentType;
        private AlrilixDate _VariationNoteRefDate;
        private SharedObjects.Enumerations.CustSupplType _CustSupplType;
        /// <summary>
        /// The Final* fields are a second set of four amount/taxable decimals, alongside the
        /// imported and manual pairs. This class only stores and serializes them.
        /// </summary>
        private AlrilixDecimal _FinalImportedVATAmount;
        private AlrilixDecimal _FinalImportedVATTaxable;
        private AlrilixDecimal _FinalManualVATAmount;
        private AlrilixDecimal _FinalManualVATTaxable;
        private AlrilixBool _VariationNote;
        private string _GroupingCode;
        private AlrilixDate _DocumentDate;
        private AlrilixBool _SummaryDoc;
        private AlrilixBool _TourismDoc;
        private AlrilixBool _ReverseCharge;
        private AlrilixBool _SelfInvoice;
        private AlrilixInt _SummaryDocNumber;
        private Enumerations.RentType _RentType;
        private AlrilixBool _SPSelected;

        /// <summary>
        /// Deserialization constructor. The base restores its own state first. Then each field is
        /// read back by its underscore-prefixed key and cast to the requested type.
        /// SerializationInfo.GetValue throws SerializationException when a key is absent, so a
        /// stream written without any one of these forty keys cannot be loaded by this constructor.
        /// For example, adding a field here without a matching AddValue in GetObjectData breaks
        /// every later round-trip. Enum values come back through GetValue with the enum type, so a
        /// stream holding a different enum type for the same key fails the cast.
        /// </summary>
        public C3BalanceCustSupplRows(SerializationInfo info, StreamingContext context) : base(info, context) {
            _VATYear = (AlrilixInt)info.GetValue("_VATYear", typeof(AlrilixInt));
            _CompanyCode = (string)info.GetValue("_CompanyCode", typeof(string));
            _LocationCode = (string)info.GetValue("_LocationCode", typeof(string));
            _SourceApplType = (SharedObjects.Enumerations.SourceApplType)info.GetValue("_SourceApplType", typeof(SharedObjects.Enumerations.SourceApplType));
            _CustSupplCode = (string)info.GetValue("_CustSupplCode", typeof(string));
            _DocCumulative = (AlrilixInt)info.GetValue("_DocCumulative", typeof(AlrilixInt));
            _CompanyGroupCode = (string)info.GetValue("_CompanyGroupCode", typeof(string));
            _VATCode = (string)info.GetValue("_VATCode", typeof(string));
            _VATRegisterId = (string)info.GetValue("_VATRegisterId", typeof(string));
            _OperationDate = (AlrilixDate)info.GetValue("_OperationDate", typeof(AlrilixDate));
            _C3UsageType = (Enumerations.C3UsageType)info.GetValue("_C3UsageType", typeof(Enumerations.C3UsageType));
            _OperationType = (Enumerations.OperationType)info.GetValue("_OperationType", typeof(Enumerations.OperationType));
            _ReceiptPaymentType = (SharedObjects.Enumerations.ReceiptPaymentType)info.GetValue("_ReceiptPaymentType", typeof(SharedObjects.Enumerations.ReceiptPaymentType));
            _VATSubjectType = (Enumerations.VATSubjectType)info.GetValue("_VATSubjectType", typeof(Enumerations.VATSubjectType));
            _ImportedVATAmount = (AlrilixDecimal)info.GetValue("_ImportedVATAmount", typeof(AlrilixDecimal));
            _ImportedVATTaxable = (AlrilixDecimal)info.GetValue("_ImportedVATTaxable", typeof(AlrilixDecimal));
            _ManualVATAmount = (AlrilixDecimal)info.GetValue("_ManualVATAmount", typeof(AlrilixDecimal));
            _ManualVATTaxable = (AlrilixDecimal)info.GetValue("_ManualVATTaxable", typeof(AlrilixDecimal));
            _MadeDate = (AlrilixDate)info.GetValue("_MadeDate", typeof(AlrilixDate));
            _MadeUser = (AlrilixInt)info.GetValue("_MadeUser", typeof(AlrilixInt));
            _UpdateDate = (AlrilixDate)info.GetValue("_UpdateDate", typeof(AlrilixDate));
            _UpdateUser = (AlrilixInt)info.GetValue("_UpdateUser", typeof(AlrilixInt));
            _DocumentNumber = (string)info.GetValue("_DocumentNumber", typeof(string));
            _PaymentType = (Enumerations.PaymentType)info.GetValue("_PaymentType", typeof(Enumerations.PaymentType));
            _VariationNoteRefDate = (AlrilixDate)info.GetValue("_VariationNoteRefDate", typeof(AlrilixDate));
            _CustSupplType = (SharedObjects.Enumerations.CustSupplType)info.GetValue("_CustSupplType", typeof(SharedObjects.Enumerations.CustSupplType));
            _FinalImportedVATAmount = (AlrilixDecimal)info.GetValue("_FinalImportedVATAmount", typeof(AlrilixDecimal));
            _FinalImportedVATTaxable = (AlrilixDecimal)info.GetValue("_FinalImportedVATTaxable", typeof(AlrilixDecimal));
            _FinalManualVATAmount = (AlrilixDecimal)info.GetValue("_FinalManualVATAmount", typeof(AlrilixDecimal));
            _FinalManualVATTaxable = (AlrilixDecimal)info.GetValue("_FinalManualVATTaxable", typeof(AlrilixDecimal));
            _VariationNote = (AlrilixBool)info.GetValue("_VariationNote", typeof(AlrilixBool));
            _GroupingCode = (string)info.GetValue("_GroupingCode", typeof(string));
            _DocumentDate = (AlrilixDate)info.GetValue("_DocumentDate", typeof(AlrilixDate));
            _SummaryDoc = (AlrilixBool)info.GetValue("_SummaryDoc", typeof(AlrilixBool));
            _TourismDoc = (AlrilixBool)info.GetValue("_TourismDoc", typeof(AlrilixBool));
            _ReverseCharge = (AlrilixBool)info.GetValue("_ReverseCharge", typeof(AlrilixBool));
            _SelfInvoice = (AlrilixBool)info.GetValue("_SelfInvoice", typeof(AlrilixBool));
            _SummaryDocNumber = (AlrilixInt)info.GetValue("_SummaryDocNumber", typeof(AlrilixInt));
            _RentType = (Enumerations.RentType)info.GetValue("_RentType", typeof(Enumerations.RentType));
            _SPSelected = (AlrilixBool)info.GetValue("_SPSelected", typeof(AlrilixBool));
        }

        /// <summary>
        /// Parameterless constructor. Every field keeps the default of its type: strings are null,
        /// enums hold their zero value, and the wrapper fields hold whatever default their type
        /// has. No field is filled here.
        /// </summary>
        public C3BalanceCustSupplRows() : base() {}

        /// <summary>
        /// Wraps an existing typed data row and records the owning row collection, both handed to
        /// the base unchanged. The private fields are not copied from the row in this constructor.
        /// Any link between the row and the property values is left to the base helpers.
        /// </summary>
        public C3BalanceCustSupplRows(DL.C3BalanceCustSupplRowsRow row, IBaseElementRows parentObject) : base(row, parentObject) {}
        /// <summary>
        /// Same as the constructor above but without an owning collection. The base overload
        /// decides what a missing parent means.
        /// </summary>
        public C3BalanceCustSupplRows(DL.C3BalanceCustSupplRowsRow row) : base(row) {}

        /// <summary>
        /// Pattern shared by every property below. The attribute's first argument is the table and
        /// the second the column. The literal passed to GetPropertyValue and SetPropertyValue
        /// repeats the column name. The setter passes the field by ref, so the base helper can
        /// assign it directly. Renaming a property means changing the attribute column, both helper
        /// strings and, if the field is renamed, both serialization keys. Otherwise reads, writes
        /// and persisted data drift apart.
        /// </summary>
        [MappingFieldAttribute("C3BalanceCustSupplRows", "VATYear")]
        public AlrilixInt VATYear {
            get { return GetPropertyValue<AlrilixInt>("VATYear", _VATYear); }
            set { SetPropertyValue<AlrilixInt>(value, "VATYear", ref _VATYear); }
        }

        [MappingFieldAttribute("C3BalanceCustSupplRows", "CompanyCode")]
        public string CompanyCode {
            get { return GetPropertyValue<string>("CompanyCode", _CompanyCode); }
            set { SetPropertyValue<string>(value, "CompanyCode", ref _CompanyCode); }
        }

        [MappingFieldAttribute("C3BalanceCustSupplRows", "LocationCode")]
        public string LocationCode {
            get { return GetPropertyValue<string>("LocationCode", _LocationCode); }
            set { SetPropertyValue<string>(value, "LocationCode", ref _LocationCode); }
        }

        [MappingFieldAttribute("C3BalanceCustSupplRows", "SourceApplType")]
        public SharedObjects.Enumerations.SourceApplType SourceApplType {
            get { return GetPropertyValue<SharedObjects.Enumerations.SourceApplType>("SourceApplType", _SourceApplType); }
            set { SetPropertyValue<SharedObjects.Enumerations.SourceApplType>(value, "SourceApplType", ref _SourceApplType); }
        }

        /// <summary>
        /// CustSupplCode is a plain string with no length or format check here, so null or empty
        /// values pass straight to SetPropertyValue.
        /// </summary>
        [MappingFieldAttribute("C3BalanceCustSupplRows", "CustSupplCode")]
        public string CustSupplCode {
            get { return GetPropertyValue<string>("CustSupplCode", _CustSupplCode); }
            set { SetPropertyValue<string>(value, "CustSupplCode", ref _CustSupplCode); }
        }

        /// <summary>
        /// DocCumulative uses the same AlrilixInt wrapper as VATYear. Any range rule on it is not
        /// enforced by this property.
        /// </summary>
        [MappingFieldAttribute("C3BalanceCustSupplRows", "DocCumulative")]
        public AlrilixInt DocCumulative {
            get { return GetPropertyValue<AlrilixInt>("DocCumulative", _DocCumulative); }
            set { SetPropertyValue<AlrilixInt>(value, "DocCumulative", ref _DocCumulative); }
        }

        [MappingFieldAttribute("C3BalanceCustSupplRows", "CompanyGroupCode")]
        public string CompanyGroupCode {
            get { return GetPropertyValue<string>("CompanyGroupCode", _CompanyGroupCode); }
            set { SetPropertyValue<string>(value, "CompanyGroupCode", ref _CompanyGroupCode); }
        }

        [MappingFieldAttribute("C3BalanceCustSupplRows", "VATCode")]
        public string VATCode {
            get { return GetPropertyValue<string>("VATCode", _VATCode); }
            set { SetPropertyValue<string>(value, "VATCode", ref _VATCode); }
        }

        [MappingFieldAttribute("C3BalanceCustSupplRows", "VATRegisterId")]
        public string VATRegisterId {
            get { return GetPropertyValue<string>("VATRegisterId", _VATRegisterId); }
            set { SetPropertyValue<string>(value, "VATRegisterId", ref _VATRegisterId); }
        }

        /// <summary>
        /// OperationDate is one of several AlrilixDate fields: OperationDate, MadeDate, UpdateDate,
        /// VariationNoteRefDate and DocumentDate. They all go through the same generic helper with
        /// no ordering check between them.
        /// </summary>
        [MappingFieldAttribute("C3BalanceCustSupplRows", "OperationDate")]
        public AlrilixDate OperationDate {
            get { return GetPropertyValue<AlrilixDate>("OperationDate", _OperationDate); }
            set { SetPropertyValue<AlrilixDate>(value, "OperationDate", ref _OperationDate); }
        }

        /// <summary>
        /// C3UsageType and OperationType come from the local Enumerations namespace, so the generic
        /// argument must name that type exactly. A SharedObjects enum with the same short name
        /// would be a different type.
        /// </summary>
        [MappingFieldAttribute("C3BalanceCustSupplRows", "C3UsageType")]
        public Enumerations.C3UsageType C3UsageType {
            get { return GetPropertyValue<Enumerations.C3UsageType>("C3UsageType", _C3UsageType); }
            set { SetPropertyValue<Enumerations.C3UsageType>(value, "C3UsageType", ref _C3UsageType); }
        }

        [MappingFieldAttribute("C3BalanceCustSupplRows", "OperationType")]
        public Enumerations.OperationType OperationType {
            get { return GetPropertyValue<Enumerations.OperationType>("OperationType", _OperationType); }
            set { SetPropertyValue<Enumerations.OperationType>(value, "OperationType", ref _OperationType); }
        }

        [MappingFieldAttribute("C3BalanceCustSupplRows", "ReceiptPaymentType")]
        public SharedObjects.Enumerations.ReceiptPaymentType ReceiptPaymentType {
            get { return GetPropertyValue<SharedObjects.Enumerations.ReceiptPaymentType>("ReceiptPaymentType", _ReceiptPaymentType); }
            set { SetPropertyValue<SharedObjects.Enumerations.ReceiptPaymentType>(value, "ReceiptPaymentType", ref _ReceiptPaymentType); }
        }

        [MappingFieldAttribute("C3BalanceCustSupplRows", "VATSubjectType")]
        public Enumerations.VATSubjectType VATSubjectType {
            get { return GetPropertyValue<Enumerations.VATSubjectType>("VATSubjectType", _VATSubjectType); }
            set { SetPropertyValue<Enumerations.VATSubjectType>(value, "VATSubjectType", ref _VATSubjectType); }
        }

        /// <summary>
        /// ImportedVATAmount and ImportedVATTaxable are independent setters. Changing one does not
        /// recompute or validate the other, so callers update both when both change.
        /// </summary>
        [MappingFieldAttribute("C3BalanceCustSupplRows", "ImportedVATAmount")]
        public AlrilixDecimal ImportedVATAmount {
            get { return GetPropertyValue<AlrilixDecimal>("ImportedVATAmount", _ImportedVATAmount); }
            set { SetPropertyValue<AlrilixDecimal>(value, "ImportedVATAmount", ref _ImportedVATAmount); }
        }

        [MappingFieldAttribute("C3BalanceCustSupplRows", "ImportedVATTaxable")]
        public AlrilixDecimal ImportedVATTaxable {
            get { return GetPropertyValue<AlrilixDecimal>("ImportedVATTaxable", _ImportedVATTaxable); }
            set { SetPropertyValue<AlrilixDecimal>(value, "ImportedVATTaxable", ref _ImportedVATTaxable); }
        }

        [MappingFieldAttribute("C3BalanceCustSupplRows", "ManualVATAmount")]
        public AlrilixDecimal ManualVATAmount {
            get { return GetPropertyValue<AlrilixDecimal>("ManualVATAmount", _ManualVATAmount); }
            set { SetPropertyValue<AlrilixDecimal>(value, "ManualVATAmount", ref _ManualVATAmount); }
        }

        [MappingFieldAttribute("C3BalanceCustSupplRows", "ManualVATTaxable")]
        public AlrilixDecimal ManualVATTaxable {
            get { return GetPropertyValue<AlrilixDecimal>("ManualVATTaxable", _ManualVATTaxable); }
            set { SetPropertyValue<AlrilixDecimal>(value, "ManualVATTaxable", ref _ManualVATTaxable); }
        }

        /// <summary>
        /// MadeDate, MadeUser, UpdateDate and UpdateUser are ordinary mapped properties. This class
        /// never fills them itself, and any automatic stamping would have to come from outside
        /// these accessors.
        /// </summary>
        [MappingFieldAttribute("C3BalanceCustSupplRows", "MadeDate")]
        public AlrilixDate MadeDate {
            get { return GetPropertyValue<AlrilixDate>("MadeDate", _MadeDate); }
            set { SetPropertyValue<AlrilixDate>(value, "MadeDate", ref _MadeDate); }
        }

        [MappingFieldAttribute("C3BalanceCustSupplRows", "MadeUser")]
        public AlrilixInt MadeUser {
            get { return GetPropertyValue<AlrilixInt>("MadeUser", _MadeUser); }
            set { SetPropertyValue<AlrilixInt>(value, "MadeUser", ref _MadeUser); }
        }

        [MappingFieldAttribute("C3BalanceCustSupplRows", "UpdateDate")]
        public AlrilixDate UpdateDate {
            get { return GetPropertyValue<AlrilixDate>("UpdateDate", _UpdateDate); }
            set { SetPropertyValue<AlrilixDate>(value, "UpdateDate", ref _UpdateDate); }
        }

        [MappingFieldAttribute("C3BalanceCustSupplRows", "UpdateUser")]
        public AlrilixInt UpdateUser {
            get { return GetPropertyValue<AlrilixInt>("UpdateUser", _UpdateUser); }
            set { SetPropertyValue<AlrilixInt>(value, "UpdateUser", ref _UpdateUser); }
        }

        [MappingFieldAttribute("C3BalanceCustSupplRows", "DocumentNumber")]
        public string DocumentNumber {
            get { return GetPropertyValue<string>("DocumentNumber", _DocumentNumber); }
            set { SetPropertyValue<string>(value, "DocumentNumber", ref _DocumentNumber); }
        }

        /// <summary>
        /// PaymentType is a local enum and is separate from ReceiptPaymentType, which uses
        /// SharedObjects.Enumerations. The two are stored in distinct fields and columns.
        /// </summary>
        [MappingFieldAttribute("C3BalanceCustSupplRows", "PaymentType")]
        public Enumerations.PaymentType PaymentType {
            get { return GetPropertyValue<Enumerations.PaymentType>("PaymentType", _PaymentType); }
            set { SetPropertyValue<Enumerations.PaymentType>(value, "PaymentType", ref _PaymentType); }
        }

        [MappingFieldAttribute("C3BalanceCustSupplRows", "VariationNoteRefDate")]
        public AlrilixDate VariationNoteRefDate {
            get { return GetPropertyValue<AlrilixDate>("VariationNoteRefDate", _VariationNoteRefDate); }
            set { SetPropertyValue<AlrilixDate>(value, "VariationNoteRefDate", ref _VariationNoteRefDate); }
        }

        [MappingFieldAttribute("C3BalanceCustSupplRows", "CustSupplType")]
        public SharedObjects.Enumerations.CustSupplType CustSupplType {
            get { return GetPropertyValue<SharedObjects.Enumerations.CustSupplType>("CustSupplType", _CustSupplType); }
            set { SetPropertyValue<SharedObjects.Enumerations.CustSupplType>(value, "CustSupplType", ref _CustSupplType); }
        }

        /// <summary>
        /// FinalImportedVATAmount follows the same accessor pattern as the imported and manual
        /// amounts. No accessor here derives a Final value from the non-final ones.
        /// </summary>
        [MappingFieldAttribute("C3BalanceCustSupplRows", "FinalImportedVATAmount")]
        public AlrilixDecimal FinalImportedVATAmount {
            get { return GetPropertyValue<AlrilixDecimal>("FinalImportedVATAmount", _FinalImportedVATAmount); }
            set { SetPropertyValue<AlrilixDecimal>(value, "FinalImportedVATAmount", ref _FinalImportedVATAmount); }
        }

        [MappingFieldAttribute("C3BalanceCustSupplRows", "FinalImportedVATTaxable")]
        public AlrilixDecimal FinalImportedVATTaxable {
            get { return GetPropertyValue<AlrilixDecimal>("FinalImportedVATTaxable", _FinalImportedVATTaxable); }
            set { SetPropertyValue<AlrilixDecimal>(value, "FinalImportedVATTaxable", ref _FinalImportedVATTaxable); }
        }

        [MappingFieldAttribute("C3BalanceCustSupplRows", "FinalManualVATAmount")]
        public AlrilixDecimal FinalManualVATAmount {
            get { return GetPropertyValue<AlrilixDecimal>("FinalManualVATAmount", _FinalManualVATAmount); }
            set { SetPropertyValue<AlrilixDecimal>(value, "FinalManualVATAmount", ref _FinalManualVATAmount); }
        }

        [MappingFieldAttribute("C3BalanceCustSupplRows", "FinalManualVATTaxable")]
        public AlrilixDecimal FinalManualVATTaxable {
            get { return GetPropertyValue<AlrilixDecimal>("FinalManualVATTaxable", _FinalManualVATTaxable); }
            set { SetPropertyValue<AlrilixDecimal>(value, "FinalManualVATTaxable", ref _FinalManualVATTaxable); }
        }

        /// <summary>
        /// VariationNote is a flag stored apart from VariationNoteRefDate. Setting one does not
        /// clear or require the other in this class.
        /// </summary>
        [MappingFieldAttribute("C3BalanceCustSupplRows", "VariationNote")]
        public AlrilixBool VariationNote {
            get { return GetPropertyValue<AlrilixBool>("VariationNote", _VariationNote); }
            set { SetPropertyValue<AlrilixBool>(value, "VariationNote", ref _VariationNote); }
        }

        [MappingFieldAttribute("C3BalanceCustSupplRows", "GroupingCode")]
        public string GroupingCode {
            get { return GetPropertyValue<string>("GroupingCode", _GroupingCode); }
            set { SetPropertyValue<string>(value, "GroupingCode", ref _GroupingCode); }
        }

        [MappingFieldAttribute("C3BalanceCustSupplRows", "DocumentDate")]
        public AlrilixDate DocumentDate {
            get { return GetPropertyValue<AlrilixDate>("DocumentDate", _DocumentDate); }
            set { SetPropertyValue<AlrilixDate>(value, "DocumentDate", ref _DocumentDate); }
        }

        /// <summary>
        /// SummaryDoc and SummaryDocNumber are kept independently. The flag does not gate the
        /// number, so a number can be set while the flag is false.
        /// </summary>
        [MappingFieldAttribute("C3BalanceCustSupplRows", "SummaryDoc")]
        public AlrilixBool SummaryDoc {
            get { return GetPropertyValue<AlrilixBool>("SummaryDoc", _SummaryDoc); }
            set { SetPropertyValue<AlrilixBool>(value, "SummaryDoc", ref _SummaryDoc); }
        }

        [MappingFieldAttribute("C3BalanceCustSupplRows", "TourismDoc")]
        public AlrilixBool TourismDoc {
            get { return GetPropertyValue<AlrilixBool>("TourismDoc", _TourismDoc); }
            set { SetPropertyValue<AlrilixBool>(value, "TourismDoc", ref _TourismDoc); }
        }

        [MappingFieldAttribute("C3BalanceCustSupplRows", "ReverseCharge")]
        public AlrilixBool ReverseCharge {
            get { return GetPropertyValue<AlrilixBool>("ReverseCharge", _ReverseCharge); }
            set { SetPropertyValue<AlrilixBool>(value, "ReverseCharge", ref _ReverseCharge); }
        }

        [MappingFieldAttribute("C3BalanceCustSupplRows", "SelfInvoice")]
        public AlrilixBool SelfInvoice {
            get { return GetPropertyValue<AlrilixBool>("SelfInvoice", _SelfInvoice); }
            set { SetPropertyValue<AlrilixBool>(value, "SelfInvoice", ref _SelfInvoice); }
        }

        [MappingFieldAttribute("C3BalanceCustSupplRows", "SummaryDocNumber")]
        public AlrilixInt SummaryDocNumber {
            get { return GetPropertyValue<AlrilixInt>("SummaryDocNumber", _SummaryDocNumber); }
            set { SetPropertyValue<AlrilixInt>(value, "SummaryDocNumber", ref _SummaryDocNumber); }
        }

        [MappingFieldAttribute("C3BalanceCustSupplRows", "RentType")]
        public Enumerations.RentType RentType {
            get { return GetPropertyValue<Enumerations.RentType>("RentType", _RentType); }
            set { SetPropertyValue<Enumerations.RentType>(value, "RentType", ref _RentType); }
        }

        /// <summary>
        /// SPSelected is the last mapped property. Like the rest, its column name, helper string
        /// and serialization key must all match the pattern used above.
        /// </summary>
        [MappingFieldAttribute("C3BalanceCustSupplRows", "SPSelected")]
        public AlrilixBool SPSelected {
            get { return GetPropertyValue<AlrilixBool>("SPSelected", _SPSelected); }
            set { SetPropertyValue<AlrilixBool>(value, "SPSelected", ref _SPSelected); }
        }

        /// <summary>
        /// Writes state for serialization. The base writes its data first, then every backing field
        /// is added under the exact key the deserialization constructor reads. It stores the raw
        /// fields, not the property getters, so a value the base getter might produce differently
        /// from the field is not what gets saved. SerializationInfo.AddValue throws on a duplicate
        /// name, so each key must be unique across this method and the base's GetObjectData. The
        /// order of AddValue calls does not matter, because reads are by name.
        /// </summary>
        public override void GetObjectData(SerializationInfo info, StreamingContext context) {
            base.GetObjectData(info, context);
            info.AddValue("_VATYear", _VATYear);
            info.AddValue("_CompanyCode", _CompanyCode);
            info.AddValue("_LocationCode", _LocationCode);
            info.AddValue("_SourceApplType", _SourceApplType);
            info.AddValue("_CustSupplCode", _CustSupplCode);
            info.AddValue("_DocCumulative", _DocCumulative);
            info.AddValue("_CompanyGroupCode", _CompanyGroupCode);
            info.AddValue("_VATCode", _VATCode);
            info.AddValue("_VATRegisterId", _VATRegisterId);
            info.AddValue("_OperationDate", _OperationDate);
            info.AddValue("_C3UsageType", _C3UsageType);
            info.AddValue("_OperationType", _OperationType);
            info.AddValue("_ReceiptPaymentType", _ReceiptPaymentType);
            info.AddValue("_VATSubjectType", _VATSubjectType);
            info.AddValue("_ImportedVATAmount", _ImportedVATAmount);
            info.AddValue("_ImportedVATTaxable", _ImportedVATTaxable);
            info.AddValue("_ManualVATAmount", _ManualVATAmount);
            info.AddValue("_ManualVATTaxable", _ManualVATTaxable);
            info.AddValue("_MadeDate", _MadeDate);
            info.AddValue("_MadeUser", _MadeUser);
            info.AddValue("_UpdateDate", _UpdateDate);
            info.AddValue("_UpdateUser", _UpdateUser);
            info.AddValue("_DocumentNumber", _DocumentNumber);
            info.AddValue("_PaymentType", _PaymentType);
            info.AddValue("_VariationNoteRefDate", _VariationNoteRefDate);
            info.AddValue("_CustSupplType", _CustSupplType);
            info.AddValue("_FinalImportedVATAmount", _FinalImportedVATAmount);
            info.AddValue("_FinalImportedVATTaxable", _FinalImportedVATTaxable);
            info.AddValue("_FinalManualVATAmount", _FinalManualVATAmount);
            info.AddValue("_FinalManualVATTaxable", _FinalManualVATTaxable);
            info.AddValue("_VariationNote", _VariationNote);
            info.AddValue("_GroupingCode", _GroupingCode);
            info.AddValue("_DocumentDate", _DocumentDate);
            info.AddValue("_SummaryDoc", _SummaryDoc);
            info.AddValue("_TourismDoc", _TourismDoc);
            info.AddValue("_ReverseCharge", _ReverseCharge);
            info.AddValue("_SelfInvoice", _SelfInvoice);
            info.AddValue("_SummaryDocNumber", _SummaryDocNumber);
            info.AddValue("_RentType", _RentType);
            info.AddValue("_SPSelected", _SPSelected);
        }

        #region IBaseBusinessObject implementation

        /// <summary>
        /// Supplies the business key object the base uses for this row type. Each call returns a
        /// new C3BalanceCustSupplRowsKey instance. Which of the fields above make up the key is
        /// defined by that key class, not here.
        /// </summary>
        protected override BaseBusinessKey CreateBusinessKey() {
            return new C3BalanceCustSupplRowsKey();
        }

        #endregion

    }
}
