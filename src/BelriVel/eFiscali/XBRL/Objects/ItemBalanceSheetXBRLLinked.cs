/*
 * Business-object row for ItemBalanceSheetXBRLLinked, together with its four-part key. Each
 * property keeps its value in a private field and goes through GetPropertyValue or
 * SetPropertyValue with the property's name, while MappingField ties it to the column of the same
 * name. The row serializes its fields by hand: the serialization constructor reads exactly the
 * names that GetObjectData writes. CreateBusinessKey lets the base class build the matching key
 * type for this row.
 */
using System;
using System.Data;
using System.Runtime.Serialization;
using BelriVel.Framework;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.Exceptions;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.eFiscali.XBRL.DL;




namespace BelriVel.eFiscali.XBRL.Objects
{
/// <summary>
/// Carries eleven mapped values: the four key parts, BalanceSheetItemCodeXBRLLinked, the Made and
/// Update dates and users, and two descriptions.
/// </summary>
[Serializable]
public class ItemBalanceSheetXBRLLinked : BaseElementItemRow<ItemBalanceSheetXBRLLinkedRow>
{
    /// <summary>
    /// Backing fields. Each one is used by its property and by both serialization methods, so
    /// adding a field means adding it in all three places.
    /// </summary>
    private string _BalanceSheetModelCode;
    private AlrilixDateTime _MadeDate;
    private AlrilixInt _MadeUser;
    private AlrilixDateTime _UpdateDate;
    private AlrilixInt _UpdateUser;
    private string _BalanceSheetCodeXBRLLinked;
    private string _BalanceSheetItemCode;
    private string _BalanceSheetItemCodeXBRLLinked;
    private string _CompanyGroupCode;
    private string _ItemBalanceSheet_BalanceSheetItemDescription;
    private string _BalanceSheetModel_BalanceSheetModelDescription;

    #region Constructors
	/// <summary>
	/// Deserialization constructor. After the base restores its own state, each field is read back
	/// under the key GetObjectData used. A key renamed on only one side makes GetValue throw
	/// SerializationException for the missing name.
	/// </summary>
	public ItemBalanceSheetXBRLLinked(SerializationInfo info, StreamingContext context) : base(info, context)
	{
		_BalanceSheetModelCode = (string)info.GetValue("_BalanceSheetModelCode", typeof(string));
		_MadeDate = (AlrilixDateTime)info.GetValue("_MadeDate", typeof(AlrilixDateTime));
		_MadeUser = (AlrilixInt)info.GetValue("_MadeUser", typeof(AlrilixInt));
		_UpdateDate = (AlrilixDateTime)info.GetValue("_UpdateDate", typeof(AlrilixDateTime));
		_UpdateUser = (AlrilixInt)info.GetValue("_UpdateUser", typeof(AlrilixInt));
		_BalanceSheetCodeXBRLLinked = (string)info.GetValue("_BalanceSheetCodeXBRLLinked", typeof(string));
		_BalanceSheetItemCode = (string)info.GetValue("_BalanceSheetItemCode", typeof(string));
		_BalanceSheetItemCodeXBRLLinked = (string)info.GetValue("_BalanceSheetItemCodeXBRLLinked", typeof(string));
		_CompanyGroupCode = (string)info.GetValue("_CompanyGroupCode", typeof(string));
		_ItemBalanceSheet_BalanceSheetItemDescription = (string)info.GetValue("_ItemBalanceSheet_BalanceSheetItemDescription", typeof(string));
		_BalanceSheetModel_BalanceSheetModelDescription = (string)info.GetValue("_BalanceSheetModel_BalanceSheetModelDescription", typeof(string));
	}

	/// <summary>
	/// Empty row whose fields keep their defaults until they are set.
	/// </summary>
	public ItemBalanceSheetXBRLLinked() : base()
	{

	}

	/// <summary>
	/// Wraps an existing data row and passes the owning rows collection to the base.
	/// </summary>
	public ItemBalanceSheetXBRLLinked(ItemBalanceSheetXBRLLinkedRow row, IBaseElementRows parentObject) : base(row, parentObject)
	{

	}

	public ItemBalanceSheetXBRLLinked(ItemBalanceSheetXBRLLinkedRow row) : base(row)
	{

	}
    #endregion

