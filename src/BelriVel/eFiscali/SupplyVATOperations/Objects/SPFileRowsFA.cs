/*
 * Holds one serializable SPFileRowsFA business row. It carries codes, amounts and
 * customer/supplier identity data, all read and written through the base
 * GetPropertyValue/SetPropertyValue calls. Attribute-tagged handlers limit the C-side type to
 * Customer and the S-side type to Supplier. They also pull VAT year and company code from the
 * grandparent SPFileHead, and they make CompanyName, FiscalCode and VATRegNo read-only until a
 * customer or supplier code is set. When either code is validated, DecodeCustSupplData copies the
 * chosen side's identity into the row. If both codes are set but their data disagree, it registers
 * a DifferentCustomerSupplierData warning on the parent's business object.
 */
using System;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.BaseBusiness;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.Exceptions;
using BelriVel.Framework.Utilities;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
using BelriVel.eFiscali.SupplyVATOperations.DL;
using System.Runtime.Serialization;
using BelriVel.Framework.BaseBusinessStateFull;
using BelriVel.eFiscali.Exceptions;
using BelriVel.eFiscali.SharedObjects.Enumerations;

namespace BelriVel.eFiscali.SupplyVATOperations.Objects
{
    /// <summary>
    /// Marked Serializable; the custom constructor and GetObjectData below carry every backing
    /// field by name, on top of whatever the base class serializes.
    /// </summary>
    [Serializable]
	public class SPFileRowsFA : BaseElementItemRow<SPFileRowsFARow>
    {
		/// <summary>
		/// Outside the serialization constructor, these fields are touched only through their
		/// property's GetPropertyValue/SetPropertyValue call. A new field therefore needs four
		/// places: declaration, property, serialization constructor and GetObjectData.
		/// </summary>
		private AlrilixInt _SupplyProgr;
		private AlrilixInt _SupplyRowProgr;
		private string _CompanyName;
		private string _FiscalCode;
		private AlrilixDateTime _MadeDate;
		private AlrilixInt _MadeUser;
		private AlrilixBool _SummaryDoc;
        private RentType _RentType;
		private AlrilixInt _TotalOpNumberCR;
		private AlrilixInt _TotalOpNumberDB;
		private AlrilixDateTime _UpdateDate;
		private AlrilixInt _UpdateUser;
		private string _VATRegNo;
		private string _CompanyCodeC;
		private string _CompanyCodeS;
		private string _CustSupplCodeC;
		private string _CustSupplCodeS;
        /// <summary>
        /// The C and S members form pairs. The validators below restrict CustSupplTypeC to Customer
        /// and CustSupplTypeS to Supplier, so C is the customer side and S the supplier side
        /// throughout this class.
        /// </summary>
        private CustSupplType? _CustSupplTypeC;
        private CustSupplType? _CustSupplTypeS;
		private SourceApplType? _SourceApplTypeC;
		private SourceApplType? _SourceApplTypeS;
		private AlrilixInt _VATYearC;
		private AlrilixInt _VATYearS;
		private AlrilixDecimal _TaxableAmountCR;
		private AlrilixDecimal _VATAmountCR;
		private AlrilixDecimal _UnexposedVATAmountCR;
		private AlrilixDecimal _VariationNoteTaxableAmountCR;
		private AlrilixDecimal _VariationNoteVATAmountCR;
		private AlrilixDecimal _TaxableAmountDB;
		private AlrilixDecimal _VATAmountDB;
		private AlrilixDecimal _UnexposedVATAmountDB;
		private AlrilixDecimal _VariationNoteTaxableAmountDB;
		private AlrilixDecimal _VariationNoteVATAmountDB;
		/// <summary>
		/// Customer_ fields feed DecodeCustSupplData, which copies Customer_CompanyName,
		/// Customer_FiscalCode and Customer_VATRegNo into the row's own fields.
		/// Customer_C3SubjectType, Customer_PhysicalPerson and Customer_BLExclusion are not read
		/// anywhere in this class and are only stored and serialized.
		/// </summary>
		private C3SubjectType? _Customer_C3SubjectType;
		private string _Customer_FiscalCode;
		private string _Customer_VATRegNo;
		private string _Customer_CompanyName;
		private AlrilixBool _Customer_PhysicalPerson;
		private AlrilixBool _Customer_BLExclusion;
		/// <summary>
		/// Supplier_ fields mirror the Customer_ block. DecodeCustSupplData reads the company name,
		/// fiscal code and VAT number from them when the supplier side is chosen, and compares them
		/// with the customer values when both codes are set.
		/// </summary>
		private C3SubjectType? _Supplier_C3SubjectType;
		private string _Supplier_FiscalCode;
		private string _Supplier_VATRegNo;
		private string _Supplier_CompanyName;
		private AlrilixBool _Supplier_PhysicalPerson;
		private AlrilixBool _Supplier_BLExclusion;

