using System;
using System.Data;
using System.Xml.Serialization;

using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.BaseBusinessStateFull;
using BelriVel.Framework.Exceptions;
using BelriVel.Framework.BaseTypes;

using BelriVel.eFiscali.Exceptions;
using BelriVel.eFiscali.SharedObjects.BS;
using BelriVel.eFiscali.SupplyVATOperations.BS;
using BelriVel.eFiscali.SupplyVATOperations.DL;
using BelriVel.eFiscali.SupplyVATOperations.ED;
using BelriVel.eFiscali.SharedObjects.Objects;
using BelriVel.eFiscali.SharedObjects.Enumerations;

namespace BelriVel.eFiscali.SupplyVATOperations.Objects
{
	/// <summary>
	/// Item Object mapping the 'SPFileRowsBL' table.
	/// </summary>
	/// <remarks>
	/// Do not change the constructors!
	/// </remarks>
	[Serializable]
	public class SPFileRowsBL : BaseElementItemRow<SPFileRowsBLRow>
	{
		private string _BirthCity;
		private AlrilixDate _BirthDate;
		private string _BirthProvince;
		private string _CompanyCodeC;
		private string _CompanyCodeS;
		private string _CompanyName;
		private string _CustSupplCodeC;
		private string _CustSupplCodeS;
		private CustSupplType? _CustSupplTypeC;
		private CustSupplType? _CustSupplTypeS;
		private string _FamilyName;
		private string _FirstName;
		private string _ForeignStateCode;
		private string _LegalAddress;
		private string _LegalCity;
		private string _LegalStateCode;
		private AlrilixDate _MadeDate;
		private AlrilixInt _MadeUser;
		private AlrilixInt _SupplyProgr;
		private AlrilixInt _SupplyRowProgr;
		private AlrilixDate _UpdateDate;
		private AlrilixInt _UpdateUser;
		private AlrilixInt _VATYearC;
		private AlrilixInt _VATYearS;
		private SourceApplType? _SourceApplTypeC;
		private SourceApplType? _SourceApplTypeS;
		private AlrilixDecimal _GoodsAmountCR;
		private AlrilixDecimal _NoTaxableAmountDB;
		private AlrilixDecimal _TaxableAmountCR;
		private AlrilixDecimal _TaxableOperationDB;
		private AlrilixDecimal _VariationNoteTaxableAmountCR;
		private AlrilixDecimal _VariationNoteTaxableAmountDB;
		private AlrilixDecimal _VariationNoteVATAmountCR;
		private AlrilixDecimal _VariationNoteVATAmountDB;
		private AlrilixDecimal _VATAmountCR;
		private AlrilixDecimal _VATAmountDB;
		private AlrilixDecimal _ServicesAmountCR;
		private string _VATCode;
		private C3SubjectType? _Customer_C3SubjectType;
		private string _Customer_FiscalCode;
		private string _Customer_VATRegNo;
		private string _Customer_DeputyBirthCity;
		private AlrilixDate _Customer_DeputyBirthDate;
		private string _Customer_DeputyBirthProvince;
		private string _Customer_DeputyFamilyName;
		private string _Customer_DeputyFirstName;
		private string _Customer_DeputyISOCode;
		private AlrilixBool _Customer_PhysicalPerson;
		private string _Customer_FiscalAddressISOCode;
		private string _Customer_ISOCode;
		private string _Customer_BirthCity;
		private string _Customer_FamilyName;
		private string _Customer_FirstName;
		private AlrilixDate _Customer_BirthDate;
		private string _Customer_BirthProvince;
		private string _Customer_CompanyName;
		private string _Customer_City;
		private string _Customer_Address;
		private string _Customer_ResidenceISOCode;
		private string _Customer_ForeignFiscalCode;
		private AlrilixBool _Customer_BLExclusion;
		private string _Customer_BirthISOCode;
		private C3SubjectType? _Supplier_C3SubjectType;
		private string _Supplier_FiscalCode;
		private string _Supplier_VATRegNo;
		private string _Supplier_DeputyFamilyName;
		private string _Supplier_DeputyFirstName;
		private AlrilixDate _Supplier_DeputyBirthDate;
		private string _Supplier_DeputyBirthCity;
		private string _Supplier_DeputyBirthProvince;
		private string _Supplier_DeputyISOCode;
		private AlrilixBool _Supplier_PhysicalPerson;
		private string _Supplier_ISOCode;
		private string _Supplier_FiscalAddressISOCode;
		private string _Supplier_BirthCity;
		private AlrilixDate _Supplier_BirthDate;
		private string _Supplier_BirthProvince;
		private string _Supplier_FamilyName;
		private string _Supplier_FirstName;
		private string _Supplier_CompanyName;
		private string _Supplier_Address;
		private string _Supplier_City;
		private string _Supplier_ResidenceISOCode;
		private string _Supplier_ForeignFiscalCode;
		private AlrilixBool _Supplier_BLExclusion;
		private string _Supplier_BirthISOCode;
		private BlackListCounty? _Nation_BlackListCounty;
		private CountryArea? _Nation_CountryArea;
		private string _Nation_InternalCode;
		private string _Nation_ISOCode;
		private string _Nation_NationName;
		private AlrilixInt _Nation_VATRegNoCharNumber;
		private BlackListCounty? _NationLegal_BlackListCounty;
		private CountryArea? _NationLegal_CountryArea;
		private string _NationLegal_InternalCode;
		private string _NationLegal_ISOCode;
		private string _NationLegal_NationName;
		private AlrilixInt _NationLegal_VATRegNoCharNumber;
		private NationBS nationBS;

		#region Constructors

		/// <summary>
		/// The constructor for serialize/derialize implementation.
		/// </summary>
		/// <param name="info">The objects of serialization info.</param>
		/// <param name="context">The objects of streaming context.</param>
		public SPFileRowsBL(System.Runtime.Serialization.SerializationInfo info , System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
				_BirthCity = (string) info.GetValue("_BirthCity", typeof(string));
				_BirthDate = (AlrilixDate) info.GetValue("_BirthDate", typeof(AlrilixDate));
				_BirthProvince = (string) info.GetValue("_BirthProvince", typeof(string));
				_CompanyCodeC = (string) info.GetValue("_CompanyCodeC", typeof(string));
				_CompanyCodeS = (string) info.GetValue("_CompanyCodeS", typeof(string));
				_CompanyName = (string) info.GetValue("_CompanyName", typeof(string));
				_CustSupplCodeC = (string) info.GetValue("_CustSupplCodeC", typeof(string));
				_CustSupplCodeS = (string) info.GetValue("_CustSupplCodeS", typeof(string));
				_CustSupplTypeC = (CustSupplType? ) info.GetValue("_CustSupplTypeC", typeof(CustSupplType? ));
				_CustSupplTypeS = (CustSupplType? ) info.GetValue("_CustSupplTypeS", typeof(CustSupplType? ));
				_FamilyName = (string) info.GetValue("_FamilyName", typeof(string));
				_FirstName = (string) info.GetValue("_FirstName", typeof(string));
				_ForeignStateCode = (string) info.GetValue("_ForeignStateCode", typeof(string));
				_LegalAddress = (string) info.GetValue("_LegalAddress", typeof(string));
				_LegalCity = (string) info.GetValue("_LegalCity", typeof(string));
				_LegalStateCode = (string) info.GetValue("_LegalStateCode", typeof(string));
				_MadeDate = (AlrilixDate) info.GetValue("_MadeDate", typeof(AlrilixDate));
				_MadeUser = (AlrilixInt) info.GetValue("_MadeUser", typeof(AlrilixInt));
				_SupplyProgr = (AlrilixInt) info.GetValue("_SupplyProgr", typeof(AlrilixInt));
				_SupplyRowProgr = (AlrilixInt) info.GetValue("_SupplyRowProgr", typeof(AlrilixInt));
				_UpdateDate = (AlrilixDate) info.GetValue("_UpdateDate", typeof(AlrilixDate));
				_UpdateUser = (AlrilixInt) info.GetValue("_UpdateUser", typeof(AlrilixInt));
				_VATYearC = (AlrilixInt) info.GetValue("_VATYearC", typeof(AlrilixInt));
				_VATYearS = (AlrilixInt) info.GetValue("_VATYearS", typeof(AlrilixInt));
				_SourceApplTypeC = (SourceApplType? ) info.GetValue("_SourceApplTypeC", typeof(SourceApplType? ));
				_SourceApplTypeS = (SourceApplType? ) info.GetValue("_SourceApplTypeS", typeof(SourceApplType? ));
				_GoodsAmountCR = (AlrilixDecimal) info.GetValue("_GoodsAmountCR", typeof(AlrilixDecimal));
				_NoTaxableAmountDB = (AlrilixDecimal) info.GetValue("_NoTaxableAmountDB", typeof(AlrilixDecimal));
				_TaxableAmountCR = (AlrilixDecimal) info.GetValue("_TaxableAmountCR", typeof(AlrilixDecimal));
				_TaxableOperationDB = (AlrilixDecimal) info.GetValue("_TaxableOperationDB", typeof(AlrilixDecimal));
				_VariationNoteTaxableAmountCR = (AlrilixDecimal) info.GetValue("_VariationNoteTaxableAmountCR", typeof(AlrilixDecimal));
				_VariationNoteTaxableAmountDB = (AlrilixDecimal) info.GetValue("_VariationNoteTaxableAmountDB", typeof(AlrilixDecimal));
				_VariationNoteVATAmountCR = (AlrilixDecimal) info.GetValue("_VariationNoteVATAmountCR", typeof(AlrilixDecimal));
				_VariationNoteVATAmountDB = (AlrilixDecimal) info.GetValue("_VariationNoteVATAmountDB", typeof(AlrilixDecimal));
				_VATAmountCR = (AlrilixDecimal) info.GetValue("_VATAmountCR", typeof(AlrilixDecimal));
				_VATAmountDB = (AlrilixDecimal) info.GetValue("_VATAmountDB", typeof(AlrilixDecimal));
				_ServicesAmountCR = (AlrilixDecimal) info.GetValue("_ServicesAmountCR", typeof(AlrilixDecimal));
				_VATCode = (string) info.GetValue("_VATCode", typeof(string));
				_Customer_C3SubjectType = (C3SubjectType? ) info.GetValue("_Customer_C3SubjectType", typeof(C3SubjectType? ));
				_Customer_FiscalCode = (string) info.GetValue("_Customer_FiscalCode", typeof(string));
				_Customer_VATRegNo = (string) info.GetValue("_Customer_VATRegNo", typeof(string));
				_Customer_DeputyBirthCity = (string) info.GetValue("_Customer_DeputyBirthCity", typeof(string));
				_Customer_DeputyBirthDate = (AlrilixDate) info.GetValue("_Customer_DeputyBirthDate", typeof(AlrilixDate));
				_Customer_DeputyBirthProvince = (string) info.GetValue("_Customer_DeputyBirthProvince", typeof(string));
				_Customer_DeputyFamilyName = (string) info.GetValue("_Customer_DeputyFamilyName", typeof(string));
				_Customer_DeputyFirstName = (string) info.GetValue("_Customer_DeputyFirstName", typeof(string));
				_Customer_DeputyISOCode = (string) info.GetValue("_Customer_DeputyISOCode", typeof(string));
				_Customer_PhysicalPerson = (AlrilixBool) info.GetValue("_Customer_PhysicalPerson", typeof(AlrilixBool));
				_Customer_FiscalAddressISOCode = (string) info.GetValue("_Customer_FiscalAddressISOCode", typeof(string));
				_Customer_ISOCode = (string) info.GetValue("_Customer_ISOCode", typeof(string));
				_Customer_BirthCity = (string) info.GetValue("_Customer_BirthCity", typeof(string));
				_Customer_FamilyName = (string) info.GetValue("_Customer_FamilyName", typeof(string));
				_Customer_FirstName = (string) info.GetValue("_Customer_FirstName", typeof(string));
				_Customer_BirthDate = (AlrilixDate) info.GetValue("_Customer_BirthDate", typeof(AlrilixDate));
				_Customer_BirthProvince = (string) info.GetValue("_Customer_BirthProvince", typeof(string));
				_Customer_CompanyName = (string) info.GetValue("_Customer_CompanyName", typeof(string));
				_Customer_City = (string) info.GetValue("_Customer_City", typeof(string));
				_Customer_Address = (string) info.GetValue("_Customer_Address", typeof(string));
				_Customer_ResidenceISOCode = (string) info.GetValue("_Customer_ResidenceISOCode", typeof(string));
				_Customer_ForeignFiscalCode = (string) info.GetValue("_Customer_ForeignFiscalCode", typeof(string));
				_Customer_BLExclusion = (AlrilixBool) info.GetValue("_Customer_BLExclusion", typeof(AlrilixBool));
				_Customer_BirthISOCode = (string) info.GetValue("_Customer_BirthISOCode", typeof(string));
				_Supplier_C3SubjectType = (C3SubjectType? ) info.GetValue("_Supplier_C3SubjectType", typeof(C3SubjectType? ));
				_Supplier_FiscalCode = (string) info.GetValue("_Supplier_FiscalCode", typeof(string));
				_Supplier_VATRegNo = (string) info.GetValue("_Supplier_VATRegNo", typeof(string));
				_Supplier_DeputyFamilyName = (string) info.GetValue("_Supplier_DeputyFamilyName", typeof(string));
				_Supplier_DeputyFirstName = (string) info.GetValue("_Supplier_DeputyFirstName", typeof(string));
				_Supplier_DeputyBirthDate = (AlrilixDate) info.GetValue("_Supplier_DeputyBirthDate", typeof(AlrilixDate));
				_Supplier_DeputyBirthCity = (string) info.GetValue("_Supplier_DeputyBirthCity", typeof(string));
				_Supplier_DeputyBirthProvince = (string) info.GetValue("_Supplier_DeputyBirthProvince", typeof(string));
				_Supplier_DeputyISOCode = (string) info.GetValue("_Supplier_DeputyISOCode", typeof(string));
				_Supplier_PhysicalPerson = (AlrilixBool) info.GetValue("_Supplier_PhysicalPerson", typeof(AlrilixBool));
				_Supplier_ISOCode = (string) info.GetValue("_Supplier_ISOCode", typeof(string));
				_Supplier_FiscalAddressISOCode = (string) info.GetValue("_Supplier_FiscalAddressISOCode", typeof(string));
				_Supplier_BirthCity = (string) info.GetValue("_Supplier_BirthCity", typeof(string));
				_Supplier_BirthDate = (AlrilixDate) info.GetValue("_Supplier_BirthDate", typeof(AlrilixDate));
				_Supplier_BirthProvince = (string) info.GetValue("_Supplier_BirthProvince", typeof(string));
				_Supplier_FamilyName = (string) info.GetValue("_Supplier_FamilyName", typeof(string));
				_Supplier_FirstName = (string) info.GetValue("_Supplier_FirstName", typeof(string));
				_Supplier_CompanyName = (string) info.GetValue("_Supplier_CompanyName", typeof(string));
				_Supplier_Address = (string) info.GetValue("_Supplier_Address", typeof(string));
				_Supplier_City = (string) info.GetValue("_Supplier_City", typeof(string));
				_Supplier_ResidenceISOCode = (string) info.GetValue("_Supplier_ResidenceISOCode", typeof(string));
				_Supplier_ForeignFiscalCode = (string) info.GetValue("_Supplier_ForeignFiscalCode", typeof(string));
				_Supplier_BLExclusion = (AlrilixBool) info.GetValue("_Supplier_BLExclusion", typeof(AlrilixBool));
				_Supplier_BirthISOCode = (string) info.GetValue("_Supplier_BirthISOCode", typeof(string));
				_Nation_BlackListCounty = (BlackListCounty? ) info.GetValue("_Nation_BlackListCounty", typeof(BlackListCounty? ));
				_Nation_CountryArea = (CountryArea? ) info.GetValue("_Nation_CountryArea", typeof(CountryArea? ));
				_Nation_InternalCode = (string) info.GetValue("_Nation_InternalCode", typeof(string));
				_Nation_ISOCode = (string) info.GetValue("_Nation_ISOCode", typeof(string));
				_Nation_NationName = (string) info.GetValue("_Nation_NationName", typeof(string));
				_Nation_VATRegNoCharNumber = (AlrilixInt) info.GetValue("_Nation_VATRegNoCharNumber", typeof(AlrilixInt));
				_NationLegal_BlackListCounty = (BlackListCounty? ) info.GetValue("_NationLegal_BlackListCounty", typeof(BlackListCounty? ));
				_NationLegal_CountryArea = (CountryArea? ) info.GetValue("_NationLegal_CountryArea", typeof(CountryArea? ));
				_NationLegal_InternalCode = (string) info.GetValue("_NationLegal_InternalCode", typeof(string));
				_NationLegal_ISOCode = (string) info.GetValue("_NationLegal_ISOCode", typeof(string));
				_NationLegal_NationName = (string) info.GetValue("_NationLegal_NationName", typeof(string));
				_NationLegal_VATRegNoCharNumber = (AlrilixInt) info.GetValue("_NationLegal_VATRegNoCharNumber", typeof(AlrilixInt));
		}    

