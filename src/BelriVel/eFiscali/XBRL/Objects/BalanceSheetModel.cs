/*
 * Holds one balance sheet model record together with its child collections of levels, headings and
 * linked XBRL models. The scalar values cover the model code and description, XBRL and comeback
 * flags, heading and foot text formatting, limits on levels and characters, creating and updating
 * user and date, and taxonomy links. Each scalar property reads and writes through the base
 * class's GetPropertyValue and SetPropertyValue, passing the same name given in its
 * MappingFieldAttribute. The three child collections are plain fields that bypass those calls.
 * GetObjectData and the serialization constructor write and read every field under matching string
 * keys, so both lists must change together. BalanceSheetModelKey identifies a model by its model
 * code plus company group code, and CreateBusinessKey hands an empty one to the base class.
 */
using System;
using System.Runtime.Serialization;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessObjects;
using BelriVel.eFiscali.XBRL.DL;



namespace BelriVel.eFiscali.XBRL.Objects
{
/// <summary>
    /// Class representing one instance of the entity: BalanceSheetModel
    /// </summary>
    [Serializable]
    public class BalanceSheetModel : BaseElementItemRow<BalanceSheetModelRow>
    {
        /// <summary>
        /// Paired with _CompanyGroupCode, this matches the two values that BalanceSheetModelKey
        /// stores, so changing either field's meaning affects how a model is identified.
        /// </summary>
        private string _BalanceSheetModelCode;
        private string _BalanceSheetModelDescription;
        /// <summary>
        /// Fields without an access modifier are private by default in C#, the same as those
        /// declared private explicitly.
        /// </summary>
        AlrilixBool _BalanceSheetXBRLFlag;
        AlrilixBool _ComebackDescriptionFlag;
        AlrilixBool _ComebackValueFlag;
		private string _CompanyGroupCode;
        private AlrilixInt _ElementaryLevelsNumber;
        /// <summary>
        /// The formatting enums are written with their full namespace because they live outside
        /// this file's namespace and no using directive imports it.
        /// </summary>
        eFiscali.XBRL.BS.FootAlignmentIndicator _FootAlignmentIndicator;

        AlrilixBool _FootBoldLettersFlag;
        string _FootCharacterType;
        AlrilixBool _FootItalicsFlag;
        AlrilixBool _FootUnderlinedFlag;

        eFiscali.XBRL.BS.HeadingAlignmentIndicator _HeadingAlignmentIndicator;

        AlrilixBool _HeadingBoldLettersFlag;
        AlrilixInt _HeadingCharacterDimension;
		/// <summary>
		/// The foot size field sits apart from the other foot formatting fields. Its serialization
		/// key and property still follow the same pattern as the rest.
		/// </summary>
		AlrilixInt _FootCharacterDimension;
        string _HeadingCharacterType;
        AlrilixBool _HeadingItalicsFlag;
        AlrilixBool _HeadingUnderlinedFlag;
        /// <summary>
        /// The four audit fields (_MadeDate, _MadeUser, _UpdateDate, _UpdateUser) are stored and
        /// serialized like any other column. Nothing in this class sets them automatically.
        /// </summary>
        AlrilixDateTime _MadeDate;
        AlrilixInt _MadeUser;
        AlrilixInt _MaxCharacterNumber;
        AlrilixInt _MaxNumberLevelsManaged;
        AlrilixDateTime _UpdateDate;
        AlrilixInt _UpdateUser;
        eFiscali.XBRL.BS.SeparationItemIndicator _SeparationItemIndicator;
        eFiscali.XBRL.BS.NegativeNumbersIndicator _NegativeNumbersIndicator;
        string _TaxonomyLink;
        string _ModelTaxonomyLink;
		/// <summary>
		/// Mapped to the BalanceSheetModel entity with its own column name, like the other scalar
		/// fields, and serialized under its own key.
		/// </summary>
		private string _CompanyGroup_CompanyGroupName;
        /// <summary>
        /// The three child collections are exposed through plain getters and setters, not through
        /// GetPropertyValue/SetPropertyValue. Assigning a new collection therefore does not go
        /// through whatever the base class does in SetPropertyValue.
        /// </summary>
        private BalanceSheetModelLevelss _BalanceSheetModelLevelss;
        private BalanceSheetModelHeadings _BalanceSheetModelHeadings;
        private BalanceSheetLinkedXBRLModels _BalanceSheetLinkedXBRLModels;
        

