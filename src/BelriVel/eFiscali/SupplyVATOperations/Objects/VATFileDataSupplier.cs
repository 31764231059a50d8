/*
 * Models one supplier row of a VAT file as a serializable business object: scalar fields for
 * identity, audit, counterparty and amount columns sit behind properties that route every read and
 * write through the base class's GetPropertyValue/SetPropertyValue. The object can be built empty,
 * from a typed VATFileDataSupplierRow or from a row plus its parent collection. It round-trips
 * through ISerializable: GetObjectData writes each backing field under a name, and the
 * deserialization constructor reads the same names back. CreateBusinessKey ties the object to
 * VATFileDataSupplierKey, whose two parts share their names with the SupplierProgr and SupplyProgr
 * properties.
 */
using System;

namespace BelriVel.eFiscali.SupplyVATOperations.Objects
{
	/// <summary>
	/// Marked Serializable and paired with a GetObjectData override and an (info, context)
	/// constructor, so formatters that honour ISerializable store exactly the entries written there
	/// rather than walking the fields.
	/// </summary>
	[Serializable]
	public class VATFileDataSupplier : BelriVel.Framework.BusinessObjects.BaseElementItemRow<BelriVel.eFiscali.SupplyVATOperations.DL.VATFileDataSupplierRow>
	{
		/// <summary>
		/// Deserialization constructor: after base(info, context) restores the inherited state, it
		/// assigns each backing field straight from info, bypassing the property setters.
		/// </summary>
		public VATFileDataSupplier(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
			// Each name here must match the one written in GetObjectData; a name that is missing
			// from info makes GetValue throw a SerializationException, so a new property needs
			// both lines added with the same name.
			_FiscalCode = (string)info.GetValue("_FiscalCode", typeof(string));
			_MadeDate = (BelriVel.Framework.BaseTypes.AlrilixDateTime)info.GetValue("_MadeDate", typeof(BelriVel.Framework.BaseTypes.AlrilixDateTime));
			_MadeUser = (BelriVel.Framework.BaseTypes.AlrilixInt)info.GetValue("_MadeUser", typeof(BelriVel.Framework.BaseTypes.AlrilixInt));
			_SupplierProgr = (BelriVel.Framework.BaseTypes.AlrilixInt)info.GetValue("_SupplierProgr", typeof(BelriVel.Framework.BaseTypes.AlrilixInt));
			_SupplyProgr = (BelriVel.Framework.BaseTypes.AlrilixInt)info.GetValue("_SupplyProgr", typeof(BelriVel.Framework.BaseTypes.AlrilixInt));
			_UpdateDate = (BelriVel.Framework.BaseTypes.AlrilixDateTime)info.GetValue("_UpdateDate", typeof(BelriVel.Framework.BaseTypes.AlrilixDateTime));
			_UpdateUser = (BelriVel.Framework.BaseTypes.AlrilixInt)info.GetValue("_UpdateUser", typeof(BelriVel.Framework.BaseTypes.AlrilixInt));
			_VATRegNo = (string)info.GetValue("_VATRegNo", typeof(string));
			_VATYear = (BelriVel.Framework.BaseTypes.AlrilixInt)info.GetValue("_VATYear", typeof(BelriVel.Framework.BaseTypes.AlrilixInt));
			// A null written for the nullable enum comes back as null, and a stored enum value
			// casts to the nullable type, so both states survive the round trip.
			_CustSupplType = (BelriVel.eFiscali.SharedObjects.Enumerations.CustSupplType?)info.GetValue("_CustSupplType", typeof(BelriVel.eFiscali.SharedObjects.Enumerations.CustSupplType?));
			_CustSupplCode = (string)info.GetValue("_CustSupplCode", typeof(string));
			_CompanyCode = (string)info.GetValue("_CompanyCode", typeof(string));
			_FR004001 = (BelriVel.Framework.BaseTypes.AlrilixDecimal)info.GetValue("_FR004001", typeof(BelriVel.Framework.BaseTypes.AlrilixDecimal));
			_FR004002 = (BelriVel.Framework.BaseTypes.AlrilixDecimal)info.GetValue("_FR004002", typeof(BelriVel.Framework.BaseTypes.AlrilixDecimal));
			_FR005001 = (BelriVel.Framework.BaseTypes.AlrilixDecimal)info.GetValue("_FR005001", typeof(BelriVel.Framework.BaseTypes.AlrilixDecimal));
			_FR006001 = (BelriVel.Framework.BaseTypes.AlrilixDecimal)info.GetValue("_FR006001", typeof(BelriVel.Framework.BaseTypes.AlrilixDecimal));
			_FR007001 = (BelriVel.Framework.BaseTypes.AlrilixDecimal)info.GetValue("_FR007001", typeof(BelriVel.Framework.BaseTypes.AlrilixDecimal));
			_FR009001 = (BelriVel.Framework.BaseTypes.AlrilixDecimal)info.GetValue("_FR009001", typeof(BelriVel.Framework.BaseTypes.AlrilixDecimal));
			_FR009002 = (BelriVel.Framework.BaseTypes.AlrilixDecimal)info.GetValue("_FR009002", typeof(BelriVel.Framework.BaseTypes.AlrilixDecimal));
			_FR010001 = (BelriVel.Framework.BaseTypes.AlrilixDecimal)info.GetValue("_FR010001", typeof(BelriVel.Framework.BaseTypes.AlrilixDecimal));
			_FR011001 = (BelriVel.Framework.BaseTypes.AlrilixDecimal)info.GetValue("_FR011001", typeof(BelriVel.Framework.BaseTypes.AlrilixDecimal));
			_FR012001 = (BelriVel.Framework.BaseTypes.AlrilixDecimal)info.GetValue("_FR012001", typeof(BelriVel.Framework.BaseTypes.AlrilixDecimal));
			_FR013001 = (BelriVel.Framework.BaseTypes.AlrilixDecimal)info.GetValue("_FR013001", typeof(BelriVel.Framework.BaseTypes.AlrilixDecimal));
			_SourceApplType = (BelriVel.eFiscali.SharedObjects.Enumerations.SourceApplType?)info.GetValue("_SourceApplType", typeof(BelriVel.eFiscali.SharedObjects.Enumerations.SourceApplType?));
			_Denomination = (string)info.GetValue("_Denomination", typeof(string));
			_FR008001 = (BelriVel.Framework.BaseTypes.AlrilixDecimal)info.GetValue("_FR008001", typeof(BelriVel.Framework.BaseTypes.AlrilixDecimal));
			_Supplier_FamilyName = (string)info.GetValue("_Supplier_FamilyName", typeof(string));
			_Supplier_FirstName = (string)info.GetValue("_Supplier_FirstName", typeof(string));
			_Supplier_CompanyName = (string)info.GetValue("_Supplier_CompanyName", typeof(string));
		}

