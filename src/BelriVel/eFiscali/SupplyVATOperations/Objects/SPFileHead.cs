/*
 * Gives SPFileHead its constructors and its public surface. Each header value is a property tagged
 * with a MappingField that names SPFileHead and the field. Its getter and setter pass that same
 * name and the backing field to the base class's GetPropertyValue and SetPropertyValue. The twelve
 * child row collections are plain properties tagged with MappingElementAttribute that read or
 * replace their fields directly. The validation methods change many of these properties through
 * their setters.
 */
#region Using

using System;

using BelriVel.Framework.BaseTypes;
using BelriVel.eFiscali.SupplyVATOperations.DL;
using BelriVel.Framework.BaseBusiness;
using BelriVel.eFiscali.SupplyVATOperations.BS;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.Utilities;
using BelriVel.eFiscali.SupplyVATOperations.ED;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
using BelriVel.eFiscali.SharedObjects.Enumerations;

#endregion

namespace BelriVel.eFiscali.SupplyVATOperations.Objects
{
	#region SPFileHead

	public partial class SPFileHead : BaseElementItemRow<SPFileHeadRow>
	{
		#region Constructors
		/// <summary>
		/// Leaves every field at its default, including null child collections. Those collections,
		/// together with a Parent, must be assigned before ValidatedCompanyCode can run.
		/// </summary>
		public SPFileHead()
		{
		}

		/// <summary>
		/// Wraps an existing data row and attaches it to a parent collection. This gives the
		/// validation code the Parent it casts to reach the business object and entity description.
		/// </summary>
		public SPFileHead(SPFileHeadRow row, IBaseElementRows parentObject) : base(row, parentObject) { }
		/// <summary>
		/// Wraps a row; no parent is passed here.
		/// </summary>
		public SPFileHead(SPFileHeadRow row) : base(row) { }

		#endregion

		#region Section [SPFileHead] -- Properties

		/// <summary>
		/// The string passed to GetPropertyValue and SetPropertyValue repeats the MappingField
		/// name. The setter hands the backing field by ref, which lets the base class write it.
		/// Every mapped property below follows this pattern.
		/// </summary>
		[MappingField("SPFileHead", "MadeDate")]
		public AlrilixDateTime MadeDate
		{
			get { return GetPropertyValue("MadeDate", _MadeDate); }
			set { SetPropertyValue(value, "MadeDate", ref _MadeDate); }
		}

		[MappingField("SPFileHead", "UpdateDate")]
		public AlrilixDateTime UpdateDate
		{
			get { return GetPropertyValue("UpdateDate", _UpdateDate); }
			set { SetPropertyValue(value, "UpdateDate", ref _UpdateDate); }
		}

		[MappingField("SPFileHead", "MadeUser")]
		public AlrilixInt MadeUser
		{
			get { return GetPropertyValue("MadeUser", _MadeUser); }
			set { SetPropertyValue(value, "MadeUser", ref _MadeUser); }
		}

		[MappingField("SPFileHead", "UpdateUser")]
		public AlrilixInt UpdateUser
		{
			get { return GetPropertyValue("UpdateUser", _UpdateUser); }
			set { SetPropertyValue(value, "UpdateUser", ref _UpdateUser); }
		}

		[MappingField("SPFileHead", "AtecoCode")]
		public string AtecoCode
		{
			get { return GetPropertyValue("AtecoCode", _AtecoCode); }
			set { SetPropertyValue(value, "AtecoCode", ref _AtecoCode); }
		}

		[MappingField("SPFileHead", "BirthDate")]
		public AlrilixDate BirthDate
		{
			get { return GetPropertyValue("BirthDate", _BirthDate); }
			set { SetPropertyValue(value, "BirthDate", ref _BirthDate); }
		}

		[MappingField("SPFileHead", "BirthProvince")]
		public string BirthProvince
		{
			get { return GetPropertyValue("BirthProvince", _BirthProvince); }
			set { SetPropertyValue(value, "BirthProvince", ref _BirthProvince); }
		}

		[MappingField("SPFileHead", "BirthSex")]
		public BirthSex? BirthSex
		{
			get { return GetPropertyValue("BirthSex", _BirthSex); }
			set { SetPropertyValue(value, "BirthSex", ref _BirthSex); }
		}

