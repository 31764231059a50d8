/*
 * Holds one balance sheet item as a serializable business object built on BaseElementItemRow over
 * an ItemBalanceSheetRow. Each mapped property sends its reads and writes through the base
 * GetPropertyValue and SetPropertyValue helpers, passing its own name and its private backing
 * field. Each also carries a MappingField pair naming the ItemBalanceSheet source and a member of
 * the same name. Serialization is symmetric: GetObjectData writes every backing field under a key
 * equal to the field name, and the serialization constructor reads the same keys back after the
 * base class has handled its own state. CreateBusinessKey supplies an ItemBalanceSheetKey, which
 * identifies an item by item code, model code and company group code.
 */
using System;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.BaseTypes;
using System.Runtime.Serialization;

namespace BelriVel.eFiscali.XBRL.Objects
{
	/// <summary>
	/// Description of ItemBalanceSheet.
	/// </summary>
	[Serializable]
	public class ItemBalanceSheet : BaseElementItemRow<eFiscali.XBRL.DL.ItemBalanceSheetRow>
	{
		#region Fields
		/// <summary>
		/// Each private field backs the public property of the same name without the underscore.
		/// Its name, underscore included, is also reused as the string key in GetObjectData and in
		/// the serialization constructor, so those two lists of keys must change together whenever
		/// a field is added, removed or renamed.
		/// </summary>
		private XBRL.BS.AlignmentIndicator _AlignmentIndicator;
		private string _BalanceSheetItemCode;
		private string _BalanceSheetItemDescription;
		private string _BalanceSheetModelCode;
		private AlrilixBool _BoldLettersFlag;
		private string _CharacterType;
		private string _CompanyGroupCode;
		private AlrilixBool _DescriptiveItemFlag;
		private AlrilixBool _ElementaryItemFlag;
		private string _FormulaField;
		private AlrilixBool _FormulaFlag;
		private AlrilixBool _ItalicsFlag;
		private AlrilixInt _LevelNumber;
		/// <summary>
		/// The MadeDate, MadeUser, UpdateDate and UpdateUser fields are ordinary mapped fields; no
		/// constructor or accessor in this class fills them by itself.
		/// </summary>
		private AlrilixDateTime _MadeDate;
		private AlrilixInt _MadeUser;
		private string _ParentItemCode;
		private AlrilixBool _PrintingDescriptionFlag;
		private string _PrintingInitItem;
		private XBRL.BS.PrintingTotalIndicator _PrintingTotalIndicator;
		private XBRL.BS.PrintingValueIndicator _PrintingValueIndicator;
		private XBRL.BS.SectionType _SectionType;
		private AlrilixBool _UnderlinedFlag;
		private AlrilixDateTime _UpdateDate;
		private AlrilixInt _UpdateUser;
		private AlrilixBool _SignXBRLInstanceChangeFlag;
		private AlrilixInt _CharacterDimension;
		/// <summary>
		/// These five underscored fields follow the same pattern as the rest: each is mapped
		/// against the ItemBalanceSheet source under its full underscored name and is serialized
		/// and restored like every other field.
		/// </summary>
		private string _CompanyGroup_CompanyGroupName;
		private string _BalanceSheetModel_BalanceSheetModelDescription;
		private AlrilixBool _BalanceSheetModel_BalanceSheetXBRLFlag;
		private string _ItemBalanceSheetParent_BalanceSheetItemDescription;
		private AlrilixInt _ItemBalanceSheetParent_LevelNumber;
		/// <summary>
		/// Unlike the other fields, this collection is exposed through a property without
		/// MappingField and without the base helpers, and it is serialized as one whole object
		/// under its own key.
		/// </summary>
		private ItemBalanceSheetXBRLLinkeds _ItemBalanceSheetXBRLLinkeds;
		#endregion Fields
			
		#region Constructors
		/// <summary>
		/// Serialization constructor.
		/// </summary>
		#region Public
		public ItemBalanceSheet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
	
