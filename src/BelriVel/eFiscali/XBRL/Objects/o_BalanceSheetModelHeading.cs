/*
 * Wraps one BalanceSheetModelHeadingRow as a business object. Each private field backs one public
 * property, whose getter and setter go through the base class's GetPropertyValue and
 * SetPropertyValue under a name equal to the MappingField column. An instance is built empty, from
 * a row (optionally with a parent IBaseElementRows), or from a SerializationInfo stream.
 * GetObjectData writes the same seventeen keys that the deserialization constructor reads back,
 * each after the base class has handled its own state. CreateBusinessKey supplies an empty
 * BalanceSheetModelHeadingKey, whose parameterized form identifies a heading by model code,
 * company group code and LineNumber.
 */
using System;

using BelriVel.eFiscali.XBRL.DL;

using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.BaseTypes;

using System.Runtime.Serialization;


namespace BelriVel.eFiscali.XBRL.Objects
{
	/// <summary>
	/// BalanceSheetModelHeading's <code>BusinessObject</code>
	/// </summary>
	[Serializable]
	public class  BalanceSheetModelHeading : BaseElementItemRow<BelriVel.eFiscali.XBRL.DL.BalanceSheetModelHeadingRow>
	{
		/// <summary>
		/// Backing fields, one per mapped property. GetObjectData also writes each one, and the
		/// serialization constructor reads it back, under its own name with a leading underscore.
		/// Adding a field therefore means adding a property, an AddValue call and a GetValue call
		/// that all use matching names.
		/// </summary>
		private string _BalanceSheetModelCode;
		private string _CompanyGroupCode;
		private AlrilixBool _CompressionFlag;
		/// <summary>
		/// HeadingLineNumber is a separate value from LineNumber. Only LineNumber is taken by the
		/// parameterized BalanceSheetModelHeadingKey constructor.
		/// </summary>
		private AlrilixInt _HeadingLineNumber;
		private AlrilixDateTime _MadeDate;
		private AlrilixInt _MadeUser;
		private AlrilixInt _PositionNumber;
		private AlrilixDateTime _UpdateDate;
		private AlrilixInt _UpdateUser;
		private BelriVel.eFiscali.XBRL.BS.HeadingTypeIndicator _HeadingTypeIndicator;
		private string _FieldCode;
		private string _TableCode;
		private AlrilixInt _FieldCharacterNumber;
		private AlrilixInt _RepetitionNumber;
		private string _FieldLabel;
		/// <summary>
		/// LineNumber, together with BalanceSheetModelCode and CompanyGroupCode, is one of the
		/// three values the parameterized BalanceSheetModelHeadingKey constructor stores, so it
		/// acts as part of a heading's key.
		/// </summary>
		private AlrilixInt _LineNumber;
		/// <summary>
		/// Its property has no summary comment, but it is mapped, serialized and deserialized in
		/// the same way as the other sixteen fields.
		/// </summary>
		private string _FieldStructureHeading_FieldDescription;

