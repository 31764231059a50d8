/*
 * Holds one SPFileRowsSA row as typed properties over the SPFileRowsSARow data, within a parent
 * chain whose grandparent is an SPFileHead. Every property reads through GetPropertyValue and
 * writes through SetPropertyValue, giving its own name and its backing field. Binary serialization
 * writes and reads those fields under matching names. The validation methods force VATYear and
 * CompanyCode to the head's values, default CustSupplType to Customer, and allow a customer code
 * only for customers. The field-state methods make CompanyName and FiscalCode editable only while
 * no customer code is set, and take the code's own state from the head.
 */
using System;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.BaseBusiness;
using BelriVel.Framework.Utilities;
using BelriVel.Framework.BaseTypes;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.SupplyVATOperations.DL;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;

namespace BelriVel.eFiscali.SupplyVATOperations.Objects
{
	/// <summary>
	/// Each MappingField and ValidatingField attribute pairs the element name "SPFileRowsSA" with a
	/// property name; the property-accessor strings must use those same names.
	/// </summary>
	[Serializable]
	public class SPFileRowsSA : BaseElementItemRow<SPFileRowsSARow>
	{
		#region Fields

		/// <summary>
		/// The backing fields are passed by value to GetPropertyValue and by ref to
		/// SetPropertyValue, and they are also the values that GetObjectData writes.
		/// </summary>
		private AlrilixInt _SupplyProgr;
		private AlrilixInt _SupplyRowProgr;
		private string _CompanyCode;
		private string _CompanyName;
		private string _CustSupplCode;
		/// <summary>
		/// Null means no type has been chosen yet; ValidatedCustSupplType replaces null with
		/// Customer.
		/// </summary>
		private Nullable<CustSupplType> _CustSupplType;
		private string _FiscalCode;
		private AlrilixDateTime _MadeDate;
		private AlrilixInt _MadeUser;
		private AlrilixDecimal _TotalAmount;
		private AlrilixInt _TotalOpNumber;
		private AlrilixDateTime _UpdateDate;
		private AlrilixInt _UpdateUser;
		private AlrilixInt _VATYear;
		/// <summary>
		/// Unlike the other enum-typed fields this one is not Nullable, so a fresh row holds the
		/// enum's zero value.
		/// </summary>
		private RentType _RentType;
		private Nullable<SourceApplType> _SourceApplType;
		private Nullable<C3SubjectType> _CustomerSupplier_C3SubjectType;
		private AlrilixBool _CustomerSupplier_PhysicalPerson;
		private AlrilixBool _CustomerSupplier_BLExclusion;


		#endregion

		#region Ctors

