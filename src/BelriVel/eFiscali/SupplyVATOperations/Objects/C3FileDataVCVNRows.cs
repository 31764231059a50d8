/*
 * Holds one C3FileDataVCVNRows record as a business object. Each column has a private backing
 * field and a property whose getter and setter go through the base class's GetPropertyValue and
 * SetPropertyValue with the column name. The object can be built empty, from a
 * C3FileDataVCVNRowsRow (with or without a parent collection), or rebuilt from serialized data.
 * GetObjectData writes every backing field under a key that the serialization constructor reads
 * back, so the two lists must stay in step. CreateBusinessKey supplies a C3FileDataVCVNRowsKey,
 * and ValidatedCustSupplCode fills VATRegNo or FiscalCode from the CustomerSupplier_ values
 * according to the subject type.
 */
using System;
using BelriVel.eFiscali.SupplyVATOperations.DL;
using BelriVel.Framework;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.BaseTypes;
using System.Data;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
using BelriVel.eFiscali.SharedObjects.Enumerations;

namespace BelriVel.eFiscali.SupplyVATOperations.Objects
{
    /// <summary>
    /// Serialization of this type is done field by field. The info constructor and GetObjectData
    /// each handle all 28 backing fields in the same order, after the base class has handled its
    /// own state.
    /// </summary>
    [Serializable()]
    public class C3FileDataVCVNRows : BaseElementItemRow<C3FileDataVCVNRowsRow>
    {
        #region Fields
        /// <summary>
        /// There is one backing field per mapped property, named as the property with a leading
        /// underscore. The serialization keys repeat these names as string literals, so a renamed
        /// field keeps its old key unless both serialization lists are edited too.
        /// </summary>
        string _CompanyCode;
        AlrilixInt _VATYear;
        AlrilixInt _SupplyProgr;
        AlrilixInt _SupplyRowProgr;
        AlrilixDate _OperationDate;
        string _CustSupplCode;
        string _VATRegNo;
        string _CompanyName;
        AlrilixInt _UpdateUser;
        AlrilixDateTime _MadeDate;
        AlrilixInt _MadeUser;
        AlrilixDateTime _UpdateDate;
        AlrilixDate _InvoiceRectifiedDate;
        string _FiscalCode;
        /// <summary>
        /// The enum-typed fields are nullable, so each can be left without a value, and a null
        /// survives the serialization round trip as null.
        /// </summary>
        CreditDebitTaxableVar? _CreditDebitTaxableVar;
        CreditDebitVATVar? _CreditDebitVATVar;
        SourceApplType? _SourceApplType;
        string _VariationNoteNumber;
        string _InvoiceRectifiedNumber;
        AlrilixDecimal _VariationNoteVATAmount;
        AlrilixDecimal _VariationNoteTaxableAmount;
        AlrilixDecimal _InvoiceRectifiedVATAmount;
        AlrilixDecimal _InvoiceRectifiedTaxableAmount;
        CustSupplType? _CustSupplType;
        /// <summary>
        /// The CustomerSupplier_ fields are the source that ValidatedCustSupplCode copies from. The
        /// subject type decides whether CustomerSupplier_VATRegNo or CustomerSupplier_FiscalCode
        /// goes into this record's own VATRegNo or FiscalCode.
        /// </summary>
        string _CustomerSupplier_CompanyName;
        string _CustomerSupplier_FiscalCode;
        string _CustomerSupplier_VATRegNo;
        C3SubjectType? _CustomerSupplier_C3SubjectType;
		#endregion