		/// <summary>
		/// Initializes a new instance of the <see cref="SPFileRowsBL"/> class.
		/// </summary>
		public SPFileRowsBL() : base()
		{
		}
        
		/// <summary>
		/// Initializes a new instance of the <see cref="SPFileRowsBL"/> class.
		/// </summary>
		/// <param name="row">The row object reference of this item.</param>
		/// <param name="parentObject">The parent object.</param>
		public SPFileRowsBL(SPFileRowsBLRow row, IBaseElementRows parentObject) : base(row, parentObject)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="SPFileRowsBL"/> class.
		/// </summary>
		/// <param name="row">The associated row.</param>
		public SPFileRowsBL(SPFileRowsBLRow row) : base(row)
		{
		}

		#endregion Constructors

		#region Properties

		/// <summary>
		/// Gets or sets the value of the <see cref="_BirthCity"/> field.
		/// </summary>
		[MappingField("SPFileRowsBL", "BirthCity")]
		public string BirthCity
		{
			get { return GetPropertyValue<string>("BirthCity", ref _BirthCity); }
			set { SetPropertyValue<string>(value, "BirthCity", ref _BirthCity); }
		}
		/// <summary>
		/// Gets or sets the value of the <see cref="_BirthDate"/> field.
		/// </summary>
		[MappingField("SPFileRowsBL", "BirthDate")]
		public AlrilixDate BirthDate
		{
			get { return GetPropertyValue<AlrilixDate>("BirthDate", ref _BirthDate); }
			set { SetPropertyValue<AlrilixDate>(value, "BirthDate", ref _BirthDate); }
		}
		/// <summary>
		/// Gets or sets the value of the <see cref="_BirthProvince"/> field.
		/// </summary>
		[MappingField("SPFileRowsBL", "BirthProvince")]
		public string BirthProvince
		{
			get { return GetPropertyValue<string>("BirthProvince", ref _BirthProvince); }
			set { SetPropertyValue<string>(value, "BirthProvince", ref _BirthProvince); }
		}
		/// <summary>
		/// Gets or sets the value of the <see cref="_CompanyCodeC"/> field.
		/// </summary>
		[MappingField("SPFileRowsBL", "CompanyCodeC")]
		public string CompanyCodeC
		{
			get { return GetPropertyValue<string>("CompanyCodeC", ref _CompanyCodeC); }
			set { SetPropertyValue<string>(value, "CompanyCodeC", ref _CompanyCodeC); }
		}
		/// <summary>
		/// Gets or sets the value of the <see cref="_CompanyCodeS"/> field.
		/// </summary>
		[MappingField("SPFileRowsBL", "CompanyCodeS")]
		public string CompanyCodeS
		{
			get { return GetPropertyValue<string>("CompanyCodeS", ref _CompanyCodeS); }
			set { SetPropertyValue<string>(value, "CompanyCodeS", ref _CompanyCodeS); }
		}
		/// <summary>
		/// Gets or sets the value of the <see cref="_CompanyName"/> field.
		/// </summary>
		[MappingField("SPFileRowsBL", "CompanyName")]
		public string CompanyName
		{
			get { return GetPropertyValue<string>("CompanyName", ref _CompanyName); }
			set { SetPropertyValue<string>(value, "CompanyName", ref _CompanyName); }
		}
		/// <summary>
		/// Gets or sets the value of the <see cref="_CustSupplCodeC"/> field.
		/// </summary>
		[MappingField("SPFileRowsBL", "CustSupplCodeC")]
		public string CustSupplCodeC
		{
			get { return GetPropertyValue<string>("CustSupplCodeC", ref _CustSupplCodeC); }
			set { SetPropertyValue<string>(value, "CustSupplCodeC", ref _CustSupplCodeC); }
		}
		/// <summary>
		/// Gets or sets the value of the <see cref="_CustSupplCodeS"/> field.
		/// </summary>
		[MappingField("SPFileRowsBL", "CustSupplCodeS")]
		public string CustSupplCodeS
		{
			get { return GetPropertyValue<string>("CustSupplCodeS", ref _CustSupplCodeS); }
			set { SetPropertyValue<string>(value, "CustSupplCodeS", ref _CustSupplCodeS); }
		}
		/// <summary>
		/// Gets or sets the value of the <see cref="_CustSupplTypeC"/> field.
		/// </summary>
		[MappingField("SPFileRowsBL", "CustSupplTypeC")]
		public CustSupplType? CustSupplTypeC
		{
			get { return GetPropertyValue<CustSupplType? >("CustSupplTypeC", ref _CustSupplTypeC); }
			set { SetPropertyValue<CustSupplType? >(value, "CustSupplTypeC", ref _CustSupplTypeC); }
		}
		/// <summary>
		/// Gets or sets the value of the <see cref="_CustSupplTypeS"/> field.
		/// </summary>
		[MappingField("SPFileRowsBL", "CustSupplTypeS")]
		public CustSupplType? CustSupplTypeS
		{
			get { return GetPropertyValue<CustSupplType? >("CustSupplTypeS", ref _CustSupplTypeS); }
			set { SetPropertyValue<CustSupplType? >(value, "CustSupplTypeS", ref _CustSupplTypeS); }
		}
		/// <summary>
		/// Gets or sets the value of the <see cref="_FamilyName"/> field.
		/// </summary>
		[MappingField("SPFileRowsBL", "FamilyName")]
		public string FamilyName
		{
			get { return GetPropertyValue<string>("FamilyName", ref _FamilyName); }
			set { SetPropertyValue<string>(value, "FamilyName", ref _FamilyName); }
		}
		/// <summary>
		/// Gets or sets the value of the <see cref="_FirstName"/> field.
		/// </summary>
		[MappingField("SPFileRowsBL", "FirstName")]
		public string FirstName
		{
			get { return GetPropertyValue<string>("FirstName", ref _FirstName); }
			set { SetPropertyValue<string>(value, "FirstName", ref _FirstName); }
		}
		/// <summary>
		/// Gets or sets the value of the <see cref="_ForeignStateCode"/> field.
		/// </summary>
		[MappingField("SPFileRowsBL", "ForeignStateCode")]
		public string ForeignStateCode
		{
			get { return GetPropertyValue<string>("ForeignStateCode", ref _ForeignStateCode); }
			set { SetPropertyValue<string>(value, "ForeignStateCode", ref _ForeignStateCode); }
		}
		/// <summary>
		/// Gets or sets the value of the <see cref="_LegalAddress"/> field.
		/// </summary>
		[MappingField("SPFileRowsBL", "LegalAddress")]
		public string LegalAddress
		{
			get { return GetPropertyValue<string>("LegalAddress", ref _LegalAddress); }
			set { SetPropertyValue<string>(value, "LegalAddress", ref _LegalAddress); }
		}
		/// <summary>
		/// Gets or sets the value of the <see cref="_LegalCity"/> field.
		/// </summary>
		[MappingField("SPFileRowsBL", "LegalCity")]
		public string LegalCity
		{
			get { return GetPropertyValue<string>("LegalCity", ref _LegalCity); }
			set { SetPropertyValue<string>(value, "LegalCity", ref _LegalCity); }
		}
		/// <summary>
		/// Gets or sets the value of the <see cref="_LegalStateCode"/> field.
		/// </summary>
		[MappingField("SPFileRowsBL", "LegalStateCode")]
		public string LegalStateCode
		{
			get { return GetPropertyValue<string>("LegalStateCode", ref _LegalStateCode); }
			set { SetPropertyValue<string>(value, "LegalStateCode", ref _LegalStateCode); }
		}
		/// <summary>
		/// Gets or sets the value of the <see cref="_MadeDate"/> field.
		/// </summary>
		[MappingField("SPFileRowsBL", "MadeDate")]
		public AlrilixDate MadeDate
		{
			get { return GetPropertyValue<AlrilixDate>("MadeDate", ref _MadeDate); }
			set { SetPropertyValue<AlrilixDate>(value, "MadeDate", ref _MadeDate); }
		}
		/// <summary>
		/// Gets or sets the value of the <see cref="_MadeUser"/> field.
		/// </summary>
		[MappingField("SPFileRowsBL", "MadeUser")]
		public AlrilixInt MadeUser
		{
			get { return GetPropertyValue<AlrilixInt>("MadeUser", ref _MadeUser); }
			set { SetPropertyValue<AlrilixInt>(value, "MadeUser", ref _MadeUser); }
		}
		/// <summary>
		/// Gets or sets the value of the <see cref="_SupplyProgr"/> field.
		/// </summary>
		[MappingField("SPFileRowsBL", "SupplyProgr")]
		public AlrilixInt SupplyProgr
		{
			get { return GetPropertyValue<AlrilixInt>("SupplyProgr", ref _SupplyProgr); }
			set { SetPropertyValue<AlrilixInt>(value, "SupplyProgr", ref _SupplyProgr); }
		}
		/// <summary>
		/// Gets or sets the value of the <see cref="_SupplyRowProgr"/> field.
		/// </summary>
		[MappingField("SPFileRowsBL", "SupplyRowProgr")]
		public AlrilixInt SupplyRowProgr
		{
			get { return GetPropertyValue<AlrilixInt>("SupplyRowProgr", ref _SupplyRowProgr); }
			set { SetPropertyValue<AlrilixInt>(value, "SupplyRowProgr", ref _SupplyRowProgr); }
		}
		/// <summary>
		/// Gets or sets the value of the <see cref="_UpdateDate"/> field.
		/// </summary>
		[MappingField("SPFileRowsBL", "UpdateDate")]
		public AlrilixDate UpdateDate
		{
			get { return GetPropertyValue<AlrilixDate>("UpdateDate", ref _UpdateDate); }
			set { SetPropertyValue<AlrilixDate>(value, "UpdateDate", ref _UpdateDate); }
		}
		/// <summary>
		/// Gets or sets the value of the <see cref="_UpdateUser"/> field.
		/// </summary>
		[MappingField("SPFileRowsBL", "UpdateUser")]
		public AlrilixInt UpdateUser
		{
			get { return GetPropertyValue<AlrilixInt>("UpdateUser", ref _UpdateUser); }
			set { SetPropertyValue<AlrilixInt>(value, "UpdateUser", ref _UpdateUser); }
		}
		/// <summary>
		/// Gets or sets the value of the <see cref="_VATYearC"/> field.
		/// </summary>
		[MappingField("SPFileRowsBL", "VATYearC")]
		public AlrilixInt VATYearC
		{
			get { return GetPropertyValue<AlrilixInt>("VATYearC", ref _VATYearC); }
			set { SetPropertyValue<AlrilixInt>(value, "VATYearC", ref _VATYearC); }
		}
		/// <summary>
		/// Gets or sets the value of the <see cref="_VATYearS"/> field.
		/// </summary>
		[MappingField("SPFileRowsBL", "VATYearS")]
		public AlrilixInt VATYearS
		{
			get { return GetPropertyValue<AlrilixInt>("VATYearS", ref _VATYearS); }
			set { SetPropertyValue<AlrilixInt>(value, "VATYearS", ref _VATYearS); }
		}
		/// <summary>
		/// Gets or sets the value of the <see cref="_SourceApplTypeC"/> field.
		/// </summary>
		[MappingField("SPFileRowsBL", "SourceApplTypeC")]
		public SourceApplType? SourceApplTypeC
		{
			get { return GetPropertyValue<SourceApplType? >("SourceApplTypeC", ref _SourceApplTypeC); }
			set { SetPropertyValue<SourceApplType? >(value, "SourceApplTypeC", ref _SourceApplTypeC); }
		}
		/// <summary>
		/// Gets or sets the value of the <see cref="_SourceApplTypeS"/> field.
		/// </summary>
		[MappingField("SPFileRowsBL", "SourceApplTypeS")]
		public SourceApplType? SourceApplTypeS
		{
			get { return GetPropertyValue<SourceApplType? >("SourceApplTypeS", ref _SourceApplTypeS); }
			set { SetPropertyValue<SourceApplType? >(value, "SourceApplTypeS", ref _SourceApplTypeS); }
		}
		/// <summary>
		/// Gets or sets the value of the <see cref="_GoodsAmountCR"/> field.
		/// </summary>
		[MappingField("SPFileRowsBL", "GoodsAmountCR")]
		public AlrilixDecimal GoodsAmountCR
		{
			get { return GetPropertyValue<AlrilixDecimal>("GoodsAmountCR", ref _GoodsAmountCR); }
			set { SetPropertyValue<AlrilixDecimal>(value, "GoodsAmountCR", ref _GoodsAmountCR); }
		}
		/// <summary>
		/// Gets or sets the value of the <see cref="_NoTaxableAmountDB"/> field.
		/// </summary>
		[MappingField("SPFileRowsBL", "NoTaxableAmountDB")]
		public AlrilixDecimal NoTaxableAmountDB
		{
			get { return GetPropertyValue<AlrilixDecimal>("NoTaxableAmountDB", ref _NoTaxableAmountDB); }
			set { SetPropertyValue<AlrilixDecimal>(value, "NoTaxableAmountDB", ref _NoTaxableAmountDB); }
		}
		/// <summary>
		/// Gets or sets the value of the <see cref="_TaxableAmountCR"/> field.
		/// </summary>
		[MappingField("SPFileRowsBL", "TaxableAmountCR")]
		public AlrilixDecimal TaxableAmountCR
		{
			get { return GetPropertyValue<AlrilixDecimal>("TaxableAmountCR", ref _TaxableAmountCR); }
			set { SetPropertyValue<AlrilixDecimal>(value, "TaxableAmountCR", ref _TaxableAmountCR); }
		}
		/// <summary>
		/// Gets or sets the value of the <see cref="_TaxableOperationDB"/> field.
		/// </summary>
		[MappingField("SPFileRowsBL", "TaxableOperationDB")]
		public AlrilixDecimal TaxableOperationDB
		{
			get { return GetPropertyValue<AlrilixDecimal>("TaxableOperationDB", ref _TaxableOperationDB); }
			set { SetPropertyValue<AlrilixDecimal>(value, "TaxableOperationDB", ref _TaxableOperationDB); }
		}
		/// <summary>
		/// Gets or sets the value of the <see cref="_VariationNoteTaxableAmountCR"/> field.
		/// </summary>
		[MappingField("SPFileRowsBL", "VariationNoteTaxableAmountCR")]
		public AlrilixDecimal VariationNoteTaxableAmountCR
		{
			get { return GetPropertyValue<AlrilixDecimal>("VariationNoteTaxableAmountCR", ref _VariationNoteTaxableAmountCR); }
			set { SetPropertyValue<AlrilixDecimal>(value, "VariationNoteTaxableAmountCR", ref _VariationNoteTaxableAmountCR); }
		}
		/// <summary>
		/// Gets or sets the value of the <see cref="_VariationNoteTaxableAmountDB"/> field.
		/// </summary>
		[MappingField("SPFileRowsBL", "VariationNoteTaxableAmountDB")]
		public AlrilixDecimal VariationNoteTaxableAmountDB
		{
			get { return GetPropertyValue<AlrilixDecimal>("VariationNoteTaxableAmountDB", ref _VariationNoteTaxableAmountDB); }
			set { SetPropertyValue<AlrilixDecimal>(value, "VariationNoteTaxableAmountDB", ref _VariationNoteTaxableAmountDB); }
		}
		/// <summary>
		/// Gets or sets the value of the <see cref="_VariationNoteVATAmountCR"/> field.
		/// </summary>
		[MappingField("SPFileRowsBL", "VariationNoteVATAmountCR")]
		public AlrilixDecimal VariationNoteVATAmountCR
		{
			get { return GetPropertyValue<AlrilixDecimal>("VariationNoteVATAmountCR", ref _VariationNoteVATAmountCR); }
			set { SetPropertyValue<AlrilixDecimal>(value, "VariationNoteVATAmountCR", ref _VariationNoteVATAmountCR); }
		}
		/// <summary>
		/// Gets or sets the value of the <see cref="_VariationNoteVATAmountDB"/> field.
		/// </summary>
		[MappingField("SPFileRowsBL", "VariationNoteVATAmountDB")]
		public AlrilixDecimal VariationNoteVATAmountDB
		{
			get { return GetPropertyValue<AlrilixDecimal>("VariationNoteVATAmountDB", ref _VariationNoteVATAmountDB); }
			set { SetPropertyValue<AlrilixDecimal>(value, "VariationNoteVATAmountDB", ref _VariationNoteVATAmountDB); }
		}
		/// <summary>
		/// Gets or sets the value of the <see cref="_VATAmountCR"/> field.
		/// </summary>
		[MappingField("SPFileRowsBL", "VATAmountCR")]
		public AlrilixDecimal VATAmountCR
		{
			get { return GetPropertyValue<AlrilixDecimal>("VATAmountCR", ref _VATAmountCR); }
			set { SetPropertyValue<AlrilixDecimal>(value, "VATAmountCR", ref _VATAmountCR); }
		}
		/// <summary>
		/// Gets or sets the value of the <see cref="_VATAmountDB"/> field.
		/// </summary>
		[MappingField("SPFileRowsBL", "VATAmountDB")]
		public AlrilixDecimal VATAmountDB
		{
			get { return GetPropertyValue<AlrilixDecimal>("VATAmountDB", ref _VATAmountDB); }
			set { SetPropertyValue<AlrilixDecimal>(value, "VATAmountDB", ref _VATAmountDB); }
		}
		/// <summary>
		/// Gets or sets the value of the <see cref="_ServicesAmountCR"/> field.
		/// </summary>
		[MappingField("SPFileRowsBL", "ServicesAmountCR")]
		public AlrilixDecimal ServicesAmountCR
		{
			get { return GetPropertyValue<AlrilixDecimal>("ServicesAmountCR", ref _ServicesAmountCR); }
			set { SetPropertyValue<AlrilixDecimal>(value, "ServicesAmountCR", ref _ServicesAmountCR); }
		}
		/// <summary>
		/// Gets or sets the value of the <see cref="_VATCode"/> field.
		/// </summary>
		[MappingField("SPFileRowsBL", "VATCode")]
		public string VATCode
		{
			get { return GetPropertyValue<string>("VATCode", ref _VATCode); }
			set { SetPropertyValue<string>(value, "VATCode", ref _VATCode); }
		}
		/// <summary>
		/// Gets or sets the value of the <see cref="_Customer_C3SubjectType"/> field.
		/// </summary>
		[MappingField("SPFileRowsBL", "Customer_C3SubjectType")]
		public C3SubjectType? Customer_C3SubjectType
		{
			get { return GetPropertyValue<C3SubjectType? >("Customer_C3SubjectType", ref _Customer_C3SubjectType); }
			set { SetPropertyValue<C3SubjectType? >(value, "Customer_C3SubjectType", ref _Customer_C3SubjectType); }
		}
		/// <summary>
		/// Gets or sets the value of the <see cref="_Customer_FiscalCode"/> field.
		/// </summary>
		[MappingField("SPFileRowsBL", "Customer_FiscalCode")]
		public string Customer_FiscalCode
		{
			get { return GetPropertyValue<string>("Customer_FiscalCode", ref _Customer_FiscalCode); }
			set { SetPropertyValue<string>(value, "Customer_FiscalCode", ref _Customer_FiscalCode); }
		}
		/// <summary>
		/// Gets or sets the value of the <see cref="_Customer_VATRegNo"/> field.
		/// </summary>
		[MappingField("SPFileRowsBL", "Customer_VATRegNo")]
		public string Customer_VATRegNo
		{
			get { return GetPropertyValue<string>("Customer_VATRegNo", ref _Customer_VATRegNo); }
			set { SetPropertyValue<string>(value, "Customer_VATRegNo", ref _Customer_VATRegNo); }
		}
		/// <summary>
		/// Gets or sets the value of the <see cref="_Customer_DeputyBirthCity"/> field.
		/// </summary>
		[MappingField("SPFileRowsBL", "Customer_DeputyBirthCity")]
		public string Customer_DeputyBirthCity
		{
			get { return GetPropertyValue<string>("Customer_DeputyBirthCity", ref _Customer_DeputyBirthCity); }
			set { SetPropertyValue<string>(value, "Customer_DeputyBirthCity", ref _Customer_DeputyBirthCity); }
		}
		/// <summary>
		/// Gets or sets the value of the <see cref="_Customer_DeputyBirthDate"/> field.
		/// </summary>
		[MappingField("SPFileRowsBL", "Customer_DeputyBirthDate")]
		public AlrilixDate Customer_DeputyBirthDate
		{
			get { return GetPropertyValue<AlrilixDate>("Customer_DeputyBirthDate", ref _Customer_DeputyBirthDate); }
			set { SetPropertyValue<AlrilixDate>(value, "Customer_DeputyBirthDate", ref _Customer_DeputyBirthDate); }
		}
		/// <summary>
		/// Gets or sets the value of the <see cref="_Customer_DeputyBirthProvince"/> field.
		/// </summary>
		[MappingField("SPFileRowsBL", "Customer_DeputyBirthProvince")]
		public string Customer_DeputyBirthProvince
		{
			get { return GetPropertyValue<string>("Customer_DeputyBirthProvince", ref _Customer_DeputyBirthProvince); }
			set { SetPropertyValue<string>(value, "Customer_DeputyBirthProvince", ref _Customer_DeputyBirthProvince); }
		}
		/// <summary>
		/// Gets or sets the value of the <see cref="_Customer_DeputyFamilyName"/> field.
		/// </summary>
		[MappingField("SPFileRowsBL", "Customer_DeputyFamilyName")]
		public string Customer_DeputyFamilyName
		{
			get { return GetPropertyValue<string>("Customer_DeputyFamilyName", ref _Customer_DeputyFamilyName); }
			set { SetPropertyValue<string>(value, "Customer_DeputyFamilyName", ref _Customer_DeputyFamilyName); }
		}
		/// <summary>
		/// Gets or sets the value of the <see cref="_Customer_DeputyFirstName"/> field.
		/// </summary>
		[MappingField("SPFileRowsBL", "Customer_DeputyFirstName")]
		public string Customer_DeputyFirstName
		{
			get { return GetPropertyValue<string>("Customer_DeputyFirstName", ref _Customer_DeputyFirstName); }
			set { SetPropertyValue<string>(value, "Customer_DeputyFirstName", ref _Customer_DeputyFirstName); }
		}
		/// <summary>
		/// Gets or sets the value of the <see cref="_Customer_DeputyISOCode"/> field.
		/// </summary>
		[MappingField("SPFileRowsBL", "Customer_DeputyISOCode")]
		public string Customer_DeputyISOCode
		{
			get { return GetPropertyValue<string>("Customer_DeputyISOCode", ref _Customer_DeputyISOCode); }
			set { SetPropertyValue<string>(value, "Customer_DeputyISOCode", ref _Customer_DeputyISOCode); }
		}
		/// <summary>
		/// Gets or sets the value of the <see cref="_Customer_PhysicalPerson"/> field.
		/// </summary>
		[MappingField("SPFileRowsBL", "Customer_PhysicalPerson")]
		public AlrilixBool Customer_PhysicalPerson
		{
			get { return GetPropertyValue<AlrilixBool>("Customer_PhysicalPerson", ref _Customer_PhysicalPerson); }
			set { SetPropertyValue<AlrilixBool>(value, "Customer_PhysicalPerson", ref _Customer_PhysicalPerson); }
		}
		/// <summary>
		/// Gets or sets the value of the <see cref="_Customer_FiscalAddressISOCode"/> field.
		/// </summary>
		[MappingField("SPFileRowsBL", "Customer_FiscalAddressISOCode")]
		public string Customer_FiscalAddressISOCode
		{
			get { return GetPropertyValue<string>("Customer_FiscalAddressISOCode", ref _Customer_FiscalAddressISOCode); }
			set { SetPropertyValue<string>(value, "Customer_FiscalAddressISOCode", ref _Customer_FiscalAddressISOCode); }
		}
		/// <summary>
		/// Gets or sets the value of the <see cref="_Customer_ISOCode"/> field.
		/// </summary>
		[MappingField("SPFileRowsBL", "Customer_ISOCode")]
		public string Customer_ISOCode
		{
			get { return GetPropertyValue<string>("Customer_ISOCode", ref _Customer_ISOCode); }
			set { SetPropertyValue<string>(value, "Customer_ISOCode", ref _Customer_ISOCode); }
		}
		/// <summary>
		/// Gets or sets the value of the <see cref="_Customer_BirthCity"/> field.
		/// </summary>
		[MappingField("SPFileRowsBL", "Customer_BirthCity")]
		public string Customer_BirthCity
		{
			get { return GetPropertyValue<string>("Customer_BirthCity", ref _Customer_BirthCity); }
			set { SetPropertyValue<string>(value, "Customer_BirthCity", ref _Customer_BirthCity); }
		}
		/// <summary>
		/// Gets or sets the value of the <see cref="_Customer_FamilyName"/> field.
		/// </summary>
		[MappingField("SPFileRowsBL", "Customer_FamilyName")]
		public string Customer_FamilyName
		{
			get { return GetPropertyValue<string>("Customer_FamilyName", ref _Customer_FamilyName); }
			set { SetPropertyValue<string>(value, "Customer_FamilyName", ref _Customer_FamilyName); }
		}
		/// <summary>
		/// Gets or sets the value of the <see cref="_Customer_FirstName"/> field.
		/// </summary>
		[MappingField("SPFileRowsBL", "Customer_FirstName")]
		public string Customer_FirstName
		{
			get { return GetPropertyValue<string>("Customer_FirstName", ref _Customer_FirstName); }
			set { SetPropertyValue<string>(value, "Customer_FirstName", ref _Customer_FirstName); }
		}
		/// <summary>
		/// Gets or sets the value of the <see cref="_Customer_BirthDate"/> field.
		/// </summary>
		[MappingField("SPFileRowsBL", "Customer_BirthDate")]
		public AlrilixDate Customer_BirthDate
		{
			get { return GetPropertyValue<AlrilixDate>("Customer_BirthDate", ref _Customer_BirthDate); }
			set { SetPropertyValue<AlrilixDate>(value, "Customer_BirthDate", ref _Customer_BirthDate); }
		}
		/// <summary>
		/// Gets or sets the value of the <see cref="_Customer_BirthProvince"/> field.
		/// </summary>
		[MappingField("SPFileRowsBL", "Customer_BirthProvince")]
		public string Customer_BirthProvince
		{
			get { return GetPropertyValue<string>("Customer_BirthProvince", ref _Customer_BirthProvince); }
			set { SetPropertyValue<string>(value, "Customer_BirthProvince", ref _Customer_BirthProvince); }
		}
		/// <summary>
		/// Gets or sets the value of the <see cref="_Customer_CompanyName"/> field.
		/// </summary>
		[MappingField("SPFileRowsBL", "Customer_CompanyName")]
		public string Customer_CompanyName
		{
			get { return GetPropertyValue<string>("Customer_CompanyName", ref _Customer_CompanyName); }
			set { SetPropertyValue<string>(value, "Customer_CompanyName", ref _Customer_CompanyName); }
		}
		/// <summary>
		/// Gets or sets the value of the <see cref="_Customer_City"/> field.
		/// </summary>
		[MappingField("SPFileRowsBL", "Customer_City")]
		public string Customer_City
		{
			get { return GetPropertyValue<string>("Customer_City", ref _Customer_City); }
			set { SetPropertyValue<string>(value, "Customer_City", ref _Customer_City); }
		}
		/// <summary>
		/// Gets or sets the value of the <see cref="_Customer_Address"/> field.
		/// </summary>
		[MappingField("SPFileRowsBL", "Customer_Address")]
		public string Customer_Address
		{
			get { return GetPropertyValue<string>("Customer_Address", ref _Customer_Address); }
			set { SetPropertyValue<string>(value, "Customer_Address", ref _Customer_Address); }
		}
		/// <summary>
		/// Gets or sets the value of the <see cref="_Customer_ResidenceISOCode"/> field.
		/// </summary>
		[MappingField("SPFileRowsBL", "Customer_ResidenceISOCode")]
		public string Customer_ResidenceISOCode
		{
			get { return GetPropertyValue<string>("Customer_ResidenceISOCode", ref _Customer_ResidenceISOCode); }
			set { SetPropertyValue<string>(value, "Customer_ResidenceISOCode", ref _Customer_ResidenceISOCode); }
		}
		/// <summary>
		/// Gets or sets the value of the <see cref="_Customer_ForeignFiscalCode"/> field.
		/// </summary>
		[MappingField("SPFileRowsBL", "Customer_ForeignFiscalCode")]
		public string Customer_ForeignFiscalCode
		{
			get { return GetPropertyValue<string>("Customer_ForeignFiscalCode", ref _Customer_ForeignFiscalCode); }
			set { SetPropertyValue<string>(value, "Customer_ForeignFiscalCode", ref _Customer_ForeignFiscalCode); }
		}
		/// <summary>
		/// Gets or sets the value of the <see cref="_Customer_BLExclusion"/> field.
		/// </summary>
		[MappingField("SPFileRowsBL", "Customer_BLExclusion")]
		public AlrilixBool Customer_BLExclusion
		{
			get { return GetPropertyValue<AlrilixBool>("Customer_BLExclusion", ref _Customer_BLExclusion); }
			set { SetPropertyValue<AlrilixBool>(value, "Customer_BLExclusion", ref _Customer_BLExclusion); }
		}
		/// <summary>
		/// Gets or sets the value of the <see cref="_Customer_BirthISOCode"/> field.
		/// </summary>
		[MappingField("SPFileRowsBL", "Customer_BirthISOCode")]
		public string Customer_BirthISOCode
		{
			get { return GetPropertyValue<string>("Customer_BirthISOCode", ref _Customer_BirthISOCode); }
			set { SetPropertyValue<string>(value, "Customer_BirthISOCode", ref _Customer_BirthISOCode); }
		}
		/// <summary>
		/// Gets or sets the value of the <see cref="_Supplier_C3SubjectType"/> field.
		/// </summary>
		[MappingField("SPFileRowsBL", "Supplier_C3SubjectType")]
		public C3SubjectType? Supplier_C3SubjectType
		{
			get { return GetPropertyValue<C3SubjectType? >("Supplier_C3SubjectType", ref _Supplier_C3SubjectType); }
			set { SetPropertyValue<C3SubjectType? >(value, "Supplier_C3SubjectType", ref _Supplier_C3SubjectType); }
		}
		/// <summary>
		/// Gets or sets the value of the <see cref="_Supplier_FiscalCode"/> field.
		/// </summary>
		[MappingField("SPFileRowsBL", "Supplier_FiscalCode")]
		public string Supplier_FiscalCode
		{
			get { return GetPropertyValue<string>("Supplier_FiscalCode", ref _Supplier_FiscalCode); }
			set { SetPropertyValue<string>(value, "Supplier_FiscalCode", ref _Supplier_FiscalCode); }
		}
		/// <summary>
		/// Gets or sets the value of the <see cref="_Supplier_VATRegNo"/> field.
		/// </summary>
		[MappingField("SPFileRowsBL", "Supplier_VATRegNo")]
		public string Supplier_VATRegNo
		{
			get { return GetPropertyValue<string>("Supplier_VATRegNo", ref _Supplier_VATRegNo); }
			set { SetPropertyValue<string>(value, "Supplier_VATRegNo", ref _Supplier_VATRegNo); }
		}
		/// <summary>
		/// Gets or sets the value of the <see cref="_Supplier_DeputyFamilyName"/> field.
		/// </summary>
		[MappingField("SPFileRowsBL", "Supplier_DeputyFamilyName")]
		public string Supplier_DeputyFamilyName
		{
			get { return GetPropertyValue<string>("Supplier_DeputyFamilyName", ref _Supplier_DeputyFamilyName); }
			set { SetPropertyValue<string>(value, "Supplier_DeputyFamilyName", ref _Supplier_DeputyFamilyName); }
		}
		/// <summary>
		/// Gets or sets the value of the <see cref="_Supplier_DeputyFirstName"/> field.
		/// </summary>
		[MappingField("SPFileRowsBL", "Supplier_DeputyFirstName")]
		public string Supplier_DeputyFirstName
		{
			get { return GetPropertyValue<string>("Supplier_DeputyFirstName", ref _Supplier_DeputyFirstName); }
			set { SetPropertyValue<string>(value, "Supplier_DeputyFirstName", ref _Supplier_DeputyFirstName); }
		}
		/// <summary>
		/// Gets or sets the value of the <see cref="_Supplier_DeputyBirthDate"/> field.
		/// </summary>
		[MappingField("SPFileRowsBL", "Supplier_DeputyBirthDate")]
		public AlrilixDate Supplier_DeputyBirthDate
		{
			get { return GetPropertyValue<AlrilixDate>("Supplier_DeputyBirthDate", ref _Supplier_DeputyBirthDate); }
			set { SetPropertyValue<AlrilixDate>(value, "Supplier_DeputyBirthDate", ref _Supplier_DeputyBirthDate); }
		}
		/// <summary>
		/// Gets or sets the value of the <see cref="_Supplier_DeputyBirthCity"/> field.
		/// </summary>
		[MappingField("SPFileRowsBL", "Supplier_DeputyBirthCity")]
		public string Supplier_DeputyBirthCity
		{
			get { return GetPropertyValue<string>("Supplier_DeputyBirthCity", ref _Supplier_DeputyBirthCity); }
			set { SetPropertyValue<string>(value, "Supplier_DeputyBirthCity", ref _Supplier_DeputyBirthCity); }
		}
		/// <summary>
		/// Gets or sets the value of the <see cref="_Supplier_DeputyBirthProvince"/> field.
		/// </summary>
		[MappingField("SPFileRowsBL", "Supplier_DeputyBirthProvince")]
		public string Supplier_DeputyBirthProvince
		{
			get { return GetPropertyValue<string>("Supplier_DeputyBirthProvince", ref _Supplier_DeputyBirthProvince); }
			set { SetPropertyValue<string>(value, "Supplier_DeputyBirthProvince", ref _Supplier_DeputyBirthProvince); }
		}
		/// <summary>
		/// Gets or sets the value of the <see cref="_Supplier_DeputyISOCode"/> field.
		/// </summary>
		[MappingField("SPFileRowsBL", "Supplier_DeputyISOCode")]
		public string Supplier_DeputyISOCode
		{
			get { return GetPropertyValue<string>("Supplier_DeputyISOCode", ref _Supplier_DeputyISOCode); }
			set { SetPropertyValue<string>(value, "Supplier_DeputyISOCode", ref _Supplier_DeputyISOCode); }
		}
		/// <summary>
		/// Gets or sets the value of the <see cref="_Supplier_PhysicalPerson"/> field.
		/// </summary>
		[MappingField("SPFileRowsBL", "Supplier_PhysicalPerson")]
		public AlrilixBool Supplier_PhysicalPerson
		{
			get { return GetPropertyValue<AlrilixBool>("Supplier_PhysicalPerson", ref _Supplier_PhysicalPerson); }
			set { SetPropertyValue<AlrilixBool>(value, "Supplier_PhysicalPerson", ref _Supplier_PhysicalPerson); }
		}
		/// <summary>
		/// Gets or sets the value of the <see cref="_Supplier_ISOCode"/> field.
		/// </summary>
		[MappingField("SPFileRowsBL", "Supplier_ISOCode")]
		public string Supplier_ISOCode
		{
			get { return GetPropertyValue<string>("Supplier_ISOCode", ref _Supplier_ISOCode); }
			set { SetPropertyValue<string>(value, "Supplier_ISOCode", ref _Supplier_ISOCode); }
		}
		/// <summary>
		/// Gets or sets the value of the <see cref="_Supplier_FiscalAddressISOCode"/> field.
		/// </summary>
		[MappingField("SPFileRowsBL", "Supplier_FiscalAddressISOCode")]
		public string Supplier_FiscalAddressISOCode
		{
			get { return GetPropertyValue<string>("Supplier_FiscalAddressISOCode", ref _Supplier_FiscalAddressISOCode); }
			set { SetPropertyValue<string>(value, "Supplier_FiscalAddressISOCode", ref _Supplier_FiscalAddressISOCode); }
		}
		/// <summary>
		/// Gets or sets the value of the <see cref="_Supplier_BirthCity"/> field.
		/// </summary>
		[MappingField("SPFileRowsBL", "Supplier_BirthCity")]
		public string Supplier_BirthCity
		{
			get { return GetPropertyValue<string>("Supplier_BirthCity", ref _Supplier_BirthCity); }
			set { SetPropertyValue<string>(value, "Supplier_BirthCity", ref _Supplier_BirthCity); }
		}
		/// <summary>
		/// Gets or sets the value of the <see cref="_Supplier_BirthDate"/> field.
		/// </summary>
		[MappingField("SPFileRowsBL", "Supplier_BirthDate")]
		public AlrilixDate Supplier_BirthDate
		{
			get { return GetPropertyValue<AlrilixDate>("Supplier_BirthDate", ref _Supplier_BirthDate); }
			set { SetPropertyValue<AlrilixDate>(value, "Supplier_BirthDate", ref _Supplier_BirthDate); }
		}
		/// <summary>
		/// Gets or sets the value of the <see cref="_Supplier_BirthProvince"/> field.
		/// </summary>
		[MappingField("SPFileRowsBL", "Supplier_BirthProvince")]
		public string Supplier_BirthProvince
		{
			get { return GetPropertyValue<string>("Supplier_BirthProvince", ref _Supplier_BirthProvince); }
			set { SetPropertyValue<string>(value, "Supplier_BirthProvince", ref _Supplier_BirthProvince); }
		}
		/// <summary>
		/// Gets or sets the value of the <see cref="_Supplier_FamilyName"/> field.
		/// </summary>
		[MappingField("SPFileRowsBL", "Supplier_FamilyName")]
		public string Supplier_FamilyName
		{
			get { return GetPropertyValue<string>("Supplier_FamilyName", ref _Supplier_FamilyName); }
			set { SetPropertyValue<string>(value, "Supplier_FamilyName", ref _Supplier_FamilyName); }
		}
		/// <summary>
		/// Gets or sets the value of the <see cref="_Supplier_FirstName"/> field.
		/// </summary>
		[MappingField("SPFileRowsBL", "Supplier_FirstName")]
		public string Supplier_FirstName
		{
			get { return GetPropertyValue<string>("Supplier_FirstName", ref _Supplier_FirstName); }
			set { SetPropertyValue<string>(value, "Supplier_FirstName", ref _Supplier_FirstName); }
		}
		/// <summary>
		/// Gets or sets the value of the <see cref="_Supplier_CompanyName"/> field.
		/// </summary>
		[MappingField("SPFileRowsBL", "Supplier_CompanyName")]
		public string Supplier_CompanyName
		{
			get { return GetPropertyValue<string>("Supplier_CompanyName", ref _Supplier_CompanyName); }
			set { SetPropertyValue<string>(value, "Supplier_CompanyName", ref _Supplier_CompanyName); }
		}
		/// <summary>
		/// Gets or sets the value of the <see cref="_Supplier_Address"/> field.
		/// </summary>
		[MappingField("SPFileRowsBL", "Supplier_Address")]
		public string Supplier_Address
		{
			get { return GetPropertyValue<string>("Supplier_Address", ref _Supplier_Address); }
			set { SetPropertyValue<string>(value, "Supplier_Address", ref _Supplier_Address); }
		}
		/// <summary>
		/// Gets or sets the value of the <see cref="_Supplier_City"/> field.
		/// </summary>
		[MappingField("SPFileRowsBL", "Supplier_City")]
		public string Supplier_City
		{
			get { return GetPropertyValue<string>("Supplier_City", ref _Supplier_City); }
			set { SetPropertyValue<string>(value, "Supplier_City", ref _Supplier_City); }
		}
		/// <summary>
		/// Gets or sets the value of the <see cref="_Supplier_ResidenceISOCode"/> field.
		/// </summary>
		[MappingField("SPFileRowsBL", "Supplier_ResidenceISOCode")]
		public string Supplier_ResidenceISOCode
		{
			get { return GetPropertyValue<string>("Supplier_ResidenceISOCode", ref _Supplier_ResidenceISOCode); }
			set { SetPropertyValue<string>(value, "Supplier_ResidenceISOCode", ref _Supplier_ResidenceISOCode); }
		}
		/// <summary>
		/// Gets or sets the value of the <see cref="_Supplier_ForeignFiscalCode"/> field.
		/// </summary>
		[MappingField("SPFileRowsBL", "Supplier_ForeignFiscalCode")]
		public string Supplier_ForeignFiscalCode
		{
			get { return GetPropertyValue<string>("Supplier_ForeignFiscalCode", ref _Supplier_ForeignFiscalCode); }
			set { SetPropertyValue<string>(value, "Supplier_ForeignFiscalCode", ref _Supplier_ForeignFiscalCode); }
		}
		/// <summary>
		/// Gets or sets the value of the <see cref="_Supplier_BLExclusion"/> field.
		/// </summary>
		[MappingField("SPFileRowsBL", "Supplier_BLExclusion")]
		public AlrilixBool Supplier_BLExclusion
		{
			get { return GetPropertyValue<AlrilixBool>("Supplier_BLExclusion", ref _Supplier_BLExclusion); }
			set { SetPropertyValue<AlrilixBool>(value, "Supplier_BLExclusion", ref _Supplier_BLExclusion); }
		}
		/// <summary>
		/// Gets or sets the value of the <see cref="_Supplier_BirthISOCode"/> field.
		/// </summary>
		[MappingField("SPFileRowsBL", "Supplier_BirthISOCode")]
		public string Supplier_BirthISOCode
		{
			get { return GetPropertyValue<string>("Supplier_BirthISOCode", ref _Supplier_BirthISOCode); }
			set { SetPropertyValue<string>(value, "Supplier_BirthISOCode", ref _Supplier_BirthISOCode); }
		}
		/// <summary>
		/// Gets or sets the value of the <see cref="_Nation_BlackListCounty"/> field.
		/// </summary>
		[MappingField("SPFileRowsBL", "Nation_BlackListCounty")]
		public BlackListCounty? Nation_BlackListCounty
		{
			get { return GetPropertyValue<BlackListCounty? >("Nation_BlackListCounty", ref _Nation_BlackListCounty); }
			set { SetPropertyValue<BlackListCounty? >(value, "Nation_BlackListCounty", ref _Nation_BlackListCounty); }
		}
		/// <summary>
		/// Gets or sets the value of the <see cref="_Nation_CountryArea"/> field.
		/// </summary>
		[MappingField("SPFileRowsBL", "Nation_CountryArea")]
		public CountryArea? Nation_CountryArea
		{
			get { return GetPropertyValue<CountryArea? >("Nation_CountryArea", ref _Nation_CountryArea); }
			set { SetPropertyValue<CountryArea? >(value, "Nation_CountryArea", ref _Nation_CountryArea); }
		}
		/// <summary>
		/// Gets or sets the value of the <see cref="_Nation_InternalCode"/> field.
		/// </summary>
		[MappingField("SPFileRowsBL", "Nation_InternalCode")]
		public string Nation_InternalCode
		{
			get { return GetPropertyValue<string>("Nation_InternalCode", ref _Nation_InternalCode); }
			set { SetPropertyValue<string>(value, "Nation_InternalCode", ref _Nation_InternalCode); }
		}
		/// <summary>
		/// Gets or sets the value of the <see cref="_Nation_ISOCode"/> field.
		/// </summary>
		[MappingField("SPFileRowsBL", "Nation_ISOCode")]
		public string Nation_ISOCode
		{
			get { return GetPropertyValue<string>("Nation_ISOCode", ref _Nation_ISOCode); }
			set { SetPropertyValue<string>(value, "Nation_ISOCode", ref _Nation_ISOCode); }
		}
		/// <summary>
		/// Gets or sets the value of the <see cref="_Nation_NationName"/> field.
		/// </summary>
		[MappingField("SPFileRowsBL", "Nation_NationName")]
		public string Nation_NationName
		{
			get { return GetPropertyValue<string>("Nation_NationName", ref _Nation_NationName); }
			set { SetPropertyValue<string>(value, "Nation_NationName", ref _Nation_NationName); }
		}
		/// <summary>
		/// Gets or sets the value of the <see cref="_Nation_VATRegNoCharNumber"/> field.
		/// </summary>
		[MappingField("SPFileRowsBL", "Nation_VATRegNoCharNumber")]
		public AlrilixInt Nation_VATRegNoCharNumber
		{
			get { return GetPropertyValue<AlrilixInt>("Nation_VATRegNoCharNumber", ref _Nation_VATRegNoCharNumber); }
			set { SetPropertyValue<AlrilixInt>(value, "Nation_VATRegNoCharNumber", ref _Nation_VATRegNoCharNumber); }
		}
		/// <summary>
		/// Gets or sets the value of the <see cref="_NationLegal_BlackListCounty"/> field.
		/// </summary>
		[MappingField("SPFileRowsBL", "NationLegal_BlackListCounty")]
		public BlackListCounty? NationLegal_BlackListCounty
		{
			get { return GetPropertyValue<BlackListCounty? >("NationLegal_BlackListCounty", ref _NationLegal_BlackListCounty); }
			set { SetPropertyValue<BlackListCounty? >(value, "NationLegal_BlackListCounty", ref _NationLegal_BlackListCounty); }
		}
		/// <summary>
		/// Gets or sets the value of the <see cref="_NationLegal_CountryArea"/> field.
		/// </summary>
		[MappingField("SPFileRowsBL", "NationLegal_CountryArea")]
		public CountryArea? NationLegal_CountryArea
		{
			get { return GetPropertyValue<CountryArea? >("NationLegal_CountryArea", ref _NationLegal_CountryArea); }
			set { SetPropertyValue<CountryArea? >(value, "NationLegal_CountryArea", ref _NationLegal_CountryArea); }
		}
		/// <summary>
		/// Gets or sets the value of the <see cref="_NationLegal_InternalCode"/> field.
		/// </summary>
		[MappingField("SPFileRowsBL", "NationLegal_InternalCode")]
		public string NationLegal_InternalCode
		{
			get { return GetPropertyValue<string>("NationLegal_InternalCode", ref _NationLegal_InternalCode); }
			set { SetPropertyValue<string>(value, "NationLegal_InternalCode", ref _NationLegal_InternalCode); }
		}
		/// <summary>
		/// Gets or sets the value of the <see cref="_NationLegal_ISOCode"/> field.
		/// </summary>
		[MappingField("SPFileRowsBL", "NationLegal_ISOCode")]
		public string NationLegal_ISOCode
		{
			get { return GetPropertyValue<string>("NationLegal_ISOCode", ref _NationLegal_ISOCode); }
			set { SetPropertyValue<string>(value, "NationLegal_ISOCode", ref _NationLegal_ISOCode); }
		}
		/// <summary>
		/// Gets or sets the value of the <see cref="_NationLegal_NationName"/> field.
		/// </summary>
		[MappingField("SPFileRowsBL", "NationLegal_NationName")]
		public string NationLegal_NationName
		{
			get { return GetPropertyValue<string>("NationLegal_NationName", ref _NationLegal_NationName); }
			set { SetPropertyValue<string>(value, "NationLegal_NationName", ref _NationLegal_NationName); }
		}
		/// <summary>
		/// Gets or sets the value of the <see cref="_NationLegal_VATRegNoCharNumber"/> field.
		/// </summary>
		[MappingField("SPFileRowsBL", "NationLegal_VATRegNoCharNumber")]
		public AlrilixInt NationLegal_VATRegNoCharNumber
		{
			get { return GetPropertyValue<AlrilixInt>("NationLegal_VATRegNoCharNumber", ref _NationLegal_VATRegNoCharNumber); }
			set { SetPropertyValue<AlrilixInt>(value, "NationLegal_VATRegNoCharNumber", ref _NationLegal_VATRegNoCharNumber); }
		}
		#endregion Properties