		/// <summary>
		/// Reads each field under the exact name that GetObjectData writes; if a name is missing
		/// from the stream, SerializationInfo.GetValue throws a SerializationException, so both
		/// lists must stay in step.
		/// </summary>
		public SPFileRowsSA(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
			this._SupplyProgr = (BelriVel.Framework.BaseTypes.AlrilixInt)info.GetValue("_SupplyProgr", typeof(BelriVel.Framework.BaseTypes.AlrilixInt));
			this._SupplyRowProgr = (BelriVel.Framework.BaseTypes.AlrilixInt)info.GetValue("_SupplyRowProgr", typeof(BelriVel.Framework.BaseTypes.AlrilixInt));
			this._CompanyCode = (string)info.GetValue("_CompanyCode", typeof(string));
			this._CompanyName = (string)info.GetValue("_CompanyName", typeof(string));
			this._CustSupplCode = (string)info.GetValue("_CustSupplCode", typeof(string));
			this._CustSupplType = (Nullable<CustSupplType>)info.GetValue("_CustSupplType", typeof(Nullable<CustSupplType>));
			this._FiscalCode = (string)info.GetValue("_FiscalCode", typeof(string));
			this._MadeDate = (BelriVel.Framework.BaseTypes.AlrilixDateTime)info.GetValue("_MadeDate", typeof(BelriVel.Framework.BaseTypes.AlrilixDateTime));
			this._MadeUser = (BelriVel.Framework.BaseTypes.AlrilixInt)info.GetValue("_MadeUser", typeof(BelriVel.Framework.BaseTypes.AlrilixInt));
			this._TotalAmount = (BelriVel.Framework.BaseTypes.AlrilixDecimal)info.GetValue("_TotalAmount", typeof(BelriVel.Framework.BaseTypes.AlrilixDecimal));
			this._TotalOpNumber = (BelriVel.Framework.BaseTypes.AlrilixInt)info.GetValue("_TotalOpNumber", typeof(BelriVel.Framework.BaseTypes.AlrilixInt));
			this._UpdateDate = (BelriVel.Framework.BaseTypes.AlrilixDateTime)info.GetValue("_UpdateDate", typeof(BelriVel.Framework.BaseTypes.AlrilixDateTime));
			this._UpdateUser = (BelriVel.Framework.BaseTypes.AlrilixInt)info.GetValue("_UpdateUser", typeof(BelriVel.Framework.BaseTypes.AlrilixInt));
			this._VATYear = (BelriVel.Framework.BaseTypes.AlrilixInt)info.GetValue("_VATYear", typeof(BelriVel.Framework.BaseTypes.AlrilixInt));
			this._RentType = (BelriVel.eFiscali.SupplyVATOperations.Enumerations.RentType)info.GetValue("_RentType", typeof(BelriVel.eFiscali.SupplyVATOperations.Enumerations.RentType));
			this._SourceApplType = (Nullable<SourceApplType>)info.GetValue("_SourceApplType", typeof(Nullable<SourceApplType>));
			this._CustomerSupplier_C3SubjectType = (Nullable<C3SubjectType>)info.GetValue("_CustomerSupplier_C3SubjectType", typeof(Nullable<C3SubjectType>));
			this._CustomerSupplier_PhysicalPerson = (BelriVel.Framework.BaseTypes.AlrilixBool)info.GetValue("_CustomerSupplier_PhysicalPerson", typeof(BelriVel.Framework.BaseTypes.AlrilixBool));
			this._CustomerSupplier_BLExclusion = (BelriVel.Framework.BaseTypes.AlrilixBool)info.GetValue("_CustomerSupplier_BLExclusion", typeof(BelriVel.Framework.BaseTypes.AlrilixBool));

		}

		public SPFileRowsSA()
		{
		}

		/// <summary>
		/// Builds the row around existing row data and passes the owning collection to the base;
		/// the validation and field-state methods later expect Parent.Parent to be an SPFileHead.
		/// </summary>
		public SPFileRowsSA(SPFileRowsSARow row, IBaseElementRows parentObject)
			: base(row, parentObject)
		{
		}

		/// <summary>
		/// Builds the row around existing row data without a parent, so calls that cast
		/// Parent.Parent would fail until a parent is set.
		/// </summary>
		public SPFileRowsSA(SPFileRowsSARow row)
			: base(row)
		{
		}

		#endregion

		#region Business Properties

		/// <summary>
		/// The string given to GetPropertyValue and SetPropertyValue matches the mapped field name,
		/// and the same pattern holds for every property below.
		/// </summary>
		[MappingField("SPFileRowsSA", "SupplyProgr")]
		public AlrilixInt SupplyProgr
		{
			get { return GetPropertyValue<AlrilixInt>("SupplyProgr", this._SupplyProgr); }
			set { SetPropertyValue<AlrilixInt>(value, "SupplyProgr", ref this._SupplyProgr); }
		}

		[MappingField("SPFileRowsSA", "SupplyRowProgr")]
		public AlrilixInt SupplyRowProgr
		{
			get { return GetPropertyValue<AlrilixInt>("SupplyRowProgr", this._SupplyRowProgr); }
			set { SetPropertyValue<AlrilixInt>(value, "SupplyRowProgr", ref this._SupplyRowProgr); }
		}