	    /// <summary>
	    /// Deserialization constructor, used by formatters. The base restores its own state first,
	    /// then each field is read back under the same key GetObjectData writes.
	    /// </summary>
	    public SPFileRowsFA(SerializationInfo info, StreamingContext context): base(info, context)
        {
			// Every key string here must match the one in GetObjectData exactly.
			// SerializationInfo.GetValue throws SerializationException for a missing key, so
			// renaming a key on only one side breaks deserialization of this row.
			this._SupplyProgr = (AlrilixInt)info.GetValue("_SupplyProgr",typeof(AlrilixInt));
			this._SupplyRowProgr = (AlrilixInt)info.GetValue("_SupplyRowProgr",typeof(AlrilixInt));
			this._CompanyName = (string)info.GetValue("_CompanyName",typeof(string));
			this._FiscalCode = (string)info.GetValue("_FiscalCode",typeof(string));
			this._MadeDate = (AlrilixDateTime)info.GetValue("_MadeDate",typeof(AlrilixDateTime));
			this._MadeUser = (AlrilixInt)info.GetValue("_MadeUser",typeof(AlrilixInt));
			this._SummaryDoc = (AlrilixBool)info.GetValue("_SummaryDoc",typeof(AlrilixBool));
			// _RentType is the only non-nullable enum field, so its stored value is unboxed
			// straight to RentType. The other enum fields are read back as nullable types and may
			// come back null.
			this._RentType = (RentType)info.GetValue("_RentType",typeof(RentType));
			this._TotalOpNumberCR = (AlrilixInt)info.GetValue("_TotalOpNumberCR",typeof(AlrilixInt));
			this._TotalOpNumberDB = (AlrilixInt)info.GetValue("_TotalOpNumberDB",typeof(AlrilixInt));
			this._UpdateDate = (AlrilixDateTime)info.GetValue("_UpdateDate",typeof(AlrilixDateTime));
			this._UpdateUser = (AlrilixInt)info.GetValue("_UpdateUser",typeof(AlrilixInt));
			this._VATRegNo = (string)info.GetValue("_VATRegNo",typeof(string));
			this._CompanyCodeC = (string)info.GetValue("_CompanyCodeC",typeof(string));
			this._CompanyCodeS = (string)info.GetValue("_CompanyCodeS",typeof(string));
			this._CustSupplCodeC = (string)info.GetValue("_CustSupplCodeC",typeof(string));
			this._CustSupplCodeS = (string)info.GetValue("_CustSupplCodeS",typeof(string));
			this._CustSupplTypeC = (CustSupplType?)info.GetValue("_CustSupplTypeC",typeof(CustSupplType?));
			this._CustSupplTypeS = (CustSupplType?)info.GetValue("_CustSupplTypeS",typeof(CustSupplType?));
			this._SourceApplTypeC = (SourceApplType?)info.GetValue("_SourceApplTypeC",typeof(SourceApplType?));
			this._SourceApplTypeS = (SourceApplType?)info.GetValue("_SourceApplTypeS",typeof(SourceApplType?));
			this._VATYearC = (AlrilixInt)info.GetValue("_VATYearC",typeof(AlrilixInt));
			this._VATYearS = (AlrilixInt)info.GetValue("_VATYearS",typeof(AlrilixInt));
			this._TaxableAmountCR = (AlrilixDecimal)info.GetValue("_TaxableAmountCR",typeof(AlrilixDecimal));
			this._VATAmountCR = (AlrilixDecimal)info.GetValue("_VATAmountCR",typeof(AlrilixDecimal));
			this._UnexposedVATAmountCR = (AlrilixDecimal)info.GetValue("_UnexposedVATAmountCR",typeof(AlrilixDecimal));
			this._VariationNoteTaxableAmountCR = (AlrilixDecimal)info.GetValue("_VariationNoteTaxableAmountCR",typeof(AlrilixDecimal));
			this._VariationNoteVATAmountCR = (AlrilixDecimal)info.GetValue("_VariationNoteVATAmountCR",typeof(AlrilixDecimal));
			this._TaxableAmountDB = (AlrilixDecimal)info.GetValue("_TaxableAmountDB",typeof(AlrilixDecimal));
			this._VATAmountDB = (AlrilixDecimal)info.GetValue("_VATAmountDB",typeof(AlrilixDecimal));
			this._UnexposedVATAmountDB = (AlrilixDecimal)info.GetValue("_UnexposedVATAmountDB",typeof(AlrilixDecimal));
			this._VariationNoteTaxableAmountDB = (AlrilixDecimal)info.GetValue("_VariationNoteTaxableAmountDB",typeof(AlrilixDecimal));
			this._VariationNoteVATAmountDB = (AlrilixDecimal)info.GetValue("_VariationNoteVATAmountDB",typeof(AlrilixDecimal));
			this._Customer_C3SubjectType = (C3SubjectType?)info.GetValue("_Customer_C3SubjectType",typeof(C3SubjectType?));
			this._Customer_FiscalCode = (string)info.GetValue("_Customer_FiscalCode",typeof(string));
			this._Customer_VATRegNo = (string)info.GetValue("_Customer_VATRegNo",typeof(string));
			this._Customer_CompanyName = (string)info.GetValue("_Customer_CompanyName",typeof(string));
			this._Customer_PhysicalPerson = (AlrilixBool)info.GetValue("_Customer_PhysicalPerson",typeof(AlrilixBool));
			this._Customer_BLExclusion = (AlrilixBool)info.GetValue("_Customer_BLExclusion",typeof(AlrilixBool));
			this._Supplier_C3SubjectType = (C3SubjectType?)info.GetValue("_Supplier_C3SubjectType",typeof(C3SubjectType?));
			this._Supplier_FiscalCode = (string)info.GetValue("_Supplier_FiscalCode",typeof(string));
			this._Supplier_VATRegNo = (string)info.GetValue("_Supplier_VATRegNo",typeof(string));
			this._Supplier_CompanyName = (string)info.GetValue("_Supplier_CompanyName",typeof(string));
			this._Supplier_PhysicalPerson = (AlrilixBool)info.GetValue("_Supplier_PhysicalPerson",typeof(AlrilixBool));
			this._Supplier_BLExclusion = (AlrilixBool)info.GetValue("_Supplier_BLExclusion",typeof(AlrilixBool));
        }

        /// <summary>
        /// Parameterless constructor; strings and nullable enums start as null until set through
        /// the properties.
        /// </summary>
        public SPFileRowsFA()
        {
        }

        /// <summary>
        /// Builds the row around an SPFileRowsFARow and an owning row collection. The validators
        /// and field-state methods cast Parent.Parent to SPFileHead, so they need a parent chain
        /// whose grandparent is an SPFileHead or the cast fails.
        /// </summary>
        public SPFileRowsFA(SPFileRowsFARow row, IBaseElementRows parentObject): base(row,parentObject)
        {
        }
        