		#region Serialization

		/// <summary>
		/// The method to implement serializable interface.
		/// </summary>
		/// <param name="info">Serialization information.</param>
		/// <param name="context">Streaming context.</param>
		public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			base.GetObjectData(info, context);
			info.AddValue("_BirthCity", _BirthCity);
			info.AddValue("_BirthDate", _BirthDate);
			info.AddValue("_BirthProvince", _BirthProvince);
			info.AddValue("_CompanyCodeC", _CompanyCodeC);
			info.AddValue("_CompanyCodeS", _CompanyCodeS);
			info.AddValue("_CompanyName", _CompanyName);
			info.AddValue("_CustSupplCodeC", _CustSupplCodeC);
			info.AddValue("_CustSupplCodeS", _CustSupplCodeS);
			info.AddValue("_CustSupplTypeC", _CustSupplTypeC);
			info.AddValue("_CustSupplTypeS", _CustSupplTypeS);
			info.AddValue("_FamilyName", _FamilyName);
			info.AddValue("_FirstName", _FirstName);
			info.AddValue("_ForeignStateCode", _ForeignStateCode);
			info.AddValue("_LegalAddress", _LegalAddress);
			info.AddValue("_LegalCity", _LegalCity);
			info.AddValue("_LegalStateCode", _LegalStateCode);
			info.AddValue("_MadeDate", _MadeDate);
			info.AddValue("_MadeUser", _MadeUser);
			info.AddValue("_SupplyProgr", _SupplyProgr);
			info.AddValue("_SupplyRowProgr", _SupplyRowProgr);
			info.AddValue("_UpdateDate", _UpdateDate);
			info.AddValue("_UpdateUser", _UpdateUser);
			info.AddValue("_VATYearC", _VATYearC);
			info.AddValue("_VATYearS", _VATYearS);
			info.AddValue("_SourceApplTypeC", _SourceApplTypeC);
			info.AddValue("_SourceApplTypeS", _SourceApplTypeS);
			info.AddValue("_GoodsAmountCR", _GoodsAmountCR);
			info.AddValue("_NoTaxableAmountDB", _NoTaxableAmountDB);
			info.AddValue("_TaxableAmountCR", _TaxableAmountCR);
			info.AddValue("_TaxableOperationDB", _TaxableOperationDB);
			info.AddValue("_VariationNoteTaxableAmountCR", _VariationNoteTaxableAmountCR);
			info.AddValue("_VariationNoteTaxableAmountDB", _VariationNoteTaxableAmountDB);
			info.AddValue("_VariationNoteVATAmountCR", _VariationNoteVATAmountCR);
			info.AddValue("_VariationNoteVATAmountDB", _VariationNoteVATAmountDB);
			info.AddValue("_VATAmountCR", _VATAmountCR);
			info.AddValue("_VATAmountDB", _VATAmountDB);
			info.AddValue("_ServicesAmountCR", _ServicesAmountCR);
			info.AddValue("_VATCode", _VATCode);
			info.AddValue("_Customer_C3SubjectType", _Customer_C3SubjectType);
			info.AddValue("_Customer_FiscalCode", _Customer_FiscalCode);
			info.AddValue("_Customer_VATRegNo", _Customer_VATRegNo);
			info.AddValue("_Customer_DeputyBirthCity", _Customer_DeputyBirthCity);
			info.AddValue("_Customer_DeputyBirthDate", _Customer_DeputyBirthDate);
			info.AddValue("_Customer_DeputyBirthProvince", _Customer_DeputyBirthProvince);
			info.AddValue("_Customer_DeputyFamilyName", _Customer_DeputyFamilyName);
			info.AddValue("_Customer_DeputyFirstName", _Customer_DeputyFirstName);
			info.AddValue("_Customer_DeputyISOCode", _Customer_DeputyISOCode);
			info.AddValue("_Customer_PhysicalPerson", _Customer_PhysicalPerson);
			info.AddValue("_Customer_FiscalAddressISOCode", _Customer_FiscalAddressISOCode);
			info.AddValue("_Customer_ISOCode", _Customer_ISOCode);
			info.AddValue("_Customer_BirthCity", _Customer_BirthCity);
			info.AddValue("_Customer_FamilyName", _Customer_FamilyName);
			info.AddValue("_Customer_FirstName", _Customer_FirstName);
			info.AddValue("_Customer_BirthDate", _Customer_BirthDate);
			info.AddValue("_Customer_BirthProvince", _Customer_BirthProvince);
			info.AddValue("_Customer_CompanyName", _Customer_CompanyName);
			info.AddValue("_Customer_City", _Customer_City);
			info.AddValue("_Customer_Address", _Customer_Address);
			info.AddValue("_Customer_ResidenceISOCode", _Customer_ResidenceISOCode);
			info.AddValue("_Customer_ForeignFiscalCode", _Customer_ForeignFiscalCode);
			info.AddValue("_Customer_BLExclusion", _Customer_BLExclusion);
			info.AddValue("_Customer_BirthISOCode", _Customer_BirthISOCode);
			info.AddValue("_Supplier_C3SubjectType", _Supplier_C3SubjectType);
			info.AddValue("_Supplier_FiscalCode", _Supplier_FiscalCode);
			info.AddValue("_Supplier_VATRegNo", _Supplier_VATRegNo);
			info.AddValue("_Supplier_DeputyFamilyName", _Supplier_DeputyFamilyName);
			info.AddValue("_Supplier_DeputyFirstName", _Supplier_DeputyFirstName);
			info.AddValue("_Supplier_DeputyBirthDate", _Supplier_DeputyBirthDate);
			info.AddValue("_Supplier_DeputyBirthCity", _Supplier_DeputyBirthCity);
			info.AddValue("_Supplier_DeputyBirthProvince", _Supplier_DeputyBirthProvince);
			info.AddValue("_Supplier_DeputyISOCode", _Supplier_DeputyISOCode);
			info.AddValue("_Supplier_PhysicalPerson", _Supplier_PhysicalPerson);
			info.AddValue("_Supplier_ISOCode", _Supplier_ISOCode);
			info.AddValue("_Supplier_FiscalAddressISOCode", _Supplier_FiscalAddressISOCode);
			info.AddValue("_Supplier_BirthCity", _Supplier_BirthCity);
			info.AddValue("_Supplier_BirthDate", _Supplier_BirthDate);
			info.AddValue("_Supplier_BirthProvince", _Supplier_BirthProvince);
			info.AddValue("_Supplier_FamilyName", _Supplier_FamilyName);
			info.AddValue("_Supplier_FirstName", _Supplier_FirstName);
			info.AddValue("_Supplier_CompanyName", _Supplier_CompanyName);
			info.AddValue("_Supplier_Address", _Supplier_Address);
			info.AddValue("_Supplier_City", _Supplier_City);
			info.AddValue("_Supplier_ResidenceISOCode", _Supplier_ResidenceISOCode);
			info.AddValue("_Supplier_ForeignFiscalCode", _Supplier_ForeignFiscalCode);
			info.AddValue("_Supplier_BLExclusion", _Supplier_BLExclusion);
			info.AddValue("_Supplier_BirthISOCode", _Supplier_BirthISOCode);
			info.AddValue("_Nation_BlackListCounty", _Nation_BlackListCounty);
			info.AddValue("_Nation_CountryArea", _Nation_CountryArea);
			info.AddValue("_Nation_InternalCode", _Nation_InternalCode);
			info.AddValue("_Nation_ISOCode", _Nation_ISOCode);
			info.AddValue("_Nation_NationName", _Nation_NationName);
			info.AddValue("_Nation_VATRegNoCharNumber", _Nation_VATRegNoCharNumber);
			info.AddValue("_NationLegal_BlackListCounty", _NationLegal_BlackListCounty);
			info.AddValue("_NationLegal_CountryArea", _NationLegal_CountryArea);
			info.AddValue("_NationLegal_InternalCode", _NationLegal_InternalCode);
			info.AddValue("_NationLegal_ISOCode", _NationLegal_ISOCode);
			info.AddValue("_NationLegal_NationName", _NationLegal_NationName);
			info.AddValue("_NationLegal_VATRegNoCharNumber", _NationLegal_VATRegNoCharNumber);
		}
		#endregion Serialization

