/*
 * VATRegister wraps a VATRegisterRow as a serializable business object with one private backing
 * field per mapped property. Each property getter and setter passes its own name and backing field
 * to the base helpers GetPropertyValue and SetPropertyValue, so the base class decides what is
 * read and written. MappingField attributes map each property to a column of the same name under
 * "VATRegister". Binary serialization is custom: GetObjectData writes every backing field under a
 * key equal to the field's name, and the serialization constructor reads each one back by that
 * same key. CreateBusinessKey gives the base a VATRegisterKey, which stores its four key values by
 * name in the base indexer.
 */
using System;
using System.Runtime.Serialization;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.BaseTypes;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.SupplyVATOperations.DL;
using BelriVel.eFiscali.SupplyVATOperations.BS;
using BelriVel.eFiscali.ObjectsLibrary;

namespace BelriVel.eFiscali.SupplyVATOperations.Objects
{
    #region VATRegister
	/// <summary>
	/// The class uses ISerializable-style custom serialization, so any new backing field must be
	/// added both to GetObjectData and to the serialization constructor, or it will not survive a
	/// round trip.
	/// </summary>
	[Serializable]
	public class VATRegister : BaseElementItemRow<VATRegisterRow>
	{
        #region Constructors
		/// <summary>
		/// The base restores its own state first. Each field is then read by the same key string
		/// that GetObjectData writes. If a key is renamed in only one of the two places, GetValue
		/// throws SerializationException on read. The fields are assigned directly, so
		/// SetPropertyValue is not involved during deserialization.
		/// </summary>
		public VATRegister(SerializationInfo info, StreamingContext context) :
			base(info, context)
        {
            // GetValue returns object, so each value is cast to its field type. A stored null
            // string comes back as null.
            this._CompanyCode = (string)info.GetValue("_CompanyCode", typeof(string));
			this._VATRegisterId = (string)info.GetValue("_VATRegisterId", typeof(string));
			this._VATYear = (AlrilixInt)info.GetValue("_VATYear", typeof(AlrilixInt));
			this._SourceApplType = (SourceApplType)info.GetValue("_SourceApplType", typeof(SourceApplType));
			this._MadeDate = (AlrilixDateTime)info.GetValue("_MadeDate", typeof(AlrilixDateTime));
			this._MadeUser = (AlrilixInt)info.GetValue("_MadeUser", typeof(AlrilixInt));
			this._UpdateDate = (AlrilixDateTime)info.GetValue("_UpdateDate", typeof(AlrilixDateTime));
			this._UpdateUser = (AlrilixInt)info.GetValue("_UpdateUser", typeof(AlrilixInt));
			this._VATRegisterType = (VATRegisterType)info.GetValue("_VATRegisterType", typeof(VATRegisterType));
			this._SalePointCode = (string)info.GetValue("_SalePointCode", typeof(string));
			this._InVATAttachment = (AlrilixBool)info.GetValue("_InVATAttachment", typeof(AlrilixBool));
			this._InConsideration = (AlrilixBool)info.GetValue("_InConsideration", typeof(AlrilixBool));
			this._InBlackList = (AlrilixBool)info.GetValue("_InBlackList", typeof(AlrilixBool));
			this._InC3 = (AlrilixBool)info.GetValue("_InC3", typeof(AlrilixBool));
			this._Ateco2007Code = (string)info.GetValue("_Ateco2007Code", typeof(string));
			this._InVATData = (AlrilixBool)info.GetValue("_InVATData", typeof(AlrilixBool));
			this._VATSystem74 = (AlrilixBool)info.GetValue("_VATSystem74", typeof(AlrilixBool));
			this._VATRegisterNumber = (AlrilixInt)info.GetValue("_VATRegisterNumber", typeof(AlrilixInt));
			this._Company_CompanyName = (string)info.GetValue("_Company_CompanyName", typeof(string));
			this._SalePoint_SalePointName = (string)info.GetValue("_SalePoint_SalePointName", typeof(string));
			this._Ateco2007_Ateco2007Description = (string)info.GetValue("_Ateco2007_Ateco2007Description", typeof(string));
        }

		public VATRegister()
		{
        }

