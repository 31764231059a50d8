/*
 * Represents one company record as a serializable business object built on a CompanyRow, with one
 * mapped property per stored column. Every property reads through GetPropertyValue and writes
 * through SetPropertyValue, passing its own name as a plain string that must match the
 * MappingField attribute. Methods tagged ValidatingField or ValidatedField react to changes of
 * named fields. Some pass checks on to CompanyBS, reached through Parent.AssociatedBusiness;
 * others keep the subscriber person and subscriber company fields from being filled together, and
 * compose CompanyName from the family and first names. For serialization, GetObjectData writes
 * each backing field under its underscore-prefixed name and the (SerializationInfo,
 * StreamingContext) constructor reads the same names back, so the two lists must stay in step.
 * CreateBusinessKey supplies a CompanyKey for the record.
 */
namespace BelriVel.eFiscali.SupplyVATOperations.Objects
{
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessObjects;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
using BelriVel.eFiscali.SupplyVATOperations.DL;
using BelriVel.eFiscali.SupplyVATOperations.BS;
using System;
using System.Runtime.Serialization;
using BelriVel.eFiscali.Exceptions;


	/// <summary>
	/// The attribute only marks the type for runtime serialization; the actual field list is
	/// written by the GetObjectData override and read back by the serialization constructor, so a
	/// field missing from either is not carried across.
	/// </summary>
	[Serializable()]
	public class Company : BaseElementItemRow<CompanyRow>
	{
		
		#region Properties - Declaration

		/// <summary>
		/// Each backing field is used in four places: the property passes it to GetPropertyValue
		/// and by ref to SetPropertyValue, GetObjectData writes it, and the serialization
		/// constructor reads it under the same name with the leading underscore. A new field must
		/// be added in all four.
		/// </summary>
		private string _CompanyCode;
		private string _CompanyName;
		private string _ISOCode;
		private AlrilixDateTime _MadeDate;
		private AlrilixInt _MadeUser;
		private string _ModelCode;
		private string _CompanyGroupCode;
		private string _Province;
		private string _SourceApplName;
		private string _SourceCompanyCode;
		private AlrilixInt _UpdateUser;
		private AlrilixDateTime _UpdateDate;
		private string _VATRegNo;
		private AlrilixInt _VATYear;
		private string _ZIPCode;
		private string _BirthCityCode;
		private string _BirthISOCode;
		private string _BirthZIPCode;
		private string _BirthProvince;
		private AlrilixBool _PhysicalPerson;
		private string _FamilyName;
		private string _FirstName;
		private AlrilixBool _LargeDistribution;
		private string _ObligatedSubjectFiscalCode;
		private string _Reserved;
		/// <summary>
		/// Nullable so that "not set" is distinct from every enum member; ValidatedCompanyName
		/// relies on this when it sets SubscriberBirthSex back to null.
		/// </summary>
		private BirthSex? _BirthSex;
		/// <summary>
		/// These enums are not nullable, so on the parameterless constructor they start at the
		/// enum's zero value rather than at an unset state.
		/// </summary>
		private  SourceApplType _SourceApplType;
		private  SourceId _SourceId;
		private  VATSettlementType _VATSettlementType;
		private AlrilixDate _BirthDate;
		private string _PhoneNumber;
		private string _FaxNumber;
		private string _ForeignStateISOCode;
		private string _PositionCode;
		private string _Address;
		private string _BirthCity;
		private string _City;
		private string _EMail;
		private AlrilixDate _BLLastPrintDate;
		private AlrilixDate _BLLastGenerationDate;
		private string _RegistrantFiscalCode;
		private string _ForeignStateVATRegNo;
		private string _ResidenceCity;
		private string _ResidenceProvince;
		private string _ResidenceZIPCode;
		private string _ResidenceAddress;
		/// <summary>
		/// Nullable in storage, but ValidatingBLPeriodicity rejects a null value, so a user edit
		/// can only ever leave a real member here.
		/// </summary>
		private BLPeriodicity? _BLPeriodicity;
		private string _JuridicalNature;
		private AlrilixDate _C3LastGenerationDate;
		private string _FiscalCode;
		private string _Ateco2007Code;
		private AlrilixDate _BLLastImportDate;
		private AlrilixDate _LastImportDate;
		private AlrilixDate _ProcStartDate;
		private AlrilixDate _ProcEndDate;
		private string _SubscriberCompanyName;
		private string _SubscriberBirthCity;
		private AlrilixDate _SubscriberBirthDate;
		private BirthSex? _SubscriberBirthSex;
		private string _SubscriberFamilyName;
		private string _SubscriberFirstName;
		private string _SubscriberFiscalCode;
		private string _SubscriberPhoneNumber;
		private string _SubscriberBirthProvince;
		private AlrilixDate _C3LastPrintDate;
		private AlrilixDate _VATLastImportDate;
		private string _ParentCompanyVATRegNo;
		private string _RegistrantCompanyFiscalCode;
		private AlrilixDate _VATDataLastImportDate;
		/// <summary>
		/// These underscore-joined fields are stored, mapped and serialized exactly like the
		/// others; nothing in this class assigns them itself.
		/// </summary>
		private string _CompanyGroup_CompanyGroupName;
		private string _AccountsChartModel_CompanyGroupCode;
		private string _AccountsChartModel_ModelName;
		private string _Position_PositionName;
		private string _Ateco2007_Ateco2007Description;
		#endregion

    
	#region ValidatingFields
	
		/// <summary>
		///     derived class must override this methods to control the VALIDATING event of the associate property 
		/// </summary>
		[ValidatingField("Company", "BLPeriodicity")]
		public virtual void ValidatingBLPeriodicity(object value) 
		{
			// A null value fails the same way as a rejected one, so clearing BLPeriodicity is
			// never accepted; the exception carries CompanyCode to identify the record.
			if (value != null)
			{
			    // The value arrives boxed; a boxed BLPeriodicity? that has a value boxes as the
			    // plain enum, so this unboxing cast works. The cast of Parent.AssociatedBusiness
			    // to CompanyBS throws InvalidCastException if the parent carries another business
			    // type. The check returning false throws CompanyBLPeriodicityException.
			    if (!((CompanyBS) Parent.AssociatedBusiness).CheckbBLPeriodicity((BLPeriodicity) value))
					throw new CompanyBLPeriodicityException(CompanyCode);
			}
			else
				throw new CompanyBLPeriodicityException(CompanyCode);
		}
		