		[MappingField("SPFileRowsSA", "CompanyCode")]
		public string CompanyCode
		{
			get { return GetPropertyValue<string>("CompanyCode", this._CompanyCode); }
			set { SetPropertyValue<string>(value, "CompanyCode", ref this._CompanyCode); }
		}

		[MappingField("SPFileRowsSA", "CompanyName")]
		public string CompanyName
		{
			get { return GetPropertyValue<string>("CompanyName", this._CompanyName); }
			set { SetPropertyValue<string>(value, "CompanyName", ref this._CompanyName); }
		}

		[MappingField("SPFileRowsSA", "CustSupplCode")]
		public string CustSupplCode
		{
			get { return GetPropertyValue<string>("CustSupplCode", this._CustSupplCode); }
			set { SetPropertyValue<string>(value, "CustSupplCode", ref this._CustSupplCode); }
		}

		[MappingField("SPFileRowsSA", "CustSupplType")]
		public Nullable<CustSupplType> CustSupplType
		{
			get { return GetPropertyValue<Nullable<CustSupplType>>("CustSupplType", this._CustSupplType); }
			set { SetPropertyValue<Nullable<CustSupplType>>(value, "CustSupplType", ref this._CustSupplType); }
		}

		[MappingField("SPFileRowsSA", "FiscalCode")]
		public string FiscalCode
		{
			get { return GetPropertyValue<string>("FiscalCode", this._FiscalCode); }
			set { SetPropertyValue<string>(value, "FiscalCode", ref this._FiscalCode); }
		}

		[MappingField("SPFileRowsSA", "MadeDate")]
		public AlrilixDateTime MadeDate
		{
			get { return GetPropertyValue<AlrilixDateTime>("MadeDate", this._MadeDate); }
			set { SetPropertyValue<AlrilixDateTime>(value, "MadeDate", ref this._MadeDate); }
		}

		[MappingField("SPFileRowsSA", "MadeUser")]
		public AlrilixInt MadeUser
		{
			get { return GetPropertyValue<AlrilixInt>("MadeUser", this._MadeUser); }
			set { SetPropertyValue<AlrilixInt>(value, "MadeUser", ref this._MadeUser); }
		}

		[MappingField("SPFileRowsSA", "TotalAmount")]
		public AlrilixDecimal TotalAmount
		{
			get { return GetPropertyValue<AlrilixDecimal>("TotalAmount", this._TotalAmount); }
			set { SetPropertyValue<AlrilixDecimal>(value, "TotalAmount", ref this._TotalAmount); }
		}

		[MappingField("SPFileRowsSA", "TotalOpNumber")]
		public AlrilixInt TotalOpNumber
		{
			get { return GetPropertyValue<AlrilixInt>("TotalOpNumber", this._TotalOpNumber); }
			set { SetPropertyValue<AlrilixInt>(value, "TotalOpNumber", ref this._TotalOpNumber); }
		}

		[MappingField("SPFileRowsSA", "UpdateDate")]
		public AlrilixDateTime UpdateDate
		{
			get { return GetPropertyValue<AlrilixDateTime>("UpdateDate", this._UpdateDate); }
			set { SetPropertyValue<AlrilixDateTime>(value, "UpdateDate", ref this._UpdateDate); }
		}

		[MappingField("SPFileRowsSA", "UpdateUser")]
		public AlrilixInt UpdateUser
		{
			get { return GetPropertyValue<AlrilixInt>("UpdateUser", this._UpdateUser); }
			set { SetPropertyValue<AlrilixInt>(value, "UpdateUser", ref this._UpdateUser); }
		}

		[MappingField("SPFileRowsSA", "VATYear")]
		public AlrilixInt VATYear
		{
			get { return GetPropertyValue<AlrilixInt>("VATYear", this._VATYear); }
			set { SetPropertyValue<AlrilixInt>(value, "VATYear", ref this._VATYear); }
		}

		[MappingField("SPFileRowsSA", "RentType")]
		public RentType RentType
		{
			get { return GetPropertyValue<RentType>("RentType", this._RentType); }
			set { SetPropertyValue<RentType>(value, "RentType", ref this._RentType); }
		}