		#region Deserialization Costructor
		/// <summary>
		/// Deafult constructor for derialization
		/// </summary>
		/// <param name="info">serialization information</param>
		/// <param name="context">streaming context</param>
		public BalanceSheetModelHeading(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// base(info, context) restores the base state before these reads run. Each GetValue
			// looks up a name that GetObjectData wrote. SerializationInfo.GetValue throws
			// SerializationException when a name is absent, so a stream missing any of these
			// seventeen keys cannot be turned back into this type. Each result is cast to the
			// field's declared type.
			this._BalanceSheetModelCode = (string)info.GetValue("_BalanceSheetModelCode", typeof(string));
			this._CompanyGroupCode = (string)info.GetValue("_CompanyGroupCode", typeof(string));
			this._CompressionFlag = (AlrilixBool)info.GetValue("_CompressionFlag", typeof(AlrilixBool));
			this._HeadingLineNumber = (AlrilixInt)info.GetValue("_HeadingLineNumber", typeof(AlrilixInt));
			this._MadeDate = (AlrilixDateTime)info.GetValue("_MadeDate", typeof(AlrilixDateTime));
			this._MadeUser = (AlrilixInt)info.GetValue("_MadeUser", typeof(AlrilixInt));
			this._PositionNumber = (AlrilixInt)info.GetValue("_PositionNumber", typeof(AlrilixInt));
			this._UpdateDate = (AlrilixDateTime)info.GetValue("_UpdateDate", typeof(AlrilixDateTime));
			this._UpdateUser = (AlrilixInt)info.GetValue("_UpdateUser", typeof(AlrilixInt));
			// The requested type and the cast both use
			// BelriVel.eFiscali.XBRL.BS.HeadingTypeIndicator, matching the declared type of the
			// field that GetObjectData writes under this key.
			this._HeadingTypeIndicator = (BelriVel.eFiscali.XBRL.BS.HeadingTypeIndicator)info.GetValue("_HeadingTypeIndicator", typeof(BelriVel.eFiscali.XBRL.BS.HeadingTypeIndicator));
			this._FieldCode = (string)info.GetValue("_FieldCode", typeof(string));
			this._TableCode = (string)info.GetValue("_TableCode", typeof(string));
			this._FieldCharacterNumber = (AlrilixInt)info.GetValue("_FieldCharacterNumber", typeof(AlrilixInt));
			this._RepetitionNumber = (AlrilixInt)info.GetValue("_RepetitionNumber", typeof(AlrilixInt));
			this._FieldLabel = (string)info.GetValue("_FieldLabel", typeof(string));
			this._LineNumber = (AlrilixInt)info.GetValue("_LineNumber", typeof(AlrilixInt));
			// This key has an underscore in the middle of the name, and GetObjectData must spell
			// it exactly the same way for the read to find it.
			this._FieldStructureHeading_FieldDescription = (string)info.GetValue("_FieldStructureHeading_FieldDescription", typeof(string));
		}
		#endregion

		#region Base Constructors

		/// <summary>
		/// Deafult constructor
		/// </summary>
		public BalanceSheetModelHeading() : base()
		{
		}

		/// <summary>
		/// Constuctor receiving the current row
		/// </summary>
		/// <param name="row">current row</param>
		/// <param name="parentObject">parent object</param>
		public BalanceSheetModelHeading(BalanceSheetModelHeadingRow row, IBaseElementRows parentObject) : 
				base(row, parentObject)
		{
		}

		/// <summary>
		/// Constuctor receiving the current row
		/// </summary>
		/// <param name="row">current row</param>
		public BalanceSheetModelHeading(BalanceSheetModelHeadingRow row) : 
				base(row)
		{
		}
		#endregion

