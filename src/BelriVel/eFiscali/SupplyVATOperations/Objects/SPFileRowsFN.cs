/*
 * Holds one row of a supply VAT communication as a serializable business object whose properties
 * read and write backing fields through the base class's GetPropertyValue and SetPropertyValue,
 * keyed by field name. ValidatedField hooks keep the row's year and company code equal to the
 * header reached through Parent.Parent. When the customer or supplier code is validated, the row's
 * name, birth, address, state and VAT code fields are rebuilt from the CustomerSupplier_ source
 * fields, with countries resolved through NationBS. GetFieldState hooks lock the derived fields
 * until a code is set, and serialization copies every backing field under matching keys.
 */
namespace BelriVel.eFiscali.SupplyVATOperations.Objects
{
  using System;
  using System.Data;
  using System.ComponentModel;
  using System.Xml.Serialization;
  using System.Runtime.Serialization;

  using BelriVel.Framework.Utilities;
  using BelriVel.Framework.BaseTypes;
  using BelriVel.Framework.BaseBusiness;
  using BelriVel.Framework.BusinessObjects;

  using BelriVel.eFiscali.SharedObjects.BS;
  using BelriVel.eFiscali.SharedObjects.DL;
  using BelriVel.eFiscali.SharedObjects.Objects;
  using BelriVel.eFiscali.SharedObjects.Enumerations;
  using BelriVel.eFiscali.SharedObjects.ED;

  using BelriVel.eFiscali.SupplyVATOperations.DL;
  using BelriVel.eFiscali.SupplyVATOperations.ED;
  using BelriVel.eFiscali.SupplyVATOperations.Enumerations;

  /// <summary>
  /// Implementa la classe <see cref="SPFileRowsFN"/>
  /// </summary>
  [Serializable]
  public class SPFileRowsFN : BaseElementItemRow<SPFileRowsFNRow>
  {
    #region Constructors

    /// <summary>
    /// Create a new instance of the object <see cref="SPFileRowsFN"/> for a serialization initialization
    /// </summary>
    /// <param name="info">The serialization data.</param>
    /// <param name="context">The serialization context.</param>
    public SPFileRowsFN(SerializationInfo info, StreamingContext context)
      : base(info, context)
    {
      // Rebuilds the state written by GetObjectData, reading each backing field back under the
      // same key string. Every key here must match one in GetObjectData:
      // SerializationInfo.GetValue throws a SerializationException for a missing key, so a field
      // added to only one of the two methods breaks deserialization. The base constructor has
      // already restored the inherited state before these lines run.
      _MadeDate = (AlrilixDateTime)info.GetValue("_MadeDate", typeof(AlrilixDateTime));
      _MadeUser = (AlrilixInt)info.GetValue("_MadeUser", typeof(AlrilixInt));
      _UpdateDate = (AlrilixDateTime)info.GetValue("_UpdateDate", typeof(AlrilixDateTime));
      _UpdateUser = (AlrilixInt)info.GetValue("_UpdateUser", typeof(AlrilixInt));
      _CompanyCode = (string)info.GetValue("_CompanyCode", typeof(string));
      _CompanyName = (string)info.GetValue("_CompanyName", typeof(string));
      // Stored and read as a nullable enum, so a row with no source application type round-trips
      // as null instead of being coerced to a default member.
      _SourceApplType = (SourceApplType?)info.GetValue("_SourceApplType", typeof(SourceApplType?));
      _SupplyProgr = (AlrilixInt)info.GetValue("_SupplyProgr", typeof(AlrilixInt));
      _SupplyRowProgr = (AlrilixInt)info.GetValue("_SupplyRowProgr", typeof(AlrilixInt));
      _VATAmount = (AlrilixDecimal)info.GetValue("_VATAmount", typeof(AlrilixDecimal));
      _VATYear = (AlrilixInt)info.GetValue("_VATYear", typeof(AlrilixInt));
      _FamilyName = (string)info.GetValue("_FamilyName", typeof(string));
      _FirstName = (string)info.GetValue("_FirstName", typeof(string));
      _BirthDate = (AlrilixDate)info.GetValue("_BirthDate", typeof(AlrilixDate));
      _BirthProvince = (string)info.GetValue("_BirthProvince", typeof(string));
      _DocumentNumber = (string)info.GetValue("_DocumentNumber", typeof(string));
      _TaxableAmount = (AlrilixDecimal)info.GetValue("_TaxableAmount", typeof(AlrilixDecimal));
      _AmountConfirmation = (AlrilixBool)info.GetValue("_AmountConfirmation", typeof(AlrilixBool));
      _DocumentDate = (AlrilixDate)info.GetValue("_DocumentDate", typeof(AlrilixDate));
      _RecordingDate = (AlrilixDate)info.GetValue("_RecordingDate", typeof(AlrilixDate));
      _BirthCity = (string)info.GetValue("_BirthCity", typeof(string));
      _LegalAddress = (string)info.GetValue("_LegalAddress", typeof(string));
      _LegalCity = (string)info.GetValue("_LegalCity", typeof(string));
      _Receipt = (AlrilixBool)info.GetValue("_Receipt", typeof(AlrilixBool));
      _LegalStateCode = (string)info.GetValue("_LegalStateCode", typeof(string));
      _ForeignStateCode = (string)info.GetValue("_ForeignStateCode", typeof(string));
      // RentType and CustSupplType are non-nullable enums here, unlike SourceApplType and
      // C3SubjectType, so the cast unboxes the stored value directly.
      _RentType = (RentType)info.GetValue("_RentType", typeof(RentType));
      _CustSupplCode = (string)info.GetValue("_CustSupplCode", typeof(string));
      _CustSupplType = (CustSupplType)info.GetValue("_CustSupplType", typeof(CustSupplType));
      _VATCode = (string)info.GetValue("_VATCode", typeof(string));
      _OrigCustSupplCode = (string)info.GetValue("_OrigCustSupplCode", typeof(string));
      // The CustomerSupplier_ group restored from here on is the source data that
      // ValidatedCustSupplCode copies into the row's own name, address and code fields.
      _CustomerSupplier_PhysicalPerson = (AlrilixBool)info.GetValue("_CustomerSupplier_PhysicalPerson", typeof(AlrilixBool));
      _CustomerSupplier_CompanyName = (string)info.GetValue("_CustomerSupplier_CompanyName", typeof(string));
      _CustomerSupplier_BirthCity = (string)info.GetValue("_CustomerSupplier_BirthCity", typeof(string));
      _CustomerSupplier_BirthDate = (AlrilixDate)info.GetValue("_CustomerSupplier_BirthDate", typeof(AlrilixDate));
      _CustomerSupplier_BirthProvince = (string)info.GetValue("_CustomerSupplier_BirthProvince", typeof(string));
      _CustomerSupplier_FamilyName = (string)info.GetValue("_CustomerSupplier_FamilyName", typeof(string));
      _CustomerSupplier_FirstName = (string)info.GetValue("_CustomerSupplier_FirstName", typeof(string));
      _CustomerSupplier_BirthISOCode = (string)info.GetValue("_CustomerSupplier_BirthISOCode", typeof(string));
      _CustomerSupplier_FiscalAddress = (string)info.GetValue("_CustomerSupplier_FiscalAddress", typeof(string));
      _CustomerSupplier_FiscalAddressCity = (string)info.GetValue("_CustomerSupplier_FiscalAddressCity", typeof(string));
      _CustomerSupplier_FiscalAddressISOCode = (string)info.GetValue("_CustomerSupplier_FiscalAddressISOCode", typeof(string));
      _CustomerSupplier_City = (string)info.GetValue("_CustomerSupplier_City", typeof(string));
      _CustomerSupplier_Address = (string)info.GetValue("_CustomerSupplier_Address", typeof(string));
      _CustomerSupplier_ResidenceISOCode = (string)info.GetValue("_CustomerSupplier_ResidenceISOCode", typeof(string));
      _CustomerSupplier_ISOCode = (string)info.GetValue("_CustomerSupplier_ISOCode", typeof(string));
      _CustomerSupplier_DeputyFamilyName = (string)info.GetValue("_CustomerSupplier_DeputyFamilyName", typeof(string));
      _CustomerSupplier_DeputyFirstName = (string)info.GetValue("_CustomerSupplier_DeputyFirstName", typeof(string));
      _CustomerSupplier_DeputyBirthDate = (AlrilixDate)info.GetValue("_CustomerSupplier_DeputyBirthDate", typeof(AlrilixDate));
      _CustomerSupplier_DeputyBirthCity = (string)info.GetValue("_CustomerSupplier_DeputyBirthCity", typeof(string));
      _CustomerSupplier_DeputyBirthProvince = (string)info.GetValue("_CustomerSupplier_DeputyBirthProvince", typeof(string));
      _CustomerSupplier_DeputyISOCode = (string)info.GetValue("_CustomerSupplier_DeputyISOCode", typeof(string));
      // Nullable enum like SourceApplType, so an unset subject type survives the round trip as
      // null.
      _CustomerSupplier_C3SubjectType = (C3SubjectType?)info.GetValue("_CustomerSupplier_C3SubjectType", typeof(C3SubjectType?));
      _CustomerSupplier_VATRegNo = (string)info.GetValue("_CustomerSupplier_VATRegNo", typeof(string));
      _CustomerSupplier_FiscalCode = (string)info.GetValue("_CustomerSupplier_FiscalCode", typeof(string));
      _CustomerSupplier_ForeignFiscalCode = (string)info.GetValue("_CustomerSupplier_ForeignFiscalCode", typeof(string));
    }