        /// <summary>
        /// The row and the parent collection go straight to the base class. This constructor fills
        /// none of the backing fields itself.
        /// </summary>
        public VATRegister(VATRegisterRow row, IBaseElementRows parentObject)
            : base(row, parentObject)
        {
        }

        public VATRegister(VATRegisterRow row)
            : base(row)
        {
        }

        #endregion

        #region Private attributes
		/// <summary>
		/// Each backing field is passed by value to GetPropertyValue and by ref to
		/// SetPropertyValue. The getter's result therefore comes from the base helper, and the
		/// setter lets the base write the field.
		/// </summary>
		private string _CompanyCode;
		private string _VATRegisterId;
		private AlrilixInt _VATYear;
		private SourceApplType _SourceApplType;
		private AlrilixDateTime _MadeDate;
		private AlrilixInt _MadeUser;
		private AlrilixDateTime _UpdateDate;
		private AlrilixInt _UpdateUser;
		private VATRegisterType _VATRegisterType;
		private string _SalePointCode;
		private AlrilixBool _InVATAttachment;
		private AlrilixBool _InConsideration;
		private AlrilixBool _InBlackList;
		private AlrilixBool _InC3;
		private string _Ateco2007Code;
		private AlrilixBool _InVATData;
		private AlrilixBool _VATSystem74;
		private AlrilixInt _VATRegisterNumber;
		/// <summary>
		/// These three fields are mapped, stored and serialized like the rest. Their names pair
		/// another entity with one of its fields.
		/// </summary>
		private string _Company_CompanyName;
		private string _SalePoint_SalePointName;
		private string _Ateco2007_Ateco2007Description;

		#endregion

        #region Public properties
		