		/// <summary>
		///     derived class must override this methods to control the VALIDATING event of the associate property 
		/// </summary>
		[ValidatingField("Company", "ForeignStateISOCode")]
		public virtual void ValidatingForeignStateISOCode(object value) 
		{
            ((CompanyBS)Parent.AssociatedBusiness).DecodeNationFromISOCode("ForeignStateISOCode", (string)value);		}
		
		/// <summary>
		///     derived class must override this methods to control the VALIDATING event of the associate property 
		/// </summary>
		[ValidatingField("Company", "BirthISOCode")]
		public virtual void ValidatingBirthISOCode(object value) 
		{
            ((CompanyBS)Parent.AssociatedBusiness).DecodeNationFromISOCode("BirthISOCode", (string)value);
		
		}
	#endregion
	
	#region ValidatedFields
	
		/// <summary>
		///     derived class must override this methods to control the VALIDATED event of the associate property 
		/// </summary>
		[ValidatedField("Company", "PhysicalPerson")]
		public virtual void ValidatingPhysicalPerson(object value) 
		{
		    ((CompanyBS) Parent.AssociatedBusiness).EmptyingFields("PhysicalPerson");
		}
		
		/// <summary>
		///     derived class must override this methods to control the VALIDATED event of the associate property 
		/// </summary>
		[ValidatedField("Company", "SubscriberFamilyName")]
		public virtual void ValidatedSubscriberFamilyName(object value) 
		{
			
			// Runs after SubscriberFamilyName has been set and reads the property, not the value
			// argument. A non-empty family name clears SubscriberCompanyName, so the subscriber is
			// not both a person and a company. If this assignment raises the SubscriberCompanyName
			// handler, that handler does nothing for a null name, so the two handlers cannot keep
			// clearing each other.
			if (!string.IsNullOrEmpty(SubscriberFamilyName))
				SubscriberCompanyName = null;
		}
		
		/// <summary>
		///     derived class must override this methods to control the VALIDATED event of the associate property 
		/// </summary>
		[ValidatedField("Company", "SubscriberCompanyName")]
		public virtual void ValidatedCompanyName(object value) 
		{
		    // A non-empty subscriber company name clears six personal subscriber fields.
		    // SubscriberFiscalCode and SubscriberPhoneNumber are deliberately left untouched,
		    // since they apply to both kinds of subscriber. Example: setting SubscriberCompanyName
		    // to "X" nulls the names, sex, birth date, birth city and birth province, but keeps
		    // the fiscal code.
		    if (!string.IsNullOrEmpty(SubscriberCompanyName))
			{
				// Each field is set to null through its property. If this raises
				// ValidatedSubscriberFamilyName, that handler sees an empty family name and leaves
				// SubscriberCompanyName alone, so the company name just entered survives.
				SubscriberFamilyName = null;
				SubscriberFirstName = null;
				SubscriberBirthSex = null;
				SubscriberBirthDate = null;
				SubscriberBirthCity = null;
				SubscriberBirthProvince = null;
			}
		}
		
		/// <summary>
		///     derived class must override this methods to control the VALIDATED event of the associate property 
		/// </summary>
		[ValidatedField("Company", "FamilyName")]
		public virtual void ValidatedFamilyName(object value) 
		{
			// Uses the incoming value for the family name and the stored FirstName. It fills
			// CompanyName only when both parts are non-empty and CompanyName is still empty, so an
			// existing name is never overwritten and later name changes do not refresh it.
			// Example: value " ab " with FirstName "cd " gives "ab cd".
			if (!string.IsNullOrEmpty(((string) value))
				 &&  !string.IsNullOrEmpty(FirstName) && string.IsNullOrEmpty(CompanyName))
				 CompanyName = ((string) value).Trim() + " " + FirstName.Trim();	
		}
		
		/// <summary>
		///     derived class must override this methods to control the VALIDATED event of the associate property 
		/// </summary>
		[ValidatedField("Company", "FirstName")]
		public virtual void ValidatedFirstName(object value) 
		{
			// Mirrors ValidatedFamilyName with the roles swapped, but still puts the family name
			// first. Whichever of the two names is entered second, the result is the same.
			// Example: FirstName "cd" entered first does nothing while FamilyName is empty;
			// entering FamilyName "ab" then gives CompanyName "ab cd".
			if (!string.IsNullOrEmpty(((string) value))
				 && !string.IsNullOrEmpty(FamilyName) && string.IsNullOrEmpty(CompanyName))
				 CompanyName = FamilyName.Trim() + " " + ((string) value).Trim();
		}
	#endregion

