/*
 * Holds one customer or supplier balance record for a VAT year as a serializable business object
 * over a BLBalanceCustSupplRow, together with its collection of detail rows, and defines
 * BLBalanceCustSupplKey, the key type that names the record. Mapped properties read and write
 * through the base GetPropertyValue and SetPropertyValue helpers, passing a field name and the
 * private backing field, while the child collection is a plain field outside those helpers. Custom
 * serialization pairs the streaming constructor with GetObjectData, both using the same fourteen
 * entry names. CreateBusinessKey ties the object to its key, whose eight indexed entries are the
 * identity fields: company, location, customer/supplier code, VAT year, source application type,
 * customer/supplier type, reference month and reference quarter.
 */
using System;
using System.Runtime.Serialization;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessObjects;
using BelriVel.eFiscali.SupplyVATOperations.DL;
using BelriVel.eFiscali.SharedObjects.Enumerations;

namespace BelriVel.eFiscali.SupplyVATOperations.Objects
{
	/// <summary>
	/// BLBalanceCustSuppl object
	/// </summary>
	[Serializable]
	public class BLBalanceCustSuppl : BaseElementItemRow<BLBalanceCustSupplRow>
	{
		/// <summary>
		/// Backing fields for the mapped properties; each is handed by ref to SetPropertyValue and
		/// is also what GetObjectData writes, so a new field needs an entry in both serialization
		/// methods.
		/// </summary>
		private string _CompanyCode;
		private string _LocationCode;
		private AlrilixDate _MadeDate;
		private AlrilixInt _MadeUser;
		private string _CustSupplCode;
		private AlrilixDate _UpdateDate;
		private AlrilixInt _UpdateUser;
		private AlrilixInt _VATYear;
		private SourceApplType _SourceApplType;
		private CustSupplType _CustSupplType;
		private GenericMonth _ReferenceMonth;
		private GenericQuarter _ReferenceQuarter;
		private string _CustomerSupplier_CompanyName;
		/// <summary>
		/// Child detail rows; unlike the other fields this is never routed through the base
		/// property helpers, so assigning it bypasses SetPropertyValue entirely.
		/// </summary>
		private BLBalanceCustSupplRowss _BLBalanceCustSupplRowss;