		#region builders
		/// <summary>
		/// Empty instance; every backing field starts at its default until set.
		/// </summary>
		public VATFileDataSupplier()
			: base() { }

		/// <summary>
		/// Builds the object over an existing typed row and hands both the row and the parent
		/// collection to the base class.
		/// </summary>
		public VATFileDataSupplier(BelriVel.eFiscali.SupplyVATOperations.DL.VATFileDataSupplierRow row, BelriVel.Framework.BusinessObjects.IBaseElementRows parentObject)
			: base(row, parentObject) { }

		/// <summary>
		/// Same as above, but with no parent collection passed.
		/// </summary>
		public VATFileDataSupplier(BelriVel.eFiscali.SupplyVATOperations.DL.VATFileDataSupplierRow row)
			: base(row) { }
		#endregion

		#region Properties
		/// <summary>
		/// Every property below follows one pattern: a private backing field, a getter that passes
		/// the property name and field to GetPropertyValue, and a setter that passes the value,
		/// name and field by ref to SetPropertyValue.
		/// </summary>
		private string _FiscalCode;
		/// <summary>
		/// The attribute carries the entity name "VATFileDataSupplier", the same name the business
		/// key passes to its base, together with a field name equal to the property name.
		/// </summary>
		[BelriVel.Framework.BusinessObjects.MappingField("VATFileDataSupplier", "FiscalCode")]
		public string FiscalCode
		{
			get { return GetPropertyValue("FiscalCode", _FiscalCode); }
			set { SetPropertyValue(value, "FiscalCode", ref _FiscalCode); }
		}