	#region Construction & Finalization
		/// <summary>
		/// Restores the base state first, then every backing field by name. Values go straight into
		/// the fields, bypassing SetPropertyValue, so no validating or validated handler runs
		/// during deserialization. SerializationInfo.GetValue throws SerializationException when a
		/// name is absent, so a stream lacking any of these entries cannot be read.
		/// </summary>
		public Company(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			
			// Entries are looked up by name, not position, so the order of these reads need not
			// match GetObjectData; only the key strings must match exactly.
			_CompanyCode = ((string) (info.GetValue("_CompanyCode", typeof(string))));
			_CompanyName = ((string) (info.GetValue("_CompanyName", typeof(string))));
			_ISOCode = ((string) (info.GetValue("_ISOCode", typeof(string))));
			_MadeDate = ((AlrilixDateTime) (info.GetValue("_MadeDate", typeof(AlrilixDateTime))));
			_MadeUser = ((AlrilixInt) (info.GetValue("_MadeUser", typeof(AlrilixInt))));
			_ModelCode = ((string) (info.GetValue("_ModelCode", typeof(string))));
			_CompanyGroupCode = ((string) (info.GetValue("_CompanyGroupCode", typeof(string))));
			_Province = ((string) (info.GetValue("_Province", typeof(string))));
			_SourceApplName = ((string) (info.GetValue("_SourceApplName", typeof(string))));
			_SourceCompanyCode = ((string) (info.GetValue("_SourceCompanyCode", typeof(string))));
			_UpdateUser = ((AlrilixInt) (info.GetValue("_UpdateUser", typeof(AlrilixInt))));
			_UpdateDate = ((AlrilixDateTime) (info.GetValue("_UpdateDate", typeof(AlrilixDateTime))));
			_VATRegNo = ((string) (info.GetValue("_VATRegNo", typeof(string))));
			_VATYear = ((AlrilixInt) (info.GetValue("_VATYear", typeof(AlrilixInt))));
			_ZIPCode = ((string) (info.GetValue("_ZIPCode", typeof(string))));
			_BirthCityCode = ((string) (info.GetValue("_BirthCityCode", typeof(string))));
			_BirthISOCode = ((string) (info.GetValue("_BirthISOCode", typeof(string))));
			_BirthZIPCode = ((string) (info.GetValue("_BirthZIPCode", typeof(string))));
			_BirthProvince = ((string) (info.GetValue("_BirthProvince", typeof(string))));
			_PhysicalPerson = ((AlrilixBool) (info.GetValue("_PhysicalPerson", typeof(AlrilixBool))));
			_FamilyName = ((string) (info.GetValue("_FamilyName", typeof(string))));
			_FirstName = ((string) (info.GetValue("_FirstName", typeof(string))));
			_LargeDistribution = ((AlrilixBool) (info.GetValue("_LargeDistribution", typeof(AlrilixBool))));
			_ObligatedSubjectFiscalCode = ((string) (info.GetValue("_ObligatedSubjectFiscalCode", typeof(string))));
			_Reserved = ((string) (info.GetValue("_Reserved", typeof(string))));
			// Reading with the nullable type lets a stored null come back as null. A stored enum
			// value comes back boxed and unboxes into BirthSex?.
			_BirthSex = (BirthSex?) (info.GetValue("_BirthSex", typeof(BirthSex?)));
			// GetObjectData always writes a boxed enum for these non-nullable fields, so the
			// unboxing cast always has a value to work on.
			_SourceApplType = (SourceApplType) (info.GetValue("_SourceApplType", typeof(SourceApplType)));
			_SourceId = (SourceId) (info.GetValue("_SourceId", typeof(SourceId)));
			_VATSettlementType = (VATSettlementType) (info.GetValue("_VATSettlementType", typeof(VATSettlementType)));
			_BirthDate = ((AlrilixDate) (info.GetValue("_BirthDate", typeof(AlrilixDate))));
			_PhoneNumber = ((string) (info.GetValue("_PhoneNumber", typeof(string))));
			_FaxNumber = ((string) (info.GetValue("_FaxNumber", typeof(string))));
			_ForeignStateISOCode = ((string) (info.GetValue("_ForeignStateISOCode", typeof(string))));
			_PositionCode = ((string) (info.GetValue("_PositionCode", typeof(string))));
			_Address = ((string) (info.GetValue("_Address", typeof(string))));
			_BirthCity = ((string) (info.GetValue("_BirthCity", typeof(string))));
			_City = ((string) (info.GetValue("_City", typeof(string))));
			_EMail = ((string) (info.GetValue("_EMail", typeof(string))));
			_BLLastPrintDate = ((AlrilixDate) (info.GetValue("_BLLastPrintDate", typeof(AlrilixDate))));
			_BLLastGenerationDate = ((AlrilixDate) (info.GetValue("_BLLastGenerationDate", typeof(AlrilixDate))));
			_RegistrantFiscalCode = ((string) (info.GetValue("_RegistrantFiscalCode", typeof(string))));
			_ForeignStateVATRegNo = ((string) (info.GetValue("_ForeignStateVATRegNo", typeof(string))));
			_ResidenceCity = ((string) (info.GetValue("_ResidenceCity", typeof(string))));
			_ResidenceProvince = ((string) (info.GetValue("_ResidenceProvince", typeof(string))));
			_ResidenceZIPCode = ((string) (info.GetValue("_ResidenceZIPCode", typeof(string))));
			_ResidenceAddress = ((string) (info.GetValue("_ResidenceAddress", typeof(string))));
			// Same nullable handling as BirthSex. A null restored here does not go through
			// ValidatingBLPeriodicity, so deserialized objects may carry an unset periodicity.
			_BLPeriodicity = (BLPeriodicity?) (info.GetValue("_BLPeriodicity", typeof(BLPeriodicity?)));
			_JuridicalNature = ((string) (info.GetValue("_JuridicalNature", typeof(string))));
			_C3LastGenerationDate = ((AlrilixDate) (info.GetValue("_C3LastGenerationDate", typeof(AlrilixDate))));
			_FiscalCode = ((string) (info.GetValue("_FiscalCode", typeof(string))));
			_Ateco2007Code = ((string) (info.GetValue("_Ateco2007Code", typeof(string))));
			_BLLastImportDate = ((AlrilixDate) (info.GetValue("_BLLastImportDate", typeof(AlrilixDate))));
			_LastImportDate = ((AlrilixDate) (info.GetValue("_LastImportDate", typeof(AlrilixDate))));
			_ProcStartDate = ((AlrilixDate) (info.GetValue("_ProcStartDate", typeof(AlrilixDate))));
			_ProcEndDate = ((AlrilixDate) (info.GetValue("_ProcEndDate", typeof(AlrilixDate))));
			_SubscriberCompanyName = ((string) (info.GetValue("_SubscriberCompanyName", typeof(string))));
			_SubscriberBirthCity = ((string) (info.GetValue("_SubscriberBirthCity", typeof(string))));
			_SubscriberBirthDate = ((AlrilixDate) (info.GetValue("_SubscriberBirthDate", typeof(AlrilixDate))));
			_SubscriberBirthSex = (BirthSex?) (info.GetValue("_SubscriberBirthSex", typeof(BirthSex?)));
			_SubscriberFamilyName = ((string) (info.GetValue("_SubscriberFamilyName", typeof(string))));
			_SubscriberFirstName = ((string) (info.GetValue("_SubscriberFirstName", typeof(string))));
			_SubscriberFiscalCode = ((string) (info.GetValue("_SubscriberFiscalCode", typeof(string))));
			_SubscriberPhoneNumber = ((string) (info.GetValue("_SubscriberPhoneNumber", typeof(string))));
			_SubscriberBirthProvince = ((string) (info.GetValue("_SubscriberBirthProvince", typeof(string))));
			_C3LastPrintDate = ((AlrilixDate) (info.GetValue("_C3LastPrintDate", typeof(AlrilixDate))));
			_VATLastImportDate = ((AlrilixDate) (info.GetValue("_VATLastImportDate", typeof(AlrilixDate))));
			_ParentCompanyVATRegNo = ((string) (info.GetValue("_ParentCompanyVATRegNo", typeof(string))));
			_RegistrantCompanyFiscalCode = ((string) (info.GetValue("_RegistrantCompanyFiscalCode", typeof(string))));
			_VATDataLastImportDate = ((AlrilixDate) (info.GetValue("_VATDataLastImportDate", typeof(AlrilixDate))));
			// The underscore-joined fields are part of the stream too, so their values survive a
			// round trip even though this class never sets them.
			_CompanyGroup_CompanyGroupName = ((string) (info.GetValue("_CompanyGroup_CompanyGroupName", typeof(string))));
			_AccountsChartModel_CompanyGroupCode = ((string) (info.GetValue("_AccountsChartModel_CompanyGroupCode", typeof(string))));
			_AccountsChartModel_ModelName = ((string) (info.GetValue("_AccountsChartModel_ModelName", typeof(string))));
			_Position_PositionName = ((string) (info.GetValue("_Position_PositionName", typeof(string))));
			_Ateco2007_Ateco2007Description = ((string) (info.GetValue("_Ateco2007_Ateco2007Description", typeof(string))));
			
		}
		