        /// <summary> Serialization Info Constructor </summary>
		public C3FileDataVCVNRows(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
            // Each field is read back under the key GetObjectData wrote.
            // SerializationInfo.GetValue throws when a key is absent, so a stream lacking any of
            // these 28 keys fails to deserialize.
            _CompanyCode = (string) info.GetValue("_CompanyCode", typeof(string));
            _VATYear = (AlrilixInt) info.GetValue("_VATYear", typeof(AlrilixInt));
            _SupplyProgr = (AlrilixInt) info.GetValue("_SupplyProgr", typeof(AlrilixInt));
            _SupplyRowProgr = (AlrilixInt) info.GetValue("_SupplyRowProgr", typeof(AlrilixInt));
            _OperationDate = (AlrilixDate) info.GetValue("_OperationDate", typeof(AlrilixDate));
            _CustSupplCode = (string) info.GetValue("_CustSupplCode", typeof(string));
            _VATRegNo = (string) info.GetValue("_VATRegNo", typeof(string));
            _CompanyName = (string) info.GetValue("_CompanyName", typeof(string));
            _UpdateUser = (AlrilixInt) info.GetValue("_UpdateUser", typeof(AlrilixInt));
            _MadeDate = (AlrilixDateTime) info.GetValue("_MadeDate", typeof(AlrilixDateTime));
            _MadeUser = (AlrilixInt) info.GetValue("_MadeUser", typeof(AlrilixInt));
            _UpdateDate = (AlrilixDateTime) info.GetValue("_UpdateDate", typeof(AlrilixDateTime));
            _InvoiceRectifiedDate = (AlrilixDate) info.GetValue("_InvoiceRectifiedDate", typeof(AlrilixDate));
            _FiscalCode = (string) info.GetValue("_FiscalCode", typeof(string));
            // Reading with the nullable enum type lets a stored null come back as null instead of
            // failing the cast, while a stored value comes back as that enum member.
            _CreditDebitTaxableVar = (CreditDebitTaxableVar?) info.GetValue("_CreditDebitTaxableVar", typeof(CreditDebitTaxableVar?));
            _CreditDebitVATVar = (CreditDebitVATVar?) info.GetValue("_CreditDebitVATVar", typeof(CreditDebitVATVar?));
            _SourceApplType = (SourceApplType?) info.GetValue("_SourceApplType", typeof(SourceApplType?));
            _VariationNoteNumber = (string) info.GetValue("_VariationNoteNumber", typeof(string));
            _InvoiceRectifiedNumber = (string) info.GetValue("_InvoiceRectifiedNumber", typeof(string));
            _VariationNoteVATAmount = (AlrilixDecimal) info.GetValue("_VariationNoteVATAmount", typeof(AlrilixDecimal));
            _VariationNoteTaxableAmount = (AlrilixDecimal) info.GetValue("_VariationNoteTaxableAmount", typeof(AlrilixDecimal));
            _InvoiceRectifiedVATAmount = (AlrilixDecimal) info.GetValue("_InvoiceRectifiedVATAmount", typeof(AlrilixDecimal));
            _InvoiceRectifiedTaxableAmount = (AlrilixDecimal) info.GetValue("_InvoiceRectifiedTaxableAmount", typeof(AlrilixDecimal));
            _CustSupplType = (CustSupplType?) info.GetValue("_CustSupplType", typeof(CustSupplType?));
            _CustomerSupplier_CompanyName = (string) info.GetValue("_CustomerSupplier_CompanyName", typeof(string));
            _CustomerSupplier_FiscalCode = (string) info.GetValue("_CustomerSupplier_FiscalCode", typeof(string));
            _CustomerSupplier_VATRegNo = (string) info.GetValue("_CustomerSupplier_VATRegNo", typeof(string));
            // This is the last key read and matches the last one written in GetObjectData. The
            // base constructor has already restored the base state before this body runs.
            _CustomerSupplier_C3SubjectType = (C3SubjectType?) info.GetValue("_CustomerSupplier_C3SubjectType", typeof(C3SubjectType?));
        }

        /// <summary> Constructor </summary>
        public C3FileDataVCVNRows()
        {
        }

        /// <summary> Constructor of BusinessObject without his collecition 
        /// </summary>
        public C3FileDataVCVNRows(C3FileDataVCVNRowsRow row, IBaseElementRows parentObject) : 
                base(row, parentObject)
        {
        }

        /// <summary> Constructor of root element of this BusinessObject 
        /// </summary>
        public C3FileDataVCVNRows(C3FileDataVCVNRowsRow row) : 
                base(row)
        {
        }

		/// <summary>
		/// Each MappingField attribute pairs a property with the entity name "C3FileDataVCVNRows"
		/// and a field name that repeats the property name. The spellings MappingFieldAttribute and
		/// MappingField used in this class refer to the same attribute class.
		/// </summary>
		[MappingFieldAttribute("C3FileDataVCVNRows", "CompanyCode")]
		public string CompanyCode
		{
            // The getter passes the field name and the backing field's current value to
            // GetPropertyValue and returns its result, so what a caller sees is whatever the base
            // class returns for that pair.
            get { return GetPropertyValue<string>("CompanyCode", this._CompanyCode); }
            // The setter hands the backing field by ref, so SetPropertyValue does the assignment
            // to _CompanyCode. The name string matches the getter and the attribute, a pairing
            // every property in this class keeps.
            set { SetPropertyValue<string>(value, "CompanyCode", ref this._CompanyCode); }
        }
        