		{
			// Each read uses the exact key written by GetObjectData and casts the result to the
			// field's declared type. SerializationInfo.GetValue throws a SerializationException
			// when a key is absent, so a stream lacking any one of these keys cannot be loaded by
			// this constructor as written.
			_AlignmentIndicator = (XBRL.BS.AlignmentIndicator)info.GetValue("_AlignmentIndicator", typeof(XBRL.BS.AlignmentIndicator));
			_BalanceSheetItemCode = (string)info.GetValue("_BalanceSheetItemCode", typeof(string));
			_BalanceSheetItemDescription = (string)info.GetValue("_BalanceSheetItemDescription", typeof(string));
			_BalanceSheetModelCode = (string)info.GetValue("_BalanceSheetModelCode", typeof(string));
			_BoldLettersFlag = (AlrilixBool)info.GetValue("_BoldLettersFlag", typeof(AlrilixBool));
			_CharacterType = (string)info.GetValue("_CharacterType", typeof(string));
			_CompanyGroupCode = (string)info.GetValue("_CompanyGroupCode", typeof(string));
			_DescriptiveItemFlag = (AlrilixBool)info.GetValue("_DescriptiveItemFlag", typeof(AlrilixBool));
			_ElementaryItemFlag = (AlrilixBool)info.GetValue("_ElementaryItemFlag", typeof(AlrilixBool));
			_FormulaField = (string)info.GetValue("_FormulaField", typeof(string));
			_FormulaFlag = (AlrilixBool)info.GetValue("_FormulaFlag", typeof(AlrilixBool));
			_ItalicsFlag = (AlrilixBool)info.GetValue("_ItalicsFlag", typeof(AlrilixBool));
			_LevelNumber = (AlrilixInt)info.GetValue("_LevelNumber", typeof(AlrilixInt));
			_MadeDate = (AlrilixDateTime)info.GetValue("_MadeDate", typeof(AlrilixDateTime));
			_MadeUser = (AlrilixInt)info.GetValue("_MadeUser", typeof(AlrilixInt));
			_ParentItemCode = (string)info.GetValue("_ParentItemCode", typeof(string));
			_PrintingDescriptionFlag = (AlrilixBool)info.GetValue("_PrintingDescriptionFlag", typeof(AlrilixBool));
			_PrintingInitItem = (string)info.GetValue("_PrintingInitItem", typeof(string));
			_PrintingTotalIndicator = (XBRL.BS.PrintingTotalIndicator)info.GetValue("_PrintingTotalIndicator", typeof(XBRL.BS.PrintingTotalIndicator));
			_PrintingValueIndicator = (XBRL.BS.PrintingValueIndicator)info.GetValue("_PrintingValueIndicator", typeof(XBRL.BS.PrintingValueIndicator));
			_SectionType = (XBRL.BS.SectionType)info.GetValue("_SectionType", typeof(XBRL.BS.SectionType));
			_UnderlinedFlag = (AlrilixBool)info.GetValue("_UnderlinedFlag", typeof(AlrilixBool));
			_UpdateDate = (AlrilixDateTime)info.GetValue("_UpdateDate", typeof(AlrilixDateTime));
			_UpdateUser = (AlrilixInt)info.GetValue("_UpdateUser", typeof(AlrilixInt));
			_SignXBRLInstanceChangeFlag = (AlrilixBool)info.GetValue("_SignXBRLInstanceChangeFlag", typeof(AlrilixBool));
			_CharacterDimension = (AlrilixInt)info.GetValue("_CharacterDimension", typeof(AlrilixInt));
			_CompanyGroup_CompanyGroupName = (string)info.GetValue("_CompanyGroup_CompanyGroupName", typeof(string));
			_BalanceSheetModel_BalanceSheetModelDescription = (string)info.GetValue("_BalanceSheetModel_BalanceSheetModelDescription", typeof(string));
			_BalanceSheetModel_BalanceSheetXBRLFlag = (AlrilixBool)info.GetValue("_BalanceSheetModel_BalanceSheetXBRLFlag", typeof(AlrilixBool));
			_ItemBalanceSheetParent_BalanceSheetItemDescription = (string)info.GetValue("_ItemBalanceSheetParent_BalanceSheetItemDescription", typeof(string));
			_ItemBalanceSheetParent_LevelNumber = (AlrilixInt)info.GetValue("_ItemBalanceSheetParent_LevelNumber", typeof(AlrilixInt));
			// The linked collection is restored last, as it is written last. SerializationInfo
			// looks values up by name, so the order is not required, but keeping both lists
			// aligned line for line makes a missing or misspelled key easy to spot.
			_ItemBalanceSheetXBRLLinkeds = (ItemBalanceSheetXBRLLinkeds)info.GetValue("_ItemBalanceSheetXBRLLinkeds", typeof(ItemBalanceSheetXBRLLinkeds));		
		}
		/// <summary>
		/// Constructor.
		/// </summary>
		public ItemBalanceSheet() : base()
		{
		}

