/*
 * Wraps one BalanceSheetModelLevelsRow as a business object describing a level of a balance sheet
 * model: its number, description, type indicator and text styling flags and sizes. Each private
 * field backs one public property that reads through the base class's GetPropertyValue and writes
 * through SetPropertyValue, using the same name as its MappingField column. An instance is built
 * empty, from a row (optionally with a parent IBaseElementRows), or from a serialization stream.
 * GetObjectData and the deserialization constructor exchange sixteen name-keyed values after the
 * base class handles its own. CreateBusinessKey returns a fresh BalanceSheetModelLevelsKey.
 */
using System;

using BelriVel.eFiscali.XBRL.DL;

using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.BaseTypes;

using System.Runtime.Serialization;


namespace BelriVel.eFiscali.XBRL.Objects
{
	/// <summary>
	/// BalanceSheetModelLevels's <code>BusinessObject</code>
	/// </summary>
	[Serializable]
	public class  BalanceSheetModelLevels : BaseElementItemRow<BelriVel.eFiscali.XBRL.DL.BalanceSheetModelLevelsRow>
	{
		/// <summary>
		/// Backing fields, one per mapped property. Each one is written by GetObjectData and read
		/// by the serialization constructor under its name with a leading underscore, so a new
		/// field needs a property, an AddValue call and a GetValue call with matching names.
		/// </summary>
		private string _BalanceSheetModelCode;
		/// <summary>
		/// BoldLettersFlag, ItalicsFlag, UnderlinedFlag and PageJumpFlag are the four AlrilixBool
		/// fields. They are stored and serialized like the rest, and this class puts no rule
		/// between them.
		/// </summary>
		private AlrilixBool _BoldLettersFlag;
		private AlrilixInt _CharacterDimension;
		private AlrilixInt _CharacterNumber;
		/// <summary>
		/// CharacterType is kept as a string, while CharacterDimension and CharacterNumber are
		/// AlrilixInt values. The casts in the constructor depend on these declared types.
		/// </summary>
		private string _CharacterType;
		private string _CompanyGroupCode;
		private AlrilixBool _ItalicsFlag;
		private string _LevelDescription;
		private AlrilixInt _LevelNumber;
		private AlrilixDateTime _MadeDate;
		private AlrilixBool _PageJumpFlag;
		private AlrilixBool _UnderlinedFlag;
		private AlrilixDateTime _UpdateDate;
		private AlrilixInt _MadeUser;
		private AlrilixInt _UpdateUser;
		/// <summary>
		/// The type is named by its full namespace path, and the deserialization cast uses that
		/// same path.
		/// </summary>
		private BelriVel.eFiscali.XBRL.BS.LevelTypeIndicator _LevelTypeIndicator;

		#region Deserialization Costructor
		/// <summary>
		/// Deafult constructor for derialization
		/// </summary>
		/// <param name="info">serialization information</param>
		/// <param name="context">streaming context</param>
		public BalanceSheetModelLevels(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// base(info, context) restores the base state first. Each GetValue then looks up a
			// name that GetObjectData wrote. SerializationInfo.GetValue throws
			// SerializationException when a name is missing, so a stream lacking any of these
			// sixteen keys cannot be deserialized into this type. Every result is cast to its
			// field's declared type.
			this._BalanceSheetModelCode = (string)info.GetValue("_BalanceSheetModelCode", typeof(string));
			this._BoldLettersFlag = (AlrilixBool)info.GetValue("_BoldLettersFlag", typeof(AlrilixBool));
			this._CharacterDimension = (AlrilixInt)info.GetValue("_CharacterDimension", typeof(AlrilixInt));
			this._CharacterNumber = (AlrilixInt)info.GetValue("_CharacterNumber", typeof(AlrilixInt));
			this._CharacterType = (string)info.GetValue("_CharacterType", typeof(string));
			this._CompanyGroupCode = (string)info.GetValue("_CompanyGroupCode", typeof(string));
			this._ItalicsFlag = (AlrilixBool)info.GetValue("_ItalicsFlag", typeof(AlrilixBool));
			this._LevelDescription = (string)info.GetValue("_LevelDescription", typeof(string));
			this._LevelNumber = (AlrilixInt)info.GetValue("_LevelNumber", typeof(AlrilixInt));
			this._MadeDate = (AlrilixDateTime)info.GetValue("_MadeDate", typeof(AlrilixDateTime));
			this._PageJumpFlag = (AlrilixBool)info.GetValue("_PageJumpFlag", typeof(AlrilixBool));
			this._UnderlinedFlag = (AlrilixBool)info.GetValue("_UnderlinedFlag", typeof(AlrilixBool));
			this._UpdateDate = (AlrilixDateTime)info.GetValue("_UpdateDate", typeof(AlrilixDateTime));
			this._MadeUser = (AlrilixInt)info.GetValue("_MadeUser", typeof(AlrilixInt));
			this._UpdateUser = (AlrilixInt)info.GetValue("_UpdateUser", typeof(AlrilixInt));
			// This is the last read. The constructor reads the same sixteen keys that
			// GetObjectData writes, so adding or renaming a key on one side needs the same change
			// on the other.
			this._LevelTypeIndicator = (BelriVel.eFiscali.XBRL.BS.LevelTypeIndicator)info.GetValue("_LevelTypeIndicator", typeof(BelriVel.eFiscali.XBRL.BS.LevelTypeIndicator));
		}
		#endregion