		[MappingFieldAttribute("C3FileDataVCVNRows", "VATYear")]
		public AlrilixInt VATYear
		{
            get { return GetPropertyValue<AlrilixInt>("VATYear", this._VATYear); }
            set { SetPropertyValue<AlrilixInt>(value, "VATYear", ref this._VATYear); }
        }
        
		/// <summary>
		/// SupplyProgr and SupplyRowProgr are the same two names that make up
		/// C3FileDataVCVNRowsKey, the key type CreateBusinessKey returns.
		/// </summary>
		[MappingFieldAttribute("C3FileDataVCVNRows", "SupplyProgr")]
		public AlrilixInt SupplyProgr
		{
            get { return GetPropertyValue<AlrilixInt>("SupplyProgr", this._SupplyProgr); }
            set { SetPropertyValue<AlrilixInt>(value, "SupplyProgr", ref this._SupplyProgr); }
        }
        
		[MappingFieldAttribute("C3FileDataVCVNRows", "SupplyRowProgr")]
		public AlrilixInt SupplyRowProgr
		{
            get { return GetPropertyValue<AlrilixInt>("SupplyRowProgr", this._SupplyRowProgr); }
            set { SetPropertyValue<AlrilixInt>(value, "SupplyRowProgr", ref this._SupplyRowProgr); }
        }
        
		[MappingFieldAttribute("C3FileDataVCVNRows", "OperationDate")]
		public AlrilixDate OperationDate
		{
            get { return GetPropertyValue<AlrilixDate>("OperationDate", this._OperationDate); }
            set { SetPropertyValue<AlrilixDate>(value, "OperationDate", ref this._OperationDate); }
        }
        
		[MappingFieldAttribute("C3FileDataVCVNRows", "CustSupplCode")]
		public string CustSupplCode
		{
            get { return GetPropertyValue<string>("CustSupplCode", this._CustSupplCode); }
            set { SetPropertyValue<string>(value, "CustSupplCode", ref this._CustSupplCode); }
        }
        
		[MappingFieldAttribute("C3FileDataVCVNRows", "VATRegNo")]
		public string VATRegNo
		{
            get { return GetPropertyValue<string>("VATRegNo", this._VATRegNo); }
            set { SetPropertyValue<string>(value, "VATRegNo", ref this._VATRegNo); }
        }
        
		[MappingFieldAttribute("C3FileDataVCVNRows", "CompanyName")]
		public string CompanyName
		{
            get { return GetPropertyValue<string>("CompanyName", this._CompanyName); }
            set { SetPropertyValue<string>(value, "CompanyName", ref this._CompanyName); }
        }
        
		[MappingFieldAttribute("C3FileDataVCVNRows", "UpdateUser")]
		public AlrilixInt UpdateUser
		{
            get { return GetPropertyValue<AlrilixInt>("UpdateUser", this._UpdateUser); }
            set { SetPropertyValue<AlrilixInt>(value, "UpdateUser", ref this._UpdateUser); }
        }
        
		[MappingFieldAttribute("C3FileDataVCVNRows", "MadeDate")]
		public AlrilixDateTime MadeDate
		{
            get { return GetPropertyValue<AlrilixDateTime>("MadeDate", this._MadeDate); }
            set { SetPropertyValue<AlrilixDateTime>(value, "MadeDate", ref this._MadeDate); }
        }
        
		[MappingFieldAttribute("C3FileDataVCVNRows", "MadeUser")]
		public AlrilixInt MadeUser
		{
            get { return GetPropertyValue<AlrilixInt>("MadeUser", this._MadeUser); }
            set { SetPropertyValue<AlrilixInt>(value, "MadeUser", ref this._MadeUser); }
        }
        
		[MappingFieldAttribute("C3FileDataVCVNRows", "UpdateDate")]
		public AlrilixDateTime UpdateDate
		{
            get { return GetPropertyValue<AlrilixDateTime>("UpdateDate", this._UpdateDate); }
            set { SetPropertyValue<AlrilixDateTime>(value, "UpdateDate", ref this._UpdateDate); }
        }

