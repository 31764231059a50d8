/*
 * Holds one row of a C3 file's NVC data: year, company, supply and row counters, customer or
 * supplier, dates, payment and operation types, amounts, and audit users and dates. Each property
 * reads and writes its backing field through the base class's GetPropertyValue/SetPropertyValue,
 * and MappingField ties it to the same-named column of "C3FileDataNVCRows". Attributed handlers
 * react to field changes. They take VATYear and CompanyCode from the C3FileDataHead two levels up
 * the Parent chain, and keep FinalTotalAmount equal to TotalAmount for one payment type.
 * C3FileDataNVCRowsKey identifies a row by SupplyProgr and SupplyRowProgr.
 */
using System;
using System.Data;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Security.Permissions;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.Exceptions;
using BelriVel.Framework.Serialization;
using BelriVel.Framework.BaseBusiness;
using BelriVel.eFiscali.SupplyVATOperations.DL;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
using BelriVel.eFiscali.SharedObjects.Enumerations;


namespace BelriVel.eFiscali.SupplyVATOperations.Objects
{
	/// <summary>
	/// Business row over C3FileDataNVCRowsRow. Several handlers cast Parent.Parent to
	/// C3FileDataHead, so a row needs a parent collection whose own parent is that head before
	/// those handlers run.
	/// </summary>
	[Serializable]
	public class C3FileDataNVCRows : BaseElementItemRow<C3FileDataNVCRowsRow>
	{
		#region Private Fields

		/// <summary>
		/// Backing fields are reached only through the property accessors and the two serialization
		/// members, so a new field must be added in all three places.
		/// </summary>
		private AlrilixInt _VATYear;
		private String _CompanyCode;
		private AlrilixInt _SupplyProgr;
		private AlrilixInt _SupplyRowProgr;
		private String _CustSupplCode;
		private AlrilixDate _OperationDate;
		private TaxableType _TaxableType;
		private String _FiscalCode;
		private String _CompanyName;
		private AlrilixDateTime _MadeDate;
		private AlrilixInt _MadeUser;
		private AlrilixDateTime _UpdateDate;
		private AlrilixInt _UpdateUser;
		private PaymentType _PaymentType;
		private C3OperationType _OperationType;
		/// <summary>
		/// Nullable, unlike the other enum fields, so "no source application" can be stored and
		/// round-trips through serialization as null.
		/// </summary>
		private SourceApplType? _SourceApplType;
		/// <summary>
		/// TotalAmount is the entered amount, and FinalTotalAmount is overwritten from it by the
		/// PaymentType and TotalAmount handlers when the payment type is Importo_non_frazionato.
		/// </summary>
		private AlrilixDecimal _TotalAmount;
		private AlrilixDecimal _FinalTotalAmount;
		private CustSupplType _CustSupplType;
		private String _CustomerSupplier_CompanyName;

		#endregion Private Fields

		#region Public Constructors