        /// <summary>
        /// Row-only constructor; no parent object is handed to the base here.
        /// </summary>
        public SPFileRowsFA(SPFileRowsFARow row): base(row)
        {
        }    
        /// <summary>
        /// Every property follows one pattern: a MappingField attribute naming entity SPFileRowsFA
        /// and the column, and a getter and setter that pass the same name string to the base. That
        /// name also appears in the Validating/Validated/GetFieldState attributes, so renaming a
        /// property means changing every occurrence.
        /// </summary>
        [MappingField("SPFileRowsFA", "SupplyProgr")]
        public AlrilixInt SupplyProgr
        {
            // The getter delegates to base.GetPropertyValue with the property name and the backing
            // field rather than returning the field directly.
            get { return base.GetPropertyValue<AlrilixInt>("SupplyProgr", _SupplyProgr); }
            // The setter passes the field by ref so the base class performs the assignment itself.
            set { SetPropertyValue<AlrilixInt>(value, "SupplyProgr", ref _SupplyProgr); }
        }

        [MappingField("SPFileRowsFA", "SupplyRowProgr")]
        public AlrilixInt SupplyRowProgr
        {
            get { return base.GetPropertyValue<AlrilixInt>("SupplyRowProgr", _SupplyRowProgr); }
            set { SetPropertyValue<AlrilixInt>(value, "SupplyRowProgr", ref _SupplyRowProgr); }
        }

        /// <summary>
        /// CompanyName, FiscalCode and VATRegNo are overwritten by DecodeCustSupplData whenever a
        /// customer or supplier code is validated. Their field state comes from
        /// GetFieldStateByCompanyName.
        /// </summary>
        [MappingField("SPFileRowsFA", "CompanyName")]
        public string CompanyName
        {
            get { return base.GetPropertyValue<string>("CompanyName", _CompanyName); }
            set { SetPropertyValue<string>(value, "CompanyName", ref _CompanyName); }
        }

        [MappingField("SPFileRowsFA", "FiscalCode")]
        public string FiscalCode
        {
            get { return base.GetPropertyValue<string>("FiscalCode", _FiscalCode); }
            set { SetPropertyValue<string>(value, "FiscalCode", ref _FiscalCode); }
        }

        [MappingField("SPFileRowsFA", "MadeDate")]
        public AlrilixDateTime MadeDate
        {
            get { return base.GetPropertyValue<AlrilixDateTime>("MadeDate", _MadeDate); }
            set { SetPropertyValue<AlrilixDateTime>(value, "MadeDate", ref _MadeDate); }
        }

        [MappingField("SPFileRowsFA", "MadeUser")]
        public AlrilixInt MadeUser
        {
            get { return base.GetPropertyValue<AlrilixInt>("MadeUser", _MadeUser); }
            set { SetPropertyValue<AlrilixInt>(value, "MadeUser", ref _MadeUser); }
        }

        [MappingField("SPFileRowsFA", "SummaryDoc")]
        public AlrilixBool SummaryDoc
        {
            get { return base.GetPropertyValue<AlrilixBool>("SummaryDoc", _SummaryDoc); }
            set { SetPropertyValue<AlrilixBool>(value, "SummaryDoc", ref _SummaryDoc); }
        }

        /// <summary>
        /// RentType has no null state: a new row holds the enum's default value until set.
        /// </summary>
        [MappingField("SPFileRowsFA", "RentType")]
        public RentType RentType
        {
            get { return base.GetPropertyValue<RentType>("RentType", _RentType); }
            set { SetPropertyValue<RentType>(value, "RentType", ref _RentType); }
        }

        [MappingField("SPFileRowsFA", "TotalOpNumberCR")]
        public AlrilixInt TotalOpNumberCR
        {
            get { return base.GetPropertyValue<AlrilixInt>("TotalOpNumberCR", _TotalOpNumberCR); }
            set { SetPropertyValue<AlrilixInt>(value, "TotalOpNumberCR", ref _TotalOpNumberCR); }
        }

        [MappingField("SPFileRowsFA", "TotalOpNumberDB")]
        public AlrilixInt TotalOpNumberDB
        {
            get { return base.GetPropertyValue<AlrilixInt>("TotalOpNumberDB", _TotalOpNumberDB); }
            set { SetPropertyValue<AlrilixInt>(value, "TotalOpNumberDB", ref _TotalOpNumberDB); }
        }

        [MappingField("SPFileRowsFA", "UpdateDate")]
        public AlrilixDateTime UpdateDate
        {
            get { return base.GetPropertyValue<AlrilixDateTime>("UpdateDate", _UpdateDate); }
            set { SetPropertyValue<AlrilixDateTime>(value, "UpdateDate", ref _UpdateDate); }
        }

        [MappingField("SPFileRowsFA", "UpdateUser")]
        public AlrilixInt UpdateUser
        {
            get { return base.GetPropertyValue<AlrilixInt>("UpdateUser", _UpdateUser); }
            set { SetPropertyValue<AlrilixInt>(value, "UpdateUser", ref _UpdateUser); }
        }

        [MappingField("SPFileRowsFA", "VATRegNo")]
        public string VATRegNo
        {
            get { return base.GetPropertyValue<string>("VATRegNo", _VATRegNo); }
            set { SetPropertyValue<string>(value, "VATRegNo", ref _VATRegNo); }
        }

        /// <summary>
        /// CompanyCodeC does not keep a value that differs from the head. Validating it, or
        /// validating VATYearC, writes SPFileHead.CompanyCode back into it.
        /// </summary>
        [MappingField("SPFileRowsFA", "CompanyCodeC")]
        public string CompanyCodeC
        {
            get { return base.GetPropertyValue<string>("CompanyCodeC", _CompanyCodeC); }
            set { SetPropertyValue<string>(value, "CompanyCodeC", ref _CompanyCodeC); }
        }