		/// <summary>
		/// Constructor
		/// </summary>
		public BLBalanceCustSuppl(SerializationInfo info, StreamingContext context) : base(info, context)
		{		
			// Each name read here must match the AddValue name in GetObjectData exactly;
			// SerializationInfo.GetValue throws a SerializationException when an entry is missing,
			// so renaming one side alone breaks deserialization of every object.
			_CompanyCode = (string)info.GetValue("_CompanyCode", typeof(string));
			_LocationCode = (string)info.GetValue("_LocationCode", typeof(string));
			_MadeDate = (AlrilixDate)info.GetValue("_MadeDate", typeof(AlrilixDate));
			_MadeUser = (AlrilixInt)info.GetValue("_MadeUser", typeof(AlrilixInt));
			_CustSupplCode = (string)info.GetValue("_CustSupplCode", typeof(string));
			_UpdateDate = (AlrilixDate)info.GetValue("_UpdateDate", typeof(AlrilixDate));
			_UpdateUser = (AlrilixInt)info.GetValue("_UpdateUser", typeof(AlrilixInt));
			_VATYear = (AlrilixInt)info.GetValue("_VATYear", typeof(AlrilixInt));
			_SourceApplType = (SourceApplType)info.GetValue("_SourceApplType", typeof(SourceApplType));
			_CustSupplType = (CustSupplType)info.GetValue("_CustSupplType", typeof(CustSupplType));
			_ReferenceMonth = (GenericMonth)info.GetValue("_ReferenceMonth", typeof(GenericMonth));
			_ReferenceQuarter = (GenericQuarter)info.GetValue("_ReferenceQuarter", typeof(GenericQuarter));
			_CustomerSupplier_CompanyName = (string)info.GetValue("_CustomerSupplier_CompanyName", typeof(string));
			// The child collection is read back as a whole object, using the streaming constructor
			// BLBalanceCustSupplRowss declares.
			_BLBalanceCustSupplRowss = (BLBalanceCustSupplRowss)info.GetValue("_BLBalanceCustSupplRowss", typeof(BLBalanceCustSupplRowss));
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public BLBalanceCustSuppl() : base()
		{
		}

		/// <summary>
		/// Constructor on a BLBalanceCustSupplRow
		/// </summary>
		public BLBalanceCustSuppl(BLBalanceCustSupplRow row, IBaseElementRows parentObject) : base(row, parentObject)
		{
		}

		/// <summary>
		/// Constructor on a BLBalanceCustSupplRow
		/// </summary>
		public BLBalanceCustSuppl(BLBalanceCustSupplRow row) : base(row)
		{
		}

		/// <summary>
		/// Property CompanyCode
		/// </summary>
		[MappingField("BLBalanceCustSuppl", "CompanyCode")]
		public string CompanyCode
		{
			get
			{
				// The string passed is the same column name given in the MappingField attribute
				// above, and the backing field is supplied alongside it; the two must stay in step
				// when a property is renamed.
				return GetPropertyValue<string>("CompanyCode", _CompanyCode);
			}
			set
			{
				// The backing field goes by ref so the base helper can store the new value in it
				// as well as handling the named field.
				SetPropertyValue<string>(value, "CompanyCode", ref _CompanyCode);
			}
		}

		/// <summary>
		/// Property LocationCode
		/// </summary>
		[MappingField("BLBalanceCustSuppl", "LocationCode")]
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
		/// Property MadeDate
		/// </summary>
		[MappingField("BLBalanceCustSuppl", "MadeDate")]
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

		/// <summary>
		/// Property MadeUser
		/// </summary>
		[MappingField("BLBalanceCustSuppl", "MadeUser")]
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

		/// <summary>
		/// Property CustSupplCode
		/// </summary>
		[MappingField("BLBalanceCustSuppl", "CustSupplCode")]
		public string CustSupplCode
		{
			get
			{
				// CustSupplCode is one of the eight entries of BLBalanceCustSupplKey, so it forms
				// part of this record's identity.
				return GetPropertyValue<string>("CustSupplCode", _CustSupplCode);
			}
			set
			{
				SetPropertyValue<string>(value, "CustSupplCode", ref _CustSupplCode);
			}
		}

		/// <summary>
		/// Property UpdateDate
		/// </summary>
		[MappingField("BLBalanceCustSuppl", "UpdateDate")]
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

		/// <summary>
		/// Property UpdateUser
		/// </summary>
		[MappingField("BLBalanceCustSuppl", "UpdateUser")]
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
		/// Property VATYear
		/// </summary>
		[MappingField("BLBalanceCustSuppl", "VATYear")]
		public AlrilixInt VATYear
		{
			get
			{
				// VATYear is a key entry too; the same customer or supplier can therefore have one
				// record per VAT year.
				return GetPropertyValue<AlrilixInt>("VATYear", _VATYear);
			}
			set
			{
				SetPropertyValue<AlrilixInt>(value, "VATYear", ref _VATYear);
			}
		}

		/// <summary>
		/// Property SourceApplType
		/// </summary>
		[MappingField("BLBalanceCustSuppl", "SourceApplType")]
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

		/// <summary>
		/// Property CustSupplType
		/// </summary>
		[MappingField("BLBalanceCustSuppl", "CustSupplType")]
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

		/// <summary>
		/// Property ReferenceMonth
		/// </summary>
		[MappingField("BLBalanceCustSuppl", "ReferenceMonth")]
		public GenericMonth ReferenceMonth
		{
			get
			{
				// Month and quarter are both key entries, so a record is distinguished by either
				// period field as well as by the year.
				return GetPropertyValue<GenericMonth>("ReferenceMonth", _ReferenceMonth);
			}
			set
			{
				SetPropertyValue<GenericMonth>(value, "ReferenceMonth", ref _ReferenceMonth);
			}
		}

		/// <summary>
		/// Property ReferenceQuarter
		/// </summary>
		[MappingField("BLBalanceCustSuppl", "ReferenceQuarter")]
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

		/// <summary>
		/// Property CustomerSupplier_CompanyName
		/// </summary>
		[MappingField("BLBalanceCustSuppl", "CustomerSupplier_CompanyName")]
		public string CustomerSupplier_CompanyName
		{
			get
			{
				return GetPropertyValue<string>("CustomerSupplier_CompanyName", _CustomerSupplier_CompanyName);
			}
			set
			{
				SetPropertyValue<string>(value, "CustomerSupplier_CompanyName", ref _CustomerSupplier_CompanyName);
			}
		}

		#region BLBalanceCustSupplRowss property

		/// <summary>
		/// The mapping element is named after the item type BLBalanceCustSupplRows, not after this
		/// collection property, so the two names differ by design of the mapping.
		/// </summary>
		[MappingElement("BLBalanceCustSupplRows")]
		public BLBalanceCustSupplRowss BLBalanceCustSupplRowss
		{
			get
			{
				return _BLBalanceCustSupplRowss;
			}
			set
			{
				// Replaces the whole collection reference; no value check is made, so null is
				// stored as given.
				_BLBalanceCustSupplRowss = value;
			}
		}
		#endregion


		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// The base state is written first, then the fourteen entries that the streaming
			// constructor reads back by the same names.
			base.GetObjectData(info, context);
			info.AddValue("_CompanyCode", _CompanyCode);
			info.AddValue("_LocationCode", _LocationCode);
			info.AddValue("_MadeDate", _MadeDate);
			info.AddValue("_MadeUser", _MadeUser);
			info.AddValue("_CustSupplCode", _CustSupplCode);
			info.AddValue("_UpdateDate", _UpdateDate);
			info.AddValue("_UpdateUser", _UpdateUser);
			info.AddValue("_VATYear", _VATYear);
			info.AddValue("_SourceApplType", _SourceApplType);
			info.AddValue("_CustSupplType", _CustSupplType);
			info.AddValue("_ReferenceMonth", _ReferenceMonth);
			info.AddValue("_ReferenceQuarter", _ReferenceQuarter);
			info.AddValue("_CustomerSupplier_CompanyName", _CustomerSupplier_CompanyName);
			// The collection is written as a single entry and restored as one object by the
			// streaming constructor.
			info.AddValue("_BLBalanceCustSupplRowss", _BLBalanceCustSupplRowss);
		}