    /// <summary>
    /// Create a new instance of the object <see cref="SPFileRowsFN"/> class.
    /// </summary>
    public SPFileRowsFN()
    {
    }

    /// <summary>
    /// Create a new instance of the object <see cref="SPFileRowsFN"/> class.
    /// </summary>
    public SPFileRowsFN(SPFileRowsFNRow row, IBaseElementRows parentObject)
      : base(row, parentObject)
    {
    }

    /// <summary>
    /// Create a new instance of the object <see cref="SPFileRowsFN"/> class.
    /// </summary>
    /// <param name="row">The data row of the entity DL.SPFileRowsFN</param>
    public SPFileRowsFN(SPFileRowsFNRow row)
      : base(row)
    {
    }
    #endregion // Constructors

    #region Public Properties
  
    /// <summary>
    /// Maps the 'SPFileRowsFN.MadeDate' field.
    /// </summary>
    [MappingField("SPFileRowsFN", "MadeDate")]
    public AlrilixDateTime MadeDate
    {
      // Every mapped property follows this pattern: the getter passes the field name and the
      // backing field to GetPropertyValue, and the setter hands the new value, the same name and a
      // reference to the backing field to SetPropertyValue. The name string must match the one in
      // the MappingField attribute and the validation or field-state hooks that refer to it,
      // because the base class ties them together by that name.
      get { return GetPropertyValue<AlrilixDateTime>("MadeDate", _MadeDate); }
      set { SetPropertyValue<AlrilixDateTime>(value, "MadeDate", ref _MadeDate); }
    }

    /// <summary>
    /// Maps the 'SPFileRowsFN.MadeUser' field.
    /// </summary>
    [MappingField("SPFileRowsFN", "MadeUser")]
    public AlrilixInt MadeUser
    {
      get { return GetPropertyValue<AlrilixInt>("MadeUser", _MadeUser); }
      set { SetPropertyValue<AlrilixInt>(value, "MadeUser", ref _MadeUser); }
    }

    /// <summary>
    /// Maps the 'SPFileRowsFN.UpdateDate' field.
    /// </summary>
    [MappingField("SPFileRowsFN", "UpdateDate")]
    public AlrilixDateTime UpdateDate
    {
      get { return GetPropertyValue<AlrilixDateTime>("UpdateDate", _UpdateDate); }
      set { SetPropertyValue<AlrilixDateTime>(value, "UpdateDate", ref _UpdateDate); }
    }

    /// <summary>
    /// Maps the 'SPFileRowsFN.UpdateUser' field.
    /// </summary>
    [MappingField("SPFileRowsFN", "UpdateUser")]
    public AlrilixInt UpdateUser
    {
      get { return GetPropertyValue<AlrilixInt>("UpdateUser", _UpdateUser); }
      set { SetPropertyValue<AlrilixInt>(value, "UpdateUser", ref _UpdateUser); }
    }

    /// <summary>
    /// Maps the 'SPFileRowsFN.CompanyCode' field.
    /// </summary>
    [MappingField("SPFileRowsFN", "CompanyCode")]
    public string CompanyCode
    {
      // Company code of the row; ValidatedVATYear and ValidatedCompanyCode overwrite it with the
      // header's company code whenever the two differ.
      get { return GetPropertyValue<string>("CompanyCode", _CompanyCode); }
      set { SetPropertyValue<string>(value, "CompanyCode", ref _CompanyCode); }
    }

    /// <summary>
    /// Maps the 'SPFileRowsFN.CompanyName' field.
    /// </summary>
    [MappingField("SPFileRowsFN", "CompanyName")]
    public string CompanyName
    {
      get { return GetPropertyValue<string>("CompanyName", _CompanyName); }
      set { SetPropertyValue<string>(value, "CompanyName", ref _CompanyName); }
    }

    /// <summary>
    /// Maps the 'SPFileRowsFN.SourceApplType' field.
    /// </summary>
    [MappingField("SPFileRowsFN", "SourceApplType")]
    public SourceApplType? SourceApplType
    {
      // Editability of this field comes from the header, through GetFieldStateSourceApplType.
      get { return GetPropertyValue<SourceApplType?>("SourceApplType", _SourceApplType); }
      set { SetPropertyValue<SourceApplType?>(value, "SourceApplType", ref _SourceApplType); }
    }

    /// <summary>
    /// Maps the 'SPFileRowsFN.SupplyProgr' field.
    /// </summary>
    [MappingField("SPFileRowsFN", "SupplyProgr")]
    public AlrilixInt SupplyProgr
    {
      // Paired with SupplyRowProgr; both are plain mapped values with no logic of their own in
      // this class.
      get { return GetPropertyValue<AlrilixInt>("SupplyProgr", _SupplyProgr); }
      set { SetPropertyValue<AlrilixInt>(value, "SupplyProgr", ref _SupplyProgr); }
    }

    /// <summary>
    /// Maps the 'SPFileRowsFN.SupplyRowProgr' field.
    /// </summary>
    [MappingField("SPFileRowsFN", "SupplyRowProgr")]
    public AlrilixInt SupplyRowProgr
    {
      get { return GetPropertyValue<AlrilixInt>("SupplyRowProgr", _SupplyRowProgr); }
      set { SetPropertyValue<AlrilixInt>(value, "SupplyRowProgr", ref _SupplyRowProgr); }
    }

    /// <summary>
    /// Maps the 'SPFileRowsFN.VATAmount' field.
    /// </summary>
    [MappingField("SPFileRowsFN", "VATAmount")]
    public AlrilixDecimal VATAmount
    {
      get { return GetPropertyValue<AlrilixDecimal>("VATAmount", _VATAmount); }
      set { SetPropertyValue<AlrilixDecimal>(value, "VATAmount", ref _VATAmount); }
    }

    /// <summary>
    /// Runs as the validation hook for VATYear, but instead of checking the entered value it forces
    /// both VATYear and CompanyCode to the values of the SPFileHead found at Parent.Parent. A value
    /// typed into VATYear therefore does not stick when it differs from the header's year. The row
    /// must sit in a rows collection whose own Parent is an SPFileHead; otherwise the cast throws
    /// an InvalidCastException, or a null Parent throws a NullReferenceException.
    /// </summary>
    [ValidatedField("SPFileRowsFN", "VATYear")]
    public virtual void ValidatedVATYear(object value)
    {
      // Writes only when the values differ, so a row that already matches the header is not
      // written to at all.
      if (VATYear != ((SPFileHead)Parent.Parent).VATYear)
      {
        VATYear = ((SPFileHead)Parent.Parent).VATYear;
      }
      // The company code is re-synchronised here too, so validating the year also repairs a
      // company code that has drifted from the header.
      if (CompanyCode != ((SPFileHead)Parent.Parent).CompanyCode)
      {
        CompanyCode = ((SPFileHead)Parent.Parent).CompanyCode;
      }
    }

    /// <summary>
    /// Maps the 'SPFileRowsFN.VATYear' field.
    /// </summary>
    [MappingField("SPFileRowsFN", "VATYear")]
    public AlrilixInt VATYear
    {
      // Year of the row; kept equal to the header's year by ValidatedVATYear whenever VATYear is
      // validated.
      get { return GetPropertyValue<AlrilixInt>("VATYear", _VATYear); }
      set { SetPropertyValue<AlrilixInt>(value, "VATYear", ref _VATYear); }
    }

    /// <summary>
    /// Maps the 'SPFileRowsFN.FamilyName' field.
    /// </summary>
    [MappingField("SPFileRowsFN", "FamilyName")]
    public string FamilyName
    {
      // Filled by ValidatedCustSupplCode from CustomerSupplier_FamilyName for a physical person or
      // from CustomerSupplier_DeputyFamilyName otherwise, then cut to the maximum length by
      // NormalizeLengthFields.
      get { return GetPropertyValue<string>("FamilyName", _FamilyName); }
      set { SetPropertyValue<string>(value, "FamilyName", ref _FamilyName); }
    }

    /// <summary>
    /// Maps the 'SPFileRowsFN.FirstName' field.
    /// </summary>
    [MappingField("SPFileRowsFN", "FirstName")]
    public string FirstName
    {
      // Filled the same way as FamilyName, from the person's or the deputy's first name, and
      // truncated by NormalizeLengthFields.
      get { return GetPropertyValue<string>("FirstName", _FirstName); }
      set { SetPropertyValue<string>(value, "FirstName", ref _FirstName); }
    }

    /// <summary>
    /// Maps the 'SPFileRowsFN.BirthDate' field.
    /// </summary>
    [MappingField("SPFileRowsFN", "BirthDate")]
    public AlrilixDate BirthDate
    {
      // Cleared and refilled by ValidatedCustSupplCode from the person's or the deputy's birth
      // date; it is not touched by NormalizeLengthFields because it is not a string.
      get { return GetPropertyValue<AlrilixDate>("BirthDate", _BirthDate); }
      set { SetPropertyValue<AlrilixDate>(value, "BirthDate", ref _BirthDate); }
    }

    /// <summary>
    /// Maps the 'SPFileRowsFN.BirthProvince' field.
    /// </summary>
    [MappingField("SPFileRowsFN", "BirthProvince")]
    public string BirthProvince
    {
      // Copied from the person's or deputy's birth province; for a physical person born in a
      // nation whose CountryArea is not Italy, ValidatedCustSupplCode replaces it with the literal
      // "EE".
      get { return GetPropertyValue<string>("BirthProvince", _BirthProvince); }
      set { SetPropertyValue<string>(value, "BirthProvince", ref _BirthProvince); }
    }

