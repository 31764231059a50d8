/*
 * A serializable business object for one accounts chart model row, plus the two-part key that
 * identifies it. Every property goes through the base class: it passes the base a column name and
 * the backing field for reads, and the field by ref for writes, so the base decides which value is
 * returned and when the field changes. The serialization constructor and GetObjectData read and
 * write the same 23 named entries, and the two lists have to stay matched for a stream to
 * round-trip. CreateBusinessKey supplies an AccountsChartModelKey, whose CompanyGroupCode and
 * ModelCode are kept in the base key's indexer under those names.
 */
using System;
using System.Xml.Serialization;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.BaseTypes;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.SharedObjects.BS;
using BelriVel.eFiscali.SharedObjects.DL;
using BelriVel.eFiscali.ObjectsLibrary;
using BelriVel.eFiscali.Authentication;
using System.Runtime.Serialization;

namespace BelriVel.eFiscali.SharedObjects.Objects
{
    /// <summary>
    /// The Serializable attribute and the custom constructor and GetObjectData pair let the object
    /// travel with binary-style serialization, and the base row type links it to an
    /// AccountsChartModelRow.
    /// </summary>
    [Serializable()]
    public class AccountsChartModel : BelriVel.Framework.BusinessObjects.BaseElementItemRow<BelriVel.eFiscali.SharedObjects.DL.AccountsChartModelRow>
    {
        #region Inner Variables

        /// <summary>
        /// Audit values: who created or last changed the model and when, held in the framework's
        /// nullable-style wrapper types.
        /// </summary>
        private BelriVel.Framework.BaseTypes.AlrilixDateTime _MadeDate;
        private BelriVel.Framework.BaseTypes.AlrilixInt _MadeUser;
        /// <summary>
        /// CompanyGroupCode and ModelCode together make up the business key built by
        /// AccountsChartModelKey.
        /// </summary>
        private System.String _CompanyGroupCode;
        private System.String _ModelCode;
        private System.String _ModelName;
        private BelriVel.Framework.BaseTypes.AlrilixDateTime _UpdateDate;
        private BelriVel.Framework.BaseTypes.AlrilixInt _UpdateUser;
        private BelriVel.Framework.BaseTypes.AlrilixBool _BalancedAccountsChartModelFlag;
        /// <summary>
        /// Six fixed level slots, each with a character count; the matching character types follow
        /// below and MaxLevelsNumber sits beside them.
        /// </summary>
        private BelriVel.Framework.BaseTypes.AlrilixInt _Level1CharacterNumber;
        private BelriVel.Framework.BaseTypes.AlrilixInt _Level2CharacterNumber;
        private BelriVel.Framework.BaseTypes.AlrilixInt _Level3CharacterNumber;
        private BelriVel.Framework.BaseTypes.AlrilixInt _Level4CharacterNumber;
        private BelriVel.Framework.BaseTypes.AlrilixInt _Level5CharacterNumber;
        private BelriVel.Framework.BaseTypes.AlrilixInt _Level6CharacterNumber;
        private BelriVel.Framework.BaseTypes.AlrilixInt _MaxLevelsNumber;
        /// <summary>
        /// Plain enum fields, not framework wrapper types, so they carry whatever enum value was
        /// last set or deserialized.
        /// </summary>
        private BelriVel.eFiscali.SharedObjects.Enumerations.AccountSeparationType _AccountSeparationType;
        private BelriVel.eFiscali.SharedObjects.Enumerations.LevelCharacterType _Level1CharacterType;
        private BelriVel.eFiscali.SharedObjects.Enumerations.LevelCharacterType _Level2CharacterType;
        private BelriVel.eFiscali.SharedObjects.Enumerations.LevelCharacterType _Level3CharacterType;
        private BelriVel.eFiscali.SharedObjects.Enumerations.LevelCharacterType _Level4CharacterType;
        private BelriVel.eFiscali.SharedObjects.Enumerations.LevelCharacterType _Level5CharacterType;
        private BelriVel.eFiscali.SharedObjects.Enumerations.LevelCharacterType _Level6CharacterType;
        /// <summary>
        /// Mapped like the other fields under the "AccountsChartModel" mapping, with an underscored
        /// column name.
        /// </summary>
        private System.String _CompanyGroup_CompanyGroupName;
        #endregion

        #region Serialization Constructors