		/// <summary>
		/// Deserialization constructor: the base restores its own state first, then each field is
		/// read back under the exact key GetObjectData wrote. If a key is renamed on one side only,
		/// GetValue throws SerializationException because the key is not found.
		/// </summary>
		public C3FileDataNVCRows(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			this._VATYear = (AlrilixInt)info.GetValue("_VATYear", typeof(AlrilixInt));
			this._CompanyCode = (String)info.GetValue("_CompanyCode", typeof(String));
			this._SupplyProgr = (AlrilixInt)info.GetValue("_SupplyProgr", typeof(AlrilixInt));
			this._SupplyRowProgr = (AlrilixInt)info.GetValue("_SupplyRowProgr", typeof(AlrilixInt));
			this._CustSupplCode = (String)info.GetValue("_CustSupplCode", typeof(String));
			this._OperationDate = (AlrilixDate)info.GetValue("_OperationDate", typeof(AlrilixDate));
			this._TaxableType = (TaxableType)info.GetValue("_TaxableType", typeof(TaxableType));
			this._FiscalCode = (String)info.GetValue("_FiscalCode", typeof(String));
			this._CompanyName = (String)info.GetValue("_CompanyName", typeof(String));
			this._MadeDate = (AlrilixDateTime)info.GetValue("_MadeDate", typeof(AlrilixDateTime));
			this._MadeUser = (AlrilixInt)info.GetValue("_MadeUser", typeof(AlrilixInt));
			this._UpdateDate = (AlrilixDateTime)info.GetValue("_UpdateDate", typeof(AlrilixDateTime));
			this._UpdateUser = (AlrilixInt)info.GetValue("_UpdateUser", typeof(AlrilixInt));
			this._PaymentType = (PaymentType)info.GetValue("_PaymentType", typeof(PaymentType));
			this._OperationType = (C3OperationType)info.GetValue("_OperationType", typeof(C3OperationType));
			// Read as SourceApplType? so a stored null comes back as null instead of failing the
			// cast.
			this._SourceApplType = (SourceApplType?)info.GetValue("_SourceApplType", typeof(SourceApplType?));
			this._TotalAmount = (AlrilixDecimal)info.GetValue("_TotalAmount", typeof(AlrilixDecimal));
			this._FinalTotalAmount = (AlrilixDecimal)info.GetValue("_FinalTotalAmount", typeof(AlrilixDecimal));
			this._CustSupplType = (CustSupplType)info.GetValue("_CustSupplType", typeof(CustSupplType));
			this._CustomerSupplier_CompanyName = (String)info.GetValue("_CustomerSupplier_CompanyName", typeof(String));
		}

		/// <summary>
		/// Leaves every field at its default value; nothing is copied from a data row.
		/// </summary>
		public C3FileDataNVCRows()
		{
		}

		/// <summary>
		/// Wraps an existing data row and records the owning collection. That collection supplies
		/// Parent, which the handlers below navigate to reach the head.
		/// </summary>
		public C3FileDataNVCRows(C3FileDataNVCRowsRow row, IBaseElementRows parentObject)
			: base(row, parentObject)
		{
		}

		/// <summary>
		/// Wraps a data row without a parent collection, so handlers that use Parent.Parent cannot
		/// work on this instance.
		/// </summary>
		public C3FileDataNVCRows(C3FileDataNVCRowsRow row)
			: base(row)
		{
		}

		#endregion Public Constructors

		#region Public Properties

		/// <summary>
		/// Every property follows this pattern. The name string passed to Get/SetPropertyValue
		/// matches the MappingField column, and the setter passes the field by ref so the base
		/// class can store the new value.
		/// </summary>
		[MappingField("C3FileDataNVCRows", "VATYear")]
		public AlrilixInt VATYear
		{
			get { return GetPropertyValue("VATYear", _VATYear); }
			set { SetPropertyValue("VATYear", ref _VATYear, value); }
		}

		[MappingField("C3FileDataNVCRows", "CompanyCode")]
		public String CompanyCode
		{
			get { return GetPropertyValue("CompanyCode", _CompanyCode); }
			set { SetPropertyValue("CompanyCode", ref _CompanyCode, value); }
		}

		[MappingField("C3FileDataNVCRows", "SupplyProgr")]
		public AlrilixInt SupplyProgr
		{
			get { return GetPropertyValue("SupplyProgr", _SupplyProgr); }
			set { SetPropertyValue("SupplyProgr", ref _SupplyProgr, value); }
		}

		[MappingField("C3FileDataNVCRows", "SupplyRowProgr")]
		public AlrilixInt SupplyRowProgr
		{
			get { return GetPropertyValue("SupplyRowProgr", _SupplyRowProgr); }
			set { SetPropertyValue("SupplyRowProgr", ref _SupplyRowProgr, value); }
		}

		[MappingField("C3FileDataNVCRows", "CustSupplCode")]
		public String CustSupplCode
		{
			get { return GetPropertyValue("CustSupplCode", _CustSupplCode); }
			set { SetPropertyValue("CustSupplCode", ref _CustSupplCode, value); }
		}

		[MappingField("C3FileDataNVCRows", "OperationDate")]
		public AlrilixDate OperationDate
		{
			get { return GetPropertyValue("OperationDate", _OperationDate); }
			set { SetPropertyValue("OperationDate", ref _OperationDate, value); }
		}