		/// <summary>
		/// Passes the row and the parent collection straight to the base and assigns no backing
		/// field, so every field starts at its type's default until something sets it.
		/// </summary>
		public ItemBalanceSheet(XBRL.DL.ItemBalanceSheetRow row, IBaseElementRows parentObject) : base(row, parentObject)
		{
		}
		
		/// <summary>
		/// Same as the two-argument form but without a parent collection; again no backing field is
		/// assigned, so all fields hold their type defaults.
		/// </summary>
		public ItemBalanceSheet(XBRL.DL.ItemBalanceSheetRow row) : base(row)
		{
		}
		#endregion Public
		#endregion Constructors

		#region properties

		/// <summary>
		/// The first MappingField argument names the ItemBalanceSheet source and the second names
		/// the member. Every MappingField in this class uses that same source, with a member name
		/// equal to the property name, so a new mapped property should follow the same rule.
		/// </summary>
		[MappingField("ItemBalanceSheet", "AlignmentIndicator")]
		public XBRL.BS.AlignmentIndicator AlignmentIndicator
		{
			// The getter returns what the base helper yields for this property name and the
			// field's current value, not the field itself. Code that needs the property's value
			// should therefore read the property rather than the field.
			get { return this.GetPropertyValue<XBRL.BS.AlignmentIndicator>("AlignmentIndicator", _AlignmentIndicator); }
			// The setter passes the field by reference so the base helper can update it in place
			// under the property name. Assigning the field directly elsewhere would skip whatever
			// the helper does on a set.
			set { this.SetPropertyValue<XBRL.BS.AlignmentIndicator>(value, "AlignmentIndicator", ref _AlignmentIndicator); }
		}
		
		/// <summary>
		/// BalanceSheetItemCode, BalanceSheetModelCode and CompanyGroupCode have the same names as
		/// the three fields that ItemBalanceSheetKey stores, which together identify an item.
		/// </summary>
		[MappingField("ItemBalanceSheet", "BalanceSheetItemCode")]
		public string BalanceSheetItemCode
		{
			get { return this.GetPropertyValue<string>("BalanceSheetItemCode", _BalanceSheetItemCode); }
			set { this.SetPropertyValue<string>(value, "BalanceSheetItemCode", ref _BalanceSheetItemCode); }
		}
		
		[MappingField("ItemBalanceSheet", "BalanceSheetItemDescription")]
		public string BalanceSheetItemDescription
		{
			get { return this.GetPropertyValue<string>("BalanceSheetItemDescription", _BalanceSheetItemDescription); }
			set { this.SetPropertyValue<string>(value, "BalanceSheetItemDescription", ref _BalanceSheetItemDescription); }
		}
		
		[MappingField("ItemBalanceSheet", "BalanceSheetModelCode")]
		public string BalanceSheetModelCode
		{
			get { return this.GetPropertyValue<string>("BalanceSheetModelCode", _BalanceSheetModelCode); }
			set { this.SetPropertyValue<string>(value, "BalanceSheetModelCode", ref _BalanceSheetModelCode); }
		}
		