		/// <summary>
		/// Creates a Company with no row. Strings and nullable fields start as null and
		/// non-nullable enums at their zero value until properties are set.
		/// </summary>
		public Company() : base()
		{
			
		}
		
		/// <summary>
		/// The only overload that hands a parent collection to the base. The validation handlers
		/// reach CompanyBS through Parent.AssociatedBusiness, so they depend on the object
		/// belonging to a parent that has a CompanyBS business.
		/// </summary>
		public Company(CompanyRow row, IBaseElementRows parentObject) : base(row, parentObject)
		{
			
		}
		
		/// <summary>
		/// Wraps a row without a parent collection; the base decides what that means for Parent.
		/// </summary>
		public Company(CompanyRow row) : base(row)
		{
			
		}
	#endregion

	#region Properties 
		
		/// <summary>
		/// The same literal appears in the MappingField attribute and in both accessor calls. The
		/// framework receives them as plain strings that the compiler cannot check, so keep all
		/// three identical when renaming. The Validating and Validated attributes also refer to
		/// properties by these strings.
		/// </summary>
		[MappingField("Company", "CompanyCode")]
	    public string CompanyCode
	    {
	        // The getter hands the current field value to GetPropertyValue and returns whatever
	        // that yields. The class itself reads the raw field only when serializing.
	        get { return GetPropertyValue("CompanyCode", _CompanyCode); }
	        // The field is passed by ref so the base can assign it. Any ValidatingField or
	        // ValidatedField handler registered for this name is tied to this call path, not to
	        // direct field writes.
	        set { SetPropertyValue(value, "CompanyCode", ref _CompanyCode); }
	    }
		
		/// <summary>
		/// Besides direct edits, this is filled by ValidatedFamilyName and ValidatedFirstName when
		/// it is empty and both name parts are present.
		/// </summary>
		[MappingField("Company", "CompanyName")]
	    public string CompanyName
	    {
	        get { return GetPropertyValue("CompanyName", _CompanyName); }
	        set { SetPropertyValue(value, "CompanyName", ref _CompanyName); }
	    }
		
		[MappingField("Company", "ISOCode")]
	    public string ISOCode
	    {
	        get { return GetPropertyValue("ISOCode", _ISOCode); }
	        set { SetPropertyValue(value, "ISOCode", ref _ISOCode); }
	    }
		
		[MappingField("Company", "MadeDate")]
	    public AlrilixDateTime MadeDate
	    {
	        get { return GetPropertyValue("MadeDate", _MadeDate); }
	        set { SetPropertyValue(value, "MadeDate", ref _MadeDate); }
	    }
		
		[MappingField("Company", "MadeUser")]
	    public AlrilixInt MadeUser
	    {
	        get { return GetPropertyValue("MadeUser", _MadeUser); }
	        set { SetPropertyValue(value, "MadeUser", ref _MadeUser); }
	    }
		
		[MappingField("Company", "ModelCode")]
	    public string ModelCode
	    {
	        get { return GetPropertyValue("ModelCode", _ModelCode); }
	        set { SetPropertyValue(value, "ModelCode", ref _ModelCode); }
	    }
		
		[MappingField("Company", "CompanyGroupCode")]
	    public string CompanyGroupCode
	    {
	        get { return GetPropertyValue("CompanyGroupCode", _CompanyGroupCode); }
	        set { SetPropertyValue(value, "CompanyGroupCode", ref _CompanyGroupCode); }
	    }
		
		[MappingField("Company", "Province")]
	    public string Province
	    {
	        get { return GetPropertyValue("Province", _Province); }
	        set { SetPropertyValue(value, "Province", ref _Province); }
	    }
		
		[MappingField("Company", "SourceApplName")]
	    public string SourceApplName
	    {
	        get { return GetPropertyValue("SourceApplName", _SourceApplName); }
	        set { SetPropertyValue(value, "SourceApplName", ref _SourceApplName); }
	    }
		
		[MappingField("Company", "SourceCompanyCode")]
	    public string SourceCompanyCode
	    {
	        get { return GetPropertyValue("SourceCompanyCode", _SourceCompanyCode); }
	        set { SetPropertyValue(value, "SourceCompanyCode", ref _SourceCompanyCode); }
	    }
		
		[MappingField("Company", "UpdateUser")]
	    public AlrilixInt UpdateUser
	    {
	        get { return GetPropertyValue("UpdateUser", _UpdateUser); }
	        set { SetPropertyValue(value, "UpdateUser", ref _UpdateUser); }
	    }
		
		[MappingField("Company", "UpdateDate")]
	    public AlrilixDateTime UpdateDate
	    {
	        get { return GetPropertyValue("UpdateDate", _UpdateDate); }
	        set { SetPropertyValue(value, "UpdateDate", ref _UpdateDate); }
	    }
		
		[MappingField("Company", "VATRegNo")]
	    public string VATRegNo
	    {
	        get { return GetPropertyValue("VATRegNo", _VATRegNo); }
	        set { SetPropertyValue(value, "VATRegNo", ref _VATRegNo); }
	    }
		
		[MappingField("Company", "VATYear")]
	    public AlrilixInt VATYear
	    {
	        get { return GetPropertyValue("VATYear", _VATYear); }
	        set { SetPropertyValue(value, "VATYear", ref _VATYear); }
	    }
		
		[MappingField("Company", "ZIPCode")]
	    public string ZIPCode
	    {
	        get { return GetPropertyValue("ZIPCode", _ZIPCode); }
	        set { SetPropertyValue(value, "ZIPCode", ref _ZIPCode); }
	    }
		
		[MappingField("Company", "BirthCityCode")]
	    public string BirthCityCode
	    {
	        get { return GetPropertyValue("BirthCityCode", _BirthCityCode); }
	        set { SetPropertyValue(value, "BirthCityCode", ref _BirthCityCode); }
	    }
		