		[MappingField("C3FileDataNVCRows", "TaxableType")]
		public TaxableType TaxableType
		{
			get { return GetPropertyValue("TaxableType", _TaxableType); }
			set { SetPropertyValue("TaxableType", ref _TaxableType, value); }
		}

		[MappingField("C3FileDataNVCRows", "FiscalCode")]
		public String FiscalCode
		{
			get { return GetPropertyValue("FiscalCode", _FiscalCode); }
			set { SetPropertyValue("FiscalCode", ref _FiscalCode, value); }
		}

		[MappingField("C3FileDataNVCRows", "CompanyName")]
		public String CompanyName
		{
			get { return GetPropertyValue("CompanyName", _CompanyName); }
			set { SetPropertyValue("CompanyName", ref _CompanyName, value); }
		}

		[MappingField("C3FileDataNVCRows", "MadeDate")]
		public AlrilixDateTime MadeDate
		{
			get { return GetPropertyValue("MadeDate", _MadeDate); }
			set { SetPropertyValue("MadeDate", ref _MadeDate, value); }
		}

		[MappingField("C3FileDataNVCRows", "MadeUser")]
		public AlrilixInt MadeUser
		{
			get { return GetPropertyValue("MadeUser", _MadeUser); }
			set { SetPropertyValue("MadeUser", ref _MadeUser, value); }
		}

		[MappingField("C3FileDataNVCRows", "UpdateDate")]
		public AlrilixDateTime UpdateDate
		{
			get { return GetPropertyValue("UpdateDate", _UpdateDate); }
			set { SetPropertyValue("UpdateDate", ref _UpdateDate, value); }
		}

		[MappingField("C3FileDataNVCRows", "UpdateUser")]
		public AlrilixInt UpdateUser
		{
			get { return GetPropertyValue("UpdateUser", _UpdateUser); }
			set { SetPropertyValue("UpdateUser", ref _UpdateUser, value); }
		}

		[MappingField("C3FileDataNVCRows", "PaymentType")]
		public PaymentType PaymentType
		{
			get { return GetPropertyValue("PaymentType", _PaymentType); }
			set { SetPropertyValue("PaymentType", ref _PaymentType, value); }
		}

		[MappingField("C3FileDataNVCRows", "OperationType")]
		public C3OperationType OperationType
		{
			get { return GetPropertyValue("OperationType", _OperationType); }
			set { SetPropertyValue("OperationType", ref _OperationType, value); }
		}

		/// <summary>
		/// Handled by GetFieldStateSourceApplType, so whether it can be edited depends on the
		/// head's company code.
		/// </summary>
		[MappingField("C3FileDataNVCRows", "SourceApplType")]
		public SourceApplType? SourceApplType
		{
			get { return GetPropertyValue("SourceApplType", _SourceApplType); }
			set { SetPropertyValue("SourceApplType", ref _SourceApplType, value); }
		}

		/// <summary>
		/// Changing this triggers ValidatedTotalAmount, which may overwrite FinalTotalAmount.
		/// </summary>
		[MappingField("C3FileDataNVCRows", "TotalAmount")]
		public AlrilixDecimal TotalAmount
		{
			get { return GetPropertyValue("TotalAmount", _TotalAmount); }
			set { SetPropertyValue("TotalAmount", ref _TotalAmount, value); }
		}

		[MappingField("C3FileDataNVCRows", "FinalTotalAmount")]
		public AlrilixDecimal FinalTotalAmount
		{
			get { return GetPropertyValue("FinalTotalAmount", _FinalTotalAmount); }
			set { SetPropertyValue("FinalTotalAmount", ref _FinalTotalAmount, value); }
		}

		[MappingField("C3FileDataNVCRows", "CustSupplType")]
		public CustSupplType CustSupplType
		{
			get { return GetPropertyValue("CustSupplType", _CustSupplType); }
			set { SetPropertyValue("CustSupplType", ref _CustSupplType, value); }
		}