		[MappingField("SPFileHead", "CAFNumber")]
		public AlrilixInt CAFNumber
		{
			get { return GetPropertyValue("CAFNumber", _CAFNumber); }
			set { SetPropertyValue(value, "CAFNumber", ref _CAFNumber); }
		}

		[MappingField("SPFileHead", "CommitmentDate")]
		public AlrilixDate CommitmentDate
		{
			get { return GetPropertyValue("CommitmentDate", _CommitmentDate); }
			set { SetPropertyValue(value, "CommitmentDate", ref _CommitmentDate); }
		}

		[MappingField("SPFileHead", "CommitmentType")]
		public CommitmentType? CommitmentType
		{
			get { return GetPropertyValue("CommitmentType", _CommitmentType); }
			set { SetPropertyValue(value, "CommitmentType", ref _CommitmentType); }
		}

		/// <summary>
		/// ValidatedCompanyCode reacts to this field, and GetFieldStateByCompanyCode reports
		/// ReadOnly while it is null or empty.
		/// </summary>
		[MappingField("SPFileHead", "CompanyCode")]
		public string CompanyCode
		{
			get { return GetPropertyValue("CompanyCode", _CompanyCode); }
			set { SetPropertyValue(value, "CompanyCode", ref _CompanyCode); }
		}

		/// <summary>
		/// Non-nullable enum; the validation methods do not modify it.
		/// </summary>
		[MappingField("SPFileHead", "CreationType")]
		public VATFileCreationType CreationType
		{
			get { return GetPropertyValue("CreationType", _CreationType); }
			set { SetPropertyValue(value, "CreationType", ref _CreationType); }
		}

		/// <summary>
		/// Like PhoneNumber and FaxNumber, EMail is only length-capped by NormalizeLengthFields,
		/// and no validation method clears it.
		/// </summary>
		[MappingField("SPFileHead", "EMail")]
		public string EMail
		{
			get { return GetPropertyValue("EMail", _EMail); }
			set { SetPropertyValue(value, "EMail", ref _EMail); }
		}

		[MappingField("SPFileHead", "FaxNumber")]
		public string FaxNumber
		{
			get { return GetPropertyValue("FaxNumber", _FaxNumber); }
			set { SetPropertyValue(value, "FaxNumber", ref _FaxNumber); }
		}

		[MappingField("SPFileHead", "FileGenerationDate")]
		public AlrilixDateTime FileGenerationDate
		{
			get { return GetPropertyValue("FileGenerationDate", _FileGenerationDate); }
			set { SetPropertyValue(value, "FileGenerationDate", ref _FileGenerationDate); }
		}

		[MappingField("SPFileHead", "FiscalCode")]
		public string FiscalCode
		{
			get { return GetPropertyValue("FiscalCode", _FiscalCode); }
			set { SetPropertyValue(value, "FiscalCode", ref _FiscalCode); }
		}

		/// <summary>
		/// Capped by NormalizeLengthFields at the entity length for
		/// SPFileHead_IntermediaryFiscalCode.
		/// </summary>
		[MappingField("SPFileHead", "IntermediaryFiscalCode")]
		public string IntermediaryFiscalCode
		{
			get { return GetPropertyValue("IntermediaryFiscalCode", _IntermediaryFiscalCode); }
			set { SetPropertyValue(value, "IntermediaryFiscalCode", ref _IntermediaryFiscalCode); }
		}

		[MappingField("SPFileHead", "PhoneNumber")]
		public string PhoneNumber
		{
			get { return GetPropertyValue("PhoneNumber", _PhoneNumber); }
			set { SetPropertyValue(value, "PhoneNumber", ref _PhoneNumber); }
		}

		[MappingField("SPFileHead", "PositionCode")]
		public string PositionCode
		{
			get { return GetPropertyValue("PositionCode", _PositionCode); }
			set { SetPropertyValue(value, "PositionCode", ref _PositionCode); }
		}

		[MappingField("SPFileHead", "PreserveFile")]
		public AlrilixBool PreserveFile
		{
			get { return GetPropertyValue("PreserveFile", _PreserveFile); }
			set { SetPropertyValue(value, "PreserveFile", ref _PreserveFile); }
		}

		[MappingField("SPFileHead", "ProcEndDate")]
		public AlrilixDate ProcEndDate
		{
			get { return GetPropertyValue("ProcEndDate", _ProcEndDate); }
			set { SetPropertyValue(value, "ProcEndDate", ref _ProcEndDate); }
		}