        [MappingField("SPFileRowsFA", "CompanyCodeS")]
        public string CompanyCodeS
        {
            get { return base.GetPropertyValue<string>("CompanyCodeS", _CompanyCodeS); }
            set { SetPropertyValue<string>(value, "CompanyCodeS", ref _CompanyCodeS); }
        }

        /// <summary>
        /// Validating CustSupplCodeC runs DecodeCustSupplData("CustSupplCodeC"). Its field state is
        /// delegated to the head's GetFieldStateByCompanyCode.
        /// </summary>
        [MappingField("SPFileRowsFA", "CustSupplCodeC")]
        public string CustSupplCodeC
        {
            get { return base.GetPropertyValue<string>("CustSupplCodeC", _CustSupplCodeC); }
            set { SetPropertyValue<string>(value, "CustSupplCodeC", ref _CustSupplCodeC); }
        }

        [MappingField("SPFileRowsFA", "CustSupplCodeS")]
        public string CustSupplCodeS
        {
            get { return base.GetPropertyValue<string>("CustSupplCodeS", _CustSupplCodeS); }
            set { SetPropertyValue<string>(value, "CustSupplCodeS", ref _CustSupplCodeS); }
        }

        /// <summary>
        /// ValidatingCustSupplTypeC rejects any non-null value other than Customer.
        /// ValidatedCustSupplTypeC then turns a null value into Customer.
        /// </summary>
        [MappingField("SPFileRowsFA", "CustSupplTypeC")]
        public CustSupplType? CustSupplTypeC
        {
            get { return base.GetPropertyValue<CustSupplType?>("CustSupplTypeC", _CustSupplTypeC); }
            set { SetPropertyValue<CustSupplType?>(value, "CustSupplTypeC", ref _CustSupplTypeC); }
        }

        [MappingField("SPFileRowsFA", "CustSupplTypeS")]
        public CustSupplType? CustSupplTypeS
        {
            get { return base.GetPropertyValue<CustSupplType?>("CustSupplTypeS", _CustSupplTypeS); }
            set { SetPropertyValue<CustSupplType?>(value, "CustSupplTypeS", ref _CustSupplTypeS); }
        }

        [MappingField("SPFileRowsFA", "SourceApplTypeC")]
        public SourceApplType? SourceApplTypeC
        {
            get { return base.GetPropertyValue<SourceApplType?>("SourceApplTypeC", _SourceApplTypeC); }
            set { SetPropertyValue<SourceApplType?>(value, "SourceApplTypeC", ref _SourceApplTypeC); }
        }

        [MappingField("SPFileRowsFA", "SourceApplTypeS")]
        public SourceApplType? SourceApplTypeS
        {
            get { return base.GetPropertyValue<SourceApplType?>("SourceApplTypeS", _SourceApplTypeS); }
            set { SetPropertyValue<SourceApplType?>(value, "SourceApplTypeS", ref _SourceApplTypeS); }
        }

        /// <summary>
        /// VATYearC is forced to the head's VATYear when validated, together with CompanyCodeC.
        /// VATYearS gets the same treatment with CompanyCodeS.
        /// </summary>
        [MappingField("SPFileRowsFA", "VATYearC")]
        public AlrilixInt VATYearC
        {
            get { return base.GetPropertyValue<AlrilixInt>("VATYearC", _VATYearC); }
            set { SetPropertyValue<AlrilixInt>(value, "VATYearC", ref _VATYearC); }
        }

        [MappingField("SPFileRowsFA", "VATYearS")]
        public AlrilixInt VATYearS
        {
            get { return base.GetPropertyValue<AlrilixInt>("VATYearS", _VATYearS); }
            set { SetPropertyValue<AlrilixInt>(value, "VATYearS", ref _VATYearS); }
        }

        /// <summary>
        /// The amount and operation-count fields have no validators or derived logic in this class;
        /// they are stored, mapped and serialized as given.
        /// </summary>
        [MappingField("SPFileRowsFA", "TaxableAmountCR")]
        public AlrilixDecimal TaxableAmountCR
        {
            get { return base.GetPropertyValue<AlrilixDecimal>("TaxableAmountCR", _TaxableAmountCR); }
            set { SetPropertyValue<AlrilixDecimal>(value, "TaxableAmountCR", ref _TaxableAmountCR); }
        }

        [MappingField("SPFileRowsFA", "VATAmountCR")]
        public AlrilixDecimal VATAmountCR
        {
            get { return base.GetPropertyValue<AlrilixDecimal>("VATAmountCR", _VATAmountCR); }
            set { SetPropertyValue<AlrilixDecimal>(value, "VATAmountCR", ref _VATAmountCR); }
        }

        [MappingField("SPFileRowsFA", "UnexposedVATAmountCR")]
        public AlrilixDecimal UnexposedVATAmountCR
        {
            get { return base.GetPropertyValue<AlrilixDecimal>("UnexposedVATAmountCR", _UnexposedVATAmountCR); }
            set { SetPropertyValue<AlrilixDecimal>(value, "UnexposedVATAmountCR", ref _UnexposedVATAmountCR); }
        }

        [MappingField("SPFileRowsFA", "VariationNoteTaxableAmountCR")]
        public AlrilixDecimal VariationNoteTaxableAmountCR
        {
            get { return base.GetPropertyValue<AlrilixDecimal>("VariationNoteTaxableAmountCR", _VariationNoteTaxableAmountCR); }
            set { SetPropertyValue<AlrilixDecimal>(value, "VariationNoteTaxableAmountCR", ref _VariationNoteTaxableAmountCR); }
        }

        [MappingField("SPFileRowsFA", "VariationNoteVATAmountCR")]
        public AlrilixDecimal VariationNoteVATAmountCR
        {
            get { return base.GetPropertyValue<AlrilixDecimal>("VariationNoteVATAmountCR", _VariationNoteVATAmountCR); }
            set { SetPropertyValue<AlrilixDecimal>(value, "VariationNoteVATAmountCR", ref _VariationNoteVATAmountCR); }
        }