		#region Base Constructors

		/// <summary>
		/// Deafult constructor
		/// </summary>
		public BalanceSheetModelLevels() : base()
		{
		}

		/// <summary>
		/// Constuctor receiving the current row
		/// </summary>
		/// <param name="row">current row</param>
		/// <param name="parentObject">parent object</param>
		public BalanceSheetModelLevels(BalanceSheetModelLevelsRow row, IBaseElementRows parentObject) : 
				base(row, parentObject)
		{
		}

		/// <summary>
		/// Constuctor receiving the current row
		/// </summary>
		/// <param name="row">current row</param>
		public BalanceSheetModelLevels(BalanceSheetModelLevelsRow row) : 
				base(row)
		{
		}
		#endregion

		#region Business Fields
        /// <summary>
        /// Property which manage data access  :BalanceSheetModelCode
        /// </summary>
        [MappingField("BalanceSheetModelLevels", "BalanceSheetModelCode")]
		public string BalanceSheetModelCode
		{
			// The getter returns what GetPropertyValue gives for the name and the current field
			// value, not the field itself. The name string is the same text as the MappingField
			// column, so a rename has to change both.
			get
			{
			    return GetPropertyValue("BalanceSheetModelCode", this._BalanceSheetModelCode);
			}
			// The backing field goes by ref to SetPropertyValue, which can assign it. No setter in
			// this class assigns its field directly.
			set
			{
			    SetPropertyValue(value, "BalanceSheetModelCode", ref this._BalanceSheetModelCode);
			}
		}
        /// <summary>
        /// Property which manage data access  :BoldLettersFlag
        /// </summary>
        [MappingField("BalanceSheetModelLevels", "BoldLettersFlag")]
		public AlrilixBool BoldLettersFlag
		{
			get
			{
			    return GetPropertyValue("BoldLettersFlag", this._BoldLettersFlag);
			}
			set
			{
			    SetPropertyValue(value, "BoldLettersFlag", ref this._BoldLettersFlag);
			}
		}
        /// <summary>
        /// Property which manage data access  :CharacterDimension
        /// </summary>
        [MappingField("BalanceSheetModelLevels", "CharacterDimension")]
		public AlrilixInt CharacterDimension
		{
			get
			{
			    return GetPropertyValue("CharacterDimension", this._CharacterDimension);
			}
			set
			{
			    SetPropertyValue(value, "CharacterDimension", ref this._CharacterDimension);
			}
		}
        /// <summary>
        /// Property which manage data access  :CharacterNumber
        /// </summary>
        [MappingField("BalanceSheetModelLevels", "CharacterNumber")]
		public AlrilixInt CharacterNumber
		{
			get
			{
			    // CharacterNumber and CharacterDimension are both AlrilixInt and are read under
			    // their own distinct names, so neither is derived from the other here.
			    return GetPropertyValue("CharacterNumber", this._CharacterNumber);
			}
			set
			{
			    SetPropertyValue(value, "CharacterNumber", ref this._CharacterNumber);
			}
		}
        /// <summary>
        /// Property which manage data access  :CharacterType
        /// </summary>
        [MappingField("BalanceSheetModelLevels", "CharacterType")]
		public string CharacterType
		{
			get
			{
			    // Returned as a plain string, unlike the numeric character fields beside it.
			    return GetPropertyValue("CharacterType", this._CharacterType);
			}
			set
			{
			    SetPropertyValue(value, "CharacterType", ref this._CharacterType);
			}
		}
        /// <summary>
        /// Property which manage data access  :CompanyGroupCode
        /// </summary>
        [MappingField("BalanceSheetModelLevels", "CompanyGroupCode")]
		public string CompanyGroupCode
		{
			get
			{
			    return GetPropertyValue("CompanyGroupCode", this._CompanyGroupCode);
			}
			set
			{
			    SetPropertyValue(value, "CompanyGroupCode", ref this._CompanyGroupCode);
			}
		}
        /// <summary>
        /// Property which manage data access  :ItalicsFlag
        /// </summary>
        [MappingField("BalanceSheetModelLevels", "ItalicsFlag")]
		public AlrilixBool ItalicsFlag
		{
			get
			{
			    return GetPropertyValue("ItalicsFlag", this._ItalicsFlag);
			}
			set
			{
			    SetPropertyValue(value, "ItalicsFlag", ref this._ItalicsFlag);
			}
		}
        /// <summary>
        /// Property which manage data access  :LevelDescription
        /// </summary>
        [MappingField("BalanceSheetModelLevels", "LevelDescription")]
		public string LevelDescription
		{
			get
			{
			    return GetPropertyValue("LevelDescription", this._LevelDescription);
			}
			set
			{
			    SetPropertyValue(value, "LevelDescription", ref this._LevelDescription);
			}
		}
        /// <summary>
        /// Property which manage data access  :LevelNumber
        /// </summary>
        [MappingField("BalanceSheetModelLevels", "LevelNumber")]
		public AlrilixInt LevelNumber
		{
			get
			{
			    // LevelNumber goes through the same name-based lookup as every other property.
			    // This class does not check its range or uniqueness.
			    return GetPropertyValue("LevelNumber", this._LevelNumber);
			}
			set
			{
			    SetPropertyValue(value, "LevelNumber", ref this._LevelNumber);
			}
		}
        /// <summary>
        /// Property which manage data access  :MadeDate
        /// </summary>
        [MappingField("BalanceSheetModelLevels", "MadeDate")]
		public AlrilixDateTime MadeDate
		{
			get
			{
			    return GetPropertyValue("MadeDate", this._MadeDate);
			}
			set
			{
			    SetPropertyValue(value, "MadeDate", ref this._MadeDate);
			}
		}
        /// <summary>
        /// Property which manage data access  :PageJumpFlag
        /// </summary>
        [MappingField("BalanceSheetModelLevels", "PageJumpFlag")]
		public AlrilixBool PageJumpFlag
		{
			get
			{
			    return GetPropertyValue("PageJumpFlag", this._PageJumpFlag);
			}
			set
			{
			    SetPropertyValue(value, "PageJumpFlag", ref this._PageJumpFlag);
			}
		}
        /// <summary>
        /// Property which manage data access  :UnderlinedFlag
        /// </summary>
        [MappingField("BalanceSheetModelLevels", "UnderlinedFlag")]
		public AlrilixBool UnderlinedFlag
		{
			get
			{
			    return GetPropertyValue("UnderlinedFlag", this._UnderlinedFlag);
			}
			set
			{
			    SetPropertyValue(value, "UnderlinedFlag", ref this._UnderlinedFlag);
			}
		}
        /// <summary>
        /// Property which manage data access  :UpdateDate
        /// </summary>
        [MappingField("BalanceSheetModelLevels", "UpdateDate")]
		public AlrilixDateTime UpdateDate
		{
			get
			{
			    return GetPropertyValue("UpdateDate", this._UpdateDate);
			}
			set
			{
			    SetPropertyValue(value, "UpdateDate", ref this._UpdateDate);
			}
		}
        /// <summary>
        /// Property which manage data access  :MadeUser
        /// </summary>
        [MappingField("BalanceSheetModelLevels", "MadeUser")]
		public AlrilixInt MadeUser
		{
			get
			{
			    return GetPropertyValue("MadeUser", this._MadeUser);
			}
			set
			{
			    SetPropertyValue(value, "MadeUser", ref this._MadeUser);
			}
		}
        /// <summary>
        /// Property which manage data access  :UpdateUser
        /// </summary>
        [MappingField("BalanceSheetModelLevels", "UpdateUser")]
		public AlrilixInt UpdateUser
		{
			get
			{
			    return GetPropertyValue("UpdateUser", this._UpdateUser);
			}
			set
			{
			    SetPropertyValue(value, "UpdateUser", ref this._UpdateUser);
			}
		}
        /// <summary>
        /// Property which manage data access  :LevelTypeIndicator
        /// </summary>
        [MappingField("BalanceSheetModelLevels", "LevelTypeIndicator")]
		public BelriVel.eFiscali.XBRL.BS.LevelTypeIndicator LevelTypeIndicator
		{
			get
			{
			    // Returned as the BS.LevelTypeIndicator type declared on the field, through the
			    // same GetPropertyValue path as the other properties.
			    return GetPropertyValue("LevelTypeIndicator", this._LevelTypeIndicator);
			}
			set
			{
			    SetPropertyValue(value, "LevelTypeIndicator", ref this._LevelTypeIndicator);
			}
		}
        #endregion


