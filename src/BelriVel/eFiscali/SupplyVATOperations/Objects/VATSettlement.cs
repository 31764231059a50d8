/*
 * Holds one VAT settlement record as a serializable business object built on
 * BaseElementItemRow<VATSettlementRow>. Each property keeps its value in a private field and reads
 * and writes it through the base class's GetPropertyValue and SetPropertyValue, passing the
 * property name as text. A MappingField attribute pairs each property with a field name under
 * "VATSettlement". GetObjectData saves every field and the serialization constructor restores them
 * under the same key strings, so the two lists must stay in step. IsAllValueToZero and
 * IsAllPositive test the monetary amounts, IsAllKeyFieldsFilled tests the identifying fields, and
 * CreateBusinessKey produces a VATSettlementKey.
 */
#region using

using System;
using System.Runtime.Serialization;

using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessObjects;
using BelriVel.eFiscali.SupplyVATOperations.DL;
using BelriVel.eFiscali.SharedObjects.Enumerations;

#endregion



namespace BelriVel.eFiscali.SupplyVATOperations.Objects
{
    /// <summary>
    /// Implements the business layer of VATSettlement.
    /// </summary>
    /// <remarks>
    /// Each business object must inherit the BaseElementItemRow class.
    /// </remarks>
    [System.SerializableAttribute()]
    public class VATSettlement : BaseElementItemRow<VATSettlementRow>
	{

        #region Fields
		/// <summary>
		/// Backing fields for the properties below. Each getter passes its field by value to
		/// GetPropertyValue and each setter passes it by ref to SetPropertyValue. Each field is
		/// also serialized under a key equal to its own name, leading underscore included.
		/// </summary>
		private AlrilixDate _MadeDate;
		private AlrilixInt _MadeUser;
		private AlrilixDate _UpdateDate;
		private AlrilixInt _UpdateUser;
		/// <summary>
		/// CompanyGroupCode is not read by any of the checks at the end of the class; it is only
		/// stored, exposed and serialized.
		/// </summary>
		private string _CompanyGroupCode;
		private string _SourceApplName;
		private AlrilixBool _Subcontracting;
		/// <summary>
		/// An enum field: it is serialized like the others and cast back to SourceApplType when
		/// read.
		/// </summary>
		private SourceApplType _SourceApplType;
		/// <summary>
		/// The 24 AlrilixDecimal amounts start here. IsAllValueToZero and IsAllPositive read 23 of
		/// them; OverpaidVATPrevPeriod is the one that neither check reads.
		/// </summary>
		private AlrilixDecimal _TotalPassiveOperationsAmount;
		private AlrilixDecimal _DeductedVATAmount;
		/// <summary>
		/// IsAllKeyFieldsFilled tests this code only against null, so an empty string counts as
		/// filled.
		/// </summary>
		private string _CompanyCode;
		/// <summary>
		/// One of the three fields IsAllKeyFieldsFilled compares with null before it looks at the
		/// reference period.
		/// </summary>
		private AlrilixInt _VATYear;
		private AlrilixBool _VATSettlementGroup;
		/// <summary>
		/// Decides which reference field IsAllKeyFieldsFilled requires: Monthly selects
		/// ReferenceMonth, and every other value selects ReferenceQuarter.
		/// </summary>
		private VATPeriodicity _VATPeriodicity;
		private AlrilixDecimal _TotalActiveOperationsAmount;
		/// <summary>
		/// ReferenceMonth and ReferenceQuarter both use a NoValue member to mean that no period has
		/// been chosen, and IsAllKeyFieldsFilled treats NoValue as not filled.
		/// </summary>
		private GenericMonth _ReferenceMonth;
		private GenericQuarter _ReferenceQuarter;
		private string _VATActivityCode;
		private AlrilixDecimal _InterimVATCredit;
		private AlrilixDecimal _ChargeableVATAmount;
		private AlrilixDecimal _PaymentCarUEAmount;
		private AlrilixDecimal _PreviousPeriodDebitAmount;
		private AlrilixDecimal _TaxCreditsAmount;
		private AlrilixDecimal _QuarterlyDueInterestAmount;
		private AlrilixDecimal _TotalPaymentCarUEAmount;
		private AlrilixDecimal _DueDownPaymentAmount;
		private AlrilixDecimal _OnerousReview;
		private AlrilixDecimal _OtherTaxCreditChange;
		private AlrilixDecimal _OtherTaxDebitChange;
		private AlrilixDecimal _PrevYearCRDeductionPrevPeriod;
		private AlrilixDecimal _PrevYearCRDeductedPrevPeriod;
		private AlrilixDecimal _PrevYearCRDeductedPeriod;
		private AlrilixDecimal _PrevYearCRDeductionPeriod;
		private AlrilixDecimal _CreditTransferF24;
		private AlrilixDecimal _PreviousDebitCreditAmount;
		private AlrilixDecimal _DebitCreditAmount;
		private AlrilixDecimal _UndischargedVATPrevPeriod;
		private AlrilixDecimal _VATSplitPayment;
		private AlrilixDecimal _OverpaidVATPrevPeriod;
		/// <summary>
		/// These two name fields are mapped and serialized like the rest, but none of the checks
		/// read them.
		/// </summary>
		private string _Company_CompanyName;
		private string _CompanyGroup_CompanyGroupName;
        #endregion