		#region Private methods

		/// <summary>
		/// A method to create a new business key.
		/// </summary>
		/// <remarks>
		/// Generally, this method returns null because a data element object is not be retrieved directly.
		/// </remarks>
		/// <returns>A business key instanced with default values.</returns>
		protected override BaseBusinessKey CreateBusinessKey()
		{
			return new SPFileRowsBLKey();
		}

		/// <summary>
		/// Gets the <see cref="NationBS"/> reference.
		/// </summary>
		protected NationBS NationBS
		{
			get
			{
				if (nationBS == null)
				{
					nationBS = (NationBS) BusinessObjectFactory.CreateInstance(typeof(NationBS).FullName, ((IBusinessStateFullProperties)Parent.AssociatedBusiness).ConnectionInstance, ((IBusinessStateFullProperties)Parent.AssociatedBusiness).InfoSystemInstance, null);
				}
				return nationBS;
			}
		}

		#endregion Private methods

		#region Public Methods

		#region Predefined Vivibilities methods

		/// <summary>
		/// Metodo che controlla se tutti gli importi sono a zero
		/// </summary>
		public bool IsAllValueToZero()
		{
			 return TaxableAmountCR == 0 && VATAmountCR == 0 && GoodsAmountCR == 0  
					&& ServicesAmountCR == 0 && VariationNoteTaxableAmountCR == 0 && VariationNoteVATAmountCR == 0
					&& TaxableOperationDB == 0 && VATAmountDB == 0 && NoTaxableAmountDB == 0
					&& VariationNoteTaxableAmountDB == 0 && VariationNoteVATAmountDB == 0;
		}