    /// <summary>
    /// Maps the 'SPFileRowsFN.DocumentNumber' field.
    /// </summary>
    [MappingField("SPFileRowsFN", "DocumentNumber")]
    public string DocumentNumber
    {
      // Plain mapped value; ValidatedCustSupplCode neither clears nor refills it.
      get { return GetPropertyValue<string>("DocumentNumber", _DocumentNumber); }
      set { SetPropertyValue<string>(value, "DocumentNumber", ref _DocumentNumber); }
    }

    /// <summary>
    /// Maps the 'SPFileRowsFN.TaxableAmount' field.
    /// </summary>
    [MappingField("SPFileRowsFN", "TaxableAmount")]
    public AlrilixDecimal TaxableAmount
    {
      // Plain mapped amount; none of the validation hooks in this class read or change it.
      get { return GetPropertyValue<AlrilixDecimal>("TaxableAmount", _TaxableAmount); }
      set { SetPropertyValue<AlrilixDecimal>(value, "TaxableAmount", ref _TaxableAmount); }
    }

    /// <summary>
    /// Maps the 'SPFileRowsFN.AmountConfirmation' field.
    /// </summary>
    [MappingField("SPFileRowsFN", "AmountConfirmation")]
    public AlrilixBool AmountConfirmation
    {
      // Plain mapped flag with no hook of its own in this class.
      get { return GetPropertyValue<AlrilixBool>("AmountConfirmation", _AmountConfirmation); }
      set { SetPropertyValue<AlrilixBool>(value, "AmountConfirmation", ref _AmountConfirmation); }
    }

    /// <summary>
    /// Maps the 'SPFileRowsFN.DocumentDate' field.
    /// </summary>
    [MappingField("SPFileRowsFN", "DocumentDate")]
    public AlrilixDate DocumentDate
    {
      // DocumentDate and RecordingDate are plain mapped dates, untouched by the customer or
      // supplier rebuild.
      get { return GetPropertyValue<AlrilixDate>("DocumentDate", _DocumentDate); }
      set { SetPropertyValue<AlrilixDate>(value, "DocumentDate", ref _DocumentDate); }
    }

    /// <summary>
    /// Maps the 'SPFileRowsFN.RecordingDate' field.
    /// </summary>
    [MappingField("SPFileRowsFN", "RecordingDate")]
    public AlrilixDate RecordingDate
    {
      get { return GetPropertyValue<AlrilixDate>("RecordingDate", _RecordingDate); }
      set { SetPropertyValue<AlrilixDate>(value, "RecordingDate", ref _RecordingDate); }
    }

    /// <summary>
    /// Maps the 'SPFileRowsFN.BirthCity' field.
    /// </summary>
    [MappingField("SPFileRowsFN", "BirthCity")]
    public string BirthCity
    {
      // Copied from the person's or deputy's birth city; for a physical person born abroad it is
      // replaced by the nation's name, and it is truncated by NormalizeLengthFields.
      get { return GetPropertyValue<string>("BirthCity", _BirthCity); }
      set { SetPropertyValue<string>(value, "BirthCity", ref _BirthCity); }
    }

    /// <summary>
    /// Maps the 'SPFileRowsFN.LegalAddress' field.
    /// </summary>
    [MappingField("SPFileRowsFN", "LegalAddress")]
    public string LegalAddress
    {
      // Taken from CustomerSupplier_Address for a company (PhysicalPerson false) and left null for
      // a physical person.
      get { return GetPropertyValue<string>("LegalAddress", _LegalAddress); }
      set { SetPropertyValue<string>(value, "LegalAddress", ref _LegalAddress); }
    }

    /// <summary>
    /// Maps the 'SPFileRowsFN.LegalCity' field.
    /// </summary>
    [MappingField("SPFileRowsFN", "LegalCity")]
    public string LegalCity
    {
      // Taken from CustomerSupplier_City for a company and left null for a physical person;
      // truncated by NormalizeLengthFields.
      get { return GetPropertyValue<string>("LegalCity", _LegalCity); }
      set { SetPropertyValue<string>(value, "LegalCity", ref _LegalCity); }
    }

    /// <summary>
    /// Maps the 'SPFileRowsFN.Receipt' field.
    /// </summary>
    [MappingField("SPFileRowsFN", "Receipt")]
    public AlrilixBool Receipt
    {
      // Plain mapped flag; no hook in this class reads it.
      get { return GetPropertyValue<AlrilixBool>("Receipt", _Receipt); }
      set { SetPropertyValue<AlrilixBool>(value, "Receipt", ref _Receipt); }
    }

    /// <summary>
    /// Maps the 'SPFileRowsFN.LegalStateCode' field.
    /// </summary>
    [MappingField("SPFileRowsFN", "LegalStateCode")]
    public string LegalStateCode
    {
      // Only the company branch of ValidatedCustSupplCode fills it, with the NationCode of the
      // first non-Italy nation found from the residence, generic or fiscal address ISO code, in
      // that order; it stays null when all three resolve to Italy or to nothing.
      get { return GetPropertyValue<string>("LegalStateCode", _LegalStateCode); }
      set { SetPropertyValue<string>(value, "LegalStateCode", ref _LegalStateCode); }
    }

    /// <summary>
    /// Maps the 'SPFileRowsFN.ForeignStateCode' field.
    /// </summary>
    [MappingField("SPFileRowsFN", "ForeignStateCode")]
    public string ForeignStateCode
    {
      // For a physical person this holds the first non-Italy NationCode found from the fiscal
      // address, generic or residence ISO code; for a company it comes only from the deputy's ISO
      // code. It is never truncated by NormalizeLengthFields.
      get { return GetPropertyValue<string>("ForeignStateCode", _ForeignStateCode); }
      set { SetPropertyValue<string>(value, "ForeignStateCode", ref _ForeignStateCode); }
    }

    /// <summary>
    /// Maps the 'SPFileRowsFN.RentType' field.
    /// </summary>
    [MappingField("SPFileRowsFN", "RentType")]
    public RentType RentType
    {
      // Plain mapped enum value with no hook of its own in this class.
      get { return GetPropertyValue<RentType>("RentType", _RentType); }
      set { SetPropertyValue<RentType>(value, "RentType", ref _RentType); }
    }

    /// <summary>
    /// Maps the 'SPFileRowsFN.CustSupplCode' field.
    /// </summary>
    [MappingField("SPFileRowsFN", "CustSupplCode")]
    public string CustSupplCode
    {
      // Drives both the rebuild in ValidatedCustSupplCode and the field-state hooks below: while
      // it is null or empty the derived name, birth and address fields are read-only.
      get { return GetPropertyValue<string>("CustSupplCode", _CustSupplCode); }
      set { SetPropertyValue<string>(value, "CustSupplCode", ref _CustSupplCode); }
    }

    /// <summary>
    /// Maps the 'SPFileRowsFN.CustSupplType' field.
    /// </summary>
    [MappingField("SPFileRowsFN", "CustSupplType")]
    public CustSupplType CustSupplType
    {
      // Editability of this field follows the header, through GetFieldStateCustSupplType.
      get { return GetPropertyValue<CustSupplType>("CustSupplType", _CustSupplType); }
      set { SetPropertyValue<CustSupplType>(value, "CustSupplType", ref _CustSupplType); }
    }

    [ValidatedField("SPFileRowsFN", "CustSupplType")]
    public virtual void ValidatedCustSupplType(object value)
    {
      var tmp = CustSupplType;
    }

    /// <summary>
    /// Validation hook for CompanyCode that replaces any differing value with the header's company
    /// code, so the field cannot diverge from its SPFileHead. It has the same Parent.Parent
    /// precondition as ValidatedVATYear.
    /// </summary>
    [ValidatedField("SPFileRowsFN", "CompanyCode")]
    public virtual void ValidatedCompanyCode(object value)
    {
      // Writes only on a mismatch; an equal value is left as it is.
      if (CompanyCode != ((SPFileHead)Parent.Parent).CompanyCode)
      {
        CompanyCode = ((SPFileHead)Parent.Parent).CompanyCode;
      }
    }

    /// <summary>
    /// Maps the 'SPFileRowsFN.VATCode' field.
    /// </summary>
    [MappingField("SPFileRowsFN", "VATCode")]
    public string VATCode
    {
      // Set by ValidatedCustSupplCode only when the resolved state is a European Union nation,
      // preferring VATRegNo, then ForeignFiscalCode, then FiscalCode; otherwise each branch leaves
      // it null.
      get { return GetPropertyValue<string>("VATCode", _VATCode); }
      set { SetPropertyValue<string>(value, "VATCode", ref _VATCode); }
    }

    /// <summary>
    /// Maps the 'SPFileRowsFN.OrigCustSupplCode' field.
    /// </summary>
    [MappingField("SPFileRowsFN", "OrigCustSupplCode")]
    public string OrigCustSupplCode
    {
      // Plain mapped value; the rebuild does not read or change it.
      get { return GetPropertyValue<string>("OrigCustSupplCode", _OrigCustSupplCode); }
      set { SetPropertyValue<string>(value, "OrigCustSupplCode", ref _OrigCustSupplCode); }
    }

    /// <summary>
    /// Maps the 'SPFileRowsFN.CustomerSupplier_PhysicalPerson' field.
    /// </summary>
    [MappingField("SPFileRowsFN", "CustomerSupplier_PhysicalPerson")]
    public AlrilixBool CustomerSupplier_PhysicalPerson
    {
      // Selects the branch of ValidatedCustSupplCode: IsTrue copies the person's own data, IsFalse
      // copies the company and deputy data, and a flag that is neither leaves the derived fields
      // cleared.
      get { return GetPropertyValue<AlrilixBool>("CustomerSupplier_PhysicalPerson", _CustomerSupplier_PhysicalPerson); }
      set { SetPropertyValue<AlrilixBool>(value, "CustomerSupplier_PhysicalPerson", ref _CustomerSupplier_PhysicalPerson); }
    }