        #region Constructor
        /// <summary>
        /// Deserialization constructor used by the ISerializable pattern. base(info, context) runs
        /// first, so the inherited state is restored before any field of this class is read.
        /// </summary>
        public VATSettlement(SerializationInfo info, StreamingContext context) :
				base(info, context)
		{
			
			// Each field is fetched by key with its declared type and then cast. The order of the
			// reads does not matter because lookup is by name. However, SerializationInfo.GetValue
			// throws when a key is absent, so every key written in GetObjectData must also be read
			// here under the same spelling.
			this._MadeDate = (AlrilixDate) info.GetValue("_MadeDate", typeof(AlrilixDate));
			this._MadeUser = (AlrilixInt) info.GetValue("_MadeUser", typeof(AlrilixInt));
			this._UpdateDate = (AlrilixDate) info.GetValue("_UpdateDate", typeof(AlrilixDate));
			this._UpdateUser = (AlrilixInt) info.GetValue("_UpdateUser", typeof(AlrilixInt));
			this._CompanyGroupCode = (string) info.GetValue("_CompanyGroupCode", typeof(string));
			this._SourceApplName = (string) info.GetValue("_SourceApplName", typeof(string));
			this._Subcontracting = (AlrilixBool) info.GetValue("_Subcontracting", typeof(AlrilixBool));
			// The enum comes back as a boxed SourceApplType, so the cast recovers the enum value
			// directly.
			this._SourceApplType = (SourceApplType) info.GetValue("_SourceApplType", typeof(SourceApplType));
			this._TotalPassiveOperationsAmount = (AlrilixDecimal) info.GetValue("_TotalPassiveOperationsAmount", typeof(AlrilixDecimal));
			this._DeductedVATAmount = (AlrilixDecimal) info.GetValue("_DeductedVATAmount", typeof(AlrilixDecimal));
			this._CompanyCode = (string) info.GetValue("_CompanyCode", typeof(string));
			this._VATYear = (AlrilixInt) info.GetValue("_VATYear", typeof(AlrilixInt));
			this._VATSettlementGroup = (AlrilixBool) info.GetValue("_VATSettlementGroup", typeof(AlrilixBool));
			this._VATPeriodicity = (VATPeriodicity) info.GetValue("_VATPeriodicity", typeof(VATPeriodicity));
			this._TotalActiveOperationsAmount = (AlrilixDecimal) info.GetValue("_TotalActiveOperationsAmount", typeof(AlrilixDecimal));
			// ReferenceMonth and ReferenceQuarter are both restored whatever the periodicity, so a
			// stream always carries both keys.
			this._ReferenceMonth = (GenericMonth) info.GetValue("_ReferenceMonth", typeof(GenericMonth));
			this._ReferenceQuarter = (GenericQuarter) info.GetValue("_ReferenceQuarter", typeof(GenericQuarter));
			this._VATActivityCode = (string) info.GetValue("_VATActivityCode", typeof(string));
			this._InterimVATCredit = (AlrilixDecimal) info.GetValue("_InterimVATCredit", typeof(AlrilixDecimal));
			this._ChargeableVATAmount = (AlrilixDecimal) info.GetValue("_ChargeableVATAmount", typeof(AlrilixDecimal));
			this._PaymentCarUEAmount = (AlrilixDecimal) info.GetValue("_PaymentCarUEAmount", typeof(AlrilixDecimal));
			this._PreviousPeriodDebitAmount = (AlrilixDecimal) info.GetValue("_PreviousPeriodDebitAmount", typeof(AlrilixDecimal));
			this._TaxCreditsAmount = (AlrilixDecimal) info.GetValue("_TaxCreditsAmount", typeof(AlrilixDecimal));
			this._QuarterlyDueInterestAmount = (AlrilixDecimal) info.GetValue("_QuarterlyDueInterestAmount", typeof(AlrilixDecimal));
			this._TotalPaymentCarUEAmount = (AlrilixDecimal) info.GetValue("_TotalPaymentCarUEAmount", typeof(AlrilixDecimal));
			this._DueDownPaymentAmount = (AlrilixDecimal) info.GetValue("_DueDownPaymentAmount", typeof(AlrilixDecimal));
			this._OnerousReview = (AlrilixDecimal) info.GetValue("_OnerousReview", typeof(AlrilixDecimal));
			this._OtherTaxCreditChange = (AlrilixDecimal) info.GetValue("_OtherTaxCreditChange", typeof(AlrilixDecimal));
			this._OtherTaxDebitChange = (AlrilixDecimal) info.GetValue("_OtherTaxDebitChange", typeof(AlrilixDecimal));
			this._PrevYearCRDeductionPrevPeriod = (AlrilixDecimal) info.GetValue("_PrevYearCRDeductionPrevPeriod", typeof(AlrilixDecimal));
			this._PrevYearCRDeductedPrevPeriod = (AlrilixDecimal) info.GetValue("_PrevYearCRDeductedPrevPeriod", typeof(AlrilixDecimal));
			this._PrevYearCRDeductedPeriod = (AlrilixDecimal) info.GetValue("_PrevYearCRDeductedPeriod", typeof(AlrilixDecimal));
			this._PrevYearCRDeductionPeriod = (AlrilixDecimal) info.GetValue("_PrevYearCRDeductionPeriod", typeof(AlrilixDecimal));
			this._CreditTransferF24 = (AlrilixDecimal) info.GetValue("_CreditTransferF24", typeof(AlrilixDecimal));
			this._PreviousDebitCreditAmount = (AlrilixDecimal) info.GetValue("_PreviousDebitCreditAmount", typeof(AlrilixDecimal));
			this._DebitCreditAmount = (AlrilixDecimal) info.GetValue("_DebitCreditAmount", typeof(AlrilixDecimal));
			this._UndischargedVATPrevPeriod = (AlrilixDecimal) info.GetValue("_UndischargedVATPrevPeriod", typeof(AlrilixDecimal));
			this._VATSplitPayment = (AlrilixDecimal) info.GetValue("_VATSplitPayment", typeof(AlrilixDecimal));
			this._OverpaidVATPrevPeriod = (AlrilixDecimal) info.GetValue("_OverpaidVATPrevPeriod", typeof(AlrilixDecimal));
			// The two name fields are restored from their own keys like the amounts.
			this._Company_CompanyName = (string) info.GetValue("_Company_CompanyName", typeof(string));
			this._CompanyGroup_CompanyGroupName = (string) info.GetValue("_CompanyGroup_CompanyGroupName", typeof(string));
		}
		
		
		/// <summary>
		/// Default constructor.
		/// </summary>
		public VATSettlement()	: base()
		{
		}

