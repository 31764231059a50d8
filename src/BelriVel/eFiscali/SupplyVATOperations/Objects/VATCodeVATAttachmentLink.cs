/*
 * Defines a serializable business row linking a VAT code to a VAT attachment item, with its
 * business key; VATAttachmentItem exposes these through its VATCodeVATAttachmentLinks property
 * under the VATCodeVATAttachmentLink mapping element. Each of the twelve columns is a private
 * field behind a property tagged MappingField for the VATCodeVATAttachmentLink table. Reads and
 * writes of these properties pass through the base GetPropertyValue and SetPropertyValue with the
 * column name. The streaming constructor and GetObjectData carry all twelve fields under matching
 * key strings. CreateBusinessKey yields a VATCodeVATAttachmentLinkKey of five entries:
 * CompanyGroupCode, ItemCode, VATCode, VATYear and SourceApplType.
 */
using BelriVel.eFiscali.SupplyVATOperations.DL;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.BaseTypes;
using System;
using System.Runtime.Serialization;

namespace BelriVel.eFiscali.SupplyVATOperations.Objects
{
  [Serializable]
  public class VATCodeVATAttachmentLink : BelriVel.Framework.BusinessObjects.BaseElementItemRow<VATCodeVATAttachmentLinkRow>
  {
		/// <summary>
		/// ItemCode and VATYear carry the same names as the two entries of VATAttachmentItemKey.
		/// Together with CompanyGroupCode, VATCode and SourceApplType they form this row's key; the
		/// other seven fields are not part of it.
		/// </summary>
		private string _CompanyGroupCode;  
		private string _ItemCode;  
		private string _VATCode;  
		private AlrilixInt _VATYear;  
		private SourceApplType _SourceApplType;  
		private AlrilixDateTime _MadeDate;  
		private AlrilixInt _MadeUser;  
		private AlrilixDateTime _UpdateDate;  
		private AlrilixInt _UpdateUser;  
		/// <summary>
		/// The two AlrilixBool flags and the VATCodeCode_VATName text are ordinary mapped columns;
		/// nothing in this class ties them to the key or to each other.
		/// </summary>
		private AlrilixBool _UpdateVATTaxable;  
		private AlrilixBool _UpdateVATAmount;  
		private string _VATCodeCode_VATName;  	

    #region Constructors

    /// <summary>
    /// Deserialization constructor. It restores base state, then reads each of the twelve fields by
    /// the key GetObjectData wrote. A missing key throws a SerializationException, so field names
    /// and key strings must change together in both methods.
    /// </summary>
    public VATCodeVATAttachmentLink(SerializationInfo info, StreamingContext context) : base(info, context)
    {
      _CompanyGroupCode = (string) info.GetValue("_CompanyGroupCode", typeof(string));
      _ItemCode = (string) info.GetValue("_ItemCode", typeof(string));
      _VATCode = (string) info.GetValue("_VATCode", typeof(string));
      _VATYear = (AlrilixInt) info.GetValue("_VATYear", typeof(AlrilixInt));
      _SourceApplType = (SourceApplType) info.GetValue("_SourceApplType", typeof(SourceApplType));
      _MadeDate = (AlrilixDateTime) info.GetValue("_MadeDate", typeof(AlrilixDateTime));
      _MadeUser = (AlrilixInt) info.GetValue("_MadeUser", typeof(AlrilixInt));
      _UpdateDate = (AlrilixDateTime) info.GetValue("_UpdateDate", typeof(AlrilixDateTime));
      _UpdateUser = (AlrilixInt) info.GetValue("_UpdateUser", typeof(AlrilixInt));
      _UpdateVATTaxable = (AlrilixBool) info.GetValue("_UpdateVATTaxable", typeof(AlrilixBool));
      _UpdateVATAmount = (AlrilixBool) info.GetValue("_UpdateVATAmount", typeof(AlrilixBool));
      _VATCodeCode_VATName = (string) info.GetValue("_VATCodeCode_VATName", typeof(string));
    }

    /// <summary>
    /// Nothing is assigned here, so the string fields start as null and the rest keep their
    /// defaults until a setter or the base fills them.
    /// </summary>
    public VATCodeVATAttachmentLink() { }