        /// <summary>
        /// Deserialization constructor. The base constructor restores inherited state first, then
        /// each field is looked up by the string key that GetObjectData wrote. Any key missing from
        /// the stream makes SerializationInfo.GetValue throw a SerializationException, so data
        /// saved before a field was added will not load.
        /// </summary>
        public BalanceSheetModel(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // SerializationInfo finds values by name, not by position, so the order of these reads
            // does not need to match the order of the AddValue calls.
            _BalanceSheetModelCode = (System.String)info.GetValue("_BalanceSheetModelCode", typeof(System.String));
            _BalanceSheetModelDescription = (System.String)info.GetValue("_BalanceSheetModelDescription", typeof(System.String));
            _BalanceSheetXBRLFlag = (AlrilixBool)info.GetValue("_BalanceSheetXBRLFlag", typeof(AlrilixBool));
            _ComebackDescriptionFlag = (AlrilixBool)info.GetValue("_ComebackDescriptionFlag", typeof(AlrilixBool));
            _ComebackValueFlag = (AlrilixBool)info.GetValue("_ComebackValueFlag", typeof(AlrilixBool));
            _CompanyGroupCode = (System.String)info.GetValue("_CompanyGroupCode", typeof(System.String));
            _ElementaryLevelsNumber = (AlrilixInt)info.GetValue("_ElementaryLevelsNumber", typeof(AlrilixInt));
            // Enum values are read back by their enum type, so renaming or moving an enum type
            // breaks deserialization of data already stored.
            _FootAlignmentIndicator = (eFiscali.XBRL.BS.FootAlignmentIndicator)info.GetValue("_FootAlignmentIndicator", typeof(eFiscali.XBRL.BS.FootAlignmentIndicator));
            _FootBoldLettersFlag = (AlrilixBool)info.GetValue("_FootBoldLettersFlag", typeof(AlrilixBool));
            _FootCharacterType = (System.String)info.GetValue("_FootCharacterType", typeof(System.String));
            _FootItalicsFlag = (AlrilixBool)info.GetValue("_FootItalicsFlag", typeof(AlrilixBool));
            _FootUnderlinedFlag = (AlrilixBool)info.GetValue("_FootUnderlinedFlag", typeof(AlrilixBool));
            _HeadingAlignmentIndicator = (eFiscali.XBRL.BS.HeadingAlignmentIndicator)info.GetValue("_HeadingAlignmentIndicator", typeof(eFiscali.XBRL.BS.HeadingAlignmentIndicator));
            _HeadingBoldLettersFlag = (AlrilixBool)info.GetValue("_HeadingBoldLettersFlag", typeof(AlrilixBool));
            _HeadingCharacterDimension = (AlrilixInt)info.GetValue("_HeadingCharacterDimension", typeof(AlrilixInt));
            _FootCharacterDimension = (AlrilixInt)info.GetValue("_FootCharacterDimension", typeof(AlrilixInt));
            _HeadingCharacterType = (System.String)info.GetValue("_HeadingCharacterType", typeof(System.String));
            _HeadingItalicsFlag = (AlrilixBool)info.GetValue("_HeadingItalicsFlag", typeof(AlrilixBool));
            _HeadingUnderlinedFlag = (AlrilixBool)info.GetValue("_HeadingUnderlinedFlag", typeof(AlrilixBool));
            _MadeDate = (AlrilixDateTime)info.GetValue("_MadeDate", typeof(AlrilixDateTime));
            _MadeUser = (AlrilixInt)info.GetValue("_MadeUser", typeof(AlrilixInt));
            _MaxCharacterNumber = (AlrilixInt)info.GetValue("_MaxCharacterNumber", typeof(AlrilixInt));
            _MaxNumberLevelsManaged = (AlrilixInt)info.GetValue("_MaxNumberLevelsManaged", typeof(AlrilixInt));
            _UpdateDate = (AlrilixDateTime)info.GetValue("_UpdateDate", typeof(AlrilixDateTime));
            _UpdateUser = (AlrilixInt)info.GetValue("_UpdateUser", typeof(AlrilixInt));
            _SeparationItemIndicator = (eFiscali.XBRL.BS.SeparationItemIndicator)info.GetValue("_SeparationItemIndicator", typeof(eFiscali.XBRL.BS.SeparationItemIndicator));
            _NegativeNumbersIndicator = (eFiscali.XBRL.BS.NegativeNumbersIndicator)info.GetValue("_NegativeNumbersIndicator", typeof(eFiscali.XBRL.BS.NegativeNumbersIndicator));
            _TaxonomyLink = (System.String)info.GetValue("_TaxonomyLink", typeof(System.String));
            _ModelTaxonomyLink = (System.String)info.GetValue("_ModelTaxonomyLink", typeof(System.String));
            _CompanyGroup_CompanyGroupName = (System.String)info.GetValue("_CompanyGroup_CompanyGroupName", typeof(System.String));
            // Child collections come back as whole nested object graphs. A collection that was
            // null when serialized is restored as null, so callers must still check for it.
            _BalanceSheetModelLevelss = (BalanceSheetModelLevelss)info.GetValue("_BalanceSheetModelLevelss", typeof(BalanceSheetModelLevelss));
            _BalanceSheetModelHeadings = (BalanceSheetModelHeadings)info.GetValue("_BalanceSheetModelHeadings", typeof(BalanceSheetModelHeadings));
            _BalanceSheetLinkedXBRLModels = (BalanceSheetLinkedXBRLModels)info.GetValue("_BalanceSheetLinkedXBRLModels", typeof(BalanceSheetLinkedXBRLModels));
            
        }