		[MappingField("ItemBalanceSheet", "BoldLettersFlag")]
		public AlrilixBool BoldLettersFlag
		{
			get { return this.GetPropertyValue<AlrilixBool>("BoldLettersFlag", _BoldLettersFlag); }
			set { this.SetPropertyValue<AlrilixBool>(value, "BoldLettersFlag", ref _BoldLettersFlag); }
		}
		
		[MappingField("ItemBalanceSheet", "CharacterType")]
		public string CharacterType
		{
			get { return this.GetPropertyValue<string>("CharacterType", _CharacterType); }
			set { this.SetPropertyValue<string>(value, "CharacterType", ref _CharacterType); }
		}
		
		[MappingField("ItemBalanceSheet", "CompanyGroupCode")]
		public string CompanyGroupCode
		{
			get { return this.GetPropertyValue<string>("CompanyGroupCode", _CompanyGroupCode); }
			set { this.SetPropertyValue<string>(value, "CompanyGroupCode", ref _CompanyGroupCode); }
		}
		
		[MappingField("ItemBalanceSheet", "DescriptiveItemFlag")]
		public AlrilixBool DescriptiveItemFlag
		{
			get { return this.GetPropertyValue<AlrilixBool>("DescriptiveItemFlag", _DescriptiveItemFlag); }
			set { this.SetPropertyValue<AlrilixBool>(value, "DescriptiveItemFlag", ref _DescriptiveItemFlag); }
		}
		
		[MappingField("ItemBalanceSheet", "ElementaryItemFlag")]
		public AlrilixBool ElementaryItemFlag
		{
			get { return this.GetPropertyValue<AlrilixBool>("ElementaryItemFlag", _ElementaryItemFlag); }
			set { this.SetPropertyValue<AlrilixBool>(value, "ElementaryItemFlag", ref _ElementaryItemFlag); }
		}
		
		[MappingField("ItemBalanceSheet", "FormulaField")]
		public string FormulaField
		{
			get { return this.GetPropertyValue<string>("FormulaField", _FormulaField); }
			set { this.SetPropertyValue<string>(value, "FormulaField", ref _FormulaField); }
		}
		
		[MappingField("ItemBalanceSheet", "FormulaFlag")]
		public AlrilixBool FormulaFlag
		{
			get { return this.GetPropertyValue<AlrilixBool>("FormulaFlag", _FormulaFlag); }
			set { this.SetPropertyValue<AlrilixBool>(value, "FormulaFlag", ref _FormulaFlag); }
		}
		
		[MappingField("ItemBalanceSheet", "ItalicsFlag")]
		public AlrilixBool ItalicsFlag
		{
			get { return this.GetPropertyValue<AlrilixBool>("ItalicsFlag", _ItalicsFlag); }
			set { this.SetPropertyValue<AlrilixBool>(value, "ItalicsFlag", ref _ItalicsFlag); }
		}
		
		[MappingField("ItemBalanceSheet", "LevelNumber")]
		public AlrilixInt LevelNumber
		{
			get { return this.GetPropertyValue<AlrilixInt>("LevelNumber", _LevelNumber); }
			set { this.SetPropertyValue<AlrilixInt>(value, "LevelNumber", ref _LevelNumber); }
		}
		
		[MappingField("ItemBalanceSheet", "MadeDate")]
		public AlrilixDateTime MadeDate
		{
			get { return this.GetPropertyValue<AlrilixDateTime>("MadeDate", _MadeDate); }
			set { this.SetPropertyValue<AlrilixDateTime>(value, "MadeDate", ref _MadeDate); }
		}
		
		[MappingField("ItemBalanceSheet", "MadeUser")]
		public AlrilixInt MadeUser
		{
			get { return this.GetPropertyValue<AlrilixInt>("MadeUser", _MadeUser); }
			set { this.SetPropertyValue<AlrilixInt>(value, "MadeUser", ref _MadeUser); }
		}
		