        /// <summary>
        /// Restores state in two steps: the base restores its own part first, then each field is
        /// read by the exact name GetObjectData wrote it under. SerializationInfo.GetValue throws a
        /// SerializationException when a name is missing, so a stream written without one of these
        /// 23 entries cannot be read back. A field added to the class has to be added both here and
        /// in GetObjectData.
        /// </summary>
        public AccountsChartModel(
            SerializationInfo info,
            StreamingContext context)
            : base(info, context)
        {
            _MadeDate = (BelriVel.Framework.BaseTypes.AlrilixDateTime)info.GetValue("_MadeDate", typeof(BelriVel.Framework.BaseTypes.AlrilixDateTime));
            _MadeUser = (BelriVel.Framework.BaseTypes.AlrilixInt)info.GetValue("_MadeUser", typeof(BelriVel.Framework.BaseTypes.AlrilixInt));
            _CompanyGroupCode = (System.String)info.GetValue("_CompanyGroupCode", typeof(System.String));
            _ModelCode = (System.String)info.GetValue("_ModelCode", typeof(System.String));
            _ModelName = (System.String)info.GetValue("_ModelName", typeof(System.String));
            _UpdateDate = (BelriVel.Framework.BaseTypes.AlrilixDateTime)info.GetValue("_UpdateDate", typeof(BelriVel.Framework.BaseTypes.AlrilixDateTime));
            _UpdateUser = (BelriVel.Framework.BaseTypes.AlrilixInt)info.GetValue("_UpdateUser", typeof(BelriVel.Framework.BaseTypes.AlrilixInt));
            _BalancedAccountsChartModelFlag = (BelriVel.Framework.BaseTypes.AlrilixBool)info.GetValue("_BalancedAccountsChartModelFlag", typeof(BelriVel.Framework.BaseTypes.AlrilixBool));
            _Level1CharacterNumber = (BelriVel.Framework.BaseTypes.AlrilixInt)info.GetValue("_Level1CharacterNumber", typeof(BelriVel.Framework.BaseTypes.AlrilixInt));
            _Level2CharacterNumber = (BelriVel.Framework.BaseTypes.AlrilixInt)info.GetValue("_Level2CharacterNumber", typeof(BelriVel.Framework.BaseTypes.AlrilixInt));
            _Level3CharacterNumber = (BelriVel.Framework.BaseTypes.AlrilixInt)info.GetValue("_Level3CharacterNumber", typeof(BelriVel.Framework.BaseTypes.AlrilixInt));
            _Level4CharacterNumber = (BelriVel.Framework.BaseTypes.AlrilixInt)info.GetValue("_Level4CharacterNumber", typeof(BelriVel.Framework.BaseTypes.AlrilixInt));
            _Level5CharacterNumber = (BelriVel.Framework.BaseTypes.AlrilixInt)info.GetValue("_Level5CharacterNumber", typeof(BelriVel.Framework.BaseTypes.AlrilixInt));
            _Level6CharacterNumber = (BelriVel.Framework.BaseTypes.AlrilixInt)info.GetValue("_Level6CharacterNumber", typeof(BelriVel.Framework.BaseTypes.AlrilixInt));
            _MaxLevelsNumber = (BelriVel.Framework.BaseTypes.AlrilixInt)info.GetValue("_MaxLevelsNumber", typeof(BelriVel.Framework.BaseTypes.AlrilixInt));
            // Enums were stored boxed by AddValue, and GetValue with the enum type returns them
            // for the cast.
            _AccountSeparationType = (BelriVel.eFiscali.SharedObjects.Enumerations.AccountSeparationType)info.GetValue("_AccountSeparationType", typeof(BelriVel.eFiscali.SharedObjects.Enumerations.AccountSeparationType));
            _Level1CharacterType = (BelriVel.eFiscali.SharedObjects.Enumerations.LevelCharacterType)info.GetValue("_Level1CharacterType", typeof(BelriVel.eFiscali.SharedObjects.Enumerations.LevelCharacterType));
            _Level2CharacterType = (BelriVel.eFiscali.SharedObjects.Enumerations.LevelCharacterType)info.GetValue("_Level2CharacterType", typeof(BelriVel.eFiscali.SharedObjects.Enumerations.LevelCharacterType));
            _Level3CharacterType = (BelriVel.eFiscali.SharedObjects.Enumerations.LevelCharacterType)info.GetValue("_Level3CharacterType", typeof(BelriVel.eFiscali.SharedObjects.Enumerations.LevelCharacterType));
            _Level4CharacterType = (BelriVel.eFiscali.SharedObjects.Enumerations.LevelCharacterType)info.GetValue("_Level4CharacterType", typeof(BelriVel.eFiscali.SharedObjects.Enumerations.LevelCharacterType));
            _Level5CharacterType = (BelriVel.eFiscali.SharedObjects.Enumerations.LevelCharacterType)info.GetValue("_Level5CharacterType", typeof(BelriVel.eFiscali.SharedObjects.Enumerations.LevelCharacterType));
            _Level6CharacterType = (BelriVel.eFiscali.SharedObjects.Enumerations.LevelCharacterType)info.GetValue("_Level6CharacterType", typeof(BelriVel.eFiscali.SharedObjects.Enumerations.LevelCharacterType));
            // The last of the 23 entries; the order of reads does not matter, because
            // SerializationInfo looks entries up by name.
            _CompanyGroup_CompanyGroupName = (System.String)info.GetValue("_CompanyGroup_CompanyGroupName", typeof(System.String));
        }
        #endregion