    /// <summary>
    /// Binds to a data row and the rows collection that owns it; the one-argument form below passes
    /// only the row.
    /// </summary>
    public VATCodeVATAttachmentLink(VATCodeVATAttachmentLinkRow row, IBaseElementRows parentObject) : base(row, parentObject) { }

    public VATCodeVATAttachmentLink(VATCodeVATAttachmentLinkRow row) : base(row) { }
    #endregion Constructors

    #region Public properties

		[MappingField("VATCodeVATAttachmentLink", "CompanyGroupCode")]
		public string CompanyGroupCode
    {
      // Returns the base's result for this column name and current field value, not the raw field
      // itself; every property here follows this pattern.
      get { return base.GetPropertyValue<string>("CompanyGroupCode", _CompanyGroupCode); }
      // Passing the field by ref lets the base setter assign it. The column name must stay
      // identical to the MappingField attribute and the key strings.
      set { SetPropertyValue<string>(value, "CompanyGroupCode", ref _CompanyGroupCode); }
    }
		[MappingField("VATCodeVATAttachmentLink", "ItemCode")]
		public string ItemCode
    {
      get { return base.GetPropertyValue<string>("ItemCode", _ItemCode); }
      set { SetPropertyValue<string>(value, "ItemCode", ref _ItemCode); }
    }
		[MappingField("VATCodeVATAttachmentLink", "VATCode")]
		public string VATCode
    {
      get { return base.GetPropertyValue<string>("VATCode", _VATCode); }
      set { SetPropertyValue<string>(value, "VATCode", ref _VATCode); }
    }
		[MappingField("VATCodeVATAttachmentLink", "VATYear")]
		public AlrilixInt VATYear
    {
      get { return base.GetPropertyValue<AlrilixInt>("VATYear", _VATYear); }
      set { SetPropertyValue<AlrilixInt>(value, "VATYear", ref _VATYear); }
    }
		[MappingField("VATCodeVATAttachmentLink", "SourceApplType")]
		public SourceApplType SourceApplType
    {
      // SourceApplType comes from the shared enumerations namespace, and it is the only enum among
      // the five key entries.
      get { return base.GetPropertyValue<SourceApplType>("SourceApplType", _SourceApplType); }
      set { SetPropertyValue<SourceApplType>(value, "SourceApplType", ref _SourceApplType); }
    }
		[MappingField("VATCodeVATAttachmentLink", "MadeDate")]
		public AlrilixDateTime MadeDate
    {
      get { return base.GetPropertyValue<AlrilixDateTime>("MadeDate", _MadeDate); }
      set { SetPropertyValue<AlrilixDateTime>(value, "MadeDate", ref _MadeDate); }
    }
		[MappingField("VATCodeVATAttachmentLink", "MadeUser")]
		public AlrilixInt MadeUser
    {
      get { return base.GetPropertyValue<AlrilixInt>("MadeUser", _MadeUser); }
      set { SetPropertyValue<AlrilixInt>(value, "MadeUser", ref _MadeUser); }
    }
		[MappingField("VATCodeVATAttachmentLink", "UpdateDate")]
		public AlrilixDateTime UpdateDate
    {
      get { return base.GetPropertyValue<AlrilixDateTime>("UpdateDate", _UpdateDate); }
      set { SetPropertyValue<AlrilixDateTime>(value, "UpdateDate", ref _UpdateDate); }
    }
		[MappingField("VATCodeVATAttachmentLink", "UpdateUser")]
		public AlrilixInt UpdateUser
    {
      get { return base.GetPropertyValue<AlrilixInt>("UpdateUser", _UpdateUser); }
      set { SetPropertyValue<AlrilixInt>(value, "UpdateUser", ref _UpdateUser); }
    }
		[MappingField("VATCodeVATAttachmentLink", "UpdateVATTaxable")]
		public AlrilixBool UpdateVATTaxable
    {
      get { return base.GetPropertyValue<AlrilixBool>("UpdateVATTaxable", _UpdateVATTaxable); }
      set { SetPropertyValue<AlrilixBool>(value, "UpdateVATTaxable", ref _UpdateVATTaxable); }
    }
		[MappingField("VATCodeVATAttachmentLink", "UpdateVATAmount")]
		public AlrilixBool UpdateVATAmount
    {
      get { return base.GetPropertyValue<AlrilixBool>("UpdateVATAmount", _UpdateVATAmount); }
      set { SetPropertyValue<AlrilixBool>(value, "UpdateVATAmount", ref _UpdateVATAmount); }
    }
		/// <summary>
		/// Mapped like the other columns but not part of the business key.
		/// </summary>
		[MappingField("VATCodeVATAttachmentLink", "VATCodeCode_VATName")]
		public string VATCodeCode_VATName
    {
      get { return base.GetPropertyValue<string>("VATCodeCode_VATName", _VATCodeCode_VATName); }
      set { SetPropertyValue<string>(value, "VATCodeCode_VATName", ref _VATCodeCode_VATName); }
    }
    #endregion Public properties