		[MappingField("ItemBalanceSheet", "ParentItemCode")]
		public string ParentItemCode
		{
			get { return this.GetPropertyValue<string>("ParentItemCode", _ParentItemCode); }
			set { this.SetPropertyValue<string>(value, "ParentItemCode", ref _ParentItemCode); }
		}
		
		[MappingField("ItemBalanceSheet", "PrintingDescriptionFlag")]
		public AlrilixBool PrintingDescriptionFlag
		{
			get { return this.GetPropertyValue<AlrilixBool>("PrintingDescriptionFlag", _PrintingDescriptionFlag); }
			set { this.SetPropertyValue<AlrilixBool>(value, "PrintingDescriptionFlag", ref _PrintingDescriptionFlag); }
		}
		
		[MappingField("ItemBalanceSheet", "PrintingInitItem")]
		public string PrintingInitItem
		{
			get { return this.GetPropertyValue<string>("PrintingInitItem", _PrintingInitItem); }
			set { this.SetPropertyValue<string>(value, "PrintingInitItem", ref _PrintingInitItem); }
		}
		
		[MappingField("ItemBalanceSheet", "PrintingTotalIndicator")]
		public XBRL.BS.PrintingTotalIndicator PrintingTotalIndicator
		{
			get { return this.GetPropertyValue<XBRL.BS.PrintingTotalIndicator>("PrintingTotalIndicator", _PrintingTotalIndicator); }
			set { this.SetPropertyValue<XBRL.BS.PrintingTotalIndicator>(value, "PrintingTotalIndicator", ref _PrintingTotalIndicator); }
		}
		
		[MappingField("ItemBalanceSheet", "PrintingValueIndicator")]
		public XBRL.BS.PrintingValueIndicator PrintingValueIndicator
		{
			get { return this.GetPropertyValue<XBRL.BS.PrintingValueIndicator>("PrintingValueIndicator", _PrintingValueIndicator); }
			set { this.SetPropertyValue<XBRL.BS.PrintingValueIndicator>(value, "PrintingValueIndicator", ref _PrintingValueIndicator); }
		}
		
		[MappingField("ItemBalanceSheet", "SectionType")]
		public XBRL.BS.SectionType SectionType
		{
			get { return this.GetPropertyValue<XBRL.BS.SectionType>("SectionType", _SectionType); }
			set { this.SetPropertyValue<XBRL.BS.SectionType>(value, "SectionType", ref _SectionType); }
		}
		
		[MappingField("ItemBalanceSheet", "UnderlinedFlag")]
		public AlrilixBool UnderlinedFlag
		{
			get { return this.GetPropertyValue<AlrilixBool>("UnderlinedFlag", _UnderlinedFlag); }
			set { this.SetPropertyValue<AlrilixBool>(value, "UnderlinedFlag", ref _UnderlinedFlag); }
		}
		
		[MappingField("ItemBalanceSheet", "UpdateDate")]
		public AlrilixDateTime UpdateDate
		{
			get { return this.GetPropertyValue<AlrilixDateTime>("UpdateDate", _UpdateDate); }
			set { this.SetPropertyValue<AlrilixDateTime>(value, "UpdateDate", ref _UpdateDate); }
		}
		
		[MappingField("ItemBalanceSheet", "UpdateUser")]
		public AlrilixInt UpdateUser
		{
			get { return this.GetPropertyValue<AlrilixInt>("UpdateUser", _UpdateUser); }
			set { this.SetPropertyValue<AlrilixInt>(value, "UpdateUser", ref _UpdateUser); }
		}
		
		[MappingField("ItemBalanceSheet", "SignXBRLInstanceChangeFlag")]
		public AlrilixBool SignXBRLInstanceChangeFlag
		{
			get { return this.GetPropertyValue<AlrilixBool>("SignXBRLInstanceChangeFlag", _SignXBRLInstanceChangeFlag); }
			set { this.SetPropertyValue<AlrilixBool>(value, "SignXBRLInstanceChangeFlag", ref _SignXBRLInstanceChangeFlag); }
		}
		