		[MappingField("C3FileDataNVCRows", "CustomerSupplier_CompanyName")]
		public String CustomerSupplier_CompanyName
		{
			get { return GetPropertyValue("CustomerSupplier_CompanyName", _CustomerSupplier_CompanyName); }
			set { SetPropertyValue("CustomerSupplier_CompanyName", ref _CustomerSupplier_CompanyName, value); }
		}

		#endregion Public Properties

		#region ISerializable Members

		/// <summary>
		/// Writes the base state first, then one entry per field. The key set and names must stay
		/// identical to those read in the deserialization constructor.
		/// </summary>
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
			info.AddValue("_VATYear", this._VATYear);
			info.AddValue("_CompanyCode", this._CompanyCode);
			info.AddValue("_SupplyProgr", this._SupplyProgr);
			info.AddValue("_SupplyRowProgr", this._SupplyRowProgr);
			info.AddValue("_CustSupplCode", this._CustSupplCode);
			info.AddValue("_OperationDate", this._OperationDate);
			info.AddValue("_TaxableType", this._TaxableType);
			info.AddValue("_FiscalCode", this._FiscalCode);
			info.AddValue("_CompanyName", this._CompanyName);
			info.AddValue("_MadeDate", this._MadeDate);
			info.AddValue("_MadeUser", this._MadeUser);
			info.AddValue("_UpdateDate", this._UpdateDate);
			info.AddValue("_UpdateUser", this._UpdateUser);
			info.AddValue("_PaymentType", this._PaymentType);
			info.AddValue("_OperationType", this._OperationType);
			info.AddValue("_SourceApplType", this._SourceApplType);
			info.AddValue("_TotalAmount", this._TotalAmount);
			info.AddValue("_FinalTotalAmount", this._FinalTotalAmount);
			info.AddValue("_CustSupplType", this._CustSupplType);
			info.AddValue("_CustomerSupplier_CompanyName", this._CustomerSupplier_CompanyName);
		}

		/// <summary>
		/// Gives the base class an empty key for this entity. Its SupplyProgr and SupplyRowProgr
		/// slots are filled through the key's indexer or properties.
		/// </summary>
		protected override BaseBusinessKey CreateBusinessKey()
		{
			return new C3FileDataNVCRowsKey();
		}

		#endregion ISerializable Members

		#region Public Methods


		/// <summary>
		/// Runs before the value is accepted. Null passes, and any CustSupplType other than Cliente
		/// throws, so only customers can be stored through this check.
		/// </summary>
		[ValidatingField("C3FileDataNVCRows", "CustSupplType")]
		public virtual void ValidatingCustSupplType(Object value)
		{
			if ((value != null) && (((CustSupplType)value) != CustSupplType.Cliente))
				throw new Exception("Sono ammessi solo i clienti!");
		}

		[ValidatedField("C3FileDataNVCRows", "CustSupplType")]
		public virtual void ValidatedCustSupplType(Object value)
		{
			var xxx = CustSupplType;
		}

		/// <summary>
		/// After VATYear changes, both VATYear and CompanyCode are realigned with the head. For
		/// example, a row set to year 2022 under a head with VATYear 2023 ends up with 2023. Each
		/// value is assigned only when it differs, so an equal value causes no extra setter call.
		/// </summary>
		[ValidatedField("C3FileDataNVCRows", "VATYear")]
		public virtual void ValidatedVATYear(Object value)
		{
			// Throws InvalidCastException if the grandparent is not a C3FileDataHead, and
			// NullReferenceException if Parent is null.
			if (this.VATYear != ((C3FileDataHead)this.Parent.Parent).VATYear)
				this.VATYear = ((C3FileDataHead)this.Parent.Parent).VATYear;

			if (this.CompanyCode != ((C3FileDataHead)this.Parent.Parent).CompanyCode)
				this.CompanyCode = ((C3FileDataHead)this.Parent.Parent).CompanyCode;

		}

		/// <summary>
		/// Any CompanyCode entered that differs from the head's is replaced by the head's code, so
		/// a row cannot keep a company other than its head's.
		/// </summary>
		[ValidatedField("C3FileDataNVCRows", "CompanyCode")]
		public virtual void ValidatedCompanyCode(Object value)
		{
			if (this.CompanyCode != ((C3FileDataHead)this.Parent.Parent).CompanyCode)
				this.CompanyCode = ((C3FileDataHead)this.Parent.Parent).CompanyCode;
		}

