/*
 * Business object for one INTaxonomyTag row, keyed by TagName and TaxonomyCode through
 * INTaxonomyTagKey. Each of its fourteen fields has a property mapped to the column of the same
 * name, read and written through the base's GetPropertyValue and SetPropertyValue under that name.
 * Binary serialization goes through GetObjectData and the serialization constructor, which must
 * agree on every key. The key class stores its two parts in the base key's indexer under the
 * column names.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Security.Permissions;
using System.Data;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessObjects;
using BelriVel.eFiscali.XBRL.Objects;
using BelriVel.eFiscali.XBRL.DL;

namespace BelriVel.eFiscali.XBRL.Objects
{
	[Serializable()]
	public class INTaxonomyTag : BaseElementItemRow<INTaxonomyTagRow>
	{
		/// <summary>
		/// Adding a field here also needs a mapped property, an entry in GetObjectData and a
		/// matching read in the serialization constructor.
		/// </summary>
		private AlrilixDateTime _MadeDate;
		private AlrilixInt _MadeUser;
		private AlrilixInt _MaxOccurs;
		private AlrilixInt _MinOccurs;
		private String _TagName;
		private String _TagType;
		private String _TaxonomyCode;
		private AlrilixDateTime _UpdateDate;
		private AlrilixInt _UpdateUser;
		private AlrilixBool _Abstract;
		private AlrilixBool _Custom;
		private String _OrdinaryItemCode;
		private String _AbbreviatedItemCode;
		private String _MicroItemCode;

		#region "Constructors"
		/// <summary>
		/// The base restores its own part first, then each field is read back under the key
		/// GetObjectData wrote. SerializationInfo.GetValue throws when a key is absent, so a stream
		/// lacking any of these fourteen keys fails to deserialize.
		/// </summary>
		public INTaxonomyTag(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) :
			base (info, context)
		{
			_MadeDate = (AlrilixDateTime)info.GetValue("_MadeDate", typeof(AlrilixDateTime));
			_MadeUser = (AlrilixInt)info.GetValue("_MadeUser", typeof(AlrilixInt));
			_MaxOccurs = (AlrilixInt)info.GetValue("_MaxOccurs", typeof(AlrilixInt));
			_MinOccurs = (AlrilixInt)info.GetValue("_MinOccurs", typeof(AlrilixInt));
			_TagName = (String)info.GetValue("_TagName", typeof(String));
			_TagType = (String)info.GetValue("_TagType", typeof(String));
			_TaxonomyCode = (String)info.GetValue("_TaxonomyCode", typeof(String));
			_UpdateDate = (AlrilixDateTime)info.GetValue("_UpdateDate", typeof(AlrilixDateTime));
			_UpdateUser = (AlrilixInt)info.GetValue("_UpdateUser", typeof(AlrilixInt));
			_Abstract = (AlrilixBool)info.GetValue("_Abstract", typeof(AlrilixBool));
			_Custom = (AlrilixBool)info.GetValue("_Custom", typeof(AlrilixBool));
			_OrdinaryItemCode = (String)info.GetValue("_OrdinaryItemCode", typeof(String));
			_AbbreviatedItemCode = (String)info.GetValue("_AbbreviatedItemCode", typeof(String));
			_MicroItemCode = (String)info.GetValue("_MicroItemCode", typeof(String));
		}
		/// <summary>
		/// Creates an object with no row; none of the fields is set here.
		/// </summary>
		public INTaxonomyTag():
			base()
		{
		}
		/// <summary>
		/// Wraps an existing row and links it to the parent collection it belongs to; row handling
		/// is left to the base.
		/// </summary>
		public INTaxonomyTag(INTaxonomyTagRow row, IBaseElementRows parentObject):
			base(row, parentObject)
		{
		}
		public INTaxonomyTag(INTaxonomyTagRow row):
			base(row)
		{
		}
		#endregion

		#region "Business Properties"
		/// <summary>
		/// MappingField ties the property to the MadeDate column of INTaxonomyTag. The string
		/// passed to GetPropertyValue and SetPropertyValue repeats that name, so a rename must
		/// change the property, the attribute and both strings together; the same holds for every
		/// property below.
		/// </summary>
		[MappingField("INTaxonomyTag", "MadeDate")]
		public AlrilixDateTime MadeDate
		{
			get
			{
				// The field is passed by value to the getter and by ref to the setter, so only
				// SetPropertyValue can change it.
				return GetPropertyValue<AlrilixDateTime>("MadeDate", _MadeDate);
			}

			set
			{
				SetPropertyValue<AlrilixDateTime>(value, "MadeDate", ref _MadeDate);
			}
		}

		[MappingField("INTaxonomyTag", "MadeUser")]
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

		[MappingField("INTaxonomyTag", "MaxOccurs")]
		public AlrilixInt MaxOccurs
		{
			get
			{
				return GetPropertyValue<AlrilixInt>("MaxOccurs", _MaxOccurs);
			}

			set
			{
				SetPropertyValue<AlrilixInt>(value, "MaxOccurs", ref _MaxOccurs);
			}
		}

		[MappingField("INTaxonomyTag", "MinOccurs")]
		public AlrilixInt MinOccurs
		{
			get
			{
				return GetPropertyValue<AlrilixInt>("MinOccurs", _MinOccurs);
			}

			set
			{
				SetPropertyValue<AlrilixInt>(value, "MinOccurs", ref _MinOccurs);
			}
		}

		/// <summary>
		/// TagName and TaxonomyCode are the two parts INTaxonomyTagKey is built from.
		/// </summary>
		[MappingField("INTaxonomyTag", "TagName")]
		public String TagName
		{
			get
			{
				return GetPropertyValue<String>("TagName", _TagName);
			}

			set
			{
				SetPropertyValue<String>(value, "TagName", ref _TagName);
			}
		}

		[MappingField("INTaxonomyTag", "TagType")]
		public String TagType
		{
			get
			{
				return GetPropertyValue<String>("TagType", _TagType);
			}

			set
			{
				SetPropertyValue<String>(value, "TagType", ref _TagType);
			}
		}

		[MappingField("INTaxonomyTag", "TaxonomyCode")]
		public String TaxonomyCode
		{
			get
			{
				return GetPropertyValue<String>("TaxonomyCode", _TaxonomyCode);
			}

			set
			{
				SetPropertyValue<String>(value, "TaxonomyCode", ref _TaxonomyCode);
			}
		}

		[MappingField("INTaxonomyTag", "UpdateDate")]
		public AlrilixDateTime UpdateDate
		{
			get
			{
				return GetPropertyValue<AlrilixDateTime>("UpdateDate", _UpdateDate);
			}

			set
			{
				SetPropertyValue<AlrilixDateTime>(value, "UpdateDate", ref _UpdateDate);
			}
		}

		[MappingField("INTaxonomyTag", "UpdateUser")]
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

		[MappingField("INTaxonomyTag", "Abstract")]
		public AlrilixBool Abstract
		{
			get
			{
				return GetPropertyValue<AlrilixBool>("Abstract", _Abstract);
			}

			set
			{
				SetPropertyValue<AlrilixBool>(value, "Abstract", ref _Abstract);
			}
		}

		[MappingField("INTaxonomyTag", "Custom")]
		public AlrilixBool Custom
		{
			get
			{
				return GetPropertyValue<AlrilixBool>("Custom", _Custom);
			}

			set
			{
				SetPropertyValue<AlrilixBool>(value, "Custom", ref _Custom);
			}
		}

		[MappingField("INTaxonomyTag", "OrdinaryItemCode")]
		public String OrdinaryItemCode
		{
			get
			{
				return GetPropertyValue<String>("OrdinaryItemCode", _OrdinaryItemCode);
			}

			set
			{
				SetPropertyValue<String>(value, "OrdinaryItemCode", ref _OrdinaryItemCode);
			}
		}

		[MappingField("INTaxonomyTag", "AbbreviatedItemCode")]
		public String AbbreviatedItemCode
		{
			get
			{
				return GetPropertyValue<String>("AbbreviatedItemCode", _AbbreviatedItemCode);
			}

			set
			{
				SetPropertyValue<String>(value, "AbbreviatedItemCode", ref _AbbreviatedItemCode);
			}
		}

		[MappingField("INTaxonomyTag", "MicroItemCode")]
		public String MicroItemCode
		{
			get
			{
				return GetPropertyValue<String>("MicroItemCode", _MicroItemCode);
			}

			set
			{
				SetPropertyValue<String>(value, "MicroItemCode", ref _MicroItemCode);
			}
		}

		#endregion

		#region "Customizable code"
		/// <summary>
		/// Calls the base first so its data is stored, then adds each field under its own name with
		/// a leading underscore. The serialization constructor reads these exact keys back, so the
		/// two lists must match one to one.
		/// </summary>
		public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			base.GetObjectData(info, context);

			info.AddValue("_MadeDate", this._MadeDate);
			info.AddValue("_MadeUser", this._MadeUser);
			info.AddValue("_MaxOccurs", this._MaxOccurs);
			info.AddValue("_MinOccurs", this._MinOccurs);
			info.AddValue("_TagName", this._TagName);
			info.AddValue("_TagType", this._TagType);
			info.AddValue("_TaxonomyCode", this._TaxonomyCode);
			info.AddValue("_UpdateDate", this._UpdateDate);
			info.AddValue("_UpdateUser", this._UpdateUser);
			info.AddValue("_Abstract", this._Abstract);
			info.AddValue("_Custom", this._Custom);
			info.AddValue("_OrdinaryItemCode", this._OrdinaryItemCode);
			info.AddValue("_AbbreviatedItemCode", this._AbbreviatedItemCode);
			info.AddValue("_MicroItemCode", this._MicroItemCode);
		}

		/// <summary>
		/// Gives the base a key object for this type, built with the parameterless constructor, so
		/// TagName and TaxonomyCode are not set in it here.
		/// </summary>
		protected override BaseBusinessKey CreateBusinessKey()
		{
			return new INTaxonomyTagKey();
		}
		#endregion
	}

	/// <summary>
	/// Business key for INTaxonomyTag rows: the base takes the table name, and the two parts are
	/// kept in its indexer under TagName and TaxonomyCode.
	/// </summary>
	[Serializable()]
	public class INTaxonomyTagKey : BaseBusinessKey
	{
		public INTaxonomyTagKey():
			base("INTaxonomyTag")
		{
		}

		/// <summary>
		/// Copy constructor; what is taken from businessKey is left to the base.
		/// </summary>
		public INTaxonomyTagKey(INTaxonomyTagKey businessKey):
			base(businessKey)
		{
		}

		#region "Constructors"
		/// <summary>
		/// Sets both key parts at once; the indexer names used here must match the ones the
		/// properties below read.
		/// </summary>
		public INTaxonomyTagKey(string tagName, string taxonomyCode):
			base("INTaxonomyTag")
		{
			this["TagName"]=tagName;
			this["TaxonomyCode"]=taxonomyCode;
		}
		#endregion

		#region "Business Properties"
		public string TagName
		{
			get
			{
				// The stored value is cast to string, so a value of another type placed through
				// the indexer makes this getter throw InvalidCastException.
				return (string) this["TagName"];
			}
			set
			{
				this["TagName"]=value;
			}
		}
		public string TaxonomyCode
		{
			get
			{
				return (string) this["TaxonomyCode"];
			}
			set
			{
				this["TaxonomyCode"]=value;
			}
		}
		#endregion
	}
}