    #region Protected methods

    /// <summary>
    /// Adds base state first, then each field under its own name. Order among the AddValue calls
    /// does not matter, since the constructor looks values up by key.
    /// </summary>
    public override void GetObjectData(SerializationInfo info, StreamingContext context)
    {
      base.GetObjectData(info, context);
      info.AddValue("_CompanyGroupCode", _CompanyGroupCode);
      info.AddValue("_ItemCode", _ItemCode);
      info.AddValue("_VATCode", _VATCode);
      info.AddValue("_VATYear", _VATYear);
      info.AddValue("_SourceApplType", _SourceApplType);
      info.AddValue("_MadeDate", _MadeDate);
      info.AddValue("_MadeUser", _MadeUser);
      info.AddValue("_UpdateDate", _UpdateDate);
      info.AddValue("_UpdateUser", _UpdateUser);
      info.AddValue("_UpdateVATTaxable", _UpdateVATTaxable);
      info.AddValue("_UpdateVATAmount", _UpdateVATAmount);
      info.AddValue("_VATCodeCode_VATName", _VATCodeCode_VATName);
    }

    /// <summary>
    /// Returns a new key holding only the entity name VATCodeVATAttachmentLink, the same string as
    /// the MappingField table name.
    /// </summary>
    protected override BaseBusinessKey CreateBusinessKey()
    {
      return new VATCodeVATAttachmentLinkKey();
    }
    #endregion Protected methods
  }

  [Serializable]
  public class VATCodeVATAttachmentLinkKey : BaseBusinessKey
  {
    public VATCodeVATAttachmentLinkKey() : base("VATCodeVATAttachmentLink"){}

    public VATCodeVATAttachmentLinkKey(VATCodeVATAttachmentLinkKey businessKey) : base(businessKey) {}

    /// <summary>
    /// Example: new VATCodeVATAttachmentLinkKey("G1", "A1", "V1", y, s) stores "G1" under
    /// CompanyGroupCode, "A1" under ItemCode, "V1" under VATCode, y under VATYear and s under
    /// SourceApplType. The properties below read and write those same named entries.
    /// </summary>
    public VATCodeVATAttachmentLinkKey(string companyGroupCode, string itemCode, string vATCode, AlrilixInt vATYear, SourceApplType sourceApplType) : base("VATCodeVATAttachmentLink") 
    {
			base["CompanyGroupCode"] = companyGroupCode;
			base["ItemCode"] = itemCode;
			base["VATCode"] = vATCode;
			base["VATYear"] = vATYear;
			base["SourceApplType"] = sourceApplType;
    }
		public string CompanyGroupCode
    {
			get { return (string) base["CompanyGroupCode"]; }
			set { base["CompanyGroupCode"] = value; }
		}
		public string ItemCode
    {
			get { return (string) base["ItemCode"]; }
			set { base["ItemCode"] = value; }
		}
		public string VATCode
    {
			get { return (string) base["VATCode"]; }
			set { base["VATCode"] = value; }
		}
		public AlrilixInt VATYear
    {
			get { return (AlrilixInt) base["VATYear"]; }
			set { base["VATYear"] = value; }
		}
		public SourceApplType SourceApplType
    {
			// Unboxes the stored entry to SourceApplType, so an entry that is null or of another
			// type makes this cast throw, whereas the string getters above return null for a null
			// entry.
			get { return (SourceApplType) base["SourceApplType"]; }
			set { base["SourceApplType"] = value; }
		}
	}
}
