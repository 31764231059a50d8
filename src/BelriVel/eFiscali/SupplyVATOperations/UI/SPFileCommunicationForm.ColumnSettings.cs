/*
 * Holds the SP communication form's constructors and its static column settings for each record
 * type. For each of twelve record types (FE, DF, FN, FR, NE, NR, SE, TU, FA, SA and two BL
 * sections), an array lists the visible column names and a list names which of those hold amounts.
 * The fields are static, so every form instance shares them, and the entries are plain strings
 * that nothing checks against real columns at compile time.
 */
using System.Xml.Schema;
using System.Windows.Forms;
using System.Collections.Generic;

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTabs;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinEditors;

using BelriVel.eFiscali.Messages;
using BelriVel.Framework.BusinessDescriptors;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.Connections;
using BelriVel.Framework.GridControls;
using BelriVel.Framework.UserInterfaces;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.eFiscali.Environment;
using BelriVel.eFiscali.SharedObjects.UI;
using BelriVel.eFiscali.SupplyVATOperations.BS;
using BelriVel.eFiscali.PKC;


namespace BelriVel.eFiscali.SupplyVATOperations.UI
{
	public partial class SPFileCommunicationForm : SPFileCommunicationTypedForm
	{


		#region Constructor
		/// <summary>
		/// Chains to the two-argument constructor with a null connection and info system, so
		/// InitializeComponent is called in one place.
		/// </summary>
		public SPFileCommunicationForm() : 
			this(null, null){}

		public  SPFileCommunicationForm(BelriVel.Framework.Connections.Connection connection, InfoSystem infoSystem)
			: base(connection, infoSystem)
		{
			InitializeComponent();
		}

		#endregion
		#region Form Column Settings
		// tipo record FE
		private static string[] visibleColumnsFE = {"SupplyRowProgr","SourceApplType","CustSupplCode","CompanyName","VATRegNo", "FiscalCode",
													  "SummaryDoc", "UnexposedVAT", "DocumentDate", "RecordingDate",  "DocumentNumber",  "TaxableAmount",  "VATAmount",  "SelfInvoice",  "RentType",  "AmountConfirmation"};
		/// <summary>
		/// FE shows 16 columns, two of them amounts; every amount list here names only columns that
		/// also appear in its visible array, so editing one should keep the other in step.
		/// </summary>
		private static List<string> amountColumnsFE = new List<string>() {"TaxableAmount","VATAmount" }; 
        // tipo record DF
		private static string[] visibleColumnsDF = {"SupplyRowProgr","SourceApplType","CustSupplCode","CompanyName","FiscalCode",
													   "OperationDate", "TotalAmount", "RentType",  "AmountConfirmation"};
		/// <summary>
		/// DF replaces the document and recording dates with OperationDate and has a single
		/// TotalAmount instead of the taxable/VAT pair, giving 9 columns with 1 amount.
		/// </summary>
		private static List<string> amountColumnsDF = new List<string>() { "TotalAmount"};
		// tipo record FN
		private static string[] visibleColumnsFN = {"SupplyRowProgr","SourceApplType","CustSupplType","CustSupplCode","CompanyName","FamilyName",
													   "FirstName","BirthDate","BirthCity","BirthProvince","ForeignStateCode","CompanyName",
													   "LegalCity","LegalStateCode","LegalAddress","DocumentDate","RecordingDate","DocumentNumber",
                                                       "TaxableAmount","VATAmount","Receipt","RentType","AmountConfirmation"};
		/// <summary>
		/// FN adds the person columns (names, birth, foreign state, legal seat) and Receipt to the
		/// invoice columns.
		/// </summary>
		private static List<string> amountColumnsFN = new List<string>() { "TaxableAmount","VATAmount" };
		  // tipo record FR
		private static string[] visibleColumnsFR =	{"SupplyRowProgr","SourceApplType","CustSupplCode","CompanyName","VATRegNo", 
													   "SummaryDoc", "UnexposedVAT", "DocumentDate", "RecordingDate", "TaxableAmount","VATAmount",  "SelfInvoice", "ReverseCharge", "AmountConfirmation"};
        /// <summary>
        /// FR drops FiscalCode and DocumentNumber from the FE set and adds ReverseCharge.
        /// </summary>
        private static List<string> amountColumnsFR = new List<string>() { "TaxableAmount", "VATAmount" };