    /// <summary>
    /// Maps the 'SPFileRowsFN.CustomerSupplier_CompanyName' field.
    /// </summary>
    [MappingField("SPFileRowsFN", "CustomerSupplier_CompanyName")]
    public string CustomerSupplier_CompanyName
    {
      // Source for CompanyName in the company branch of ValidatedCustSupplCode.
      get { return GetPropertyValue<string>("CustomerSupplier_CompanyName", _CustomerSupplier_CompanyName); }
      set { SetPropertyValue<string>(value, "CustomerSupplier_CompanyName", ref _CustomerSupplier_CompanyName); }
    }

    /// <summary>
    /// Rebuilds the derived fields whenever the customer or supplier code is validated. All ten
    /// derived fields are first cleared, so an empty or null code leaves them empty and skips
    /// truncation. With a code, the PhysicalPerson flag picks the person branch or the
    /// company-plus-deputy branch. Each branch copies the CustomerSupplier_ values, resolves
    /// country codes through one shared NationBS, and picks the VAT code. value must be a string or
    /// null, since it is cast to string; any other type throws an InvalidCastException.
    /// </summary>
    [ValidatedField("SPFileRowsFN", "CustSupplCode")]
    public virtual void ValidatedCustSupplCode(object value)
    {
      // One NationBS instance serves every lookup below; each Read replaces its current record, so
      // CurrentKey, CountryArea, NationName and NationCode are checked right after the Read they
      // belong to.
      NationBS oNation = BusinessObjectFactory.CreateInstance<NationBS>(Parent.AssociatedBusiness);
      // Placeholder key that every GetNationKeyFromISO call below overwrites before it is used.
      NationKey oNationKey = new NationKey();
      // Clears the birth date by converting a null string to AlrilixDate, matching the null
      // assignments to the string fields that follow.
      this.BirthDate = (AlrilixDate)(string)null;
      this.BirthCity = null;
      this.ForeignStateCode = null;
      this.BirthProvince = null;
      // VATCode is not cleared in this block; it is reset only inside the two branches below, so
      // an empty code leaves the previous VATCode in place.
      this.CompanyName = null;
      this.FamilyName = null;
      this.FirstName = null;
      this.LegalAddress = null;
      this.LegalCity = null;
      this.LegalStateCode = null;
      // Only a non-empty code triggers the copy; with an empty code the method ends with the
      // fields just cleared.
      if (!string.IsNullOrEmpty((string)value))
      {
        // Physical person branch: the row's own name and birth fields take the person's data, and
        // ForeignStateCode and VATCode are derived from the person's ISO codes.
        if (((AlrilixBool)CustomerSupplier_PhysicalPerson).IsTrue)
        {
          this.FamilyName = this.CustomerSupplier_FamilyName;
          this.FirstName = this.CustomerSupplier_FirstName;
          this.BirthDate = this.CustomerSupplier_BirthDate;
          this.BirthCity = this.CustomerSupplier_BirthCity;
          this.BirthProvince = this.CustomerSupplier_BirthProvince;
          // A birth ISO code that resolves to a nation outside Italy replaces the copied birth
          // place. For example, a person whose CustomerSupplier_BirthISOCode maps to a nation with
          // a non-Italy CountryArea ends up with BirthCity equal to that nation's NationName and
          // BirthProvince equal to "EE". An Italy nation, an unknown code or an empty code keeps
          // the copied values.
          if (!string.IsNullOrEmpty(this.CustomerSupplier_BirthISOCode))
          {
            oNationKey = oNation.GetNationKeyFromISO(this.CustomerSupplier_BirthISOCode);
            if ((oNationKey != null))
            {
              oNation.Read(oNationKey);
              if ((oNation.CurrentKey != null) && (oNation.CountryArea != CountryArea.Italy))
              {
                this.BirthCity = oNation.NationName;
                this.BirthProvince = "EE";
              }
            }
          }
          // Starts the state search from null, so only a nation found below can set
          // ForeignStateCode.
          this.ForeignStateCode = null;
          // First candidate for the foreign state is the fiscal address ISO code; a nation whose
          // CountryArea is Italy is not taken, leaving the field empty for the next candidate.
          oNationKey = oNation.GetNationKeyFromISO(this.CustomerSupplier_FiscalAddressISOCode);
          if ((oNationKey != null) && !string.IsNullOrEmpty(this.CustomerSupplier_FiscalAddressISOCode))
          {
            oNation.Read(oNationKey);
            if ((oNation.CurrentKey != null) && (oNation.CountryArea != CountryArea.Italy))
            {
              this.ForeignStateCode = oNation.NationCode;
            }
          }
          // Second candidate, tried only when the fiscal address gave no foreign state. Example:
          // fiscal address ISO code empty and CustomerSupplier_ISOCode mapping to a non-Italy
          // nation sets ForeignStateCode to that NationCode, and the residence code below is never
          // consulted.
          if (string.IsNullOrEmpty(this.ForeignStateCode))
          {
            oNationKey = oNation.GetNationKeyFromISO(this.CustomerSupplier_ISOCode);
            if ((oNationKey != null) && !string.IsNullOrEmpty(this.CustomerSupplier_ISOCode))
            {
              oNation.Read(oNationKey);
              if ((oNation.CurrentKey != null) && (oNation.CountryArea != CountryArea.Italy))
              {
                this.ForeignStateCode = oNation.NationCode;
              }
            }
          }
          // Third and last candidate is the residence ISO code; if it also fails, ForeignStateCode
          // stays null.
          if (string.IsNullOrEmpty(this.ForeignStateCode))
          {
            oNationKey = oNation.GetNationKeyFromISO(this.CustomerSupplier_ResidenceISOCode);
            if ((oNationKey != null) && !string.IsNullOrEmpty(this.CustomerSupplier_ResidenceISOCode))
            {
              oNation.Read(oNationKey);
              if ((oNation.CurrentKey != null) && (oNation.CountryArea != CountryArea.Italy))
              {
                this.ForeignStateCode = oNation.NationCode;
              }
            }
          }
          // VATCode is reset here and set again only for a resolved European Union state.
          this.VATCode = null;
          // The state code just found is looked up once more through GetNationKeyFromISO, and the
          // VAT code is taken only when that nation's CountryArea is EuropeanUnion.
          if (!string.IsNullOrEmpty(this.ForeignStateCode))
          {
            oNationKey = oNation.GetNationKeyFromISO(this.ForeignStateCode);
            if ((oNationKey != null) && !string.IsNullOrEmpty(this.ForeignStateCode))
            {
              oNation.Read(oNationKey);
              if ((oNation.CurrentKey != null) && (oNation.CountryArea == CountryArea.EuropeanUnion))
              {
                // Picks the first non-empty code in the order VATRegNo, ForeignFiscalCode,
                // FiscalCode. Example: VATRegNo empty and ForeignFiscalCode set gives VATCode
                // equal to ForeignFiscalCode; when both are empty, FiscalCode is used even if it
                // is empty too.
                if (!string.IsNullOrEmpty(this.CustomerSupplier_VATRegNo))
                {
                  this.VATCode = this.CustomerSupplier_VATRegNo;
                }
                else if (!string.IsNullOrEmpty(this.CustomerSupplier_ForeignFiscalCode))
                {
                  this.VATCode = this.CustomerSupplier_ForeignFiscalCode;
                }
                else
                {
                  this.VATCode = this.CustomerSupplier_FiscalCode;
                }
              }
            }
          }
        }
        else if (((AlrilixBool)CustomerSupplier_PhysicalPerson).IsFalse)
        {
          this.CompanyName = this.CustomerSupplier_CompanyName;
          this.LegalCity = this.CustomerSupplier_City;
          this.LegalAddress = this.CustomerSupplier_Address;
          // Resets the legal state so that only a non-Italy nation found below can set it.
          this.LegalStateCode = null;
          // The company search order is residence ISO code, then the generic ISO code, then the
          // fiscal address ISO code, which reverses the physical person order; the first nation
          // outside Italy wins.
          oNationKey = oNation.GetNationKeyFromISO(this.CustomerSupplier_ResidenceISOCode);
          if ((oNationKey != null) && !string.IsNullOrEmpty(this.CustomerSupplier_ResidenceISOCode))
          {
            oNation.Read(oNationKey);
            if ((oNation.CurrentKey != null) && (oNation.CountryArea != CountryArea.Italy))
            {
              this.LegalStateCode = oNation.NationCode;
            }
          }
          // Reached only when the residence code gave no foreign legal state.
          if (string.IsNullOrEmpty(this.LegalStateCode))
          {
            oNationKey = oNation.GetNationKeyFromISO(this.CustomerSupplier_ISOCode);
            if ((oNationKey != null) && !string.IsNullOrEmpty(this.CustomerSupplier_ISOCode))
            {
              oNation.Read(oNationKey);
              if ((oNation.CurrentKey != null) && (oNation.CountryArea != CountryArea.Italy))
              {
                this.LegalStateCode = oNation.NationCode;
              }
            }
          }
          // Last fallback; when every candidate is empty, unknown or Italy, LegalStateCode stays
          // null and no VATCode can be set below.
          if (string.IsNullOrEmpty(this.LegalStateCode))
          {
            oNationKey = oNation.GetNationKeyFromISO(this.CustomerSupplier_FiscalAddressISOCode);
            if ((oNationKey != null) && !string.IsNullOrEmpty(this.CustomerSupplier_FiscalAddressISOCode))
            {
              oNation.Read(oNationKey);
              if ((oNation.CurrentKey != null) && (oNation.CountryArea != CountryArea.Italy))
              {
                this.LegalStateCode = oNation.NationCode;
              }
            }
          }
          // The deputy's personal data fills the same FamilyName, FirstName and birth fields that
          // a physical person would use, so a company row carries both its own and its deputy's
          // data.
          this.FamilyName = this.CustomerSupplier_DeputyFamilyName;
          this.FirstName = this.CustomerSupplier_DeputyFirstName;
          this.BirthDate = this.CustomerSupplier_DeputyBirthDate;
          this.BirthCity = this.CustomerSupplier_DeputyBirthCity;
          this.BirthProvince = this.CustomerSupplier_DeputyBirthProvince;
          // In this branch ForeignStateCode describes the deputy and comes only from
          // CustomerSupplier_DeputyISOCode, with no fallback to other codes.
          this.ForeignStateCode = null;
          oNationKey = oNation.GetNationKeyFromISO(this.CustomerSupplier_DeputyISOCode);
          if ((oNationKey != null) && !string.IsNullOrEmpty(this.CustomerSupplier_DeputyISOCode))
          {
            oNation.Read(oNationKey);
            if ((oNation.CurrentKey != null) && (oNation.CountryArea != CountryArea.Italy))
            {
              this.ForeignStateCode = oNation.NationCode;
            }
          }
          // Unlike the person branch, the company's VAT code hangs on LegalStateCode rather than
          // ForeignStateCode.
          this.VATCode = null;
          if (!string.IsNullOrEmpty(this.LegalStateCode))
          {
            oNationKey = oNation.GetNationKeyFromISO(this.LegalStateCode);
            if ((oNationKey != null) && !string.IsNullOrEmpty(this.LegalStateCode))
            {
              oNation.Read(oNationKey);
              // Same EU rule and same VATRegNo, ForeignFiscalCode, FiscalCode precedence as the
              // physical person branch.
              if ((oNation.CurrentKey != null) && (oNation.CountryArea == CountryArea.EuropeanUnion))
              {
                if (!string.IsNullOrEmpty(this.CustomerSupplier_VATRegNo))
                {
                  this.VATCode = this.CustomerSupplier_VATRegNo;
                }
                else if (!string.IsNullOrEmpty(this.CustomerSupplier_ForeignFiscalCode))
                {
                  this.VATCode = this.CustomerSupplier_ForeignFiscalCode;
                }
                else
                {
                  this.VATCode = this.CustomerSupplier_FiscalCode;
                }
              }
            }
          }
        }
        // Truncation runs only after a rebuild, so values typed directly into the fields are not
        // shortened by this hook.
        this.NormalizeLengthFields();
      }
    }