		[MappingField("SPFileRowsSA", "SourceApplType")]
		public Nullable<SourceApplType> SourceApplType
		{
			get { return GetPropertyValue<Nullable<SourceApplType>>("SourceApplType", this._SourceApplType); }
			set { SetPropertyValue<Nullable<SourceApplType>>(value, "SourceApplType", ref this._SourceApplType); }
		}

		[MappingField("SPFileRowsSA", "CustomerSupplier_C3SubjectType")]
		public Nullable<C3SubjectType> CustomerSupplier_C3SubjectType
		{
			get { return GetPropertyValue<Nullable<C3SubjectType>>("CustomerSupplier_C3SubjectType", this._CustomerSupplier_C3SubjectType); }
			set { SetPropertyValue<Nullable<C3SubjectType>>(value, "CustomerSupplier_C3SubjectType", ref this._CustomerSupplier_C3SubjectType); }
		}

		[MappingField("SPFileRowsSA", "CustomerSupplier_PhysicalPerson")]
		public AlrilixBool CustomerSupplier_PhysicalPerson
		{
			get { return GetPropertyValue<AlrilixBool>("CustomerSupplier_PhysicalPerson", this._CustomerSupplier_PhysicalPerson); }
			set { SetPropertyValue<AlrilixBool>(value, "CustomerSupplier_PhysicalPerson", ref this._CustomerSupplier_PhysicalPerson); }
		}

		[MappingField("SPFileRowsSA", "CustomerSupplier_BLExclusion")]
		public AlrilixBool CustomerSupplier_BLExclusion
		{
			get { return GetPropertyValue<AlrilixBool>("CustomerSupplier_BLExclusion", this._CustomerSupplier_BLExclusion); }
			set { SetPropertyValue<AlrilixBool>(value, "CustomerSupplier_BLExclusion", ref this._CustomerSupplier_BLExclusion); }
		}


		#endregion


		#region Serialization

		/// <summary>
		/// Implements ISerializable.
		/// </summary>
		public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			// The base entries are written first, so the base constructor in the deserialization
			// path finds its own data alongside these entries.
			base.GetObjectData(info, context);
			// Each key here must equal the key read in the deserialization constructor, including
			// the leading underscore.
			info.AddValue("_SupplyProgr", this._SupplyProgr);
			info.AddValue("_SupplyRowProgr", this._SupplyRowProgr);
			info.AddValue("_CompanyCode", this._CompanyCode);
			info.AddValue("_CompanyName", this._CompanyName);
			info.AddValue("_CustSupplCode", this._CustSupplCode);
			info.AddValue("_CustSupplType", this._CustSupplType);
			info.AddValue("_FiscalCode", this._FiscalCode);
			info.AddValue("_MadeDate", this._MadeDate);
			info.AddValue("_MadeUser", this._MadeUser);
			info.AddValue("_TotalAmount", this._TotalAmount);
			info.AddValue("_TotalOpNumber", this._TotalOpNumber);
			info.AddValue("_UpdateDate", this._UpdateDate);
			info.AddValue("_UpdateUser", this._UpdateUser);
			info.AddValue("_VATYear", this._VATYear);
			info.AddValue("_RentType", this._RentType);
			info.AddValue("_SourceApplType", this._SourceApplType);
			info.AddValue("_CustomerSupplier_C3SubjectType", this._CustomerSupplier_C3SubjectType);
			info.AddValue("_CustomerSupplier_PhysicalPerson", this._CustomerSupplier_PhysicalPerson);
			info.AddValue("_CustomerSupplier_BLExclusion", this._CustomerSupplier_BLExclusion);
		}
		#endregion

		#region Overrides

		/// <summary>
		/// Returns an empty SPFileRowsSAKey named "SPFileRowsSA"; its SupplyProgr and
		/// SupplyRowProgr entries carry the same names as this row's properties.
		/// </summary>
		protected override BaseBusinessKey CreateBusinessKey()
		{
			return new SPFileRowsSAKey();
		}

