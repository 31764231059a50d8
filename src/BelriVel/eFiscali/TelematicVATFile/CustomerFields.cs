using BelriVel.eFiscali.ObjectsLibrary.TelematicSupplies;

namespace BelriVel.eFiscali.TelematicVATFile
{
	/// <summary>
	/// The file fields of a customer.
	/// </summary>
	public class CustomerFields : TelematicFileFields
	{

		/// <summary>
		/// Every code here is "CL" plus six digits. Each constant is used by exactly one element in
		/// the constructor, so a new constant needs its own element and Add call.
		/// </summary>
		public const string itemCode_Customer = "CL001001";

		public const string itemCode_FiscalCode = "CL002001";
		public const string itemCode_VATRegNumber = "CL003001";

		/// <summary>
		/// CL004001 and CL004002 share the 004 group and differ only in the last three digits.
		/// Current year amounts use CL004 to CL007, and previous year amounts use CL008 to CL011 in
		/// the same order.
		/// </summary>
		public const string itemCode_CL004001 = "CL004001";
		public const string itemCode_CL004002 = "CL004002";
		public const string itemCode_CL005001 = "CL005001";
		public const string itemCode_CL006001 = "CL006001";
		public const string itemCode_CL007001 = "CL007001";
		public const string itemCode_CL008001 = "CL008001";
		public const string itemCode_CL008002 = "CL008002";
		public const string itemCode_CL009001 = "CL009001";
		public const string itemCode_CL010001 = "CL010001";
		public const string itemCode_CL011001 = "CL011001";

		// Constructor.

		public CustomerFields()
		{
			// Elements are created and added in ascending item code order, from CL001001 to
			// CL011001. Keep any new field in that sequence.
			number = new VATFileProgressiveNumberElement(itemCode_Customer);
			Add(Number);

			fiscalCode = new VATFileFiscalCodeElement(itemCode_FiscalCode);
			Add(FiscalCode);
			vatRegNumber = new VATFileRegNumberElement(itemCode_VATRegNumber);
			Add(VATRegNumber);

			taxableOperations = new VATFileAmountElement(itemCode_CL004001);
			Add(TaxableOperations);
			amountOperations = new VATFileAmountElement(itemCode_CL004002);
			Add(AmountOperations);
			notTaxableOperations = new VATFileAmountElement(itemCode_CL005001);
			Add(NotTaxableOperations);
			operationsExemptFromVAT = new VATFileAmountElement(itemCode_CL006001);
			Add(OperationsExemptFromVAT);
			taxableOperationsWithVATNotInInvoice = new VATFileAmountElement(itemCode_CL007001);
			Add(TaxableOperationsWithVATNotInInvoice);

			// Previous year counterparts of the amounts above, each group number raised by four.
			// For example, CL004002 pairs with CL008002 and CL007001 pairs with CL011001.
			taxableOperationsPrevYear = new VATFileAmountElement(itemCode_CL008001);
			Add(TaxableOperationsPrevYear);
			amountOperationsPrevYear = new VATFileAmountElement(itemCode_CL008002);
			Add(AmountOperationsPrevYear);
			notTaxableOperationsPrevYear = new VATFileAmountElement(itemCode_CL009001);
			Add(NotTaxableOperationsPrevYear);
			operationsExemptFromVATPrevYear = new VATFileAmountElement(itemCode_CL010001);
			Add(OperationsExemptFromVATPrevYear);
			taxableOperationsWithVATNotInInvoicePrevYear = new VATFileAmountElement(itemCode_CL011001);
			Add(TaxableOperationsWithVATNotInInvoicePrevYear);
		}

		// Properties.

		private VATFileProgressiveNumberElement number;
		/// <summary>
		/// Corresponts to the CL001001 item code.
		///</summary>
		public VATFileProgressiveNumberElement Number
		{
			// No setter exists, so every property in this class always returns the element built
			// and added in the constructor.
			get { return number; }
		}

		private VATFileFiscalCodeElement fiscalCode;
		/// <summary>
		/// Corresponts to the CL002001 item code.
		///</summary>
		public VATFileFiscalCodeElement FiscalCode
		{
			get { return fiscalCode; }
		}
		private VATFileRegNumberElement vatRegNumber;
		/// <summary>
		/// Corresponts to the CL003001 item code.
		///</summary>
		public VATFileRegNumberElement VATRegNumber
		{
			get { return vatRegNumber; }
		}
		private VATFileAmountElement taxableOperations;
		/// <summary>
		/// Corresponts to the CL004001 item code.
		///</summary>
		public VATFileAmountElement TaxableOperations
		{
			get { return taxableOperations; }
		}
		private VATFileAmountElement amountOperations;
		/// <summary>
		/// Corresponts to the CL004002 item code.
		///</summary>
		public VATFileAmountElement AmountOperations
		{
			get { return amountOperations; }
		}
		private VATFileAmountElement notTaxableOperations;
		/// <summary>
		/// Corresponts to the CL005001 item code.
		///</summary>
		public VATFileAmountElement NotTaxableOperations
		{
			get { return notTaxableOperations; }
		}
		private VATFileAmountElement operationsExemptFromVAT;
		/// <summary>
		/// Corresponts to the CL006001 item code.
		///</summary>
		public VATFileAmountElement OperationsExemptFromVAT
		{
			get { return operationsExemptFromVAT; }
		}
		private VATFileAmountElement taxableOperationsWithVATNotInInvoice;
		/// <summary>
		/// Corresponts to the CL007001 item code.
		///</summary>
		public VATFileAmountElement TaxableOperationsWithVATNotInInvoice
		{
			get { return taxableOperationsWithVATNotInInvoice; }
		}
		private VATFileAmountElement taxableOperationsPrevYear;
		/// <summary>
		/// Corresponts to the CL008001 item code.
		///</summary>
		public VATFileAmountElement TaxableOperationsPrevYear
		{
			get { return taxableOperationsPrevYear; }
		}
		private VATFileAmountElement amountOperationsPrevYear;
		/// <summary>
		/// Corresponts to the CL008002 item code.
		///</summary>
		public VATFileAmountElement AmountOperationsPrevYear
		{
			get { return amountOperationsPrevYear; }
		}
		private VATFileAmountElement notTaxableOperationsPrevYear;
		/// <summary>
		/// Corresponts to the CL009001 item code.
		///</summary>
		public VATFileAmountElement NotTaxableOperationsPrevYear
		{
			get { return notTaxableOperationsPrevYear; }
		}
		private VATFileAmountElement operationsExemptFromVATPrevYear;
		/// <summary>
		/// Corresponts to the CL010001 item code.
		///</summary>
		public VATFileAmountElement OperationsExemptFromVATPrevYear
		{
			get { return operationsExemptFromVATPrevYear; }
		}
		private VATFileAmountElement taxableOperationsWithVATNotInInvoicePrevYear;
		/// <summary>
		/// Corresponts to the CL011001 item code.
		///</summary>
		public VATFileAmountElement TaxableOperationsWithVATNotInInvoicePrevYear
		{
			get { return taxableOperationsWithVATNotInInvoicePrevYear; }
		}
	}
}