		/// <summary>
		/// Check se sul riga è successivamente presente il cliente e/o il fornitore
		/// </summary>
		public bool IsCustOrSuppValorized()
		{
			return (!string.IsNullOrEmpty(CustSupplCodeC) || !string.IsNullOrEmpty(CustSupplCodeS));
		}

		#endregion Predefined Vivibilities methods

		#region Custom Operational Methods

		/// <summary>
		/// Metodo che compila i campi per le nazioni extracee
		/// </summary>
		/// <param name="isoCode">ISO code</param>
		/// <param name="fieldAlias">Indica se per il cliente o il fornitore</param>
		private void DecodeForForeignCountryAreaNation(string isoCode, string fieldAlias)
		{
			if (isoCode != null)
			{
				NationKey nationKey = ((BLCountryCommunicationBS)Parent.AssociatedBusiness).DecodeNationByISOCode(isoCode);

				if (nationKey != null)
				{
					((BLCountryCommunicationBS)Parent.AssociatedBusiness).DecodeForForeignCountryAreaNation(nationKey, fieldAlias, this);
				}
			}
		}

		/// <summary>
		/// Metodo che setta la nazione della sede fiscale (rappresentante legale)
		/// </summary>
		private void DecodeDeputyStateCode(string fieldAlias)
		{
			ForeignStateCode = null;
			if (fieldAlias == "CustSupplCodeC")
			{
				if (Customer_DeputyISOCode != null)
				{
					DecodeDeputyStateCodebyISO(Customer_DeputyISOCode, fieldAlias);
					return;
				}
			}
			else
			{
				if (Supplier_DeputyISOCode != null)
				{
					DecodeDeputyStateCodebyISO(Supplier_DeputyISOCode, fieldAlias);
					return;
				}
			}
		}