		/// <summary>
		/// Default constructor with parent.
		/// </summary>
		public VATSettlement(VATSettlementRow row, IBaseElementRows parentObject) : base(row, parentObject)
		{
		}

        /// <summary>
        /// Default constructor but without parent.
        /// </summary>
        public VATSettlement(VATSettlementRow row)
            : base(row)
        {
        }
        #endregion
        #region VATSettlement

        /// <summary>
        /// DMADATA - Property for MadeDate
        /// </summary>
        [MappingField("VATSettlement", "MadeDate")]
		public AlrilixDate MadeDate
		{
			// Same accessor pattern throughout: the getter hands the property name and the current
			// field value to the base, and the setter hands the new value, the name and the field
			// by ref.
			get
			{
				// The literal "MadeDate" is plain text, so renaming the property does not change
				// it. Every accessor here passes its own property name, and the MappingField
				// attribute repeats the same text.
				return base.GetPropertyValue<AlrilixDate>("MadeDate", this._MadeDate);
			}
			set
			{
				// Because the field is passed by ref, SetPropertyValue can write the new value
				// into this object's own field.
				base.SetPropertyValue<AlrilixDate>(value, "MadeDate", ref this._MadeDate);
			}
		}

		/// <summary>
		/// DUTGEST - Property for MadeUser
		/// </summary>
		[MappingField("VATSettlement", "MadeUser")]
		public AlrilixInt MadeUser
		{
			get
			{
				return base.GetPropertyValue<AlrilixInt>("MadeUser", this._MadeUser);
			}
			set
			{
				base.SetPropertyValue<AlrilixInt>(value, "MadeUser", ref this._MadeUser);
			}
		}

		/// <summary>
		/// DMADATA - Property for UpdateDate
		/// </summary>
		[MappingField("VATSettlement", "UpdateDate")]
		public AlrilixDate UpdateDate
		{
			get
			{
				return base.GetPropertyValue<AlrilixDate>("UpdateDate", this._UpdateDate);
			}
			set
			{
				base.SetPropertyValue<AlrilixDate>(value, "UpdateDate", ref this._UpdateDate);
			}
		}

		/// <summary>
		/// DUTGEST - Property for UpdateUser
		/// </summary>
		[MappingField("VATSettlement", "UpdateUser")]
		public AlrilixInt UpdateUser
		{
			get
			{
				return base.GetPropertyValue<AlrilixInt>("UpdateUser", this._UpdateUser);
			}
			set
			{
				base.SetPropertyValue<AlrilixInt>(value, "UpdateUser", ref this._UpdateUser);
			}
		}

		/// <summary>
		/// CDGCGRU - Property for CompanyGroupCode
		/// </summary>
		[MappingField("VATSettlement", "CompanyGroupCode")]
		public string CompanyGroupCode
		{
			get
			{
				// CompanyGroupCode uses the same name-keyed pattern; its value plays no part in
				// the checks below.
				return base.GetPropertyValue<string>("CompanyGroupCode", this._CompanyGroupCode);
			}
			set
			{
				base.SetPropertyValue<string>(value, "CompanyGroupCode", ref this._CompanyGroupCode);
			}
		}

		/// <summary>
		/// CNOMAPA - Property for SourceApplName
		/// </summary>
		[MappingField("VATSettlement", "SourceApplName")]
		public string SourceApplName
		{
			get
			{
				return base.GetPropertyValue<string>("SourceApplName", this._SourceApplName);
			}
			set
			{
				base.SetPropertyValue<string>(value, "SourceApplName", ref this._SourceApplName);
			}
		}

		/// <summary>
		/// CFLGSUB - Property for Subcontracting
		/// </summary>
		[MappingField("VATSettlement", "Subcontracting")]
		public AlrilixBool Subcontracting
		{
			get
			{
				return base.GetPropertyValue<AlrilixBool>("Subcontracting", this._Subcontracting);
			}
			set
			{
				base.SetPropertyValue<AlrilixBool>(value, "Subcontracting", ref this._Subcontracting);
			}
		}

		/// <summary>
		/// CTPAPLFIS - Property for SourceApplType
		/// </summary>
		[MappingField("VATSettlement", "SourceApplType")]
		public SourceApplType SourceApplType
		{
			get
			{
				// The generic argument matches the enum type, so no cast is needed on the returned
				// value.
				return base.GetPropertyValue<SourceApplType>("SourceApplType", this._SourceApplType);
			}
			set
			{
				base.SetPropertyValue<SourceApplType>(value, "SourceApplType", ref this._SourceApplType);
			}
		}

		/// <summary>
		/// CTOTOPPAS - Property for TotalPassiveOperationsAmount
		/// </summary>
		[MappingField("VATSettlement", "TotalPassiveOperationsAmount")]
		public AlrilixDecimal TotalPassiveOperationsAmount
		{
			get
			{
				return base.GetPropertyValue<AlrilixDecimal>("TotalPassiveOperationsAmount", this._TotalPassiveOperationsAmount);
			}
			set
			{
				base.SetPropertyValue<AlrilixDecimal>(value, "TotalPassiveOperationsAmount", ref this._TotalPassiveOperationsAmount);
			}
		}