		#region Business Fields
        /// <summary>
        /// Property which manage data access  :BalanceSheetModelCode
        /// </summary>
        [MappingField("BalanceSheetModelHeading", "BalanceSheetModelCode")]
		public string BalanceSheetModelCode
		{
			// The getter does not return the field directly. It hands GetPropertyValue the
			// property name and the current field value, and returns whatever that call yields.
			// The name string is the same text as the MappingField column, so keep the two in step
			// when renaming.
			get
			{
			    return GetPropertyValue("BalanceSheetModelCode", this._BalanceSheetModelCode);
			}
			// The field is passed by ref, so SetPropertyValue can assign it itself. No setter in
			// this class writes its backing field directly.
			set
			{
			    SetPropertyValue(value, "BalanceSheetModelCode", ref this._BalanceSheetModelCode);
			}
		}
        /// <summary>
        /// Property which manage data access  :CompanyGroupCode
        /// </summary>
        [MappingField("BalanceSheetModelHeading", "CompanyGroupCode")]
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
        /// Property which manage data access  :CompressionFlag
        /// </summary>
        [MappingField("BalanceSheetModelHeading", "CompressionFlag")]
		public AlrilixBool CompressionFlag
		{
			get
			{
			    return GetPropertyValue("CompressionFlag", this._CompressionFlag);
			}
			set
			{
			    SetPropertyValue(value, "CompressionFlag", ref this._CompressionFlag);
			}
		}
        /// <summary>
        /// Property which manage data access  :HeadingLineNumber
        /// </summary>
        [MappingField("BalanceSheetModelHeading", "HeadingLineNumber")]
		public AlrilixInt HeadingLineNumber
		{
			get
			{
			    // Read under the name HeadingLineNumber, so it is fetched separately from
			    // LineNumber even though both are line numbers of type AlrilixInt.
			    return GetPropertyValue("HeadingLineNumber", this._HeadingLineNumber);
			}
			set
			{
			    SetPropertyValue(value, "HeadingLineNumber", ref this._HeadingLineNumber);
			}
		}
        /// <summary>
        /// Property which manage data access  :MadeDate
        /// </summary>
        [MappingField("BalanceSheetModelHeading", "MadeDate")]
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
        /// Property which manage data access  :MadeUser
        /// </summary>
        [MappingField("BalanceSheetModelHeading", "MadeUser")]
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
        /// Property which manage data access  :PositionNumber
        /// </summary>
        [MappingField("BalanceSheetModelHeading", "PositionNumber")]
		public AlrilixInt PositionNumber
		{
			get
			{
			    return GetPropertyValue("PositionNumber", this._PositionNumber);
			}
			set
			{
			    SetPropertyValue(value, "PositionNumber", ref this._PositionNumber);
			}
		}
        /// <summary>
        /// Property which manage data access  :UpdateDate
        /// </summary>
        [MappingField("BalanceSheetModelHeading", "UpdateDate")]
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
        /// Property which manage data access  :UpdateUser
        /// </summary>
        [MappingField("BalanceSheetModelHeading", "UpdateUser")]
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
        /// Property which manage data access  :HeadingTypeIndicator
        /// </summary>
        [MappingField("BalanceSheetModelHeading", "HeadingTypeIndicator")]
		public BelriVel.eFiscali.XBRL.BS.HeadingTypeIndicator HeadingTypeIndicator
		{
			get
			{
			    // Returns the value as the BS.HeadingTypeIndicator type declared on the field,
			    // with the same name-based lookup as the other properties.
			    return GetPropertyValue("HeadingTypeIndicator", this._HeadingTypeIndicator);
			}
			set
			{
			    SetPropertyValue(value, "HeadingTypeIndicator", ref this._HeadingTypeIndicator);
			}
		}
        /// <summary>
        /// Property which manage data access  :FieldCode
        /// </summary>
        [MappingField("BalanceSheetModelHeading", "FieldCode")]
		public string FieldCode
		{
			get
			{
			    return GetPropertyValue("FieldCode", this._FieldCode);
			}
			set
			{
			    SetPropertyValue(value, "FieldCode", ref this._FieldCode);
			}
		}
        /// <summary>
        /// Property which manage data access  :TableCode
        /// </summary>
        [MappingField("BalanceSheetModelHeading", "TableCode")]
		public string TableCode
		{
			get
			{
			    return GetPropertyValue("TableCode", this._TableCode);
			}
			set
			{
			    SetPropertyValue(value, "TableCode", ref this._TableCode);
			}
		}
        /// <summary>
        /// Property which manage data access  :FieldCharacterNumber
        /// </summary>
        [MappingField("BalanceSheetModelHeading", "FieldCharacterNumber")]
		public AlrilixInt FieldCharacterNumber
		{
			get
			{
			    return GetPropertyValue("FieldCharacterNumber", this._FieldCharacterNumber);
			}
			set
			{
			    SetPropertyValue(value, "FieldCharacterNumber", ref this._FieldCharacterNumber);
			}
		}
        /// <summary>
        /// Property which manage data access  :RepetitionNumber
        /// </summary>
        [MappingField("BalanceSheetModelHeading", "RepetitionNumber")]
		public AlrilixInt RepetitionNumber
		{
			get
			{
			    return GetPropertyValue("RepetitionNumber", this._RepetitionNumber);
			}
			set
			{
			    SetPropertyValue(value, "RepetitionNumber", ref this._RepetitionNumber);
			}
		}
        /// <summary>
        /// Property which manage data access  :FieldLabel
        /// </summary>
        [MappingField("BalanceSheetModelHeading", "FieldLabel")]
		public string FieldLabel
		{
			get
			{
			    return GetPropertyValue("FieldLabel", this._FieldLabel);
			}
			set
			{
			    SetPropertyValue(value, "FieldLabel", ref this._FieldLabel);
			}
		}
        /// <summary>
        /// Property which manage data access  :LineNumber
        /// </summary>
        [MappingField("BalanceSheetModelHeading", "LineNumber")]
		public AlrilixInt LineNumber
		{
			get
			{
			    // This is the key column among the line numbers. Changing it on an existing object
			    // changes one of the three values that BalanceSheetModelHeadingKey's parameterized
			    // constructor uses.
			    return GetPropertyValue("LineNumber", this._LineNumber);
			}
			set
			{
			    SetPropertyValue(value, "LineNumber", ref this._LineNumber);
			}
		}
        [MappingField("BalanceSheetModelHeading", "FieldStructureHeading_FieldDescription")]
		public string FieldStructureHeading_FieldDescription
		{
			get
			{
			    // The long name with its inner underscore is repeated as the lookup string, the
			    // MappingField column and the serialization key, and all of them must stay
			    // identical.
			    return GetPropertyValue("FieldStructureHeading_FieldDescription", this._FieldStructureHeading_FieldDescription);
			}
			set
			{
			    SetPropertyValue(value, "FieldStructureHeading_FieldDescription", ref this._FieldStructureHeading_FieldDescription);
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
			// Base data is added first, mirroring the deserialization constructor, which calls
			// base(info, context) before reading these fields. AddValue throws
			// SerializationException if a name is already present in info, so no key here may
			// repeat one that the base class adds.
			base.GetObjectData(info, context);
			// SerializationInfo is keyed by name, so the order of these AddValue calls need not
			// match the order of the GetValue reads. Only the names and types have to agree.
			info.AddValue("_BalanceSheetModelCode", this._BalanceSheetModelCode);
			info.AddValue("_CompanyGroupCode", this._CompanyGroupCode);
			info.AddValue("_CompressionFlag", this._CompressionFlag);
			info.AddValue("_HeadingLineNumber", this._HeadingLineNumber);
			info.AddValue("_MadeDate", this._MadeDate);
			info.AddValue("_MadeUser", this._MadeUser);
			info.AddValue("_PositionNumber", this._PositionNumber);
			info.AddValue("_UpdateDate", this._UpdateDate);
			info.AddValue("_UpdateUser", this._UpdateUser);
			info.AddValue("_HeadingTypeIndicator", this._HeadingTypeIndicator);
			info.AddValue("_FieldCode", this._FieldCode);
			info.AddValue("_TableCode", this._TableCode);
			info.AddValue("_FieldCharacterNumber", this._FieldCharacterNumber);
			info.AddValue("_RepetitionNumber", this._RepetitionNumber);
			info.AddValue("_FieldLabel", this._FieldLabel);
			info.AddValue("_LineNumber", this._LineNumber);
			// This is the last of the seventeen keys. Its count and spelling must match the
			// constructor's reads one for one.
			info.AddValue("_FieldStructureHeading_FieldDescription", this._FieldStructureHeading_FieldDescription);
		}

        /// <summary>
        /// Override of the method <code>CreateBusinessKey()</code> of the base class
        /// It should implement the creation of an internal <code>uninitialized</code> <code>BusinessKey</code>.
        /// It should not be a public method.
        /// </summary>
        /// <returns>The empty <code>BusinessKey</code></returns>
		protected override BaseBusinessKey CreateBusinessKey()
		{
			// The parameterless BalanceSheetModelHeadingKey constructor passes only the entity
			// name BalanceSheetModelHeading to its base and sets none of BalanceSheetModelCode,
			// CompanyGroupCode or LineNumber. The cast here is an upcast to BaseBusinessKey.
			return (BaseBusinessKey) new BalanceSheetModelHeadingKey();
		}
		#endregion
	}
}