		#endregion

        #region Field Validations


        [ValidatingField("SPFileRowsSA", "CustSupplCode")]
        public virtual void ValidatingCustSupplCode(object value)
        {
			// A null code always passes, so clearing the customer code is allowed whatever the
			// type.
			if (value != null)
			{
				// The check runs only when a type is set and that type is not Customer. For
				// example, a type left null passes, Customer passes, and any other member throws.
				if (CustSupplType.HasValue && CustSupplType.Value != BelriVel.eFiscali.SharedObjects.Enumerations.CustSupplType.Customer)
				{
					// The exception message says that only customers are accepted, and the
					// exception blocks the new code value.
					throw new Exception("Sono ammessi solo i clienti!");
				}
			}
        }
 
        [ValidatedField("SPFileRowsSA", "CustSupplType")]
        public virtual void ValidatedCustSupplType( object value)
        {
			// Runs after CustSupplType is validated. A null type becomes Customer, so a cleared
			// type still satisfies the Customer-only rule in ValidatingCustSupplCode.
			if (!CustSupplType.HasValue)
			{
				CustSupplType = BelriVel.eFiscali.SharedObjects.Enumerations.CustSupplType.Customer;
			}
        }
 
        [ValidatedField("SPFileRowsSA", "VATYear")]
        public virtual void ValidatedVATYear( object value)
        {
			// Whatever year is entered, the row ends up with the head's VATYear; the assignment
			// happens only when the two values differ, so an equal value triggers no setter call.
			if (this.VATYear != ((SPFileHead)Parent.Parent).VATYear)
			{
				this.VATYear = ((SPFileHead)Parent.Parent).VATYear;
			}

			// A VATYear change also brings the row's CompanyCode back in line with the head, in
			// case it drifted while the year was being edited.
			if (this.CompanyCode != ((SPFileHead)Parent.Parent).CompanyCode)
			{
				this.CompanyCode = ((SPFileHead)Parent.Parent).CompanyCode;
			}
        }
 
        [ValidatedField("SPFileRowsSA", "CompanyCode")]
        public virtual void ValidatedCompanyCode( object value)
        {
			// Any company code typed on the row is overwritten with the head's code. For example,
			// if the head holds "A" and the row is set to "B", the row returns to "A".
			if (this.CompanyCode != ((SPFileHead)Parent.Parent).CompanyCode)
			{
				this.CompanyCode = ((SPFileHead)Parent.Parent).CompanyCode;
			}
        }

        #endregion

        #region Field States

        /// <summary>
        /// Shared by the CompanyName and FiscalCode state methods. ValueChecker.IsNullOrEmpty on
        /// CustSupplCode chooses the result: with no code, for example "" or null, the state is
        /// Protected; once a code is present, the state is ReadOnly.
        /// </summary>
        protected virtual FieldStates GetFieldStateByCompanyName()
        {
			if (ValueChecker.IsNullOrEmpty(CustSupplCode))
			{
				return FieldStates.Protected;
			}
			return FieldStates.ReadOnly;
        }

        [GetFieldState("SPFileRowsSA", "CustSupplCode")]
        public virtual FieldStates GetFieldStateCustSupplCode()
        {
			// The customer code's state is decided by the head's company-code rule, so this
			// field's editability changes together with the head's state.
			return ((SPFileHead)Parent.Parent).GetFieldStateByCompanyCode();
        }
 
        [GetFieldState("SPFileRowsSA", "CompanyName")]
        public virtual FieldStates GetFieldStateCompanyName()
        {
			// The company name is ReadOnly once a customer code is set.
			return GetFieldStateByCompanyName();
        }
 
        [GetFieldState("SPFileRowsSA", "FiscalCode")]
        public virtual FieldStates GetFieldStateFiscalCode()
        {
			// The fiscal code follows the same rule as CompanyName.
			return GetFieldStateByCompanyName();
        }

        #endregion
	}
}