		/// <summary>
		/// Metodo che setta la nazione della sede fiscale
		/// </summary>
		/// <remarks>
		/// Da versione 3.0.3, la gestione dell'imposta di registro è stata tolta, però, si è scelto di lasciare il metodo così per futuri sviluppi.
		/// </remarks>
		private void DecodeForeignStateCode(string fieldAlias)
		{
			ForeignStateCode = null;
			if (fieldAlias == "CustSupplCodeC")
			{
				if (Customer_ISOCode != null)
				{
					DecodeForeignStateCodebyISO(Customer_ISOCode, fieldAlias);
				}
				if (ForeignStateCode == null && Customer_ResidenceISOCode != null)
				{
					DecodeForeignStateCodebyISO(Customer_ResidenceISOCode, fieldAlias);
				}
				if (ForeignStateCode == null && Customer_FiscalAddressISOCode != null)
				{
					DecodeForeignStateCodebyISO(Customer_FiscalAddressISOCode, fieldAlias);
				}
			}
			else
			{
				if (Supplier_ISOCode != null)
				{
					DecodeForeignStateCodebyISO(Supplier_ISOCode, fieldAlias);
				}
				if (ForeignStateCode == null && Supplier_ResidenceISOCode != null)
				{
					DecodeForeignStateCodebyISO(Supplier_ResidenceISOCode, fieldAlias);
				}
				if (ForeignStateCode == null && Supplier_FiscalAddressISOCode != null)
				{
					DecodeForeignStateCodebyISO(Supplier_FiscalAddressISOCode, fieldAlias);
				}
			}
		}