		[MappingField("SPFileHead", "ProcStartDate")]
		public AlrilixDate ProcStartDate
		{
			get { return GetPropertyValue("ProcStartDate", _ProcStartDate); }
			set { SetPropertyValue(value, "ProcStartDate", ref _ProcStartDate); }
		}

		/// <summary>
		/// Validating a change clears ProtocolNumber and ProtocolDocNumber unless the new value is
		/// Annullamento or Invio_sostitutivo. As a plain enum, it cannot be null.
		/// </summary>
		[MappingField("SPFileHead", "SendingType")]
		public SendingType SendingType
		{
			get { return GetPropertyValue("SendingType", _SendingType); }
			set { SetPropertyValue(value, "SendingType", ref _SendingType); }
		}

		[MappingField("SPFileHead", "SupplyProgr")]
		public AlrilixInt SupplyProgr
		{
			get { return GetPropertyValue("SupplyProgr", _SupplyProgr); }
			set { SetPropertyValue(value, "SupplyProgr", ref _SupplyProgr); }
		}

		[MappingField("SPFileHead", "VATRegNo")]
		public string VATRegNo
		{
			get { return GetPropertyValue("VATRegNo", _VATRegNo); }
			set { SetPropertyValue(value, "VATRegNo", ref _VATRegNo); }
		}

		[MappingField("SPFileHead", "VATYear")]
		public AlrilixInt VATYear
		{
			get { return GetPropertyValue("VATYear", _VATYear); }
			set { SetPropertyValue(value, "VATYear", ref _VATYear); }
		}

		[MappingField("SPFileHead", "SubscriberBirthDate")]
		public AlrilixDate SubscriberBirthDate
		{
			get { return GetPropertyValue("SubscriberBirthDate", _SubscriberBirthDate); }
			set { SetPropertyValue(value, "SubscriberBirthDate", ref _SubscriberBirthDate); }
		}

		[MappingField("SPFileHead", "SubscriberBirthProvince")]
		public string SubscriberBirthProvince
		{
			get { return GetPropertyValue("SubscriberBirthProvince", _SubscriberBirthProvince); }
			set { SetPropertyValue(value, "SubscriberBirthProvince", ref _SubscriberBirthProvince); }
		}

		[MappingField("SPFileHead", "SubscriberBirthSex")]
		public BirthSex? SubscriberBirthSex
		{
			get { return GetPropertyValue("SubscriberBirthSex", _SubscriberBirthSex); }
			set { SetPropertyValue(value, "SubscriberBirthSex", ref _SubscriberBirthSex); }
		}

		/// <summary>
		/// Unlike the other subscriber person fields, it is not cleared by
		/// ValidatedSubscriberCompanyName.
		/// </summary>
		[MappingField("SPFileHead", "SubscriberFiscalCode")]
		public string SubscriberFiscalCode
		{
			get { return GetPropertyValue("SubscriberFiscalCode", _SubscriberFiscalCode); }
			set { SetPropertyValue(value, "SubscriberFiscalCode", ref _SubscriberFiscalCode); }
		}

		/// <summary>
		/// BirthCity is one of the six person fields, with FamilyName, FirstName, BirthSex,
		/// BirthDate and BirthProvince. They are cleared when the subject is treated as a legal
		/// person, or when it is unknown during auto-decoding.
		/// </summary>
		[MappingField("SPFileHead", "BirthCity")]
		public string BirthCity
		{
			get { return GetPropertyValue("BirthCity", _BirthCity); }
			set { SetPropertyValue(value, "BirthCity", ref _BirthCity); }
		}

		[MappingField("SPFileHead", "SubscriberBirthCity")]
		public string SubscriberBirthCity
		{
			get { return GetPropertyValue("SubscriberBirthCity", _SubscriberBirthCity); }
			set { SetPropertyValue(value, "SubscriberBirthCity", ref _SubscriberBirthCity); }
		}

		/// <summary>
		/// A non-empty value clears SubscriberCompanyName when validated, and a non-empty
		/// SubscriberCompanyName in turn clears it.
		/// </summary>
		[MappingField("SPFileHead", "SubscriberFamilyName")]
		public string SubscriberFamilyName
		{
			get { return GetPropertyValue("SubscriberFamilyName", _SubscriberFamilyName); }
			set { SetPropertyValue(value, "SubscriberFamilyName", ref _SubscriberFamilyName); }
		}