		/// <summary>
		/// InvoiceRectifiedDate uses AlrilixDate, the same type as OperationDate, whereas MadeDate
		/// and UpdateDate are AlrilixDateTime.
		/// </summary>
		[MappingFieldAttribute("C3FileDataVCVNRows", "InvoiceRectifiedDate")]
		public AlrilixDate InvoiceRectifiedDate
		{
            get { return GetPropertyValue<AlrilixDate>("InvoiceRectifiedDate", this._InvoiceRectifiedDate); }
            set { SetPropertyValue<AlrilixDate>(value, "InvoiceRectifiedDate", ref this._InvoiceRectifiedDate); }
        }

        /// <summary>
        /// FiscalCode
        /// </summary>
        [MappingField("C3FileDataVCVNRows", "FiscalCode")]
        public string FiscalCode
        {
            // FiscalCode is one of the two properties ValidatedCustSupplCode overwrites. It is
            // cleared on every call and refilled only for an ITA_FISCAL_CODE subject type with a
            // non-empty code.
            get { return GetPropertyValue<string>("FiscalCode", this._FiscalCode); }
            set { SetPropertyValue<string>(value, "FiscalCode", ref this._FiscalCode); }
        }

        /// <summary>
        /// CreditDebitTaxableVar
        /// </summary>
        [MappingField("C3FileDataVCVNRows", "CreditDebitTaxableVar")]
        public CreditDebitTaxableVar? CreditDebitTaxableVar
        {
            // Nullable enum properties use the nullable type as the generic argument, so null
            // passes through GetPropertyValue and SetPropertyValue as an ordinary value.
            get { return GetPropertyValue<CreditDebitTaxableVar?>("CreditDebitTaxableVar", this._CreditDebitTaxableVar); }
            set { SetPropertyValue<CreditDebitTaxableVar?>(value, "CreditDebitTaxableVar", ref this._CreditDebitTaxableVar); }
        }

        /// <summary>
        /// CreditDebitVATVar
        /// </summary>
        [MappingField("C3FileDataVCVNRows", "CreditDebitVATVar")]
        public CreditDebitVATVar? CreditDebitVATVar
        {
            get { return GetPropertyValue<CreditDebitVATVar?>("CreditDebitVATVar", this._CreditDebitVATVar); }
            set { SetPropertyValue<CreditDebitVATVar?>(value, "CreditDebitVATVar", ref this._CreditDebitVATVar); }
        }

        /// <summary>
        /// SourceApplType
        /// </summary>
        [MappingField("C3FileDataVCVNRows", "SourceApplType")]
        public SourceApplType? SourceApplType
        {
            get { return GetPropertyValue<SourceApplType?>("SourceApplType", this._SourceApplType); }
            set { SetPropertyValue<SourceApplType?>(value, "SourceApplType", ref this._SourceApplType); }
        }

        /// <summary>
        /// VariationNoteNumber
        /// </summary>
        [MappingField("C3FileDataVCVNRows", "VariationNoteNumber")]
        public string VariationNoteNumber
        {
            get { return GetPropertyValue<string>("VariationNoteNumber", this._VariationNoteNumber); }
            set { SetPropertyValue<string>(value, "VariationNoteNumber", ref this._VariationNoteNumber); }
        }

        /// <summary>
        /// InvoiceRectifiedNumber
        /// </summary>
        [MappingField("C3FileDataVCVNRows", "InvoiceRectifiedNumber")]
        public string InvoiceRectifiedNumber
        {
            get { return GetPropertyValue<string>("InvoiceRectifiedNumber", this._InvoiceRectifiedNumber); }
            set { SetPropertyValue<string>(value, "InvoiceRectifiedNumber", ref this._InvoiceRectifiedNumber); }
        }

        /// <summary>
        /// VariationNoteVATAmount
        /// </summary>
        [MappingField("C3FileDataVCVNRows", "VariationNoteVATAmount")]
        public AlrilixDecimal VariationNoteVATAmount
        {
            // The four amount properties use AlrilixDecimal. The VariationNote and
            // InvoiceRectified amounts are stored side by side, and no code in this class computes
            // one from another.
            get { return GetPropertyValue<AlrilixDecimal>("VariationNoteVATAmount", this._VariationNoteVATAmount); }
            set { SetPropertyValue<AlrilixDecimal>(value, "VariationNoteVATAmount", ref this._VariationNoteVATAmount); }
        }

        /// <summary>
        /// VariationNoteTaxableAmount
        /// </summary>
        [MappingField("C3FileDataVCVNRows", "VariationNoteTaxableAmount")]
        public AlrilixDecimal VariationNoteTaxableAmount
        {
            get { return GetPropertyValue<AlrilixDecimal>("VariationNoteTaxableAmount", this._VariationNoteTaxableAmount); }
            set { SetPropertyValue<AlrilixDecimal>(value, "VariationNoteTaxableAmount", ref this._VariationNoteTaxableAmount); }
        }