        [MappingField("SPFileRowsFA", "TaxableAmountDB")]
        public AlrilixDecimal TaxableAmountDB
        {
            get { return base.GetPropertyValue<AlrilixDecimal>("TaxableAmountDB", _TaxableAmountDB); }
            set { SetPropertyValue<AlrilixDecimal>(value, "TaxableAmountDB", ref _TaxableAmountDB); }
        }

        [MappingField("SPFileRowsFA", "VATAmountDB")]
        public AlrilixDecimal VATAmountDB
        {
            get { return base.GetPropertyValue<AlrilixDecimal>("VATAmountDB", _VATAmountDB); }
            set { SetPropertyValue<AlrilixDecimal>(value, "VATAmountDB", ref _VATAmountDB); }
        }

        [MappingField("SPFileRowsFA", "UnexposedVATAmountDB")]
        public AlrilixDecimal UnexposedVATAmountDB
        {
            get { return base.GetPropertyValue<AlrilixDecimal>("UnexposedVATAmountDB", _UnexposedVATAmountDB); }
            set { SetPropertyValue<AlrilixDecimal>(value, "UnexposedVATAmountDB", ref _UnexposedVATAmountDB); }
        }

        [MappingField("SPFileRowsFA", "VariationNoteTaxableAmountDB")]
        public AlrilixDecimal VariationNoteTaxableAmountDB
        {
            get { return base.GetPropertyValue<AlrilixDecimal>("VariationNoteTaxableAmountDB", _VariationNoteTaxableAmountDB); }
            set { SetPropertyValue<AlrilixDecimal>(value, "VariationNoteTaxableAmountDB", ref _VariationNoteTaxableAmountDB); }
        }

        [MappingField("SPFileRowsFA", "VariationNoteVATAmountDB")]
        public AlrilixDecimal VariationNoteVATAmountDB
        {
            get { return base.GetPropertyValue<AlrilixDecimal>("VariationNoteVATAmountDB", _VariationNoteVATAmountDB); }
            set { SetPropertyValue<AlrilixDecimal>(value, "VariationNoteVATAmountDB", ref _VariationNoteVATAmountDB); }
        }

        [MappingField("SPFileRowsFA", "Customer_C3SubjectType")]
        public C3SubjectType? Customer_C3SubjectType
        {
            get { return base.GetPropertyValue<C3SubjectType?>("Customer_C3SubjectType", _Customer_C3SubjectType); }
            set { SetPropertyValue<C3SubjectType?>(value, "Customer_C3SubjectType", ref _Customer_C3SubjectType); }
        }

        [MappingField("SPFileRowsFA", "Customer_FiscalCode")]
        public string Customer_FiscalCode
        {
            get { return base.GetPropertyValue<string>("Customer_FiscalCode", _Customer_FiscalCode); }
            set { SetPropertyValue<string>(value, "Customer_FiscalCode", ref _Customer_FiscalCode); }
        }

        [MappingField("SPFileRowsFA", "Customer_VATRegNo")]
        public string Customer_VATRegNo
        {
            get { return base.GetPropertyValue<string>("Customer_VATRegNo", _Customer_VATRegNo); }
            set { SetPropertyValue<string>(value, "Customer_VATRegNo", ref _Customer_VATRegNo); }
        }

        [MappingField("SPFileRowsFA", "Customer_CompanyName")]
        public string Customer_CompanyName
        {
            get { return base.GetPropertyValue<string>("Customer_CompanyName", _Customer_CompanyName); }
            set { SetPropertyValue<string>(value, "Customer_CompanyName", ref _Customer_CompanyName); }
        }

        [MappingField("SPFileRowsFA", "Customer_PhysicalPerson")]
        public AlrilixBool Customer_PhysicalPerson
        {
            get { return base.GetPropertyValue<AlrilixBool>("Customer_PhysicalPerson", _Customer_PhysicalPerson); }
            set { SetPropertyValue<AlrilixBool>(value, "Customer_PhysicalPerson", ref _Customer_PhysicalPerson); }
        }

        [MappingField("SPFileRowsFA", "Customer_BLExclusion")]
        public AlrilixBool Customer_BLExclusion
        {
            get { return base.GetPropertyValue<AlrilixBool>("Customer_BLExclusion", _Customer_BLExclusion); }
            set { SetPropertyValue<AlrilixBool>(value, "Customer_BLExclusion", ref _Customer_BLExclusion); }
        }

        [MappingField("SPFileRowsFA", "Supplier_C3SubjectType")]
        public C3SubjectType? Supplier_C3SubjectType
        {
            get { return base.GetPropertyValue<C3SubjectType?>("Supplier_C3SubjectType", _Supplier_C3SubjectType); }
            set { SetPropertyValue<C3SubjectType?>(value, "Supplier_C3SubjectType", ref _Supplier_C3SubjectType); }
        }

        [MappingField("SPFileRowsFA", "Supplier_FiscalCode")]
        public string Supplier_FiscalCode
        {
            get { return base.GetPropertyValue<string>("Supplier_FiscalCode", _Supplier_FiscalCode); }
            set { SetPropertyValue<string>(value, "Supplier_FiscalCode", ref _Supplier_FiscalCode); }
        }

        [MappingField("SPFileRowsFA", "Supplier_VATRegNo")]
        public string Supplier_VATRegNo
        {
            get { return base.GetPropertyValue<string>("Supplier_VATRegNo", _Supplier_VATRegNo); }
            set { SetPropertyValue<string>(value, "Supplier_VATRegNo", ref _Supplier_VATRegNo); }
        }

        [MappingField("SPFileRowsFA", "Supplier_CompanyName")]
        public string Supplier_CompanyName
        {
            get { return base.GetPropertyValue<string>("Supplier_CompanyName", _Supplier_CompanyName); }
            set { SetPropertyValue<string>(value, "Supplier_CompanyName", ref _Supplier_CompanyName); }
        }