    /// <summary>
    /// Cuts seven string fields (BirthCity, BirthProvince, CompanyName, FamilyName, FirstName,
    /// LegalCity, LegalAddress) to the maximum lengths declared on the SPFileCommunicationED entity
    /// descriptor reached through the parent collection. Null values and values within the limit
    /// are left untouched, and the check on Length before Substring keeps Substring from throwing.
    /// The parent must implement IBaseElementRowsToRemove and its AssociatedEntity must be an
    /// SPFileCommunicationED, otherwise the casts throw. LegalStateCode, ForeignStateCode and
    /// VATCode are not shortened here.
    /// </summary>
    internal void NormalizeLengthFields()
    {
      // Example: if the descriptor gives SPFileRowsFN_BirthCity a length of 30 and BirthCity holds
      // 35 characters, the property is set to its first 30 characters; at 30 or fewer characters
      // nothing is written.
      if (this.BirthCity != null && this.BirthCity.Length > ((SPFileCommunicationED)((IBaseElementRowsToRemove)this.Parent).AssociatedEntity).SPFileRowsFN_BirthCity.Length)
        this.BirthCity = ((string.Empty + this.BirthCity)).Substring(0, ((SPFileCommunicationED)((IBaseElementRowsToRemove)this.Parent).AssociatedEntity).SPFileRowsFN_BirthCity.Length);

      // Same rule for BirthProvince, which also covers the "EE" value written for a foreign birth.
      if (this.BirthProvince != null && this.BirthProvince.Length > ((SPFileCommunicationED)((IBaseElementRowsToRemove)this.Parent).AssociatedEntity).SPFileRowsFN_BirthProvince.Length)
        this.BirthProvince = ((string.Empty + this.BirthProvince)).Substring(0, ((SPFileCommunicationED)((IBaseElementRowsToRemove)this.Parent).AssociatedEntity).SPFileRowsFN_BirthProvince.Length);

      // CompanyName limit comes from the SPFileRowsFN_CompanyName descriptor; it is reached only
      // when the company branch has filled the name.
      if (this.CompanyName != null && this.CompanyName.Length > ((SPFileCommunicationED)((IBaseElementRowsToRemove)this.Parent).AssociatedEntity).SPFileRowsFN_CompanyName.Length)
        this.CompanyName = ((string.Empty + this.CompanyName)).Substring(0, ((SPFileCommunicationED)((IBaseElementRowsToRemove)this.Parent).AssociatedEntity).SPFileRowsFN_CompanyName.Length);

      // FamilyName and FirstName each use their own descriptor length, so the two names may be cut
      // at different points.
      if (this.FamilyName != null && this.FamilyName.Length > ((SPFileCommunicationED)((IBaseElementRowsToRemove)this.Parent).AssociatedEntity).SPFileRowsFN_FamilyName.Length)
        this.FamilyName = ((string.Empty + this.FamilyName)).Substring(0, ((SPFileCommunicationED)((IBaseElementRowsToRemove)this.Parent).AssociatedEntity).SPFileRowsFN_FamilyName.Length);

      if (this.FirstName != null && this.FirstName.Length > ((SPFileCommunicationED)((IBaseElementRowsToRemove)this.Parent).AssociatedEntity).SPFileRowsFN_FirstName.Length)
        this.FirstName = ((string.Empty + this.FirstName)).Substring(0, ((SPFileCommunicationED)((IBaseElementRowsToRemove)this.Parent).AssociatedEntity).SPFileRowsFN_FirstName.Length);

      // LegalCity and LegalAddress, filled only in the company branch, are limited by their own
      // descriptors.
      if (this.LegalCity != null && this.LegalCity.Length > ((SPFileCommunicationED)((IBaseElementRowsToRemove)this.Parent).AssociatedEntity).SPFileRowsFN_LegalCity.Length)
        this.LegalCity = ((string.Empty + this.LegalCity)).Substring(0, ((SPFileCommunicationED)((IBaseElementRowsToRemove)this.Parent).AssociatedEntity).SPFileRowsFN_LegalCity.Length);

      if (this.LegalAddress != null && this.LegalAddress.Length > ((SPFileCommunicationED)((IBaseElementRowsToRemove)this.Parent).AssociatedEntity).SPFileRowsFN_LegalAddress.Length)
        this.LegalAddress = ((string.Empty + this.LegalAddress)).Substring(0, ((SPFileCommunicationED)((IBaseElementRowsToRemove)this.Parent).AssociatedEntity).SPFileRowsFN_LegalAddress.Length);

    }

    /// <summary>
    /// Maps the 'SPFileRowsFN.CustomerSupplier_BirthCity' field.
    /// </summary>
    [MappingField("SPFileRowsFN", "CustomerSupplier_BirthCity")]
    public string CustomerSupplier_BirthCity
    {
      get { return GetPropertyValue<string>("CustomerSupplier_BirthCity", _CustomerSupplier_BirthCity); }
      set { SetPropertyValue<string>(value, "CustomerSupplier_BirthCity", ref _CustomerSupplier_BirthCity); }
    }

    /// <summary>
    /// Maps the 'SPFileRowsFN.CustomerSupplier_BirthDate' field.
    /// </summary>
    [MappingField("SPFileRowsFN", "CustomerSupplier_BirthDate")]
    public AlrilixDate CustomerSupplier_BirthDate
    {
      get { return GetPropertyValue<AlrilixDate>("CustomerSupplier_BirthDate", _CustomerSupplier_BirthDate); }
      set { SetPropertyValue<AlrilixDate>(value, "CustomerSupplier_BirthDate", ref _CustomerSupplier_BirthDate); }
    }

    /// <summary>
    /// Maps the 'SPFileRowsFN.CustomerSupplier_BirthProvince' field.
    /// </summary>
    [MappingField("SPFileRowsFN", "CustomerSupplier_BirthProvince")]
    public string CustomerSupplier_BirthProvince
    {
      get { return GetPropertyValue<string>("CustomerSupplier_BirthProvince", _CustomerSupplier_BirthProvince); }
      set { SetPropertyValue<string>(value, "CustomerSupplier_BirthProvince", ref _CustomerSupplier_BirthProvince); }
    }

    /// <summary>
    /// Maps the 'SPFileRowsFN.CustomerSupplier_FamilyName' field.
    /// </summary>
    [MappingField("SPFileRowsFN", "CustomerSupplier_FamilyName")]
    public string CustomerSupplier_FamilyName
    {
      get { return GetPropertyValue<string>("CustomerSupplier_FamilyName", _CustomerSupplier_FamilyName); }
      set { SetPropertyValue<string>(value, "CustomerSupplier_FamilyName", ref _CustomerSupplier_FamilyName); }
    }

    /// <summary>
    /// Maps the 'SPFileRowsFN.CustomerSupplier_FirstName' field.
    /// </summary>
    [MappingField("SPFileRowsFN", "CustomerSupplier_FirstName")]
    public string CustomerSupplier_FirstName
    {
      get { return GetPropertyValue<string>("CustomerSupplier_FirstName", _CustomerSupplier_FirstName); }
      set { SetPropertyValue<string>(value, "CustomerSupplier_FirstName", ref _CustomerSupplier_FirstName); }
    }