        /// <summary>
        /// InvoiceRectifiedVATAmount
        /// </summary>
        [MappingField("C3FileDataVCVNRows", "InvoiceRectifiedVATAmount")]
        public AlrilixDecimal InvoiceRectifiedVATAmount
        {
            get { return GetPropertyValue<AlrilixDecimal>("InvoiceRectifiedVATAmount", this._InvoiceRectifiedVATAmount); }
            set { SetPropertyValue<AlrilixDecimal>(value, "InvoiceRectifiedVATAmount", ref this._InvoiceRectifiedVATAmount); }
        }

        /// <summary>
        /// InvoiceRectifiedTaxableAmount
        /// </summary>
        [MappingField("C3FileDataVCVNRows", "InvoiceRectifiedTaxableAmount")]
        public AlrilixDecimal InvoiceRectifiedTaxableAmount
        {
            get { return GetPropertyValue<AlrilixDecimal>("InvoiceRectifiedTaxableAmount", this._InvoiceRectifiedTaxableAmount); }
            set { SetPropertyValue<AlrilixDecimal>(value, "InvoiceRectifiedTaxableAmount", ref this._InvoiceRectifiedTaxableAmount); }
        }

        /// <summary>
        /// CustSupplType
        /// </summary>
        [MappingField("C3FileDataVCVNRows", "CustSupplType")]
        public CustSupplType? CustSupplType
        {
            get { return GetPropertyValue<CustSupplType?>("CustSupplType", this._CustSupplType); }
            set { SetPropertyValue<CustSupplType?>(value, "CustSupplType", ref this._CustSupplType); }
        }
        /// <summary>
        /// Of the CustomerSupplier_ properties, ValidatedCustSupplCode reads only VATRegNo,
        /// FiscalCode and C3SubjectType. CompanyName is carried but not used there.
        /// </summary>
        [MappingField("C3FileDataVCVNRows", "CustomerSupplier_CompanyName")]
        public string CustomerSupplier_CompanyName
        {
            get { return GetPropertyValue<string>("CustomerSupplier_CompanyName", this._CustomerSupplier_CompanyName); }
            set { SetPropertyValue<string>(value, "CustomerSupplier_CompanyName", ref this._CustomerSupplier_CompanyName); }
        }

        [MappingField("C3FileDataVCVNRows", "CustomerSupplier_FiscalCode")]
        public string CustomerSupplier_FiscalCode
        {
            get { return GetPropertyValue<string>("CustomerSupplier_FiscalCode", this._CustomerSupplier_FiscalCode); }
            set { SetPropertyValue<string>(value, "CustomerSupplier_FiscalCode", ref this._CustomerSupplier_FiscalCode); }
        }

        [MappingField("C3FileDataVCVNRows", "CustomerSupplier_VATRegNo")]
        public string CustomerSupplier_VATRegNo
        {
            get { return GetPropertyValue<string>("CustomerSupplier_VATRegNo", this._CustomerSupplier_VATRegNo); }
            set { SetPropertyValue<string>(value, "CustomerSupplier_VATRegNo", ref this._CustomerSupplier_VATRegNo); }
        }

