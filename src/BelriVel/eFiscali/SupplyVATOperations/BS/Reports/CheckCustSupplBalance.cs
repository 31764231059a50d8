/*
 * Builds landscape PDF reports, one file per requested company, that list each customer's and/or
 * supplier's yearly VAT taxable and VAT amount, broken down by VAT code and optionally by single
 * VAT row. BuildPdfReport reads the company and sets up page headers, then BuildPages walks a
 * VATBalances reader over the subjects of each section, printing a row per subject and adding its
 * per-code figures to section totals that BuildVatCodesGrandTotalsSection prints grouped by source
 * application type. When the subject balance summary is requested, a second reader is swapped into
 * the shared vatBalances field to query the same subject over year-shifted date windows, and the
 * results build a control balance and feed four VatCodesCheckBalance accumulators printed with the
 * grand totals. Instance fields carry this state from call to call, and a subscriber to
 * CheckCustSupplBalanceCancel can stop the run before the current file is saved.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using BelriVel.eFiscali.SharedObjects;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.SupplyVATOperations.Objects;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.PdfReport;

namespace BelriVel.eFiscali.SupplyVATOperations.BS.Reports
{
	#region Event Handlers And EventsArgs
	// Event for cancel printing
	public delegate void CheckCustSupplBalanceCancelEventHandler(CheckCustSupplBalanceCancelEventArgs e);
	#endregion Event Handlers And EventsArgs

	/// <summary>
	/// Report for Check Cust Suppl Balance
	/// </summary>
	public class CheckCustSupplBalance
	{
		// just for detail
		private const int vatRowsIndentation = 0;

		private const Int16 VatCodeForRow = 1;

		/// <summary>
		/// Font size set explicitly on the extra suppliers header, the summary page header, the
		/// grand-totals headings and the VAT code summary rows; rows that do not set a size keep
		/// the one of their header or report.
		/// </summary>
		private const Int16 ReportFontSize = 8;

		/// <summary>
		/// Used both as the printed section label and as the selector that
		/// CreateCalculateBalanceParameters compares with ==, so the text can change without
		/// breaking selection, but any other string passed as a section leaves the
		/// customer/supplier type and code range unset.
		/// </summary>
		private const string CustomersSection = "CLIENTI";
		private const string SuppliersSection = "FORNITORI";

		/// <summary>
		/// Opening text of the single title row written by BuildTitle into every page header,
		/// followed by company name and VAT year.
		/// </summary>
		private const string ReportTitle = "Stampa progressivi righe IVA";

		/// <summary>
		/// Horizontal starting positions: subject columns begin at 1 and VAT code columns at 65, so
		/// each VAT code row sits indented under its subject row; BuildVatCodeSummaryRow and
		/// BuildVATCodeHeader use the same 65 to keep headings and values aligned.
		/// </summary>
		private const int CustSupplCodeLeft = 1;
		private const int VATCodeLeft = 65;

		/// <summary>
		/// Offset added to VATCodeLeft for the second and later column groups in
		/// BuildVATCodeHeader; it only takes effect when more than one column is requested.
		/// </summary>
		private const int VATCodesRowOffset = 275;

		/// <summary>
		/// Recreated for each company in BuildPdfReport; every Build method writes into whichever
		/// instance is current, so a company's pages never mix with the previous file.
		/// </summary>
		private AlrilixPdfReport alrilixPdfReport;
		private Connection connection;
		private InfoSystem infoSystem;
		/// <summary>
		/// Set by BuildPdfReport and read by almost every other method, so none of the private
		/// Build methods can run before it has been assigned.
		/// </summary>
		private CheckCustSupplBalanceParams checkCustSupplBalanceParams;

		/// <summary>
		/// Looks up the VAT code description printed next to every VAT code row and summary row.
		/// </summary>
		private VATCodeBS vatCodeBS = null;
		/// <summary>
		/// Main reader over the subjects of a section; BuildSubjectBalanceSummary temporarily
		/// points this field at subjectVatBalances so that the helpers which Open and Close
		/// this.vatBalances do not restart the outer iteration.
		/// </summary>
		private VATBalances vatBalances = null;
		/// <summary>
		/// Second reader, used only while it is swapped into vatBalances for the per-subject
		/// date-window queries.
		/// </summary>
		private VATBalances subjectVatBalances = null;
		/// <summary>
		/// Positioned on a subject by BuildPages; BuildCustSupplRow reads its name and source type
		/// from here, so the Read must happen before the subject row is built.
		/// </summary>
		private CustomerSupplierBS custSupplBS = null;
		/// <summary>
		/// Holds the company read for the current output file; its code, name, year and group code
		/// feed the balance parameters, the title row and the VAT code name lookups of the summary.
		/// </summary>
		private CompanyBS companyBS = null;

		/// <summary>
		/// Per-section totals keyed by VAT code and source type, rebuilt at the start of each
		/// BuildPages call and printed by BuildVatCodesGrandTotalsSection.
		/// </summary>
		private List<VATCodeBalanceSummary> vatCodesBalanceSummary = null;

		/// <summary>
		/// Set when the cancel event asks to stop; BuildPdfReport then skips saving the current
		/// file and leaves the company loop, and BuildPagesDetail skips the suppliers section.
		/// </summary>
		private bool cancelPrinting;

		#region ProgressEvent
		/// <summary>
		/// Raised once for each subject balance before it is printed; one args object serves a
		/// whole section, so once a handler sets CancelOperation it stays set for the rest of that
		/// loop.
		/// </summary>
		public event CheckCustSupplBalanceCancelEventHandler CheckCustSupplBalanceCancel;
		#endregion ProgressEvent

		/// <summary>
		/// Running sums of the rows printed in one subject's balance summary, reset at its start
		/// and printed as that subject's control balance at its end.
		/// </summary>
		private AlrilixDecimal checkBalanceVatTaxableSummary = null;
		private AlrilixDecimal checkBalanceVatAmountSummary = null;
		/// <summary>
		/// Per-section accumulators of VAT code balances: the selected-date one collects each
		/// subject's whole-year figures, the other three collect the shifted-window queries of the
		/// subject summaries.
		/// </summary>
		private VatCodesCheckBalance vatCodesCheckBalanceSelectedDate = null;
		private VatCodesCheckBalance vatCodesCheckBalanceRecordingDate = null;
		private VatCodesCheckBalance vatCodesCheckBalanceDocumentDate = null;
		private VatCodesCheckBalance vatCodesCheckBalanceVatDate = null;
		/// <summary>
		/// Holds the four accumulators in the order selected, recording, document and VAT date,
		/// which is the order their blocks are printed in.
		/// </summary>
		private List<VatCodesCheckBalance> vatCodesCheckBalances = null;

		/// <summary>
		/// Constrctor
		/// </summary>
		/// <param name="connection"></param>
		/// <param name="infoSystem"></param>
		public CheckCustSupplBalance(Connection connection, InfoSystem infoSystem)
		{
			this.connection = connection;
			this.infoSystem = infoSystem;

			// Two readers on the same connection: one iterates the subjects of a section, the
			// other serves the per-subject queries of the balance summary without disturbing that
			// iteration.
			this.vatBalances = new VATBalances(connection, infoSystem);
			this.subjectVatBalances = new VATBalances(connection, infoSystem);

			this.custSupplBS = (CustomerSupplierBS) BusinessObjectFactory.CreateInstance(typeof(CustomerSupplierBS).FullName, this.connection, this.infoSystem);

			this.vatCodeBS = (VATCodeBS) BusinessObjectFactory.CreateInstance(typeof(VATCodeBS).FullName, this.connection, this.infoSystem);
			// Caching is turned on for the VAT code reader, which is read once for every VAT code
			// row and summary row printed.
			this.vatCodeBS.ActiveCaching = true;

			this.companyBS = (CompanyBS) BusinessObjectFactory.CreateInstance(typeof(CompanyBS).FullName, this.connection, this.infoSystem);

			// Initialised so the fields are never null, although BuildPages replaces both lists at
			// the start of each section.
			this.vatCodesBalanceSummary = new List<VATCodeBalanceSummary>();

			this.vatCodesCheckBalances = new List<VatCodesCheckBalance>();
		}

		/// <summary>
		/// Build pdf report
		/// </summary>
		/// <param name="checkCustSupplBalanceParams"></param>
		public void BuildPdfReport(CheckCustSupplBalanceParams checkCustSupplBalanceParams)
		{
			// Cleared at each run so that a cancellation from an earlier run on the same instance
			// does not stop this one.
			this.cancelPrinting = false;
			this.checkCustSupplBalanceParams = checkCustSupplBalanceParams;

			// The reader keeps single VAT rows only when row detail is requested; BuildVATRows
			// reads them back through VATCodeBalance.GetVATRows.
			this.vatBalances.CacheVatRows = this.checkCustSupplBalanceParams.PrintVATRowsDetail;

			foreach (CheckCustSupplBalanceParams.Company company in checkCustSupplBalanceParams.Companies)
			{
				// The company is looked up for the requested VAT year; one that is not found
				// produces no file and no error, and the loop moves on to the next company.
				CompanyKey companyKey = new CompanyKey();
				companyKey.VATYear = checkCustSupplBalanceParams.VATYear;
				companyKey.CompanyCode = company.CompanyCode;
				this.companyBS.Read(companyKey);

				if (this.companyBS.CurrentKey != null)
				{
					// pdf
					this.alrilixPdfReport = new AlrilixPdfReport(PaperOrientation.Landscape);

					// Headers are set up before the detail because BuildPagesDetail switches
					// between the header indexes registered here.
					BuildPagesHeader();
					BuildPagesDetail();

					// A cancelled report is left unsaved, so a partly built PDF is not written to
					// OutputFile.
					if (!this.cancelPrinting)
					{
						this.alrilixPdfReport.Save(company.OutputFile);
					}
				}

				// Leaving the loop here means companies after a cancelled one are not processed at
				// all.
				if (this.cancelPrinting)
				{
					break;
				}
			}
		}

		/// <summary>
		/// Build pages detail
		/// </summary>
		private void BuildPagesDetail()
		{
			// Number of subjects printed in each section; zero means the section produced no rows
			// and no grand totals.
			int customerCount = 0;
			int supplierCount = 0;

			// customers
			if (MustPrintCustomers())
			{
				customerCount = BuildPages(CustomersSection);
				// The AddNewPageAfter call separating customers from suppliers is made only when
				// at least one customer was printed.
				if (customerCount > 0)
				{
					// add a new page
					this.alrilixPdfReport.Detail.AddNewPageAfter(1);
				}
			}

			// suppliers
			if (!this.cancelPrinting)
			{
				if (MustPrintSuppliers())
				{
					// With both sections requested but no customer printed, the detail switches to
					// header index 1, the extra header BuildPagesHeader registered for suppliers,
					// so supplier pages do not carry the customers heading.
					if (MustPrintCustomers() && customerCount <= 0)
					{
						this.alrilixPdfReport.CurrentPageHeaderIndex = 1;
					}

					supplierCount = BuildPages(SuppliersSection);
					if (supplierCount <= 0)
					{
						// With no supplier printed, the header index is set back to 0, the default
						// header.
						this.alrilixPdfReport.CurrentPageHeaderIndex = 0;
					}
				}
			}
		}

		/// <summary>
		/// Build pages header
		/// </summary>
		private void BuildPagesHeader()
		{
			// customers
			if (MustPrintCustomers())
			{
				// Customers always use the report's default page header.
				AlrilixPdfPageHeader alrilixPdfPageHeader  = this.alrilixPdfReport.PageHeader;
				BuildPageHeader(alrilixPdfPageHeader, CustomersSection);
			}

			// suppliers
			if (MustPrintSuppliers())
			{
				AlrilixPdfPageHeader alrilixPdfPageHeader = null;

				// With both sections requested, suppliers get their own header registered after
				// the default one, which is the index 1 that BuildPagesDetail selects; with
				// suppliers alone they reuse the default header.
				if (MustPrintCustomers())
				{
					// create an additional header
					alrilixPdfPageHeader = new AlrilixPdfPageHeader(this.alrilixPdfReport);
					// The new header does not inherit the report's font, so bold type and the
					// report font size are set on it here.
					alrilixPdfPageHeader.Font.FontType = FontType.HelveticaBold;
					alrilixPdfPageHeader.Font.FontSize = ReportFontSize;
					this.alrilixPdfReport.PageHeaders.AddPageHeader(alrilixPdfPageHeader);
				}
				else
				{
					// use default header
					alrilixPdfPageHeader = this.alrilixPdfReport.PageHeader;
				}

				BuildPageHeader(alrilixPdfPageHeader, SuppliersSection);
			}
		}

		/// <summary>
		/// Verify if i must print customers
		/// </summary>
		/// <returns></returns>
		private bool MustPrintCustomers()
		{
			// True for Customers or CustomersAndSuppliers; any other CustSupplType value prints no
			// customer section.
			return this.checkCustSupplBalanceParams.CustSupplType == CustSupplTypeAll.Customers || this.checkCustSupplBalanceParams.CustSupplType == CustSupplTypeAll.CustomersAndSuppliers;
		}

		/// <summary>
		/// Verify if i must print suppliers
		/// </summary>
		/// <returns></returns>
		private bool MustPrintSuppliers()
		{
			// True for Suppliers or CustomersAndSuppliers; any other CustSupplType value prints no
			// supplier section.
			return this.checkCustSupplBalanceParams.CustSupplType == CustSupplTypeAll.Suppliers || this.checkCustSupplBalanceParams.CustSupplType == CustSupplTypeAll.CustomersAndSuppliers;
		}

		/// <summary>
		/// Build pages
		/// </summary>
		/// <param name="section">Customers or suppliers</param>
		/// <returns>Pages count</returns>
		private int BuildPages(string section)
		{
			// Despite its name, pagesCount counts printed subjects, not PDF pages;
			// BuildPagesDetail only tests whether it is above zero.
			int pagesCount = 0;
			bool printBalance = true;
			VATBalance vatBalance = null;

			// event
			CheckCustSupplBalanceCancelEventArgs checkCustSupplBalanceCancelEventArgs = new CheckCustSupplBalanceCancelEventArgs();

			// initialize
			this.vatCodesBalanceSummary = new List<VATCodeBalanceSummary>();
			// Fresh accumulators for each section, so supplier totals and check balances never
			// include customer figures.
			this.vatCodesCheckBalances = new List<VatCodesCheckBalance>();
			// Only the selected-date accumulator takes the date type from the request; the other
			// three fix theirs in their own constructors.
			this.vatCodesCheckBalanceSelectedDate = new VatCodesCheckBalanceSelectedDate(this.checkCustSupplBalanceParams.DateType);
			this.vatCodesCheckBalanceRecordingDate = new VatCodesCheckBalanceRecordingDate();
			this.vatCodesCheckBalanceDocumentDate = new VatCodesCheckBalanceDocumentDate();
			this.vatCodesCheckBalanceVatDate = new VatCodesCheckBalanceVatDate();
			// Adding them in this order makes BuildVatCodesCheckBalances print selected,
			// recording, document and VAT date blocks in that sequence.
			this.vatCodesCheckBalances.Add(this.vatCodesCheckBalanceSelectedDate);
			this.vatCodesCheckBalances.Add(this.vatCodesCheckBalanceRecordingDate);
			this.vatCodesCheckBalances.Add(this.vatCodesCheckBalanceDocumentDate);
			this.vatCodesCheckBalances.Add(this.vatCodesCheckBalanceVatDate);

			// start reading
			CalculateBalanceParameters calculateBalanceParameters = CreateCalculateBalanceParameters(section);
			// The reader is opened with the whole-year window on the selected date field and the
			// section's code range; each CalculateNextBalance step exposes one VATBalance carrying
			// the subject key fields used below.
			this.vatBalances.Open(calculateBalanceParameters);
			while (this.vatBalances.CalculateNextBalance())
			{
				// The cancel check runs before the balance is used, so a cancelled section ends
				// without printing the current subject and, further down, without its grand
				// totals.
				if (this.CheckCustSupplBalanceCancel != null)
				{
					this.CheckCustSupplBalanceCancel.Invoke(checkCustSupplBalanceCancelEventArgs);
					// cancel printing
					if (checkCustSupplBalanceCancelEventArgs.CancelOperation)
					{
						this.cancelPrinting = true;
						break;
					}
				}

				vatBalance = this.vatBalances.CurrentVATBalance;

				// read subject data
				CustomerSupplierKey custSupplKey = new CustomerSupplierKey();
				// The subject is looked up with the balance's own key fields; one missing from the
				// customer/supplier data is skipped entirely, is not counted and stays out of the
				// grand totals.
				custSupplKey.CompanyCode = vatBalance.CompanyCode;
				custSupplKey.CustSupplCode = vatBalance.CustSupplCode;
				custSupplKey.VATYear = vatBalance.VATYear;
				custSupplKey.SourceApplType = vatBalance.SourceApplType;
				custSupplKey.CustSupplType = vatBalance.CustSupplType;
				this.custSupplBS.Read(custSupplKey);
				if (this.custSupplBS.CurrentKey != null)
				{
					// customer/gupplier in vat attachment
					printBalance = true;
					// With OnlyCustomersSuppliersInVATAttachment set, a subject is printed only if
					// its InVATAttachment flag is true; without it every found subject is printed.
					if (this.checkCustSupplBalanceParams.OnlyCustomersSuppliersInVATAttachment)
					{
						printBalance = this.custSupplBS.InVATAttachment.IsTrue;
					}

					if (printBalance)
					{
						// Counted only once the subject is actually printed, so a section whose
						// subjects are all filtered out returns zero.
						pagesCount += 1;
						// build row
						BuildCustSupplRow(vatBalance);

						// build vat codes detail
						BuildVATCodesDetail(vatBalance);

						// build check balance
						if (this.checkCustSupplBalanceParams.PrintSubjectBalanceSummary)
						{
							// Blank lines before and after the summary block keep it apart from
							// the subject's code rows and from the next subject.
							this.alrilixPdfReport.Detail.AddInterline();
							BuildSubjectBalanceSummary(vatBalance);
							this.alrilixPdfReport.Detail.AddInterline();
						}
					}
				}
			}

			// grand totals
			if (!this.cancelPrinting)
			{
				// Grand totals need at least one printed subject; with none, the section adds no
				// separator, no summary header and no totals.
				if (pagesCount > 0)
				{
					this.alrilixPdfReport.Detail.AddSeparatorLine();
					BuildGrandTotalsSection(section);
				}
			}

			return pagesCount;
		}

		/// <summary>
		/// Build subject balance detail
		/// </summary>
		/// <param name="vatBalance"></param>
		private void BuildSubjectBalanceSummary(VATBalance vatBalance)
		{
			// Parameters are narrowed to this single subject (the same code as both bounds) with
			// the same location, source and attachment filters as the main query; no date range is
			// set here because each date-specific helper sets its own.
			CalculateBalanceParameters calculateBalanceParameters = new CalculateBalanceParameters();
			calculateBalanceParameters.VATYear = vatBalance.VATYear;
			calculateBalanceParameters.CompanyCode = vatBalance.CompanyCode;
			calculateBalanceParameters.CusSupplCodeFrom = vatBalance.CustSupplCode;
			calculateBalanceParameters.CusSupplCodeTo = vatBalance.CustSupplCode;
			calculateBalanceParameters.CustSupplType = (CustSupplTypeAll)vatBalance.CustSupplType;
			calculateBalanceParameters.LocationCode = vatBalance.LocationCode;
			calculateBalanceParameters.SourceApplType = vatBalance.SourceApplType;
			calculateBalanceParameters.OnlyVATRegisterInAttachment = this.checkCustSupplBalanceParams.OnlyRegisterInVATAttachment;
			calculateBalanceParameters.OnlyAccountingReasonInAttachment = this.checkCustSupplBalanceParams.OnlyAccountingReasonInVATAttachment;

			string selectedDateDescription = GetSelectedDateDescription();
			// Reset for every subject: the rows printed below add into these, and they become the
			// control balance printed at the end.
			this.checkBalanceVatTaxableSummary = 0M;
			this.checkBalanceVatAmountSummary = 0M;

			AlrilixInt vatYear = this.checkCustSupplBalanceParams.VATYear;

			this.alrilixPdfReport.Detail.NewRow();

			// The first row restates the subject's whole-year totals from the outer balance;
			// BuildSubjectBalanceSummaryRow also adds them to the running sums, so they are the
			// starting point of the control balance.
			string headerRow = "Totale operazioni con Data " + selectedDateDescription + " nell'anno " + vatYear.ToString();
			BuildSubjectBalanceSummaryRow(headerRow, vatBalance.VATTaxable, vatBalance.VATAmount);

			// calculate sumamry
			this.vatCodesCheckBalanceSelectedDate.AddToSummery(vatBalance.VATCodeBalances);
			// The description is overwritten with the same text for every subject of a section,
			// since year and date type do not change within a run.
			this.vatCodesCheckBalanceSelectedDate.Description = headerRow;

			// use a separate reader so the outer iteration is not disturbed
			VATBalances outerVatBalances = this.vatBalances;
			// The helpers below Open and Close this.vatBalances; the finally block restores the
			// outer reader even if a query throws, otherwise BuildPages would continue its loop on
			// the subject reader.
			this.vatBalances = this.subjectVatBalances;
			try
			{
				// A date type other than the three handled runs no extra query, so the control
				// balance then equals the whole-year row.
				switch (this.checkCustSupplBalanceParams.DateType)
				{
					case VATBalances.DateType.RecordingDate:
						BuildSubjectBalanceSummaryForRecordingDate(calculateBalanceParameters);
						break;
					case VATBalances.DateType.VATDate:
						BuildSubjectBalanceSummaryForVATDate(calculateBalanceParameters);
						break;
					case VATBalances.DateType.DocumentDate:
						BuildSubjectBalanceSummaryForDocumentDate(calculateBalanceParameters);
						break;
				}
			}
			finally
			{
				this.vatBalances = outerVatBalances;
			}

			// Control balance of the subject: whole-year total plus the signed shifted-window
			// rows, printed in normal weight, unlike the bold section-level one.
			BuildTotalCheckBalanceRow(this.checkBalanceVatTaxableSummary, this.checkBalanceVatAmountSummary, false);
		}

		/// <summary>
		/// Build total check balance row
		/// </summary>
		/// <param name="vatTaxable"></param>
		/// <param name="vatAmount"></param>
		private void BuildTotalCheckBalanceRow(AlrilixDecimal vatTaxable, AlrilixDecimal vatAmount, bool bold)
		{
			// Shared by the per-subject and the per-source-type control balances; only the bold
			// flag differs between them.
			AlrilixPdfRow reportRow = null;

			this.alrilixPdfReport.Detail.AddSeparatorLine(77, 40);

			reportRow = this.alrilixPdfReport.Detail.NewRow();

			// set bold type
			if (bold)
			{
				reportRow.Font.FontType = FontType.HelveticaBold;
			}

			// Indentation 50, the 18-character label and indentation 9 add up to 77, the label
			// width BuildVatCodeBalanceRow uses before its two amount columns.
			reportRow.AddIndentation(50);
			reportRow.AddNewField("Saldo di controllo");

			reportRow.AddIndentation(9);
			// Amounts are set to two decimals rounded to nearest before formatting, so for example
			// 1234.567 is printed from 1234.57.
			vatTaxable.Scale = Scales.Two;
			vatTaxable.Rounding = Roundings.ToNearest;
			string vatTaxableValue = NumericField.FormatWithThousendsSeparator(vatTaxable.Value);
			reportRow.AddNewField(vatTaxableValue, 20, AlignmentType.Right);

			reportRow.AddIndentation(1);
			vatAmount.Scale = Scales.Two;
			vatAmount.Rounding = Roundings.ToNearest;
			string vatAmountValue = NumericField.FormatWithThousendsSeparator(vatAmount.Value);
			reportRow.AddNewField(vatAmountValue, 20, AlignmentType.Right);
			this.alrilixPdfReport.Detail.AddRow(reportRow);
		}

		/// <summary>
		/// Get select date description
		/// </summary>
		private string GetSelectedDateDescription()
		{
			// Word for the selected date field inserted into the first summary row; an unlisted
			// date type yields an empty string in that label.
			string description = string.Empty;
			switch (this.checkCustSupplBalanceParams.DateType)
			{
				case VATBalances.DateType.DocumentDate:
					description = "documento";
					break;
				case VATBalances.DateType.RecordingDate:
					description = "registrazione";
					break;
				case VATBalances.DateType.VATDate:
					description = "competenza";
					break;
			}

			return description;
		}

		/// <summary>
		/// Build subject balance detial for recording date
		/// </summary>
		/// <param name="calculateBalanceParameters"></param>
		private void BuildSubjectBalanceSummaryForRecordingDate(CalculateBalanceParameters calculateBalanceParameters)
		{
			VATBalance vatBalance = null;

			// Y is the VAT year; the two queries below look at operations that straddle Y and the
			// year before or after it.
			AlrilixInt vatYearCurrent = calculateBalanceParameters.VATYear;
			AlrilixInt vatYearNext = vatYearCurrent + 1;

			AlrilixDecimal vatTaxable = 0M;
			AlrilixDecimal vatAmount = 0M;

			// First window: operations recorded in Y whose document is dated in Y-1.
			string headerRow = "Totale Operazioni con Data doc. < " + vatYearCurrent.ToString() + " e Data reg. = " + vatYearCurrent.ToString();

			// prepare parameters
			calculateBalanceParameters.RecordingDateFrom = new AlrilixDate((short)vatYearCurrent, 1, 1);
			calculateBalanceParameters.RecordingDateTo = new AlrilixDate((short)vatYearCurrent, 12, 31);
			calculateBalanceParameters.DocumentDateFrom = new AlrilixDate((short)(vatYearCurrent - 1), 1, 1);
			calculateBalanceParameters.DocumentDateTo = new AlrilixDate((short)(vatYearCurrent - 1), 12, 31);

			// Only the first balance returned is read; with the subject code as both bounds a
			// single balance is expected, and when none comes back the row prints zero and nothing
			// reaches the accumulator.
			this.vatBalances.Open(calculateBalanceParameters);
			if (this.vatBalances.CalculateNextBalance())
			{
				vatBalance = this.vatBalances.CurrentVATBalance;
				vatTaxable = vatBalance.VATTaxable;
				vatAmount = vatBalance.VATAmount;
				// These operations are inside the recording-date year total but carry a document
				// date of the previous year, so they are subtracted: with a year total of 1,000.00
				// of which 200.00 is documented in Y-1, this row shows -200.00.
				vatTaxable *= -1m;
				vatAmount *= -1m;

				// add to summary
				this.vatCodesCheckBalanceRecordingDate.AddToSummery(vatBalance.VATCodeBalances);
				// The accumulator stores the figures with their original sign, and ReverseSign
				// makes SumAll negate them later the same way they are negated here.
				this.vatCodesCheckBalanceRecordingDate.ReverseSign = true;
			}
			this.vatBalances.Close();

			this.vatCodesCheckBalanceRecordingDate.Description = headerRow;
			BuildSubjectBalanceSummaryRow(headerRow, vatTaxable, vatAmount);

			// Reset so that a missing second balance prints zero instead of repeating the first
			// window's figures.
			vatTaxable = 0M;
			vatAmount = 0M;

			// Second window: documented in Y and recorded in Y+1; both date ranges are
			// overwritten, so nothing of the first window's ranges carries over.
			headerRow = "Totale operazioni con Data doc. = " + vatYearCurrent.ToString() + " e Data reg. = " + vatYearNext.ToString();

			// prepare parameters
			calculateBalanceParameters.DocumentDateFrom = new AlrilixDate((short)vatYearCurrent, 1, 1);
			calculateBalanceParameters.DocumentDateTo = new AlrilixDate((short)vatYearCurrent, 12, 31);
			calculateBalanceParameters.RecordingDateFrom = new AlrilixDate((short)(vatYearCurrent + 1), 1, 1);
			calculateBalanceParameters.RecordingDateTo = new AlrilixDate((short)(vatYearCurrent + 1), 12, 31);

			this.vatBalances.Open(calculateBalanceParameters);
			// Added with its own sign: continuing the example, 150.00 documented in Y but recorded
			// in Y+1 gives a control balance of 1,000.00 - 200.00 + 150.00 = 950.00.
			if (this.vatBalances.CalculateNextBalance())
			{
				vatBalance = this.vatBalances.CurrentVATBalance;
				vatTaxable = vatBalance.VATTaxable;
				vatAmount = vatBalance.VATAmount;

				// add to summary
				this.vatCodesCheckBalanceDocumentDate.AddToSummery(vatBalance.VATCodeBalances);
			}
			this.vatBalances.Close();

			this.vatCodesCheckBalanceDocumentDate.Description = headerRow;
			BuildSubjectBalanceSummaryRow(headerRow, vatTaxable, vatAmount);
		}

		/// <summary>
		/// Build subject balance detial for vat date
		/// </summary>
		/// <param name="calculateBalanceParameters"></param>
		private void BuildSubjectBalanceSummaryForVATDate(CalculateBalanceParameters calculateBalanceParameters)
		{
			VATBalance vatBalance = null;

			AlrilixInt vatYearCurrent = calculateBalanceParameters.VATYear;
			AlrilixInt vatYearNext = vatYearCurrent + 1;

			AlrilixDecimal vatTaxable = 0M;
			AlrilixDecimal vatAmount = 0M;

			// Same pattern as the recording-date case with the VAT date in place of the recording
			// date: the first window, documented in Y-1 with VAT date in Y, is subtracted.
			string headerRow = "Totale operazioni con Data doc. < " + vatYearCurrent.ToString() + " e Data comp. IVA = " + vatYearCurrent.ToString();

			// prepare parameters
			calculateBalanceParameters.DocumentDateFrom = new AlrilixDate((short)(vatYearCurrent - 1), 1, 1);
			calculateBalanceParameters.DocumentDateTo = new AlrilixDate((short)(vatYearCurrent - 1), 12, 31);
			calculateBalanceParameters.VatDateFrom = new AlrilixDate((short)vatYearCurrent, 1, 1);
			calculateBalanceParameters.VatDateTo = new AlrilixDate((short)vatYearCurrent, 12, 31);

			this.vatBalances.Open(calculateBalanceParameters);
			if (this.vatBalances.CalculateNextBalance())
			{
				vatBalance = this.vatBalances.CurrentVATBalance;
				vatTaxable = vatBalance.VATTaxable;
				vatAmount = vatBalance.VATAmount;
				// Negated and flagged for SumAll like the recording-date case; these figures go
				// into the VAT-date accumulator.
				vatTaxable *= -1m;
				vatAmount *= -1m;

				// add to summary
				this.vatCodesCheckBalanceVatDate.AddToSummery(vatBalance.VATCodeBalances);
				this.vatCodesCheckBalanceVatDate.ReverseSign = true;
			}
			this.vatBalances.Close();

			this.vatCodesCheckBalanceVatDate.Description = headerRow;
			BuildSubjectBalanceSummaryRow(headerRow, vatTaxable, vatAmount);

			vatTaxable = 0M;
			vatAmount = 0M;

			// Second window: documented in Y with VAT date in Y+1, added with its own sign and
			// collected, as in the other two date cases, in the document-date accumulator.
			headerRow = "Totale operazioni con Data doc. = " + vatYearCurrent.ToString() + " e Data comp. IVA = " + vatYearNext.ToString();

			// prepare parameters
			calculateBalanceParameters.DocumentDateFrom = new AlrilixDate((short)vatYearCurrent, 1, 1);
			calculateBalanceParameters.DocumentDateTo = new AlrilixDate((short)vatYearCurrent, 12, 31);
			calculateBalanceParameters.VatDateFrom = new AlrilixDate((short)(vatYearCurrent + 1), 1, 1);
			calculateBalanceParameters.VatDateTo = new AlrilixDate((short)(vatYearCurrent + 1), 12, 31);

			this.vatBalances.Open(calculateBalanceParameters);
			if (this.vatBalances.CalculateNextBalance())
			{
				vatBalance = this.vatBalances.CurrentVATBalance;
				vatTaxable = vatBalance.VATTaxable;
				vatAmount = vatBalance.VATAmount;

				// add to summary
				this.vatCodesCheckBalanceDocumentDate.AddToSummery(vatBalance.VATCodeBalances);
			}
			this.vatBalances.Close();

			this.vatCodesCheckBalanceDocumentDate.Description = headerRow;
			BuildSubjectBalanceSummaryRow(headerRow, vatTaxable, vatAmount);
		}

		/// <summary>
		/// Build subject balance detial for document date
		/// </summary>
		private void BuildSubjectBalanceSummaryForDocumentDate(CalculateBalanceParameters calculateBalanceParameters)
		{
			VATBalance vatBalance = null;

			AlrilixInt vatYearCurrent = calculateBalanceParameters.VATYear;
			AlrilixInt vatYearNext = vatYearCurrent + 1;

			AlrilixDecimal vatTaxable = 0M;
			AlrilixDecimal vatAmount = 0M;

			// Same two windows as the recording-date case, but the signs are swapped because the
			// year total is now taken by document date.
			string headerRow = "Totale operazioni con Data doc. < " + vatYearCurrent.ToString() + " e Data reg. = " + vatYearCurrent.ToString();

			// prepare parameters
			calculateBalanceParameters.RecordingDateFrom = new AlrilixDate((short)vatYearCurrent, 1, 1);
			calculateBalanceParameters.RecordingDateTo = new AlrilixDate((short)vatYearCurrent, 12, 31);
			calculateBalanceParameters.DocumentDateFrom = new AlrilixDate((short)(vatYearCurrent - 1), 1, 1);
			calculateBalanceParameters.DocumentDateTo = new AlrilixDate((short)(vatYearCurrent - 1), 12, 31);

			this.vatBalances.Open(calculateBalanceParameters);
			// Recorded in Y but documented in Y-1: outside the document-date year total, so added
			// as is; with a year total of 1,000.00 and 200.00 here, this row shows +200.00.
			if (this.vatBalances.CalculateNextBalance())
			{
				vatBalance = this.vatBalances.CurrentVATBalance;
				vatTaxable = vatBalance.VATTaxable;
				vatAmount = vatBalance.VATAmount;
				
				// add to summary
				this.vatCodesCheckBalanceRecordingDate.AddToSummery(vatBalance.VATCodeBalances);
			}
			this.vatBalances.Close();

			this.vatCodesCheckBalanceRecordingDate.Description = headerRow;
			BuildSubjectBalanceSummaryRow(headerRow, vatTaxable, vatAmount);


			vatTaxable = 0M;
			vatAmount = 0M;

			headerRow = "Totale operazioni con Data doc. = " + vatYearCurrent.ToString() + " e Data reg. = " + vatYearNext.ToString();

			// prepare parameters
			calculateBalanceParameters.DocumentDateFrom = new AlrilixDate((short)vatYearCurrent, 1, 1);
			calculateBalanceParameters.DocumentDateTo = new AlrilixDate((short)vatYearCurrent, 12, 31);
			calculateBalanceParameters.RecordingDateFrom = new AlrilixDate((short)(vatYearCurrent + 1), 1, 1);
			calculateBalanceParameters.RecordingDateTo = new AlrilixDate((short)(vatYearCurrent + 1), 12, 31);

			this.vatBalances.Open(calculateBalanceParameters);
			// Documented in Y but recorded in Y+1: inside the year total, so subtracted; with
			// 150.00 here the control balance is 1,000.00 + 200.00 - 150.00 = 1,050.00.
			if (this.vatBalances.CalculateNextBalance())
			{
				vatBalance = this.vatBalances.CurrentVATBalance;
				vatTaxable = vatBalance.VATTaxable;
				vatAmount = vatBalance.VATAmount;
				vatTaxable *= -1m;
				vatAmount *= -1m;

				// add to summary
				this.vatCodesCheckBalanceDocumentDate.AddToSummery(vatBalance.VATCodeBalances);
				// Flagged so SumAll negates this accumulator's totals in the section-level check
				// balance, matching the negated row printed here.
				this.vatCodesCheckBalanceDocumentDate.ReverseSign = true;
			}
			this.vatBalances.Close();

			this.vatCodesCheckBalanceDocumentDate.Description = headerRow;
			BuildSubjectBalanceSummaryRow(headerRow, vatTaxable, vatAmount);
		}

		/// <summary>
		/// Build subject balance summary row
		/// </summary>
		/// <param name="vatTaxable"></param>
		/// <param name="vatAmount"></param>
		private void BuildSubjectBalanceSummaryRow(string headerRow, AlrilixDecimal vatTaxable, AlrilixDecimal vatAmount)
		{
			// build vat code row
			BuildVatCodeBalanceRow(headerRow, vatTaxable, vatAmount);

			// cumlative
			this.checkBalanceVatTaxableSummary += vatTaxable;
			// Every printed summary row feeds the running sums, so the control balance is exactly
			// the sum of the rows shown above it.
			this.checkBalanceVatAmountSummary += vatAmount;
		}

		/// <summary>
		/// Build vat code row
		/// </summary>
		/// <param name="headerRow"></param>
		/// <param name="vatTaxable"></param>
		/// <param name="vatAmount"></param>
		private void BuildVatCodeBalanceRow(string headerRow, AlrilixDecimal vatTaxable, AlrilixDecimal vatAmount)
		{
			// Used for subject summary rows and for the per-accumulator rows of the section check
			// balance: a 77-wide label followed by taxable and tax in 20-wide right-aligned
			// columns.
			AlrilixPdfRow reportRow = null;
			AlrilixDecimal value = 0M;
			string valueToPrint = string.Empty;

			reportRow = this.alrilixPdfReport.Detail.NewRow();

			reportRow.AddNewField(headerRow, 77);

			value = vatTaxable;
			value.Scale = Scales.Two;
			value.Rounding = Roundings.ToNearest;
			valueToPrint = NumericField.FormatWithThousendsSeparator(value.Value);
			AlrilixPdfField vatTaxableField = reportRow.AddNewField(valueToPrint, 20, AlignmentType.Right);
			// One space of separation between the taxable and the tax column.
			vatTaxableField.SeparatorSpace = 1;

			value = vatAmount;
			value.Scale = Scales.Two;
			value.Rounding = Roundings.ToNearest;
			valueToPrint = NumericField.FormatWithThousendsSeparator(value.Value);
			reportRow.AddNewField(valueToPrint, 20, AlignmentType.Right);

			this.alrilixPdfReport.Detail.AddRow(reportRow);
		}

		/// <summary>
		/// Build vat codes detail
		/// </summary>
		/// <param name="vatBalance"></param>
		private void BuildVATCodesDetail(VATBalance vatBalance)
		{
			// detail
			foreach (VATCodeBalance vatCodeBalance in vatBalance.VATCodeBalances)
			{
				// Printing and accumulating happen together, so the grand totals include only VAT
				// codes of subjects that were actually printed.
				BuildVATCodeBalanceRow(vatCodeBalance);
				CalculateVATCodesSummary(vatCodeBalance);
			}
		}

		/// <summary>
		/// Create calculate balance parameters
		/// </summary>
		/// <param name="section"></param>
		/// <returns></returns>
		private CalculateBalanceParameters CreateCalculateBalanceParameters(string section)
		{
			CalculateBalanceParameters calculateBalanceParameters = new CalculateBalanceParameters();

			calculateBalanceParameters.VATYear = this.checkCustSupplBalanceParams.VATYear;
			// The company code comes from the company just read in BuildPdfReport, not from the
			// request, so that read must come first.
			calculateBalanceParameters.CompanyCode = this.companyBS.CompanyCode;

			// The section string selects customer or supplier type and the matching code range
			// from the request.
			if (section == CustomersSection)
			{
				calculateBalanceParameters.CustSupplType = CustSupplTypeAll.Customers;
				calculateBalanceParameters.CusSupplCodeFrom = this.checkCustSupplBalanceParams.CustomerCodeFrom;
				calculateBalanceParameters.CusSupplCodeTo = this.checkCustSupplBalanceParams.CustomerCodeTo;
			}
			else if (section == SuppliersSection)
			{
				calculateBalanceParameters.CustSupplType = CustSupplTypeAll.Suppliers;
				calculateBalanceParameters.CusSupplCodeFrom = this.checkCustSupplBalanceParams.SupplierCodeFrom;
				calculateBalanceParameters.CusSupplCodeTo = this.checkCustSupplBalanceParams.SupplierCodeTo;
			}

			// The whole VAT year, first to last day, is applied only to the date field chosen by
			// DateType; the other two date ranges stay unset.
			AlrilixDate fromDate = new AlrilixDate((short)this.checkCustSupplBalanceParams.VATYear, 1, 1);
			AlrilixDate toDate = new AlrilixDate((short)this.checkCustSupplBalanceParams.VATYear, 12, 31);

			switch (this.checkCustSupplBalanceParams.DateType)
			{
				case VATBalances.DateType.VATDate:
					calculateBalanceParameters.VatDateFrom = fromDate;
					calculateBalanceParameters.VatDateTo = toDate;
					break;
				case VATBalances.DateType.RecordingDate:
					calculateBalanceParameters.RecordingDateFrom = fromDate;
					calculateBalanceParameters.RecordingDateTo = toDate;
					break;
				case VATBalances.DateType.DocumentDate:
					calculateBalanceParameters.DocumentDateFrom = fromDate;
					calculateBalanceParameters.DocumentDateTo = toDate;
					break;
			}

			calculateBalanceParameters.LocationCode = checkCustSupplBalanceParams.LocationCode;
			calculateBalanceParameters.SourceApplType = checkCustSupplBalanceParams.SourceApplType;

			calculateBalanceParameters.OnlyAccountingReasonInAttachment = this.checkCustSupplBalanceParams.OnlyAccountingReasonInVATAttachment;
			calculateBalanceParameters.OnlyVATRegisterInAttachment = this.checkCustSupplBalanceParams.OnlyRegisterInVATAttachment;

			return calculateBalanceParameters;
		}

		/// <summary>
		/// Calculate vat code summary
		/// </summary>
		/// <param name="vatCodeBalance"></param>
		private void CalculateVATCodesSummary(VATCodeBalance vatCodeBalance)
		{
			// A probe object carrying only the key; IndexOf finds an existing entry through the
			// overridden Equals on VAT code and source type.
			VATCodeBalanceSummary vatCodeBalanceSummary = new VATCodeBalanceSummary();
			vatCodeBalanceSummary.VATCode = vatCodeBalance.VATCode;
			vatCodeBalanceSummary.SourceApplType = vatCodeBalance.SourceApplType;
			
			int index = this.vatCodesBalanceSummary.IndexOf(vatCodeBalanceSummary);
			
			// The first occurrence stores the imported amounts and becomes the list entry, later
			// ones add to it: two subjects with 100.00 and 50.00 on the same code and source give
			// one entry of 150.00.
			if (index == -1)
			{
				vatCodeBalanceSummary.VATTaxable = vatCodeBalance.ImportedVatTaxable;
				vatCodeBalanceSummary.VATAmount = vatCodeBalance.ImportedVatAmount;
				this.vatCodesBalanceSummary.Add(vatCodeBalanceSummary);
			}
			else
			{
				vatCodeBalanceSummary = this.vatCodesBalanceSummary[index];
				vatCodeBalanceSummary.VATTaxable += vatCodeBalance.ImportedVatTaxable;
				vatCodeBalanceSummary.VATAmount += vatCodeBalance.ImportedVatAmount;
			}
		}

		/// <summary>
		/// Build title
		/// </summary>
		/// <param name="alrilixPdfPageHeader"></param>
		private void BuildTitle(AlrilixPdfPageHeader alrilixPdfPageHeader)
		{
			AlrilixPdfField reportField;

			// row
			AlrilixPdfRow reportRow = alrilixPdfPageHeader.NewRow();

			// title
			reportField = reportRow.NewField();
			reportField.Left = CustSupplCodeLeft;
			// company name
			string companyName = this.companyBS.CompanyName;
			string vatYear = this.companyBS.VATYear.ToString();
			// Title, company name and the company's VAT year share one field that starts at the
			// subject column.
			reportField.Value = CheckCustSupplBalance.ReportTitle + "     - " + companyName + " - " + vatYear + " - ";
			reportRow.AddField(reportField);

			alrilixPdfPageHeader.AddRow(reportRow);
		}

		/// <summary>
		/// Build header for customers/suppliers
		/// </summary>
		/// <param name="alrilixPdfPageHeader"></param>
		private void BuildCustSupplHeader(AlrilixPdfPageHeader alrilixPdfPageHeader)
		{
			// Widths 10, 49, 15, 18, 18 and separators 3, 3, 2, 1 mirror BuildCustSupplRow; change
			// both together or the headings drift away from the values.
			AlrilixPdfField reportField;

			// row
			AlrilixPdfRow reportRow = alrilixPdfPageHeader.NewRow();

			// code
			reportField = reportRow.NewField();
			reportField.Left = CustSupplCodeLeft;
			reportField.Width = 10;
			reportField.SeparatorSpace = 3;
			reportField.Value = "Codice";
			reportRow.AddField(reportField);

			// business name
			reportField = reportRow.NewField();
			reportField.Width = 49;
			reportField.SeparatorSpace = 3;
			reportField.Value = "Ragione sociale";
			reportRow.AddField(reportField);

			// source application type
			reportField = reportRow.NewField();
			reportField.Width = 15;
			reportField.SeparatorSpace = 2;
			reportField.Value = "Provenienza";
			reportRow.AddField(reportField);

			// vat taxable
			reportField = reportRow.NewField();
			reportField.Width = 18;
			reportField.SeparatorSpace = 1;
			reportField.Alignment = AlignmentType.Right;
			reportField.Value = "Imponibile";
			reportRow.AddField(reportField);

			// vat amount
			reportField = reportRow.NewField();
			reportField.Width = 18;
			reportField.Alignment = AlignmentType.Right;
			reportField.Value = "Imposta";
			reportRow.AddField(reportField);

			alrilixPdfPageHeader.AddRow(reportRow);
		}

		/// <summary>
		/// Build vat code header
		/// </summary>
		/// <param name="reportSection"></param>
		/// <param name="columns"></param>
		private void BuildVATCodeHeader(AlrilixPdfSection reportSection, int columns)
		{
			// Shared by the page headers and by the grand-totals detail; every call in this class
			// asks for a single column group.
			AlrilixPdfField reportField;

			// row
			AlrilixPdfRow reportRow = reportSection.NewRow();

			reportRow.Font.FontType = FontType.HelveticaAndHalfSpacing;

			// The VAT code label of each further column group moves right by VATCodesRowOffset,
			// while the amount labels stay pinned at Left 410, the position BuildVATRows uses for
			// its taxable column.
			int offset = 0;
			for (int i = 0; i < columns; i++)
			{
				// vat code
				reportField = reportRow.NewField();
				reportField.Left = VATCodeLeft + offset;
				reportField.SeparatorSpace = 3;
				reportField.Value = "Cod.IVA";
				reportRow.AddField(reportField);

				// vat taxable
				reportField = reportRow.NewField();
				reportField.Left = 410;
				reportField.Width = 18;
				reportField.Alignment = AlignmentType.Right;
				reportField.SeparatorSpace = 1;
				reportField.Value = "Imponibile";
				reportRow.AddField(reportField);

				// vat amount
				reportField = reportRow.NewField();
				reportField.Width = 18;
				reportField.Alignment = AlignmentType.Right;
				reportField.Value = "Imposta";
				reportRow.AddField(reportField);

				// next offset
				offset = VATCodesRowOffset;
			}
			
			reportSection.AddRow(reportRow);
		}

		/// <summary>
		/// Build header for vat rows details
		/// </summary>
		/// <param name="reportSection"></param>
		private void BuildVATRowsHeader(AlrilixPdfSection reportSection)
		{
			// Column order and most widths follow BuildVATRows, so a column added or resized there
			// needs the same change here.
			AlrilixPdfField reportField;

			// row
			AlrilixPdfRow reportRow = reportSection.NewRow();

			reportRow.Font.FontType = FontType.HelveticaAndHalfSpacing;

			reportRow.AddIndentation(vatRowsIndentation);

			// recording date
			reportField = reportRow.NewField();
			reportField.Value = "Data reg.";
			reportField.Width = 8;
			reportField.SeparatorSpace = 1;
			reportRow.AddField(reportField);

			// recording number
			reportField = reportRow.NewField();
			reportField.Value = "N. Reg.";
			reportField.Width = 10;
			reportField.Alignment = AlignmentType.Left;
			reportField.SeparatorSpace = 1;
			reportRow.AddField(reportField);

			// document date
			reportField = reportRow.NewField();
			reportField.Value = "Data doc.";
			reportField.Width = 8;
			reportField.SeparatorSpace = 1;
			reportRow.AddField(reportField);

			// document number
			reportField = reportRow.NewField();
			reportField.Value = "N. Doc.";
			reportField.Width = 13;
			reportField.Alignment = AlignmentType.Left;
			reportField.SeparatorSpace = 1;
			reportRow.AddField(reportField);

			// protocol number
			reportField = reportRow.NewField();
			reportField.Value = "N. Prot.";
			reportField.Width = 14;
			reportField.Alignment = AlignmentType.Left;
			reportField.SeparatorSpace = 1;
			reportRow.AddField(reportField);

			// vat date
			reportField = reportRow.NewField();
			reportField.Value = "Data IVA";
			reportField.Width = 8;
			reportField.SeparatorSpace = 1;
			reportRow.AddField(reportField);

			// register Id
			reportField = reportRow.NewField();
			reportField.Value = "Registro";
			reportField.Width = 10;
			reportField.SeparatorSpace = 1;
			reportRow.AddField(reportField);

			// reason Code
			reportField = reportRow.NewField();
			reportField.Value = "Cau";
			reportField.Width = 3;
			reportField.SeparatorSpace = 2;
			reportRow.AddField(reportField);

			reportSection.AddRow(reportRow);
		}

		/// <summary>
		/// Build subject row
		/// </summary>
		/// <param name="vatBalance"></param>
		private void BuildCustSupplRow(VATBalance vatBalance)
		{
			string companyName = string.Empty;
			AlrilixDecimal value = 0M;
			SourceApplType sourceType = default(SourceApplType);
			string valueToPrint = string.Empty;

			// get subject
			companyName = this.custSupplBS.CompanyName;
			sourceType = this.custSupplBS.SourceApplType;

			// row
			AlrilixPdfRow reportRow = this.alrilixPdfReport.Detail.NewRow();
			reportRow.Font.FontType = FontType.HelveticaBold;

			// code
			AlrilixPdfField reportField = reportRow.NewField();
			reportField.Width = 10;
			reportField.SeparatorSpace = 3;
			reportField.Value = vatBalance.CustSupplCode;
			reportRow.AddField(reportField);

			// business name
			reportField = reportRow.NewField();
			reportField.Width = 49;
			reportField.SeparatorSpace = 3;
			reportField.Value = companyName;
			reportRow.AddField(reportField);

			// source type
			reportField = reportRow.NewField();
			reportField.Width = 15;
			reportField.SeparatorSpace = 2;
			reportField.Value = sourceType.ToString();
			reportRow.AddField(reportField);

			// vat taxable
			reportField = reportRow.NewField();
			// The subject row shows the balance's whole-year VATTaxable and VATAmount, while the
			// code rows below print each code's ImportedVatTaxable and ImportedVatAmount.
			value = vatBalance.VATTaxable;
			value.Scale = Scales.Two;
			value.Rounding = Roundings.ToNearest;
			valueToPrint = NumericField.FormatWithThousendsSeparator(value.Value);
			reportField.Width = 18;
			reportField.SeparatorSpace = 1;
			reportField.Alignment = AlignmentType.Right;
			reportField.Value = valueToPrint;
			reportRow.AddField(reportField);

			// vat amount
			reportField = reportRow.NewField();
			value = vatBalance.VATAmount;
			value.Scale = Scales.Two;
			value.Rounding = Roundings.ToNearest;
			valueToPrint = NumericField.FormatWithThousendsSeparator(value.Value);
			reportField.Width = 18;
			reportField.Alignment = AlignmentType.Right;
			reportField.Value = valueToPrint;
			reportRow.AddField(reportField);

			this.alrilixPdfReport.Detail.AddRow(reportRow);
		}

		/// <summary>
		/// Build vat code row
		/// </summary>
		/// <param name="vatCodeBalance"></param>
		private void BuildVATCodeBalanceRow(VATCodeBalance vatCodeBalance)
		{
			AlrilixDecimal value = 0M;
			string valueToPrint = string.Empty;
			string fieldValue = string.Empty;

			// row
			AlrilixPdfRow reportRow = this.alrilixPdfReport.Detail.NewRow();

			// code
			AlrilixPdfField reportField = reportRow.NewField();
			reportField.Left = VATCodeLeft;
			reportField.Value = vatCodeBalance.VATCode;
			reportField.Width = 5;
			reportField.SeparatorSpace = 3;
			reportRow.AddField(reportField);

			// code name
			fieldValue = string.Empty;
			// default vat code key
			VATCodeKey vatCodeKey = new VATCodeKey();
			// The name lookup uses the balance's own group code, source type and year; when no VAT
			// code is found the name column stays blank.
			vatCodeKey.CompanyGroupCode = vatCodeBalance.CompanyGroupCode;
			vatCodeKey.SourceApplType = vatCodeBalance.SourceApplType;
			vatCodeKey.VATCodeCode = vatCodeBalance.VATCode;
			vatCodeKey.VATYear = vatCodeBalance.VATYear;
			this.vatCodeBS.Read(vatCodeKey);
			if (this.vatCodeBS.CurrentKey != null)
			{
				fieldValue = this.vatCodeBS.VATName;
			}

			reportField = reportRow.NewField();
			reportField.Value = fieldValue;
			reportField.Width = 50;
			reportField.SeparatorSpace = 11;
			reportRow.AddField(reportField);

			// vat taxable
			reportField = reportRow.NewField();
			value = vatCodeBalance.ImportedVatTaxable;
			value.Scale = Scales.Two;
			value.Rounding = Roundings.ToNearest;
			valueToPrint = NumericField.FormatWithThousendsSeparator(value.Value);
			reportField.Value = valueToPrint;
			reportField.Alignment = AlignmentType.Right;
			reportField.Width = 18;
			reportField.SeparatorSpace = 1;
			reportRow.AddField(reportField);

			// vat amount
			reportField = reportRow.NewField();
			value = vatCodeBalance.ImportedVatAmount;
			value.Scale = Scales.Two;
			value.Rounding = Roundings.ToNearest;
			valueToPrint = NumericField.FormatWithThousendsSeparator(value.Value);
			reportField.Value = valueToPrint;
			reportField.Alignment = AlignmentType.Right;
			reportField.Width = 18;
			reportRow.AddField(reportField);

			this.alrilixPdfReport.Detail.AddRow(reportRow);

			// vat rows
			if (this.checkCustSupplBalanceParams.PrintVATRowsDetail)
			{
				// Row detail follows each code row only when requested; BuildPdfReport set the
				// reader to keep rows in exactly this case.
				BuildVATRows(vatCodeBalance);
			}
		}

		/// <summary>
		/// Build vat rows
		/// </summary>
		/// <param name="vatCodeBalance"></param>
		private void BuildVATRows(VATCodeBalance vatCodeBalance)
		{
			AlrilixPdfField reportField = null;
			AlrilixPdfRow reportRow = null;
			AlrilixDecimal value = 0M;
			string valueToPrint = string.Empty;

			this.alrilixPdfReport.Detail.AddInterline();

			// GetVATRows returns a read-only collection, so it is copied into a list before
			// sorting with VatRowsComparer.
			ReadOnlyCollection<VATCodeBalance.VatRow> vatRows = vatCodeBalance.GetVATRows();
			List<VATCodeBalance.VatRow> vatRowsSortable = new List<VATCodeBalance.VatRow>(vatRows);
			vatRowsSortable.Sort(new VATCodeBalance.VatRowsComparer());
			foreach (VATCodeBalance.VatRow vatRow in vatRowsSortable)
			{
				reportRow = this.alrilixPdfReport.Detail.NewRow();
				reportRow.AddIndentation(vatRowsIndentation);

				// recording date
				reportField = reportRow.NewField();
				// A null date leaves the field empty; any other prints as day/month/two-digit
				// year.
				if (vatRow.RecordingDate != null)
				{
					DateTime date = (DateTime)vatRow.RecordingDate;
					reportField.Value = date.ToString("dd/MM/yy");
				}
				reportField.SeparatorSpace = 1;
				reportRow.AddField(reportField);

				// recording number
				reportField = reportRow.NewField();
				reportField.Value = vatRow.RecordingNumber;
				reportField.Width = 10;
				reportField.Alignment = AlignmentType.Left;
				reportField.SeparatorSpace = 1;
				reportRow.AddField(reportField);

				// document date
				reportField = reportRow.NewField();
				if (vatRow.DocumentDate != null)
				{
					DateTime date = (DateTime)vatRow.DocumentDate;
					reportField.Value = date.ToString("dd/MM/yy");
				}
				reportField.SeparatorSpace = 1;
				reportRow.AddField(reportField);

				// document number
				reportField = reportRow.NewField();
				reportField.Value = vatRow.DocumentNumber;
				reportField.Width = 13;
				reportField.Alignment = AlignmentType.Left;
				reportField.SeparatorSpace = 1;
				reportRow.AddField(reportField);

				// protocol number
				reportField = reportRow.NewField();
				reportField.Value = vatRow.ProtocolNumber;
				reportField.Width = 14;
				reportField.Alignment = AlignmentType.Left;
				reportField.SeparatorSpace = 1;
				reportRow.AddField(reportField);

				// vat date
				reportField = reportRow.NewField();
				if (vatRow.VatDate != null)
				{
					DateTime date = (DateTime)vatRow.VatDate;
					reportField.Value = date.ToString("dd/MM/yy");
				}
				reportField.SeparatorSpace = 1;
				reportRow.AddField(reportField);

				// register Id
				reportField = reportRow.NewField();
				reportField.Value = vatRow.VatRegisterId;
				reportField.Width = 10;
				reportField.SeparatorSpace = 1;
				reportRow.AddField(reportField);

				// reason Code
				reportField = reportRow.NewField();
				reportField.Value = vatRow.ReasonCode;
				reportField.Width = 3;
				reportField.SeparatorSpace = 1;
				reportRow.AddField(reportField);

				// vat taxable
				reportField = reportRow.NewField();
				// Left 410 places the amounts under the Imponibile heading written by
				// BuildVATRowsHeader's companion BuildVATCodeHeader.
				reportField.Left = 410;
				value = vatRow.VatTaxable;
				value.Scale = Scales.Two;
				value.Rounding = Roundings.ToNearest;
				valueToPrint = NumericField.FormatWithThousendsSeparator(value.Value);
				reportField.Value = valueToPrint;
				reportField.Alignment = AlignmentType.Right;
				reportField.Width = 18;
				reportField.SeparatorSpace = 1;
				reportRow.AddField(reportField);

				// vat amount
				reportField = reportRow.NewField();
				value = vatRow.VatAmount;
				value.Scale = Scales.Two;
				value.Rounding = Roundings.ToNearest;
				valueToPrint = NumericField.FormatWithThousendsSeparator(value.Value);
				reportField.Value = valueToPrint;
				reportField.Alignment = AlignmentType.Right;
				reportField.Width = 18;
				reportRow.AddField(reportField);

				this.alrilixPdfReport.Detail.AddRow(reportRow);
			}

			this.alrilixPdfReport.Detail.AddInterline();
		}

		/// <summary>
		/// Build grand totals section
		/// </summary>
		private void BuildGrandTotalsSection(string section)
		{
			// new page header
			AlrilixPdfRow reportRow = this.alrilixPdfReport.Detail.NewRow();
			// Heading row written into the detail itself, so the summary is labelled where it
			// begins on the page.
			reportRow.Font.FontType = FontType.HelveticaBold;
			reportRow.Font.FontSize = ReportFontSize;
			AlrilixPdfField reportField = reportRow.NewField();
			reportField.Left = 1;
			reportField.Value = "RIEPILOGO " + section;
			reportRow.AddField(reportField);

			this.alrilixPdfReport.Detail.AddRow(reportRow);

			// header
			AlrilixPdfPageHeader alrilixPdfPageHeader = new AlrilixPdfPageHeader(this.alrilixPdfReport);
			// A new header for the summary pages: title, separator, summary label and VAT code
			// headings, instead of the subject column headings used by the detail pages.
			alrilixPdfPageHeader.Font.FontType = FontType.HelveticaBold;
			alrilixPdfPageHeader.Font.FontSize = ReportFontSize;

			BuildTitle(alrilixPdfPageHeader);
			alrilixPdfPageHeader.AddSeparatorLine();
			// next header
			reportRow = alrilixPdfPageHeader.NewRow();
			reportField = reportRow.NewField();
			reportField.Left = 1;
			reportField.Value = "RIEPILOGO " + section;
			reportRow.AddField(reportField);

			alrilixPdfPageHeader.AddRow(reportRow);
			alrilixPdfPageHeader.AddInterline();

			BuildVATCodeHeader(alrilixPdfPageHeader, 1);
			alrilixPdfPageHeader.AddSeparatorLine();
			
			// AddPageHeader returns the index of the new header, and SetCurrentPageHeader with it
			// switches the following pages to the summary header.
			int pageIndex = this.alrilixPdfReport.PageHeaders.AddPageHeader(alrilixPdfPageHeader);

			// detail
			this.alrilixPdfReport.Detail.SetCurrentPageHeader(pageIndex);
			this.alrilixPdfReport.Detail.AddInterline();

			BuildVatCodesGrandTotalsSection();
		}

		/// <summary>
		/// Build vat codes grand totals section
		/// </summary>
		private void BuildVatCodesGrandTotalsSection()
		{
			// The VAT code headings are also written into the detail at the start of the summary.
			BuildVATCodeHeader(this.alrilixPdfReport.Detail, 1);
			this.alrilixPdfReport.Detail.AddSeparatorLine();

			AlrilixPdfRow reportRow;
			AlrilixPdfField reportField;
			AlrilixDecimal value = 0M;
			AlrilixDecimal grandTotalAmount = 0;
			AlrilixDecimal grandTotalTaxable = 0;

			// Source type of the group being printed; the summary is sorted by source type then
			// VAT code, so each type forms one contiguous group.
			SourceApplType currentSourceType = default(SourceApplType);

			this.vatCodesBalanceSummary.Sort( VATCodeBalanceSummary.SortSourceApplTypeAscending() );
			foreach (VATCodeBalanceSummary vatCodeBalanceSummary in this.vatCodesBalanceSummary)
			{
				// A change of source type closes the previous group, with its totals and, if
				// requested, its check balances, and opens a new one under a Provenienza heading.
				if (currentSourceType != vatCodeBalanceSummary.SourceApplType)
				{
					// totals
					if (currentSourceType != default(SourceApplType))
					{
						this.alrilixPdfReport.Detail.AddInterline();
						this.alrilixPdfReport.Detail.AddSeparatorLine(77, 40);
						BuildVatCodesTotals(grandTotalAmount, grandTotalTaxable);
						// Group totals restart at zero after being printed, so each source type
						// shows only its own codes.
						grandTotalTaxable = 0;
						grandTotalAmount = 0;

						// check balance
						if (this.checkCustSupplBalanceParams.PrintSubjectBalanceSummary)
						{
							BuildVatCodesCheckBalances(currentSourceType);
						}
						this.alrilixPdfReport.Detail.AddInterline();
					}

					// new header
					currentSourceType = vatCodeBalanceSummary.SourceApplType;
					reportRow = this.alrilixPdfReport.Detail.NewRow();
					reportRow.Font.FontType = FontType.HelveticaBold;
					reportRow.Font.FontSize = ReportFontSize;
					reportField = reportRow.NewField();
					reportField.Left = 1;
					reportField.Value = "Provenienza " + currentSourceType.ToString();
					reportRow.AddField(reportField);

					this.alrilixPdfReport.Detail.AddRow(reportRow);
				}

				BuildVatCodeSummaryRow(vatCodeBalanceSummary);

				// totals
				value = vatCodeBalanceSummary.VATTaxable;
				value.Scale = Scales.Two;
				value.Rounding = Roundings.ToNearest;
				grandTotalTaxable += value;

				value = vatCodeBalanceSummary.VATAmount;
				value.Scale = Scales.Two;
				value.Rounding = Roundings.ToNearest;
				grandTotalAmount += value;
			}

			// The last group is closed after the loop in the same way; with an empty summary this
			// prints a zero totals row.
			this.alrilixPdfReport.Detail.AddInterline();
			this.alrilixPdfReport.Detail.AddSeparatorLine(77, 40);
			BuildVatCodesTotals(grandTotalAmount, grandTotalTaxable);

			// build last check balance
			if (this.checkCustSupplBalanceParams.PrintSubjectBalanceSummary)
			{
				BuildVatCodesCheckBalances(currentSourceType);
			}
		}

		/// <summary>
		/// Build vat codes check balance
		/// </summary>
		private void BuildVatCodesCheckBalances(SourceApplType sourceApplType)
		{
			// Check balances are built per source type, from all subjects of the section.
			this.alrilixPdfReport.Detail.AddInterline();

			// First pass prints each accumulator's per-code breakdown for this source type; an
			// accumulator with no codes of that type prints nothing and gets no blank line.
			foreach (VatCodesCheckBalance vatCodesCheckBalance in this.vatCodesCheckBalances)
			{
				if (BuildVatCodesSummary(vatCodesCheckBalance, sourceApplType))
				{
					this.alrilixPdfReport.Detail.AddInterline();
				}
			}

			// totals
			AlrilixDecimal totalVatTaxable = 0M;
			AlrilixDecimal totalVatAmount = 0M;
			// Second pass prints one total row per accumulator that has a description; the
			// accumulator not used by the chosen date type keeps a null description and is left
			// out.
			foreach (VatCodesCheckBalance vatCodesCheckBalance in this.vatCodesCheckBalances)
			{
				if (!string.IsNullOrEmpty(vatCodesCheckBalance.Description))
				{
					// SumAll recomputes the totals for this source type and applies ReverseSign,
					// so subtracted windows enter the sum negative.
					vatCodesCheckBalance.SumAll(sourceApplType);

					AlrilixDecimal vatTaxable = vatCodesCheckBalance.VatTaxable;
					AlrilixDecimal vatAmount = vatCodesCheckBalance.VatAmount;
					
					BuildVatCodeBalanceRow(vatCodesCheckBalance.Description, vatTaxable, vatAmount);
					totalVatTaxable += vatTaxable;
					totalVatAmount += vatAmount;
				}
			}

			// Bold control balance for the source type, summed over all accumulator rows printed
			// just above.
			BuildTotalCheckBalanceRow(totalVatTaxable, totalVatAmount, true);
		}

		/// <summary>
		/// Build check balance summary
		/// </summary>
		private bool BuildVatCodesSummary(VatCodesCheckBalance vatCodesCheckBalance, SourceApplType currentSourceApplType)
		{
			bool operationDone = false;
			AlrilixPdfRow reportRow = null;

			// The breakdown merges codes through CalculateBySourceApplType, which sums imported
			// amounts and does not apply ReverseSign.
			List<VATCodeBalanceSummary> data = vatCodesCheckBalance.CalculateBySourceApplType(currentSourceApplType);
			if (data.Count > 0)
			{
				string description = vatCodesCheckBalance.Description;
				reportRow = this.alrilixPdfReport.Detail.NewRow();
				// Indented by 10 so the accumulator's description stands apart from the code rows
				// below it.
				reportRow.AddIndentation(10);
				reportRow.AddNewField(description);
				this.alrilixPdfReport.Detail.AddRow(reportRow);

				// Sorting by source type then code orders these rows by VAT code, since all
				// entries share the source type requested.
				data.Sort(VATCodeBalanceSummary.SortSourceApplTypeAscending());
				foreach (VATCodeBalanceSummary vatCodeBalanceSummary in data)
				{
					BuildVatCodeSummaryRow(vatCodeBalanceSummary);
				}

				operationDone = true;
			}

			return operationDone;
		}

		/// <summary>
		/// Build vat code summary row
		/// </summary>
		/// <param name="vatCodeBalanceSummary"></param>
		private void BuildVatCodeSummaryRow(VATCodeBalanceSummary vatCodeBalanceSummary)
		{
			AlrilixPdfRow reportRow;
			AlrilixPdfField reportField;
			AlrilixDecimal value = 0M;
			string valueToPrint = string.Empty;
			string fieldValue =string.Empty;

			reportRow = this.alrilixPdfReport.Detail.NewRow();
			reportRow.Font.FontType = FontType.HelveticaAndHalfSpacing;
			reportRow.Font.FontSize = ReportFontSize;

			reportField = reportRow.NewField();
			reportField.Left = VATCodeLeft;
			reportField.Value = vatCodeBalanceSummary.VATCode;
			reportField.Width = 5;
			reportField.SeparatorSpace = 3;
			reportRow.AddField(reportField);

			// code name
			fieldValue = string.Empty;
			// default vat code key
			VATCodeKey vatCodeKey = new VATCodeKey();
			// The lookup key takes the group code from the current company and the year from the
			// request, since a summary entry holds only code, source type and amounts.
			vatCodeKey.CompanyGroupCode = this.companyBS.CompanyGroupCode;
			vatCodeKey.SourceApplType = vatCodeBalanceSummary.SourceApplType;
			vatCodeKey.VATCodeCode = vatCodeBalanceSummary.VATCode;
			vatCodeKey.VATYear = this.checkCustSupplBalanceParams.VATYear;
			this.vatCodeBS.Read(vatCodeKey);
			if (this.vatCodeBS.CurrentKey != null)
			{
				fieldValue = this.vatCodeBS.VATName;
			}

			reportField = reportRow.NewField();
			reportField.Width = 50;
			reportField.SeparatorSpace = 6;
			reportField.Value = fieldValue;
			reportRow.AddField(reportField);

			reportField = reportRow.NewField();
			value = vatCodeBalanceSummary.VATTaxable;
			value.Scale = Scales.Two;
			value.Rounding = Roundings.ToNearest;
			valueToPrint = NumericField.FormatWithThousendsSeparator(value.Value);
			reportField.Width = 20;
			reportField.Alignment = AlignmentType.Right;
			reportField.SeparatorSpace = 1;
			reportField.Value = valueToPrint;
			reportRow.AddField(reportField);

			reportField = reportRow.NewField();
			value = vatCodeBalanceSummary.VATAmount;
			value.Scale = Scales.Two;
			value.Rounding = Roundings.ToNearest;
			valueToPrint = NumericField.FormatWithThousendsSeparator(value.Value);
			reportField.Width = 20;
			reportField.Alignment = AlignmentType.Right;
			reportField.Value = valueToPrint;
			reportRow.AddField(reportField);

			this.alrilixPdfReport.Detail.AddRow(reportRow);
		}

		/// <summary>
		/// Build vat code totals row
		/// </summary>
		/// <param name="grandTotalAmount"></param>
		/// <param name="grandTotalTaxable"></param>
		private void BuildVatCodesTotals(AlrilixDecimal grandTotalAmount, AlrilixDecimal grandTotalTaxable)
		{

			// Takes the tax amount first and the taxable second, yet prints taxable before tax;
			// callers must keep that argument order.
			AlrilixPdfRow reportRow = this.alrilixPdfReport.Detail.NewRow();
			reportRow.Font.FontType = FontType.HelveticaBold;
			AlrilixPdfField reportField = reportRow.NewField();
			reportField.Left = 340;
			string valueToPrint = "Totali";
			reportField.Value = valueToPrint;
			reportField.Width = 6;
			reportField.SeparatorSpace = 3;
			reportField.Alignment = AlignmentType.Right;
			reportRow.AddField(reportField);

			reportField = reportRow.NewField();
			// Values arrive already rounded by the caller, so no scale or rounding is set here.
			valueToPrint = NumericField.FormatWithThousendsSeparator(grandTotalTaxable.Value);
			reportField.Value = valueToPrint;
			reportField.Width = 20;
			reportField.SeparatorSpace = 1;
			reportField.Alignment = AlignmentType.Right;
			reportRow.AddField(reportField);

			reportField = reportRow.NewField();
			valueToPrint = NumericField.FormatWithThousendsSeparator(grandTotalAmount.Value);
			reportField.Value = valueToPrint;
			reportField.Width = 20;
			reportField.Alignment = AlignmentType.Right;
			reportRow.AddField(reportField);

			this.alrilixPdfReport.Detail.AddRow(reportRow);
		}

		/// <summary>
		/// Build page header, to call for each section
		/// </summary>
		/// <param name="alrilixPdfPageHeader"></param>
		/// <param name="section"></param>
		private void BuildPageHeader(AlrilixPdfPageHeader alrilixPdfPageHeader, string section)
		{
			// Called once per requested section from BuildPagesHeader, on either the default
			// header or the extra suppliers header.
			BuildTitle(alrilixPdfPageHeader);
			alrilixPdfPageHeader.AddSeparatorLine();

			AlrilixPdfRow reportRow = alrilixPdfPageHeader.NewRow();
			AlrilixPdfField reportField = reportRow.NewField();
			reportField.Left = 1;
			reportField.Value = section;
			reportRow.AddField(reportField);

			alrilixPdfPageHeader.AddRow(reportRow);
			alrilixPdfPageHeader.AddInterline();

			BuildCustSupplHeader(alrilixPdfPageHeader);
			BuildVATCodeHeader(alrilixPdfPageHeader, 1);

			// vat details
			if (this.checkCustSupplBalanceParams.PrintVATRowsDetail)
			{
				// VAT row headings are added only when row detail is printed, matching the rows
				// BuildVATRows writes.
				BuildVATRowsHeader(alrilixPdfPageHeader);
			}

			alrilixPdfPageHeader.AddSeparatorLine();
		}

		/// <summary>
		/// Class for summary
		/// </summary>
		private class VATCodeBalanceSummary
		{
			/// <summary>
			/// VAT code and source type form the key; the two amounts accumulate.
			/// </summary>
			private string vatCode;
			private SourceApplType sourceApplType;
			private AlrilixDecimal vatTaxable;
			private AlrilixDecimal vatAmount;

			public string VATCode
			{
				get { return this.vatCode; }
				set { this.vatCode = value; }
			}

			public SourceApplType SourceApplType
			{
				get { return this.sourceApplType; }
				set { this.sourceApplType = value; }
			}

			public AlrilixDecimal VATTaxable
			{
				get { return this.vatTaxable; }
				set { this.vatTaxable = value; }
			}

			public AlrilixDecimal VATAmount
			{
				get { return this.vatAmount; }
				set { this.vatAmount = value; }
			}

			public class SortSourceApplTypeAscendingHelper : IComparer<VATCodeBalanceSummary>
			{
				public int Compare(VATCodeBalanceSummary x, VATCodeBalanceSummary y)
				{
					// Orders by source type, then by VAT code using string.Compare; the
					// grand-totals grouping relies on source type being compared first.
					int comparasion = x.SourceApplType.CompareTo(y.SourceApplType);
					if (comparasion == 0)
					{
						comparasion = string.Compare(x.VATCode, y.VATCode);
					}

					return comparasion;
				}
			}

			public static IComparer<VATCodeBalanceSummary> SortSourceApplTypeAscending()
			{
				return (new VATCodeBalanceSummary.SortSourceApplTypeAscendingHelper());
			}

			public static bool operator == (VATCodeBalanceSummary vatCodeBalanceSumL, VATCodeBalanceSummary vatCodeBalanceSumR)
			{
				bool areEquals = false;

				// Casting to object compares references without calling this operator again; two
				// nulls are equal, one null is unequal, otherwise Equals decides.
				if (((object) vatCodeBalanceSumL == null && (object) vatCodeBalanceSumR != null) ||
					((object) vatCodeBalanceSumL != null && (object) vatCodeBalanceSumR == null))
				{
					areEquals = false;
				}
				else if ((object) vatCodeBalanceSumL == null && (object) vatCodeBalanceSumR == null)
				{
					areEquals = true;
				}
				else
				{
					areEquals = vatCodeBalanceSumL.Equals(vatCodeBalanceSumR);
				}

				return areEquals;
			}
		
			public override int GetHashCode()
			{
				return base.GetHashCode();
			}

			public override bool Equals(object obj)
			{
				bool areEquals = false;

				// Only VAT code and source type are compared, not the amounts, which is what lets
				// IndexOf find the entry to accumulate into.
				VATCodeBalanceSummary objToCompare = (VATCodeBalanceSummary) obj;
				areEquals = string.Compare( objToCompare.VATCode, this.VATCode ) == 0 && objToCompare.SourceApplType == this.SourceApplType;

				return areEquals;
			}

			public static bool operator !=(VATCodeBalanceSummary vatCodeBalanceSumL, VATCodeBalanceSummary vatCodeBalanceSumR)
			{
				bool areEquals = false;

				if (((object) vatCodeBalanceSumL == null && (object) vatCodeBalanceSumR != null) ||
					((object) vatCodeBalanceSumL != null && (object) vatCodeBalanceSumR == null))
				{
					areEquals = false;
				}
				else if ((object) vatCodeBalanceSumL == null && (object) vatCodeBalanceSumR == null)
				{
					areEquals = true;
				}
				else
				{
					// With two non-null operands the result is the negation of Equals.
					areEquals = !vatCodeBalanceSumL.Equals(vatCodeBalanceSumR);
				}

				return areEquals;
			}
		}

		/// <summary>
		/// Clas for check balance
		/// </summary>
		private abstract class VatCodesCheckBalance
		{
			private VATBalances.DateType dateType;
			/// <summary>
			/// Merged VAT code balances of every subject in the section, filled through
			/// AddToSummery.
			/// </summary>
			private VATCodeBalances vatCodeBalances;
			private string description;
			private AlrilixDecimal vatTaxable;
			private AlrilixDecimal vatAmount;
			/// <summary>
			/// When true, SumAll negates its totals; the date helpers set it for the windows they
			/// subtract, and nothing clears it within a section.
			/// </summary>
			private bool reverseSign;

			public bool ReverseSign
			{
				get { return this.reverseSign; }
				set { this.reverseSign = value; }
			}

			public VatCodesCheckBalance(VATBalances.DateType dateType)
			{
				// Totals start at zero and stay so until SumAll is called.
				this.vatCodeBalances = new VATCodeBalances();
				this.dateType = dateType;

				this.vatTaxable = 0M;
				this.vatAmount = 0M;
			}

			public AlrilixDecimal VatTaxable
			{
				get { return this.vatTaxable; }
			}

			public AlrilixDecimal VatAmount
			{
				get { return this.vatAmount; }
			}

			public VATBalances.DateType DateType
			{
				get { return this.dateType; }
			}

			public string Description
			{
				get { return this.description; }
				set { this.description = value; }
			}

			public void AddToSummery(VATCodeBalances vatCodeBalances)
			{
				this.vatCodeBalances.AddToSummery(vatCodeBalances);
			}

			public IEnumerator<VATCodeBalance> GetEnumerator()
			{
				return vatCodeBalances.GetEnumerator();
			}

			/// <summary>
			/// Get by source appl.
			/// </summary>
			/// <param name="sourceApplType"></param>
			/// <returns></returns>
			public List<VATCodeBalance> GetAllBySourceApplType(SourceApplType sourceApplType)
			{
				// Linear filter on source type; the list is empty when no balance matches.
				List<VATCodeBalance> result = new List<VATCodeBalance>();
				foreach (VATCodeBalance vatCodeBalance in this.vatCodeBalances)
				{
					if (vatCodeBalance.SourceApplType == sourceApplType)
					{
						result.Add(vatCodeBalance);
					}
				}

				return result;
			}

			/// <summary>
			/// Calculate by source appl.
			/// </summary>
			/// <param name="sourceApplType"></param>
			/// <returns></returns>
			public List<VATCodeBalanceSummary> CalculateBySourceApplType(SourceApplType sourceApplType)
			{
				// Merges balances of the same VAT code within the source type by summing their
				// imported amounts, in the same way CalculateVATCodesSummary builds the section
				// totals.
				List<VATCodeBalanceSummary> result = new List<VATCodeBalanceSummary>();
				VATCodeBalanceSummary summary;
				int index;
				VATCodeBalanceSummary itemToAccumulate;

				// summary
				foreach (VATCodeBalance vatCodeBalance in GetAllBySourceApplType(sourceApplType))
				{
					summary = new VATCodeBalanceSummary();
					summary.VATCode = vatCodeBalance.VATCode;
					summary.SourceApplType = vatCodeBalance.SourceApplType;
					index = result.IndexOf(summary);
					if (index == -1)
					{
						summary.VATTaxable = vatCodeBalance.ImportedVatTaxable;
						summary.VATAmount = vatCodeBalance.ImportedVatAmount;
						result.Add(summary);
					}
					else
					{
						itemToAccumulate = result[index];
						itemToAccumulate.VATTaxable += vatCodeBalance.ImportedVatTaxable;
						itemToAccumulate.VATAmount += vatCodeBalance.ImportedVatAmount;
					}
				}

				return result;
			}

			/// <summary>
			/// Sum all 
			/// </summary>
			/// <param name="sourceApplType"></param>
			public void SumAll(SourceApplType sourceApplType)
			{
				// Reset first so that calls for different source types do not add up; for example
				// taxable 300.00 with ReverseSign set ends as -300.00.
				this.vatTaxable = 0M;
				this.vatAmount = 0M;

				foreach (VATCodeBalance vatCodeBalance in GetAllBySourceApplType(sourceApplType))
				{
					// Sums VatTaxable and VatAmount, not the imported amounts used by the
					// breakdown rows.
					this.vatTaxable += vatCodeBalance.VatTaxable;
					this.vatAmount += vatCodeBalance.VatAmount;
				}

				if (this.reverseSign)
				{
					this.vatTaxable *= -1m;
					this.vatAmount *= -1m;
				}
			}
		}

		/// <summary>
		/// Calss for check balance references to date field selected
		/// </summary>
		private class VatCodesCheckBalanceSelectedDate : VatCodesCheckBalance
		{
			/// <summary>
			/// The only accumulator whose date type comes from the request; the other three fix
			/// theirs.
			/// </summary>
			public VatCodesCheckBalanceSelectedDate(VATBalances.DateType dateType) : base (dateType)
			{
			}
		}

		/// <summary>
		/// Class for recording check balance
		/// </summary>
		private class VatCodesCheckBalanceRecordingDate : VatCodesCheckBalance
		{
			public VatCodesCheckBalanceRecordingDate() : base(VATBalances.DateType.RecordingDate)
			{
			}
		}

		/// <summary>
		/// Class for document date check balance
		/// </summary>
		private class VatCodesCheckBalanceDocumentDate : VatCodesCheckBalance
		{
			public VatCodesCheckBalanceDocumentDate() : base(VATBalances.DateType.DocumentDate)
			{
			}
		}

		/// <summary>
		/// Class for vat date check balance
		/// </summary>
		private class VatCodesCheckBalanceVatDate : VatCodesCheckBalance
		{
			public VatCodesCheckBalanceVatDate() : base(VATBalances.DateType.VATDate)
			{
			}
		}
	}
}