    /// <summary>
    /// Maps the 'SPFileRowsFN.CustomerSupplier_BirthISOCode' field.
    /// </summary>
    [MappingField("SPFileRowsFN", "CustomerSupplier_BirthISOCode")]
    public string CustomerSupplier_BirthISOCode
    {
      // Read only by the physical person branch, to decide whether the birth place is replaced by
      // a foreign nation name.
      get { return GetPropertyValue<string>("CustomerSupplier_BirthISOCode", _CustomerSupplier_BirthISOCode); }
      set { SetPropertyValue<string>(value, "CustomerSupplier_BirthISOCode", ref _CustomerSupplier_BirthISOCode); }
    }

    /// <summary>
    /// Maps the 'SPFileRowsFN.CustomerSupplier_FiscalAddress' field.
    /// </summary>
    [MappingField("SPFileRowsFN", "CustomerSupplier_FiscalAddress")]
    public string CustomerSupplier_FiscalAddress
    {
      // FiscalAddress and FiscalAddressCity are not copied by ValidatedCustSupplCode; only the
      // fiscal address ISO code feeds the state searches.
      get { return GetPropertyValue<string>("CustomerSupplier_FiscalAddress", _CustomerSupplier_FiscalAddress); }
      set { SetPropertyValue<string>(value, "CustomerSupplier_FiscalAddress", ref _CustomerSupplier_FiscalAddress); }
    }

    /// <summary>
    /// Maps the 'SPFileRowsFN.CustomerSupplier_FiscalAddressCity' field.
    /// </summary>
    [MappingField("SPFileRowsFN", "CustomerSupplier_FiscalAddressCity")]
    public string CustomerSupplier_FiscalAddressCity
    {
      get { return GetPropertyValue<string>("CustomerSupplier_FiscalAddressCity", _CustomerSupplier_FiscalAddressCity); }
      set { SetPropertyValue<string>(value, "CustomerSupplier_FiscalAddressCity", ref _CustomerSupplier_FiscalAddressCity); }
    }

    /// <summary>
    /// Maps the 'SPFileRowsFN.CustomerSupplier_FiscalAddressISOCode' field.
    /// </summary>
    [MappingField("SPFileRowsFN", "CustomerSupplier_FiscalAddressISOCode")]
    public string CustomerSupplier_FiscalAddressISOCode
    {
      // First candidate for ForeignStateCode of a physical person and last candidate for
      // LegalStateCode of a company.
      get { return GetPropertyValue<string>("CustomerSupplier_FiscalAddressISOCode", _CustomerSupplier_FiscalAddressISOCode); }
      set { SetPropertyValue<string>(value, "CustomerSupplier_FiscalAddressISOCode", ref _CustomerSupplier_FiscalAddressISOCode); }
    }

    /// <summary>
    /// Maps the 'SPFileRowsFN.CustomerSupplier_City' field.
    /// </summary>
    [MappingField("SPFileRowsFN", "CustomerSupplier_City")]
    public string CustomerSupplier_City
    {
      // Source for LegalCity in the company branch.
      get { return GetPropertyValue<string>("CustomerSupplier_City", _CustomerSupplier_City); }
      set { SetPropertyValue<string>(value, "CustomerSupplier_City", ref _CustomerSupplier_City); }
    }

    /// <summary>
    /// Maps the 'SPFileRowsFN.CustomerSupplier_Address' field.
    /// </summary>
    [MappingField("SPFileRowsFN", "CustomerSupplier_Address")]
    public string CustomerSupplier_Address
    {
      // Source for LegalAddress in the company branch.
      get { return GetPropertyValue<string>("CustomerSupplier_Address", _CustomerSupplier_Address); }
      set { SetPropertyValue<string>(value, "CustomerSupplier_Address", ref _CustomerSupplier_Address); }
    }

    /// <summary>
    /// Maps the 'SPFileRowsFN.CustomerSupplier_ResidenceISOCode' field.
    /// </summary>
    [MappingField("SPFileRowsFN", "CustomerSupplier_ResidenceISOCode")]
    public string CustomerSupplier_ResidenceISOCode
    {
      // Last candidate for a physical person's ForeignStateCode and first candidate for a
      // company's LegalStateCode.
      get { return GetPropertyValue<string>("CustomerSupplier_ResidenceISOCode", _CustomerSupplier_ResidenceISOCode); }
      set { SetPropertyValue<string>(value, "CustomerSupplier_ResidenceISOCode", ref _CustomerSupplier_ResidenceISOCode); }
    }

    /// <summary>
    /// Maps the 'SPFileRowsFN.CustomerSupplier_ISOCode' field.
    /// </summary>
    [MappingField("SPFileRowsFN", "CustomerSupplier_ISOCode")]
    public string CustomerSupplier_ISOCode
    {
      // Middle candidate in both state searches, consulted only when the first candidate gave no
      // non-Italy nation.
      get { return GetPropertyValue<string>("CustomerSupplier_ISOCode", _CustomerSupplier_ISOCode); }
      set { SetPropertyValue<string>(value, "CustomerSupplier_ISOCode", ref _CustomerSupplier_ISOCode); }
    }

    /// <summary>
    /// Maps the 'SPFileRowsFN.CustomerSupplier_DeputyFamilyName' field.
    /// </summary>
    [MappingField("SPFileRowsFN", "CustomerSupplier_DeputyFamilyName")]
    public string CustomerSupplier_DeputyFamilyName
    {
      // The Deputy fields are read only when PhysicalPerson is false, to fill the row's name and
      // birth fields.
      get { return GetPropertyValue<string>("CustomerSupplier_DeputyFamilyName", _CustomerSupplier_DeputyFamilyName); }
      set { SetPropertyValue<string>(value, "CustomerSupplier_DeputyFamilyName", ref _CustomerSupplier_DeputyFamilyName); }
    }

    /// <summary>
    /// Maps the 'SPFileRowsFN.CustomerSupplier_DeputyFirstName' field.
    /// </summary>
    [MappingField("SPFileRowsFN", "CustomerSupplier_DeputyFirstName")]
    public string CustomerSupplier_DeputyFirstName
    {
      get { return GetPropertyValue<string>("CustomerSupplier_DeputyFirstName", _CustomerSupplier_DeputyFirstName); }
      set { SetPropertyValue<string>(value, "CustomerSupplier_DeputyFirstName", ref _CustomerSupplier_DeputyFirstName); }
    }

    /// <summary>
    /// Maps the 'SPFileRowsFN.CustomerSupplier_DeputyBirthDate' field.
    /// </summary>
    [MappingField("SPFileRowsFN", "CustomerSupplier_DeputyBirthDate")]
    public AlrilixDate CustomerSupplier_DeputyBirthDate
    {
      get { return GetPropertyValue<AlrilixDate>("CustomerSupplier_DeputyBirthDate", _CustomerSupplier_DeputyBirthDate); }
      set { SetPropertyValue<AlrilixDate>(value, "CustomerSupplier_DeputyBirthDate", ref _CustomerSupplier_DeputyBirthDate); }
    }

    /// <summary>
    /// Maps the 'SPFileRowsFN.CustomerSupplier_DeputyBirthCity' field.
    /// </summary>
    [MappingField("SPFileRowsFN", "CustomerSupplier_DeputyBirthCity")]
    public string CustomerSupplier_DeputyBirthCity
    {
      get { return GetPropertyValue<string>("CustomerSupplier_DeputyBirthCity", _CustomerSupplier_DeputyBirthCity); }
      set { SetPropertyValue<string>(value, "CustomerSupplier_DeputyBirthCity", ref _CustomerSupplier_DeputyBirthCity); }
    }

    /// <summary>
    /// Maps the 'SPFileRowsFN.CustomerSupplier_DeputyBirthProvince' field.
    /// </summary>
    [MappingField("SPFileRowsFN", "CustomerSupplier_DeputyBirthProvince")]
    public string CustomerSupplier_DeputyBirthProvince
    {
      get { return GetPropertyValue<string>("CustomerSupplier_DeputyBirthProvince", _CustomerSupplier_DeputyBirthProvince); }
      set { SetPropertyValue<string>(value, "CustomerSupplier_DeputyBirthProvince", ref _CustomerSupplier_DeputyBirthProvince); }
    }

    /// <summary>
    /// Maps the 'SPFileRowsFN.CustomerSupplier_DeputyISOCode' field.
    /// </summary>
    [MappingField("SPFileRowsFN", "CustomerSupplier_DeputyISOCode")]
    public string CustomerSupplier_DeputyISOCode
    {
      // Sole source of ForeignStateCode in the company branch.
      get { return GetPropertyValue<string>("CustomerSupplier_DeputyISOCode", _CustomerSupplier_DeputyISOCode); }
      set { SetPropertyValue<string>(value, "CustomerSupplier_DeputyISOCode", ref _CustomerSupplier_DeputyISOCode); }
    }

    /// <summary>
    /// Maps the 'SPFileRowsFN.CustomerSupplier_C3SubjectType' field.
    /// </summary>
    [MappingField("SPFileRowsFN", "CustomerSupplier_C3SubjectType")]
    public C3SubjectType? CustomerSupplier_C3SubjectType
    {
      // Plain mapped nullable enum; the rebuild does not read it.
      get { return GetPropertyValue<C3SubjectType?>("CustomerSupplier_C3SubjectType", _CustomerSupplier_C3SubjectType); }
      set { SetPropertyValue<C3SubjectType?>(value, "CustomerSupplier_C3SubjectType", ref _CustomerSupplier_C3SubjectType); }
    }

