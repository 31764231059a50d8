/*
 * Holds one BLBalanceCustSupplRows record: eight value fields, for imported and manual VAT amounts
 * and taxables and for creation and update stamps, plus twelve fields that repeat the slots of
 * BLBalanceCustSupplRowsKey. Each property routes reads and writes through the base class's
 * GetPropertyValue and SetPropertyValue, passing its name and its backing field. Custom
 * serialization writes every backing field in GetObjectData and reads each one back in the
 * SerializationInfo constructor under the same underscored name. CreateBusinessKey gives the base
 * an empty key of the matching type.
 */
using System;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters;
using System.Runtime.Serialization.Formatters.Binary;

using BelriVel.Framework;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessObjects;

using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;

using BelriVel.eFiscali.SupplyVATOperations.DL;
namespace BelriVel.eFiscali.SupplyVATOperations.Objects
{
	#region BLBalanceCustSupplRows
	
	/// <summary>
	/// Serialized by hand through the SerializationInfo constructor and the GetObjectData override,
	/// so every field must be listed in both places under the same name.
	/// </summary>
	[Serializable]
	public class BLBalanceCustSupplRows : BaseElementItemRow<BLBalanceCustSupplRowsRow>
	{
		#region Attributes
		
		/// <summary>
		/// Each backing field is its property's name with a leading underscore, and that
		/// underscored string is also its serialization entry name.
		/// </summary>
		private AlrilixDecimal _ImportedVATAmount;
		
		private AlrilixDecimal _ImportedVATTaxable;
		
		private AlrilixDate _MadeDate;
		
		private AlrilixInt _MadeUser;
		
		private AlrilixDecimal _ManualVATAmount;
		
		private AlrilixDecimal _ManualVATTaxable;
		
		private AlrilixDate _UpdateDate;
		
		private AlrilixInt _UpdateUser;
		
		/// <summary>
		/// The twelve fields from _VATCode to _ReferenceQuarter mirror the twelve slots of
		/// BLBalanceCustSupplRowsKey, with the same names and types.
		/// </summary>
		private string _VATCode;
		
		private AlrilixInt _VATYear;
		
		private string _CompanyCode;
		
		private string _CompanyGroupCode;
		
		private string _CustSupplCode;
		
		private string _LocationCode;
		
		private CustSupplType _CustSupplType;
		
		private SourceApplType _SourceApplType;
		
		private BLRowType _BLRowType;
		
		private OperationType _OperationType;
		
		private GenericMonth _ReferenceMonth;
		
		private GenericQuarter _ReferenceQuarter;
		
		#endregion
		
		#region Constructor
		/// <summary>
		/// The formatter calls this during deserialization. The base constructor restores inherited
		/// state first, and then each field is read back under the name GetObjectData wrote it
		/// with.
		/// </summary>
		public BLBalanceCustSupplRows (SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// SerializationInfo.GetValue throws SerializationException when an entry is absent, so
			// a stream written before a field existed cannot be read without changing this
			// constructor.
			_ImportedVATAmount = (AlrilixDecimal) info.GetValue("_ImportedVATAmount", typeof(AlrilixDecimal));
			_ImportedVATTaxable = (AlrilixDecimal) info.GetValue("_ImportedVATTaxable", typeof(AlrilixDecimal));
			_MadeDate = (AlrilixDate) info.GetValue("_MadeDate", typeof(AlrilixDate));
			_MadeUser = (AlrilixInt) info.GetValue("_MadeUser", typeof(AlrilixInt));
			_ManualVATAmount = (AlrilixDecimal) info.GetValue("_ManualVATAmount", typeof(AlrilixDecimal));
			_ManualVATTaxable = (AlrilixDecimal) info.GetValue("_ManualVATTaxable", typeof(AlrilixDecimal));
			_UpdateDate = (AlrilixDate) info.GetValue("_UpdateDate", typeof(AlrilixDate));
			_UpdateUser = (AlrilixInt) info.GetValue("_UpdateUser", typeof(AlrilixInt));
			// A string written as null comes back as null, so an unset key string survives a round
			// trip.
			_VATCode = (string) info.GetValue("_VATCode", typeof(string));
			_VATYear = (AlrilixInt) info.GetValue("_VATYear", typeof(AlrilixInt));
			_CompanyCode = (string) info.GetValue("_CompanyCode", typeof(string));
			_CompanyGroupCode = (string) info.GetValue("_CompanyGroupCode", typeof(string));
			_CustSupplCode = (string) info.GetValue("_CustSupplCode", typeof(string));
			_LocationCode = (string) info.GetValue("_LocationCode", typeof(string));
			_CustSupplType = (CustSupplType) info.GetValue("_CustSupplType", typeof(CustSupplType));
			_SourceApplType = (SourceApplType) info.GetValue("_SourceApplType", typeof(SourceApplType));
			_BLRowType = (BLRowType) info.GetValue("_BLRowType", typeof(BLRowType));
			_OperationType = (OperationType) info.GetValue("_OperationType", typeof(OperationType));
			_ReferenceMonth = (GenericMonth) info.GetValue("_ReferenceMonth", typeof(GenericMonth));
			_ReferenceQuarter = (GenericQuarter) info.GetValue("_ReferenceQuarter", typeof(GenericQuarter));
		}
		
