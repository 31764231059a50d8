/*
 * Holds one row of a VAT communication as a serializable business object: audit fields, supply
 * progressive numbers, the period (month and quarter), form and row numbers, flags, two optional
 * enum choices and fifteen decimal amounts. Each value lives in a private field. Every public
 * property reads and writes its field only through the base class's GetPropertyValue and
 * SetPropertyValue, passing its own name as a string. The serialization constructor and
 * GetObjectData carry the same 29 fields under matching keys. IsAllValueToZero reports whether
 * every one of the fifteen amounts equals zero.
 */
using System;

using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessObjects;

using BelriVel.eFiscali.SupplyVATOperations.DL;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;

using BelriVel.eFiscali.SharedObjects.Enumerations;

using System.Runtime.Serialization;

namespace BelriVel.eFiscali.SupplyVATOperations.Objects
{
    /// <summary>
    /// Row object built on the generic BaseElementItemRow, typed with VATFileComunicationRowsRow;
    /// the attribute plus the custom serialization constructor and GetObjectData override let
    /// instances go through .NET runtime serialization.
    /// </summary>
    [Serializable()]
	public class VATFileComunicationRows : BaseElementItemRow<VATFileComunicationRowsRow>
    {

        #region Private Variables


		/// <summary>
		/// Backing stores for the public properties. Each one is listed again by key in the
		/// serialization constructor and in GetObjectData, so a field added here has to be added in
		/// both places as well or it will not survive a serialize/deserialize round trip.
		/// </summary>
		private AlrilixDate _UpdateDate;
		private AlrilixInt _UpdateUser;
		private AlrilixInt _MadeUser;
		private AlrilixDate _MadeDate;
		private AlrilixInt _SupplyRowProgr;
		private AlrilixInt _SupplyProgr;
		private AlrilixBool _Subcontracting;
		/// <summary>
		/// Nullable, so a row can carry no exceptional-event choice at all; null round-trips
		/// through serialization as null.
		/// </summary>
		private VATComExceptionalEvents? _ExceptionalEvents;
		/// <summary>
		/// Month and Quarter are stored side by side and are set independently; nothing in this
		/// class keeps them consistent with each other.
		/// </summary>
		private VATMonth _Month;
		private VATQuarter _Quarter;
		private AlrilixInt _FormNumber;
		private AlrilixDecimal _DueDownPaymentAmount;
		private AlrilixDecimal _PaymentCarUEAmount;
		private AlrilixDecimal _ChargeableVATAmount;
		private AlrilixDecimal _DeductedVATAmount;
		private AlrilixDecimal _DueVATAmount;
		private AlrilixDecimal _PreviousPeriodCreditAmount;
		private AlrilixDecimal _PreviousPeriodDebitAmount;
		private AlrilixDecimal _PreviousYearCreditAmount;
		private AlrilixDecimal _TotalActiveOperationsAmount;
		private AlrilixDecimal _TotalPassiveOperationsAmount;
		private AlrilixDecimal _QuarterlyDueInterestAmount;
		private AlrilixDecimal _TaxCreditsAmount;
		private AlrilixDecimal _CreditVATAmount;
		private AlrilixDecimal _FinalCreditVATAmount;
		private AlrilixDecimal _PayableVATAmount;
		private AlrilixInt _RowNumber;
		/// <summary>
		/// Nullable like _ExceptionalEvents, so "no method chosen" stays distinct from any enum
		/// value.
		/// </summary>
		private VATComMethodDueDownPaymentAmount? _MethodDueDownPaymentAmount;
		private AlrilixBool _ExtraordinaryOperation;
        #endregion

        #region Serialization