		/// <summary>
		/// Edits are passed to CompanyBS.DecodeNationFromISOCode together with the field name
		/// "BirthISOCode" by ValidatingBirthISOCode.
		/// </summary>
		[MappingField("Company", "BirthISOCode")]
	    public string BirthISOCode
	    {
	        get { return GetPropertyValue("BirthISOCode", _BirthISOCode); }
	        set { SetPropertyValue(value, "BirthISOCode", ref _BirthISOCode); }
	    }
		
		[MappingField("Company", "BirthZIPCode")]
	    public string BirthZIPCode
	    {
	        get { return GetPropertyValue("BirthZIPCode", _BirthZIPCode); }
	        set { SetPropertyValue(value, "BirthZIPCode", ref _BirthZIPCode); }
	    }
		
		[MappingField("Company", "BirthProvince")]
	    public string BirthProvince
	    {
	        get { return GetPropertyValue("BirthProvince", _BirthProvince); }
	        set { SetPropertyValue(value, "BirthProvince", ref _BirthProvince); }
	    }
		
		/// <summary>
		/// After this changes, the handler registered as ValidatedField for "PhysicalPerson" calls
		/// CompanyBS.EmptyingFields with this field name.
		/// </summary>
		[MappingField("Company", "PhysicalPerson")]
	    public AlrilixBool PhysicalPerson
	    {
	        get { return GetPropertyValue("PhysicalPerson", _PhysicalPerson); }
	        set { SetPropertyValue(value, "PhysicalPerson", ref _PhysicalPerson); }
	    }
		
		/// <summary>
		/// Feeds the automatic CompanyName composition together with FirstName; the family name
		/// always comes first in the result.
		/// </summary>
		[MappingField("Company", "FamilyName")]
	    public string FamilyName
	    {
	        get { return GetPropertyValue("FamilyName", _FamilyName); }
	        set { SetPropertyValue(value, "FamilyName", ref _FamilyName); }
	    }
		
		/// <summary>
		/// Feeds the automatic CompanyName composition together with FamilyName.
		/// </summary>
		[MappingField("Company", "FirstName")]
	    public string FirstName
	    {
	        get { return GetPropertyValue("FirstName", _FirstName); }
	        set { SetPropertyValue(value, "FirstName", ref _FirstName); }
	    }
		
		[MappingField("Company", "LargeDistribution")]
	    public AlrilixBool LargeDistribution
	    {
	        get { return GetPropertyValue("LargeDistribution", _LargeDistribution); }
	        set { SetPropertyValue(value, "LargeDistribution", ref _LargeDistribution); }
	    }
		
		[MappingField("Company", "ObligatedSubjectFiscalCode")]
	    public string ObligatedSubjectFiscalCode
	    {
	        get { return GetPropertyValue("ObligatedSubjectFiscalCode", _ObligatedSubjectFiscalCode); }
	        set { SetPropertyValue(value, "ObligatedSubjectFiscalCode", ref _ObligatedSubjectFiscalCode); }
	    }
		
		[MappingField("Company", "Reserved")]
	    public string Reserved
	    {
	        get { return GetPropertyValue("Reserved", _Reserved); }
	        set { SetPropertyValue(value, "Reserved", ref _Reserved); }
	    }
		
		[MappingField("Company", "BirthSex")]
	    public BirthSex? BirthSex
	    {
	        get { return GetPropertyValue("BirthSex", _BirthSex); }
	        set { SetPropertyValue(value, "BirthSex", ref _BirthSex); }
	    }
		
		[MappingField("Company", "SourceApplType")]
	    public SourceApplType SourceApplType
	    {
	        get { return GetPropertyValue("SourceApplType", _SourceApplType); }
	        set { SetPropertyValue(value, "SourceApplType", ref _SourceApplType); }
	    }
		
		[MappingField("Company", "SourceId")]
	    public SourceId SourceId
	    {
	        get { return GetPropertyValue("SourceId", _SourceId); }
	        set { SetPropertyValue(value, "SourceId", ref _SourceId); }
	    }
		
		[MappingField("Company", "VATSettlementType")]
	    public VATSettlementType VATSettlementType
	    {
	        get { return GetPropertyValue("VATSettlementType", _VATSettlementType); }
	        set { SetPropertyValue(value, "VATSettlementType", ref _VATSettlementType); }
	    }
		
		[MappingField("Company", "BirthDate")]
	    public AlrilixDate BirthDate
	    {
	        get { return GetPropertyValue("BirthDate", _BirthDate); }
	        set { SetPropertyValue(value, "BirthDate", ref _BirthDate); }
	    }
		
		[MappingField("Company", "PhoneNumber")]
	    public string PhoneNumber
	    {
	        get { return GetPropertyValue("PhoneNumber", _PhoneNumber); }
	        set { SetPropertyValue(value, "PhoneNumber", ref _PhoneNumber); }
	    }
		
		[MappingField("Company", "FaxNumber")]
	    public string FaxNumber
	    {
	        get { return GetPropertyValue("FaxNumber", _FaxNumber); }
	        set { SetPropertyValue(value, "FaxNumber", ref _FaxNumber); }
	    }
		
		/// <summary>
		/// Edits are passed to CompanyBS.DecodeNationFromISOCode with the field name
		/// "ForeignStateISOCode", in the same way as BirthISOCode.
		/// </summary>
		[MappingField("Company", "ForeignStateISOCode")]
	    public string ForeignStateISOCode
	    {
	        get { return GetPropertyValue("ForeignStateISOCode", _ForeignStateISOCode); }
	        set { SetPropertyValue(value, "ForeignStateISOCode", ref _ForeignStateISOCode); }
	    }
		
		[MappingField("Company", "PositionCode")]
	    public string PositionCode
	    {
	        get { return GetPropertyValue("PositionCode", _PositionCode); }
	        set { SetPropertyValue(value, "PositionCode", ref _PositionCode); }
	    }
		
		[MappingField("Company", "Address")]
	    public string Address
	    {
	        get { return GetPropertyValue("Address", _Address); }
	        set { SetPropertyValue(value, "Address", ref _Address); }
	    }
		
		[MappingField("Company", "BirthCity")]
	    public string BirthCity
	    {
	        get { return GetPropertyValue("BirthCity", _BirthCity); }
	        set { SetPropertyValue(value, "BirthCity", ref _BirthCity); }
	    }
		