		#region Core Methods
        /// <summary>
        /// Serialization Method
        /// </summary>
        /// <param name="context">streaming context</param>
        /// <param name="info">serialization information</param>
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// The base class adds its values before these, mirroring the constructor's base(info,
			// context) call. AddValue throws SerializationException on a name already in info, so
			// none of these keys may repeat one the base adds.
			base.GetObjectData(info, context);
			// Because SerializationInfo is looked up by name, these calls need not follow the
			// constructor's read order, and they already differ from the field declaration order
			// for MadeUser. Only the names and types must agree.
			info.AddValue("_BalanceSheetModelCode", this._BalanceSheetModelCode);
			info.AddValue("_BoldLettersFlag", this._BoldLettersFlag);
			info.AddValue("_CharacterDimension", this._CharacterDimension);
			info.AddValue("_CharacterNumber", this._CharacterNumber);
			info.AddValue("_CharacterType", this._CharacterType);
			info.AddValue("_CompanyGroupCode", this._CompanyGroupCode);
			info.AddValue("_ItalicsFlag", this._ItalicsFlag);
			info.AddValue("_LevelDescription", this._LevelDescription);
			info.AddValue("_LevelNumber", this._LevelNumber);
			info.AddValue("_MadeDate", this._MadeDate);
			info.AddValue("_PageJumpFlag", this._PageJumpFlag);
			info.AddValue("_UnderlinedFlag", this._UnderlinedFlag);
			info.AddValue("_UpdateDate", this._UpdateDate);
			info.AddValue("_MadeUser", this._MadeUser);
			info.AddValue("_UpdateUser", this._UpdateUser);
			// This is the sixteenth and last key, matching the final GetValue in the
			// deserialization constructor.
			info.AddValue("_LevelTypeIndicator", this._LevelTypeIndicator);
		}

        /// <summary>
        /// Override of the method <code>CreateBusinessKey()</code> of the base class
        /// It should implement the creation of an internal <code>uninitialized</code> <code>BusinessKey</code>.
        /// It should not be a public method.
        /// </summary>
        /// <returns>The empty <code>BusinessKey</code></returns>
		protected override BaseBusinessKey CreateBusinessKey()
		{
			// Builds a new BalanceSheetModelLevelsKey with its parameterless constructor and
			// upcasts it to BaseBusinessKey. No key values are assigned here.
			return (BaseBusinessKey) new BalanceSheetModelLevelsKey();
		}
		#endregion
	}
}