        /// <summary>
        /// Deserialization constructor: the base part is restored first, then each field is read
        /// back by the exact key that GetObjectData wrote. SerializationInfo.GetValue throws when a
        /// key is absent, so renaming a key in only one of the two places breaks reading of data
        /// written by the other.
        /// </summary>
        public VATFileComunicationRows(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // Each read asks for the declared type and casts the result back; the type passed must
            // match the field's type for the cast to succeed.
            _UpdateDate = (AlrilixDate)info.GetValue("_UpdateDate", typeof(AlrilixDate));
            _UpdateUser = (AlrilixInt)info.GetValue("_UpdateUser", typeof(AlrilixInt));
            _MadeUser = (AlrilixInt)info.GetValue("_MadeUser", typeof(AlrilixInt));
            _MadeDate = (AlrilixDate)info.GetValue("_MadeDate", typeof(AlrilixDate));
            _SupplyRowProgr = (AlrilixInt)info.GetValue("_SupplyRowProgr", typeof(AlrilixInt));
            _SupplyProgr = (AlrilixInt)info.GetValue("_SupplyProgr", typeof(AlrilixInt));
            _Subcontracting = (AlrilixBool)info.GetValue("_Subcontracting", typeof(AlrilixBool));
            // The nullable enum is requested as typeof(VATComExceptionalEvents?) and cast to the
            // nullable type, so a stored null comes back as null rather than as a default enum
            // value.
            _ExceptionalEvents = (VATComExceptionalEvents?)info.GetValue("_ExceptionalEvents", typeof(VATComExceptionalEvents?));
            _Month = (VATMonth)info.GetValue("_Month", typeof(VATMonth));
            _Quarter = (VATQuarter)info.GetValue("_Quarter", typeof(VATQuarter));
            _FormNumber = (AlrilixInt)info.GetValue("_FormNumber", typeof(AlrilixInt));
            _DueDownPaymentAmount = (AlrilixDecimal)info.GetValue("_DueDownPaymentAmount", typeof(AlrilixDecimal));
            _PaymentCarUEAmount = (AlrilixDecimal)info.GetValue("_PaymentCarUEAmount", typeof(AlrilixDecimal));
            _ChargeableVATAmount = (AlrilixDecimal)info.GetValue("_ChargeableVATAmount", typeof(AlrilixDecimal));
            _DeductedVATAmount = (AlrilixDecimal)info.GetValue("_DeductedVATAmount", typeof(AlrilixDecimal));
            _DueVATAmount = (AlrilixDecimal)info.GetValue("_DueVATAmount", typeof(AlrilixDecimal));
            _PreviousPeriodCreditAmount = (AlrilixDecimal)info.GetValue("_PreviousPeriodCreditAmount", typeof(AlrilixDecimal));
            _PreviousPeriodDebitAmount = (AlrilixDecimal)info.GetValue("_PreviousPeriodDebitAmount", typeof(AlrilixDecimal));
            _PreviousYearCreditAmount = (AlrilixDecimal)info.GetValue("_PreviousYearCreditAmount", typeof(AlrilixDecimal));
            _TotalActiveOperationsAmount = (AlrilixDecimal)info.GetValue("_TotalActiveOperationsAmount", typeof(AlrilixDecimal));
            _TotalPassiveOperationsAmount = (AlrilixDecimal)info.GetValue("_TotalPassiveOperationsAmount", typeof(AlrilixDecimal));
            _QuarterlyDueInterestAmount = (AlrilixDecimal)info.GetValue("_QuarterlyDueInterestAmount", typeof(AlrilixDecimal));
            _TaxCreditsAmount = (AlrilixDecimal)info.GetValue("_TaxCreditsAmount", typeof(AlrilixDecimal));
            _CreditVATAmount = (AlrilixDecimal)info.GetValue("_CreditVATAmount", typeof(AlrilixDecimal));
            _FinalCreditVATAmount = (AlrilixDecimal)info.GetValue("_FinalCreditVATAmount", typeof(AlrilixDecimal));
            _PayableVATAmount = (AlrilixDecimal)info.GetValue("_PayableVATAmount", typeof(AlrilixDecimal));
            _RowNumber = (AlrilixInt)info.GetValue("_RowNumber", typeof(AlrilixInt));
            // Same nullable pattern as _ExceptionalEvents, keeping an unset method as null after
            // deserialization.
            _MethodDueDownPaymentAmount = (VATComMethodDueDownPaymentAmount?)info.GetValue("_MethodDueDownPaymentAmount", typeof(VATComMethodDueDownPaymentAmount?));
            _ExtraordinaryOperation = (AlrilixBool)info.GetValue("_ExtraordinaryOperation", typeof(AlrilixBool));
        }
        #endregion

        #region Constructors

        /// <summary>
        /// Parameterless constructor; all fields keep their default values until set through the
        /// properties or filled by the base class.
        /// </summary>
        public VATFileComunicationRows() : base()
        {
        }

        /// <summary>
        /// Builds the object over an existing data row and attaches it to a parent collection
        /// object; both arguments go straight to the base constructor.
        /// </summary>
        public VATFileComunicationRows(VATFileComunicationRowsRow row, IBaseElementRows parentObject) : base(row, parentObject)
        {
       	}