        // tipo record NE
		private static string[] visibleColumnsNE =	{"SupplyRowProgr","SourceApplType","CustSupplCode","CompanyName","VATRegNo", "FiscalCode", "DocumentDate", "RecordingDate",  "DocumentNumber",  "TaxableAmount",  "VATAmount",  "AmountConfirmation"};
		/// <summary>
		/// NE keeps the FE identity, date and amount columns but has no SummaryDoc, UnexposedVAT,
		/// SelfInvoice or RentType.
		/// </summary>
		private static List<string> amountColumnsNE = new List<string>() { "TaxableAmount","VATAmount" }; 
        // tipo record NR
		private static string[] visibleColumnsNR =		{"SupplyRowProgr","SourceApplType","CustSupplCode","CompanyName","VATRegNo",  "DocumentDate", "RecordingDate", "TaxableAmount","VATAmount",  "AmountConfirmation"};
		/// <summary>
		/// NR is FR without SummaryDoc, UnexposedVAT, SelfInvoice and ReverseCharge.
		/// </summary>
		private static List<string> amountColumnsNR = new List<string>() { "TaxableAmount","VATAmount" }; 
        // tipo record SE
		private static string[] visibleColumnsSE =		{"SupplyRowProgr","SourceApplType","CustSupplCode","CompanyName","FamilyName",
														   "FirstName","BirthDate","BirthCity","BirthProvince","ForeignStateCode","CompanyName",
														   "LegalCity","LegalStateCode","LegalAddress","VATCode","DocumentDate","RecordingDate","DocumentNumber",
														   "TaxableAmount","VATAmount","AmountConfirmation"};
		/// <summary>
		/// SE has the person columns plus VATCode, with no RentType or Receipt.
		/// </summary>
		private static List<string> amountColumnsSE = new List<string>() { "TaxableAmount","VATAmount"}; 
        // tipo record TU
		private static string[] visibleColumnsTU =		{"SupplyRowProgr","SourceApplType","CustSupplCode", 
														   "FamilyName", "FirstName","BirthDate","BirthCity","BirthProvince","ResidenceCity","ResidentStateCode","ResidenceAddress",
														   "DocumentDate","RecordingDate","DocumentNumber", "TaxableAmount","VATAmount","Receipt","AmountConfirmation"};
		/// <summary>
		/// TU uses residence columns in place of the legal-seat ones and has no CompanyName.
		/// </summary>
		private static List<string> amountColumnsTU = new List<string>() { "TaxableAmount","VATAmount"}; 

		// tipo record FA
		private static string[] visibleColumnsFA =		{"SupplyRowProgr","SourceApplTypeC","CustSupplCodeC", "SourceApplTypeS","CustSupplCodeS",
														   "CompanyName","VATRegNo","FiscalCode","SummaryDoc","TotalOpNumberCR","TotalOpNumberDB","RentType",
														   "TaxableAmountCR", "VATAmountCR", "UnexposedVATAmountCR", "VariationNoteTaxableAmountCR", "VariationNoteVATAmountCR",
														   "TaxableAmountDB", "VATAmountDB", "UnexposedVATAmountDB", "VariationNoteTaxableAmountDB", "VariationNoteVATAmountDB"};
		/// <summary>
		/// FA splits codes into C and S columns and amounts into CR and DB groups; all ten amount
		/// columns are visible, so 10 of its 22 columns are amounts.
		/// </summary>
		private static List<string> amountColumnsFA = new List<string>() { "TaxableAmountCR", "VATAmountCR", "UnexposedVATAmountCR", "VariationNoteTaxableAmountCR", "VariationNoteVATAmountCR",
                                                                           "TaxableAmountDB", "VATAmountDB", "UnexposedVATAmountDB", "VariationNoteTaxableAmountDB", "VariationNoteVATAmountDB"};
		// tipo record SA
		private static string[] visibleColumnsSA =		{"SupplyRowProgr","SourceApplType","CustSupplCode", 
														   "CompanyName","FiscalCode","TotalOpNumber","TotalAmount", "RentType"};
		/// <summary>
		/// SA is a totals record with TotalOpNumber and a single TotalAmount, which is its only
		/// amount column.
		/// </summary>
		private static List<string> amountColumnsSA = new List<string>() { "TotalAmount" };

		// tipo record BL sez1
		private static string[] visibleColumnsBL1 =		{"SupplyRowProgr","SourceApplTypeC","CustSupplCodeC", "SourceApplTypeS","CustSupplCodeS",
															"FamilyName", "FirstName","BirthDate","BirthCity","BirthProvince","ForeignStateCode",
														   "CompanyName","LegalCity","LegalStateCode","LegalAddress","VATCode",
														   "TaxableAmountCR", "VATAmountCR", "TaxableAmountDB", "VATAmountDB"};
		/// <summary>
		/// BL section 1 follows FA's C/S code split and CR/DB amounts, but with taxable and VAT
		/// only, so it has four amount columns.
		/// </summary>
		private static List<string> amountColumnsBL1 = new List<string>() {"TaxableAmountCR", "VATAmountCR", "TaxableAmountDB", "VATAmountDB"};

		// tipo record BL sez2
		private static string[] visibleColumnsBL2 =		{"SupplyRowProgr","SourceApplType","CustSupplCode", 
															"FamilyName", "FirstName","BirthDate","BirthCity","BirthProvince","ForeignStateCode",
															"CompanyName","LegalCity","LegalStateCode","LegalAddress","VATCode","TaxableAmount","VATAmount"};
		/// <summary>
		/// BL section 2 uses the single code columns and the plain taxable/VAT pair.
		/// </summary>
		private static List<string> amountColumnsBL2 = new List<string>() {"TaxableAmount","VATAmount"}; 
        #endregion
        
		/// <summary>
		/// Six entries, each the plain CustSupplCode name; the C and S code columns of FA and BL
		/// section 1 are not among them.
		/// </summary>
		private static List<string> custSuppColumns = new List<string>() { "CustSupplCode", "CustSupplCode", "CustSupplCode", "CustSupplCode", "CustSupplCode", "CustSupplCode" };

	}
}