		[MappingField("Company", "City")]
	    public string City
	    {
	        get { return GetPropertyValue("City", _City); }
	        set { SetPropertyValue(value, "City", ref _City); }
	    }
		
		[MappingField("Company", "EMail")]
	    public string EMail
	    {
	        get { return GetPropertyValue("EMail", _EMail); }
	        set { SetPropertyValue(value, "EMail", ref _EMail); }
	    }
		
		[MappingField("Company", "BLLastPrintDate")]
	    public AlrilixDate BLLastPrintDate
	    {
	        get { return GetPropertyValue("BLLastPrintDate", _BLLastPrintDate); }
	        set { SetPropertyValue(value, "BLLastPrintDate", ref _BLLastPrintDate); }
	    }
		
		[MappingField("Company", "BLLastGenerationDate")]
	    public AlrilixDate BLLastGenerationDate
	    {
	        get { return GetPropertyValue("BLLastGenerationDate", _BLLastGenerationDate); }
	        set { SetPropertyValue(value, "BLLastGenerationDate", ref _BLLastGenerationDate); }
	    }
		
		[MappingField("Company", "RegistrantFiscalCode")]
	    public string RegistrantFiscalCode
	    {
	        get { return GetPropertyValue("RegistrantFiscalCode", _RegistrantFiscalCode); }
	        set { SetPropertyValue(value, "RegistrantFiscalCode", ref _RegistrantFiscalCode); }
	    }
		
		[MappingField("Company", "ForeignStateVATRegNo")]
	    public string ForeignStateVATRegNo
	    {
	        get { return GetPropertyValue("ForeignStateVATRegNo", _ForeignStateVATRegNo); }
	        set { SetPropertyValue(value, "ForeignStateVATRegNo", ref _ForeignStateVATRegNo); }
	    }
		
		[MappingField("Company", "ResidenceCity")]
	    public string ResidenceCity
	    {
	        get { return GetPropertyValue("ResidenceCity", _ResidenceCity); }
	        set { SetPropertyValue(value, "ResidenceCity", ref _ResidenceCity); }
	    }
		
		[MappingField("Company", "ResidenceProvince")]
	    public string ResidenceProvince
	    {
	        get { return GetPropertyValue("ResidenceProvince", _ResidenceProvince); }
	        set { SetPropertyValue(value, "ResidenceProvince", ref _ResidenceProvince); }
	    }
		
		[MappingField("Company", "ResidenceZIPCode")]
	    public string ResidenceZIPCode
	    {
	        get { return GetPropertyValue("ResidenceZIPCode", _ResidenceZIPCode); }
	        set { SetPropertyValue(value, "ResidenceZIPCode", ref _ResidenceZIPCode); }
	    }
		
		[MappingField("Company", "ResidenceAddress")]
	    public string ResidenceAddress
	    {
	        get { return GetPropertyValue("ResidenceAddress", _ResidenceAddress); }
	        set { SetPropertyValue(value, "ResidenceAddress", ref _ResidenceAddress); }
	    }
		
		/// <summary>
		/// Each edit is checked by CompanyBS.CheckbBLPeriodicity, and a null edit is always
		/// rejected.
		/// </summary>
		[MappingField("Company", "BLPeriodicity")]
	    public BLPeriodicity? BLPeriodicity
	    {
	        get { return GetPropertyValue("BLPeriodicity", _BLPeriodicity); }
	        set { SetPropertyValue(value, "BLPeriodicity", ref _BLPeriodicity); }
	    }
		
		[MappingField("Company", "JuridicalNature")]
	    public string JuridicalNature
	    {
	        get { return GetPropertyValue("JuridicalNature", _JuridicalNature); }
	        set { SetPropertyValue(value, "JuridicalNature", ref _JuridicalNature); }
	    }
		
		[MappingField("Company", "C3LastGenerationDate")]
	    public AlrilixDate C3LastGenerationDate
	    {
	        get { return GetPropertyValue("C3LastGenerationDate", _C3LastGenerationDate); }
	        set { SetPropertyValue(value, "C3LastGenerationDate", ref _C3LastGenerationDate); }
	    }
		
		[MappingField("Company", "FiscalCode")]
	    public string FiscalCode
	    {
	        get { return GetPropertyValue("FiscalCode", _FiscalCode); }
	        set { SetPropertyValue(value, "FiscalCode", ref _FiscalCode); }
	    }
		
		[MappingField("Company", "Ateco2007Code")]
	    public string Ateco2007Code
	    {
	        get { return GetPropertyValue("Ateco2007Code", _Ateco2007Code); }
	        set { SetPropertyValue(value, "Ateco2007Code", ref _Ateco2007Code); }
	    }
		
		[MappingField("Company", "BLLastImportDate")]
	    public AlrilixDate BLLastImportDate
	    {
	        get { return GetPropertyValue("BLLastImportDate", _BLLastImportDate); }
	        set { SetPropertyValue(value, "BLLastImportDate", ref _BLLastImportDate); }
	    }
		
		[MappingField("Company", "LastImportDate")]
	    public AlrilixDate LastImportDate
	    {
	        get { return GetPropertyValue("LastImportDate", _LastImportDate); }
	        set { SetPropertyValue(value, "LastImportDate", ref _LastImportDate); }
	    }
		
		[MappingField("Company", "ProcStartDate")]
	    public AlrilixDate ProcStartDate
	    {
	        get { return GetPropertyValue("ProcStartDate", _ProcStartDate); }
	        set { SetPropertyValue(value, "ProcStartDate", ref _ProcStartDate); }
	    }
		
		[MappingField("Company", "ProcEndDate")]
	    public AlrilixDate ProcEndDate
	    {
	        get { return GetPropertyValue("ProcEndDate", _ProcEndDate); }
	        set { SetPropertyValue(value, "ProcEndDate", ref _ProcEndDate); }
	    }
		
		/// <summary>
		/// A non-empty value here clears the personal subscriber fields, so the subscriber is
		/// recorded either as a company or as a person.
		/// </summary>
		[MappingField("Company", "SubscriberCompanyName")]
	    public string SubscriberCompanyName
	    {
	        get { return GetPropertyValue("SubscriberCompanyName", _SubscriberCompanyName); }
	        set { SetPropertyValue(value, "SubscriberCompanyName", ref _SubscriberCompanyName); }
	    }
		
		[MappingField("Company", "SubscriberBirthCity")]
	    public string SubscriberBirthCity
	    {
	        get { return GetPropertyValue("SubscriberBirthCity", _SubscriberBirthCity); }
	        set { SetPropertyValue(value, "SubscriberBirthCity", ref _SubscriberBirthCity); }
	    }
		