        /// <summary>
        /// Creates an empty instance. Every field starts at its default, including null child
        /// collections, until it is assigned or loaded.
        /// </summary>
        public BalanceSheetModel()
            : base()
        { }

        /// <summary>
        /// Wraps an existing data row and links it to the parent collection that owns it. The base
        /// class keeps both.
        /// </summary>
        public BalanceSheetModel(BalanceSheetModelRow row, IBaseElementRows parentObject)
            : base(row,parentObject)
        { }

        /// <summary>
        /// Wraps a data row without a parent collection.
        /// </summary>
        public BalanceSheetModel(BalanceSheetModelRow row)
            : base(row)
        { }

        /// <summary>
        /// Sets or gets a [BalanceSheetModelCode] value.
        /// </summary>
        [MappingFieldAttribute("BalanceSheetModel","BalanceSheetModelCode")] 
        public string BalanceSheetModelCode 
		{
			// The getter passes the mapped name and the current backing field to the base class,
			// which supplies the value. The setter passes the backing field by ref so the base
			// class can assign it. The string here must stay identical to the column name in the
			// attribute above.
			get { return GetPropertyValue("BalanceSheetModelCode", _BalanceSheetModelCode); }
			set { SetPropertyValue(value, "BalanceSheetModelCode", ref _BalanceSheetModelCode); }
		}
        /// <summary>
        /// Sets or gets a [BalanceSheetModelDescription] value.
        /// </summary>
        [MappingFieldAttribute("BalanceSheetModel","BalanceSheetModelDescription")] 
        public string BalanceSheetModelDescription 
		{
			// Same get/set pattern as BalanceSheetModelCode, keyed by the description column name.
			get { return GetPropertyValue("BalanceSheetModelDescription", _BalanceSheetModelDescription); }
			set { SetPropertyValue(value, "BalanceSheetModelDescription", ref _BalanceSheetModelDescription); }
		}
        /// <summary>
        /// Sets or gets a [BalanceSheetXBRLFlag] value.
        /// </summary>
        [MappingFieldAttribute("BalanceSheetModel","BalanceSheetXBRLFlag")] 
        public AlrilixBool BalanceSheetXBRLFlag 
		{
			// A read through GetPropertyValue returns whatever the base supplies for this name,
			// which may differ from the raw field.
			get { return GetPropertyValue("BalanceSheetXBRLFlag", _BalanceSheetXBRLFlag); }
			set { SetPropertyValue(value, "BalanceSheetXBRLFlag", ref _BalanceSheetXBRLFlag); }
		}
        /// <summary>
        /// Sets or gets a [ComebackDescriptionFlag] value.
        /// </summary>
        [MappingFieldAttribute("BalanceSheetModel","ComebackDescriptionFlag")] 
        public AlrilixBool ComebackDescriptionFlag 
		{
			get { return GetPropertyValue("ComebackDescriptionFlag", _ComebackDescriptionFlag); }
			set { SetPropertyValue(value, "ComebackDescriptionFlag", ref _ComebackDescriptionFlag); }
		}
        /// <summary>
        /// Sets or gets a [ComebackValueFlag] value.
        /// </summary>
        [MappingFieldAttribute("BalanceSheetModel","ComebackValueFlag")] 
        public AlrilixBool ComebackValueFlag 
		{
			get { return GetPropertyValue("ComebackValueFlag", _ComebackValueFlag); }
			set { SetPropertyValue(value, "ComebackValueFlag", ref _ComebackValueFlag); }
		}
        /// <summary>
        /// Sets or gets a [CompanyGroupCode] value.
        /// </summary>
        [MappingFieldAttribute("BalanceSheetModel","CompanyGroupCode")] 
        public string CompanyGroupCode 
		{
			// Second part of the model's identity, matching BalanceSheetModelKey.CompanyGroupCode.
			// The key type does not update itself when this property changes.
			get { return GetPropertyValue("CompanyGroupCode", _CompanyGroupCode); }
			set { SetPropertyValue(value, "CompanyGroupCode", ref _CompanyGroupCode); }
		}
        /// <summary>
        /// Sets or gets a [ElementaryLevelsNumber] value.
        /// </summary>
        [MappingFieldAttribute("BalanceSheetModel","ElementaryLevelsNumber")] 
        public AlrilixInt ElementaryLevelsNumber 
		{
			// Counts are AlrilixInt, not int, so null or absent handling depends on that type, not
			// on the property.
			get { return GetPropertyValue("ElementaryLevelsNumber", _ElementaryLevelsNumber); }
			set { SetPropertyValue(value, "ElementaryLevelsNumber", ref _ElementaryLevelsNumber); }
		}
        /// <summary>
        /// Sets or gets a [FootAlignmentIndicator] value.
        /// </summary>
        [MappingFieldAttribute("BalanceSheetModel","FootAlignmentIndicator")] 
        public eFiscali.XBRL.BS.FootAlignmentIndicator FootAlignmentIndicator 
		{
			// Enum-typed properties pass the enum value through the same generic base calls as
			// strings and flags.
			get { return GetPropertyValue("FootAlignmentIndicator", _FootAlignmentIndicator); }
			set { SetPropertyValue(value, "FootAlignmentIndicator", ref _FootAlignmentIndicator); }
		}
        /// <summary>
        /// Sets or gets a [FootBoldLettersFlag] value.
        /// </summary>
        [MappingFieldAttribute("BalanceSheetModel","FootBoldLettersFlag")] 
        public AlrilixBool FootBoldLettersFlag 
		{
			get { return GetPropertyValue("FootBoldLettersFlag", _FootBoldLettersFlag); }
			set { SetPropertyValue(value, "FootBoldLettersFlag", ref _FootBoldLettersFlag); }
		}
        /// <summary>
        /// Sets or gets a [FootCharacterType] value.
        /// </summary>
        [MappingFieldAttribute("BalanceSheetModel","FootCharacterType")] 
        public string FootCharacterType 
		{
			get { return GetPropertyValue("FootCharacterType", _FootCharacterType); }
			set { SetPropertyValue(value, "FootCharacterType", ref _FootCharacterType); }
		}
        /// <summary>
        /// Sets or gets a [FootItalicsFlag] value.
        /// </summary>
        [MappingFieldAttribute("BalanceSheetModel","FootItalicsFlag")] 
        public AlrilixBool FootItalicsFlag 
		{
			get { return GetPropertyValue("FootItalicsFlag", _FootItalicsFlag); }
			set { SetPropertyValue(value, "FootItalicsFlag", ref _FootItalicsFlag); }
		}
        /// <summary>
        /// Sets or gets a [FootUnderlinedFlag] value.
        /// </summary>
        [MappingFieldAttribute("BalanceSheetModel","FootUnderlinedFlag")] 
        public AlrilixBool FootUnderlinedFlag 
		{
			get { return GetPropertyValue("FootUnderlinedFlag", _FootUnderlinedFlag); }
			set { SetPropertyValue(value, "FootUnderlinedFlag", ref _FootUnderlinedFlag); }
		}
        /// <summary>
        /// Sets or gets a [HeadingAlignmentIndicator] value.
        /// </summary>
        [MappingFieldAttribute("BalanceSheetModel","HeadingAlignmentIndicator")] 
        public eFiscali.XBRL.BS.HeadingAlignmentIndicator HeadingAlignmentIndicator 
		{
			get { return GetPropertyValue("HeadingAlignmentIndicator", _HeadingAlignmentIndicator); }
			set { SetPropertyValue(value, "HeadingAlignmentIndicator", ref _HeadingAlignmentIndicator); }
		}
        /// <summary>
        /// Sets or gets a [HeadingBoldLettersFlag] value.
        /// </summary>
        [MappingFieldAttribute("BalanceSheetModel","HeadingBoldLettersFlag")] 
        public AlrilixBool HeadingBoldLettersFlag 
		{
			get { return GetPropertyValue("HeadingBoldLettersFlag", _HeadingBoldLettersFlag); }
			set { SetPropertyValue(value, "HeadingBoldLettersFlag", ref _HeadingBoldLettersFlag); }
		}
        /// <summary>
        /// Sets or gets a [HeadingCharacterDimension] value.
        /// </summary>
        [MappingFieldAttribute("BalanceSheetModel","HeadingCharacterDimension")] 
        public AlrilixInt HeadingCharacterDimension 
		{
			get { return GetPropertyValue("HeadingCharacterDimension", _HeadingCharacterDimension); }
			// Same pattern as the other integer properties, keyed by the heading size column.
			set { SetPropertyValue(value, "HeadingCharacterDimension", ref _HeadingCharacterDimension);}
		}
        /// <summary>
        /// Sets or gets a [FootCharacterDimension] value.
        /// </summary>
        [MappingFieldAttribute("BalanceSheetModel","FootCharacterDimension")] 
        public AlrilixInt FootCharacterDimension 
		{
			get { return GetPropertyValue("FootCharacterDimension", _FootCharacterDimension); }
			// Foot counterpart of HeadingCharacterDimension, mapped to its own column.
			set { SetPropertyValue(value, "FootCharacterDimension", ref _FootCharacterDimension);}
		}
        /// <summary>
        /// Sets or gets a [HeadingCharacterType] value.
        /// </summary>
        [MappingFieldAttribute("BalanceSheetModel","HeadingCharacterType")] 
        public string HeadingCharacterType 
		{
			get { return GetPropertyValue("HeadingCharacterType", _HeadingCharacterType); }
			set { SetPropertyValue(value, "HeadingCharacterType", ref _HeadingCharacterType); }
		}
        /// <summary>
        /// Sets or gets a [HeadingItalicsFlag] value.
        /// </summary>
        [MappingFieldAttribute("BalanceSheetModel","HeadingItalicsFlag")] 
        public AlrilixBool HeadingItalicsFlag 
		{
			get { return GetPropertyValue("HeadingItalicsFlag", _HeadingItalicsFlag); }
			set { SetPropertyValue(value, "HeadingItalicsFlag", ref _HeadingItalicsFlag); }
		}
        /// <summary>
        /// Sets or gets a [HeadingUnderlinedFlag] value.
        /// </summary>
        [MappingFieldAttribute("BalanceSheetModel","HeadingUnderlinedFlag")] 
        public AlrilixBool HeadingUnderlinedFlag 
		{
			get { return GetPropertyValue("HeadingUnderlinedFlag", _HeadingUnderlinedFlag); }
			set { SetPropertyValue(value, "HeadingUnderlinedFlag", ref _HeadingUnderlinedFlag); }
		}
        /// <summary>
        /// Sets or gets a [MadeDate] value.
        /// </summary>
        [MappingFieldAttribute("BalanceSheetModel","MadeDate")] 
        public AlrilixDateTime MadeDate 
		{
			get { return GetPropertyValue("MadeDate", _MadeDate); }
			set { SetPropertyValue(value, "MadeDate", ref _MadeDate); }
		}
        /// <summary>
        /// Sets or gets a [MadeUser] value.
        /// </summary>
        [MappingFieldAttribute("BalanceSheetModel","MadeUser")] 
        public AlrilixInt MadeUser 
		{
			get { return GetPropertyValue("MadeUser", _MadeUser); }
			set { SetPropertyValue(value, "MadeUser", ref _MadeUser); }
		}
        /// <summary>
        /// Sets or gets a [MaxCharacterNumber] value.
        /// </summary>
        [MappingFieldAttribute("BalanceSheetModel","MaxCharacterNumber")] 
        public AlrilixInt MaxCharacterNumber 
		{
			get { return GetPropertyValue("MaxCharacterNumber", _MaxCharacterNumber); }
			set { SetPropertyValue(value, "MaxCharacterNumber", ref _MaxCharacterNumber); }
		}
        /// <summary>
        /// Sets or gets a [MaxNumberLevelsManaged] value.
        /// </summary>
        [MappingFieldAttribute("BalanceSheetModel","MaxNumberLevelsManaged")] 
        public AlrilixInt MaxNumberLevelsManaged 
		{
			// Stored and mapped like MaxCharacterNumber. This class does not compare it with
			// ElementaryLevelsNumber or with the level collection.
			get { return GetPropertyValue("MaxNumberLevelsManaged", _MaxNumberLevelsManaged); }
			set { SetPropertyValue(value, "MaxNumberLevelsManaged", ref _MaxNumberLevelsManaged); }
		}
        /// <summary>
        /// Sets or gets a [UpdateDate] value.
        /// </summary>
        [MappingFieldAttribute("BalanceSheetModel","UpdateDate")] 
        public AlrilixDateTime UpdateDate 
		{
			get { return GetPropertyValue("UpdateDate", _UpdateDate); }
			set { SetPropertyValue(value, "UpdateDate", ref _UpdateDate); }
		}
        /// <summary>
        /// Sets or gets a [UpdateUser] value.
        /// </summary>
        [MappingFieldAttribute("BalanceSheetModel","UpdateUser")] 
        public AlrilixInt UpdateUser 
		{
			get { return GetPropertyValue("UpdateUser", _UpdateUser); }
			set { SetPropertyValue(value, "UpdateUser", ref _UpdateUser); }
		}
        /// <summary>
        /// Sets or gets a [SeparationItemIndicator] value.
        /// </summary>
        [MappingFieldAttribute("BalanceSheetModel","SeparationItemIndicator")] 
        public eFiscali.XBRL.BS.SeparationItemIndicator SeparationItemIndicator 
		{
			get { return GetPropertyValue("SeparationItemIndicator", _SeparationItemIndicator); }
			set { SetPropertyValue(value, "SeparationItemIndicator", ref _SeparationItemIndicator); }
		}
        /// <summary>
        /// Sets or gets a [NegativeNumbersIndicator] value.
        /// </summary>
        [MappingFieldAttribute("BalanceSheetModel","NegativeNumbersIndicator")] 
        public eFiscali.XBRL.BS.NegativeNumbersIndicator NegativeNumbersIndicator 
		{
			get { return GetPropertyValue("NegativeNumbersIndicator", _NegativeNumbersIndicator); }
			set { SetPropertyValue(value, "NegativeNumbersIndicator", ref _NegativeNumbersIndicator); }
		}
        /// <summary>
        /// Sets or gets a [TaxonomyLink] value.
        /// </summary>
        [MappingFieldAttribute("BalanceSheetModel","TaxonomyLink")] 
        public string TaxonomyLink 
		{
			// Two separate taxonomy link columns are kept. This class applies no relation between
			// TaxonomyLink and ModelTaxonomyLink.
			get { return GetPropertyValue("TaxonomyLink", _TaxonomyLink); }
			set { SetPropertyValue(value, "TaxonomyLink", ref _TaxonomyLink); }
		}
        /// <summary>
        /// Sets or gets a [ModelTaxonomyLink] value.
        /// </summary>
        [MappingFieldAttribute("BalanceSheetModel","ModelTaxonomyLink")] 
        public string ModelTaxonomyLink 
		{
			get { return GetPropertyValue("ModelTaxonomyLink", _ModelTaxonomyLink); }
			set { SetPropertyValue(value, "ModelTaxonomyLink", ref _ModelTaxonomyLink); }
		}
        /// <summary>
        /// Sets or gets a [CompanyGroup_CompanyGroupName] value.
        /// </summary>
        [MappingFieldAttribute("BalanceSheetModel", "CompanyGroup_CompanyGroupName")]
        public string CompanyGroup_CompanyGroupName
		{
			// Uses the same name in both the attribute and the get/set calls, including the
			// underscore, so any rename must change all three strings together.
			get { return GetPropertyValue("CompanyGroup_CompanyGroupName", _CompanyGroup_CompanyGroupName); }
			set { SetPropertyValue(value, "CompanyGroup_CompanyGroupName", ref _CompanyGroup_CompanyGroupName); }
		}
        /// <summary>
        /// Sets or gets a member of type BalanceSheetModelLevelss.
        /// </summary>
        [MappingElementAttribute("BalanceSheetModelLevels")]
        public BalanceSheetModelLevelss BalanceSheetModelLevelss
        {
            // Direct field access: no base call and no lazy creation, so this returns null until a
            // collection is assigned or deserialized.
            get { return _BalanceSheetModelLevelss; }
            set { _BalanceSheetModelLevelss = value; }
        }
        /// <summary>
        /// Sets or gets a member of type BalanceSheetModelHeadings.
        /// </summary>
        [MappingElementAttribute("BalanceSheetModelHeading")]
        public BalanceSheetModelHeadings BalanceSheetModelHeadings
        {
            // Like BalanceSheetModelLevelss, this returns the stored reference unchanged, and
            // callers share that instance.
            get { return _BalanceSheetModelHeadings; }
            set { _BalanceSheetModelHeadings = value; }
        }
        /// <summary>
        /// Sets or gets a member of type BalanceSheetLinkedXBRLModels.
        /// </summary>
        [MappingElementAttribute("BalanceSheetLinkedXBRLModel")]
        public BalanceSheetLinkedXBRLModels BalanceSheetLinkedXBRLModels
        {
            // Like the other two collections, the setter simply replaces the reference.
            get { return _BalanceSheetLinkedXBRLModels; }
            set { _BalanceSheetLinkedXBRLModels = value; }
        }

		
        /// <summary>
        /// Writes inherited state through the base call first, then each field under a key that the
        /// serialization constructor reads back by the same name. Adding a field means adding it
        /// here, to the constructor and to the declarations.
        /// </summary>
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            // Every key is the field name with its underscore. Renaming a field without keeping
            // the key string breaks reading of data already serialized.
            info.AddValue("_BalanceSheetModelCode", _BalanceSheetModelCode);
            info.AddValue("_BalanceSheetModelDescription", _BalanceSheetModelDescription);
            info.AddValue("_BalanceSheetXBRLFlag", _BalanceSheetXBRLFlag);
            info.AddValue("_ComebackDescriptionFlag", _ComebackDescriptionFlag);
            info.AddValue("_ComebackValueFlag", _ComebackValueFlag);
            info.AddValue("_CompanyGroupCode", _CompanyGroupCode);
            info.AddValue("_ElementaryLevelsNumber", _ElementaryLevelsNumber);
            info.AddValue("_FootAlignmentIndicator", _FootAlignmentIndicator);
            info.AddValue("_FootBoldLettersFlag", _FootBoldLettersFlag);
            info.AddValue("_FootCharacterType", _FootCharacterType);
            info.AddValue("_FootItalicsFlag", _FootItalicsFlag);
            info.AddValue("_FootUnderlinedFlag", _FootUnderlinedFlag);
            info.AddValue("_HeadingAlignmentIndicator", _HeadingAlignmentIndicator);
            info.AddValue("_HeadingBoldLettersFlag", _HeadingBoldLettersFlag);
            info.AddValue("_HeadingCharacterDimension", _HeadingCharacterDimension);
            info.AddValue("_FootCharacterDimension", _FootCharacterDimension);
            info.AddValue("_HeadingCharacterType", _HeadingCharacterType);
            info.AddValue("_HeadingItalicsFlag", _HeadingItalicsFlag);
            info.AddValue("_HeadingUnderlinedFlag", _HeadingUnderlinedFlag);
            info.AddValue("_MadeDate", _MadeDate);
            info.AddValue("_MadeUser", _MadeUser);
            info.AddValue("_MaxCharacterNumber", _MaxCharacterNumber);
            info.AddValue("_MaxNumberLevelsManaged", _MaxNumberLevelsManaged);
            info.AddValue("_UpdateDate", _UpdateDate);
            info.AddValue("_UpdateUser", _UpdateUser);
            info.AddValue("_SeparationItemIndicator", _SeparationItemIndicator);
            info.AddValue("_NegativeNumbersIndicator", _NegativeNumbersIndicator);
            info.AddValue("_TaxonomyLink", _TaxonomyLink);
            info.AddValue("_ModelTaxonomyLink", _ModelTaxonomyLink);
            info.AddValue("_CompanyGroup_CompanyGroupName", _CompanyGroup_CompanyGroupName);
            // Child collections are added as nested objects, so their types must themselves be
            // serializable for the formatter to write them.
            info.AddValue("_BalanceSheetModelLevelss", _BalanceSheetModelLevelss);
            info.AddValue("_BalanceSheetModelHeadings", _BalanceSheetModelHeadings);
            info.AddValue("_BalanceSheetLinkedXBRLModels", _BalanceSheetLinkedXBRLModels);
        }