    #region Properties
    /// <summary>
    /// The same name string appears in MappingField, GetPropertyValue and SetPropertyValue. The
    /// setter hands the field over by ref, so the base class writes the stored value itself.
    /// </summary>
    [MappingField("ItemBalanceSheetXBRLLinked", "BalanceSheetModelCode")]
    public string BalanceSheetModelCode
    {
        get { return GetPropertyValue<string>("BalanceSheetModelCode", _BalanceSheetModelCode); }
        set { SetPropertyValue<string>(value, "BalanceSheetModelCode", ref _BalanceSheetModelCode); }
    }

    [MappingField("ItemBalanceSheetXBRLLinked", "MadeDate")]
    public AlrilixDateTime MadeDate
    {
        get { return GetPropertyValue<AlrilixDateTime>("MadeDate", _MadeDate); }
        set { SetPropertyValue<AlrilixDateTime>(value, "MadeDate", ref _MadeDate); }
    }

    [MappingField("ItemBalanceSheetXBRLLinked", "MadeUser")]
    public AlrilixInt MadeUser
    {
        get { return GetPropertyValue<AlrilixInt>("MadeUser", _MadeUser); }
        set { SetPropertyValue<AlrilixInt>(value, "MadeUser", ref _MadeUser); }
    }

    [MappingField("ItemBalanceSheetXBRLLinked", "UpdateDate")]
    public AlrilixDateTime UpdateDate
    {
        get { return GetPropertyValue<AlrilixDateTime>("UpdateDate", _UpdateDate); }
        set { SetPropertyValue<AlrilixDateTime>(value, "UpdateDate", ref _UpdateDate); }
    }

    [MappingField("ItemBalanceSheetXBRLLinked", "UpdateUser")]
    public AlrilixInt UpdateUser
    {
        get { return GetPropertyValue<AlrilixInt>("UpdateUser", _UpdateUser); }
        set { SetPropertyValue<AlrilixInt>(value, "UpdateUser", ref _UpdateUser); }
    }

    [MappingField("ItemBalanceSheetXBRLLinked", "BalanceSheetCodeXBRLLinked")]
    public string BalanceSheetCodeXBRLLinked
    {
        get { return GetPropertyValue<string>("BalanceSheetCodeXBRLLinked", _BalanceSheetCodeXBRLLinked); }
        set { SetPropertyValue<string>(value, "BalanceSheetCodeXBRLLinked", ref _BalanceSheetCodeXBRLLinked); }
    }

    [MappingField("ItemBalanceSheetXBRLLinked", "BalanceSheetItemCode")]
    public string BalanceSheetItemCode
    {
        get { return GetPropertyValue<string>("BalanceSheetItemCode", _BalanceSheetItemCode); }
        set { SetPropertyValue<string>(value, "BalanceSheetItemCode", ref _BalanceSheetItemCode); }
    }

    [MappingField("ItemBalanceSheetXBRLLinked", "BalanceSheetItemCodeXBRLLinked")]
    public string BalanceSheetItemCodeXBRLLinked
    {
        get { return GetPropertyValue<string>("BalanceSheetItemCodeXBRLLinked", _BalanceSheetItemCodeXBRLLinked); }
        set { SetPropertyValue<string>(value, "BalanceSheetItemCodeXBRLLinked", ref _BalanceSheetItemCodeXBRLLinked); }
    }

    [MappingField("ItemBalanceSheetXBRLLinked", "CompanyGroupCode")]
    public string CompanyGroupCode
    {
        get { return GetPropertyValue<string>("CompanyGroupCode", _CompanyGroupCode); }
        set { SetPropertyValue<string>(value, "CompanyGroupCode", ref _CompanyGroupCode); }
    }

    [MappingField("ItemBalanceSheetXBRLLinked", "ItemBalanceSheet_BalanceSheetItemDescription")]
    public string ItemBalanceSheet_BalanceSheetItemDescription
    {
        get { return GetPropertyValue<string>("ItemBalanceSheet_BalanceSheetItemDescription", _ItemBalanceSheet_BalanceSheetItemDescription); }
        set { SetPropertyValue<string>(value, "ItemBalanceSheet_BalanceSheetItemDescription", ref _ItemBalanceSheet_BalanceSheetItemDescription); }
    }