        /// <summary>
        /// The subject type decides which identifier ValidatedCustSupplCode copies. When it is
        /// null, or any value other than ITA_VAT_SUBJECT and ITA_FISCAL_CODE, neither identifier is
        /// copied.
        /// </summary>
        [MappingField("C3FileDataVCVNRows", "CustomerSupplier_C3SubjectType")]
        public C3SubjectType? CustomerSupplier_C3SubjectType
        {
            get { return GetPropertyValue<C3SubjectType?>("CustomerSupplier_C3SubjectType", this._CustomerSupplier_C3SubjectType); }
            set { SetPropertyValue<C3SubjectType?>(value, "CustomerSupplier_C3SubjectType", ref this._CustomerSupplier_C3SubjectType); }
        }

        
        /// <summary>
        /// GetObjectData
        /// </summary>
		public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
            // The base state is written first, then the 28 fields in the order the info
            // constructor reads them. Lookup is by name, so order does not matter to the runtime,
            // but keeping it makes the two lists easy to compare.
            base.GetObjectData(info, context);
            info.AddValue("_CompanyCode", _CompanyCode);
            info.AddValue("_VATYear", _VATYear);
            info.AddValue("_SupplyProgr", _SupplyProgr);
            info.AddValue("_SupplyRowProgr", _SupplyRowProgr);
            info.AddValue("_OperationDate", _OperationDate);
            info.AddValue("_CustSupplCode", _CustSupplCode);
            info.AddValue("_VATRegNo", _VATRegNo);
            info.AddValue("_CompanyName", _CompanyName);
            info.AddValue("_UpdateUser", _UpdateUser);
            info.AddValue("_MadeDate", _MadeDate);
            info.AddValue("_MadeUser", _MadeUser);
            info.AddValue("_UpdateDate", _UpdateDate);
            info.AddValue("_InvoiceRectifiedDate", _InvoiceRectifiedDate);
            info.AddValue("_FiscalCode", _FiscalCode);
            // AddValue boxes the nullable enum, so a null field is stored as null and a set one as
            // the enum value, which is what the nullable casts in the info constructor expect.
            info.AddValue("_CreditDebitTaxableVar", _CreditDebitTaxableVar);
            info.AddValue("_CreditDebitVATVar", _CreditDebitVATVar);
            info.AddValue("_SourceApplType", _SourceApplType);
            info.AddValue("_VariationNoteNumber", _VariationNoteNumber);
            info.AddValue("_InvoiceRectifiedNumber", _InvoiceRectifiedNumber);
            info.AddValue("_VariationNoteVATAmount", _VariationNoteVATAmount);
            info.AddValue("_VariationNoteTaxableAmount", _VariationNoteTaxableAmount);
            info.AddValue("_InvoiceRectifiedVATAmount", _InvoiceRectifiedVATAmount);
            info.AddValue("_InvoiceRectifiedTaxableAmount", _InvoiceRectifiedTaxableAmount);
            info.AddValue("_CustSupplType", _CustSupplType);
            info.AddValue("_CustomerSupplier_CompanyName", _CustomerSupplier_CompanyName);
            info.AddValue("_CustomerSupplier_FiscalCode", _CustomerSupplier_FiscalCode);
            info.AddValue("_CustomerSupplier_VATRegNo", _CustomerSupplier_VATRegNo);
            // A new backing field needs a matching AddValue here and a GetValue in the info
            // constructor, or its value is lost on a serialization round trip.
            info.AddValue("_CustomerSupplier_C3SubjectType", _CustomerSupplier_C3SubjectType);
		}

        /// <summary>
        /// Returns an empty C3FileDataVCVNRowsKey tagged with the entity name. Its SupplyProgr and
        /// SupplyRowProgr slots are not filled from this object's properties here.
        /// </summary>
        protected override BaseBusinessKey CreateBusinessKey()
        {
            return new C3FileDataVCVNRowsKey();
        }

        /// <summary>
        /// Tagged with ValidatedField for the CustSupplCode field, this derives the record's
        /// VATRegNo or FiscalCode from the CustomerSupplier_ values. For example, value "C001" with
        /// subject type ITA_VAT_SUBJECT sets VATRegNo to CustomerSupplier_VATRegNo and leaves
        /// FiscalCode null. Value "" leaves both null whatever the subject type.
        /// </summary>
        [ValidatedField("C3FileDataVCVNRows", "CustSupplCode")]
        public virtual void ValidatedCustSupplCode(object value)
        {
            // Both identifiers are cleared first through their setters, so on each call a
            // previously copied VAT number or fiscal code cannot survive a change of code or
            // subject type.
            VATRegNo = null;
            FiscalCode = null;

            // The value is cast to string, so null counts as an empty code and a non-string value
            // throws InvalidCastException. Only whether the code is empty matters, not its
            // content.
            if (!String.IsNullOrEmpty((string) value))
            {
                // The CustomerSupplier_ properties are read at this point, so they must already
                // hold the chosen customer or supplier's data. The branches are exclusive, so at
                // most one of VATRegNo and FiscalCode ends up set.
                if (CustomerSupplier_C3SubjectType == C3SubjectType.ITA_VAT_SUBJECT && CustomerSupplier_C3SubjectType.HasValue)
                    VATRegNo = CustomerSupplier_VATRegNo;
                else if (CustomerSupplier_C3SubjectType == C3SubjectType.ITA_FISCAL_CODE && CustomerSupplier_C3SubjectType.HasValue)
                    FiscalCode = CustomerSupplier_FiscalCode;
            }
        }
    }
}