		[MappingField("SPFileHead", "SubscriberFirstName")]
		public string SubscriberFirstName
		{
			get { return GetPropertyValue("SubscriberFirstName", _SubscriberFirstName); }
			set { SetPropertyValue(value, "SubscriberFirstName", ref _SubscriberFirstName); }
		}

		/// <summary>
		/// During auto-decoding, CompanyName is cleared for a physical person and shortened for a
		/// legal person. It is also cleared when ValidatedCompanyCode receives an empty code.
		/// </summary>
		[MappingField("SPFileHead", "CompanyName")]
		public string CompanyName
		{
			get { return GetPropertyValue("CompanyName", _CompanyName); }
			set { SetPropertyValue(value, "CompanyName", ref _CompanyName); }
		}

		[MappingField("SPFileHead", "ReportGenerationDate")]
		public AlrilixDateTime ReportGenerationDate
		{
			get { return GetPropertyValue("ReportGenerationDate", _ReportGenerationDate); }
			set { SetPropertyValue(value, "ReportGenerationDate", ref _ReportGenerationDate); }
		}

		/// <summary>
		/// Editable only for the Annullamento and Invio_sostitutivo sending types;
		/// ProtocolDocNumber follows the same rule.
		/// </summary>
		[MappingField("SPFileHead", "ProtocolNumber")]
		public string ProtocolNumber
		{
			get { return GetPropertyValue("ProtocolNumber", _ProtocolNumber); }
			set { SetPropertyValue(value, "ProtocolNumber", ref _ProtocolNumber); }
		}

		[MappingField("SPFileHead", "ProtocolDocNumber")]
		public string ProtocolDocNumber
		{
			get { return GetPropertyValue("ProtocolDocNumber", _ProtocolDocNumber); }
			set { SetPropertyValue(value, "ProtocolDocNumber", ref _ProtocolDocNumber); }
		}

		[MappingField("SPFileHead", "SubscriberCompanyName")]
		public string SubscriberCompanyName
		{
			get { return GetPropertyValue("SubscriberCompanyName", _SubscriberCompanyName); }
			set { SetPropertyValue(value, "SubscriberCompanyName", ref _SubscriberCompanyName); }
		}

		[MappingField("SPFileHead", "FormatType")]
		public FormatType FormatType
		{
			get { return GetPropertyValue("FormatType", _FormatType); }
			set { SetPropertyValue(value, "FormatType", ref _FormatType); }
		}

		[MappingField("SPFileHead", "FirstName")]
		public string FirstName
		{
			get { return GetPropertyValue("FirstName", _FirstName); }
			set { SetPropertyValue(value, "FirstName", ref _FirstName); }
		}

		/// <summary>
		/// Validating a non-empty FamilyName may clear CompanyName; see ValidatedFamilyName for the
		/// exact condition.
		/// </summary>
		[MappingField("SPFileHead", "FamilyName")]
		public string FamilyName
		{
			get { return GetPropertyValue("FamilyName", _FamilyName); }
			set { SetPropertyValue(value, "FamilyName", ref _FamilyName); }
		}

		[MappingField("SPFileHead", "Position_PositionName")]
		public string Position_PositionName
		{
			get { return GetPropertyValue("Position_PositionName", _Position_PositionName); }
			set { SetPropertyValue(value, "Position_PositionName", ref _Position_PositionName); }
		}

		[MappingField("SPFileHead", "Ateco2007Code_Ateco2007Description")]
		public string Ateco2007Code_Ateco2007Description
		{
			get { return GetPropertyValue("Ateco2007Code_Ateco2007Description", _Ateco2007Code_Ateco2007Description); }
			set { SetPropertyValue(value, "Ateco2007Code_Ateco2007Description", ref _Ateco2007Code_Ateco2007Description); }
		}

		/// <summary>
		/// Three-state flag read through IsNull, IsTrue and IsFalse. True keeps the person fields
		/// and drops CompanyName, while false keeps CompanyName and drops the person fields. Null
		/// during auto-decoding clears both sets.
		/// </summary>
		[MappingField("SPFileHead", "Company_PhysicalPerson")]
		public AlrilixBool Company_PhysicalPerson
		{
			get { return GetPropertyValue("Company_PhysicalPerson", _Company_PhysicalPerson); }
			set { SetPropertyValue(value, "Company_PhysicalPerson", ref _Company_PhysicalPerson); }
		}