        /// <summary>
        /// Builds the object over an existing data row without a parent, handing the row to the
        /// base constructor.
        /// </summary>
        public VATFileComunicationRows(VATFileComunicationRowsRow row) : base(row)
        {
		}
        #endregion

        #region Properties

		/// <summary>
		/// The MappingField attribute pairs the property with the "VATFileComunicationRows" name
		/// and a field name equal to the property name; every property below follows the same
		/// pattern.
		/// </summary>
		[MappingField("VATFileComunicationRows", "UpdateDate")]
		public AlrilixDate UpdateDate
		{
			// The read goes through GetPropertyValue with the property name and the backing field,
			// so the base class decides the returned value rather than the field being returned
			// directly.
			get 
			{ 
				return GetPropertyValue("UpdateDate", _UpdateDate); 
			}
			// The write passes the field by ref to SetPropertyValue along with the property name;
			// assigning _UpdateDate directly would bypass whatever the base class does on a set.
			set 
			{ 
				SetPropertyValue(value, "UpdateDate", ref _UpdateDate); 
			}
		}

		[MappingField("VATFileComunicationRows", "UpdateUser")]
		public AlrilixInt UpdateUser
		{
			get 
			{ 
				return GetPropertyValue("UpdateUser", _UpdateUser); 
			}
			set 
			{ 
				SetPropertyValue(value, "UpdateUser", ref _UpdateUser); 
			}
		}

		[MappingField("VATFileComunicationRows", "MadeUser")]
		public AlrilixInt MadeUser
		{
			get 
			{ 
				return GetPropertyValue("MadeUser", _MadeUser); 
			}
			set 
			{ 
				SetPropertyValue(value, "MadeUser", ref _MadeUser); 
			}
		}

		[MappingField("VATFileComunicationRows", "MadeDate")]
		public AlrilixDate MadeDate
		{
			get 
			{ 
				return GetPropertyValue("MadeDate", _MadeDate); 
			}
			set 
			{ 
				SetPropertyValue(value, "MadeDate", ref _MadeDate); 
			}
		}

		/// <summary>
		/// SupplyRowProgr and SupplyProgr are plain integer properties here; this class does not
		/// relate them to each other or to RowNumber.
		/// </summary>
		[MappingField("VATFileComunicationRows", "SupplyRowProgr")]
		public AlrilixInt SupplyRowProgr
		{
			get 
			{ 
				return GetPropertyValue("SupplyRowProgr", _SupplyRowProgr); 
			}
			set 
			{ 
				SetPropertyValue(value, "SupplyRowProgr", ref _SupplyRowProgr); 
			}
		}

		[MappingField("VATFileComunicationRows", "SupplyProgr")]
		public AlrilixInt SupplyProgr
		{
			get 
			{ 
				return GetPropertyValue("SupplyProgr", _SupplyProgr); 
			}
			set 
			{ 
				SetPropertyValue(value, "SupplyProgr", ref _SupplyProgr); 
			}
		}

		[MappingField("VATFileComunicationRows", "Subcontracting")]
		public AlrilixBool Subcontracting
		{
			get 
			{ 
				return GetPropertyValue("Subcontracting", _Subcontracting); 
			}
			set 
			{ 
				SetPropertyValue(value, "Subcontracting", ref _Subcontracting); 
			}
		}

		/// <summary>
		/// Nullable enum property; null means no exceptional event was chosen, and that value flows
		/// through GetPropertyValue and SetPropertyValue like any other.
		/// </summary>
		[MappingField("VATFileComunicationRows", "ExceptionalEvents")]
		public VATComExceptionalEvents? ExceptionalEvents
		{
			get 
			{ 
				return GetPropertyValue("ExceptionalEvents", _ExceptionalEvents); 
			}
			set 
			{ 
				SetPropertyValue(value, "ExceptionalEvents", ref _ExceptionalEvents); 
			}
		}

		[MappingField("VATFileComunicationRows", "Month")]
		public VATMonth Month
		{
			get 
			{ 
				return GetPropertyValue("Month", _Month); 
			}
			set 
			{ 
				SetPropertyValue(value, "Month", ref _Month); 
			}
		}