		[MappingField("ItemBalanceSheet", "CharacterDimension")]
		public AlrilixInt CharacterDimension
		{
			get { return this.GetPropertyValue<AlrilixInt>("CharacterDimension", _CharacterDimension); }
			set { this.SetPropertyValue<AlrilixInt>(value, "CharacterDimension", ref _CharacterDimension); }
		}
		
		/// <summary>
		/// The first part of this name comes before the underscore, yet the value is mapped to the
		/// ItemBalanceSheet source like the plain properties and goes through the same get and set
		/// helpers.
		/// </summary>
		[MappingField("ItemBalanceSheet", "CompanyGroup_CompanyGroupName")]
		public string CompanyGroup_CompanyGroupName
		{
			get { return this.GetPropertyValue<string>("CompanyGroup_CompanyGroupName", _CompanyGroup_CompanyGroupName); }
			set { this.SetPropertyValue<string>(value, "CompanyGroup_CompanyGroupName", ref _CompanyGroup_CompanyGroupName); }
		}
		
		[MappingField("ItemBalanceSheet", "BalanceSheetModel_BalanceSheetModelDescription")]
		public string BalanceSheetModel_BalanceSheetModelDescription
		{
			get { return this.GetPropertyValue<string>("BalanceSheetModel_BalanceSheetModelDescription", _BalanceSheetModel_BalanceSheetModelDescription); }
			set { this.SetPropertyValue<string>(value, "BalanceSheetModel_BalanceSheetModelDescription", ref _BalanceSheetModel_BalanceSheetModelDescription); }
		}
		
		[MappingField("ItemBalanceSheet", "BalanceSheetModel_BalanceSheetXBRLFlag")]
		public AlrilixBool BalanceSheetModel_BalanceSheetXBRLFlag
		{
			get { return this.GetPropertyValue<AlrilixBool>("BalanceSheetModel_BalanceSheetXBRLFlag", _BalanceSheetModel_BalanceSheetXBRLFlag); }
			set { this.SetPropertyValue<AlrilixBool>(value, "BalanceSheetModel_BalanceSheetXBRLFlag", ref _BalanceSheetModel_BalanceSheetXBRLFlag); }
		}
		
		[MappingField("ItemBalanceSheet", "ItemBalanceSheetParent_BalanceSheetItemDescription")]
		public string ItemBalanceSheetParent_BalanceSheetItemDescription
		{
			get { return this.GetPropertyValue<string>("ItemBalanceSheetParent_BalanceSheetItemDescription", _ItemBalanceSheetParent_BalanceSheetItemDescription); }
			set { this.SetPropertyValue<string>(value, "ItemBalanceSheetParent_BalanceSheetItemDescription", ref _ItemBalanceSheetParent_BalanceSheetItemDescription); }
		}
		
		[MappingField("ItemBalanceSheet", "ItemBalanceSheetParent_LevelNumber")]
		public AlrilixInt ItemBalanceSheetParent_LevelNumber
		{
			get { return this.GetPropertyValue<AlrilixInt>("ItemBalanceSheetParent_LevelNumber", _ItemBalanceSheetParent_LevelNumber); }
			set { this.SetPropertyValue<AlrilixInt>(value, "ItemBalanceSheetParent_LevelNumber", ref _ItemBalanceSheetParent_LevelNumber); }
		}

		/// <summary>
		/// This property is marked with MappingElement rather than MappingField. It names
		/// ItemBalanceSheetXBRLLinked in the singular, while the property and its type use the
		/// plural.
		/// </summary>
		[MappingElement("ItemBalanceSheetXBRLLinked")]
		public ItemBalanceSheetXBRLLinkeds ItemBalanceSheetXBRLLinkeds
		{
			// Both accessors touch the field directly and bypass GetPropertyValue and
			// SetPropertyValue, so changes here do not pass through the base helper. None of the
			// constructors apart from the serialization one assigns this field, so it stays at its
			// default until it is set.
			get { return _ItemBalanceSheetXBRLLinkeds; }
			set { _ItemBalanceSheetXBRLLinkeds = value; }
		}
		#endregion properties

