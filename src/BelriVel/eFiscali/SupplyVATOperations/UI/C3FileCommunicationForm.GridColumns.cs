/*
 * Defines five fixed pairs of grid column-name lists for the form, one list of visible columns and
 * one of amount columns per pair, plus the form's constructors and a constant identity string. The
 * lists are static, so every instance of the form shares them.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;

namespace BelriVel.eFiscali.SupplyVATOperations.UI
{
	public partial class C3FileCommunicationForm : C3FileCommunicationTypedForm
	{
		static string[] visibleColumnsNVC = new string[] {
			"SupplyRowProgr", "SourceApplType", "CustSupplCode", "CompanyName", "FiscalCode",
			"OperationDate", "PaymentType", "TotalAmount"};
		/// <summary>
		/// Includes FinalTotalAmount, which the visible list above does not contain, so an amount
		/// list need not be a subset of its visible list.
		/// </summary>
		static List<string> amountColumnsNVC = new List<string> {"TotalAmount", "FinalTotalAmount"};

		static string[] visibleColumnsVC = new string[] {
			"SupplyRowProgr", "SourceApplType", "CustSupplType", "CustSupplCode", "CompanyName", "VATRegNo",
			"OperationDate", "InvoiceNumber", "PaymentType", "TaxableAmount", "VATAmount", "OperationType"};
		static List<string> amountColumnsVC = new List<string> {"TaxableAmount", "VATAmount", "FinalTaxableAmount", "FinalVATAmount"};

		static string[] visibleColumnsNFC = new string[] {
			"SupplyRowProgr", "SourceApplType", "CustSupplType", "CustSupplCode", "FamilyName",
			"FirstName", "BirthDate", "BirthCity", "BirthProvince", "ForeignStateCode",
			"CompanyName", "FiscalAddressCity", "ForeignStateCode2", "FiscalAddress",
			"OperationDate", "InvoiceNumber", "PaymentType", "TaxableAmount", "VATAmount", "OperationType"};
		static List<string> amountColumnsNFC = new List<string> {"TaxableAmount", "VATAmount", "FinalTaxableAmount", "FinalVATAmount"};

		static string[] visibleColumnsVCVN = new string[] {
			"SupplyRowProgr", "SourceApplType", "CustSupplType", "CustSupplCode", "CompanyName",
			"VATRegNo", "FiscalCode",
			"OperationDate", "VariationNoteNumber", "VariationNoteTaxableAmount", "VariationNoteVATAmount", "InvoiceRectifiedDate", "InvoiceRectifiedNumber",
			"CreditDebitTaxableVar", "CreditDebitVATVar"};
		/// <summary>
		/// Names InvoiceRectifiedTaxableAmount and InvoiceRectifiedVATAmount, which are not visible
		/// columns. It leaves out the CreditDebit columns that are visible.
		/// </summary>
		static List<string> amountColumnsVCVN =
			new List<string> {"VariationNoteTaxableAmount", "VariationNoteVATAmount", "InvoiceRectifiedTaxableAmount", "InvoiceRectifiedVATAmount"};

		/// <summary>
		/// The first fourteen names match the NFC list. The rest match the VCVN list from
		/// OperationDate onward.
		/// </summary>
		static string[] visibleColumnsNFCVN = new string[] {
			"SupplyRowProgr", "SourceApplType", "CustSupplType", "CustSupplCode", "FamilyName",
			"FirstName", "BirthDate", "BirthCity", "BirthProvince", "ForeignStateCode",
			"CompanyName", "FiscalAddressCity", "ForeignStateCode2", "FiscalAddress",
			"OperationDate", "VariationNoteNumber", "VariationNoteTaxableAmount", "VariationNoteVATAmount",
			"InvoiceRectifiedDate", "InvoiceRectifiedNumber",
			"CreditDebitTaxableVar", "CreditDebitVATVar"};
		static List<string> amountColumnsNFCVN =
			new List<string> {"VariationNoteTaxableAmount", "VariationNoteVATAmount", "InvoiceRectifiedTaxableAmount", "InvoiceRectifiedVATAmount"};

		/// <summary>
		/// Chains to the two-argument constructor with a null connection and info system, so
		/// InitializeComponent runs on this path too.
		/// </summary>
		public C3FileCommunicationForm() : this(null, null)
		{
		}

		public C3FileCommunicationForm(Connection connection, InfoSystem infoSystem)
			: base(connection, infoSystem)
		{
			InitializeComponent();
		}

		public override string Identity
		{
			// A hard-coded string equal to the full type name, so renaming the class or namespace
			// does not change it.
			get { return "BelriVel.eFiscali.SupplyVATOperations.UI.C3FileCommunicationForm"; }
		}
	}
}
