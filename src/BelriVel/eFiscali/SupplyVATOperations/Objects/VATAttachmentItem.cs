/*
 * Defines a serializable business row for a VAT attachment item, together with its business key.
 * Each scalar column has a private backing field and a property tagged MappingField for the
 * VATAttachmentItem table. Reads and writes of these properties go through the base class's
 * GetPropertyValue and SetPropertyValue, passing the column name and the field. Two link
 * collections are tagged MappingElement and kept in plain fields. The streaming constructor and
 * GetObjectData move every field under the same key strings, and CreateBusinessKey supplies a
 * VATAttachmentItemKey whose entries are VATYear and ItemCode.
 */
using BelriVel.eFiscali.SupplyVATOperations.DL;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
using BelriVel.eFiscali.SupplyVATOperations.BS;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.BaseTypes;
using System;
using System.Runtime.Serialization;

namespace BelriVel.eFiscali.SupplyVATOperations.Objects
{
  /// <summary>
  /// Row wrapper typed to VATAttachmentItemRow through the generic base. The row-based constructors
  /// hand the data row, and optionally the owning rows collection, to that base.
  /// </summary>
  [Serializable]
  public class VATAttachmentItem : BelriVel.Framework.BusinessObjects.BaseElementItemRow<VATAttachmentItemRow>
  {
		/// <summary>
		/// Callers never read these fields directly: each scalar property hands its field to the
		/// base accessors. The streaming pair below must list every field, including the two link
		/// collections.
		/// </summary>
		private AlrilixInt _PresentationOrder;  
		private AlrilixInt _VATYear;  
		private ItemType _ItemType;  
		private AlrilixDateTime _MadeDate;  
		private AlrilixInt _MadeUser;  
		private AlrilixDateTime _UpdateDate;  
		private AlrilixInt _UpdateUser;  
		private ElectronicSupplyType _ElectronicSupplyType;  
		private string _ItemName;  
		private string _ItemCode;  	
    private AccountingRsnVATAttachmentLinks _AccountingRsnVATAttachmentLinks;
    private VATCodeVATAttachmentLinks _VATCodeVATAttachmentLinks;

    #region Constructors

    /// <summary>
    /// Deserialization constructor. It restores base state first, then each field by the exact key
    /// GetObjectData wrote. A key absent from the stream makes GetValue throw a
    /// SerializationException, so renaming a field means changing both places.
    /// </summary>
    public VATAttachmentItem(SerializationInfo info, StreamingContext context) : base(info, context)
    {
      _PresentationOrder = (AlrilixInt) info.GetValue("_PresentationOrder", typeof(AlrilixInt));
      _VATYear = (AlrilixInt) info.GetValue("_VATYear", typeof(AlrilixInt));
      _ItemType = (ItemType) info.GetValue("_ItemType", typeof(ItemType));
      _MadeDate = (AlrilixDateTime) info.GetValue("_MadeDate", typeof(AlrilixDateTime));
      _MadeUser = (AlrilixInt) info.GetValue("_MadeUser", typeof(AlrilixInt));
      _UpdateDate = (AlrilixDateTime) info.GetValue("_UpdateDate", typeof(AlrilixDateTime));
      _UpdateUser = (AlrilixInt) info.GetValue("_UpdateUser", typeof(AlrilixInt));
      _ElectronicSupplyType = (ElectronicSupplyType) info.GetValue("_ElectronicSupplyType", typeof(ElectronicSupplyType));
      _ItemName = (string) info.GetValue("_ItemName", typeof(string));
      _ItemCode = (string) info.GetValue("_ItemCode", typeof(string));
      _AccountingRsnVATAttachmentLinks = (AccountingRsnVATAttachmentLinks) info.GetValue("_AccountingRsnVATAttachmentLinks", typeof(AccountingRsnVATAttachmentLinks));
      _VATCodeVATAttachmentLinks = (VATCodeVATAttachmentLinks) info.GetValue("_VATCodeVATAttachmentLinks", typeof(VATCodeVATAttachmentLinks));
    }

    /// <summary>
    /// Nothing is assigned here, so every field keeps its default, for example null for ItemName
    /// and ItemCode.
    /// </summary>
    public VATAttachmentItem() { }

    public VATAttachmentItem(VATAttachmentItemRow row, IBaseElementRows parentObject) : base(row, parentObject) { }

    public VATAttachmentItem(VATAttachmentItemRow row) : base(row) { }
    #endregion Constructors

    #region Public properties