        #region Constructors

        /// <summary>
        /// Leaves every field at its default; the values come from the property setters afterwards.
        /// </summary>
        public AccountsChartModel()
        {
        }

        /// <summary>
        /// Ties the object to a data row and to the row collection it belongs to, both handled by
        /// the base class.
        /// </summary>
        public AccountsChartModel(
            BelriVel.eFiscali.SharedObjects.DL.AccountsChartModelRow row,
            IBaseElementRows parentObject)
            : base(row, parentObject)
        {
        }

        /// <summary>
        /// Same as above, but with no parent collection.
        /// </summary>
        public AccountsChartModel(
            BelriVel.eFiscali.SharedObjects.DL.AccountsChartModelRow row)
            : base(row)
        {
        }
        #endregion

        #region Public Properties

        /// <summary>
        /// Pattern shared by every property below: the column name in the MappingField attribute,
        /// the getter and the setter is the same string, so a rename has to change all three
        /// together.
        /// </summary>
        [BelriVel.Framework.BusinessObjects.MappingField("AccountsChartModel", "MadeDate")]
        public BelriVel.Framework.BaseTypes.AlrilixDateTime MadeDate
        {
            // The backing field is passed by value, and the base returns the value the property
            // exposes.
            get { return base.GetPropertyValue("MadeDate", _MadeDate); }
            // The field is passed by ref so the base can assign it.
            set { base.SetPropertyValue(value, "MadeDate", ref _MadeDate); }
        }

        [BelriVel.Framework.BusinessObjects.MappingField("AccountsChartModel", "MadeUser")]
        public BelriVel.Framework.BaseTypes.AlrilixInt MadeUser
        {
            get { return base.GetPropertyValue("MadeUser", _MadeUser); }
            set { base.SetPropertyValue(value, "MadeUser", ref _MadeUser); }
        }

        /// <summary>
        /// First part of the business key; RemoveAll in the data layer deletes every model sharing
        /// this value.
        /// </summary>
        [BelriVel.Framework.BusinessObjects.MappingField("AccountsChartModel", "CompanyGroupCode")]
        public System.String CompanyGroupCode
        {
            get { return base.GetPropertyValue("CompanyGroupCode", _CompanyGroupCode); }
            set { base.SetPropertyValue(value, "CompanyGroupCode", ref _CompanyGroupCode); }
        }

        /// <summary>
        /// Second part of the business key; it tells apart the models within one company group.
        /// </summary>
        [BelriVel.Framework.BusinessObjects.MappingField("AccountsChartModel", "ModelCode")]
        public System.String ModelCode
        {
            get { return base.GetPropertyValue("ModelCode", _ModelCode); }
            set { base.SetPropertyValue(value, "ModelCode", ref _ModelCode); }
        }

        [BelriVel.Framework.BusinessObjects.MappingField("AccountsChartModel", "ModelName")]
        public System.String ModelName
        {
            get { return base.GetPropertyValue("ModelName", _ModelName); }
            set { base.SetPropertyValue(value, "ModelName", ref _ModelName); }
        }

