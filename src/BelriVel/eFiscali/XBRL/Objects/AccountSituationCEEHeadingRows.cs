/*
 * Models one AccountSituationCEEHeadingRow as a serializable business object, together with its
 * composite key. The object is built from a row, with or without a parent collection, or rebuilt
 * by the serialization constructor. Every property then goes through the base class's
 * GetPropertyValue and SetPropertyValue with its own name and backing field. GetObjectData writes
 * the same twenty fields under the same names that the serialization constructor reads back.
 * CreateBusinessKey gives the base an empty AccountSituationCEEHeadingKey whose five parts match
 * five of the object's properties.
 */
using System;
using System.Runtime.Serialization;

using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessObjects;


using BelriVel.eFiscali.XBRL.BS;
using BelriVel.eFiscali.XBRL.DL;


namespace BelriVel.eFiscali.XBRL.Objects
{
  /// <summary>
  /// The constructors that take a row pass it unchanged to the base, and this class fills no field
  /// from the row itself.
  /// </summary>
  [Serializable()]
  public class AccountSituationCEEHeading : BaseElementItemRow<AccountSituationCEEHeadingRow>
  {
    #region Class property variables
    /// <summary>
    /// Backing fields for the twenty properties below. Each one is also a named entry in the
    /// serialization data, so adding a field means updating the field list, the serialization
    /// constructor, GetObjectData and a property together.
    /// </summary>
    private string _AccountSituationCode;
    private string _BalanceSheetModelCode;
    private AlrilixBool _BoldLettersFlag;
    private string _CharacterType;
    private string _CompanyCode;
    private string _CompanyGroupCode;
    private AlrilixInt _HeadingLineNumber;
    private AlrilixBool _ItalicsFlag;
    private string _LineDescription;
    private AlrilixInt _LineNumber;
    private AlrilixDateTime _MadeDate;
    private AlrilixInt _MadeUser;
    private AlrilixBool _UnderlinedFlag;
    private AlrilixDateTime _UpdateDate;
    private AlrilixInt _UpdateUser;
    private HeadingTypeIndicator _HeadingTypeIndicator;
    private FootAlignmentIndicator _AlignmentIndicator;
    private AlrilixInt _CharacterDimension;
    private string _CompanyMasterCEEHeading_CompanyName;
    private string _CompanyGroupCEEHeading_CompanyGroupName;
    #endregion
    #region Class constructors
    /// <summary>
    /// Leaves every backing field at its default value.
    /// </summary>
    public AccountSituationCEEHeading() : base() { }
    /// <summary>
    /// Deserialization constructor: the base restores its own state first, then each field is read
    /// by the exact key GetObjectData wrote. SerializationInfo.GetValue throws
    /// SerializationException for a missing name, so data lacking any of these twenty entries will
    /// not load.
    /// </summary>
    public AccountSituationCEEHeading(SerializationInfo info, StreamingContext context) : base(info, context)
    {
      _AccountSituationCode = (string)info.GetValue("_AccountSituationCode", typeof(string));
      _BalanceSheetModelCode = (string)info.GetValue("_BalanceSheetModelCode", typeof(string));
      _BoldLettersFlag = (AlrilixBool)info.GetValue("_BoldLettersFlag", typeof(AlrilixBool));
      _CharacterType = (string)info.GetValue("_CharacterType", typeof(string));
      _CompanyCode = (string)info.GetValue("_CompanyCode", typeof(string));
      _CompanyGroupCode = (string)info.GetValue("_CompanyGroupCode", typeof(string));
      _HeadingLineNumber = (AlrilixInt)info.GetValue("_HeadingLineNumber", typeof(AlrilixInt));
      _ItalicsFlag = (AlrilixBool)info.GetValue("_ItalicsFlag", typeof(AlrilixBool));
      _LineDescription = (string)info.GetValue("_LineDescription", typeof(string));
      _LineNumber = (AlrilixInt)info.GetValue("_LineNumber", typeof(AlrilixInt));
      _MadeDate = (AlrilixDateTime)info.GetValue("_MadeDate", typeof(AlrilixDateTime));
      _MadeUser = (AlrilixInt)info.GetValue("_MadeUser", typeof(AlrilixInt));
      _UnderlinedFlag = (AlrilixBool)info.GetValue("_UnderlinedFlag", typeof(AlrilixBool));
      _UpdateDate = (AlrilixDateTime)info.GetValue("_UpdateDate", typeof(AlrilixDateTime));
      _UpdateUser = (AlrilixInt)info.GetValue("_UpdateUser", typeof(AlrilixInt));
      _HeadingTypeIndicator = (HeadingTypeIndicator)info.GetValue("_HeadingTypeIndicator", typeof(HeadingTypeIndicator));
      _AlignmentIndicator = (FootAlignmentIndicator)info.GetValue("_AlignmentIndicator", typeof(FootAlignmentIndicator));
      _CharacterDimension = (AlrilixInt)info.GetValue("_CharacterDimension", typeof(AlrilixInt));
      _CompanyMasterCEEHeading_CompanyName = (string)info.GetValue("_CompanyMasterCEEHeading_CompanyName", typeof(string));
      _CompanyGroupCEEHeading_CompanyGroupName = (string)info.GetValue("_CompanyGroupCEEHeading_CompanyGroupName", typeof(string));
    }