		private BelriVel.Framework.BaseTypes.AlrilixDateTime _MadeDate;
		[BelriVel.Framework.BusinessObjects.MappingField("VATFileDataSupplier", "MadeDate")]
		public BelriVel.Framework.BaseTypes.AlrilixDateTime MadeDate
		{
			get { return GetPropertyValue("MadeDate", _MadeDate); }
			set { SetPropertyValue(value, "MadeDate", ref _MadeDate); }
		}

		private BelriVel.Framework.BaseTypes.AlrilixInt _MadeUser;
		[BelriVel.Framework.BusinessObjects.MappingField("VATFileDataSupplier", "MadeUser")]
		public BelriVel.Framework.BaseTypes.AlrilixInt MadeUser
		{
			get { return GetPropertyValue("MadeUser", _MadeUser); }
			set { SetPropertyValue(value, "MadeUser", ref _MadeUser); }
		}

		private BelriVel.Framework.BaseTypes.AlrilixInt _SupplierProgr;
		[BelriVel.Framework.BusinessObjects.MappingField("VATFileDataSupplier", "SupplierProgr")]
		public BelriVel.Framework.BaseTypes.AlrilixInt SupplierProgr
		{
			get { return GetPropertyValue("SupplierProgr", _SupplierProgr); }
			set { SetPropertyValue(value, "SupplierProgr", ref _SupplierProgr); }
		}

		private BelriVel.Framework.BaseTypes.AlrilixInt _SupplyProgr;
		[BelriVel.Framework.BusinessObjects.MappingField("VATFileDataSupplier", "SupplyProgr")]
		public BelriVel.Framework.BaseTypes.AlrilixInt SupplyProgr
		{
			get { return GetPropertyValue("SupplyProgr", _SupplyProgr); }
			set { SetPropertyValue(value, "SupplyProgr", ref _SupplyProgr); }
		}

		private BelriVel.Framework.BaseTypes.AlrilixDateTime _UpdateDate;
		[BelriVel.Framework.BusinessObjects.MappingField("VATFileDataSupplier", "UpdateDate")]
		public BelriVel.Framework.BaseTypes.AlrilixDateTime UpdateDate
		{
			get { return GetPropertyValue("UpdateDate", _UpdateDate); }
			set { SetPropertyValue(value, "UpdateDate", ref _UpdateDate); }
		}

		private BelriVel.Framework.BaseTypes.AlrilixInt _UpdateUser;
		[BelriVel.Framework.BusinessObjects.MappingField("VATFileDataSupplier", "UpdateUser")]
		public BelriVel.Framework.BaseTypes.AlrilixInt UpdateUser
		{
			get { return GetPropertyValue("UpdateUser", _UpdateUser); }
			set { SetPropertyValue(value, "UpdateUser", ref _UpdateUser); }
		}

		private string _VATRegNo;
		[BelriVel.Framework.BusinessObjects.MappingField("VATFileDataSupplier", "VATRegNo")]
		public string VATRegNo
		{
			get { return GetPropertyValue("VATRegNo", _VATRegNo); }
			set { SetPropertyValue(value, "VATRegNo", ref _VATRegNo); }
		}

		private BelriVel.Framework.BaseTypes.AlrilixInt _VATYear;
		[BelriVel.Framework.BusinessObjects.MappingField("VATFileDataSupplier", "VATYear")]
		public BelriVel.Framework.BaseTypes.AlrilixInt VATYear
		{
			get { return GetPropertyValue("VATYear", _VATYear); }
			set { SetPropertyValue(value, "VATYear", ref _VATYear); }
		}

		/// <summary>
		/// Nullable, so an unset counterparty type can be told apart from any enum member.
		/// </summary>
		private BelriVel.eFiscali.SharedObjects.Enumerations.CustSupplType? _CustSupplType;
		[BelriVel.Framework.BusinessObjects.MappingField("VATFileDataSupplier", "CustSupplType")]
		public BelriVel.eFiscali.SharedObjects.Enumerations.CustSupplType? CustSupplType
		{
			get { return GetPropertyValue("CustSupplType", _CustSupplType); }
			set { SetPropertyValue(value, "CustSupplType", ref _CustSupplType); }
		}

		private string _CustSupplCode;
		[BelriVel.Framework.BusinessObjects.MappingField("VATFileDataSupplier", "CustSupplCode")]
		public string CustSupplCode
		{
			get { return GetPropertyValue("CustSupplCode", _CustSupplCode); }
			set { SetPropertyValue(value, "CustSupplCode", ref _CustSupplCode); }
		}