    [MappingField("ItemBalanceSheetXBRLLinked", "BalanceSheetModel_BalanceSheetModelDescription")]
    public string BalanceSheetModel_BalanceSheetModelDescription
    {
        get { return GetPropertyValue<string>("BalanceSheetModel_BalanceSheetModelDescription", _BalanceSheetModel_BalanceSheetModelDescription); }
        set { SetPropertyValue<string>(value, "BalanceSheetModel_BalanceSheetModelDescription", ref _BalanceSheetModel_BalanceSheetModelDescription); }
    }

    #endregion
    #region ISerializable implementation

    /// <summary>
    /// Calls the base first, then adds every field under its own field name. Keep these keys in
    /// step with the serialization constructor.
    /// </summary>
    public override void GetObjectData(SerializationInfo info, StreamingContext context)
    {
        base.GetObjectData(info, context);
        info.AddValue("_BalanceSheetModelCode", _BalanceSheetModelCode);
		info.AddValue("_MadeDate", _MadeDate);
		info.AddValue("_MadeUser", _MadeUser);
		info.AddValue("_UpdateDate", _UpdateDate);
		info.AddValue("_UpdateUser", _UpdateUser);
		info.AddValue("_BalanceSheetCodeXBRLLinked", _BalanceSheetCodeXBRLLinked);
		info.AddValue("_BalanceSheetItemCode", _BalanceSheetItemCode);
		info.AddValue("_BalanceSheetItemCodeXBRLLinked", _BalanceSheetItemCodeXBRLLinked);
		info.AddValue("_CompanyGroupCode", _CompanyGroupCode);
		info.AddValue("_ItemBalanceSheet_BalanceSheetItemDescription", _ItemBalanceSheet_BalanceSheetItemDescription);
		info.AddValue("_BalanceSheetModel_BalanceSheetModelDescription", _BalanceSheetModel_BalanceSheetModelDescription);
    }

    #endregion


    /// <summary>
    /// Lets the base class obtain an empty key of the matching type for this row.
    /// </summary>
    protected override BaseBusinessKey CreateBusinessKey()
    {
        return new ItemBalanceSheetXBRLLinkedKey();
    }

}

/// <summary>
/// Key of the row, stored through the base indexer under the column names. The entity name given to
/// the base matches the row's mapping table.
/// </summary>
[Serializable()]
public class ItemBalanceSheetXBRLLinkedKey : BaseBusinessKey
{
    public ItemBalanceSheetXBRLLinkedKey() : base("ItemBalanceSheetXBRLLinked")
    {
    }

    /// <summary>
    /// Copy constructor; the copying itself is done by the base.
    /// </summary>
    public ItemBalanceSheetXBRLLinkedKey(ItemBalanceSheetXBRLLinkedKey businessKey) : base(businessKey)
    {
    }

    /// <summary>
    /// Sets all four key parts. BalanceSheetItemCodeXBRLLinked and the other row values are not
    /// part of the key.
    /// </summary>
    public ItemBalanceSheetXBRLLinkedKey(string balanceSheetModelCode, string balanceSheetCodeXBRLLinked, string balanceSheetItemCode, string companyGroupCode) : base("ItemBalanceSheetXBRLLinked")
    {
        this["BalanceSheetModelCode"] = balanceSheetModelCode;
        this["BalanceSheetCodeXBRLLinked"] = balanceSheetCodeXBRLLinked;
        this["BalanceSheetItemCode"] = balanceSheetItemCode;
        this["CompanyGroupCode"] = companyGroupCode;
    }
    /// <summary>
    /// Each getter casts the indexer value to string. A non-string value stored under the name
    /// throws InvalidCastException, while null passes through.
    /// </summary>
    public string BalanceSheetModelCode
    {
        get { return (string)this["BalanceSheetModelCode"]; }
        set { this["BalanceSheetModelCode"] = value; }
    }

    public string BalanceSheetCodeXBRLLinked
    {
        get { return (string)this["BalanceSheetCodeXBRLLinked"]; }
        set { this["BalanceSheetCodeXBRLLinked"] = value; }
    }

    public string BalanceSheetItemCode
    {
        get { return (string)this["BalanceSheetItemCode"]; }
        set { this["BalanceSheetItemCode"] = value; }
    }

    public string CompanyGroupCode
    {
        get { return (string)this["CompanyGroupCode"]; }
        set { this["CompanyGroupCode"] = value; }
    }

}

}