        [BelriVel.Framework.BusinessObjects.MappingField("AccountsChartModel", "UpdateDate")]
        public BelriVel.Framework.BaseTypes.AlrilixDateTime UpdateDate
        {
            get { return base.GetPropertyValue("UpdateDate", _UpdateDate); }
            set { base.SetPropertyValue(value, "UpdateDate", ref _UpdateDate); }
        }

        [BelriVel.Framework.BusinessObjects.MappingField("AccountsChartModel", "UpdateUser")]
        public BelriVel.Framework.BaseTypes.AlrilixInt UpdateUser
        {
            get { return base.GetPropertyValue("UpdateUser", _UpdateUser); }
            set { base.SetPropertyValue(value, "UpdateUser", ref _UpdateUser); }
        }

        [BelriVel.Framework.BusinessObjects.MappingField("AccountsChartModel", "BalancedAccountsChartModelFlag")]
        public BelriVel.Framework.BaseTypes.AlrilixBool BalancedAccountsChartModelFlag
        {
            get { return base.GetPropertyValue("BalancedAccountsChartModelFlag", _BalancedAccountsChartModelFlag); }
            set { base.SetPropertyValue(value, "BalancedAccountsChartModelFlag", ref _BalancedAccountsChartModelFlag); }
        }

        /// <summary>
        /// Level 1 of six fixed levels; each level slot pairs a character number here with a
        /// character type further down.
        /// </summary>
        [BelriVel.Framework.BusinessObjects.MappingField("AccountsChartModel", "Level1CharacterNumber")]
        public BelriVel.Framework.BaseTypes.AlrilixInt Level1CharacterNumber
        {
            get { return base.GetPropertyValue("Level1CharacterNumber", _Level1CharacterNumber); }
            set { base.SetPropertyValue(value, "Level1CharacterNumber", ref _Level1CharacterNumber); }
        }

        [BelriVel.Framework.BusinessObjects.MappingField("AccountsChartModel", "Level2CharacterNumber")]
        public BelriVel.Framework.BaseTypes.AlrilixInt Level2CharacterNumber
        {
            get { return base.GetPropertyValue("Level2CharacterNumber", _Level2CharacterNumber); }
            set { base.SetPropertyValue(value, "Level2CharacterNumber", ref _Level2CharacterNumber); }
        }

        [BelriVel.Framework.BusinessObjects.MappingField("AccountsChartModel", "Level3CharacterNumber")]
        public BelriVel.Framework.BaseTypes.AlrilixInt Level3CharacterNumber
        {
            get { return base.GetPropertyValue("Level3CharacterNumber", _Level3CharacterNumber); }
            set { base.SetPropertyValue(value, "Level3CharacterNumber", ref _Level3CharacterNumber); }
        }

        [BelriVel.Framework.BusinessObjects.MappingField("AccountsChartModel", "Level4CharacterNumber")]
        public BelriVel.Framework.BaseTypes.AlrilixInt Level4CharacterNumber
        {
            get { return base.GetPropertyValue("Level4CharacterNumber", _Level4CharacterNumber); }
            set { base.SetPropertyValue(value, "Level4CharacterNumber", ref _Level4CharacterNumber); }
        }

        [BelriVel.Framework.BusinessObjects.MappingField("AccountsChartModel", "Level5CharacterNumber")]
        public BelriVel.Framework.BaseTypes.AlrilixInt Level5CharacterNumber
        {
            get { return base.GetPropertyValue("Level5CharacterNumber", _Level5CharacterNumber); }
            set { base.SetPropertyValue(value, "Level5CharacterNumber", ref _Level5CharacterNumber); }
        }

        [BelriVel.Framework.BusinessObjects.MappingField("AccountsChartModel", "Level6CharacterNumber")]
        public BelriVel.Framework.BaseTypes.AlrilixInt Level6CharacterNumber
        {
            get { return base.GetPropertyValue("Level6CharacterNumber", _Level6CharacterNumber); }
            set { base.SetPropertyValue(value, "Level6CharacterNumber", ref _Level6CharacterNumber); }
        }

