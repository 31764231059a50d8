/*
 * Holds the grand totals of the customer section: a customer count plus, for the current and the
 * previous year, the taxable, amount, not-taxable, VAT-exempt and taxable-with-VAT-not-in-invoice
 * figures. It performs no arithmetic, and each value is set through its matching property.
 */
using BelriVel.Framework.BaseTypes;

namespace BelriVel.eFiscali.SupplyVATOperations.DL
{
	/// <summary>
	/// No constructor sets any field, unlike SuppliersGrandTotals, which starts TaxableOp and
	/// AmountOp at zero. Every value here therefore stays at its type's default until assigned.
	/// </summary>
	public class CustomersGrandTotals
	{
		#region Member variables

		AlrilixInt customersCount;
		AlrilixDecimal taxableOp;
		AlrilixDecimal amountOp;
		AlrilixDecimal notTaxableOp;
		AlrilixDecimal opExemptFromVAT;
		AlrilixDecimal taxableOpWithVATNotInInvoice;
		/// <summary>
		/// The PrevYear fields repeat the five current-year categories for the previous year and
		/// are stored independently of them.
		/// </summary>
		AlrilixDecimal taxableOpPrevYear;
		AlrilixDecimal amountOpPrevYear;
		AlrilixDecimal notTaxableOpPrevYear;
		AlrilixDecimal opExemptFromVATPrevYear;
		AlrilixDecimal taxableOpWithVATNotInInvoicePrevYear;

		#endregion

		#region Properties

		public AlrilixInt CustomersCount
		{
			get { return customersCount; }
			set { customersCount = value; }
		}

		public AlrilixDecimal TaxableOp
		{
			get { return taxableOp; }
			set { taxableOp = value; }
		}

		public AlrilixDecimal AmountOp
		{
			get { return amountOp; }
			set { amountOp = value; }
		}

		public AlrilixDecimal NotTaxableOp
		{
			get { return notTaxableOp; }
			set { notTaxableOp = value; }
		}

		public AlrilixDecimal OpExemptFromVAT
		{
			get { return opExemptFromVAT; }
			set { opExemptFromVAT = value; }
		}

		public AlrilixDecimal TaxableOpWithVATNotInInvoice
		{
			get { return taxableOpWithVATNotInInvoice; }
			set { taxableOpWithVATNotInInvoice = value; }
		}

		public AlrilixDecimal TaxableOpPrevYear
		{
			get { return taxableOpPrevYear; }
			set { taxableOpPrevYear = value; }
		}

		public AlrilixDecimal AmountOpPrevYear
		{
			get { return amountOpPrevYear; }
			set { amountOpPrevYear = value; }
		}

		public AlrilixDecimal NotTaxableOpPrevYear
		{
			get { return notTaxableOpPrevYear; }
			set { notTaxableOpPrevYear = value; }
		}

		public AlrilixDecimal OpExemptFromVATPrevYear
		{
			get { return opExemptFromVATPrevYear; }
			set { opExemptFromVATPrevYear = value; }
		}

		public AlrilixDecimal TaxableOpWithVATNotInInvoicePrevYear
		{
			get { return taxableOpWithVATNotInInvoicePrevYear; }
			set { taxableOpWithVATNotInInvoicePrevYear = value; }
		}

		#endregion
	}
}