		/// <summary>
		/// CIVADETR - Property for DeductedVATAmount
		/// </summary>
		[MappingField("VATSettlement", "DeductedVATAmount")]
		public AlrilixDecimal DeductedVATAmount
		{
			get
			{
				return base.GetPropertyValue<AlrilixDecimal>("DeductedVATAmount", this._DeductedVATAmount);
			}
			set
			{
				base.SetPropertyValue<AlrilixDecimal>(value, "DeductedVATAmount", ref this._DeductedVATAmount);
			}
		}

		/// <summary>
		/// CSOCIETA - Property for CompanyCode
		/// </summary>
		[MappingField("VATSettlement", "CompanyCode")]
		public string CompanyCode
		{
			get
			{
				// IsAllKeyFieldsFilled reads CompanyCode through this getter, so the key check
				// sees whatever GetPropertyValue returns, not the raw field.
				return base.GetPropertyValue<string>("CompanyCode", this._CompanyCode);
			}
			set
			{
				base.SetPropertyValue<string>(value, "CompanyCode", ref this._CompanyCode);
			}
		}

		/// <summary>
		/// CANNIVA - Property for VATYear
		/// </summary>
		[MappingField("VATSettlement", "VATYear")]
		public AlrilixInt VATYear
		{
			get
			{
				// IsAllKeyFieldsFilled compares the result of this getter with null.
				return base.GetPropertyValue<AlrilixInt>("VATYear", this._VATYear);
			}
			set
			{
				base.SetPropertyValue<AlrilixInt>(value, "VATYear", ref this._VATYear);
			}
		}

		/// <summary>
		/// CFLGVBFI - Property for VATSettlementGroup
		/// </summary>
		[MappingField("VATSettlement", "VATSettlementGroup")]
		public AlrilixBool VATSettlementGroup
		{
			get
			{
				return base.GetPropertyValue<AlrilixBool>("VATSettlementGroup", this._VATSettlementGroup);
			}
			set
			{
				base.SetPropertyValue<AlrilixBool>(value, "VATSettlementGroup", ref this._VATSettlementGroup);
			}
		}

		/// <summary>
		/// CTPPERIVA - Property for VATPeriodicity
		/// </summary>
		[MappingField("VATSettlement", "VATPeriodicity")]
		public VATPeriodicity VATPeriodicity
		{
			get
			{
				// IsAllKeyFieldsFilled calls this getter once to choose between the month test and
				// the quarter test.
				return base.GetPropertyValue<VATPeriodicity>("VATPeriodicity", this._VATPeriodicity);
			}
			set
			{
				base.SetPropertyValue<VATPeriodicity>(value, "VATPeriodicity", ref this._VATPeriodicity);
			}
		}

		/// <summary>
		/// CTOTOPATT - Property for TotalActiveOperationsAmount
		/// </summary>
		[MappingField("VATSettlement", "TotalActiveOperationsAmount")]
		public AlrilixDecimal TotalActiveOperationsAmount
		{
			get
			{
				return base.GetPropertyValue<AlrilixDecimal>("TotalActiveOperationsAmount", this._TotalActiveOperationsAmount);
			}
			set
			{
				base.SetPropertyValue<AlrilixDecimal>(value, "TotalActiveOperationsAmount", ref this._TotalActiveOperationsAmount);
			}
		}

		/// <summary>
		/// CDGMESRIF - Property for ReferenceMonth
		/// </summary>
		[MappingField("VATSettlement", "ReferenceMonth")]
		public GenericMonth ReferenceMonth
		{
			get
			{
				// Consulted by IsAllKeyFieldsFilled only when the periodicity is Monthly.
				return base.GetPropertyValue<GenericMonth>("ReferenceMonth", this._ReferenceMonth);
			}
			set
			{
				base.SetPropertyValue<GenericMonth>(value, "ReferenceMonth", ref this._ReferenceMonth);
			}
		}

		/// <summary>
		/// CDGTRIRIF - Property for ReferenceQuarter
		/// </summary>
		[MappingField("VATSettlement", "ReferenceQuarter")]
		public GenericQuarter ReferenceQuarter
		{
			get
			{
				// Consulted by IsAllKeyFieldsFilled for every periodicity other than Monthly.
				return base.GetPropertyValue<GenericQuarter>("ReferenceQuarter", this._ReferenceQuarter);
			}
			set
			{
				base.SetPropertyValue<GenericQuarter>(value, "ReferenceQuarter", ref this._ReferenceQuarter);
			}
		}

		/// <summary>
		/// CDGATT - Property for VATActivityCode
		/// </summary>
		[MappingField("VATSettlement", "VATActivityCode")]
		public string VATActivityCode
		{
			get
			{
				// The third field that IsAllKeyFieldsFilled compares with null.
				return base.GetPropertyValue<string>("VATActivityCode", this._VATActivityCode);
			}
			set
			{
				base.SetPropertyValue<string>(value, "VATActivityCode", ref this._VATActivityCode);
			}
		}

		/// <summary>
		/// CIMCRED - Property for InterimVATCredit
		/// </summary>
		[MappingField("VATSettlement", "InterimVATCredit")]
		public AlrilixDecimal InterimVATCredit
		{
			get
			{
				// InterimVATCredit is one of the 23 amounts that must be zero for IsAllValueToZero
				// and nonnegative for IsAllPositive.
				return base.GetPropertyValue<AlrilixDecimal>("InterimVATCredit", this._InterimVATCredit);
			}
			set
			{
				base.SetPropertyValue<AlrilixDecimal>(value, "InterimVATCredit", ref this._InterimVATCredit);
			}
		}

