/*
 * Holds one nation row as a serializable business object. Each property is backed by a private
 * field, which is read and written through the base class's GetPropertyValue and SetPropertyValue
 * under the property's own name. Each property is also tagged MappingField with "Nation" and that
 * same name. A custom serialization constructor and GetObjectData carry the same eleven fields
 * under matching keys. NationKey identifies a nation by a single InternalCode entry, and Nation
 * creates an empty one through CreateBusinessKey.
 */
using System;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessObjects;
using BelriVel.eFiscali.SharedObjects;
using BelriVel.eFiscali.SharedObjects.DL;
using BelriVel.eFiscali.SharedObjects.Enumerations;

namespace BelriVel.eFiscali.SharedObjects.Objects {
	[Serializable()]
	public class Nation : BaseElementItemRow<NationRow> {

		/// <summary>
		/// Runs on deserialization: base state is restored first, then each field is read under the
		/// key GetObjectData writes. Keys and types must match on both sides, since
		/// SerializationInfo.GetValue throws SerializationException for a missing key.
		/// </summary>
		public Nation(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context) {
			_MadeDate = (AlrilixDateTime)info.GetValue("_MadeDate", typeof(AlrilixDateTime));
			_MadeUser = (AlrilixInt)info.GetValue("_MadeUser", typeof(AlrilixInt));
			_UpdateDate = (AlrilixDateTime)info.GetValue("_UpdateDate", typeof(AlrilixDateTime));
			_UpdateUser = (AlrilixInt)info.GetValue("_UpdateUser", typeof(AlrilixInt));
			_ISOCode = (string)info.GetValue("_ISOCode", typeof(string));
			_InternalCode = (string)info.GetValue("_InternalCode", typeof(string));
			_NationName = (string)info.GetValue("_NationName", typeof(string));
			_VATRegNoCharNumber = (AlrilixInt)info.GetValue("_VATRegNoCharNumber", typeof(AlrilixInt));
			_CountryArea = (CountryArea)info.GetValue("_CountryArea", typeof(CountryArea));
			_BlackListCounty = (BlackListCounty)info.GetValue("_BlackListCounty", typeof(BlackListCounty));
			_NationCode = (string)info.GetValue("_NationCode", typeof(string));
		}

		public Nation() {
		}

		public Nation(NationRow row, IBaseElementRows parentObject) : base(row, parentObject) {
		}

		public Nation(NationRow row) : base(row) {
		}

		#region Fields

		private AlrilixDateTime _MadeDate;
		private AlrilixInt _MadeUser;
		private AlrilixDateTime _UpdateDate;
		private AlrilixInt _UpdateUser;
		private string _ISOCode;
		private string _InternalCode;
		private string _NationName;
		private AlrilixInt _VATRegNoCharNumber;
		private CountryArea _CountryArea;
		private BlackListCounty _BlackListCounty;
		private string _NationCode;

		#endregion

		#region Properties

		/// <summary>
		/// Every property repeats this pattern: the name string passed to the helpers is separate
		/// from the property name, so the two must be kept identical by hand.
		/// </summary>
		[MappingField("Nation", "MadeDate")]
		public AlrilixDateTime MadeDate {
			get {
				return GetPropertyValue("MadeDate", _MadeDate);
			}
			set {
				SetPropertyValue(value, "MadeDate", ref _MadeDate);
			}
		}

		[MappingField("Nation", "MadeUser")]
		public AlrilixInt MadeUser {
			get {
				return GetPropertyValue("MadeUser", _MadeUser);
			}
			set {
				SetPropertyValue(value, "MadeUser", ref _MadeUser);
			}
		}

		[MappingField("Nation", "UpdateDate")]
		public AlrilixDateTime UpdateDate {
			get {
				return GetPropertyValue("UpdateDate", _UpdateDate);
			}
			set {
				SetPropertyValue(value, "UpdateDate", ref _UpdateDate);
			}
		}