		private string _CompanyCode;
		[BelriVel.Framework.BusinessObjects.MappingField("VATFileDataSupplier", "CompanyCode")]
		public string CompanyCode
		{
			get { return GetPropertyValue("CompanyCode", _CompanyCode); }
			set { SetPropertyValue(value, "CompanyCode", ref _CompanyCode); }
		}

		/// <summary>
		/// The FR-prefixed properties are AlrilixDecimal values that share the getter and setter
		/// pattern and differ only in name; each one also needs a matching entry in the constructor
		/// and in GetObjectData.
		/// </summary>
		private BelriVel.Framework.BaseTypes.AlrilixDecimal _FR004001;
		[BelriVel.Framework.BusinessObjects.MappingField("VATFileDataSupplier", "FR004001")]
		public BelriVel.Framework.BaseTypes.AlrilixDecimal FR004001
		{
			get { return GetPropertyValue("FR004001", _FR004001); }
			set { SetPropertyValue(value, "FR004001", ref _FR004001); }
		}

		private BelriVel.Framework.BaseTypes.AlrilixDecimal _FR004002;
		[BelriVel.Framework.BusinessObjects.MappingField("VATFileDataSupplier", "FR004002")]
		public BelriVel.Framework.BaseTypes.AlrilixDecimal FR004002
		{
			get { return GetPropertyValue("FR004002", _FR004002); }
			set { SetPropertyValue(value, "FR004002", ref _FR004002); }
		}

		private BelriVel.Framework.BaseTypes.AlrilixDecimal _FR005001;
		[BelriVel.Framework.BusinessObjects.MappingField("VATFileDataSupplier", "FR005001")]
		public BelriVel.Framework.BaseTypes.AlrilixDecimal FR005001
		{
			get { return GetPropertyValue("FR005001", _FR005001); }
			set { SetPropertyValue(value, "FR005001", ref _FR005001); }
		}

		private BelriVel.Framework.BaseTypes.AlrilixDecimal _FR006001;
		[BelriVel.Framework.BusinessObjects.MappingField("VATFileDataSupplier", "FR006001")]
		public BelriVel.Framework.BaseTypes.AlrilixDecimal FR006001
		{
			get { return GetPropertyValue("FR006001", _FR006001); }
			set { SetPropertyValue(value, "FR006001", ref _FR006001); }
		}

		private BelriVel.Framework.BaseTypes.AlrilixDecimal _FR007001;
		[BelriVel.Framework.BusinessObjects.MappingField("VATFileDataSupplier", "FR007001")]
		public BelriVel.Framework.BaseTypes.AlrilixDecimal FR007001
		{
			get { return GetPropertyValue("FR007001", _FR007001); }
			set { SetPropertyValue(value, "FR007001", ref _FR007001); }
		}

		private BelriVel.Framework.BaseTypes.AlrilixDecimal _FR009001;
		[BelriVel.Framework.BusinessObjects.MappingField("VATFileDataSupplier", "FR009001")]
		public BelriVel.Framework.BaseTypes.AlrilixDecimal FR009001
		{
			get { return GetPropertyValue("FR009001", _FR009001); }
			set { SetPropertyValue(value, "FR009001", ref _FR009001); }
		}

		private BelriVel.Framework.BaseTypes.AlrilixDecimal _FR009002;
		[BelriVel.Framework.BusinessObjects.MappingField("VATFileDataSupplier", "FR009002")]
		public BelriVel.Framework.BaseTypes.AlrilixDecimal FR009002
		{
			get { return GetPropertyValue("FR009002", _FR009002); }
			set { SetPropertyValue(value, "FR009002", ref _FR009002); }
		}

		private BelriVel.Framework.BaseTypes.AlrilixDecimal _FR010001;
		[BelriVel.Framework.BusinessObjects.MappingField("VATFileDataSupplier", "FR010001")]
		public BelriVel.Framework.BaseTypes.AlrilixDecimal FR010001
		{
			get { return GetPropertyValue("FR010001", _FR010001); }
			set { SetPropertyValue(value, "FR010001", ref _FR010001); }
		}