		/// <summary>
		/// CACOLPER - Property for ChargeableVATAmount
		/// </summary>
		[MappingField("VATSettlement", "ChargeableVATAmount")]
		public AlrilixDecimal ChargeableVATAmount
		{
			get
			{
				return base.GetPropertyValue<AlrilixDecimal>("ChargeableVATAmount", this._ChargeableVATAmount);
			}
			set
			{
				base.SetPropertyValue<AlrilixDecimal>(value, "ChargeableVATAmount", ref this._ChargeableVATAmount);
			}
		}

		/// <summary>
		/// CVERUECA - Property for PaymentCarUEAmount
		/// </summary>
		[MappingField("VATSettlement", "PaymentCarUEAmount")]
		public AlrilixDecimal PaymentCarUEAmount
		{
			get
			{
				return base.GetPropertyValue<AlrilixDecimal>("PaymentCarUEAmount", this._PaymentCarUEAmount);
			}
			set
			{
				base.SetPropertyValue<AlrilixDecimal>(value, "PaymentCarUEAmount", ref this._PaymentCarUEAmount);
			}
		}

		/// <summary>
		/// CDEBPE - Property for PreviousPeriodDebitAmount
		/// </summary>
		[MappingField("VATSettlement", "PreviousPeriodDebitAmount")]
		public AlrilixDecimal PreviousPeriodDebitAmount
		{
			get
			{
				return base.GetPropertyValue<AlrilixDecimal>("PreviousPeriodDebitAmount", this._PreviousPeriodDebitAmount);
			}
			set
			{
				base.SetPropertyValue<AlrilixDecimal>(value, "PreviousPeriodDebitAmount", ref this._PreviousPeriodDebitAmount);
			}
		}

		/// <summary>
		/// CACRETRI - Property for TaxCreditsAmount
		/// </summary>
		[MappingField("VATSettlement", "TaxCreditsAmount")]
		public AlrilixDecimal TaxCreditsAmount
		{
			get
			{
				return base.GetPropertyValue<AlrilixDecimal>("TaxCreditsAmount", this._TaxCreditsAmount);
			}
			set
			{
				base.SetPropertyValue<AlrilixDecimal>(value, "TaxCreditsAmount", ref this._TaxCreditsAmount);
			}
		}

		/// <summary>
		/// CINTQUDIF - Property for QuarterlyDueInterestAmount
		/// </summary>
		[MappingField("VATSettlement", "QuarterlyDueInterestAmount")]
		public AlrilixDecimal QuarterlyDueInterestAmount
		{
			get
			{
				return base.GetPropertyValue<AlrilixDecimal>("QuarterlyDueInterestAmount", this._QuarterlyDueInterestAmount);
			}
			set
			{
				base.SetPropertyValue<AlrilixDecimal>(value, "QuarterlyDueInterestAmount", ref this._QuarterlyDueInterestAmount);
			}
		}

		/// <summary>
		/// CVERUECA - Property for TotalPaymentCarUEAmount
		/// </summary>
		[MappingField("VATSettlement", "TotalPaymentCarUEAmount")]
		public AlrilixDecimal TotalPaymentCarUEAmount
		{
			get
			{
				// Both PaymentCarUEAmount and TotalPaymentCarUEAmount take part in the zero and
				// sign checks, each tested on its own.
				return base.GetPropertyValue<AlrilixDecimal>("TotalPaymentCarUEAmount", this._TotalPaymentCarUEAmount);
			}
			set
			{
				base.SetPropertyValue<AlrilixDecimal>(value, "TotalPaymentCarUEAmount", ref this._TotalPaymentCarUEAmount);
			}
		}

		/// <summary>
		/// CACOA - Property for DueDownPaymentAmount
		/// </summary>
		[MappingField("VATSettlement", "DueDownPaymentAmount")]
		public AlrilixDecimal DueDownPaymentAmount
		{
			get
			{
				return base.GetPropertyValue<AlrilixDecimal>("DueDownPaymentAmount", this._DueDownPaymentAmount);
			}
			set
			{
				base.SetPropertyValue<AlrilixDecimal>(value, "DueDownPaymentAmount", ref this._DueDownPaymentAmount);
			}
		}

		/// <summary>
		/// CONEREV - Property for OnerousReview
		/// </summary>
		[MappingField("VATSettlement", "OnerousReview")]
		public AlrilixDecimal OnerousReview
		{
			get
			{
				return base.GetPropertyValue<AlrilixDecimal>("OnerousReview", this._OnerousReview);
			}
			set
			{
				base.SetPropertyValue<AlrilixDecimal>(value, "OnerousReview", ref this._OnerousReview);
			}
		}

		/// <summary>
		/// CVARCRETRI - Property for OtherTaxCreditChange
		/// </summary>
		[MappingField("VATSettlement", "OtherTaxCreditChange")]
		public AlrilixDecimal OtherTaxCreditChange
		{
			get
			{
				return base.GetPropertyValue<AlrilixDecimal>("OtherTaxCreditChange", this._OtherTaxCreditChange);
			}
			set
			{
				base.SetPropertyValue<AlrilixDecimal>(value, "OtherTaxCreditChange", ref this._OtherTaxCreditChange);
			}
		}

		/// <summary>
		/// CVARDEBTRI - Property for OtherTaxDebitChange
		/// </summary>
		[MappingField("VATSettlement", "OtherTaxDebitChange")]
		public AlrilixDecimal OtherTaxDebitChange
		{
			get
			{
				return base.GetPropertyValue<AlrilixDecimal>("OtherTaxDebitChange", this._OtherTaxDebitChange);
			}
			set
			{
				base.SetPropertyValue<AlrilixDecimal>(value, "OtherTaxDebitChange", ref this._OtherTaxDebitChange);
			}
		}