		[MappingField("Company", "SubscriberBirthDate")]
	    public AlrilixDate SubscriberBirthDate
	    {
	        get { return GetPropertyValue("SubscriberBirthDate", _SubscriberBirthDate); }
	        set { SetPropertyValue(value, "SubscriberBirthDate", ref _SubscriberBirthDate); }
	    }
		
		[MappingField("Company", "SubscriberBirthSex")]
	    public BirthSex? SubscriberBirthSex
	    {
	        get { return GetPropertyValue("SubscriberBirthSex", _SubscriberBirthSex); }
	        set { SetPropertyValue(value, "SubscriberBirthSex", ref _SubscriberBirthSex); }
	    }
		
		/// <summary>
		/// A non-empty value here clears SubscriberCompanyName. SubscriberFirstName has no such
		/// handler, so setting only a first name leaves the company name in place.
		/// </summary>
		[MappingField("Company", "SubscriberFamilyName")]
	    public string SubscriberFamilyName
	    {
	        get { return GetPropertyValue("SubscriberFamilyName", _SubscriberFamilyName); }
	        set { SetPropertyValue(value, "SubscriberFamilyName", ref _SubscriberFamilyName); }
	    }
		
		[MappingField("Company", "SubscriberFirstName")]
	    public string SubscriberFirstName
	    {
	        get { return GetPropertyValue("SubscriberFirstName", _SubscriberFirstName); }
	        set { SetPropertyValue(value, "SubscriberFirstName", ref _SubscriberFirstName); }
	    }
		
		/// <summary>
		/// Kept when SubscriberCompanyName is set, unlike the personal subscriber fields.
		/// </summary>
		[MappingField("Company", "SubscriberFiscalCode")]
	    public string SubscriberFiscalCode
	    {
	        get { return GetPropertyValue("SubscriberFiscalCode", _SubscriberFiscalCode); }
	        set { SetPropertyValue(value, "SubscriberFiscalCode", ref _SubscriberFiscalCode); }
	    }
		
		[MappingField("Company", "SubscriberPhoneNumber")]
	    public string SubscriberPhoneNumber
	    {
	        get { return GetPropertyValue("SubscriberPhoneNumber", _SubscriberPhoneNumber); }
	        set { SetPropertyValue(value, "SubscriberPhoneNumber", ref _SubscriberPhoneNumber); }
	    }
		
		[MappingField("Company", "SubscriberBirthProvince")]
	    public string SubscriberBirthProvince
	    {
	        get { return GetPropertyValue("SubscriberBirthProvince", _SubscriberBirthProvince); }
	        set { SetPropertyValue(value, "SubscriberBirthProvince", ref _SubscriberBirthProvince); }
	    }
		
		[MappingField("Company", "C3LastPrintDate")]
	    public AlrilixDate C3LastPrintDate
	    {
	        get { return GetPropertyValue("C3LastPrintDate", _C3LastPrintDate); }
	        set { SetPropertyValue(value, "C3LastPrintDate", ref _C3LastPrintDate); }
	    }
		
		[MappingField("Company", "VATLastImportDate")]
	    public AlrilixDate VATLastImportDate
	    {
	        get { return GetPropertyValue("VATLastImportDate", _VATLastImportDate); }
	        set { SetPropertyValue(value, "VATLastImportDate", ref _VATLastImportDate); }
	    }
		
		[MappingField("Company", "ParentCompanyVATRegNo")]
	    public string ParentCompanyVATRegNo
	    {
	        get { return GetPropertyValue("ParentCompanyVATRegNo", _ParentCompanyVATRegNo); }
	        set { SetPropertyValue(value, "ParentCompanyVATRegNo", ref _ParentCompanyVATRegNo); }
	    }
		
		[MappingField("Company", "RegistrantCompanyFiscalCode")]
	    public string RegistrantCompanyFiscalCode
	    {
	        get { return GetPropertyValue("RegistrantCompanyFiscalCode", _RegistrantCompanyFiscalCode); }
	        set { SetPropertyValue(value, "RegistrantCompanyFiscalCode", ref _RegistrantCompanyFiscalCode); }
	    }
		
		[MappingField("Company", "VATDataLastImportDate")]
	    public AlrilixDate VATDataLastImportDate
	    {
	        get { return GetPropertyValue("VATDataLastImportDate", _VATDataLastImportDate); }
	        set { SetPropertyValue(value, "VATDataLastImportDate", ref _VATDataLastImportDate); }
	    }
		
		/// <summary>
		/// Mapped and serialized like the other fields; no handler in this class reads or writes
		/// it.
		/// </summary>
		[MappingField("Company", "CompanyGroup_CompanyGroupName")]
	    public string CompanyGroup_CompanyGroupName
	    {
	        get { return GetPropertyValue("CompanyGroup_CompanyGroupName", _CompanyGroup_CompanyGroupName); }
	        set { SetPropertyValue(value, "CompanyGroup_CompanyGroupName", ref _CompanyGroup_CompanyGroupName); }
	    }
		
		[MappingField("Company", "AccountsChartModel_CompanyGroupCode")]
	    public string AccountsChartModel_CompanyGroupCode
	    {
	        get { return GetPropertyValue("AccountsChartModel_CompanyGroupCode", _AccountsChartModel_CompanyGroupCode); }
	        set { SetPropertyValue(value, "AccountsChartModel_CompanyGroupCode", ref _AccountsChartModel_CompanyGroupCode); }
	    }
		
		[MappingField("Company", "AccountsChartModel_ModelName")]
	    public string AccountsChartModel_ModelName
	    {
	        get { return GetPropertyValue("AccountsChartModel_ModelName", _AccountsChartModel_ModelName); }
	        set { SetPropertyValue(value, "AccountsChartModel_ModelName", ref _AccountsChartModel_ModelName); }
	    }
		
		[MappingField("Company", "Position_PositionName")]
	    public string Position_PositionName
	    {
	        get { return GetPropertyValue("Position_PositionName", _Position_PositionName); }
	        set { SetPropertyValue(value, "Position_PositionName", ref _Position_PositionName); }
	    }
		
		[MappingField("Company", "Ateco2007_Ateco2007Description")]
	    public string Ateco2007_Ateco2007Description
	    {
	        get { return GetPropertyValue("Ateco2007_Ateco2007Description", _Ateco2007_Ateco2007Description); }
	        set { SetPropertyValue(value, "Ateco2007_Ateco2007Description", ref _Ateco2007_Ateco2007Description); }
	    }
		#endregion