    // From business data
    public AccountSituationCEEHeading(AccountSituationCEEHeadingRow row, IBaseElementRows parentObject)
      : base(row, parentObject)
    {
    }
    /// <summary>
    /// Builds the object from a row alone, with no parent collection passed to the base.
    /// </summary>
    public AccountSituationCEEHeading(AccountSituationCEEHeadingRow row) : base(row) { }
    #endregion

    #region Accessing Methods

    /// <summary>
    /// Each property follows one pattern: MappingField pairs it with a name under
    /// "AccountSituationCEEHeading", the getter passes that name and the backing field to
    /// GetPropertyValue, and the setter passes the field by ref so SetPropertyValue can assign it.
    /// The name string must match in all three places, because the base identifies the property
    /// only by that string.
    /// </summary>
    [MappingField("AccountSituationCEEHeading", "AccountSituationCode")]
    public string AccountSituationCode
    {
      get { return GetPropertyValue<string>("AccountSituationCode", _AccountSituationCode); }
      set { SetPropertyValue<string>(value, "AccountSituationCode", ref _AccountSituationCode); }
    }
    [MappingField("AccountSituationCEEHeading", "BalanceSheetModelCode")]
    public string BalanceSheetModelCode
    {
      get { return GetPropertyValue<string>("BalanceSheetModelCode", _BalanceSheetModelCode); }
      set { SetPropertyValue<string>(value, "BalanceSheetModelCode", ref _BalanceSheetModelCode); }
    }
    [MappingField("AccountSituationCEEHeading", "BoldLettersFlag")]
    public AlrilixBool BoldLettersFlag
    {
      get { return GetPropertyValue<AlrilixBool>("BoldLettersFlag", _BoldLettersFlag); }
      set { SetPropertyValue<AlrilixBool>(value, "BoldLettersFlag", ref _BoldLettersFlag); }
    }
    [MappingField("AccountSituationCEEHeading", "CharacterType")]
    public string CharacterType
    {
      get { return GetPropertyValue<string>("CharacterType", _CharacterType); }
      set { SetPropertyValue<string>(value, "CharacterType", ref _CharacterType); }
    }
    [MappingField("AccountSituationCEEHeading", "CompanyCode")]
    public string CompanyCode
    {
      get { return GetPropertyValue<string>("CompanyCode", _CompanyCode); }
      set { SetPropertyValue<string>(value, "CompanyCode", ref _CompanyCode); }
    }
    [MappingField("AccountSituationCEEHeading", "CompanyGroupCode")]
    public string CompanyGroupCode
    {
      get { return GetPropertyValue<string>("CompanyGroupCode", _CompanyGroupCode); }
      set { SetPropertyValue<string>(value, "CompanyGroupCode", ref _CompanyGroupCode); }
    }
    /// <summary>
    /// HeadingLineNumber is stored beside LineNumber, but unlike LineNumber it is not one of the
    /// business key's parts.
    /// </summary>
    [MappingField("AccountSituationCEEHeading", "HeadingLineNumber")]
    public AlrilixInt HeadingLineNumber
    {
      get { return GetPropertyValue<AlrilixInt>("HeadingLineNumber", _HeadingLineNumber); }
      set { SetPropertyValue<AlrilixInt>(value, "HeadingLineNumber", ref _HeadingLineNumber); }
    }
    [MappingField("AccountSituationCEEHeading", "ItalicsFlag")]
    public AlrilixBool ItalicsFlag
    {
      get { return GetPropertyValue<AlrilixBool>("ItalicsFlag", _ItalicsFlag); }
      set { SetPropertyValue<AlrilixBool>(value, "ItalicsFlag", ref _ItalicsFlag); }
    }
    [MappingField("AccountSituationCEEHeading", "LineDescription")]
    public string LineDescription
    {
      get { return GetPropertyValue<string>("LineDescription", _LineDescription); }
      set { SetPropertyValue<string>(value, "LineDescription", ref _LineDescription); }
    }
    [MappingField("AccountSituationCEEHeading", "LineNumber")]
    public AlrilixInt LineNumber
    {
      get { return GetPropertyValue<AlrilixInt>("LineNumber", _LineNumber); }
      set { SetPropertyValue<AlrilixInt>(value, "LineNumber", ref _LineNumber); }
    }
    [MappingField("AccountSituationCEEHeading", "MadeDate")]
    public AlrilixDateTime MadeDate
    {
      get { return GetPropertyValue<AlrilixDateTime>("MadeDate", _MadeDate); }
      set { SetPropertyValue<AlrilixDateTime>(value, "MadeDate", ref _MadeDate); }
    }
    [MappingField("AccountSituationCEEHeading", "MadeUser")]
    public AlrilixInt MadeUser
    {
      get { return GetPropertyValue<AlrilixInt>("MadeUser", _MadeUser); }
      set { SetPropertyValue<AlrilixInt>(value, "MadeUser", ref _MadeUser); }
    }
    [MappingField("AccountSituationCEEHeading", "UnderlinedFlag")]
    public AlrilixBool UnderlinedFlag
    {
      get { return GetPropertyValue<AlrilixBool>("UnderlinedFlag", _UnderlinedFlag); }
      set { SetPropertyValue<AlrilixBool>(value, "UnderlinedFlag", ref _UnderlinedFlag); }
    }
    [MappingField("AccountSituationCEEHeading", "UpdateDate")]
    public AlrilixDateTime UpdateDate
    {
      get { return GetPropertyValue<AlrilixDateTime>("UpdateDate", _UpdateDate); }
      set { SetPropertyValue<AlrilixDateTime>(value, "UpdateDate", ref _UpdateDate); }
    }
    [MappingField("AccountSituationCEEHeading", "UpdateUser")]
    public AlrilixInt UpdateUser
    {
      get { return GetPropertyValue<AlrilixInt>("UpdateUser", _UpdateUser); }
      set { SetPropertyValue<AlrilixInt>(value, "UpdateUser", ref _UpdateUser); }
    }
    [MappingField("AccountSituationCEEHeading", "HeadingTypeIndicator")]
    public HeadingTypeIndicator HeadingTypeIndicator
    {
      get { return GetPropertyValue<HeadingTypeIndicator>("HeadingTypeIndicator", _HeadingTypeIndicator); }
      set { SetPropertyValue<HeadingTypeIndicator>(value, "HeadingTypeIndicator", ref _HeadingTypeIndicator); }
    }
    [MappingField("AccountSituationCEEHeading", "AlignmentIndicator")]
    public FootAlignmentIndicator AlignmentIndicator
    {
      get { return GetPropertyValue<FootAlignmentIndicator>("AlignmentIndicator", _AlignmentIndicator); }
      set { SetPropertyValue<FootAlignmentIndicator>(value, "AlignmentIndicator", ref _AlignmentIndicator); }
    }
    [MappingField("AccountSituationCEEHeading", "CharacterDimension")]
    public AlrilixInt CharacterDimension
    {
      get { return GetPropertyValue<AlrilixInt>("CharacterDimension", _CharacterDimension); }
      set { SetPropertyValue<AlrilixInt>(value, "CharacterDimension", ref _CharacterDimension); }
    }
    /// <summary>
    /// As with every other property, the mapping name must equal the name passed to
    /// GetPropertyValue and SetPropertyValue, including the underscore-joined prefix.
    /// </summary>
    [MappingField("AccountSituationCEEHeading", "CompanyMasterCEEHeading_CompanyName")]
    public string CompanyMasterCEEHeading_CompanyName
    {
      get { return GetPropertyValue<string>("CompanyMasterCEEHeading_CompanyName", _CompanyMasterCEEHeading_CompanyName); }
      set { SetPropertyValue<string>(value, "CompanyMasterCEEHeading_CompanyName", ref _CompanyMasterCEEHeading_CompanyName); }
    }
    [MappingField("AccountSituationCEEHeading", "CompanyGroupCEEHeading_CompanyGroupName")]
    public string CompanyGroupCEEHeading_CompanyGroupName
    {
      get { return GetPropertyValue<string>("CompanyGroupCEEHeading_CompanyGroupName", _CompanyGroupCEEHeading_CompanyGroupName); }
      set { SetPropertyValue<string>(value, "CompanyGroupCEEHeading_CompanyGroupName", ref _CompanyGroupCEEHeading_CompanyGroupName); }
    }
    #endregion
    #region GetObjectData for serialization handling
    /// <summary>
    /// Writes the base's data first, then every backing field under the key the serialization
    /// constructor reads. The two lists must stay in step, because a renamed or dropped key makes
    /// deserialization throw.
    /// </summary>
    override public void GetObjectData(SerializationInfo info, StreamingContext context)
    {
      // Runs before the field entries so the base adds its own values. SerializationInfo.AddValue
      // throws on a duplicate name, so no field key may reuse a name the base writes.
      base.GetObjectData(info, context);

      #region Not foreign keys
      // The backing fields are written directly rather than through the getters, so
      // GetPropertyValue plays no part in what is stored.
      info.AddValue("_AccountSituationCode", _AccountSituationCode);
      info.AddValue("_BalanceSheetModelCode", _BalanceSheetModelCode);
      info.AddValue("_BoldLettersFlag", _BoldLettersFlag);
      info.AddValue("_CharacterType", _CharacterType);
      info.AddValue("_CompanyCode", _CompanyCode);
      info.AddValue("_CompanyGroupCode", _CompanyGroupCode);
      info.AddValue("_HeadingLineNumber", _HeadingLineNumber);
      info.AddValue("_ItalicsFlag", _ItalicsFlag);
      info.AddValue("_LineDescription", _LineDescription);
      info.AddValue("_LineNumber", _LineNumber);
      info.AddValue("_MadeDate", _MadeDate);
      info.AddValue("_MadeUser", _MadeUser);
      info.AddValue("_UnderlinedFlag", _UnderlinedFlag);
      info.AddValue("_UpdateDate", _UpdateDate);
      info.AddValue("_UpdateUser", _UpdateUser);
      info.AddValue("_HeadingTypeIndicator", _HeadingTypeIndicator);
      info.AddValue("_AlignmentIndicator", _AlignmentIndicator);
      info.AddValue("_CharacterDimension", _CharacterDimension);
      info.AddValue("_CompanyMasterCEEHeading_CompanyName", _CompanyMasterCEEHeading_CompanyName);
      info.AddValue("_CompanyGroupCEEHeading_CompanyGroupName", _CompanyGroupCEEHeading_CompanyGroupName);
      #endregion
    }
    #endregion
    #region CreateBusinessKey
    /// <summary>
    /// Returns a new key holding only the name "AccountSituationCEEHeading". Its five parts stay
    /// unset until they are assigned, for example through the typed properties of
    /// AccountSituationCEEHeadingKey.
    /// </summary>
    protected override BaseBusinessKey CreateBusinessKey()
    {
      return new AccountSituationCEEHeadingKey();
    }
    #endregion
  }