		/// <summary>
		/// Decodifica la nazione della sede legale
		/// </summary>
		private void DecodeLegalStateCode(string fieldAlias)
		{
			LegalStateCode = null;
			if (fieldAlias == "CustSupplCodeC")
			{
				if (Customer_ResidenceISOCode != null)
				{
					DecodeLegalStateCodebyISO(Customer_ResidenceISOCode, fieldAlias);
				}
				if (LegalStateCode == null && Customer_ISOCode != null)
				{
					DecodeLegalStateCodebyISO(Customer_ISOCode, fieldAlias);
				}
				if (LegalStateCode == null && Customer_FiscalAddressISOCode != null)
				{
					DecodeLegalStateCodebyISO(Customer_FiscalAddressISOCode, fieldAlias);
				}
			}
			else
			{
				if (Supplier_ResidenceISOCode != null)
				{
					DecodeLegalStateCodebyISO(Supplier_ResidenceISOCode, fieldAlias);
				}
				if (LegalStateCode == null && Supplier_ISOCode != null)
				{
					DecodeLegalStateCodebyISO(Supplier_ISOCode, fieldAlias);
				}
				if (LegalStateCode == null && Supplier_FiscalAddressISOCode != null)
				{
					DecodeLegalStateCodebyISO(Supplier_FiscalAddressISOCode, fieldAlias);
				}
			}
		}

		/// <summary>
		/// Metodo che decodifica la nazione dell'indirizzo
		/// </summary>
		/// <remarks>
		/// Da versione 3.0.3, la gstione dell'imposta di registro è stata tolta, però, si è scelto di lasciare il metodo così per futuri sviluppi.
		/// </remarks>
		private void DecodeForeignStateCodebyISO(string isoCode, string fieldAlias)
		{
			if (isoCode != null)
			{
				NationKey nationKey = ((BLCountryCommunicationBS)Parent.AssociatedBusiness).DecodeNationByISOCode(isoCode);

				if (nationKey != null)
				{
					((BLCountryCommunicationBS)Parent.AssociatedBusiness).DecodeForeignStateCode(nationKey, fieldAlias, this);
				}
			}
		}

		/// <summary>
		/// Metodo che decodifica la nazione del rappresentante legale
		/// </summary>
		private void DecodeDeputyStateCodebyISO(string isoCode, string fieldAlias)
		{
			if (isoCode != null)
			{
				NationKey nationKey = ((BLCountryCommunicationBS)Parent.AssociatedBusiness).DecodeNationByISOCode(isoCode);

				if (nationKey != null)
				{
					((BLCountryCommunicationBS)Parent.AssociatedBusiness).DecodeForeignStateCode(nationKey, fieldAlias, this);
				}
			}
		}

		/// <summary>
		/// Metodo che decodifica la nazione della sede legale del cliente/fornitore
		/// </summary>
		private void DecodeLegalStateCodebyISO(string isoCode, string fieldAlias)
		{
			if (isoCode != null)
			{
				NationKey nationKey =((BLCountryCommunicationBS)Parent.AssociatedBusiness).DecodeNationByISOCode(isoCode);

				if (nationKey != null)
				{
					((BLCountryCommunicationBS)Parent.AssociatedBusiness).DecodeLegalStateCode(nationKey, fieldAlias, this);
				}
			}
		}

		/// <summary>
		/// Metodo che inserisce i dati partendo dalla struttura BLFileDataRows
		/// </summary>
		public void FillFrom(BLFileDataRows bLFileDataRows)
		{
			SupplyProgr = bLFileDataRows.SupplyProgr;
			SupplyRowProgr = bLFileDataRows.ModuleNumber;
			VATYearC = bLFileDataRows.CustVATYear;
			SourceApplTypeC = bLFileDataRows.CustSourceApplType;
			CompanyCodeC = bLFileDataRows.CustCompanyCode;
			CustSupplTypeC = bLFileDataRows.CustType;
			CustSupplCodeC = bLFileDataRows.CustCode;
			VATYearS = bLFileDataRows.SupplVATYear;
			SourceApplTypeS = bLFileDataRows.SupplSourceApplType;
			CompanyCodeS = bLFileDataRows.SupplCompanyCode;
			CustSupplTypeS = bLFileDataRows.SupplType;
			CustSupplCodeS = bLFileDataRows.SupplCode;
			UpdateDataFromCustSuppl(bLFileDataRows);
			if (!string.IsNullOrEmpty(bLFileDataRows.VATRegNo))
			{
				VATCode = bLFileDataRows.VATRegNo;
			}
			else
			{
				VATCode = bLFileDataRows.FiscalCode;
			}
			TaxableAmountCR = bLFileDataRows.A2 + bLFileDataRows.A4 + bLFileDataRows.A6 + bLFileDataRows.A7 + bLFileDataRows.A8;
			VATAmountCR = bLFileDataRows.A3 + bLFileDataRows.A5;
			GoodsAmountCR = bLFileDataRows.A9;
			ServicesAmountCR = bLFileDataRows.A10;
			VariationNoteTaxableAmountCR = bLFileDataRows.A90;
			VariationNoteVATAmountCR = bLFileDataRows.A91;
			TaxableOperationDB = bLFileDataRows.A19 + bLFileDataRows.A21 + bLFileDataRows.A23 + bLFileDataRows.A24 + bLFileDataRows.A25;
			VATAmountDB = bLFileDataRows.A20 + bLFileDataRows.A22;
			NoTaxableAmountDB = bLFileDataRows.A26 + bLFileDataRows.A27;
			VariationNoteTaxableAmountDB = bLFileDataRows.A92;
			VariationNoteVATAmountDB = bLFileDataRows.A93;
			NormalizeLengthFields();
		}

		/// <summary>
		/// Update data on the table from Cust or Suppl
		/// </summary>
		private void UpdateDataFromCustSuppl(BLFileDataRows bLFileDataRows)
		{
			NationKey nationKey = null;
			IBusinessObject associateBusiness = this.Parent.AssociatedBusiness;
			CustomerSupplierBS customerSupplierBS = BelriVel.Framework.Factory.Factory.CreateInstance<CustomerSupplierBS> (((IBusinessStateFullProperties)associateBusiness).ConnectionInstance, null,
													((IBusinessStateFullProperties)associateBusiness).ConnectionInstance , ((IBusinessStateFullProperties)associateBusiness).InfoSystemInstance);

			CustomerSupplierKey key = null;
			if (!string.IsNullOrEmpty(bLFileDataRows.SupplCode))
			{
				key = new CustomerSupplierKey();
				key.CompanyCode = bLFileDataRows.SupplCompanyCode;
				key.VATYear = bLFileDataRows.SupplVATYear;
				key.SourceApplType = bLFileDataRows.SupplSourceApplType.Value;
				key.CustSupplType = bLFileDataRows.SupplType.Value;
				key.CustSupplCode = bLFileDataRows.SupplCode;
			}
			else if (!string.IsNullOrEmpty(bLFileDataRows.CustCode))
			{
				key = new CustomerSupplierKey();
				key.CompanyCode = bLFileDataRows.CustCompanyCode;
				key.VATYear = bLFileDataRows.CustVATYear;
				key.SourceApplType = bLFileDataRows.CustSourceApplType.Value;
				key.CustSupplType = bLFileDataRows.CustType.Value;
				key.CustSupplCode = bLFileDataRows.CustCode;
			}

			if (key != null)
			{
				customerSupplierBS.Read(key);

				if (customerSupplierBS.CurrentKey != null)
				{
					if (!string.IsNullOrEmpty(bLFileDataRows.FirstName))
					{
						FamilyName = bLFileDataRows.CompanyName;
						FirstName = bLFileDataRows.FirstName;
						BirthDate = bLFileDataRows.BirthDate;
						BirthCity = bLFileDataRows.BirthCity;
						BirthProvince = bLFileDataRows.BirthProvince;

						if (!string.IsNullOrEmpty(customerSupplierBS.BirthISOCode))
						{
							nationKey = NationBS.GetNationKeyFromISO(customerSupplierBS.BirthISOCode);
							if (nationKey != null)
							{
								NationBS.Read(nationKey);

								if (NationBS.CurrentKey != null && NationBS.CountryArea != CountryArea.Italia)
								{
									BirthProvince = "EE";
								}
							}
						}
						if (!string.IsNullOrEmpty(customerSupplierBS.FiscalAddressISOCode))
						{
							nationKey = NationBS.GetNationKeyFromISO(customerSupplierBS.FiscalAddressISOCode);
							if (nationKey != null && customerSupplierBS.FiscalAddressISOCode != null)
							{
								NationBS.Read(nationKey);

								if (NationBS.CurrentKey != null && NationBS.CountryArea != CountryArea.Italia)
								{
									ForeignStateCode = NationBS.NationCode;
								}
							}
						}
						if (string.IsNullOrEmpty(ForeignStateCode))
						{
							nationKey = NationBS.GetNationKeyFromISO(customerSupplierBS.ISOCode);
							if (nationKey != null && customerSupplierBS.ISOCode != null)
							{
								NationBS.Read(nationKey);

								if (NationBS.CurrentKey != null && NationBS.CountryArea != CountryArea.Italia)
								{
									ForeignStateCode = NationBS.NationCode;
								}
							}
						}
						if (string.IsNullOrEmpty(ForeignStateCode))
						{
							nationKey = NationBS.GetNationKeyFromISO(customerSupplierBS.ResidenceISOCode);
							if (nationKey != null && customerSupplierBS.ResidenceISOCode != null)
							{
								NationBS.Read(nationKey);

								if (NationBS.CurrentKey != null && NationBS.CountryArea != CountryArea.Italia)
								{
									ForeignStateCode = NationBS.NationCode;
								}
							}
						}
						CompanyName = null;
						LegalCity = null;
						LegalStateCode = null;
						LegalAddress = null;
					}
					else
					{
						FamilyName = customerSupplierBS.DeputyFamilyName;
						FirstName = customerSupplierBS.DeputyFirstName;
						BirthDate = customerSupplierBS.DeputyBirthDate;
						BirthCity = customerSupplierBS.DeputyBirthCity;
						BirthProvince = customerSupplierBS.DeputyBirthProvince;

						if (!string.IsNullOrEmpty(customerSupplierBS.DeputyISOCode))
						{
							nationKey = NationBS.GetNationKeyFromISO(customerSupplierBS.DeputyISOCode);
							if (nationKey != null)
							{
								NationBS.Read(nationKey);

								if (NationBS.CurrentKey != null && NationBS.CountryArea != CountryArea.Italia)
								{
									BirthCity = NationBS.NationName;
									BirthProvince = "EE";
								}
							}
						}
						
						// Aggiungo gestione della nazione di nascita del rappresentante legale
						ForeignStateCode = null;
						if (!string.IsNullOrEmpty(customerSupplierBS.DeputyISOCode))
						{
							nationKey = NationBS.GetNationKeyFromISO(customerSupplierBS.DeputyISOCode);
							if (nationKey != null && customerSupplierBS.DeputyISOCode != null)
							{
								NationBS.Read(nationKey);

								if (NationBS.CurrentKey != null && NationBS.CountryArea != CountryArea.Italia)
								{
									ForeignStateCode = NationBS.NationCode;
								}
							}
						}

						CompanyName = bLFileDataRows.CompanyName;
						LegalCity = bLFileDataRows.ResidenceCity;
						LegalStateCode = bLFileDataRows.ForeignStateCode;
						LegalAddress = bLFileDataRows.ForeignAddress;
					}
				}
			}
			else
			{
				if (!string.IsNullOrEmpty(bLFileDataRows.FirstName))
				{
					FamilyName = bLFileDataRows.CompanyName;
					FirstName = bLFileDataRows.FirstName;
					BirthDate = bLFileDataRows.BirthDate;
					BirthCity = bLFileDataRows.BirthCity;
					BirthProvince = bLFileDataRows.BirthProvince;
					ForeignStateCode = bLFileDataRows.ForeignStateCode;
					CompanyName = null;
					LegalCity = null;
					LegalStateCode = null;
					LegalAddress = null;
				}
				else
				{
					FamilyName = null;
					FirstName = null;
					BirthDate = null;
					BirthCity = null;
					BirthProvince = null;
					ForeignStateCode = null;
					CompanyName = bLFileDataRows.CompanyName;
					LegalCity = bLFileDataRows.ResidenceCity;
					LegalStateCode = bLFileDataRows.ForeignStateCode;
					LegalAddress = bLFileDataRows.ForeignAddress;
				}
			}
		}