		[MappingField("Nation", "UpdateUser")]
		public AlrilixInt UpdateUser {
			get {
				return GetPropertyValue("UpdateUser", _UpdateUser);
			}
			set {
				SetPropertyValue(value, "UpdateUser", ref _UpdateUser);
			}
		}

		[MappingField("Nation", "ISOCode")]
		public string ISOCode {
			get {
				return GetPropertyValue("ISOCode", _ISOCode);
			}
			set {
				SetPropertyValue(value, "ISOCode", ref _ISOCode);
			}
		}

		[MappingField("Nation", "InternalCode")]
		public string InternalCode {
			get {
				return GetPropertyValue("InternalCode", _InternalCode);
			}
			set {
				SetPropertyValue(value, "InternalCode", ref _InternalCode);
			}
		}

		[MappingField("Nation", "NationName")]
		public string NationName {
			get {
				return GetPropertyValue("NationName", _NationName);
			}
			set {
				SetPropertyValue(value, "NationName", ref _NationName);
			}
		}

		[MappingField("Nation", "VATRegNoCharNumber")]
		public AlrilixInt VATRegNoCharNumber {
			get {
				return GetPropertyValue("VATRegNoCharNumber", _VATRegNoCharNumber);
			}
			set {
				SetPropertyValue(value, "VATRegNoCharNumber", ref _VATRegNoCharNumber);
			}
		}

		[MappingField("Nation", "CountryArea")]
		public CountryArea CountryArea {
			get {
				return GetPropertyValue("CountryArea", _CountryArea);
			}
			set {
				SetPropertyValue(value, "CountryArea", ref _CountryArea);
			}
		}


		[MappingField("Nation", "BlackListCounty")]
		public BlackListCounty BlackListCounty {
			get {
				return GetPropertyValue("BlackListCounty", _BlackListCounty);
			}
			set {
				SetPropertyValue(value, "BlackListCounty", ref _BlackListCounty);
			}
		}

		[MappingField("Nation", "NationCode")]
		public string NationCode {
			get {
				return GetPropertyValue("NationCode", _NationCode);
			}
			set {
				SetPropertyValue(value, "NationCode", ref _NationCode);
			}

		}

		#endregion

		#region Serializzazione

		/// <summary>
		/// Writes base state first, then each field under the key the serialization constructor
		/// reads. A field added to the class needs a matching entry in both places.
		/// </summary>
		public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) {
			base.GetObjectData(info, context);
			info.AddValue("_MadeDate", _MadeDate);
			info.AddValue("_MadeUser", _MadeUser);
			info.AddValue("_UpdateDate", _UpdateDate);
			info.AddValue("_UpdateUser", _UpdateUser);
			info.AddValue("_ISOCode", _ISOCode);
			info.AddValue("_InternalCode", _InternalCode);
			info.AddValue("_NationName", _NationName);
			info.AddValue("_VATRegNoCharNumber", _VATRegNoCharNumber);
			info.AddValue("_CountryArea", _CountryArea);
			info.AddValue("_BlackListCounty", _BlackListCounty);
			info.AddValue("_NationCode", _NationCode);
		}

		#endregion

		/// <summary>
		/// The key is built with the parameterless constructor, so InternalCode is not assigned
		/// here.
		/// </summary>
		protected override BaseBusinessKey CreateBusinessKey() {
			return new NationKey();
		}

	}

	/// <summary>
	/// Stores key values by name on a base created with "Nation"; InternalCode is the only entry
	/// this class reads or writes.
	/// </summary>
	[Serializable()]
	public class NationKey : BaseBusinessKey {

		public NationKey() : base("Nation") {
		}

		public NationKey(NationKey businessKey) : base(businessKey) {
		}

		public NationKey(string internalCode)
			: base("Nation") {
			this["InternalCode"] = internalCode;
		}

		public string InternalCode {
			get {
				// The cast throws InvalidCastException if a non-string value was stored under
				// InternalCode.
				return (string)this["InternalCode"];
			}
			set {
				this["InternalCode"] = value;
			}
		}

	}

}