		[MappingField("SPFileHead", "Company_SourceApplType")]
		public SourceApplType? Company_SourceApplType
		{
			get { return GetPropertyValue("Company_SourceApplType", _Company_SourceApplType); }
			set { SetPropertyValue(value, "Company_SourceApplType", ref _Company_SourceApplType); }
		}

		#endregion

		#region Sections [SPFileHead's Elements] -- Properties

		/// <summary>
		/// Collections bypass GetPropertyValue and SetPropertyValue and carry no MappingField. The
		/// attribute argument is the collection name without its trailing s. A setter replaces the
		/// whole collection, which validation then iterates in place.
		/// </summary>
		[MappingElementAttribute("SPFileRowsFE")]
		public SPFileRowsFEs SPFileRowsFEs
		{
			get { return _SPFileRowsFEs; }
			set { _SPFileRowsFEs = value; }
		}

		[MappingElementAttribute("SPFileRowsDF")]
		public SPFileRowsDFs SPFileRowsDFs
		{
			get { return _SPFileRowsDFs; }
			set { _SPFileRowsDFs = value; }
		}

		/// <summary>
		/// When auto-decoding sees an empty company code, FN rows lose their source type and code
		/// and get Solo_soggetto_IVA.
		/// </summary>
		[MappingElementAttribute("SPFileRowsFN")]
		public SPFileRowsFNs SPFileRowsFNs
		{
			get { return _SPFileRowsFNs; }
			set { _SPFileRowsFNs = value; }
		}

		/// <summary>
		/// On the same reset, FR rows get Solo_cliente_non_IVA.
		/// </summary>
		[MappingElementAttribute("SPFileRowsFR")]
		public SPFileRowsFRs SPFileRowsFRs
		{
			get { return _SPFileRowsFRs; }
			set { _SPFileRowsFRs = value; }
		}

		[MappingElementAttribute("SPFileRowsNE")]
		public SPFileRowsNEs SPFileRowsNEs
		{
			get { return _SPFileRowsNEs; }
			set { _SPFileRowsNEs = value; }
		}

		[MappingElementAttribute("SPFileRowsNR")]
		public SPFileRowsNRs SPFileRowsNRs
		{
			get { return _SPFileRowsNRs; }
			set { _SPFileRowsNRs = value; }
		}

		/// <summary>
		/// On that reset, SE rows get a null customer/supplier type and keep their code.
		/// </summary>
		[MappingElementAttribute("SPFileRowsSE")]
		public SPFileRowsSEs SPFileRowsSEs
		{
			get { return _SPFileRowsSEs; }
			set { _SPFileRowsSEs = value; }
		}

		/// <summary>
		/// TU rows get Solo_cliente_non_IVA when the company code is cleared under auto-decoding.
		/// </summary>
		[MappingElementAttribute("SPFileRowsTU")]
		public SPFileRowsTUs SPFileRowsTUs
		{
			get { return _SPFileRowsTUs; }
			set { _SPFileRowsTUs = value; }
		}

		/// <summary>
		/// FA, SA, BL1 and BL2 rows are left unchanged by the company-code reset in
		/// ValidatedCompanyCode.
		/// </summary>
		[MappingElementAttribute("SPFileRowsFA")]
		public SPFileRowsFAs SPFileRowsFAs
		{
			get { return _SPFileRowsFAs; }
			set { _SPFileRowsFAs = value; }
		}

		[MappingElementAttribute("SPFileRowsSA")]
		public SPFileRowsSAs SPFileRowsSAs
		{
			get { return _SPFileRowsSAs; }
			set { _SPFileRowsSAs = value; }
		}

		[MappingElementAttribute("SPFileRowsBL1")]
		public SPFileRowsBL1s SPFileRowsBL1s
		{
			get { return _SPFileRowsBL1s; }
			set { _SPFileRowsBL1s = value; }
		}

		/// <summary>
		/// Last collection; it is serialized under _SPFileRowsBL2s like the others.
		/// </summary>
		[MappingElementAttribute("SPFileRowsBL2")]
		public SPFileRowsBL2s SPFileRowsBL2s
		{
			get { return _SPFileRowsBL2s; }
			set { _SPFileRowsBL2s = value; }
		}

		#endregion
	}

	#endregion
}
