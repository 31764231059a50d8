/*
 * Typed read-only view of one VAT settlement row from an import source for a year and company. It
 * carries a reference month and quarter, periodicity and settlement amounts, and every amount is
 * an AlrilixDecimal; only Record is settable. Blank lines group the amounts into operation totals,
 * VAT charged and deducted, previous-period and previous-year figures, adjustments and payments,
 * ending with DebitCreditAmount.
 */
using System.Runtime.CompilerServices;
using BelriVel.Framework.BaseTypes;
using BelriVel.eFiscali.ImportSource;
using BelriVel.eFiscali.SharedObjects.Enumerations;


namespace BelriVel.eFiscali.SupplyVatOperations.Import
{
	public interface IVATSettlementRowRec
	{
		IRecord Record { get; set; }
		
		#region Properties

		AlrilixInt VATYear{get;}
		string CompanyCode{get;}

		/// <summary>
		/// Both a month and a quarter are exposed. VATPeriodicity further down is a separate field,
		/// and nothing in this interface ties the three together.
		/// </summary>
		GenericMonth ReferenceMonth{get;}
		GenericQuarter ReferenceQuarter{get;}

		string VATActivityCode{get;}
		AlrilixBool VATSettlementGroup{get;}
		AlrilixBool Subcontracting{get;}

		VATPeriodicity VATPeriodicity{get;}
		AlrilixDecimal TotalActiveOperationsAmount{get;}
		AlrilixDecimal TotalPassiveOperationsAmount{get;}

		AlrilixDecimal ChargeableVATAmount{get;}
		AlrilixDecimal DeductedVATAmount{get;}

		AlrilixDecimal PreviousPeriodDebitAmount{get;}
		AlrilixDecimal PreviousDebitCreditAmount{get;}
		AlrilixDecimal PrevYearCRDeductionPrevPeriod{get;}
		AlrilixDecimal PrevYearCRDeductedPrevPeriod{get;}
		AlrilixDecimal PrevYearCRDeductionPeriod{get;}
		AlrilixDecimal PrevYearCRDeductedPeriod{get;}

		AlrilixDecimal CreditTransferF24{get;}

		AlrilixDecimal OnerousReview{get;}
		AlrilixDecimal OtherTaxDebitChange{get;}
		AlrilixDecimal OtherTaxCreditChange{get;}

		AlrilixDecimal UndischargedVATPrevPeriod{get;}
        AlrilixDecimal InterimVATCredit { get; }

		AlrilixDecimal PaymentCarUEAmount{get;}
		AlrilixDecimal TotalPaymentCarUEAmount{get;}

		AlrilixDecimal TaxCreditsAmount{get;}
		AlrilixDecimal QuarterlyDueInterestAmount{get;}
		AlrilixDecimal DueDownPaymentAmount{get;}

		AlrilixDecimal DebitCreditAmount{get;}

		/// <summary>
		/// CompanyGroupCode sits here alongside CompanyCode above, after the final
		/// DebitCreditAmount.
		/// </summary>
		string CompanyGroupCode { get; }
        AlrilixDecimal VATSplitPayment { get; }
        AlrilixDecimal OverpaidVATPrevPeriod { get; }

        #endregion
	}
}