        [MappingField("SPFileRowsFA", "Supplier_PhysicalPerson")]
        public AlrilixBool Supplier_PhysicalPerson
        {
            get { return base.GetPropertyValue<AlrilixBool>("Supplier_PhysicalPerson", _Supplier_PhysicalPerson); }
            set { SetPropertyValue<AlrilixBool>(value, "Supplier_PhysicalPerson", ref _Supplier_PhysicalPerson); }
        }

        [MappingField("SPFileRowsFA", "Supplier_BLExclusion")]
        public AlrilixBool Supplier_BLExclusion
        {
            get { return base.GetPropertyValue<AlrilixBool>("Supplier_BLExclusion", _Supplier_BLExclusion); }
            set { SetPropertyValue<AlrilixBool>(value, "Supplier_BLExclusion", ref _Supplier_BLExclusion); }
        }

        /// <summary>
        /// Writes the row for serialization. The base state goes first, then one entry per backing
        /// field under the keys the deserialization constructor reads.
        /// </summary>
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Calling the base first keeps the base's own entries in the same SerializationInfo.
            // AddValue throws SerializationException on a duplicate name, so no key below may
            // repeat one the base already uses.
            base.GetObjectData(info, context);
			info.AddValue("_SupplyProgr", this._SupplyProgr);
			info.AddValue("_SupplyRowProgr", this._SupplyRowProgr);
			info.AddValue("_CompanyName", this._CompanyName);
			info.AddValue("_FiscalCode", this._FiscalCode);
			info.AddValue("_MadeDate", this._MadeDate);
			info.AddValue("_MadeUser", this._MadeUser);
			info.AddValue("_SummaryDoc", this._SummaryDoc);
			info.AddValue("_RentType", this._RentType);
			info.AddValue("_TotalOpNumberCR", this._TotalOpNumberCR);
			info.AddValue("_TotalOpNumberDB", this._TotalOpNumberDB);
			info.AddValue("_UpdateDate", this._UpdateDate);
			info.AddValue("_UpdateUser", this._UpdateUser);
			info.AddValue("_VATRegNo", this._VATRegNo);
			info.AddValue("_CompanyCodeC", this._CompanyCodeC);
			info.AddValue("_CompanyCodeS", this._CompanyCodeS);
			info.AddValue("_CustSupplCodeC", this._CustSupplCodeC);
			info.AddValue("_CustSupplCodeS", this._CustSupplCodeS);
			info.AddValue("_CustSupplTypeC", this._CustSupplTypeC);
			info.AddValue("_CustSupplTypeS", this._CustSupplTypeS);
			info.AddValue("_SourceApplTypeC", this._SourceApplTypeC);
			info.AddValue("_SourceApplTypeS", this._SourceApplTypeS);
			info.AddValue("_VATYearC", this._VATYearC);
			info.AddValue("_VATYearS", this._VATYearS);
			info.AddValue("_TaxableAmountCR", this._TaxableAmountCR);
			info.AddValue("_VATAmountCR", this._VATAmountCR);
			info.AddValue("_UnexposedVATAmountCR", this._UnexposedVATAmountCR);
			info.AddValue("_VariationNoteTaxableAmountCR", this._VariationNoteTaxableAmountCR);
			info.AddValue("_VariationNoteVATAmountCR", this._VariationNoteVATAmountCR);
			info.AddValue("_TaxableAmountDB", this._TaxableAmountDB);
			info.AddValue("_VATAmountDB", this._VATAmountDB);
			info.AddValue("_UnexposedVATAmountDB", this._UnexposedVATAmountDB);
			info.AddValue("_VariationNoteTaxableAmountDB", this._VariationNoteTaxableAmountDB);
			info.AddValue("_VariationNoteVATAmountDB", this._VariationNoteVATAmountDB);
			info.AddValue("_Customer_C3SubjectType", this._Customer_C3SubjectType);
			info.AddValue("_Customer_FiscalCode", this._Customer_FiscalCode);
			info.AddValue("_Customer_VATRegNo", this._Customer_VATRegNo);
			info.AddValue("_Customer_CompanyName", this._Customer_CompanyName);
			info.AddValue("_Customer_PhysicalPerson", this._Customer_PhysicalPerson);
			info.AddValue("_Customer_BLExclusion", this._Customer_BLExclusion);
			info.AddValue("_Supplier_C3SubjectType", this._Supplier_C3SubjectType);
			info.AddValue("_Supplier_FiscalCode", this._Supplier_FiscalCode);
			info.AddValue("_Supplier_VATRegNo", this._Supplier_VATRegNo);
			info.AddValue("_Supplier_CompanyName", this._Supplier_CompanyName);
			info.AddValue("_Supplier_PhysicalPerson", this._Supplier_PhysicalPerson);
			info.AddValue("_Supplier_BLExclusion", this._Supplier_BLExclusion);
        }

	    /// <summary>
	    /// Supplies the key type for this row. The base calls this override instead of building a
	    /// key itself.
	    /// </summary>
	    protected override BaseBusinessKey CreateBusinessKey()
        {
            return new SPFileRowsFAKey();
        }

        /// <summary>
        /// Returns true when at least one of CustSupplCodeC or CustSupplCodeS is non-null and
        /// non-empty. For example, C = "" and S = "X" gives true, and both empty or null gives
        /// false.
        /// </summary>
        public Boolean IsCustOrSuppValorized()
        {
            return !String.IsNullOrEmpty(this.CustSupplCodeC) || !String.IsNullOrEmpty(this.CustSupplCodeS);
        }