        /// <summary>
        /// Stored independently of the six level slots; nothing in this class enforces a relation
        /// between them.
        /// </summary>
        [BelriVel.Framework.BusinessObjects.MappingField("AccountsChartModel", "MaxLevelsNumber")]
        public BelriVel.Framework.BaseTypes.AlrilixInt MaxLevelsNumber
        {
            get { return base.GetPropertyValue("MaxLevelsNumber", _MaxLevelsNumber); }
            set { base.SetPropertyValue(value, "MaxLevelsNumber", ref _MaxLevelsNumber); }
        }

        /// <summary>
        /// Enum-typed, unlike the wrapped numeric fields, so an unset value is the enum's default
        /// member rather than a null wrapper.
        /// </summary>
        [BelriVel.Framework.BusinessObjects.MappingField("AccountsChartModel", "AccountSeparationType")]
        public BelriVel.eFiscali.SharedObjects.Enumerations.AccountSeparationType AccountSeparationType
        {
            get { return base.GetPropertyValue("AccountSeparationType", _AccountSeparationType); }
            set { base.SetPropertyValue(value, "AccountSeparationType", ref _AccountSeparationType); }
        }

        /// <summary>
        /// Character type for level 1, paired with Level1CharacterNumber; levels 2 to 6 repeat the
        /// same pattern.
        /// </summary>
        [BelriVel.Framework.BusinessObjects.MappingField("AccountsChartModel", "Level1CharacterType")]
        public BelriVel.eFiscali.SharedObjects.Enumerations.LevelCharacterType Level1CharacterType
        {
            get { return base.GetPropertyValue("Level1CharacterType", _Level1CharacterType); }
            set { base.SetPropertyValue(value, "Level1CharacterType", ref _Level1CharacterType); }
        }

        [BelriVel.Framework.BusinessObjects.MappingField("AccountsChartModel", "Level2CharacterType")]
        public BelriVel.eFiscali.SharedObjects.Enumerations.LevelCharacterType Level2CharacterType
        {
            get { return base.GetPropertyValue("Level2CharacterType", _Level2CharacterType); }
            set { base.SetPropertyValue(value, "Level2CharacterType", ref _Level2CharacterType); }
        }

        [BelriVel.Framework.BusinessObjects.MappingField("AccountsChartModel", "Level3CharacterType")]
        public BelriVel.eFiscali.SharedObjects.Enumerations.LevelCharacterType Level3CharacterType
        {
            get { return base.GetPropertyValue("Level3CharacterType", _Level3CharacterType); }
            set { base.SetPropertyValue(value, "Level3CharacterType", ref _Level3CharacterType); }
        }

        [BelriVel.Framework.BusinessObjects.MappingField("AccountsChartModel", "Level4CharacterType")]
        public BelriVel.eFiscali.SharedObjects.Enumerations.LevelCharacterType Level4CharacterType
        {
            get { return base.GetPropertyValue("Level4CharacterType", _Level4CharacterType); }
            set { base.SetPropertyValue(value, "Level4CharacterType", ref _Level4CharacterType); }
        }

        [BelriVel.Framework.BusinessObjects.MappingField("AccountsChartModel", "Level5CharacterType")]
        public BelriVel.eFiscali.SharedObjects.Enumerations.LevelCharacterType Level5CharacterType
        {
            get { return base.GetPropertyValue("Level5CharacterType", _Level5CharacterType); }
            set { base.SetPropertyValue(value, "Level5CharacterType", ref _Level5CharacterType); }
        }

        [BelriVel.Framework.BusinessObjects.MappingField("AccountsChartModel", "Level6CharacterType")]
        public BelriVel.eFiscali.SharedObjects.Enumerations.LevelCharacterType Level6CharacterType
        {
            get { return base.GetPropertyValue("Level6CharacterType", _Level6CharacterType); }
            set { base.SetPropertyValue(value, "Level6CharacterType", ref _Level6CharacterType); }
        }

        /// <summary>
        /// Read and written through the same base calls as the key and audit columns, under the
        /// underscored column name.
        /// </summary>
        [BelriVel.Framework.BusinessObjects.MappingField("AccountsChartModel", "CompanyGroup_CompanyGroupName")]
        public System.String CompanyGroup_CompanyGroupName
        {
            get { return base.GetPropertyValue("CompanyGroup_CompanyGroupName", _CompanyGroup_CompanyGroupName); }
            set { base.SetPropertyValue(value, "CompanyGroup_CompanyGroupName", ref _CompanyGroup_CompanyGroupName); }
        }
        #endregion

        #region Protected Methods