		/// <summary>
		/// Three strings must stay in step for each property: the MappingField column name, the
		/// property name passed to the base helpers, and the serialization key of the backing
		/// field. For example, CompanyCode uses "CompanyCode" in the attribute and the helpers, and
		/// "_CompanyCode" in serialization.
		/// </summary>
		[MappingField("VATRegister", "CompanyCode")]
		public string CompanyCode
		{
			// The current field value is handed to the base, which returns the value the property
			// exposes.
			get { return GetPropertyValue<string>("CompanyCode", _CompanyCode); }
			// Passing the field by ref lets the base store the new value in _CompanyCode.
			set { SetPropertyValue("CompanyCode", ref _CompanyCode, value); }
		}

		
		[MappingField("VATRegister", "VATRegisterId")]
		public string VATRegisterId
		{
			get { return GetPropertyValue<string>("VATRegisterId", _VATRegisterId); }
			set { SetPropertyValue("VATRegisterId", ref _VATRegisterId, value); }
		}

		
		[MappingField("VATRegister", "VATYear")]
		public AlrilixInt VATYear
		{
			get { return GetPropertyValue<AlrilixInt>("VATYear", _VATYear); }
			set { SetPropertyValue("VATYear", ref _VATYear, value); }
		}

		
		[MappingField("VATRegister", "SourceApplType")]
		public SourceApplType SourceApplType
		{
			get { return GetPropertyValue<SourceApplType>("SourceApplType", _SourceApplType); }
			set { SetPropertyValue("SourceApplType", ref _SourceApplType, value); }
		}

		
		[MappingField("VATRegister", "MadeDate")]
		public AlrilixDateTime MadeDate
		{
			get { return GetPropertyValue<AlrilixDateTime>("MadeDate", _MadeDate); }
			set { SetPropertyValue("MadeDate", ref _MadeDate, value); }
		}

		
		[MappingField("VATRegister", "MadeUser")]
		public AlrilixInt MadeUser
		{
			get { return GetPropertyValue<AlrilixInt>("MadeUser", _MadeUser); }
			set { SetPropertyValue("MadeUser", ref _MadeUser, value); }
		}

		
		[MappingField("VATRegister", "UpdateDate")]
		public AlrilixDateTime UpdateDate
		{
			get { return GetPropertyValue<AlrilixDateTime>("UpdateDate", _UpdateDate); }
			set { SetPropertyValue("UpdateDate", ref _UpdateDate, value); }
		}

		
		[MappingField("VATRegister", "UpdateUser")]
		public AlrilixInt UpdateUser
		{
			get { return GetPropertyValue<AlrilixInt>("UpdateUser", _UpdateUser); }
			set { SetPropertyValue("UpdateUser", ref _UpdateUser, value); }
		}

		
		[MappingField("VATRegister", "VATRegisterType")]
		public VATRegisterType VATRegisterType
		{
			get { return GetPropertyValue<VATRegisterType>("VATRegisterType", _VATRegisterType); }
			set { SetPropertyValue("VATRegisterType", ref _VATRegisterType, value); }
		}

		
		[MappingField("VATRegister", "SalePointCode")]
		public string SalePointCode
		{
			get { return GetPropertyValue<string>("SalePointCode", _SalePointCode); }
			set { SetPropertyValue("SalePointCode", ref _SalePointCode, value); }
		}

		
		[MappingField("VATRegister", "InVATAttachment")]
		public AlrilixBool InVATAttachment
		{
			get { return GetPropertyValue<AlrilixBool>("InVATAttachment", _InVATAttachment); }
			set { SetPropertyValue("InVATAttachment", ref _InVATAttachment, value); }
		}

		
		[MappingField("VATRegister", "InConsideration")]
		public AlrilixBool InConsideration
		{
			get { return GetPropertyValue<AlrilixBool>("InConsideration", _InConsideration); }
			set { SetPropertyValue("InConsideration", ref _InConsideration, value); }
		}

		
		[MappingField("VATRegister", "InBlackList")]
		public AlrilixBool InBlackList
		{
			get { return GetPropertyValue<AlrilixBool>("InBlackList", _InBlackList); }
			set { SetPropertyValue("InBlackList", ref _InBlackList, value); }
		}

		
		[MappingField("VATRegister", "InC3")]
		public AlrilixBool InC3
		{
			get { return GetPropertyValue<AlrilixBool>("InC3", _InC3); }
			set { SetPropertyValue("InC3", ref _InC3, value); }
		}

		
		[MappingField("VATRegister", "Ateco2007Code")]
		public string Ateco2007Code
		{
			get { return GetPropertyValue<string>("Ateco2007Code", _Ateco2007Code); }
			set { SetPropertyValue("Ateco2007Code", ref _Ateco2007Code, value); }
		}

		
		[MappingField("VATRegister", "InVATData")]
		public AlrilixBool InVATData
		{
			get { return GetPropertyValue<AlrilixBool>("InVATData", _InVATData); }
			set { SetPropertyValue("InVATData", ref _InVATData, value); }
		}
	
		
		[MappingField("VATRegister", "VATSystem74")]
		public AlrilixBool VATSystem74
		{
			get { return GetPropertyValue<AlrilixBool>("VATSystem74", _VATSystem74); }
			set { SetPropertyValue("VATSystem74", ref _VATSystem74, value); }
		}
	
		
		[MappingField("VATRegister", "VATRegisterNumber")]
		public AlrilixInt VATRegisterNumber
		{
			get { return GetPropertyValue<AlrilixInt>("VATRegisterNumber", _VATRegisterNumber); }
			set { SetPropertyValue("VATRegisterNumber", ref _VATRegisterNumber, value); }
		}

		
		[MappingField("VATRegister", "Company_CompanyName")]
		public string Company_CompanyName
		{
			get { return GetPropertyValue<string>("Company_CompanyName", _Company_CompanyName); }
			set { SetPropertyValue("Company_CompanyName", ref _Company_CompanyName, value); }
		}

		
		[MappingField("VATRegister", "SalePoint_SalePointName")]
		public string SalePoint_SalePointName
		{
			get { return GetPropertyValue<string>("SalePoint_SalePointName", _SalePoint_SalePointName); }
			set { SetPropertyValue("SalePoint_SalePointName", ref _SalePoint_SalePointName, value); }
		}

		
		[MappingField("VATRegister", "Ateco2007_Ateco2007Description")]
		public string Ateco2007_Ateco2007Description
		{
			get { return GetPropertyValue<string>("Ateco2007_Ateco2007Description", _Ateco2007_Ateco2007Description); }
			set { SetPropertyValue("Ateco2007_Ateco2007Description", ref _Ateco2007_Ateco2007Description, value); }
		}
		#endregion