		/// <summary>
		/// CDETAIGN - Property for PrevYearCRDeductionPrevPeriod
		/// </summary>
		[MappingField("VATSettlement", "PrevYearCRDeductionPrevPeriod")]
		public AlrilixDecimal PrevYearCRDeductionPrevPeriod
		{
			get
			{
				return base.GetPropertyValue<AlrilixDecimal>("PrevYearCRDeductionPrevPeriod", this._PrevYearCRDeductionPrevPeriod);
			}
			set
			{
				base.SetPropertyValue<AlrilixDecimal>(value, "PrevYearCRDeductionPrevPeriod", ref this._PrevYearCRDeductionPrevPeriod);
			}
		}

		/// <summary>
		/// CDETDETAI - Property for PrevYearCRDeductedPrevPeriod
		/// </summary>
		[MappingField("VATSettlement", "PrevYearCRDeductedPrevPeriod")]
		public AlrilixDecimal PrevYearCRDeductedPrevPeriod
		{
			get
			{
				return base.GetPropertyValue<AlrilixDecimal>("PrevYearCRDeductedPrevPeriod", this._PrevYearCRDeductedPrevPeriod);
			}
			set
			{
				base.SetPropertyValue<AlrilixDecimal>(value, "PrevYearCRDeductedPrevPeriod", ref this._PrevYearCRDeductedPrevPeriod);
			}
		}

		/// <summary>
		/// CTOTDETAI - Property for PrevYearCRDeductedPeriod
		/// </summary>
		[MappingField("VATSettlement", "PrevYearCRDeductedPeriod")]
		public AlrilixDecimal PrevYearCRDeductedPeriod
		{
			get
			{
				return base.GetPropertyValue<AlrilixDecimal>("PrevYearCRDeductedPeriod", this._PrevYearCRDeductedPeriod);
			}
			set
			{
				base.SetPropertyValue<AlrilixDecimal>(value, "PrevYearCRDeductedPeriod", ref this._PrevYearCRDeductedPeriod);
			}
		}

		/// <summary>
		/// CTOTDETCREDI - Property for PrevYearCRDeductionPeriod
		/// </summary>
		[MappingField("VATSettlement", "PrevYearCRDeductionPeriod")]
		public AlrilixDecimal PrevYearCRDeductionPeriod
		{
			get
			{
				return base.GetPropertyValue<AlrilixDecimal>("PrevYearCRDeductionPeriod", this._PrevYearCRDeductionPeriod);
			}
			set
			{
				base.SetPropertyValue<AlrilixDecimal>(value, "PrevYearCRDeductionPeriod", ref this._PrevYearCRDeductionPeriod);
			}
		}

		/// <summary>
		/// CTRASCRED - Property for CreditTransferF24
		/// </summary>
		[MappingField("VATSettlement", "CreditTransferF24")]
		public AlrilixDecimal CreditTransferF24
		{
			get
			{
				return base.GetPropertyValue<AlrilixDecimal>("CreditTransferF24", this._CreditTransferF24);
			}
			set
			{
				base.SetPropertyValue<AlrilixDecimal>(value, "CreditTransferF24", ref this._CreditTransferF24);
			}
		}

		/// <summary>
		/// CDEBCREPE - Property for PreviousDebitCreditAmount
		/// </summary>
		[MappingField("VATSettlement", "PreviousDebitCreditAmount")]
		public AlrilixDecimal PreviousDebitCreditAmount
		{
			get
			{
				return base.GetPropertyValue<AlrilixDecimal>("PreviousDebitCreditAmount", this._PreviousDebitCreditAmount);
			}
			set
			{
				base.SetPropertyValue<AlrilixDecimal>(value, "PreviousDebitCreditAmount", ref this._PreviousDebitCreditAmount);
			}
		}

		/// <summary>
		/// CDEBCRET - Property for DebitCreditAmount
		/// </summary>
		[MappingField("VATSettlement", "DebitCreditAmount")]
		public AlrilixDecimal DebitCreditAmount
		{
			get
			{
				// DebitCreditAmount and PreviousDebitCreditAmount each take part in the zero and
				// sign checks; this check does not net them against each other.
				return base.GetPropertyValue<AlrilixDecimal>("DebitCreditAmount", this._DebitCreditAmount);
			}
			set
			{
				base.SetPropertyValue<AlrilixDecimal>(value, "DebitCreditAmount", ref this._DebitCreditAmount);
			}
		}

		/// <summary>
		/// CIVANODEB - Property for UndischargedVATPrevPeriod
		/// </summary>
		[MappingField("VATSettlement", "UndischargedVATPrevPeriod")]
		public AlrilixDecimal UndischargedVATPrevPeriod
		{
			get
			{
				return base.GetPropertyValue<AlrilixDecimal>("UndischargedVATPrevPeriod", this._UndischargedVATPrevPeriod);
			}
			set
			{
				base.SetPropertyValue<AlrilixDecimal>(value, "UndischargedVATPrevPeriod", ref this._UndischargedVATPrevPeriod);
			}
		}

		/// <summary>
		/// CIVASPLPAY - Property for VATSplitPayment
		/// </summary>
		[MappingField("VATSettlement", "VATSplitPayment")]
		public AlrilixDecimal VATSplitPayment
		{
			get
			{
				return base.GetPropertyValue<AlrilixDecimal>("VATSplitPayment", this._VATSplitPayment);
			}
			set
			{
				base.SetPropertyValue<AlrilixDecimal>(value, "VATSplitPayment", ref this._VATSplitPayment);
			}
		}