  /// <summary>
  /// Composite key for the heading object: four string codes plus an AlrilixInt line number, kept
  /// in the base key's string-indexed slots under the same names as the heading's properties.
  /// </summary>
  [Serializable()]
  public class AccountSituationCEEHeadingKey : BaseBusinessKey
  {

    public AccountSituationCEEHeadingKey() : base("AccountSituationCEEHeading") { }
    /// <summary>
    /// Delegates entirely to the base copy constructor, and nothing specific to this type is
    /// handled here.
    /// </summary>
    public AccountSituationCEEHeadingKey(AccountSituationCEEHeadingKey businessKey) : base(businessKey) { }
    /// <summary>
    /// Fills all five slots. For example, passing the four codes with line number 10 gives a key
    /// whose LineNumber property reads back 10.
    /// </summary>
    public AccountSituationCEEHeadingKey(string accountSituationCode,
                                         string balanceSheetModelCode,
                                         string companyCode,
                                         string companyGroupCode,
                                         AlrilixInt lineNumber)
      :
          base("AccountSituationCEEHeading")
    {
      this["AccountSituationCode"] = accountSituationCode;
      this["BalanceSheetModelCode"] = balanceSheetModelCode;
      this["CompanyCode"] = companyCode;
      this["CompanyGroupCode"] = companyGroupCode;
      this["LineNumber"] = lineNumber;
    }
    public string AccountSituationCode { get {return (string)this["AccountSituationCode"];} set {this["AccountSituationCode"]=value;} }
    public string BalanceSheetModelCode { get {return (string)this["BalanceSheetModelCode"];} set {this["BalanceSheetModelCode"]=value;} }
    public string CompanyCode { get {return (string)this["CompanyCode"];} set {this["CompanyCode"]=value;} }
    public string CompanyGroupCode { get {return (string)this["CompanyGroupCode"];} set {this["CompanyGroupCode"]=value;} }
    /// <summary>
    /// The getter casts the slot back to AlrilixInt, so the slot must have been set with that type
    /// through this property or the indexer.
    /// </summary>
    public AlrilixInt LineNumber { get {return (AlrilixInt)this["LineNumber"];} set {this["LineNumber"]=value;} }
    }
}