		[MappingField("VATFileComunicationRows", "Quarter")]
		public VATQuarter Quarter
		{
			get 
			{ 
				return GetPropertyValue("Quarter", _Quarter); 
			}
			set 
			{ 
				SetPropertyValue(value, "Quarter", ref _Quarter); 
			}
		}

		[MappingField("VATFileComunicationRows", "FormNumber")]
		public AlrilixInt FormNumber
		{
			get 
			{ 
				return GetPropertyValue("FormNumber", _FormNumber); 
			}
			set 
			{ 
				SetPropertyValue(value, "FormNumber", ref _FormNumber); 
			}
		}

		/// <summary>
		/// First of the fifteen decimal amounts; all of them are checked by IsAllValueToZero, so a
		/// new amount property may need adding there too.
		/// </summary>
		[MappingField("VATFileComunicationRows", "DueDownPaymentAmount")]
		public AlrilixDecimal DueDownPaymentAmount
		{
			get 
			{ 
				return GetPropertyValue("DueDownPaymentAmount", _DueDownPaymentAmount); 
			}
			set 
			{ 
				SetPropertyValue(value, "DueDownPaymentAmount", ref _DueDownPaymentAmount); 
			}
		}

		[MappingField("VATFileComunicationRows", "PaymentCarUEAmount")]
		public AlrilixDecimal PaymentCarUEAmount
		{
			get 
			{ 
				return GetPropertyValue("PaymentCarUEAmount", _PaymentCarUEAmount); 
			}
			set 
			{ 
				SetPropertyValue(value, "PaymentCarUEAmount", ref _PaymentCarUEAmount); 
			}
		}

		[MappingField("VATFileComunicationRows", "ChargeableVATAmount")]
		public AlrilixDecimal ChargeableVATAmount
		{
			get 
			{ 
				return GetPropertyValue("ChargeableVATAmount", _ChargeableVATAmount); 
			}
			set 
			{ 
				SetPropertyValue(value, "ChargeableVATAmount", ref _ChargeableVATAmount); 
			}
		}

		[MappingField("VATFileComunicationRows", "DeductedVATAmount")]
		public AlrilixDecimal DeductedVATAmount
		{
			get 
			{ 
				return GetPropertyValue("DeductedVATAmount", _DeductedVATAmount); 
			}
			set 
			{ 
				SetPropertyValue(value, "DeductedVATAmount", ref _DeductedVATAmount); 
			}
		}

		[MappingField("VATFileComunicationRows", "DueVATAmount")]
		public AlrilixDecimal DueVATAmount
		{
			get 
			{ 
				return GetPropertyValue("DueVATAmount", _DueVATAmount); 
			}
			set 
			{ 
				SetPropertyValue(value, "DueVATAmount", ref _DueVATAmount); 
			}
		}

		[MappingField("VATFileComunicationRows", "PreviousPeriodCreditAmount")]
		public AlrilixDecimal PreviousPeriodCreditAmount
		{
			get 
			{ 
				return GetPropertyValue("PreviousPeriodCreditAmount", _PreviousPeriodCreditAmount); 
			}
			set 
			{ 
				SetPropertyValue(value, "PreviousPeriodCreditAmount", ref _PreviousPeriodCreditAmount); 
			}
		}

		[MappingField("VATFileComunicationRows", "PreviousPeriodDebitAmount")]
		public AlrilixDecimal PreviousPeriodDebitAmount
		{
			get 
			{ 
				return GetPropertyValue("PreviousPeriodDebitAmount", _PreviousPeriodDebitAmount); 
			}
			set 
			{ 
				SetPropertyValue(value, "PreviousPeriodDebitAmount", ref _PreviousPeriodDebitAmount); 
			}
		}

		[MappingField("VATFileComunicationRows", "PreviousYearCreditAmount")]
		public AlrilixDecimal PreviousYearCreditAmount
		{
			get 
			{ 
				return GetPropertyValue("PreviousYearCreditAmount", _PreviousYearCreditAmount); 
			}
			set 
			{ 
				SetPropertyValue(value, "PreviousYearCreditAmount", ref _PreviousYearCreditAmount); 
			}
		}

		[MappingField("VATFileComunicationRows", "TotalActiveOperationsAmount")]
		public AlrilixDecimal TotalActiveOperationsAmount
		{
			get 
			{ 
				return GetPropertyValue("TotalActiveOperationsAmount", _TotalActiveOperationsAmount); 
			}
			set 
			{ 
				SetPropertyValue(value, "TotalActiveOperationsAmount", ref _TotalActiveOperationsAmount); 
			}
		}