    /// <summary>
    /// Maps the 'SPFileRowsFN.CustomerSupplier_VATRegNo' field.
    /// </summary>
    [MappingField("SPFileRowsFN", "CustomerSupplier_VATRegNo")]
    public string CustomerSupplier_VATRegNo
    {
      // First choice for VATCode when the resolved state is in the European Union.
      get { return GetPropertyValue<string>("CustomerSupplier_VATRegNo", _CustomerSupplier_VATRegNo); }
      set { SetPropertyValue<string>(value, "CustomerSupplier_VATRegNo", ref _CustomerSupplier_VATRegNo); }
    }

    /// <summary>
    /// Maps the 'SPFileRowsFN.CustomerSupplier_FiscalCode' field.
    /// </summary>
    [MappingField("SPFileRowsFN", "CustomerSupplier_FiscalCode")]
    public string CustomerSupplier_FiscalCode
    {
      // Last choice for VATCode, used when both VATRegNo and ForeignFiscalCode are empty.
      get { return GetPropertyValue<string>("CustomerSupplier_FiscalCode", _CustomerSupplier_FiscalCode); }
      set { SetPropertyValue<string>(value, "CustomerSupplier_FiscalCode", ref _CustomerSupplier_FiscalCode); }
    }

    /// <summary>
    /// Maps the 'SPFileRowsFN.CustomerSupplier_ForeignFiscalCode' field.
    /// </summary>
    [MappingField("SPFileRowsFN", "CustomerSupplier_ForeignFiscalCode")]
    public string CustomerSupplier_ForeignFiscalCode
    {
      // Second choice for VATCode, after VATRegNo.
      get { return GetPropertyValue<string>("CustomerSupplier_ForeignFiscalCode", _CustomerSupplier_ForeignFiscalCode); }
      set { SetPropertyValue<string>(value, "CustomerSupplier_ForeignFiscalCode", ref _CustomerSupplier_ForeignFiscalCode); }
    }
    #endregion // Public Properties

    /// <summary>
    /// Sets a <see cref="SerializationInfo"/> with all the data for the current object.
    /// </summary>
    /// <param name="info">The serialization data.</param>
    /// <param name="context">The serialization context.</param>
    public override void GetObjectData(SerializationInfo info, StreamingContext context)
    {
      // The base data goes in first, then each backing field under the key the serialization
      // constructor reads back. Because values are looked up by name, the order of the AddValue
      // calls does not matter, but every key must be spelled exactly as in the constructor.
      base.GetObjectData(info, context);
      info.AddValue("_MadeDate", _MadeDate);
      info.AddValue("_MadeUser", _MadeUser);
      info.AddValue("_UpdateDate", _UpdateDate);
      info.AddValue("_UpdateUser", _UpdateUser);
      info.AddValue("_CompanyCode", _CompanyCode);
      info.AddValue("_CompanyName", _CompanyName);
      // The nullable enums are added as boxed nullables, so a null value is stored as null and
      // read back as null.
      info.AddValue("_SourceApplType", _SourceApplType);
      info.AddValue("_SupplyProgr", _SupplyProgr);
      info.AddValue("_SupplyRowProgr", _SupplyRowProgr);
      info.AddValue("_VATAmount", _VATAmount);
      info.AddValue("_VATYear", _VATYear);
      info.AddValue("_FamilyName", _FamilyName);
      info.AddValue("_FirstName", _FirstName);
      info.AddValue("_BirthDate", _BirthDate);
      info.AddValue("_BirthProvince", _BirthProvince);
      info.AddValue("_DocumentNumber", _DocumentNumber);
      info.AddValue("_TaxableAmount", _TaxableAmount);
      info.AddValue("_AmountConfirmation", _AmountConfirmation);
      info.AddValue("_DocumentDate", _DocumentDate);
      info.AddValue("_RecordingDate", _RecordingDate);
      info.AddValue("_BirthCity", _BirthCity);
      info.AddValue("_LegalAddress", _LegalAddress);
      info.AddValue("_LegalCity", _LegalCity);
      info.AddValue("_Receipt", _Receipt);
      info.AddValue("_LegalStateCode", _LegalStateCode);
      info.AddValue("_ForeignStateCode", _ForeignStateCode);
      info.AddValue("_RentType", _RentType);
      info.AddValue("_CustSupplCode", _CustSupplCode);
      info.AddValue("_CustSupplType", _CustSupplType);
      info.AddValue("_VATCode", _VATCode);
      info.AddValue("_OrigCustSupplCode", _OrigCustSupplCode);
      info.AddValue("_CustomerSupplier_PhysicalPerson", _CustomerSupplier_PhysicalPerson);
      info.AddValue("_CustomerSupplier_CompanyName", _CustomerSupplier_CompanyName);
      info.AddValue("_CustomerSupplier_BirthCity", _CustomerSupplier_BirthCity);
      info.AddValue("_CustomerSupplier_BirthDate", _CustomerSupplier_BirthDate);
      info.AddValue("_CustomerSupplier_BirthProvince", _CustomerSupplier_BirthProvince);
      info.AddValue("_CustomerSupplier_FamilyName", _CustomerSupplier_FamilyName);
      info.AddValue("_CustomerSupplier_FirstName", _CustomerSupplier_FirstName);
      info.AddValue("_CustomerSupplier_BirthISOCode", _CustomerSupplier_BirthISOCode);
      info.AddValue("_CustomerSupplier_FiscalAddress", _CustomerSupplier_FiscalAddress);
      info.AddValue("_CustomerSupplier_FiscalAddressCity", _CustomerSupplier_FiscalAddressCity);
      info.AddValue("_CustomerSupplier_FiscalAddressISOCode", _CustomerSupplier_FiscalAddressISOCode);
      info.AddValue("_CustomerSupplier_City", _CustomerSupplier_City);
      info.AddValue("_CustomerSupplier_Address", _CustomerSupplier_Address);
      info.AddValue("_CustomerSupplier_ResidenceISOCode", _CustomerSupplier_ResidenceISOCode);
      info.AddValue("_CustomerSupplier_ISOCode", _CustomerSupplier_ISOCode);
      info.AddValue("_CustomerSupplier_DeputyFamilyName", _CustomerSupplier_DeputyFamilyName);
      info.AddValue("_CustomerSupplier_DeputyFirstName", _CustomerSupplier_DeputyFirstName);
      info.AddValue("_CustomerSupplier_DeputyBirthDate", _CustomerSupplier_DeputyBirthDate);
      info.AddValue("_CustomerSupplier_DeputyBirthCity", _CustomerSupplier_DeputyBirthCity);
      info.AddValue("_CustomerSupplier_DeputyBirthProvince", _CustomerSupplier_DeputyBirthProvince);
      info.AddValue("_CustomerSupplier_DeputyISOCode", _CustomerSupplier_DeputyISOCode);
      info.AddValue("_CustomerSupplier_C3SubjectType", _CustomerSupplier_C3SubjectType);
      info.AddValue("_CustomerSupplier_VATRegNo", _CustomerSupplier_VATRegNo);
      info.AddValue("_CustomerSupplier_FiscalCode", _CustomerSupplier_FiscalCode);
      info.AddValue("_CustomerSupplier_ForeignFiscalCode", _CustomerSupplier_ForeignFiscalCode);
    }

    /// <summary>
    /// Creates a <see cref="SPFileRowsFNKey"/> instance.
    /// </summary>
    /// <returns>The created business key instance.</returns>
    protected override BaseBusinessKey CreateBusinessKey()
    {
      // Supplies the key type for this row to the base class, which calls this factory whenever it
      // needs a business key instance.
      return new SPFileRowsFNKey();
    }
    
    #region Private Fields
    /// <summary>
    /// Backing fields for the mapped properties; the properties reach them only through
    /// GetPropertyValue and SetPropertyValue, and the serialization pair copies each one by name.
    /// </summary>
    private AlrilixDateTime _MadeDate;
    private AlrilixInt _MadeUser;
    private AlrilixDateTime _UpdateDate;
    private AlrilixInt _UpdateUser;

    /// <summary>
    /// CompanyCode is kept equal to the header's company code by the validation hooks.
    /// </summary>
    private string _CompanyCode;
    private string _CompanyName;

    /// <summary>
    /// Nullable enums such as this one and _CustomerSupplier_C3SubjectType can hold null, unlike
    /// _RentType and _CustSupplType.
    /// </summary>
    private SourceApplType? _SourceApplType;
    private AlrilixInt _SupplyProgr;
    private AlrilixInt _SupplyRowProgr;