		private BelriVel.Framework.BaseTypes.AlrilixDecimal _FR011001;
		[BelriVel.Framework.BusinessObjects.MappingField("VATFileDataSupplier", "FR011001")]
		public BelriVel.Framework.BaseTypes.AlrilixDecimal FR011001
		{
			get { return GetPropertyValue("FR011001", _FR011001); }
			set { SetPropertyValue(value, "FR011001", ref _FR011001); }
		}

		private BelriVel.Framework.BaseTypes.AlrilixDecimal _FR012001;
		[BelriVel.Framework.BusinessObjects.MappingField("VATFileDataSupplier", "FR012001")]
		public BelriVel.Framework.BaseTypes.AlrilixDecimal FR012001
		{
			get { return GetPropertyValue("FR012001", _FR012001); }
			set { SetPropertyValue(value, "FR012001", ref _FR012001); }
		}

		private BelriVel.Framework.BaseTypes.AlrilixDecimal _FR013001;
		[BelriVel.Framework.BusinessObjects.MappingField("VATFileDataSupplier", "FR013001")]
		public BelriVel.Framework.BaseTypes.AlrilixDecimal FR013001
		{
			get { return GetPropertyValue("FR013001", _FR013001); }
			set { SetPropertyValue(value, "FR013001", ref _FR013001); }
		}

		/// <summary>
		/// Nullable like CustSupplType, so null is a valid stored value.
		/// </summary>
		private BelriVel.eFiscali.SharedObjects.Enumerations.SourceApplType? _SourceApplType;
		[BelriVel.Framework.BusinessObjects.MappingField("VATFileDataSupplier", "SourceApplType")]
		public BelriVel.eFiscali.SharedObjects.Enumerations.SourceApplType? SourceApplType
		{
			get { return GetPropertyValue("SourceApplType", _SourceApplType); }
			set { SetPropertyValue(value, "SourceApplType", ref _SourceApplType); }
		}

		private string _Denomination;
		[BelriVel.Framework.BusinessObjects.MappingField("VATFileDataSupplier", "Denomination")]
		public string Denomination
		{
			get { return GetPropertyValue("Denomination", _Denomination); }
			set { SetPropertyValue(value, "Denomination", ref _Denomination); }
		}

		private BelriVel.Framework.BaseTypes.AlrilixDecimal _FR008001;
		[BelriVel.Framework.BusinessObjects.MappingField("VATFileDataSupplier", "FR008001")]
		public BelriVel.Framework.BaseTypes.AlrilixDecimal FR008001
		{
			get { return GetPropertyValue("FR008001", _FR008001); }
			set { SetPropertyValue(value, "FR008001", ref _FR008001); }
		}

		private string _Supplier_FamilyName;
		[BelriVel.Framework.BusinessObjects.MappingField("VATFileDataSupplier", "Supplier_FamilyName")]
		public string Supplier_FamilyName
		{
			get { return GetPropertyValue("Supplier_FamilyName", _Supplier_FamilyName); }
			set { SetPropertyValue(value, "Supplier_FamilyName", ref _Supplier_FamilyName); }
		}

		private string _Supplier_FirstName;
		[BelriVel.Framework.BusinessObjects.MappingField("VATFileDataSupplier", "Supplier_FirstName")]
		public string Supplier_FirstName
		{
			get { return GetPropertyValue("Supplier_FirstName", _Supplier_FirstName); }
			set { SetPropertyValue(value, "Supplier_FirstName", ref _Supplier_FirstName); }
		}

		private string _Supplier_CompanyName;
		[BelriVel.Framework.BusinessObjects.MappingField("VATFileDataSupplier", "Supplier_CompanyName")]
		public string Supplier_CompanyName
		{
			get { return GetPropertyValue("Supplier_CompanyName", _Supplier_CompanyName); }
			set { SetPropertyValue(value, "Supplier_CompanyName", ref _Supplier_CompanyName); }
		}
		#endregion

