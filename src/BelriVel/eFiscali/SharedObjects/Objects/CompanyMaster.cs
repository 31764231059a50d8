/*
 * Holds one company master record as a business object made of flat backing fields and one child
 * list of historical rows. Each scalar field is exposed through a property whose getter and setter
 * pass the value through the inherited GetPropertyValue and SetPropertyValue helpers, under a
 * string key equal to the property name. A MappingField attribute ties each of these properties to
 * the same-named column of the CompanyMaster table. For serialization, GetObjectData writes every
 * backing field under its own name after the base data, and the SerializationInfo constructor
 * reads the same names back after the base has restored its part. The business key object comes
 * from CreateBusinessKey.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Runtime.Serialization;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.Exceptions;
using BelriVel.Framework.BaseTypes;
using BelriVel.eFiscali.SharedObjects.DL;
using BelriVel.eFiscali.SharedObjects.Enumerations;

namespace BelriVel.eFiscali.SharedObjects.Objects
{
	 /// <summary>
	 /// Master company information
	 /// </summary>
	[Serializable]
	public class CompanyMaster: BaseElementItemRow<CompanyMasterRow>
	{

		/// <summary>
		/// Supplies the key object for this record type by returning a new CompanyMasterKey on each
		/// call. It passes none of this object's field values to that key, so any values the key
		/// holds are not set here.
		/// </summary>
		protected override BaseBusinessKey CreateBusinessKey()
		{
			return new CompanyMasterKey();
		}
	
		 #region Member Variables
		  /// <summary>
		  /// Backing fields for the properties below. Each is used only by its own property and by
		  /// the two serialization members. Those members key each field by its name with the
		  /// leading underscore, for example "_BirthCityCode", so the key literal in GetObjectData
		  /// and in the deserialization constructor must stay identical for every field.
		  /// </summary>
		  private string _BirthCityCode;
		  private AlrilixDate _BirthDate;
		  private string _BirthISOCode;
		  private string _BirthProvince;
		  /// <summary>
		  /// This is the only nullable field, so a record can hold no BirthSex value at all. A null
		  /// here is written as null by GetObjectData and restored as null by the cast in the
		  /// deserialization constructor.
		  /// </summary>
		  private Nullable<BirthSex> _BirthSex;
		  private string _BirthZIPCode;
		  private string _ChamberofCommerceProvince;
		  private string _CompanyCode;
		  private string _CompanyGroupCode;
		  private string _CompanyName;
		  private string _CoopSocietyRegistrationNumber;
		  private string _FamilyName;
		  private string _FirstName;
		  private string _FiscalCode;
		  private string _ISOCode;
		  private AlrilixBool _LargeDistribution;
		  private AlrilixDate _LastImportDate;
		  private AlrilixDateTime _MadeDate;
		  private AlrilixInt _MadeUser;
		  private string _ObligatedSubjectFiscalCode;
		  private AlrilixBool _PhysicalPerson;
		  private string _Province;
		  private string _REANumber;
		  private string _Reserved;
		  private string _SourceApplName;
		  /// <summary>
		  /// This field and the other enum fields (_SourceId, _VATSettlementType) are not nullable.
		  /// An enum field that is never assigned holds its enum type's zero value rather than
		  /// null.
		  /// </summary>
		  private SourceApplType _SourceApplType;
		  private string _SourceCompanyCode;
		  private SourceId _SourceId;
		  /// <summary>
		  /// _MadeDate/_MadeUser and _UpdateDate/_UpdateUser are separate pairs. Nothing in this
		  /// class fills either pair automatically; they change only through their properties or
		  /// through deserialization.
		  /// </summary>
		  private AlrilixDateTime _UpdateDate;
		  private AlrilixInt _UpdateUser;
		  private AlrilixDate _ValidStartDate;
		  private string _VATRegNo;
		  private VATSettlementType _VATSettlementType;
		  private string _ZIPCode;
		  private string _ModelCode;
		  private string _LegalSortCode;
		  private string _LegalSortDescription;
		  private string _Ateco2007Code;
		  private AlrilixBool _GroupAffiliationFlag;
		  private string _GroupLeaderCompanyName;
		  private string _GroupLeaderCompanyStateCode;
		  private string _GroupLeaderCompanyStateDescription;
		  /// <summary>
		  /// Both stock amounts are kept as separate AlrilixDecimal values. This class relates them
		  /// in no way and performs no arithmetic on them.
		  /// </summary>
		  private AlrilixDecimal _CorporationStock;
		  private AlrilixDecimal _CorporationStockPaid;
		  private string _BirthCity;
		  private string _City;
		  private string _Address;
		  private string _DirectionCoordinationCompany;
		  private AlrilixBool _LiquidationCompanyFlag;
		  private AlrilixBool _SingleShareholderCompanyFlag;
		  private AlrilixBool _OtherDirCoordCompanyFlag;
		  /// <summary>
		  /// These four fields have compound names with an underscore inside. They are handled like
		  /// every other scalar field: a property mapped to a same-named CompanyMaster column, and
		  /// one serialization key each.
		  /// </summary>
		  private string _CompanyGroup_CompanyGroupName;
		  private string _AccountsChartModel_CompanyGroupCode;
		  private string _AccountsChartModel_ModelName;
		  private string _AtecoCode_Ateco2007Description;
		/// <summary>
		/// Child collection of historical rows. Unlike the scalar fields, it bypasses
		/// GetPropertyValue and SetPropertyValue. Within this class it is assigned only by the
		/// property setter and by the deserialization constructor, and no code here creates an
		/// instance of it.
		/// </summary>
		private CompanyMasterHistoricals _CompanyMasterHistoricals;
		#endregion

		#region constructor
		/// <summary>
		/// Class constructor
		/// </summary>
		public CompanyMaster(): base()
		{
		}

		/// <summary>
		/// Class constructor
		/// </summary>
		/// <param name="row">Data row</param>
		/// <param name="parentObject">Parent object</param>
		public CompanyMaster(CompanyMasterRow row, IBaseElementRows parentObject): base(row, parentObject)
		{
		}

		/// <summary>
		/// Class constructor
		/// </summary>
		/// <param name="row">Data row</param>
		public CompanyMaster(CompanyMasterRow row): base(row)
		{
		}

		/// <summary>
		/// Class constructor
		/// </summary>
		public CompanyMaster(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			// Deserialization path: the base constructor has already restored its own state by the
			// time these reads run. Each value is looked up by the exact key written in
			// GetObjectData and cast back to the field's declared type. If any one of these keys
			// is absent, SerializationInfo.GetValue throws SerializationException, so adding a
			// field means adding it to both lists.
			_BirthCityCode = (string)info.GetValue("_BirthCityCode", typeof(string));
			_BirthDate = (AlrilixDate)info.GetValue("_BirthDate", typeof(AlrilixDate));
			_BirthISOCode = (string)info.GetValue("_BirthISOCode", typeof(string));
			_BirthProvince = (string)info.GetValue("_BirthProvince", typeof(string));
			// A stored null comes back from GetValue as null, and the cast to Nullable<BirthSex>
			// turns it into an empty field instead of throwing.
			_BirthSex = (Nullable<BirthSex>)info.GetValue("_BirthSex", typeof(Nullable<BirthSex>));
			_BirthZIPCode = (string)info.GetValue("_BirthZIPCode", typeof(string));
			_ChamberofCommerceProvince = (string)info.GetValue("_ChamberofCommerceProvince", typeof(string));
			_CompanyCode = (string)info.GetValue("_CompanyCode", typeof(string));
			_CompanyGroupCode = (string)info.GetValue("_CompanyGroupCode", typeof(string));
			_CompanyName = (string)info.GetValue("_CompanyName", typeof(string));
			_CoopSocietyRegistrationNumber = (string)info.GetValue("_CoopSocietyRegistrationNumber", typeof(string));
			_FamilyName = (string)info.GetValue("_FamilyName", typeof(string));
			_FirstName = (string)info.GetValue("_FirstName", typeof(string));
			_FiscalCode = (string)info.GetValue("_FiscalCode", typeof(string));
			_ISOCode = (string)info.GetValue("_ISOCode", typeof(string));
			_LargeDistribution = (AlrilixBool)info.GetValue("_LargeDistribution", typeof(AlrilixBool));
			_LastImportDate = (AlrilixDate)info.GetValue("_LastImportDate", typeof(AlrilixDate));
			_MadeDate = (AlrilixDateTime)info.GetValue("_MadeDate", typeof(AlrilixDateTime));
			_MadeUser = (AlrilixInt)info.GetValue("_MadeUser", typeof(AlrilixInt));
			_ObligatedSubjectFiscalCode = (string)info.GetValue("_ObligatedSubjectFiscalCode", typeof(string));
			_PhysicalPerson = (AlrilixBool)info.GetValue("_PhysicalPerson", typeof(AlrilixBool));
			_Province = (string)info.GetValue("_Province", typeof(string));
			_REANumber = (string)info.GetValue("_REANumber", typeof(string));
			_Reserved = (string)info.GetValue("_Reserved", typeof(string));
			_SourceApplName = (string)info.GetValue("_SourceApplName", typeof(string));
			// Enum values are stored boxed and unboxed here. The cast only succeeds when the
			// stored value is of this same enum type.
			_SourceApplType = (SourceApplType)info.GetValue("_SourceApplType", typeof(SourceApplType));
			_SourceCompanyCode = (string)info.GetValue("_SourceCompanyCode", typeof(string));
			_SourceId = (SourceId)info.GetValue("_SourceId", typeof(SourceId));
			_UpdateDate = (AlrilixDateTime)info.GetValue("_UpdateDate", typeof(AlrilixDateTime));
			_UpdateUser = (AlrilixInt)info.GetValue("_UpdateUser", typeof(AlrilixInt));
			_ValidStartDate = (AlrilixDate)info.GetValue("_ValidStartDate", typeof(AlrilixDate));
			_VATRegNo = (string)info.GetValue("_VATRegNo", typeof(string));
			_VATSettlementType = (VATSettlementType)info.GetValue("_VATSettlementType", typeof(VATSettlementType));
			_ZIPCode = (string)info.GetValue("_ZIPCode", typeof(string));
			_ModelCode = (string)info.GetValue("_ModelCode", typeof(string));
			_LegalSortCode = (string)info.GetValue("_LegalSortCode", typeof(string));
			_LegalSortDescription = (string)info.GetValue("_LegalSortDescription", typeof(string));
			_Ateco2007Code = (string)info.GetValue("_Ateco2007Code", typeof(string));
			_GroupAffiliationFlag = (AlrilixBool)info.GetValue("_GroupAffiliationFlag", typeof(AlrilixBool));
			_GroupLeaderCompanyName = (string)info.GetValue("_GroupLeaderCompanyName", typeof(string));
			_GroupLeaderCompanyStateCode = (string)info.GetValue("_GroupLeaderCompanyStateCode", typeof(string));
			_GroupLeaderCompanyStateDescription = (string)info.GetValue("_GroupLeaderCompanyStateDescription", typeof(string));
			// The amounts are restored as the framework's AlrilixDecimal type, matching what
			// GetObjectData adds for the same keys.
			_CorporationStock = (AlrilixDecimal)info.GetValue("_CorporationStock", typeof(AlrilixDecimal));
			_CorporationStockPaid = (AlrilixDecimal)info.GetValue("_CorporationStockPaid", typeof(AlrilixDecimal));
			_BirthCity = (string)info.GetValue("_BirthCity", typeof(string));
			_City = (string)info.GetValue("_City", typeof(string));
			_Address = (string)info.GetValue("_Address", typeof(string));
			_DirectionCoordinationCompany = (string)info.GetValue("_DirectionCoordinationCompany", typeof(string));
			_LiquidationCompanyFlag = (AlrilixBool)info.GetValue("_LiquidationCompanyFlag", typeof(AlrilixBool));
			_SingleShareholderCompanyFlag = (AlrilixBool)info.GetValue("_SingleShareholderCompanyFlag", typeof(AlrilixBool));
			_OtherDirCoordCompanyFlag = (AlrilixBool)info.GetValue("_OtherDirCoordCompanyFlag", typeof(AlrilixBool));
			// The compound-named fields are read like the others, each under its own underscored
			// name.
			_CompanyGroup_CompanyGroupName = (string)info.GetValue("_CompanyGroup_CompanyGroupName", typeof(string));
			_AccountsChartModel_CompanyGroupCode = (string)info.GetValue("_AccountsChartModel_CompanyGroupCode", typeof(string));
			_AccountsChartModel_ModelName = (string)info.GetValue("_AccountsChartModel_ModelName", typeof(string));
			_AtecoCode_Ateco2007Description = (string)info.GetValue("_AtecoCode_Ateco2007Description", typeof(string));
			// The historical list is restored last as a whole object, so its rows travel with this
			// record. This only works if the collection type is itself serializable; otherwise
			// serializing this record fails when the formatter reaches it.
			_CompanyMasterHistoricals = (CompanyMasterHistoricals)info.GetValue("_CompanyMasterHistoricals", typeof(CompanyMasterHistoricals));
		}
		#endregion

		#region public properties

		/// <summary>
		/// Places of birth fiscal code
		/// </summary>
		[MappingField("CompanyMaster", "BirthCityCode")]
		public string BirthCityCode
		{
		 // The read hands the key and the field's current value to the base helper, and the
		 // property returns whatever that helper gives back. The field is passed by value, so a
		 // read cannot reassign it.
		 get
		 {
			return GetPropertyValue<string>("BirthCityCode", _BirthCityCode);
		 }
		 set
		 {
			  // The field is passed by ref, so SetPropertyValue decides whether and when
			  // _BirthCityCode takes the new value; this setter never assigns it directly. The
			  // same pattern holds for every mapped scalar property below.
			  SetPropertyValue<string>(value, "BirthCityCode", ref _BirthCityCode);
		 }
		}

		/// <summary>
		/// Birthdate
		/// </summary>
		[MappingField("CompanyMaster", "BirthDate")]
		public AlrilixDate BirthDate
		{
		 get
		 {
			// AlrilixDate is the framework's date type and is used for the date-only fields; the
			// time-stamp fields use AlrilixDateTime instead.
			return GetPropertyValue<AlrilixDate>("BirthDate", _BirthDate);
		 }
		 set
		 {
			  SetPropertyValue<AlrilixDate>(value, "BirthDate", ref _BirthDate);
		 }
		}

		/// <summary>
		/// Places of birth Country code (ISO 3166-1)
		/// </summary>
		[MappingField("CompanyMaster", "BirthISOCode")]
		public string BirthISOCode
		{
		 get
		 {
			return GetPropertyValue<string>("BirthISOCode", _BirthISOCode);
		 }
		 set
		 {
			  SetPropertyValue<string>(value, "BirthISOCode", ref _BirthISOCode);
		 }
		}

		/// <summary>
		/// Places of birth Province
		/// </summary>
		[MappingField("CompanyMaster", "BirthProvince")]
		public string BirthProvince
		{
		 get
		 {
			return GetPropertyValue<string>("BirthProvince", _BirthProvince);
		 }
		 set
		 {
			  SetPropertyValue<string>(value, "BirthProvince", ref _BirthProvince);
		 }
		}

		/// <summary>
		/// Sex
		/// </summary>
		[MappingField("CompanyMaster", "BirthSex")]
		public Nullable<BirthSex> BirthSex
		{
		 get
		 {
			// The helper is called with Nullable<BirthSex> as its type argument, so a null value
			// can pass through both the read and the write.
			return GetPropertyValue<Nullable<BirthSex>>("BirthSex", _BirthSex);
		 }
		 set
		 {
			  SetPropertyValue<Nullable<BirthSex>>(value, "BirthSex", ref _BirthSex);
		 }
		}

		/// <summary>
		/// Places of birth ZIP code
		/// </summary>
		[MappingField("CompanyMaster", "BirthZIPCode")]
		public string BirthZIPCode
		{
		 get
		 {
			return GetPropertyValue<string>("BirthZIPCode", _BirthZIPCode);
		 }
		 set
		 {
			  SetPropertyValue<string>(value, "BirthZIPCode", ref _BirthZIPCode);
		 }
		}

		/// <summary>
		/// Chamber of Commerce Province
		/// </summary>
		[MappingField("CompanyMaster", "ChamberofCommerceProvince")]
		public string ChamberofCommerceProvince
		{
		 get
		 {
			return GetPropertyValue<string>("ChamberofCommerceProvince", _ChamberofCommerceProvince);
		 }
		 set
		 {
			  SetPropertyValue<string>(value, "ChamberofCommerceProvince", ref _ChamberofCommerceProvince);
		 }
		}

		/// <summary>
		/// Company identification code
		/// </summary>
		[MappingField("CompanyMaster", "CompanyCode")]
		public string CompanyCode
		{
		 get
		 {
			// CompanyCode is an ordinary mapped property here. Nothing in this class copies it
			// into the key returned by CreateBusinessKey.
			return GetPropertyValue<string>("CompanyCode", _CompanyCode);
		 }
		 set
		 {
			  SetPropertyValue<string>(value, "CompanyCode", ref _CompanyCode);
		 }
		}

		/// <summary>
		/// Company Group identifying code
		/// </summary>
		[MappingField("CompanyMaster", "CompanyGroupCode")]
		public string CompanyGroupCode
		{
		 get
		 {
			// Only the group code is stored in this property; the matching group name lives in the
			// separate CompanyGroup_CompanyGroupName property, and nothing here keeps the two in
			// step.
			return GetPropertyValue<string>("CompanyGroupCode", _CompanyGroupCode);
		 }
		 set
		 {
			  SetPropertyValue<string>(value, "CompanyGroupCode", ref _CompanyGroupCode);
		 }
		}

		/// <summary>
		/// Company name
		/// </summary>
		[MappingField("CompanyMaster", "CompanyName")]
		public string CompanyName
		{
		 get
		 {
			// The key literal, the MappingField column and the property name are the same text.
			// The compiler does not check the literal, so a rename has to change all three by
			// hand.
			return GetPropertyValue<string>("CompanyName", _CompanyName);
		 }
		 set
		 {
			  SetPropertyValue<string>(value, "CompanyName", ref _CompanyName);
		 }
		}

		/// <summary>
		/// Registration number co-operative society
		/// </summary>
		[MappingField("CompanyMaster", "CoopSocietyRegistrationNumber")]
		public string CoopSocietyRegistrationNumber
		{
		 get
		 {
			return GetPropertyValue<string>("CoopSocietyRegistrationNumber", _CoopSocietyRegistrationNumber);
		 }
		 set
		 {
			  SetPropertyValue<string>(value, "CoopSocietyRegistrationNumber", ref _CoopSocietyRegistrationNumber);
		 }
		}

		/// <summary>
		/// Last name
		/// </summary>
		[MappingField("CompanyMaster", "FamilyName")]
		public string FamilyName
		{
		 get
		 {
			// The personal name fields sit beside the company name fields. Which ones are filled
			// is not enforced by this class; the PhysicalPerson flag below does not gate them
			// here.
			return GetPropertyValue<string>("FamilyName", _FamilyName);
		 }
		 set
		 {
			  SetPropertyValue<string>(value, "FamilyName", ref _FamilyName);
		 }
		}

		/// <summary>
		/// Name
		/// </summary>
		[MappingField("CompanyMaster", "FirstName")]
		public string FirstName
		{
		 get
		 {
			return GetPropertyValue<string>("FirstName", _FirstName);
		 }
		 set
		 {
			  SetPropertyValue<string>(value, "FirstName", ref _FirstName);
		 }
		}

		/// <summary>
		/// VAT use Code
		/// </summary>
		[MappingField("CompanyMaster", "FiscalCode")]
		public string FiscalCode
		{
		 get
		 {
			// FiscalCode and VATRegNo are two independent strings. No format or length check
			// happens in this property.
			return GetPropertyValue<string>("FiscalCode", _FiscalCode);
		 }
		 set
		 {
			  SetPropertyValue<string>(value, "FiscalCode", ref _FiscalCode);
		 }
		}

		/// <summary>
		/// Company place ISO country code
		/// </summary>
		[MappingField("CompanyMaster", "ISOCode")]
		public string ISOCode
		{
		 get
		 {
			return GetPropertyValue<string>("ISOCode", _ISOCode);
		 }
		 set
		 {
			  SetPropertyValue<string>(value, "ISOCode", ref _ISOCode);
		 }
		}

		/// <summary>
		/// Large distribution flag (Italy)
		/// </summary>
		[MappingField("CompanyMaster", "LargeDistribution")]
		public AlrilixBool LargeDistribution
		{
		 get
		 {
			// The flag is the framework's AlrilixBool type rather than bool, so the helper's type
			// argument must be AlrilixBool as well.
			return GetPropertyValue<AlrilixBool>("LargeDistribution", _LargeDistribution);
		 }
		 set
		 {
			  SetPropertyValue<AlrilixBool>(value, "LargeDistribution", ref _LargeDistribution);
		 }
		}

		/// <summary>
		/// Date of last import
		/// </summary>
		[MappingField("CompanyMaster", "LastImportDate")]
		public AlrilixDate LastImportDate
		{
		 get
		 {
			return GetPropertyValue<AlrilixDate>("LastImportDate", _LastImportDate);
		 }
		 set
		 {
			  SetPropertyValue<AlrilixDate>(value, "LastImportDate", ref _LastImportDate);
		 }
		}

		/// <summary>
		/// Modification date
		/// </summary>
		[MappingField("CompanyMaster", "MadeDate")]
		public AlrilixDateTime MadeDate
		{
		 get
		 {
			return GetPropertyValue<AlrilixDateTime>("MadeDate", _MadeDate);
		 }
		 set
		 {
			  // Written only when a caller sets it. No code here stamps the time or the user on
			  // change.
			  SetPropertyValue<AlrilixDateTime>(value, "MadeDate", ref _MadeDate);
		 }
		}

		/// <summary>
		/// Code of user who has updated the data
		/// </summary>
		[MappingField("CompanyMaster", "MadeUser")]
		public AlrilixInt MadeUser
		{
		 get
		 {
			return GetPropertyValue<AlrilixInt>("MadeUser", _MadeUser);
		 }
		 set
		 {
			  SetPropertyValue<AlrilixInt>(value, "MadeUser", ref _MadeUser);
		 }
		}

		/// <summary>
		/// Taxpayer VAT code for which the selection rules of the period of reference should be based on
		/// </summary>
		[MappingField("CompanyMaster", "ObligatedSubjectFiscalCode")]
		public string ObligatedSubjectFiscalCode
		{
		 get
		 {
			return GetPropertyValue<string>("ObligatedSubjectFiscalCode", _ObligatedSubjectFiscalCode);
		 }
		 set
		 {
			  SetPropertyValue<string>(value, "ObligatedSubjectFiscalCode", ref _ObligatedSubjectFiscalCode);
		 }
		}

		/// <summary>
		/// Physical person Flag
		/// </summary>
		[MappingField("CompanyMaster", "PhysicalPerson")]
		public AlrilixBool PhysicalPerson
		{
		 get
		 {
			// This flag is stored and returned as set; no other property in this class reads it.
			return GetPropertyValue<AlrilixBool>("PhysicalPerson", _PhysicalPerson);
		 }
		 set
		 {
			  SetPropertyValue<AlrilixBool>(value, "PhysicalPerson", ref _PhysicalPerson);
		 }
		}

		/// <summary>
		/// Company place Province
		/// </summary>
		[MappingField("CompanyMaster", "Province")]
		public string Province
		{
		 get
		 {
			return GetPropertyValue<string>("Province", _Province);
		 }
		 set
		 {
			  SetPropertyValue<string>(value, "Province", ref _Province);
		 }
		}

		/// <summary>
		/// REA Number
		/// </summary>
		[MappingField("CompanyMaster", "REANumber")]
		public string REANumber
		{
		 get
		 {
			return GetPropertyValue<string>("REANumber", _REANumber);
		 }
		 set
		 {
			  SetPropertyValue<string>(value, "REANumber", ref _REANumber);
		 }
		}

		/// <summary>
		/// Reserved for customer use
		/// </summary>
		[MappingField("CompanyMaster", "Reserved")]
		public string Reserved
		{
		 get
		 {
			// A free string with no checks, mapped and serialized like the rest.
			return GetPropertyValue<string>("Reserved", _Reserved);
		 }
		 set
		 {
			  SetPropertyValue<string>(value, "Reserved", ref _Reserved);
		 }
		}

		/// <summary>
		/// Application that has generated/updated the company master data
		/// </summary>
		[MappingField("CompanyMaster", "SourceApplName")]
		public string SourceApplName
		{
		 get
		 {
			return GetPropertyValue<string>("SourceApplName", _SourceApplName);
		 }
		 set
		 {
			  SetPropertyValue<string>(value, "SourceApplName", ref _SourceApplName);
		 }
		}

		/// <summary>
		/// Type of application
		/// </summary>
		[MappingField("CompanyMaster", "SourceApplType")]
		public SourceApplType SourceApplType
		{
		 get
		 {
			// The enum value goes through the helper typed as SourceApplType.
			return GetPropertyValue<SourceApplType>("SourceApplType", _SourceApplType);
		 }
		 set
		 {
			  SetPropertyValue<SourceApplType>(value, "SourceApplType", ref _SourceApplType);
		 }
		}

		/// <summary>
		/// Company code into the entry application
		/// </summary>
		[MappingField("CompanyMaster", "SourceCompanyCode")]
		public string SourceCompanyCode
		{
		 get
		 {
			return GetPropertyValue<string>("SourceCompanyCode", _SourceCompanyCode);
		 }
		 set
		 {
			  SetPropertyValue<string>(value, "SourceCompanyCode", ref _SourceCompanyCode);
		 }
		}

		/// <summary>
		/// Source data ID code
		/// </summary>
		[MappingField("CompanyMaster", "SourceId")]
		public SourceId SourceId
		{
		 // The property and its enum type share the name SourceId. C# resolves the bare name to
		 // the type in type positions, such as the generic argument here and typeof in the
		 // deserialization constructor.
		 get
		 {
			return GetPropertyValue<SourceId>("SourceId", _SourceId);
		 }
		 set
		 {
			  SetPropertyValue<SourceId>(value, "SourceId", ref _SourceId);
		 }
		}

		/// <summary>
		/// Update date
		/// </summary>
		[MappingField("CompanyMaster", "UpdateDate")]
		public AlrilixDateTime UpdateDate
		{
		 get
		 {
			return GetPropertyValue<AlrilixDateTime>("UpdateDate", _UpdateDate);
		 }
		 set
		 {
			  SetPropertyValue<AlrilixDateTime>(value, "UpdateDate", ref _UpdateDate);
		 }
		}

		/// <summary>
		/// Updating user code
		/// </summary>
		[MappingField("CompanyMaster", "UpdateUser")]
		public AlrilixInt UpdateUser
		{
		 get
		 {
			// Pairs with UpdateDate as the update stamp. It is independent of MadeUser, and
			// nothing here sets it automatically.
			return GetPropertyValue<AlrilixInt>("UpdateUser", _UpdateUser);
		 }
		 set
		 {
			  SetPropertyValue<AlrilixInt>(value, "UpdateUser", ref _UpdateUser);
		 }
		}

		/// <summary>
		/// Validity start date on which the original company master data was created
		/// </summary>
		[MappingField("CompanyMaster", "ValidStartDate")]
		public AlrilixDate ValidStartDate
		{
		 get
		 {
			// A date-only value, independent of MadeDate and UpdateDate; no ordering between these
			// dates is checked here.
			return GetPropertyValue<AlrilixDate>("ValidStartDate", _ValidStartDate);
		 }
		 set
		 {
			  SetPropertyValue<AlrilixDate>(value, "ValidStartDate", ref _ValidStartDate);
		 }
		}

		/// <summary>
		/// Italian VAT Number
		/// </summary>
		[MappingField("CompanyMaster", "VATRegNo")]
		public string VATRegNo
		{
		 get
		 {
			return GetPropertyValue<string>("VATRegNo", _VATRegNo);
		 }
		 set
		 {
			  SetPropertyValue<string>(value, "VATRegNo", ref _VATRegNo);
		 }
		}

		/// <summary>
		/// VAT settlement type
		/// </summary>
		[MappingField("CompanyMaster", "VATSettlementType")]
		public VATSettlementType VATSettlementType
		{
		 get
		 {
			// Same case as SourceId: the property shares its name with its enum type, and the
			// generic argument resolves to the type.
			return GetPropertyValue<VATSettlementType>("VATSettlementType", _VATSettlementType);
		 }
		 set
		 {
			  SetPropertyValue<VATSettlementType>(value, "VATSettlementType", ref _VATSettlementType);
		 }
		}

		/// <summary>
		/// Company place ZIP code
		/// </summary>
		[MappingField("CompanyMaster", "ZIPCode")]
		public string ZIPCode
		{
		 get
		 {
			// The company-place fields (ISOCode, Province, ZIPCode, City, Address) are stored
			// separately from the BirthXxx fields and never copied between them.
			return GetPropertyValue<string>("ZIPCode", _ZIPCode);
		 }
		 set
		 {
			  SetPropertyValue<string>(value, "ZIPCode", ref _ZIPCode);
		 }
		}

		/// <summary>
		/// Maps to the ModelCode column. AccountsChartModel_ModelName is a separate property, and
		/// setting one does not change the other.
		/// </summary>
		[MappingField("CompanyMaster", "ModelCode")]
		public string ModelCode
		{
		 get
		 {
			return GetPropertyValue<string>("ModelCode", _ModelCode);
		 }
		 set
		 {
			  SetPropertyValue<string>(value, "ModelCode", ref _ModelCode);
		 }
		}

		/// <summary>
		/// Code half of a code/description pair. LegalSortDescription is set independently, so
		/// nothing here keeps the two consistent.
		/// </summary>
		[MappingField("CompanyMaster", "LegalSortCode")]
		public string LegalSortCode
		{
		 get
		 {
			return GetPropertyValue<string>("LegalSortCode", _LegalSortCode);
		 }
		 set
		 {
			  SetPropertyValue<string>(value, "LegalSortCode", ref _LegalSortCode);
		 }
		}

		/// <summary>
		/// Description half of the pair above, handled with the same helper pattern and no lookup
		/// from LegalSortCode.
		/// </summary>
		[MappingField("CompanyMaster", "LegalSortDescription")]
		public string LegalSortDescription
		{
		 get
		 {
			return GetPropertyValue<string>("LegalSortDescription", _LegalSortDescription);
		 }
		 set
		 {
			  SetPropertyValue<string>(value, "LegalSortDescription", ref _LegalSortDescription);
		 }
		}

		/// <summary>
		/// Stores only the code. Its description is the separate AtecoCode_Ateco2007Description
		/// property.
		/// </summary>
		[MappingField("CompanyMaster", "Ateco2007Code")]
		public string Ateco2007Code
		{
		 get
		 {
			return GetPropertyValue<string>("Ateco2007Code", _Ateco2007Code);
		 }
		 set
		 {
			  SetPropertyValue<string>(value, "Ateco2007Code", ref _Ateco2007Code);
		 }
		}

		[MappingField("CompanyMaster", "GroupAffiliationFlag")]
		public AlrilixBool GroupAffiliationFlag
		{
		 get
		 {
			// Group flag stored independently of the group-leader fields below. No rule here
			// requires those fields when the flag is set.
			return GetPropertyValue<AlrilixBool>("GroupAffiliationFlag", _GroupAffiliationFlag);
		 }
		 set
		 {
			  SetPropertyValue<AlrilixBool>(value, "GroupAffiliationFlag", ref _GroupAffiliationFlag);
		 }
		}

		[MappingField("CompanyMaster", "GroupLeaderCompanyName")]
		public string GroupLeaderCompanyName
		{
		 get
		 {
			return GetPropertyValue<string>("GroupLeaderCompanyName", _GroupLeaderCompanyName);
		 }
		 set
		 {
			  SetPropertyValue<string>(value, "GroupLeaderCompanyName", ref _GroupLeaderCompanyName);
		 }
		}

		/// <summary>
		/// Code/description pair for the group leader's state; the two strings are not linked by
		/// this class.
		/// </summary>
		[MappingField("CompanyMaster", "GroupLeaderCompanyStateCode")]
		public string GroupLeaderCompanyStateCode
		{
		 get
		 {
			return GetPropertyValue<string>("GroupLeaderCompanyStateCode", _GroupLeaderCompanyStateCode);
		 }
		 set
		 {
			  SetPropertyValue<string>(value, "GroupLeaderCompanyStateCode", ref _GroupLeaderCompanyStateCode);
		 }
		}

		[MappingField("CompanyMaster", "GroupLeaderCompanyStateDescription")]
		public string GroupLeaderCompanyStateDescription
		{
		 get
		 {
			return GetPropertyValue<string>("GroupLeaderCompanyStateDescription", _GroupLeaderCompanyStateDescription);
		 }
		 set
		 {
			  SetPropertyValue<string>(value, "GroupLeaderCompanyStateDescription", ref _GroupLeaderCompanyStateDescription);
		 }
		}

		[MappingField("CompanyMaster", "CorporationStock")]
		public AlrilixDecimal CorporationStock
		{
		 get
		 {
			// The total amount is returned as held by the helper, and nothing here compares it
			// with CorporationStockPaid.
			return GetPropertyValue<AlrilixDecimal>("CorporationStock", _CorporationStock);
		 }
		 set
		 {
			  SetPropertyValue<AlrilixDecimal>(value, "CorporationStock", ref _CorporationStock);
		 }
		}

		[MappingField("CompanyMaster", "CorporationStockPaid")]
		public AlrilixDecimal CorporationStockPaid
		{
		 get
		 {
			// The paid amount is stored separately from CorporationStock and passed through the
			// same helper pattern.
			return GetPropertyValue<AlrilixDecimal>("CorporationStockPaid", _CorporationStockPaid);
		 }
		 set
		 {
			  SetPropertyValue<AlrilixDecimal>(value, "CorporationStockPaid", ref _CorporationStockPaid);
		 }
		}

		[MappingField("CompanyMaster", "BirthCity")]
		public string BirthCity
		{
		 get
		 {
			// A separate text value beside BirthCityCode. Setting one does not derive or update
			// the other.
			return GetPropertyValue<string>("BirthCity", _BirthCity);
		 }
		 set
		 {
			  SetPropertyValue<string>(value, "BirthCity", ref _BirthCity);
		 }
		}

		[MappingField("CompanyMaster", "City")]
		public string City
		{
		 get
		 {
			return GetPropertyValue<string>("City", _City);
		 }
		 set
		 {
			  SetPropertyValue<string>(value, "City", ref _City);
		 }
		}

		[MappingField("CompanyMaster", "Address")]
		public string Address
		{
		 get
		 {
			return GetPropertyValue<string>("Address", _Address);
		 }
		 set
		 {
			  SetPropertyValue<string>(value, "Address", ref _Address);
		 }
		}

		[MappingField("CompanyMaster", "DirectionCoordinationCompany")]
		public string DirectionCoordinationCompany
		{
		 get
		 {
			// A plain string; it is not linked to OtherDirCoordCompanyFlag by any code here.
			return GetPropertyValue<string>("DirectionCoordinationCompany", _DirectionCoordinationCompany);
		 }
		 set
		 {
			  SetPropertyValue<string>(value, "DirectionCoordinationCompany", ref _DirectionCoordinationCompany);
		 }
		}

		[MappingField("CompanyMaster", "LiquidationCompanyFlag")]
		public AlrilixBool LiquidationCompanyFlag
		{
		 get
		 {
			// The company flags (liquidation, single shareholder, other direction/coordination)
			// are independent AlrilixBool values. No combination of them is checked.
			return GetPropertyValue<AlrilixBool>("LiquidationCompanyFlag", _LiquidationCompanyFlag);
		 }
		 set
		 {
			  SetPropertyValue<AlrilixBool>(value, "LiquidationCompanyFlag", ref _LiquidationCompanyFlag);
		 }
		}

		[MappingField("CompanyMaster", "SingleShareholderCompanyFlag")]
		public AlrilixBool SingleShareholderCompanyFlag
		{
		 get
		 {
			return GetPropertyValue<AlrilixBool>("SingleShareholderCompanyFlag", _SingleShareholderCompanyFlag);
		 }
		 set
		 {
			  SetPropertyValue<AlrilixBool>(value, "SingleShareholderCompanyFlag", ref _SingleShareholderCompanyFlag);
		 }
		}

		[MappingField("CompanyMaster", "OtherDirCoordCompanyFlag")]
		public AlrilixBool OtherDirCoordCompanyFlag
		{
		 get
		 {
			return GetPropertyValue<AlrilixBool>("OtherDirCoordCompanyFlag", _OtherDirCoordCompanyFlag);
		 }
		 set
		 {
			  SetPropertyValue<AlrilixBool>(value, "OtherDirCoordCompanyFlag", ref _OtherDirCoordCompanyFlag);
		 }
		}

		[MappingField("CompanyMaster", "CompanyGroup_CompanyGroupName")]
		public string CompanyGroup_CompanyGroupName
		{
		 get
		 {
			  // Compound-named property using the same helper pattern and key-equals-name rule as
			  // the simple ones.
			  return GetPropertyValue<string>("CompanyGroup_CompanyGroupName", _CompanyGroup_CompanyGroupName );
		 }

		 set
		 {
			  SetPropertyValue<string>(value, "CompanyGroup_CompanyGroupName", ref _CompanyGroup_CompanyGroupName);
		 }
		}

		[MappingField("CompanyMaster", "AccountsChartModel_CompanyGroupCode")]
		public string AccountsChartModel_CompanyGroupCode
		{
		 get
		 {
			  // Kept apart from CompanyGroupCode. The two group-code properties are not
			  // synchronised here.
			  return GetPropertyValue<string>("AccountsChartModel_CompanyGroupCode", _AccountsChartModel_CompanyGroupCode );
		 }

		 set
		 {
			  SetPropertyValue<string>(value, "AccountsChartModel_CompanyGroupCode", ref _AccountsChartModel_CompanyGroupCode);
		 }
		}

		[MappingField("CompanyMaster", "AccountsChartModel_ModelName")]
		public string AccountsChartModel_ModelName
		{
		 get
		 {
			  return GetPropertyValue<string>("AccountsChartModel_ModelName", _AccountsChartModel_ModelName );
		 }

		 set
		 {
			  SetPropertyValue<string>(value, "AccountsChartModel_ModelName", ref _AccountsChartModel_ModelName);
		 }
		}

		[MappingField("CompanyMaster", "AtecoCode_Ateco2007Description")]
		public string AtecoCode_Ateco2007Description
		{
		 get
		 {
			  // Description stored alongside Ateco2007Code. No lookup fills it when the code
			  // changes.
			  return GetPropertyValue<string>("AtecoCode_Ateco2007Description", _AtecoCode_Ateco2007Description );
		 }

		 set
		 {
			  SetPropertyValue<string>(value, "AtecoCode_Ateco2007Description", ref _AtecoCode_Ateco2007Description);
		 }
		}
		#endregion

		#region Public lists
		/// <summary>
		/// List of items of type CompanyMasterHistoricals
		/// </summary>
		[MappingElement("CompanyMasterHistorical")]
		public CompanyMasterHistoricals CompanyMasterHistoricals
		{
			// Returns the field directly, with no base helper, so no value substitution happens on
			// read. The list is marked with MappingElement("CompanyMasterHistorical"), not
			// MappingField, so it is not one of the CompanyMaster column mappings.
			get
			{
				return _CompanyMasterHistoricals;
			}
			set
			{
				// Replaces the reference outright without SetPropertyValue. Whatever the base
				// helper does for the scalar properties does not happen when the list is swapped,
				// and null is accepted.
				_CompanyMasterHistoricals = value;
			}
		}
		#endregion
	
		#region ISerializable Members

		/// <summary>
		/// Writes this record for serialization. Keys are looked up by name when reading, so the
		/// order of the AddValue calls does not matter, but each name may be added only once; a
		/// repeated name makes AddValue throw SerializationException.
		/// </summary>
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// The base adds its own values first into the same SerializationInfo. Any base key
			// that matched one of the names below would make the later AddValue throw.
			base.GetObjectData(info, context);
			info.AddValue("_BirthCityCode", _BirthCityCode);
			info.AddValue("_BirthDate", _BirthDate);
			info.AddValue("_BirthISOCode", _BirthISOCode);
			info.AddValue("_BirthProvince", _BirthProvince);
			// The nullable field is boxed: a null adds a null entry, and a set value adds the enum
			// value, which the constructor's cast reads back either way.
			info.AddValue("_BirthSex", _BirthSex);
			info.AddValue("_BirthZIPCode", _BirthZIPCode);
			info.AddValue("_ChamberofCommerceProvince", _ChamberofCommerceProvince);
			info.AddValue("_CompanyCode", _CompanyCode);
			info.AddValue("_CompanyGroupCode", _CompanyGroupCode);
			info.AddValue("_CompanyName", _CompanyName);
			info.AddValue("_CoopSocietyRegistrationNumber", _CoopSocietyRegistrationNumber);
			info.AddValue("_FamilyName", _FamilyName);
			info.AddValue("_FirstName", _FirstName);
			info.AddValue("_FiscalCode", _FiscalCode);
			info.AddValue("_ISOCode", _ISOCode);
			info.AddValue("_LargeDistribution", _LargeDistribution);
			info.AddValue("_LastImportDate", _LastImportDate);
			info.AddValue("_MadeDate", _MadeDate);
			info.AddValue("_MadeUser", _MadeUser);
			info.AddValue("_ObligatedSubjectFiscalCode", _ObligatedSubjectFiscalCode);
			info.AddValue("_PhysicalPerson", _PhysicalPerson);
			info.AddValue("_Province", _Province);
			info.AddValue("_REANumber", _REANumber);
			info.AddValue("_Reserved", _Reserved);
			info.AddValue("_SourceApplName", _SourceApplName);
			// Enum values are added as boxed enums and unboxed with the same enum type when read
			// back.
			info.AddValue("_SourceApplType", _SourceApplType);
			info.AddValue("_SourceCompanyCode", _SourceCompanyCode);
			info.AddValue("_SourceId", _SourceId);
			info.AddValue("_UpdateDate", _UpdateDate);
			info.AddValue("_UpdateUser", _UpdateUser);
			info.AddValue("_ValidStartDate", _ValidStartDate);
			info.AddValue("_VATRegNo", _VATRegNo);
			info.AddValue("_VATSettlementType", _VATSettlementType);
			info.AddValue("_ZIPCode", _ZIPCode);
			info.AddValue("_ModelCode", _ModelCode);
			info.AddValue("_LegalSortCode", _LegalSortCode);
			info.AddValue("_LegalSortDescription", _LegalSortDescription);
			info.AddValue("_Ateco2007Code", _Ateco2007Code);
			info.AddValue("_GroupAffiliationFlag", _GroupAffiliationFlag);
			info.AddValue("_GroupLeaderCompanyName", _GroupLeaderCompanyName);
			info.AddValue("_GroupLeaderCompanyStateCode", _GroupLeaderCompanyStateCode);
			info.AddValue("_GroupLeaderCompanyStateDescription", _GroupLeaderCompanyStateDescription);
			info.AddValue("_CorporationStock", _CorporationStock);
			info.AddValue("_CorporationStockPaid", _CorporationStockPaid);
			info.AddValue("_BirthCity", _BirthCity);
			info.AddValue("_City", _City);
			info.AddValue("_Address", _Address);
			info.AddValue("_DirectionCoordinationCompany", _DirectionCoordinationCompany);
			info.AddValue("_LiquidationCompanyFlag", _LiquidationCompanyFlag);
			info.AddValue("_SingleShareholderCompanyFlag", _SingleShareholderCompanyFlag);
			info.AddValue("_OtherDirCoordCompanyFlag", _OtherDirCoordCompanyFlag);
			// The compound-named fields follow the same rule as the rest: the key is the field
			// name with its underscore prefix.
			info.AddValue("_CompanyGroup_CompanyGroupName", _CompanyGroup_CompanyGroupName );
			info.AddValue("_AccountsChartModel_CompanyGroupCode", _AccountsChartModel_CompanyGroupCode );
			info.AddValue("_AccountsChartModel_ModelName", _AccountsChartModel_ModelName );
			info.AddValue("_AtecoCode_Ateco2007Description", _AtecoCode_Ateco2007Description );
			// The child list is added as one object, so its whole graph is serialized with this
			// record, and a null list is written as null.
			info.AddValue("_CompanyMasterHistoricals", _CompanyMasterHistoricals);
		}
		#endregion
	}
}
