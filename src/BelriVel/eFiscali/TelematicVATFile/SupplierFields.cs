using BelriVel.eFiscali.ObjectsLibrary.TelematicSupplies;

namespace BelriVel.eFiscali.TelematicVATFile
{
	/// <summary>
	/// The file fields of a supplier.
	/// </summary>
	public class SupplierFields : TelematicFileFields
	{
		/// <summary>
		/// These codes follow the customer layout with an FR prefix. FR005001 has no customer
		/// counterpart, so every later code is one group higher than its customer equivalent. For
		/// example, not taxable operations are FR006001 here and CL005001 for customers.
		/// </summary>
		public const string itemCode_Supplier = "FR001001";

		public const string itemCode_FiscalCode = "FR002001";
		public const string itemCode_VATRegNumber = "FR003001";

		/// <summary>
		/// Current year amounts use FR004 to FR008, and previous year amounts use FR009 to FR013 in
		/// the same order, each group raised by five. For example, FR004002 pairs with FR009002 and
		/// FR008001 pairs with FR013001.
		/// </summary>
		public const string itemCode_FR004001 = "FR004001";
		public const string itemCode_FR004002 = "FR004002";
		public const string itemCode_FR005001 = "FR005001";
		public const string itemCode_FR006001 = "FR006001";
		public const string itemCode_FR007001 = "FR007001";
		public const string itemCode_FR008001 = "FR008001";
		public const string itemCode_FR009001 = "FR009001";
		public const string itemCode_FR009002 = "FR009002";
		public const string itemCode_FR010001 = "FR010001";
		public const string itemCode_FR011001 = "FR011001";
		public const string itemCode_FR012001 = "FR012001";
		public const string itemCode_FR013001 = "FR013001";

		// Constructor.

		public SupplierFields()
		{
			// Elements are created and added in ascending item code order, from FR001001 to
			// FR013001. Keep any new field in that sequence.
			number = new VATFileProgressiveNumberElement(itemCode_Supplier);
			Add(Number);
			fiscalCode = new VATFileFiscalCodeElement(itemCode_FiscalCode);
			Add(FiscalCode);
			vatRegNumber = new VATFileRegNumberElement(itemCode_VATRegNumber);
			Add(VATRegNumber);
			taxableOperations = new VATFileAmountElement(itemCode_FR004001);
			Add(TaxableOperations);
			amountOperations = new VATFileAmountElement(itemCode_FR004002);
			Add(AmountOperations);
			taxableOperationsWithVAT = new VATFileAmountElement(itemCode_FR005001);
			// The field is passed here instead of the property. TaxableOperationsWithVAT returns
			// this same field, so the registered element does not change.
			Add(taxableOperationsWithVAT);
			notTaxableOperations = new VATFileAmountElement(itemCode_FR006001);
			Add(NotTaxableOperations);
			operationsExemptFromVAT = new VATFileAmountElement(itemCode_FR007001);
			Add(OperationsExemptFromVAT);
			taxableOperationsWithVATNotInInvoice = new VATFileAmountElement(itemCode_FR008001);
			Add(TaxableOperationsWithVATNotInInvoice);

			taxableOperationsPrevYear = new VATFileAmountElement(itemCode_FR009001);
			Add(TaxableOperationsPrevYear);
			amountOperationsPrevYear = new VATFileAmountElement(itemCode_FR009002);
			Add(AmountOperationsPrevYear);
			taxableOperationsWithVATPrevYear = new VATFileAmountElement(itemCode_FR010001);
			// As with FR005001, the field and the TaxableOperationsWithVATPrevYear property refer
			// to one element.
			Add(taxableOperationsWithVATPrevYear);
			notTaxableOperationsPrevYear = new VATFileAmountElement(itemCode_FR011001);
			Add(NotTaxableOperationsPrevYear);
			operationsExemptFromVATPrevYear = new VATFileAmountElement(itemCode_FR012001);
			Add(OperationsExemptFromVATPrevYear);
			taxableOperationsWithVATNotInInvoicePrevYear = new VATFileAmountElement(itemCode_FR013001);
			Add(TaxableOperationsWithVATNotInInvoicePrevYear);
		}