		/// <summary>
		/// Every backing field keeps its type's default value until a property setter or
		/// deserialization changes it.
		/// </summary>
		public BLBalanceCustSupplRows()
		{
		}
		
		/// <summary>
		/// The data-layer row and the parent collection both go to the base unchanged; this class
		/// keeps no reference to either.
		/// </summary>
		public BLBalanceCustSupplRows(BLBalanceCustSupplRowsRow row, IBaseElementRows parentObject) : base(row, parentObject)
		{
		}
		
		/// <summary>
		/// Same as the previous constructor, but with no parent collection.
		/// </summary>
		public BLBalanceCustSupplRows(BLBalanceCustSupplRowsRow row) : base(row)
		{
		}
		#endregion
		
		#region Read/Write Properties
		
		/// <summary>
		/// Ties the property to a field of the same name in the BLBalanceCustSupplRows mapping. In
		/// every property of this region, the attribute's second argument, the property name and
		/// the string passed to the accessors are the same.
		/// </summary>
		[MappingFieldAttribute("BLBalanceCustSupplRows", "ImportedVATAmount")]
		public AlrilixDecimal ImportedVATAmount
		{
			get
			{
				// The base receives the property name and the current backing value and chooses
				// what to return, so the result may differ from the field.
				return GetPropertyValue<AlrilixDecimal>("ImportedVATAmount", _ImportedVATAmount);
			}
			
			set
			{
				// The field is passed by ref so the base can store the new value; outside the
				// deserialization constructor, this class never assigns a backing field directly.
				SetPropertyValue<AlrilixDecimal>(value, "ImportedVATAmount", ref _ImportedVATAmount);
			}
		}
		
		[MappingFieldAttribute("BLBalanceCustSupplRows", "ImportedVATTaxable")]
		public AlrilixDecimal ImportedVATTaxable
		{
			get
			{
				return GetPropertyValue<AlrilixDecimal>("ImportedVATTaxable", _ImportedVATTaxable);
			}
			
			set
			{
				SetPropertyValue<AlrilixDecimal>(value, "ImportedVATTaxable", ref _ImportedVATTaxable);
			}
		}
		
		[MappingFieldAttribute("BLBalanceCustSupplRows", "MadeDate")]
		public AlrilixDate MadeDate
		{
			get
			{
				return GetPropertyValue<AlrilixDate>("MadeDate", _MadeDate);
			}
			
			set
			{
				SetPropertyValue<AlrilixDate>(value, "MadeDate", ref _MadeDate);
			}
		}
		
		[MappingFieldAttribute("BLBalanceCustSupplRows", "MadeUser")]
		public AlrilixInt MadeUser
		{
			get
			{
				return GetPropertyValue<AlrilixInt>("MadeUser", _MadeUser);
			}
			
			set
			{
				SetPropertyValue<AlrilixInt>(value, "MadeUser", ref _MadeUser);
			}
		}
		
		[MappingFieldAttribute("BLBalanceCustSupplRows", "ManualVATAmount")]
		public AlrilixDecimal ManualVATAmount
		{
			get
			{
				return GetPropertyValue<AlrilixDecimal>("ManualVATAmount", _ManualVATAmount);
			}
			
			set
			{
				SetPropertyValue<AlrilixDecimal>(value, "ManualVATAmount", ref _ManualVATAmount);
			}
		}
		