        /// <summary>
        /// Returns a fresh key carrying only the entity name. This method does not fill in the
        /// model code or company group code.
        /// </summary>
        protected override BaseBusinessKey CreateBusinessKey()
        {
            return new BalanceSheetModelKey();
        }
    }

    /// <summary>
    /// Class representing the identification key for one instance of the entity: BalanceSheetModel
    /// </summary>
    [Serializable]
    public class BalanceSheetModelKey : BaseBusinessKey
    {
        /// <summary>
        /// Sets only the entity name. Both key values stay unset until the setters or the two-value
        /// constructor supply them.
        /// </summary>
        public BalanceSheetModelKey() : base("BalanceSheetModel") { }

        /// <summary>
        /// Copy constructor that hands the existing key to the base class.
        /// </summary>
        public BalanceSheetModelKey(BalanceSheetModelKey businessKey) : base(businessKey) { }

        /// <summary>
        /// Stores both identity values through the base indexer under the same names that the
        /// properties below read.
        /// </summary>
        public BalanceSheetModelKey(string balanceSheetModelCode, string companyGroupCode) : base("BalanceSheetModel")
        {
            this["BalanceSheetModelCode"] = balanceSheetModelCode;
            this["CompanyGroupCode"] = companyGroupCode;
        }

        /// <summary>
        /// Sets or gets a [BalanceSheetModelCode] value.
        /// </summary>
        public string BalanceSheetModelCode
        {
            // The indexer returns an object that is cast to string. A null entry gives null, and a
            // stored value of another type throws InvalidCastException.
            get { return (string)this["BalanceSheetModelCode"]; }
            set { this["BalanceSheetModelCode"] = value; }
        }
    
        /// <summary>
        /// Sets or gets a [CompanyGroupCode] value.
        /// </summary>
        public string CompanyGroupCode
        {
            // Same indexer-and-cast pattern as BalanceSheetModelCode. The name must match the one
            // written in the two-value constructor.
            get { return (string)this["CompanyGroupCode"]; }
            set { this["CompanyGroupCode"] = value; }
        }
    }
}