		#region ISerializable implementation

		/// <summary>
		/// Serialize this instance
		/// </summary>
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// The base writes its own entries first, then each backing field follows under its
			// underscore-prefixed name. These are the names the serialization constructor reads
			// back.
			base.GetObjectData(info, context);
			
			
			// Values are written straight from the fields, not through GetPropertyValue, so the
			// stream holds the stored values as they are.
			info.AddValue("_CompanyCode", _CompanyCode);
			info.AddValue("_CompanyName", _CompanyName);
			info.AddValue("_ISOCode", _ISOCode);
			info.AddValue("_MadeDate", _MadeDate);
			info.AddValue("_MadeUser", _MadeUser);
			info.AddValue("_ModelCode", _ModelCode);
			info.AddValue("_CompanyGroupCode", _CompanyGroupCode);
			info.AddValue("_Province", _Province);
			info.AddValue("_SourceApplName", _SourceApplName);
			info.AddValue("_SourceCompanyCode", _SourceCompanyCode);
			info.AddValue("_UpdateUser", _UpdateUser);
			info.AddValue("_UpdateDate", _UpdateDate);
			info.AddValue("_VATRegNo", _VATRegNo);
			info.AddValue("_VATYear", _VATYear);
			info.AddValue("_ZIPCode", _ZIPCode);
			info.AddValue("_BirthCityCode", _BirthCityCode);
			info.AddValue("_BirthISOCode", _BirthISOCode);
			info.AddValue("_BirthZIPCode", _BirthZIPCode);
			info.AddValue("_BirthProvince", _BirthProvince);
			info.AddValue("_PhysicalPerson", _PhysicalPerson);
			info.AddValue("_FamilyName", _FamilyName);
			info.AddValue("_FirstName", _FirstName);
			info.AddValue("_LargeDistribution", _LargeDistribution);
			info.AddValue("_ObligatedSubjectFiscalCode", _ObligatedSubjectFiscalCode);
			info.AddValue("_Reserved", _Reserved);
			// AddValue takes an object, so a BirthSex? without a value is stored as null and a set
			// value as a boxed enum. The constructor's nullable read handles both.
			info.AddValue("_BirthSex", _BirthSex);
			// Non-nullable enums are always boxed with a value, which is what the constructor's
			// plain enum casts expect.
			info.AddValue("_SourceApplType", _SourceApplType);
			info.AddValue("_SourceId", _SourceId);
			info.AddValue("_VATSettlementType", _VATSettlementType);
			info.AddValue("_BirthDate", _BirthDate);
			info.AddValue("_PhoneNumber", _PhoneNumber);
			info.AddValue("_FaxNumber", _FaxNumber);
			info.AddValue("_ForeignStateISOCode", _ForeignStateISOCode);
			info.AddValue("_PositionCode", _PositionCode);
			info.AddValue("_Address", _Address);
			info.AddValue("_BirthCity", _BirthCity);
			info.AddValue("_City", _City);
			info.AddValue("_EMail", _EMail);
			info.AddValue("_BLLastPrintDate", _BLLastPrintDate);
			info.AddValue("_BLLastGenerationDate", _BLLastGenerationDate);
			info.AddValue("_RegistrantFiscalCode", _RegistrantFiscalCode);
			info.AddValue("_ForeignStateVATRegNo", _ForeignStateVATRegNo);
			info.AddValue("_ResidenceCity", _ResidenceCity);
			info.AddValue("_ResidenceProvince", _ResidenceProvince);
			info.AddValue("_ResidenceZIPCode", _ResidenceZIPCode);
			info.AddValue("_ResidenceAddress", _ResidenceAddress);
			info.AddValue("_BLPeriodicity", _BLPeriodicity);
			info.AddValue("_JuridicalNature", _JuridicalNature);
			info.AddValue("_C3LastGenerationDate", _C3LastGenerationDate);
			info.AddValue("_FiscalCode", _FiscalCode);
			info.AddValue("_Ateco2007Code", _Ateco2007Code);
			info.AddValue("_BLLastImportDate", _BLLastImportDate);
			info.AddValue("_LastImportDate", _LastImportDate);
			info.AddValue("_ProcStartDate", _ProcStartDate);
			info.AddValue("_ProcEndDate", _ProcEndDate);
			info.AddValue("_SubscriberCompanyName", _SubscriberCompanyName);
			info.AddValue("_SubscriberBirthCity", _SubscriberBirthCity);
			info.AddValue("_SubscriberBirthDate", _SubscriberBirthDate);
			info.AddValue("_SubscriberBirthSex", _SubscriberBirthSex);
			info.AddValue("_SubscriberFamilyName", _SubscriberFamilyName);
			info.AddValue("_SubscriberFirstName", _SubscriberFirstName);
			info.AddValue("_SubscriberFiscalCode", _SubscriberFiscalCode);
			info.AddValue("_SubscriberPhoneNumber", _SubscriberPhoneNumber);
			info.AddValue("_SubscriberBirthProvince", _SubscriberBirthProvince);
			info.AddValue("_C3LastPrintDate", _C3LastPrintDate);
			info.AddValue("_VATLastImportDate", _VATLastImportDate);
			info.AddValue("_ParentCompanyVATRegNo", _ParentCompanyVATRegNo);
			info.AddValue("_RegistrantCompanyFiscalCode", _RegistrantCompanyFiscalCode);
			info.AddValue("_VATDataLastImportDate", _VATDataLastImportDate);
			info.AddValue("_CompanyGroup_CompanyGroupName", _CompanyGroup_CompanyGroupName);
			info.AddValue("_AccountsChartModel_CompanyGroupCode", _AccountsChartModel_CompanyGroupCode);
			info.AddValue("_AccountsChartModel_ModelName", _AccountsChartModel_ModelName);
			info.AddValue("_Position_PositionName", _Position_PositionName);
			// SerializationInfo.AddValue throws SerializationException when the same name is added
			// twice, so every key in this list must be unique, including against the names written
			// by the base.
			info.AddValue("_Ateco2007_Ateco2007Description", _Ateco2007_Ateco2007Description);
		}
		
		/// <summary>
		/// Supplies the key object type for this business object. A new CompanyKey is created on
		/// every call; which fields it holds is defined by CompanyKey, not here.
		/// </summary>
		protected override BaseBusinessKey CreateBusinessKey()
		{
		    return new CompanyKey();
		}
		#endregion
	}
}