		/// <summary>
		/// For Importo_non_frazionato, switching to that payment type copies TotalAmount into
		/// FinalTotalAmount. For example, TotalAmount 1500 gives FinalTotalAmount 1500. Other
		/// payment types leave FinalTotalAmount as it was.
		/// </summary>
		[ValidatedField("C3FileDataNVCRows", "PaymentType")]
		public virtual void ValidatedPaymentType(Object value)
		{
			if (this.PaymentType == Enumerations.PaymentType.Importo_non_frazionato)
			{
				this.FinalTotalAmount = TotalAmount;
			}
		}

		/// <summary>
		/// Same rule as ValidatedPaymentType, applied when the amount changes. With both handlers,
		/// the two amounts stay equal under Importo_non_frazionato whichever field is edited last.
		/// </summary>
		[ValidatedField("C3FileDataNVCRows", "TotalAmount")]
		public virtual void ValidatedTotalAmount(Object value)
		{
			if (this.PaymentType == Enumerations.PaymentType.Importo_non_frazionato)
			{
				this.FinalTotalAmount = TotalAmount;
			}
		}

		/// <summary>
		/// The state is delegated to the head, so SourceApplType, CustSupplType and CustSupplCode
		/// share whatever state GetFieldStateByCompanyCode returns for the head's company.
		/// </summary>
		[GetFieldState("C3FileDataNVCRows", "SourceApplType")]
		public virtual FieldStates GetFieldStateSourceApplType()
		{
			return ((C3FileDataHead)this.Parent.Parent).GetFieldStateByCompanyCode();
		}

		[GetFieldState("C3FileDataNVCRows", "CustSupplType")]
		public virtual FieldStates GetFieldStateCustSupplType()
		{
			return ((C3FileDataHead)this.Parent.Parent).GetFieldStateByCompanyCode();
		}

		[GetFieldState("C3FileDataNVCRows", "CustSupplCode")]
		public virtual FieldStates GetFieldStateCustSupplCode()
		{
			return ((C3FileDataHead)this.Parent.Parent).GetFieldStateByCompanyCode();
		}

		#endregion Public Methods
	}

	/// <summary>
	/// Business key for C3FileDataNVCRows rows. Values live in the base key under the names
	/// "SupplyProgr" and "SupplyRowProgr", and the typed properties read and write those same
	/// entries.
	/// </summary>
	[Serializable]
	public class C3FileDataNVCRowsKey : BaseBusinessKey
	{
		#region Constructors
		public C3FileDataNVCRowsKey() : base("C3FileDataNVCRows") {}

		/// <summary>
		/// Builds a key from another key of the same entity through the base constructor.
		/// </summary>
		public C3FileDataNVCRowsKey(C3FileDataNVCRowsKey businessKey) : base(businessKey) {}

		#region Constrictor by key
		/// <summary>
		/// Fills both key parts at once. A row is identified by the pair, so rows with the same
		/// SupplyProgr are told apart by SupplyRowProgr.
		/// </summary>
		public C3FileDataNVCRowsKey(AlrilixInt supplyProgr, AlrilixInt supplyRowProgr) : base("C3FileDataNVCRows") {
			this["SupplyProgr"] = supplyProgr;
			this["SupplyRowProgr"] = supplyRowProgr;
		}
		#endregion Constructors

		#endregion Constructors

		#region PublicProperties
		/// <summary>
		/// The getter casts the stored object to AlrilixInt, so the cast fails if a value of
		/// another type was put in under "SupplyProgr" through the indexer.
		/// </summary>
		public AlrilixInt SupplyProgr { get { return (AlrilixInt)this["SupplyProgr"]; } set { this["SupplyProgr"] = value; } }

		public AlrilixInt SupplyRowProgr { get { return (AlrilixInt)this["SupplyRowProgr"]; } set { this["SupplyRowProgr"] = value; } }
		#endregion PublicProperties
	}
}