    private AlrilixDecimal _VATAmount;
    private AlrilixInt _VATYear;
    /// <summary>
    /// This and the other derived fields up to _VATCode are cleared and refilled by
    /// ValidatedCustSupplCode from the CustomerSupplier_ fields below.
    /// </summary>
    private string _FamilyName;
    private string _FirstName;
    private AlrilixDate _BirthDate;
    private string _BirthProvince;
    private string _DocumentNumber;
    private AlrilixDecimal _TaxableAmount;
    private AlrilixBool _AmountConfirmation;
    private AlrilixDate _DocumentDate;
    private AlrilixDate _RecordingDate;
    private string _BirthCity;
    private string _LegalAddress;
    private string _LegalCity;
    private AlrilixBool _Receipt;
    private string _LegalStateCode;
    private string _ForeignStateCode;
    private RentType _RentType;
    private string _CustSupplCode;
    private CustSupplType _CustSupplType;
    private string _VATCode;
    private string _OrigCustSupplCode;
    /// <summary>
    /// CustomerSupplier_ fields hold the source data; the rebuild only reads them and never writes
    /// them.
    /// </summary>
    private AlrilixBool _CustomerSupplier_PhysicalPerson;
    private string _CustomerSupplier_CompanyName;
    private string _CustomerSupplier_BirthCity;
    private AlrilixDate _CustomerSupplier_BirthDate;
    private string _CustomerSupplier_BirthProvince;
    private string _CustomerSupplier_FamilyName;
    private string _CustomerSupplier_FirstName;
    private string _CustomerSupplier_BirthISOCode;
    private string _CustomerSupplier_FiscalAddress;
    private string _CustomerSupplier_FiscalAddressCity;
    private string _CustomerSupplier_FiscalAddressISOCode;
    private string _CustomerSupplier_City;
    private string _CustomerSupplier_Address;
    private string _CustomerSupplier_ResidenceISOCode;
    private string _CustomerSupplier_ISOCode;
    private string _CustomerSupplier_DeputyFamilyName;
    private string _CustomerSupplier_DeputyFirstName;
    private AlrilixDate _CustomerSupplier_DeputyBirthDate;
    private string _CustomerSupplier_DeputyBirthCity;
    private string _CustomerSupplier_DeputyBirthProvince;
    private string _CustomerSupplier_DeputyISOCode;
    private C3SubjectType? _CustomerSupplier_C3SubjectType;
    private string _CustomerSupplier_VATRegNo;
    private string _CustomerSupplier_FiscalCode;
    private string _CustomerSupplier_ForeignFiscalCode;
    #endregion // Private Fields



    #region GetFieldState
    /// <summary>
    /// Determines whether fields should be editable based on CustSupplCode
    /// </summary>
    /// <returns><see cref="FieldStates"/> that determines whether the field should be editable.</returns>
    protected virtual FieldStates GetFieldStateByFamilyName()
    {
      // Row-level rule used by the name and birth fields: read-only while CustSupplCode is null or
      // empty, active once a code is set. Because the rebuild also clears those fields when the
      // code is empty, a locked field is empty as well.
      if (ValueChecker.IsNullOrEmpty(this.CustSupplCode))
      {
        return FieldStates.ReadOnly;
      }
      return FieldStates.Active;
    }

    /// <summary>
    /// Determines whether fields should be editable based on CustSupplCode
    /// </summary>
    /// <returns><see cref="FieldStates"/> that determines whether the field should be editable.</returns>
    protected virtual FieldStates GetFieldStateByCompanyName()
    {
      // Same rule as GetFieldStateByFamilyName, kept separate for the company and legal address
      // fields, so those two groups can be given different rules by changing only one helper.
      if (ValueChecker.IsNullOrEmpty(this.CustSupplCode))
      {
        return FieldStates.ReadOnly;
      }
      return FieldStates.Active;
    }

    /// <summary>
    /// Determines whether fields 'CompanyName' should be editable based on CustSupplCode
    /// </summary>
    /// <returns><see cref="FieldStates"/> that determines whether the field should be editable.</returns>
    [GetFieldState("SPFileRowsFN", "CompanyName")]
    public virtual FieldStates GetFieldStateCompanyName()
    {
      // Hook for CompanyName with the same check as GetFieldStateByCompanyName written inline
      // rather than delegated, so a change to the helper does not reach this field.
      if (ValueChecker.IsNullOrEmpty(this.CustSupplCode))
      {
        return FieldStates.ReadOnly;
      }
      return FieldStates.Active;
    }





    /// <summary>
    /// Determines whether fields 'FamilyName' should be editable based on CustSupplCode
    /// </summary>
    /// <returns><see cref="FieldStates"/> that determines whether the field should be editable.</returns>
    [GetFieldState("SPFileRowsFN", "FamilyName")]
    public virtual FieldStates GetFieldStateFamilyName()
    {
      // Hook for FamilyName with the CustSupplCode check inline; the other name and birth hooks
      // delegate to GetFieldStateByFamilyName instead.
      if (ValueChecker.IsNullOrEmpty(this.CustSupplCode))
      {
        return FieldStates.ReadOnly;
      }
      return FieldStates.Active;
    }

    /// <summary>
    /// Determines whether fields 'FirstName' should be editable based on CustSupplCode
    /// </summary>
    /// <returns><see cref="FieldStates"/> that determines whether the field should be editable.</returns>
    [GetFieldState("SPFileRowsFN", "FirstName")]
    public virtual FieldStates GetFieldStateFirstName()
    {
      // Delegates to the family-name rule, so FirstName locks and unlocks together with the other
      // personal fields.
      return this.GetFieldStateByFamilyName();
    }

    /// <summary>
    /// Determines whether fields 'BirthDate' should be editable based on CustSupplCode
    /// </summary>
    /// <returns><see cref="FieldStates"/> that determines whether the field should be editable.</returns>
    [GetFieldState("SPFileRowsFN", "BirthDate")]
    public virtual FieldStates GetFieldStateBirthDate()
    {
      // Follows the same CustSupplCode rule through GetFieldStateByFamilyName.
      return this.GetFieldStateByFamilyName();
    }

    /// <summary>
    /// Determines whether fields 'BirthCity' should be editable based on CustSupplCode
    /// </summary>
    /// <returns><see cref="FieldStates"/> that determines whether the field should be editable.</returns>
    [GetFieldState("SPFileRowsFN", "BirthCity")]
    public virtual FieldStates GetFieldStateBirthCity()
    {
      // Same delegated rule as BirthDate and BirthProvince.
      return this.GetFieldStateByFamilyName();
    }


    /// <summary>
    /// Determines whether fields 'SourceApplType' should be editable based on the header's CompanyCode
    /// </summary>
    /// <returns><see cref="FieldStates"/> that determines whether the field should be editable.</returns>
    [GetFieldState("SPFileRowsFN", "SourceApplType")]
    public virtual FieldStates GetFieldStateSourceApplType()
    {
      // Editability comes from the header's own company-code rule, so this field follows the state
      // of the SPFileHead at Parent.Parent instead of the row's customer or supplier code.
      return ((SPFileHead)Parent.Parent).GetFieldStateByCompanyCode();
    }

    /// <summary>
    /// Determines whether fields 'BirthProvince' should be editable based on CustSupplCode
    /// </summary>
    /// <returns><see cref="FieldStates"/> that determines whether the field should be editable.</returns>
    [GetFieldState("SPFileRowsFN", "BirthProvince")]
    public virtual FieldStates GetFieldStateBirthProvince()
    {
      // Same delegated rule as the other birth fields.
      return this.GetFieldStateByFamilyName();
    }

    /// <summary>
    /// Determines whether fields 'ForeignStateCode' should be editable based on CustSupplCode
    /// </summary>
    /// <returns><see cref="FieldStates"/> that determines whether the field should be editable.</returns>
    [GetFieldState("SPFileRowsFN", "ForeignStateCode")]
    public virtual FieldStates GetFieldStateForeignStateCode()
    {
      // ForeignStateCode uses the family-name rule even in the company branch, where it describes
      // the deputy.
      return this.GetFieldStateByFamilyName();
    }




    /// <summary>
    /// Determines whether fields 'LegalAddress' should be editable based on CustSupplCode
    /// </summary>
    /// <returns><see cref="FieldStates"/> that determines whether the field should be editable.</returns>
    [GetFieldState("SPFileRowsFN", "LegalAddress")]
    public virtual FieldStates GetFieldStateLegalAddress()
    {
      // The legal address fields use the company-name rule, read-only until CustSupplCode is set.
      return this.GetFieldStateByCompanyName();
    }

    /// <summary>
    /// Determines whether fields 'LegalCity' should be editable based on CustSupplCode
    /// </summary>
    /// <returns><see cref="FieldStates"/> that determines whether the field should be editable.</returns>
    [GetFieldState("SPFileRowsFN", "LegalCity")]
    public virtual FieldStates GetFieldStateLegalCity()
    {
      // Same delegated rule as LegalAddress.
      return this.GetFieldStateByCompanyName();
    }

    /// <summary>
    /// Determines whether fields 'LegalStateCode' should be editable based on CustSupplCode
    /// </summary>
    /// <returns><see cref="FieldStates"/> that determines whether the field should be editable.</returns>
    [GetFieldState("SPFileRowsFN", "LegalStateCode")]
    public virtual FieldStates GetFieldStateLegalStateCode()
    {
      // Same delegated rule, so the legal state can be edited only once a customer or supplier
      // code exists.
      return this.GetFieldStateByCompanyName();
    }

    /// <summary>
    /// Determines whether fields 'CustSupplType' should be editable based on the header's CompanyCode
    /// </summary>
    /// <returns><see cref="FieldStates"/> that determines whether the field should be editable.</returns>
    [GetFieldState("SPFileRowsFN", "CustSupplType")]
    public virtual FieldStates GetFieldStateCustSupplType()
    {
      // Editability follows the header's company-code rule, as for SourceApplType.
      return ((SPFileHead)Parent.Parent).GetFieldStateByCompanyCode();
    }

    /// <summary>
    /// Determines whether fields 'CustSupplCode' should be editable based on the header's CompanyCode
    /// </summary>
    /// <returns><see cref="FieldStates"/> that determines whether the field should be editable.</returns>
    [GetFieldState("SPFileRowsFN", "CustSupplCode")]
    public virtual FieldStates GetFieldStateCustSupplCode()
    {
      // The code that unlocks the derived fields is itself controlled by the header, through its
      // GetFieldStateByCompanyCode.
      return ((SPFileHead)Parent.Parent).GetFieldStateByCompanyCode();
    }

    #endregion GetFieldState
  }
}