		/// <summary>
		/// Metodo che decodifica i dati del cliente (mittente)
		/// </summary>
		public void DecodeCustSupplData(string fieldAlias)
		{
			if (fieldAlias == "CustSupplCodeC")
			{
				if (string.IsNullOrEmpty(CustSupplCodeC))
				{
					fieldAlias = "CustSupplCodeS";
				}
			}
			else
			{
				if (string.IsNullOrEmpty(CustSupplCodeS))
				{
					fieldAlias = "CustSupplCodeC";
				}
			}

			NationKey nationKey = null;
			ForeignStateCode = null;

			if (fieldAlias == "CustSupplCodeC")
			{
				if (!string.IsNullOrEmpty(CustSupplCodeC) || (string.IsNullOrEmpty(CustSupplCodeC) && string.IsNullOrEmpty(CustSupplCodeS)))
				{
					if (Customer_PhysicalPerson.IsTrue)
					{
						FamilyName = Customer_FamilyName;
						FirstName = Customer_FirstName;
						BirthDate = Customer_BirthDate;
						BirthCity = Customer_BirthCity;
						BirthProvince = Customer_BirthProvince;

						// Aggiungo gestione codice ISO per paese di nascita
						if (!string.IsNullOrEmpty(Customer_BirthISOCode))
						{
							nationKey = NationBS.GetNationKeyFromISO(Customer_BirthISOCode);
							if (nationKey != null)
							{
								NationBS.Read(nationKey);

								if(NationBS.CurrentKey != null && NationBS.CountryArea != CountryArea.Italia)
								{
									BirthProvince = "EE";
								}
							}
						}

						// Aggiungo gestione codice ISO per paese extraeuropeo di nascita
						if (!string.IsNullOrEmpty(Customer_FiscalAddressISOCode))
						{
							nationKey = NationBS.GetNationKeyFromISO(Customer_FiscalAddressISOCode);
							if (nationKey != null && Customer_FiscalAddressISOCode != null)
							{
								NationBS.Read(nationKey);

								if (NationBS.CurrentKey != null && NationBS.CountryArea != CountryArea.Italia)
								{
									ForeignStateCode = NationBS.NationCode;
								}
							}
						}

						// Aggiungo gestione codice ISO per paese comunitario di nascita
						if (string.IsNullOrEmpty(ForeignStateCode))
						{
							nationKey = NationBS.GetNationKeyFromISO(Customer_ISOCode);
							if (nationKey != null && Customer_ISOCode != null)
							{
								NationBS.Read(nationKey);

								if (NationBS.CurrentKey != null && NationBS.CountryArea != CountryArea.Italia)
								{
									ForeignStateCode = NationBS.NationCode;
								}
							}
						}

						// Aggiungo gestione codice ISO per paese europeo del rappresentante legale
						if (string.IsNullOrEmpty(ForeignStateCode))
						{
							nationKey = NationBS.GetNationKeyFromISO(Customer_ResidenceISOCode);
							if (nationKey != null && Customer_ResidenceISOCode != null)
							{
								NationBS.Read(nationKey);

								if (NationBS.CurrentKey != null && NationBS.CountryArea != CountryArea.Italia)
								{
									ForeignStateCode = NationBS.NationCode;
								}
							}
						}
						CompanyName = null;
						LegalCity = null;
						LegalStateCode = null;
						LegalAddress = null;
					}
					else
					{
						CompanyName = Customer_CompanyName;
						LegalCity = Customer_City;
						LegalAddress = Customer_Address;
						DecodeLegalStateCode(fieldAlias);
						
						if (!string.IsNullOrEmpty(Customer_DeputyFamilyName))
						{
							FamilyName = Customer_DeputyFamilyName;
							FirstName = Customer_DeputyFirstName;
							BirthDate = Customer_DeputyBirthDate;
							BirthCity = Customer_DeputyBirthCity;
							BirthProvince = Customer_DeputyBirthProvince;

							// Aggiungo gestione codice ISO per paese di nascita
							if (!string.IsNullOrEmpty(Customer_DeputyISOCode))
							{
								nationKey = NationBS.GetNationKeyFromISO(Customer_DeputyISOCode);
								if (nationKey != null)
								{
									NationBS.Read(nationKey);

									if (NationBS.CurrentKey != null && NationBS.CountryArea != CountryArea.Italia)
									{
										BirthCity = NationBS.NationName;
										BirthProvince = "EE";
										ForeignStateCode = NationBS.NationCode;
									}
								}
							}
						}
						else if (string.IsNullOrEmpty(CustSupplCodeC) && string.IsNullOrEmpty(CustSupplCodeS))
						{
							FamilyName = null;
							FirstName = null;
							BirthDate = null;
							BirthCity = null;
							BirthProvince = null;
						}
					}

					if (!string.IsNullOrEmpty(Customer_VATRegNo))
					{
						VATCode = Customer_VATRegNo;
					}
					else if (!string.IsNullOrEmpty(Customer_ForeignFiscalCode))
					{
						VATCode = Customer_ForeignFiscalCode;
					}
					else if (!string.IsNullOrEmpty(Customer_FiscalCode))
					{
						VATCode = Customer_FiscalCode;
					}
				}
			}
			if (fieldAlias == "CustSupplCodeS")
			{
				if (!string.IsNullOrEmpty(CustSupplCodeS) || (string.IsNullOrEmpty(CustSupplCodeC) && string.IsNullOrEmpty(CustSupplCodeS)))
				{
					if (Supplier_PhysicalPerson.IsTrue)
					{
						FamilyName = Supplier_FamilyName;
						FirstName = Supplier_FirstName;
						BirthDate = Supplier_BirthDate;
						BirthCity = Supplier_BirthCity;
						BirthProvince = Supplier_BirthProvince;

						// Aggiungo gestione codice ISO per paese di nascita
						if (!string.IsNullOrEmpty(Supplier_BirthISOCode))
						{
							nationKey = NationBS.GetNationKeyFromISO(Supplier_BirthISOCode);
							if (nationKey != null)
							{
								NationBS.Read(nationKey);

								if (NationBS.CurrentKey != null && NationBS.CountryArea != CountryArea.Italia)
								{
									BirthProvince = "EE";
								}
							}
						}

						// Aggiungo gestione codice ISO per paese extraeuropeo di nascita
						if (!string.IsNullOrEmpty(Supplier_FiscalAddressISOCode))
						{
							nationKey = NationBS.GetNationKeyFromISO(Supplier_FiscalAddressISOCode);
							if (nationKey != null && Supplier_FiscalAddressISOCode != null)
							{
								NationBS.Read(nationKey);

								if (NationBS.CurrentKey != null && NationBS.CountryArea != CountryArea.Italia)
								{
									ForeignStateCode = NationBS.NationCode;
								}
							}
						}

						// Aggiungo gestione codice ISO per paese comunitario di nascita
						if (string.IsNullOrEmpty(ForeignStateCode))
						{
							nationKey = NationBS.GetNationKeyFromISO(Supplier_ISOCode);
							if (nationKey != null && Supplier_ISOCode != null)
							{
								NationBS.Read(nationKey);

								if (NationBS.CurrentKey != null && NationBS.CountryArea != CountryArea.Italia)
								{
									ForeignStateCode = NationBS.NationCode;
								}
							}
						}
				
						// Aggiungo gestione codice ISO per paese europeo del rappresentante legale
						if (string.IsNullOrEmpty(ForeignStateCode))
						{
							nationKey = NationBS.GetNationKeyFromISO(Supplier_ResidenceISOCode);
							if (nationKey != null && Supplier_ResidenceISOCode != null)
							{
								NationBS.Read(nationKey);

								if (NationBS.CurrentKey != null && NationBS.CountryArea != CountryArea.Italia)
								{
									ForeignStateCode = NationBS.NationCode;
								}
							}
						}
						CompanyName = null;
						LegalCity = null;
						LegalStateCode = null;
						LegalAddress = null;
					}
					else
					{
						CompanyName = Supplier_CompanyName;
						LegalCity = Supplier_City;
						LegalAddress = Supplier_Address;
						DecodeLegalStateCode(fieldAlias);

						if (!string.IsNullOrEmpty(Supplier_DeputyFamilyName))
						{
							FamilyName = Supplier_DeputyFamilyName;
							FirstName = Supplier_DeputyFirstName;
							BirthDate = Supplier_DeputyBirthDate;
							BirthCity = Supplier_DeputyBirthCity;
							BirthProvince = Supplier_DeputyBirthProvince;
							
							// Aggiungo gestione codice ISO per paese di nascita
							if (!string.IsNullOrEmpty(Supplier_DeputyISOCode))
							{
								nationKey = NationBS.GetNationKeyFromISO(Supplier_DeputyISOCode);
								if (nationKey != null)
								{
									NationBS.Read(nationKey);

									if (NationBS.CurrentKey != null && NationBS.CountryArea != CountryArea.Italia)
									{
										BirthCity = NationBS.NationName;
										BirthProvince = "EE";
										ForeignStateCode = NationBS.NationCode;
									}
								}
							}
						}
						else if (string.IsNullOrEmpty(CustSupplCodeC) && string.IsNullOrEmpty(CustSupplCodeS))
						 {
						    FamilyName = null;
						    FirstName = null;
						    BirthDate = null;
						    BirthCity = null;
						    BirthProvince = null;
						  }
					}

					if (!string.IsNullOrEmpty(Supplier_VATRegNo))
					{
						VATCode = Supplier_VATRegNo;
					}
					else if (!string.IsNullOrEmpty(Supplier_ForeignFiscalCode))
					{
						VATCode = Supplier_ForeignFiscalCode;
					}
					else if (!string.IsNullOrEmpty(Supplier_FiscalCode))
					{
						VATCode = Supplier_FiscalCode;
					}
				}
			}

			NormalizeLengthFields();

			if (!string.IsNullOrEmpty(CustSupplCodeC) && !string.IsNullOrEmpty(CustSupplCodeS))
			{
				if (!String.Equals(Customer_FiscalCode, Supplier_FiscalCode) || 
					!String.Equals(Customer_ForeignFiscalCode, Supplier_ForeignFiscalCode) || 
					!String.Equals(Customer_VATRegNo, Supplier_VATRegNo))
				{
					((IValidatorStateFull) Parent.AssociatedBusiness).WarningMessageLogListToIgnore.Add(
						new DifferentCustomerSupplier());
					((IValidatorStateFull) Parent.AssociatedBusiness).WarningMessageLogListToIgnore.TreatWarningsAsErrors = true;
				}
			}

			if ((AlrilixBool)(fieldAlias == "CustSupplCodeC" && !string.IsNullOrEmpty(CustSupplCodeC)) && Customer_BLExclusion)
			{
				// Il cliente è presente nella Black List
				((IValidatorStateFull) Parent.AssociatedBusiness).WarningMessageLogListToIgnore.Add(
					new CustomerSupplierExclusionBlackList("Riga " + SupplyRowProgr.ToString(), "Cliente/Fornitore", string.Empty));
				((IValidatorStateFull) Parent.AssociatedBusiness).WarningMessageLogListToIgnore.TreatWarningsAsErrors = true;
			}
			if ((AlrilixBool)(fieldAlias == "CustSupplCodeS" && !string.IsNullOrEmpty(CustSupplCodeS)) && Supplier_BLExclusion)
			{
				// Il fornitore è presente nella Black List		
				((IValidatorStateFull) Parent.AssociatedBusiness).WarningMessageLogListToIgnore.Add(
					new CustomerSupplierExclusionBlackList("Riga " + SupplyRowProgr.ToString(), "Cliente/Fornitore", string.Empty));
				((IValidatorStateFull)Parent.AssociatedBusiness).WarningMessageLogListToIgnore.TreatWarningsAsErrors = true;
			}
		}

		/// <summary>
		/// Metodo per uniformare la lunghezza dei campi
		/// </summary>
		internal void NormalizeLengthFields()
		{
			if (BirthCity != null && BirthCity.Length > ((BLCountryCommunicationED)((IBaseElementRowsToRemove)Parent).AssociatedEntity).SPFileRowsBL_BirthCity.Length)
			{
				BirthCity = (string.Empty + BirthCity).Substring(0, ((BLCountryCommunicationED)((IBaseElementRowsToRemove)Parent).AssociatedEntity).SPFileRowsBL_BirthCity.Length);
			}
			if (LegalCity != null && LegalCity.Length > ((BLCountryCommunicationED)((IBaseElementRowsToRemove)Parent).AssociatedEntity).SPFileRowsBL_LegalCity.Length)
			{
				LegalCity = (string.Empty + LegalCity).Substring(0, ((BLCountryCommunicationED)((IBaseElementRowsToRemove)Parent).AssociatedEntity).SPFileRowsBL_LegalCity.Length);
			}
			if (LegalAddress != null && LegalAddress.Length > ((BLCountryCommunicationED)((IBaseElementRowsToRemove)Parent).AssociatedEntity).SPFileRowsBL_LegalAddress.Length)
			{
				LegalAddress = (string.Empty + LegalAddress).Substring(0, ((BLCountryCommunicationED)((IBaseElementRowsToRemove)Parent).AssociatedEntity).SPFileRowsBL_LegalAddress.Length);
			}
		}
		#endregion Custom Operational Methods

		#endregion Public methods

		#region ValidatedFields

		/// <summary>
		/// Metodo da utilizzare per analizzare il mittente
		/// </summary>
		/// <param name="value">Valore del campo</param>
		[ValidatedField("SPFileRowsBL", "CustSupplCodeC")]
		public virtual void ValidatedCustCode(object value)
		{
			DecodeCustSupplData("CustSupplCodeC");
		}

		/// <summary>
		/// Metodo da utilizzare per analizzare il destinatario
		/// </summary>
		/// <param name="value">Valore del campo</param>
		[ValidatedField("SPFileRowsBL", "CustSupplCodeS")]
		public virtual void ValidatedSupplCode(object value)
		{
			DecodeCustSupplData("CustSupplCodeS");
		}
		#endregion ValidatedFields

		#region Custom methods

		#region Custom methods
		/// <summary>
		/// Execute the custom validation.
		/// </summary>
		protected override void CustomValidate()
		{
			base.CustomValidate();
		}
		#endregion Custom methods
		#endregion Custom methods
	}
}
