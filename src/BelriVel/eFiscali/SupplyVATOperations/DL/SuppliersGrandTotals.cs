/*
 * Holds the grand totals of the supplier section. It has the same shape as CustomersGrandTotals,
 * plus TaxableOpWithVAT, its previous-year counterpart and a separate SupplierAmountOpPrevYear.
 * The class only stores values set through its properties and computes nothing.
 */
using BelriVel.Framework.BaseTypes;

namespace BelriVel.eFiscali.SupplyVATOperations.DL
{
	public class SuppliersGrandTotals
	{
		#region Member variables

		AlrilixInt suppliersCount;
		AlrilixDecimal taxableOp;
		AlrilixDecimal amountOp;
		AlrilixDecimal notTaxableOp;
		AlrilixDecimal taxableOpWithVAT;
		AlrilixDecimal opExemptFromVAT;
		AlrilixDecimal taxableOpWithVATNotInInvoice;
		/// <summary>
		/// Each PrevYear field mirrors a current-year category for the previous year and is stored
		/// independently of it.
		/// </summary>
		AlrilixDecimal taxableOpPrevYear;
		AlrilixDecimal amountOpPrevYear;
		AlrilixDecimal taxableOpWithVATPrevYear;
		/// <summary>
		/// SupplierAmountOpPrevYear is a separate field from amountOpPrevYear, and the two are read
		/// and written independently.
		/// </summary>
		AlrilixDecimal supplierAmountOpPrevYear;
		AlrilixDecimal notTaxableOpPrevYear;
		AlrilixDecimal opExemptFromVATPrevYear;
		AlrilixDecimal taxableOpWithVATNotInInvoicePrevYear;

		#endregion

		/// <summary>
		/// Only TaxableOp and AmountOp start at a zero AlrilixDecimal. The count and every other
		/// total keep their type's default until set through a property.
		/// </summary>
		public SuppliersGrandTotals()
		{
			taxableOp = new AlrilixDecimal(0);
			amountOp = new AlrilixDecimal(0);
		}

		#region Properties

		public AlrilixInt SuppliersCount
		{
			get { return suppliersCount; }
			set { suppliersCount = value; }
		}

		/// <summary>
		/// Setting TaxableOp or AmountOp replaces the zero placed by the constructor. The property
		/// does no accumulation or validation.
		/// </summary>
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

		public AlrilixDecimal TaxableOpWithVAT
		{
			get { return taxableOpWithVAT; }
			set { taxableOpWithVAT = value; }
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

		public AlrilixDecimal TaxableOpWithVATPrevYear
		{
			get { return taxableOpWithVATPrevYear; }
			set { taxableOpWithVATPrevYear = value; }
		}

		public AlrilixDecimal SupplierAmountOpPrevYear
		{
			get { return supplierAmountOpPrevYear; }
			set { supplierAmountOpPrevYear = value; }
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