		#region Validating Event
        /// <summary>
        /// Tagged as the validating handler for CustSupplTypeC. The value arrives boxed, so it must
        /// be null or a CustSupplType; any other type makes the cast throw InvalidCastException.
        /// </summary>
        [ValidatingField("SPFileRowsFA", "CustSupplTypeC")]
		public virtual void ValidatingCustSupplTypeC(Object value)
		{
            // Null passes so ValidatedCustSupplTypeC can later default it. Only a non-null value
            // other than Customer is rejected.
            if (value != null && (CustSupplType)value != CustSupplType.Customer)
			{
                // A plain System.Exception carries the rejection, not a typed exception, so only a
                // catch for Exception will stop it.
                throw new System.Exception("Sono ammessi solo i clienti!");
			}   
		}
		#endregion
		#region Validating Event
        /// <summary>
        /// Same check as the C side, but only Supplier is allowed; null passes here too.
        /// </summary>
        [ValidatingField("SPFileRowsFA", "CustSupplTypeS")]
		public virtual void ValidatingCustSupplTypeS(Object value)
		{
            if (value != null && (CustSupplType)value != CustSupplType.Supplier)
			{
                throw new System.Exception("Sono ammessi solo i fornitori!");
			}   
		}
		#endregion
		#region Validated Event
		/// <summary>
		/// Ignores the incoming value and reads the property instead. If the type is still unset
		/// after validation, it becomes Customer, so an accepted CustSupplTypeC is never left null
		/// by this handler.
		/// </summary>
		[ValidatedField("SPFileRowsFA", "CustSupplTypeC")]
		public virtual void ValidatedCustSupplTypeC(Object value)
		{
			if (!this.CustSupplTypeC.HasValue)
			{
				this.CustSupplTypeC = CustSupplType.Customer;
			}
		}
		#endregion
		#region Validated Event
		/// <summary>
		/// Supplier-side counterpart: an unset CustSupplTypeS is filled with Supplier.
		/// </summary>
		[ValidatedField("SPFileRowsFA", "CustSupplTypeS")]
		public virtual void ValidatedCustSupplTypeS(Object value)
		{
			if (!this.CustSupplTypeS.HasValue)
			{
				this.CustSupplTypeS = CustSupplType.Supplier;
			}
		}
		#endregion
		#region Validated Event
        /// <summary>
        /// Copies both VATYear and CompanyCode from the head into the row's C fields. Both are
        /// refreshed because either may differ, so validating the year alone realigns the company
        /// code too.
        /// </summary>
        [ValidatedField("SPFileRowsFA", "VATYearC")]
		public virtual void ValidatedVATYearC(Object value)
		{
            // Parent.Parent must be an SPFileHead. A null Parent throws NullReferenceException,
            // and a grandparent of another type throws InvalidCastException.
            if (this.VATYearC != ((SPFileHead)base.Parent.Parent).VATYear)
			{
                // The property setter is called only when the values differ, which avoids a
                // redundant SetPropertyValue call when the row already matches the head.
                this.VATYearC = ((SPFileHead)base.Parent.Parent).VATYear;
			}
            // The company code check runs even if the year already matched; the two comparisons
            // are independent.
            if (this.CompanyCodeC != ((SPFileHead)base.Parent.Parent).CompanyCode)
			{
                this.CompanyCodeC = ((SPFileHead)base.Parent.Parent).CompanyCode;
			}
		}
		#endregion
		#region Validated Event
        /// <summary>
        /// Supplier-side twin of ValidatedVATYearC; it aligns VATYearS and CompanyCodeS with the
        /// head.
        /// </summary>
        [ValidatedField("SPFileRowsFA", "VATYearS")]
		public virtual void ValidatedVATYearS(Object value)
		{
            if (this.VATYearS != ((SPFileHead)base.Parent.Parent).VATYear)
			{
                this.VATYearS = ((SPFileHead)base.Parent.Parent).VATYear;
			}
            if (this.CompanyCodeS != ((SPFileHead)base.Parent.Parent).CompanyCode)
			{
                this.CompanyCodeS = ((SPFileHead)base.Parent.Parent).CompanyCode;
			}
		}
		#endregion
		#region Validated Event
        /// <summary>
        /// Any value typed into CompanyCodeC is replaced by the head's CompanyCode if it differs,
        /// so the row's company code always follows the head after validation.
        /// </summary>
        [ValidatedField("SPFileRowsFA", "CompanyCodeC")]
		public virtual void ValidatedCompanyCodeC(Object value)
		{
            if (this.CompanyCodeC != ((SPFileHead)base.Parent.Parent).CompanyCode)
			{
                this.CompanyCodeC = ((SPFileHead)base.Parent.Parent).CompanyCode;
			}
		}
		#endregion
		#region Validated Event
        /// <summary>
        /// Same rule for CompanyCodeS.
        /// </summary>
        [ValidatedField("SPFileRowsFA", "CompanyCodeS")]
		public virtual void ValidatedCompanyCodeS(Object value)
		{
            if (this.CompanyCodeS != ((SPFileHead)base.Parent.Parent).CompanyCode)
			{
                this.CompanyCodeS = ((SPFileHead)base.Parent.Parent).CompanyCode;
			}
		}
		#endregion
		#region GetFieldState Event

        /// <summary>
        /// Shared state rule for CompanyName, FiscalCode and VATRegNo. The fields are read-only
        /// while neither code is filled, and editable as soon as either code is.
        /// </summary>
        protected virtual FieldStates GetFieldStateByCompanyName()
        {
            // Both codes must be empty for read-only. With C empty and S = "X", the second test
            // fails and the fields become Enabled | Modifiable.
            if (ValueChecker.IsNullOrEmpty(this.CustSupplCodeC) && ValueChecker.IsNullOrEmpty(this.CustSupplCodeS))
            {
                return FieldStates.ReadOnly;
            }
            else
            {
                // The flags are combined bitwise, so callers must test for individual bits rather
                // than compare for equality with a single state.
                return FieldStates.Enabled | FieldStates.Modifiable;
            }

        }
        /// <summary>
        /// CustSupplCodeC takes its field state from the head's GetFieldStateByCompanyCode, so the
        /// customer code's editability depends on the head, not on this row.
        /// </summary>
        [GetFieldState("SPFileRowsFA", "CustSupplCodeC")]
        public virtual FieldStates GetFieldStateCustSupplCodeC()
        {
            return ((SPFileHead)base.Parent.Parent).GetFieldStateByCompanyCode();
        }