		#region Methods
        /// <summary>
        /// The base data is written first, then every backing field under its own name. Keys are
        /// looked up by name on read, so the order of the AddValue calls does not matter, but the
        /// key strings must match the serialization constructor exactly.
        /// </summary>
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("_CompanyCode", this._CompanyCode);
			info.AddValue("_VATRegisterId", this._VATRegisterId);
			info.AddValue("_VATYear", this._VATYear);
			info.AddValue("_SourceApplType", this._SourceApplType);
			info.AddValue("_MadeDate", this._MadeDate);
			info.AddValue("_MadeUser", this._MadeUser);
			info.AddValue("_UpdateDate", this._UpdateDate);
			info.AddValue("_UpdateUser", this._UpdateUser);
			info.AddValue("_VATRegisterType", this._VATRegisterType);
			info.AddValue("_SalePointCode", this._SalePointCode);
			info.AddValue("_InVATAttachment", this._InVATAttachment);
			info.AddValue("_InConsideration", this._InConsideration);
			info.AddValue("_InBlackList", this._InBlackList);
			info.AddValue("_InC3", this._InC3);
			info.AddValue("_Ateco2007Code", this._Ateco2007Code);
			info.AddValue("_InVATData", this._InVATData);
			info.AddValue("_VATSystem74", this._VATSystem74);
			info.AddValue("_VATRegisterNumber", this._VATRegisterNumber);
			info.AddValue("_Company_CompanyName", this._Company_CompanyName);
			info.AddValue("_SalePoint_SalePointName", this._SalePoint_SalePointName);
			info.AddValue("_Ateco2007_Ateco2007Description", this._Ateco2007_Ateco2007Description);
        }

        /// <summary>
        /// The returned key is built with the parameterless constructor, so none of its four
        /// entries is set here.
        /// </summary>
        protected override BaseBusinessKey CreateBusinessKey()
        {
            return new VATRegisterKey();
        }

		#endregion
	}

    /// <summary>
    /// The key holds CompanyCode, VATRegisterId, VATYear and SourceApplType in the base indexer
    /// under names equal to the matching VATRegister properties. The entity name "VATRegister"
    /// passed to the base matches the table name in the MappingField attributes.
    /// </summary>
    [Serializable]
    public class VATRegisterKey : BaseBusinessKey
    {
        public VATRegisterKey()
            : base("VATRegister")
        {
        }

        /// <summary>
        /// The copy is done entirely by the base constructor.
        /// </summary>
        public VATRegisterKey(VATRegisterKey businessKey)
            : base(businessKey)
        {
        }
        
        /// <summary>
        /// Every entry is set by name. For example, new VATRegisterKey("C1", "R1", year, type)
        /// stores "C1" under "CompanyCode" and "R1" under "VATRegisterId", followed by the year and
        /// the type.
        /// </summary>
        public VATRegisterKey(string companyCode, string vATRegisterId, AlrilixInt vATYear, SourceApplType sourceApplType)
            : base("VATRegister")
        {
			this["CompanyCode"] = companyCode;
			this["VATRegisterId"] = vATRegisterId;
			this["VATYear"] = vATYear;
			this["SourceApplType"] = sourceApplType;
        }

		public string CompanyCode
		{
			// The indexer returns object, so this cast throws InvalidCastException if the entry
			// holds a non-string value.
			get { return (string)this["CompanyCode"]; }
			set { this["CompanyCode"] = value; }
		}

		public string VATRegisterId
		{
			get { return (string)this["VATRegisterId"]; }
			set { this["VATRegisterId"] = value; }
		}

		public AlrilixInt VATYear
		{
			// The entry is unboxed or cast to AlrilixInt, so it must have been stored as an
			// AlrilixInt, as the four-argument constructor and this setter do.
			get { return (AlrilixInt)this["VATYear"]; }
			set { this["VATYear"] = value; }
		}

		public SourceApplType SourceApplType
		{
			get { return (SourceApplType)this["SourceApplType"]; }
			set { this["SourceApplType"] = value; }
		}

    }
	#endregion

}