        /// <summary>
        /// Writes the base state first, then all 23 fields under the names the serialization
        /// constructor reads. Each name has to match its GetValue call exactly, because a
        /// misspelled name is only caught at deserialization time, as a missing entry.
        /// </summary>
        public override void GetObjectData(
            SerializationInfo info,
            StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("_MadeDate", _MadeDate);
            info.AddValue("_MadeUser", _MadeUser);
            info.AddValue("_CompanyGroupCode", _CompanyGroupCode);
            info.AddValue("_ModelCode", _ModelCode);
            info.AddValue("_ModelName", _ModelName);
            info.AddValue("_UpdateDate", _UpdateDate);
            info.AddValue("_UpdateUser", _UpdateUser);
            info.AddValue("_BalancedAccountsChartModelFlag", _BalancedAccountsChartModelFlag);
            info.AddValue("_Level1CharacterNumber", _Level1CharacterNumber);
            info.AddValue("_Level2CharacterNumber", _Level2CharacterNumber);
            info.AddValue("_Level3CharacterNumber", _Level3CharacterNumber);
            info.AddValue("_Level4CharacterNumber", _Level4CharacterNumber);
            info.AddValue("_Level5CharacterNumber", _Level5CharacterNumber);
            info.AddValue("_Level6CharacterNumber", _Level6CharacterNumber);
            info.AddValue("_MaxLevelsNumber", _MaxLevelsNumber);
            // The enum goes in boxed and keeps its enum type in the stream.
            info.AddValue("_AccountSeparationType", _AccountSeparationType);
            info.AddValue("_Level1CharacterType", _Level1CharacterType);
            info.AddValue("_Level2CharacterType", _Level2CharacterType);
            info.AddValue("_Level3CharacterType", _Level3CharacterType);
            info.AddValue("_Level4CharacterType", _Level4CharacterType);
            info.AddValue("_Level5CharacterType", _Level5CharacterType);
            info.AddValue("_Level6CharacterType", _Level6CharacterType);
            // The final entry; its name must match the one read in the serialization constructor.
            info.AddValue("_CompanyGroup_CompanyGroupName", _CompanyGroup_CompanyGroupName);
        }

        // Creates the key for this object
        protected override BelriVel.Framework.BusinessObjects.BaseBusinessKey CreateBusinessKey()
        {
            // The key starts empty, with only the entity name "AccountsChartModel". Its two values
            // are set separately through its properties or indexer.
            return new AccountsChartModelKey();
        }

        #endregion
    }
    #region Key
    /// <summary>
    /// Business key for AccountsChartModel. Its values live in the base key's name-indexed storage,
    /// under the same names as the entity's mapped key columns. For example, new
    /// AccountsChartModelKey("G1", "M1") stores "G1" under "CompanyGroupCode" and "M1" under
    /// "ModelCode". The copy constructor hands the source key to the base class, which carries over
    /// its contents.
    /// </summary>
    [Serializable]
    public class AccountsChartModelKey : BelriVel.Framework.BusinessObjects.BaseBusinessKey
    {
        #region Constructors

        // Empty Constructor
        public AccountsChartModelKey() :
            base("AccountsChartModel")
        {
        }

        // Copy Constructor
        public AccountsChartModelKey(AccountsChartModelKey businessKey)
            : base((BelriVel.Framework.BusinessObjects.BaseBusinessKey)businessKey)
        {
        }

        // Constructor by Key
        public AccountsChartModelKey(
            string companyGroupCode, 
            string modelCode)
            : base("AccountsChartModel")
        {
            // The indexer names match the MappingField column names of the two key properties on
            // AccountsChartModel.
            base["CompanyGroupCode"] = companyGroupCode;
            base["ModelCode"] = modelCode;
        }

        #endregion
        #region Properties

        public System.String CompanyGroupCode
        {
            // The cast throws InvalidCastException if something other than a string was stored
            // under this name; a null entry comes back as null.
            get { return (System.String)base["CompanyGroupCode"]; }
            set { base["CompanyGroupCode"] = value; }
        }

        public System.String ModelCode
        {
            // Same cast rule as CompanyGroupCode: a non-string value stored under "ModelCode"
            // throws, and null passes through.
            get { return (System.String)base["ModelCode"]; }
            set { base["ModelCode"] = value; }
        }
        #endregion
    }
    #endregion
}