        /// <summary>
        /// Same head-driven state for the supplier code.
        /// </summary>
        [GetFieldState("SPFileRowsFA", "CustSupplCodeS")]
        public virtual FieldStates GetFieldStateCustSupplCodeS()
        {
            return ((SPFileHead)base.Parent.Parent).GetFieldStateByCompanyCode();
        }

        /// <summary>
        /// CompanyName, FiscalCode and VATRegNo share one rule through GetFieldStateByCompanyName,
        /// so changing it changes all three.
        /// </summary>
        [GetFieldState("SPFileRowsFA", "CompanyName")]
        public virtual FieldStates GetFieldStateCompanyName()
        {
            return this.GetFieldStateByCompanyName();
        }

        [GetFieldState("SPFileRowsFA", "FiscalCode")]
        public virtual FieldStates GetFieldStateFiscalCode()
        {
            return this.GetFieldStateByCompanyName();
        }

        [GetFieldState("SPFileRowsFA", "VATRegNo")]
        public virtual FieldStates GetFieldStateVATRegNo()
        {
            return this.GetFieldStateByCompanyName();
        }
		#endregion
		#region Customized SetDependentFields Code
        /// <summary>
        /// Copies identity data from the chosen side into CompanyName, FiscalCode and VATRegNo. The
        /// named side wins when its code is set, otherwise the other side does. Traced for
        /// "CustSupplCodeC": with C = "A" the customer data is copied; with C empty and S = "B" the
        /// supplier data is copied; with both empty the alias switches to S and the supplier data
        /// is still copied. Called with "CustSupplCodeS", the mirror holds, so both empty copies
        /// the customer data.
        /// </summary>
        public void DecodeCustSupplData(string fieldAlias)
        {
            // The first step redirects the alias to the other side when the named code is empty.
            // Any alias other than "CustSupplCodeC" falls into the else branch and is treated like
            // the S side: it becomes "CustSupplCodeC" only when S is empty, otherwise neither copy
            // block runs.
            if (fieldAlias == "CustSupplCodeC")
            {
                if (String.IsNullOrEmpty(this.CustSupplCodeC))
                    fieldAlias = "CustSupplCodeS";
            }
            else
            {
                if (String.IsNullOrEmpty(this.CustSupplCodeS))
                    fieldAlias = "CustSupplCodeC";
            }

            // After the redirect, this block runs when C is filled, or when both codes are empty
            // because the caller named S.
            if (fieldAlias == "CustSupplCodeC")
                if (!String.IsNullOrEmpty(this.CustSupplCodeC) ||
                        (String.IsNullOrEmpty(this.CustSupplCodeC) && String.IsNullOrEmpty(this.CustSupplCodeS)))
                {
                    this.CompanyName = this.Customer_CompanyName;
                    this.FiscalCode = this.Customer_FiscalCode;
                    this.VATRegNo = this.Customer_VATRegNo;
                }
            // Supplier block; it runs when S is filled, or when both codes are empty because the
            // caller named C.
            if (fieldAlias == "CustSupplCodeS")
                if (!String.IsNullOrEmpty(this.CustSupplCodeS) ||
                        (String.IsNullOrEmpty(this.CustSupplCodeC) && String.IsNullOrEmpty(this.CustSupplCodeS)))
                {
                    this.CompanyName = this.Supplier_CompanyName;
                    this.FiscalCode = this.Supplier_FiscalCode;
                    this.VATRegNo = this.Supplier_VATRegNo;
                }

            this.NormalizeLengthFields();

            // Runs only when both codes are filled. A difference in any one of fiscal code,
            // company name or VAT number adds a DifferentCustomerSupplierData entry to the parent
            // business object's WarningMessageLogListToIgnore and sets TreatWarningsAsErrors.
            // Parent.AssociatedBusiness must implement IValidatorStateFull or the cast throws.
            // Each call that finds a mismatch adds another entry.
            if (!String.IsNullOrEmpty(this.CustSupplCodeC) && !String.IsNullOrEmpty(this.CustSupplCodeS))
                if (!String.Equals(this.Customer_FiscalCode, this.Supplier_FiscalCode) ||
                    !String.Equals(this.Customer_CompanyName, this.Supplier_CompanyName) ||
                    !String.Equals(this.Customer_VATRegNo, this.Supplier_VATRegNo))
                {
                    ((IValidatorStateFull)base.Parent.AssociatedBusiness).WarningMessageLogListToIgnore.Add(new DifferentCustomerSupplierData());
                    ((IValidatorStateFull)base.Parent.AssociatedBusiness).WarningMessageLogListToIgnore.TreatWarningsAsErrors = true;
                }

        }
        internal void NormalizeLengthFields()
        {

        }
        #endregion
        #region Validated Event

        /// <summary>
        /// After CustSupplCodeC is validated, it re-derives the row's identity fields with the
        /// customer side preferred.
        /// </summary>
        [ValidatedField("SPFileRowsFA", "CustSupplCodeC")]

        public virtual void ValidatedCustCode(Object value)
        {
            this.DecodeCustSupplData("CustSupplCodeC");
        }
        #endregion
        #region Validated Event

        /// <summary>
        /// After CustSupplCodeS is validated, it re-derives the identity fields with the supplier
        /// side preferred.
        /// </summary>
        [ValidatedField("SPFileRowsFA", "CustSupplCodeS")]
        public virtual void ValidatedSupplCode(Object value)
        {
            this.DecodeCustSupplData("CustSupplCodeS");
        }
        #endregion

    }
}