		[MappingField("VATFileComunicationRows", "TotalPassiveOperationsAmount")]
		public AlrilixDecimal TotalPassiveOperationsAmount
		{
			get 
			{ 
				return GetPropertyValue("TotalPassiveOperationsAmount", _TotalPassiveOperationsAmount); 
			}
			set 
			{ 
				SetPropertyValue(value, "TotalPassiveOperationsAmount", ref _TotalPassiveOperationsAmount); 
			}
		}

		[MappingField("VATFileComunicationRows", "QuarterlyDueInterestAmount")]
		public AlrilixDecimal QuarterlyDueInterestAmount
		{
			get 
			{ 
				return GetPropertyValue("QuarterlyDueInterestAmount", _QuarterlyDueInterestAmount); 
			}
			set 
			{ 
				SetPropertyValue(value, "QuarterlyDueInterestAmount", ref _QuarterlyDueInterestAmount); 
			}
		}

		[MappingField("VATFileComunicationRows", "TaxCreditsAmount")]
		public AlrilixDecimal TaxCreditsAmount
		{
			get 
			{ 
				return GetPropertyValue("TaxCreditsAmount", _TaxCreditsAmount); 
			}
			set 
			{ 
				SetPropertyValue(value, "TaxCreditsAmount", ref _TaxCreditsAmount); 
			}
		}

		[MappingField("VATFileComunicationRows", "CreditVATAmount")]
		public AlrilixDecimal CreditVATAmount
		{
			get 
			{ 
				return GetPropertyValue("CreditVATAmount", _CreditVATAmount); 
			}
			set 
			{ 
				SetPropertyValue(value, "CreditVATAmount", ref _CreditVATAmount); 
			}
		}

		[MappingField("VATFileComunicationRows", "FinalCreditVATAmount")]
		public AlrilixDecimal FinalCreditVATAmount
		{
			get 
			{ 
				return GetPropertyValue("FinalCreditVATAmount", _FinalCreditVATAmount); 
			}
			set 
			{ 
				SetPropertyValue(value, "FinalCreditVATAmount", ref _FinalCreditVATAmount); 
			}
		}

		[MappingField("VATFileComunicationRows", "PayableVATAmount")]
		public AlrilixDecimal PayableVATAmount
		{
			get 
			{ 
				return GetPropertyValue("PayableVATAmount", _PayableVATAmount); 
			}
			set 
			{ 
				SetPropertyValue(value, "PayableVATAmount", ref _PayableVATAmount); 
			}
		}

		/// <summary>
		/// RowNumber is an integer position value and is not among the values IsAllValueToZero
		/// checks.
		/// </summary>
		[MappingField("VATFileComunicationRows", "RowNumber")]
		public AlrilixInt RowNumber
		{
			get 
			{ 
				return GetPropertyValue("RowNumber", _RowNumber); 
			}
			set 
			{ 
				SetPropertyValue(value, "RowNumber", ref _RowNumber); 
			}
		}

		/// <summary>
		/// Nullable enum for the down-payment calculation method; like ExceptionalEvents, null
		/// keeps "not set" separate from the enum's values.
		/// </summary>
		[MappingField("VATFileComunicationRows", "MethodDueDownPaymentAmount")]
		public VATComMethodDueDownPaymentAmount? MethodDueDownPaymentAmount
		{
			get 
			{ 
				return GetPropertyValue("MethodDueDownPaymentAmount", _MethodDueDownPaymentAmount); 
			}
			set 
			{ 
				SetPropertyValue(value, "MethodDueDownPaymentAmount", ref _MethodDueDownPaymentAmount); 
			}
		}

		/// <summary>
		/// ExtraordinaryOperation and Subcontracting are the two boolean flags; neither affects
		/// IsAllValueToZero.
		/// </summary>
		[MappingField("VATFileComunicationRows", "ExtraordinaryOperation")]
		public AlrilixBool ExtraordinaryOperation
		{
			get 
			{ 
				return GetPropertyValue("ExtraordinaryOperation", _ExtraordinaryOperation); 
			}
			set 
			{ 
				SetPropertyValue(value, "ExtraordinaryOperation", ref _ExtraordinaryOperation); 
			}
		}

		
        #endregion