		[MappingField("VATAttachmentItem", "PresentationOrder")]
		public AlrilixInt PresentationOrder
    {
      // The getter passes the column name and the current field value to the base and returns the
      // base's result, rather than reading the field itself.
      get { return base.GetPropertyValue<AlrilixInt>("PresentationOrder", _PresentationOrder); }
      // The field goes by ref so the base setter can assign it. The name string matches the
      // MappingField column above, as in every property here.
      set { SetPropertyValue<AlrilixInt>(value, "PresentationOrder", ref _PresentationOrder); }
    }
		[MappingField("VATAttachmentItem", "VATYear")]
		public AlrilixInt VATYear
    {
      get { return base.GetPropertyValue<AlrilixInt>("VATYear", _VATYear); }
      set { SetPropertyValue<AlrilixInt>(value, "VATYear", ref _VATYear); }
    }
		[MappingField("VATAttachmentItem", "ItemType")]
		public ItemType ItemType
    {
      get { return base.GetPropertyValue<ItemType>("ItemType", _ItemType); }
      set { SetPropertyValue<ItemType>(value, "ItemType", ref _ItemType); }
    }
		[MappingField("VATAttachmentItem", "MadeDate")]
		public AlrilixDateTime MadeDate
    {
      get { return base.GetPropertyValue<AlrilixDateTime>("MadeDate", _MadeDate); }
      set { SetPropertyValue<AlrilixDateTime>(value, "MadeDate", ref _MadeDate); }
    }
		[MappingField("VATAttachmentItem", "MadeUser")]
		public AlrilixInt MadeUser
    {
      get { return base.GetPropertyValue<AlrilixInt>("MadeUser", _MadeUser); }
      set { SetPropertyValue<AlrilixInt>(value, "MadeUser", ref _MadeUser); }
    }
		[MappingField("VATAttachmentItem", "UpdateDate")]
		public AlrilixDateTime UpdateDate
    {
      get { return base.GetPropertyValue<AlrilixDateTime>("UpdateDate", _UpdateDate); }
      set { SetPropertyValue<AlrilixDateTime>(value, "UpdateDate", ref _UpdateDate); }
    }
		[MappingField("VATAttachmentItem", "UpdateUser")]
		public AlrilixInt UpdateUser
    {
      get { return base.GetPropertyValue<AlrilixInt>("UpdateUser", _UpdateUser); }
      set { SetPropertyValue<AlrilixInt>(value, "UpdateUser", ref _UpdateUser); }
    }
		[MappingField("VATAttachmentItem", "ElectronicSupplyType")]
		public ElectronicSupplyType ElectronicSupplyType
    {
      get { return base.GetPropertyValue<ElectronicSupplyType>("ElectronicSupplyType", _ElectronicSupplyType); }
      set { SetPropertyValue<ElectronicSupplyType>(value, "ElectronicSupplyType", ref _ElectronicSupplyType); }
    }
		[MappingField("VATAttachmentItem", "ItemName")]
		public string ItemName
    {
      get { return base.GetPropertyValue<string>("ItemName", _ItemName); }
      set { SetPropertyValue<string>(value, "ItemName", ref _ItemName); }
    }
		[MappingField("VATAttachmentItem", "ItemCode")]
		public string ItemCode
    {
      get { return base.GetPropertyValue<string>("ItemCode", _ItemCode); }
      set { SetPropertyValue<string>(value, "ItemCode", ref _ItemCode); }
    }
    /// <summary>
    /// Unlike the scalar properties, the two link collections bypass the base accessors and read or
    /// write the field directly, so assigning null simply stores null.
    /// </summary>
    [MappingElement("AccountingRsnVATAttachmentLink")]
    public AccountingRsnVATAttachmentLinks AccountingRsnVATAttachmentLinks
    {
      get { return _AccountingRsnVATAttachmentLinks; }
      set { _AccountingRsnVATAttachmentLinks = value; }
    }

    [MappingElement("VATCodeVATAttachmentLink")]
    public VATCodeVATAttachmentLinks VATCodeVATAttachmentLinks
    {
      get { return _VATCodeVATAttachmentLinks; }
      set { _VATCodeVATAttachmentLinks = value; }
    }
    #endregion Public properties

    #region Protected methods

    /// <summary>
    /// Writes base state, then every field by name. SerializationInfo is keyed by name, so the
    /// order of the AddValue calls need not match the constructor; only the key strings must.
    /// </summary>
    public override void GetObjectData(SerializationInfo info, StreamingContext context)
    {
      base.GetObjectData(info, context);
      info.AddValue("_PresentationOrder", _PresentationOrder);
      info.AddValue("_VATYear", _VATYear);
      info.AddValue("_ItemType", _ItemType);
      info.AddValue("_MadeDate", _MadeDate);
      info.AddValue("_MadeUser", _MadeUser);
      info.AddValue("_UpdateDate", _UpdateDate);
      info.AddValue("_UpdateUser", _UpdateUser);
      info.AddValue("_ElectronicSupplyType", _ElectronicSupplyType);
      info.AddValue("_ItemName", _ItemName);
      info.AddValue("_ItemCode", _ItemCode);
      info.AddValue("_AccountingRsnVATAttachmentLinks", _AccountingRsnVATAttachmentLinks);
      info.AddValue("_VATCodeVATAttachmentLinks", _VATCodeVATAttachmentLinks);
    }

    /// <summary>
    /// Returns a new key that holds only the entity name VATAttachmentItem, the same string used as
    /// the table name in the MappingField attributes.
    /// </summary>
    protected override BaseBusinessKey CreateBusinessKey()
    {
      return new VATAttachmentItemKey();
    }
    #endregion Protected methods
  }

  /// <summary>
  /// Business key for VATAttachmentItem, made of the two entries VATYear and ItemCode held in the
  /// base's name-indexed store.
  /// </summary>
  [Serializable]
  public class VATAttachmentItemKey : BaseBusinessKey
  {
    public VATAttachmentItemKey() : base("VATAttachmentItem"){}

    public VATAttachmentItemKey(VATAttachmentItemKey businessKey) : base(businessKey) {}

    /// <summary>
    /// Example: new VATAttachmentItemKey(y, "A1") stores y under "VATYear" and "A1" under
    /// "ItemCode", and the typed properties below read those same entries back.
    /// </summary>
    public VATAttachmentItemKey(AlrilixInt vATYear, string itemCode) : base("VATAttachmentItem") 
    {
			base["VATYear"] = vATYear;
			base["ItemCode"] = itemCode;
    }
		public AlrilixInt VATYear
    {
			// Casts whatever the base holds under VATYear, so a value put there through the
			// indexer must be an AlrilixInt or the cast fails.
			get { return (AlrilixInt) base["VATYear"]; }
			set { base["VATYear"] = value; }
		}
		public string ItemCode
    {
			get { return (string) base["ItemCode"]; }
			set { base["ItemCode"] = value; }
		}
	}
}