		#region base Methods
        #region Serialization
		/// <summary>
		/// Writes every backing field under its own name with an underscore prefix; the order does
		/// not matter because the constructor reads by name, but each name must be unique within
		/// info, since AddValue throws on a duplicate, including any name already added by
		/// base.GetObjectData.
		/// </summary>
		public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			// Keeps the base class's own entries in the same info that the deserialization
			// constructor later hands to base(info, context).
			base.GetObjectData(info, context);
			info.AddValue("_FiscalCode", _FiscalCode);
			info.AddValue("_MadeDate", _MadeDate);
			info.AddValue("_MadeUser", _MadeUser);
			info.AddValue("_SupplierProgr", _SupplierProgr);
			info.AddValue("_SupplyProgr", _SupplyProgr);
			info.AddValue("_UpdateDate", _UpdateDate);
			info.AddValue("_UpdateUser", _UpdateUser);
			info.AddValue("_VATRegNo", _VATRegNo);
			info.AddValue("_VATYear", _VATYear);
			// Writes the raw nullable field, which may be null, rather than the CustSupplType
			// property value.
			info.AddValue("_CustSupplType", _CustSupplType);
			info.AddValue("_CustSupplCode", _CustSupplCode);
			info.AddValue("_CompanyCode", _CompanyCode);
			info.AddValue("_FR004001", _FR004001);
			info.AddValue("_FR004002", _FR004002);
			info.AddValue("_FR005001", _FR005001);
			info.AddValue("_FR006001", _FR006001);
			info.AddValue("_FR007001", _FR007001);
			info.AddValue("_FR009001", _FR009001);
			info.AddValue("_FR009002", _FR009002);
			info.AddValue("_FR010001", _FR010001);
			info.AddValue("_FR011001", _FR011001);
			info.AddValue("_FR012001", _FR012001);
			info.AddValue("_FR013001", _FR013001);
			info.AddValue("_SourceApplType", _SourceApplType);
			info.AddValue("_Denomination", _Denomination);
			info.AddValue("_FR008001", _FR008001);
			info.AddValue("_Supplier_FamilyName", _Supplier_FamilyName);
			info.AddValue("_Supplier_FirstName", _Supplier_FirstName);
			info.AddValue("_Supplier_CompanyName", _Supplier_CompanyName);
		}
        #endregion

		/// <summary>
		/// The base class calls this hook to get a key instance; the parameterless key constructor
		/// only sets the entity name, leaving SupplierProgr and SupplyProgr for the caller or base
		/// code to fill in.
		/// </summary>
		protected override BelriVel.Framework.BusinessObjects.BaseBusinessKey CreateBusinessKey()
		{ return new VATFileDataSupplierKey(); }
		#endregion
	}

	/// <summary>
	/// A two-part key for "VATFileDataSupplier" rows; its parts live in the base indexer under the
	/// names "SupplierProgr" and "SupplyProgr", which must stay equal to the matching property
	/// names on VATFileDataSupplier.
	/// </summary>
	[Serializable]
	public class VATFileDataSupplierKey : BelriVel.Framework.BusinessObjects.BaseBusinessKey
	{
		#region builders
		/// <summary>
		/// Empty key bound to the entity name, with no parts assigned.
		/// </summary>
		public VATFileDataSupplierKey()
			: base("VATFileDataSupplier") { }
		/// <summary>
		/// Copy constructor; it delegates entirely to the base copy logic.
		/// </summary>
		public VATFileDataSupplierKey(VATFileDataSupplierKey businessKey)
			: base(businessKey) { }
		/// <summary>
		/// Builds a complete key in one step by storing both parts under the same indexer names
		/// that the properties read.
		/// </summary>
		public VATFileDataSupplierKey(BelriVel.Framework.BaseTypes.AlrilixInt supplierProgr, BelriVel.Framework.BaseTypes.AlrilixInt supplyProgr)
			: base("VATFileDataSupplier")
		{
			this["SupplierProgr"] = supplierProgr;
			this["SupplyProgr"] = supplyProgr;
		}
		#endregion

		#region Properties
		/// <summary>
		/// The getter casts whatever the indexer holds for "SupplierProgr", so a value of another
		/// type stored under that name would fail at run time.
		/// </summary>
		public BelriVel.Framework.BaseTypes.AlrilixInt SupplierProgr
		{
			get { return (BelriVel.Framework.BaseTypes.AlrilixInt)this["SupplierProgr"]; }
			set { this["SupplierProgr"] = value; }
		}

		public BelriVel.Framework.BaseTypes.AlrilixInt SupplyProgr
		{
			get { return (BelriVel.Framework.BaseTypes.AlrilixInt)this["SupplyProgr"]; }
			set { this["SupplyProgr"] = value; }
		}
		#endregion
	}
}