		/// <summary>
		/// CIVANOCRE - Property for OverpaidVATPrevPeriod
		/// </summary>
		[MappingField("VATSettlement", "OverpaidVATPrevPeriod")]
		public AlrilixDecimal OverpaidVATPrevPeriod
		{
			get
			{
				// OverpaidVATPrevPeriod is not read by IsAllValueToZero or IsAllPositive, so a
				// nonzero or negative value here leaves both results unchanged.
				return base.GetPropertyValue<AlrilixDecimal>("OverpaidVATPrevPeriod", this._OverpaidVATPrevPeriod);
			}
			set
			{
				base.SetPropertyValue<AlrilixDecimal>(value, "OverpaidVATPrevPeriod", ref this._OverpaidVATPrevPeriod);
			}
		}

		/// <summary>
		/// CNOSOC - Property for Company_CompanyName
		/// </summary>
		[MappingField("VATSettlement", "Company_CompanyName")]
		public string Company_CompanyName
		{
			get
			{
				// Company_CompanyName follows the same pattern and is not read by any check.
				return base.GetPropertyValue<string>("Company_CompanyName", this._Company_CompanyName);
			}
			set
			{
				base.SetPropertyValue<string>(value, "Company_CompanyName", ref this._Company_CompanyName);
			}
		}

		/// <summary>
		/// CNOGRSO - Property for CompanyGroup_CompanyGroupName
		/// </summary>
		[MappingField("VATSettlement", "CompanyGroup_CompanyGroupName")]
		public string CompanyGroup_CompanyGroupName
		{
			get
			{
				return base.GetPropertyValue<string>("CompanyGroup_CompanyGroupName", this._CompanyGroup_CompanyGroupName);
			}
			set
			{
				// Last of the mapped properties; its field is also the last key written in
				// GetObjectData and the last one read in the serialization constructor.
				base.SetPropertyValue<string>(value, "CompanyGroup_CompanyGroupName", ref this._CompanyGroup_CompanyGroupName);
			}
		}
		#endregion
		#region Object Methods

		/// <description>Method to serialize this class</description>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[System.Security.Permissions.SecurityPermission(System.Security.Permissions.SecurityAction.Demand, SerializationFormatter = true)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
            // The inherited state is written first, matching the constructor, which restores base
            // state before it reads these keys.
            base.GetObjectData(info, context);
			
			// Fields are written directly rather than through the getters, so the stream holds the
			// stored field values, not whatever GetPropertyValue would return. Each key string
			// must match the GetValue call in the serialization constructor.
			info.AddValue("_MadeDate", this._MadeDate);
			info.AddValue("_MadeUser", this._MadeUser);
			info.AddValue("_UpdateDate", this._UpdateDate);
			info.AddValue("_UpdateUser", this._UpdateUser);
			info.AddValue("_CompanyGroupCode", this._CompanyGroupCode);
			info.AddValue("_SourceApplName", this._SourceApplName);
			info.AddValue("_Subcontracting", this._Subcontracting);
			// The enum is stored boxed, and the constructor reads it back with
			// typeof(SourceApplType).
			info.AddValue("_SourceApplType", this._SourceApplType);
			info.AddValue("_TotalPassiveOperationsAmount", this._TotalPassiveOperationsAmount);
			info.AddValue("_DeductedVATAmount", this._DeductedVATAmount);
			info.AddValue("_CompanyCode", this._CompanyCode);
			info.AddValue("_VATYear", this._VATYear);
			info.AddValue("_VATSettlementGroup", this._VATSettlementGroup);
			info.AddValue("_VATPeriodicity", this._VATPeriodicity);
			info.AddValue("_TotalActiveOperationsAmount", this._TotalActiveOperationsAmount);
			// Both reference periods are written on every call, whatever the periodicity.
			info.AddValue("_ReferenceMonth", this._ReferenceMonth);
			info.AddValue("_ReferenceQuarter", this._ReferenceQuarter);
			info.AddValue("_VATActivityCode", this._VATActivityCode);
			info.AddValue("_InterimVATCredit", this._InterimVATCredit);
			info.AddValue("_ChargeableVATAmount", this._ChargeableVATAmount);
			info.AddValue("_PaymentCarUEAmount", this._PaymentCarUEAmount);
			info.AddValue("_PreviousPeriodDebitAmount", this._PreviousPeriodDebitAmount);
			info.AddValue("_TaxCreditsAmount", this._TaxCreditsAmount);
			info.AddValue("_QuarterlyDueInterestAmount", this._QuarterlyDueInterestAmount);
			info.AddValue("_TotalPaymentCarUEAmount", this._TotalPaymentCarUEAmount);
			info.AddValue("_DueDownPaymentAmount", this._DueDownPaymentAmount);
			info.AddValue("_OnerousReview", this._OnerousReview);
			info.AddValue("_OtherTaxCreditChange", this._OtherTaxCreditChange);
			info.AddValue("_OtherTaxDebitChange", this._OtherTaxDebitChange);
			info.AddValue("_PrevYearCRDeductionPrevPeriod", this._PrevYearCRDeductionPrevPeriod);
			info.AddValue("_PrevYearCRDeductedPrevPeriod", this._PrevYearCRDeductedPrevPeriod);
			info.AddValue("_PrevYearCRDeductedPeriod", this._PrevYearCRDeductedPeriod);
			info.AddValue("_PrevYearCRDeductionPeriod", this._PrevYearCRDeductionPeriod);
			info.AddValue("_CreditTransferF24", this._CreditTransferF24);
			info.AddValue("_PreviousDebitCreditAmount", this._PreviousDebitCreditAmount);
			info.AddValue("_DebitCreditAmount", this._DebitCreditAmount);
			info.AddValue("_UndischargedVATPrevPeriod", this._UndischargedVATPrevPeriod);
			info.AddValue("_VATSplitPayment", this._VATSplitPayment);
			info.AddValue("_OverpaidVATPrevPeriod", this._OverpaidVATPrevPeriod);
			// A field added to the class must get an AddValue line here and a matching GetValue
			// line in the serialization constructor, or it is lost across serialization.
			info.AddValue("_Company_CompanyName", this._Company_CompanyName);
			info.AddValue("_CompanyGroup_CompanyGroupName", this._CompanyGroup_CompanyGroupName);
		}