		[MappingFieldAttribute("BLBalanceCustSupplRows", "ManualVATTaxable")]
		public AlrilixDecimal ManualVATTaxable
		{
			get
			{
				return GetPropertyValue<AlrilixDecimal>("ManualVATTaxable", _ManualVATTaxable);
			}
			
			set
			{
				SetPropertyValue<AlrilixDecimal>(value, "ManualVATTaxable", ref _ManualVATTaxable);
			}
		}
		
		[MappingFieldAttribute("BLBalanceCustSupplRows", "UpdateDate")]
		public AlrilixDate UpdateDate
		{
			get
			{
				return GetPropertyValue<AlrilixDate>("UpdateDate", _UpdateDate);
			}
			
			set
			{
				SetPropertyValue<AlrilixDate>(value, "UpdateDate", ref _UpdateDate);
			}
		}
		
		[MappingFieldAttribute("BLBalanceCustSupplRows", "UpdateUser")]
		public AlrilixInt UpdateUser
		{
			get
			{
				return GetPropertyValue<AlrilixInt>("UpdateUser", _UpdateUser);
			}
			
			set
			{
				SetPropertyValue<AlrilixInt>(value, "UpdateUser", ref _UpdateUser);
			}
		}
		
		/// <summary>
		/// The key parts start here. Renaming one means the same rename in the key class, in this
		/// mapping attribute, in the accessor strings and in both serialization lists.
		/// </summary>
		[MappingFieldAttribute("BLBalanceCustSupplRows", "VATCode")]
		public string VATCode
		{
			get
			{
				return GetPropertyValue<string>("VATCode", _VATCode);
			}
			
			set
			{
				SetPropertyValue<string>(value, "VATCode", ref _VATCode);
			}
		}
		
		[MappingFieldAttribute("BLBalanceCustSupplRows", "VATYear")]
		public AlrilixInt VATYear
		{
			get
			{
				return GetPropertyValue<AlrilixInt>("VATYear", _VATYear);
			}
			
			set
			{
				SetPropertyValue<AlrilixInt>(value, "VATYear", ref _VATYear);
			}
		}
		
		[MappingFieldAttribute("BLBalanceCustSupplRows", "CompanyCode")]
		public string CompanyCode
		{
			get
			{
				return GetPropertyValue<string>("CompanyCode", _CompanyCode);
			}
			
			set
			{
				SetPropertyValue<string>(value, "CompanyCode", ref _CompanyCode);
			}
		}
		
		[MappingFieldAttribute("BLBalanceCustSupplRows", "CompanyGroupCode")]
		public string CompanyGroupCode
		{
			get
			{
				return GetPropertyValue<string>("CompanyGroupCode", _CompanyGroupCode);
			}
			
			set
			{
				SetPropertyValue<string>(value, "CompanyGroupCode", ref _CompanyGroupCode);
			}
		}
		
		[MappingFieldAttribute("BLBalanceCustSupplRows", "CustSupplCode")]
		public string CustSupplCode
		{
			get
			{
				return GetPropertyValue<string>("CustSupplCode", _CustSupplCode);
			}
			
			set
			{
				SetPropertyValue<string>(value, "CustSupplCode", ref _CustSupplCode);
			}
		}
		
		[MappingFieldAttribute("BLBalanceCustSupplRows", "LocationCode")]
		public string LocationCode
		{
			get
			{
				return GetPropertyValue<string>("LocationCode", _LocationCode);
			}
			
			set
			{
				SetPropertyValue<string>(value, "LocationCode", ref _LocationCode);
			}
		}
		
		/// <summary>
		/// Enum properties use the same generic accessors with the enum as the type argument; until
		/// set or deserialized, their fields hold the enum's zero value.
		/// </summary>
		[MappingFieldAttribute("BLBalanceCustSupplRows", "CustSupplType")]
		public CustSupplType CustSupplType
		{
			get
			{
				return GetPropertyValue<CustSupplType>("CustSupplType", _CustSupplType);
			}
			
			set
			{
				SetPropertyValue<CustSupplType>(value, "CustSupplType", ref _CustSupplType);
			}
		}
		