		/// <summary>
		/// Factory pattern: create the object class key
		/// </summary>
		protected override BaseBusinessKey CreateBusinessKey()
		{
			// Returns a key holding only the type name; the eight-argument constructor of
			// BLBalanceCustSupplKey is the way to build one already filled.
			return new BLBalanceCustSupplKey();
		}
	}

	/// <summary>
	/// BLBalanceCustSuppl key
	/// </summary>
	[Serializable]
	public class BLBalanceCustSupplKey : BaseBusinessKey
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public BLBalanceCustSupplKey() : base("BLBalanceCustSuppl")
		{
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public BLBalanceCustSupplKey(BLBalanceCustSupplKey businessKey) : base(businessKey)
		{
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public BLBalanceCustSupplKey(string companyCode, string locationCode, string custSupplCode, AlrilixInt vATYear, SourceApplType sourceApplType, CustSupplType custSupplType, GenericMonth referenceMonth, GenericQuarter referenceQuarter) : base("BLBalanceCustSuppl")
		{
			// Only identity fields are stored; audit fields such as MadeDate, MadeUser, UpdateDate
			// and UpdateUser and the company name are left out, so changing them never changes
			// which record the key names.
			base["CompanyCode"] = companyCode;
			base["LocationCode"] = locationCode;
			base["CustSupplCode"] = custSupplCode;
			base["VATYear"] = vATYear;
			base["SourceApplType"] = sourceApplType;
			base["CustSupplType"] = custSupplType;
			base["ReferenceMonth"] = referenceMonth;
			base["ReferenceQuarter"] = referenceQuarter;
		}

		/// <summary>
		/// Property CompanyCode
		/// </summary>
		public string CompanyCode
		{
			get
			{
				// The indexed entry is cast back to the property type, so whatever is stored under
				// this name must be of that type or the cast throws.
				return (string)base["CompanyCode"]; 
			}
			set
			{
				base["CompanyCode"] = value; 
			}
	}

		/// <summary>
		/// Property LocationCode
		/// </summary>
		public string LocationCode
		{
			get
			{
				return (string)base["LocationCode"]; 
			}
			set
			{
				base["LocationCode"] = value; 
			}
	}

		/// <summary>
		/// Property CustSupplCode
		/// </summary>
		public string CustSupplCode
		{
			get
			{
				return (string)base["CustSupplCode"]; 
			}
			set
			{
				base["CustSupplCode"] = value; 
			}
	}

		/// <summary>
		/// Property VATYear
		/// </summary>
		public AlrilixInt VATYear
		{
			get
			{
				// The entry names used by these properties must match those set in the
				// eight-argument constructor, or a key built one way reads back differently the
				// other way.
				return (AlrilixInt)base["VATYear"]; 
			}
			set
			{
				base["VATYear"] = value; 
			}
	}

		/// <summary>
		/// Property SourceApplType
		/// </summary>
		public SourceApplType SourceApplType
		{
			get
			{
				return (SourceApplType)base["SourceApplType"]; 
			}
			set
			{
				base["SourceApplType"] = value; 
			}
	}

		/// <summary>
		/// Property CustSupplType
		/// </summary>
		public CustSupplType CustSupplType
		{
			get
			{
				return (CustSupplType)base["CustSupplType"]; 
			}
			set
			{
				base["CustSupplType"] = value; 
			}
	}

		/// <summary>
		/// Property ReferenceMonth
		/// </summary>
		public GenericMonth ReferenceMonth
		{
			get
			{
				return (GenericMonth)base["ReferenceMonth"]; 
			}
			set
			{
				base["ReferenceMonth"] = value; 
			}
	}

		/// <summary>
		/// Property ReferenceQuarter
		/// </summary>
		public GenericQuarter ReferenceQuarter
		{
			get
			{
				return (GenericQuarter)base["ReferenceQuarter"]; 
			}
			set
			{
				base["ReferenceQuarter"] = value; 
			}
	}
	}
}