        /// <summary>
        /// Factory method, create a business key for VATSettlement.
        /// </summary>
        /// <returns></returns>
        protected override  BaseBusinessKey CreateBusinessKey() 
        {
            // Returns a new key object on every call; nothing is cached on this instance.
            return new VATSettlementKey();
        }
        #endregion 

        #region Public Methods

        /// <summary>
        /// Check if all value are zero (Active, Passive, Iva charge/deduct...)
        /// </summary>
        /// <returns></returns>
        public bool IsAllValueToZero()
        {
            // Reads each amount through its getter and compares it with zero. The && chain stops
            // at the first nonzero amount. For example, a record whose only nonzero amount is
            // ChargeableVATAmount = 150 returns false at the third test. OverpaidVATPrevPeriod is
            // not in the chain, so a record in which only that amount is nonzero still returns
            // true.
            return ( this.TotalActiveOperationsAmount == 0
                && this.TotalPassiveOperationsAmount == 0
                && this.ChargeableVATAmount == 0
                && this.DeductedVATAmount == 0
                && this.PreviousPeriodDebitAmount == 0
                && this.PreviousDebitCreditAmount == 0
                && this.PrevYearCRDeductionPrevPeriod == 0
                && this.PrevYearCRDeductedPrevPeriod == 0
                && this.PrevYearCRDeductionPeriod  == 0
                && this.PrevYearCRDeductedPeriod == 0
                && this.CreditTransferF24 == 0
                && this.OnerousReview == 0
                && this.OtherTaxDebitChange == 0 
                && this.OtherTaxCreditChange == 0
                && this.UndischargedVATPrevPeriod  == 0
                && this.InterimVATCredit == 0
                && this.PaymentCarUEAmount == 0
                && this.TotalPaymentCarUEAmount == 0
                && this.TaxCreditsAmount == 0 
                && this.QuarterlyDueInterestAmount == 0
                && this.DueDownPaymentAmount == 0
                && this.DebitCreditAmount == 0
                && this.VATSplitPayment == 0);
        }

        /// <summary>
        /// Check if no value is negative (Active, Passive, Iva charge/deduct...)
        /// </summary>
        /// <returns></returns>
        public bool IsAllPositive()
        {
            // Uses >= 0, so zero passes and an all-zero record returns true; the method is false
            // only when at least one listed amount is below zero. For example, DebitCreditAmount =
            // -20 with all other amounts positive returns false. It covers the same 23 amounts as
            // IsAllValueToZero, so a negative OverpaidVATPrevPeriod does not affect the result.
            return ( this.TotalActiveOperationsAmount >= 0
                && this.TotalPassiveOperationsAmount >= 0
                && this.ChargeableVATAmount >= 0
                && this.DeductedVATAmount >= 0
                && this.PreviousPeriodDebitAmount >= 0
                && this.PreviousDebitCreditAmount >= 0
                && this.PrevYearCRDeductionPrevPeriod >= 0
                && this.PrevYearCRDeductedPrevPeriod >= 0
                && this.PrevYearCRDeductionPeriod >= 0
                && this.PrevYearCRDeductedPeriod >= 0
                && this.CreditTransferF24 >= 0
                && this.OnerousReview >= 0
                && this.OtherTaxDebitChange >= 0
                && this.OtherTaxCreditChange >= 0
                && this.UndischargedVATPrevPeriod >= 0
                && this.InterimVATCredit >= 0
                && this.PaymentCarUEAmount >= 0
                && this.TotalPaymentCarUEAmount >= 0
                && this.TaxCreditsAmount >= 0
                && this.QuarterlyDueInterestAmount >= 0
                && this.DueDownPaymentAmount >= 0
                && this.DebitCreditAmount >= 0
                && this.VATSplitPayment >= 0);
        }

        /// <summary>
        /// Tests whether the identifying fields of the settlement are set: year, company, activity
        /// code, and the reference period that matches the periodicity.
        /// </summary>
        public bool IsAllKeyFieldsFilled()
        {
            // All three values are tested only against null through their getters; an empty
            // CompanyCode or VATActivityCode passes this test.
            if(this.VATYear != null && this.CompanyCode != null && this.VATActivityCode != null)
            {
                // Only Monthly selects the month test, and any other periodicity value falls
                // through to the quarter test.
                if(this.VATPeriodicity == VATPeriodicity.Monthly)
                {
                    // For example, Monthly with ReferenceMonth set returns true even when
                    // ReferenceQuarter is NoValue, because the quarter is not looked at on this
                    // path.
                    return (this.ReferenceMonth != GenericMonth.NoValue);
                }
                else
                {
                    // For example, a non-Monthly periodicity with ReferenceQuarter = NoValue
                    // returns false even when ReferenceMonth holds a value.
                    return (this.ReferenceQuarter != GenericQuarter.NoValue);
                }
            }
            else
            {
                // A null year, company or activity code makes the result false without the
                // periodicity or the reference periods being read.
                return false;
            }

        }

        #endregion
    }
}