		[MappingFieldAttribute("BLBalanceCustSupplRows", "SourceApplType")]
		public SourceApplType SourceApplType
		{
			get
			{
				return GetPropertyValue<SourceApplType>("SourceApplType", _SourceApplType);
			}
			
			set
			{
				SetPropertyValue<SourceApplType>(value, "SourceApplType", ref _SourceApplType);
			}
		}
		
		[MappingFieldAttribute("BLBalanceCustSupplRows", "BLRowType")]
		public BLRowType BLRowType
		{
			get
			{
				return GetPropertyValue<BLRowType>("BLRowType", _BLRowType);
			}
			
			set
			{
				SetPropertyValue<BLRowType>(value, "BLRowType", ref _BLRowType);
			}
		}
		
		[MappingFieldAttribute("BLBalanceCustSupplRows", "OperationType")]
		public OperationType OperationType
		{
			get
			{
				return GetPropertyValue<OperationType>("OperationType", _OperationType);
			}
			
			set
			{
				SetPropertyValue<OperationType>(value, "OperationType", ref _OperationType);
			}
		}
		
		[MappingFieldAttribute("BLBalanceCustSupplRows", "ReferenceMonth")]
		public GenericMonth ReferenceMonth
		{
			get
			{
				return GetPropertyValue<GenericMonth>("ReferenceMonth", _ReferenceMonth);
			}
			
			set
			{
				SetPropertyValue<GenericMonth>(value, "ReferenceMonth", ref _ReferenceMonth);
			}
		}
		
		[MappingFieldAttribute("BLBalanceCustSupplRows", "ReferenceQuarter")]
		public GenericQuarter ReferenceQuarter
		{
			get
			{
				return GetPropertyValue<GenericQuarter>("ReferenceQuarter", _ReferenceQuarter);
			}
			
			set
			{
				SetPropertyValue<GenericQuarter>(value, "ReferenceQuarter", ref _ReferenceQuarter);
			}
		}
		#endregion
	
		/// <summary>
		/// Writes all twenty backing fields after the base's own data, under the names and types
		/// that the SerializationInfo constructor reads.
		/// </summary>
		public override void GetObjectData (SerializationInfo info, StreamingContext context)
		{
			// Stores inherited state first, matching the base(info, context) call that runs before
			// the field reads in the deserialization constructor.
			base.GetObjectData (info, context);
			// Writes the backing fields, not the properties, so values are stored as held and do
			// not pass through GetPropertyValue.
			info.AddValue("_ImportedVATAmount", _ImportedVATAmount);
			info.AddValue("_ImportedVATTaxable", _ImportedVATTaxable);
			info.AddValue("_MadeDate", _MadeDate);
			info.AddValue("_MadeUser", _MadeUser);
			info.AddValue("_ManualVATAmount", _ManualVATAmount);
			info.AddValue("_ManualVATTaxable", _ManualVATTaxable);
			info.AddValue("_UpdateDate", _UpdateDate);
			info.AddValue("_UpdateUser", _UpdateUser);
			info.AddValue("_VATCode", _VATCode);
			info.AddValue("_VATYear", _VATYear);
			info.AddValue("_CompanyCode", _CompanyCode);
			info.AddValue("_CompanyGroupCode", _CompanyGroupCode);
			info.AddValue("_CustSupplCode", _CustSupplCode);
			info.AddValue("_LocationCode", _LocationCode);
			info.AddValue("_CustSupplType", _CustSupplType);
			info.AddValue("_SourceApplType", _SourceApplType);
			info.AddValue("_BLRowType", _BLRowType);
			info.AddValue("_OperationType", _OperationType);
			info.AddValue("_ReferenceMonth", _ReferenceMonth);
			// Last entry. A field added to the class needs an AddValue here and a matching
			// GetValue in the constructor, or it is lost on a round trip.
			info.AddValue("_ReferenceQuarter", _ReferenceQuarter);
		}
		
		#region Utility Functions
		/// <summary>
		/// The base calls this factory to get a key of the right type. It returns a key built only
		/// with the entity name, so all twelve slots are unset when it is returned.
		/// </summary>
		protected override BaseBusinessKey CreateBusinessKey()
		{
			return new BLBalanceCustSupplRowsKey();
		}
		#endregion
	}
	#endregion
}