        #region Serialization
        /// <summary>
        /// Writes the object's state for serialization: the base data first, then all 29 fields
        /// under the keys that the serialization constructor reads back.
        /// </summary>
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Must come first so the base class's own entries are stored alongside the fields
            // added below, matching the base(info, context) call in the deserialization
            // constructor.
            base.GetObjectData(info, context);

            // Key strings must stay identical to those in the serialization constructor; the order
            // of AddValue calls does not matter, only the names.
            info.AddValue("_UpdateDate", _UpdateDate);
            info.AddValue("_UpdateUser", _UpdateUser);
            info.AddValue("_MadeUser", _MadeUser);
            info.AddValue("_MadeDate", _MadeDate);
            info.AddValue("_SupplyRowProgr", _SupplyRowProgr);
            info.AddValue("_SupplyProgr", _SupplyProgr);
            info.AddValue("_Subcontracting", _Subcontracting);
            // A null nullable enum is stored as null here and restored as null by the matching
            // GetValue call.
            info.AddValue("_ExceptionalEvents", _ExceptionalEvents);
            info.AddValue("_Month", _Month);
            info.AddValue("_Quarter", _Quarter);
            info.AddValue("_FormNumber", _FormNumber);
            info.AddValue("_DueDownPaymentAmount", _DueDownPaymentAmount);
            info.AddValue("_PaymentCarUEAmount", _PaymentCarUEAmount);
            info.AddValue("_ChargeableVATAmount", _ChargeableVATAmount);
            info.AddValue("_DeductedVATAmount", _DeductedVATAmount);
            info.AddValue("_DueVATAmount", _DueVATAmount);
            info.AddValue("_PreviousPeriodCreditAmount", _PreviousPeriodCreditAmount);
            info.AddValue("_PreviousPeriodDebitAmount", _PreviousPeriodDebitAmount);
            info.AddValue("_PreviousYearCreditAmount", _PreviousYearCreditAmount);
            info.AddValue("_TotalActiveOperationsAmount", _TotalActiveOperationsAmount);
            info.AddValue("_TotalPassiveOperationsAmount", _TotalPassiveOperationsAmount);
            info.AddValue("_QuarterlyDueInterestAmount", _QuarterlyDueInterestAmount);
            info.AddValue("_TaxCreditsAmount", _TaxCreditsAmount);
            info.AddValue("_CreditVATAmount", _CreditVATAmount);
            info.AddValue("_FinalCreditVATAmount", _FinalCreditVATAmount);
            info.AddValue("_PayableVATAmount", _PayableVATAmount);
            info.AddValue("_RowNumber", _RowNumber);
            info.AddValue("_MethodDueDownPaymentAmount", _MethodDueDownPaymentAmount);
            info.AddValue("_ExtraordinaryOperation", _ExtraordinaryOperation);
        }
        #endregion

        /// <summary>
        /// Supplies the business key object for this row type; the base class calls this override
        /// rather than building a key itself, and each call returns a new
        /// VATFileComunicationRowsKey instance.
        /// </summary>
        protected override BaseBusinessKey CreateBusinessKey()
        {
            return new VATFileComunicationRowsKey();
        }

        /// <summary>
        /// Returns true only when all fifteen decimal amount properties compare equal to zero.
        /// Identity, period, number, flag and enum properties are ignored, so a row with a form
        /// number but every amount at zero still counts as all-zero.
        /// </summary>
        public bool IsAllValueToZero()
        {

            // Each amount is read through its property, so the values come from GetPropertyValue
            // and not from the raw fields. The && chain stops at the first non-zero amount: with
            // TotalActiveOperationsAmount 0, TotalPassiveOperationsAmount 0 and
            // ChargeableVATAmount 12.50, the check ends on the third comparison and returns false
            // without reading the other twelve amounts.
            return TotalActiveOperationsAmount == 0
                && TotalPassiveOperationsAmount == 0
                && ChargeableVATAmount == 0
                && DeductedVATAmount == 0
                && DueVATAmount == 0
                && CreditVATAmount == 0
                && PreviousPeriodDebitAmount == 0
                && PreviousPeriodCreditAmount == 0
                && PreviousYearCreditAmount == 0
                && PaymentCarUEAmount == 0
                && TaxCreditsAmount == 0
                && QuarterlyDueInterestAmount == 0
                && DueDownPaymentAmount == 0
                && PayableVATAmount == 0
                && FinalCreditVATAmount == 0;

        }
    }
}