		// Properties.

		private VATFileProgressiveNumberElement number;
		/// <summary>
		/// Corresponts to the FR001001 item code.
		///</summary>
		public VATFileProgressiveNumberElement Number
		{
			// No setter exists, so every property in this class always returns the element built
			// and added in the constructor.
			get { return number; }
		}

		private VATFileFiscalCodeElement fiscalCode;
		/// <summary>
		/// Corresponts to the FR002001 item code.
		///</summary>
		public VATFileFiscalCodeElement FiscalCode
		{
			get { return fiscalCode; }
		}
		private VATFileRegNumberElement vatRegNumber;
		/// <summary>
		/// Corresponts to the FR003001 item code.
		///</summary>
		public VATFileRegNumberElement VATRegNumber
		{
			get { return vatRegNumber; }
		}
		private VATFileAmountElement taxableOperations;
		/// <summary>
		/// Corresponts to the FR004001 item code.
		///</summary>
		public VATFileAmountElement TaxableOperations
		{
			get { return taxableOperations; }
		}
		private VATFileAmountElement amountOperations;
		/// <summary>
		/// Corresponts to the FR004002 item code.
		///</summary>
		public VATFileAmountElement AmountOperations
		{
			get { return amountOperations; }
		}
		private VATFileAmountElement taxableOperationsWithVAT;
		/// <summary>
		/// Corresponts to the FR005001 item code.
		///</summary>
		public VATFileAmountElement TaxableOperationsWithVAT
		{
			get { return taxableOperationsWithVAT; }
		}
		private VATFileAmountElement notTaxableOperations;
		/// <summary>
		/// Corresponts to the FR006001 item code.
		///</summary>
		public VATFileAmountElement NotTaxableOperations
		{
			get { return notTaxableOperations; }
		}
		private VATFileAmountElement operationsExemptFromVAT;
		/// <summary>
		/// Corresponts to the FR007001 item code.
		///</summary>
		public VATFileAmountElement OperationsExemptFromVAT
		{
			get { return operationsExemptFromVAT; }
		}
		private VATFileAmountElement taxableOperationsWithVATNotInInvoice;
		/// <summary>
		/// Corresponts to the FR008001 item code.
		///</summary>
		public VATFileAmountElement TaxableOperationsWithVATNotInInvoice
		{
			get { return taxableOperationsWithVATNotInInvoice; }
		}
		private VATFileAmountElement taxableOperationsPrevYear;
		/// <summary>
		/// Corresponts to the FR009001 item code.
		///</summary>
		public VATFileAmountElement TaxableOperationsPrevYear
		{
			get { return taxableOperationsPrevYear; }
		}
		private VATFileAmountElement amountOperationsPrevYear;
		/// <summary>
		/// Corresponts to the FR009002 item code.
		///</summary>
		public VATFileAmountElement AmountOperationsPrevYear
		{
			get { return amountOperationsPrevYear; }
		}
		private VATFileAmountElement taxableOperationsWithVATPrevYear;
		/// <summary>
		/// Corresponts to the FR010001 item code.
		///</summary>
		public VATFileAmountElement TaxableOperationsWithVATPrevYear
		{
			get { return taxableOperationsWithVATPrevYear; }
		}
		private VATFileAmountElement notTaxableOperationsPrevYear;
		/// <summary>
		/// Corresponts to the FR011001 item code.
		///</summary>
		public VATFileAmountElement NotTaxableOperationsPrevYear
		{
			get { return notTaxableOperationsPrevYear; }
		}
		private VATFileAmountElement operationsExemptFromVATPrevYear;
		/// <summary>
		/// Corresponts to the FR012001 item code.
		///</summary>
		public VATFileAmountElement OperationsExemptFromVATPrevYear
		{
			get { return operationsExemptFromVATPrevYear; }
		}
		private VATFileAmountElement taxableOperationsWithVATNotInInvoicePrevYear;
		/// <summary>
		/// Corresponts to the FR013001 item code.
		///</summary>
		public VATFileAmountElement TaxableOperationsWithVATNotInInvoicePrevYear
		{
			get { return taxableOperationsWithVATNotInInvoicePrevYear; }
		}
	}
}