		#region Methods
		
		#region Public
		/// <summary>
		/// Writes the state for serialization: first the base contribution, then one entry per
		/// backing field under the field's own name, in the same order the serialization
		/// constructor reads them.
		/// </summary>
		public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
		    // This call pairs with the base(info, context) call in the serialization constructor.
		    // The two must stay together, or the base part of the object would not be written and
		    // read in the same way.
		    base.GetObjectData(info, context);

			// Values are stored as they stand, including null strings. The matching GetValue calls
			// cast back to the declared types, so changing a field's type means changing both
			// sides.
			info.AddValue("_AlignmentIndicator", _AlignmentIndicator);
			info.AddValue("_BalanceSheetItemCode", _BalanceSheetItemCode);
			info.AddValue("_BalanceSheetItemDescription", _BalanceSheetItemDescription);
			info.AddValue("_BalanceSheetModelCode", _BalanceSheetModelCode);
			info.AddValue("_BoldLettersFlag", _BoldLettersFlag);
			info.AddValue("_CharacterType", _CharacterType);
			info.AddValue("_CompanyGroupCode", _CompanyGroupCode);
			info.AddValue("_DescriptiveItemFlag", _DescriptiveItemFlag);
			info.AddValue("_ElementaryItemFlag", _ElementaryItemFlag);
			info.AddValue("_FormulaField", _FormulaField);
			info.AddValue("_FormulaFlag", _FormulaFlag);
			info.AddValue("_ItalicsFlag", _ItalicsFlag);
			info.AddValue("_LevelNumber", _LevelNumber);
			info.AddValue("_MadeDate", _MadeDate);
			info.AddValue("_MadeUser", _MadeUser);
			info.AddValue("_ParentItemCode", _ParentItemCode);
			info.AddValue("_PrintingDescriptionFlag", _PrintingDescriptionFlag);
			info.AddValue("_PrintingInitItem", _PrintingInitItem);
			info.AddValue("_PrintingTotalIndicator", _PrintingTotalIndicator);
			info.AddValue("_PrintingValueIndicator", _PrintingValueIndicator);
			info.AddValue("_SectionType", _SectionType);
			info.AddValue("_UnderlinedFlag", _UnderlinedFlag);
			info.AddValue("_UpdateDate", _UpdateDate);
			info.AddValue("_UpdateUser", _UpdateUser);
			info.AddValue("_SignXBRLInstanceChangeFlag", _SignXBRLInstanceChangeFlag);
			info.AddValue("_CharacterDimension", _CharacterDimension);
			info.AddValue("_CompanyGroup_CompanyGroupName", _CompanyGroup_CompanyGroupName);
			info.AddValue("_BalanceSheetModel_BalanceSheetModelDescription", _BalanceSheetModel_BalanceSheetModelDescription);
			info.AddValue("_BalanceSheetModel_BalanceSheetXBRLFlag", _BalanceSheetModel_BalanceSheetXBRLFlag);
			info.AddValue("_ItemBalanceSheetParent_BalanceSheetItemDescription", _ItemBalanceSheetParent_BalanceSheetItemDescription);
			info.AddValue("_ItemBalanceSheetParent_LevelNumber", _ItemBalanceSheetParent_LevelNumber);
			// The whole linked collection goes in as a single value, so its own type must be
			// serializable for this call to succeed.
			info.AddValue("_ItemBalanceSheetXBRLLinkeds", _ItemBalanceSheetXBRLLinkeds);
		}

		
		/// <summary>
		/// Returns a fresh ItemBalanceSheetKey made with the parameterless constructor, which only
		/// gives the key the name ItemBalanceSheet and leaves its three code fields unset here.
		/// </summary>
		protected override BaseBusinessKey CreateBusinessKey()
		{
			return new ItemBalanceSheetKey();
		}		
		#endregion Public
		
		#endregion Methods
	}
}
