/*
 * Builds a PDF report that lists, for each requested company and VAT year, the customers and then
 * the suppliers whose non-empty grouping code is shared by at least one other record.
 * BuildPdfReport reads each company, creates two page headers for it (customer and supplier
 * sections) and calls buildGroupedSection once per type. That method walks the records returned by
 * GetAllCustSupplGrouping, collects runs of equal grouping codes and passes each run of two or
 * more to buildCustomerSupplierGroup, which writes the detail rows. The report, parameters,
 * company object and cancel flag live in fields shared by these methods and are set up by
 * BuildPdfReport, so the other methods assume it is running. A subscriber to
 * CheckCustSupplGroupingCancel is asked once per record and can stop the run, in which case no
 * file is saved.
 */
using System;
using System.Collections.Generic;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.SupplyVATOperations.Objects;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.PdfReport;

namespace BelriVel.eFiscali.SupplyVATOperations.BS.Reports
{
	/// <summary>
	/// Summary description for CheckCustSupplGrouping.
	/// </summary>
	public class CheckCustSupplGrouping
	{
		/// <summary>
		/// Printed as the first row of every page header by buildTitle.
		/// </summary>
		private const string ReportTitle = "STAMPA CONTROLLO RAGGRUPPAMENTI CLIENTI/FORNITORI PER ELENCHI CLI/FOR";
		/// <summary>
		/// Passed with ReportWidth to the AlrilixPdfReport constructor in BuildPdfReport.
		/// </summary>
		private const int ReportHeight = 842;	// 842=A4
		private const int ReportWidth = 593;	// 593=A4

		/// <summary>
		/// Evento sollevato periodicamente durante l'elaborazione principale.
		/// </summary>
		public event CheckCustSupplGroupingCancelEventHandler CheckCustSupplGroupingCancel;

		/// <summary>
		/// Both are passed to every business object this class creates through
		/// BusinessObjectFactory.
		/// </summary>
		private Connection connection;
		private InfoSystem infoSystem;
		/// <summary>
		/// Oggetto di manipolazione del pdf.
		/// </summary>
		private AlrilixPdfReport alrilixPdfReport;
		/// <summary>
		/// Set by BuildPdfReport; buildGroupedSection reads VATYear from it.
		/// </summary>
		private CheckCustSupplGroupingReportParams checkCustSupplGroupingReportParams;
		/// <summary>
		/// Holds the company last read in BuildPdfReport; buildTitle reads CompanyName and VATYear
		/// from it.
		/// </summary>
		private CompanyBS companyBS = null;
		/// <summary>
		/// Set by buildGroupedSection when a subscriber cancels; it ends the company loop and
		/// prevents the save.
		/// </summary>
		private bool cancelPrinting;

		/// <summary>
		/// Costruttore di default.
		/// </summary>
		/// <param name="connection">Connessione aperta.</param>
		/// <param name="infoSystem">Oggetto infoSystem.</param>
		public CheckCustSupplGrouping
			(Connection connection
			, InfoSystem infoSystem
			)
		{
			this.connection = connection;
			this.infoSystem = infoSystem;
		}

		/// <summary>
		/// Funzione che genera il report.
		/// </summary>
		/// <returns>Restituisce true se è stato creato il report, false atrimenti.</returns>
		/// <param name="reportParams">Parametri di stampa.</param>
		public bool BuildPdfReport(CheckCustSupplGroupingReportParams reportParams)
		{
			// Stays false when the run is cancelled or when no detail object was added.
			bool res = false;
			// The field outlives a call, so it is cleared here; a cancel from an earlier run would
			// otherwise stop this one.
			cancelPrinting = false;
			checkCustSupplGroupingReportParams = reportParams;

			// A fresh report per call, so pages from an earlier call are not carried over.
			alrilixPdfReport = new AlrilixPdfReport(ReportHeight, ReportWidth);
			companyBS = (CompanyBS)BusinessObjectFactory.CreateInstance(typeof(CompanyBS).FullName,
				connection, infoSystem, null);

			// One key is reused; both of its fields are overwritten on each pass.
			CompanyKey key = new CompanyKey();
			bool auxCustomerPagesAdded = false;
			bool auxSupplierPagesAdded = false;
			bool isFirstPage = true;

			foreach (string companyCode in reportParams.CompanyCodes)
			{
				key.CompanyCode = companyCode;
				key.VATYear = reportParams.VATYear;
				companyBS.Read(key);
				// When Read leaves CurrentKey null the company is skipped and adds no headers or
				// rows.
				if (companyBS.CurrentKey != null)
				{
					// Headers are built after Read so buildTitle prints this company's name and
					// year; each company gets its own pair.
					int customerPageHeaderIndex
						= buildSubjectPageHeader(CustSupplType.Cliente);
					int supplierPageHeaderIndex
						= buildSubjectPageHeader(CustSupplType.Fornitore);

					alrilixPdfReport.Detail.SetCurrentPageHeader(customerPageHeaderIndex);
					// From the second printed company on, a new page is started only if the
					// previous company's supplier section printed rows.
					if (!isFirstPage)
					{
						alrilixPdfReport.Detail.SetCurrentPageHeader(customerPageHeaderIndex);
						if (auxSupplierPagesAdded)
						{
							alrilixPdfReport.Detail.AddNewPageAfter();
						}
					}

					// True only when at least one group of two or more records was printed.
					auxCustomerPagesAdded =
						this.buildGroupedSection(companyCode, CustSupplType.Cliente);
					// Cancelling leaves the loop at once; the check below then skips the save.
					if (cancelPrinting)
						break;

					alrilixPdfReport.Detail.SetCurrentPageHeader(supplierPageHeaderIndex);
					// The supplier section starts on a new page only when the customer section
					// printed rows.
					if (auxCustomerPagesAdded)
					{
						alrilixPdfReport.Detail.AddNewPageAfter();
					}

					auxSupplierPagesAdded =
						this.buildGroupedSection(companyCode, CustSupplType.Fornitore);
					if (cancelPrinting)
						break;

					// Set only after both sections of a found company finish, so skipped companies
					// do not count as a first page.
					isFirstPage = false;
				}
			}

			if (!cancelPrinting)
			{
				// If no company had a shared grouping code, nothing is saved and the method
				// returns false.
				if (alrilixPdfReport.Detail.ObjectsCount > 0)
				{
					alrilixPdfReport.Save(reportParams.OutputFile);
					res = true;
				}
			}

			return res;
		}

		// Costruisce il titolo
		private void buildTitle(AlrilixPdfPageHeader alrilixPdfPageHeader)
		{
			// Adds two rows: the fixed title, then the company name and VAT year taken from
			// companyBS.
			AlrilixPdfField alrilixPdfField;
			AlrilixPdfRow alrilixPdfRow = alrilixPdfPageHeader.NewRow();

			alrilixPdfField = alrilixPdfRow.NewField();
			alrilixPdfField.Left = 1;
			alrilixPdfField.Value = ReportTitle;
			alrilixPdfRow.AddField(alrilixPdfField);
			alrilixPdfPageHeader.AddRow(alrilixPdfRow);

			alrilixPdfRow = alrilixPdfPageHeader.NewRow();
			alrilixPdfField = alrilixPdfRow.NewField();
			alrilixPdfField.Left = 1;
			string auxCompanyName = companyBS.CompanyName;
			string auxVATYear = companyBS.VATYear.ToString();
			alrilixPdfField.Value = "AZIENDA " + auxCompanyName + " ANNO " + auxVATYear;
			alrilixPdfRow.AddField(alrilixPdfField);
			alrilixPdfPageHeader.AddRow(alrilixPdfRow);
		}

		private void
			buildGroupingSectionHeader
			(CustSupplType custSupplType
			, AlrilixPdfPageHeader mainPageHeader
			)
		{
			// Writes the column headings in the same order as the fields of each detail row in
			// buildCustomerSupplierGroup, then a separator line.
			AlrilixPdfRow alrilixPdfRow = null;
			AlrilixPdfField alrilixPdfField = null;

			// 1° riga
			alrilixPdfRow = mainPageHeader.NewRow();

			alrilixPdfField = alrilixPdfRow.NewField();
			alrilixPdfField.Left = 1;
			alrilixPdfField.Width = 20;
			alrilixPdfField.Value = "Codice raggrupp.";
			alrilixPdfField.SeparatorSpace = 1;
			alrilixPdfRow.AddField(alrilixPdfField);

			alrilixPdfField = alrilixPdfRow.NewField();
			alrilixPdfField.SeparatorSpace = 1;
			alrilixPdfField.Width = 7;
			alrilixPdfField.Value = "Proven.";
			alrilixPdfRow.AddField(alrilixPdfField);

			// Any type other than Fornitore is labelled as a customer.
			string auxSubject = "Cliente";
			switch (custSupplType)
			{
				case CustSupplType.Fornitore:
					auxSubject = "Fornitore";
					break;
			}
			alrilixPdfField = alrilixPdfRow.NewField();
			alrilixPdfField.SeparatorSpace = 1;
			alrilixPdfField.Width = 13;
			alrilixPdfField.Value = auxSubject;
			alrilixPdfRow.AddField(alrilixPdfField);

			alrilixPdfField = alrilixPdfRow.NewField();
			alrilixPdfField.SeparatorSpace = 1;
			alrilixPdfField.Width = 30;
			alrilixPdfField.Value = "Ragione Sociale";
			alrilixPdfRow.AddField(alrilixPdfField);

			alrilixPdfField = alrilixPdfRow.NewField();
			alrilixPdfField.SeparatorSpace = 1;
			alrilixPdfField.Width = 20;
			alrilixPdfField.Value = "Partita IVA";
			alrilixPdfRow.AddField(alrilixPdfField);

			alrilixPdfField = alrilixPdfRow.NewField();
			alrilixPdfField.SeparatorSpace = 1;
			alrilixPdfField.Width = 15;
			alrilixPdfField.Value = "Cod. Fiscale";
			alrilixPdfRow.AddField(alrilixPdfField);

			alrilixPdfField = alrilixPdfRow.NewField();
			alrilixPdfField.SeparatorSpace = 1;
			alrilixPdfField.Width = 7;
			alrilixPdfField.Value = "Elenchi";
			alrilixPdfRow.AddField(alrilixPdfField);

			mainPageHeader.AddRow(alrilixPdfRow);
			mainPageHeader.AddSeparatorLine();
		}

		private int
			buildSubjectPageHeader(CustSupplType custSupplType)
		{
			AlrilixPdfRow alrilixPdfRow = null;
			AlrilixPdfField alrilixPdfField = null;

			// Creates a page header, registers it, and fills it with the title, the section name
			// and the column headings; the returned index is what BuildPdfReport passes to
			// SetCurrentPageHeader.
			AlrilixPdfPageHeader alrilixPdfPageHeader = this.alrilixPdfReport.NewPageHeader();
			int pageHeaderIndex = this.alrilixPdfReport.PageHeaders.AddPageHeader(alrilixPdfPageHeader);
			buildTitle(this.alrilixPdfReport.PageHeaders[pageHeaderIndex]);

			// Header
			this.alrilixPdfReport.PageHeaders[pageHeaderIndex].AddSeparatorLine();
			// Any type other than Fornitore is labelled CLIENTI.
			string descrSubject = "CLIENTI";
			switch (custSupplType)
			{
				case CustSupplType.Fornitore:
					descrSubject = "FORNITORI";
					break;
			}
			alrilixPdfRow = this.alrilixPdfReport.PageHeaders[pageHeaderIndex].NewRow();
			alrilixPdfField = alrilixPdfRow.NewField();
			alrilixPdfField.Left = 1;
			alrilixPdfField.Value = "SEZIONE " + descrSubject;
			alrilixPdfRow.AddField(alrilixPdfField);
			this.alrilixPdfReport.PageHeaders[pageHeaderIndex].AddRow(alrilixPdfRow);

			alrilixPdfRow = this.alrilixPdfReport.PageHeaders[pageHeaderIndex].NewRow();
			alrilixPdfField = alrilixPdfRow.NewField();
			alrilixPdfField.Left = 1;
			alrilixPdfField.Value = "---------------";
			alrilixPdfRow.AddField(alrilixPdfField);
			this.alrilixPdfReport.PageHeaders[pageHeaderIndex].AddRow(alrilixPdfRow);

			buildGroupingSectionHeader(custSupplType
				, this.alrilixPdfReport.PageHeaders[pageHeaderIndex]);
			return pageHeaderIndex;
		}

		/// <summary>
		/// Costruisce una sezione per una data società e un dato tipo di ragg. per cli/for.
		/// </summary>
		private bool
			buildGroupedSection(string companyCode
			, CustSupplType custSupplType)
		{
			// Becomes true once any group is printed for this company and type.
			bool res = false;
			// One object per section; the finally block disposes it even if the query or the
			// printing throws.
			CustomerSupplierBS customerSupplierBS
				= (CustomerSupplierBS)BusinessObjectFactory.CreateInstance(
				typeof(CustomerSupplierBS).FullName, connection, infoSystem, null);
			try
			{
				// A single args object is reused, so once a subscriber sets CancelOperation it
				// stays set.
				CheckCustSupplGroupingCancelEventArgs checkCustSupplGroupingCancelEventArgs
					= new CheckCustSupplGroupingCancelEventArgs();
				IEnumerable<CustomerSupplierBS> allCustomerSupplierList
					= customerSupplierBS.GetAllCustSupplGrouping(
					checkCustSupplGroupingReportParams.VATYear
					, companyCode
					, custSupplType);

				List<CustomerSupplierBS> groupedCustomerSupplierList
					= new List<CustomerSupplierBS>();
				string auxRowGroupingCode;
				// Starting from an empty string makes the first non-empty code always count as a
				// change. Example with codes A, A, B, empty, C, C, C: the change to B prints the A
				// pair; the empty code is ignored and keeps B as the previous code; the change to
				// C drops B alone; after the loop the three C rows are printed.
				string auxPreviousGroupingCode = string.Empty;

				// Le righe sono ordinate per codice di raggruppamento
				// Il raggruppamento viene calcolato controllando che il codice di ragg.
				// sia diverso dal codice precedentemente controllato (ovviamente non sono
				// presi in considerazione i codici vuoti):
				// in caso di elementi con codici uguali viene aggiunto l'elemento a 
				// groupedCustomerSupplierList;
				// in caso di elementi diversi viene controllato se è stato aggiunto più di un
				// elemento a groupedCustomerSupplierList, in quel caso viene generata la
				// riga di dettaglio.
				// In entrambi i casi groupedCustomerSupplierList viene svuotata.
				foreach (CustomerSupplierBS aCustomerSupplierBS in allCustomerSupplierList)
				{
					// Subscribers are asked once per record, before it is looked at.
					if (this.CheckCustSupplGroupingCancel != null)
					{
						this.CheckCustSupplGroupingCancel(checkCustSupplGroupingCancelEventArgs);
						if (checkCustSupplGroupingCancelEventArgs.CancelOperation)
						{
							this.cancelPrinting = true;
							break;	// esce dal ciclo foreach
						}
					}
					auxRowGroupingCode = aCustomerSupplierBS.GroupingCode;
					// Empty codes are skipped without ending the current run, so A, empty, A still
					// forms one group of two.
					if (!string.IsNullOrEmpty(auxRowGroupingCode))
					{
						if (String.Compare(auxRowGroupingCode, auxPreviousGroupingCode) != 0)
						{
							// A run of one record is dropped without printing.
							if (groupedCustomerSupplierList.Count > 1)
							{
								res = buildCustomerSupplierGroup(groupedCustomerSupplierList);
							}
							groupedCustomerSupplierList.Clear();
						}
						groupedCustomerSupplierList.Add(aCustomerSupplierBS);
						auxPreviousGroupingCode = auxRowGroupingCode;
					}
				}
				// The last run has no following code to close it, so it is flushed here unless the
				// run was cancelled.
				if ((!this.cancelPrinting)
					&& (groupedCustomerSupplierList.Count > 1))
				{
					res = buildCustomerSupplierGroup(groupedCustomerSupplierList);
				}
			}
			finally
			{
				customerSupplierBS.Dispose();
			}
			return res;
		}

		private bool buildCustomerSupplierGroup(List<CustomerSupplierBS> groupedCustomerSupplierSet)
		{
			// Returns true when the list has at least one record, since each row sets it.
			bool res = false;
			AlrilixPdfRow alrilixPdfRow = null;
			AlrilixPdfField alrilixPdfField = null;
			string auxVATAttachmentDescr;

			// A blank line separates this group from the previous one; each row is then followed
			// by its own blank line.
			alrilixPdfReport.Detail.AddInterline();

			foreach (CustomerSupplierBS aCustomerSupplierBS in groupedCustomerSupplierSet)
			{
				alrilixPdfRow = this.alrilixPdfReport.Detail.NewRow();

				alrilixPdfField = alrilixPdfRow.NewField();
				alrilixPdfField.Left = 1;
				alrilixPdfField.Width = 20;
				alrilixPdfField.Value = aCustomerSupplierBS.GroupingCode;
				alrilixPdfField.SeparatorSpace = 1;
				alrilixPdfRow.AddField(alrilixPdfField);

				alrilixPdfField = alrilixPdfRow.NewField();
				alrilixPdfField.SeparatorSpace = 1;
				alrilixPdfField.Width = 7;
				alrilixPdfField.Value = aCustomerSupplierBS.SourceApplType;
				alrilixPdfRow.AddField(alrilixPdfField);

				alrilixPdfField = alrilixPdfRow.NewField();
				alrilixPdfField.SeparatorSpace = 1;
				alrilixPdfField.Width = 13;
				alrilixPdfField.Value = aCustomerSupplierBS.CustSupplCode;
				alrilixPdfRow.AddField(alrilixPdfField);

				alrilixPdfField = alrilixPdfRow.NewField();
				alrilixPdfField.SeparatorSpace = 1;
				alrilixPdfField.Width = 30;
				alrilixPdfField.Value = aCustomerSupplierBS.CompanyName;
				alrilixPdfRow.AddField(alrilixPdfField);

				alrilixPdfField = alrilixPdfRow.NewField();
				alrilixPdfField.SeparatorSpace = 1;
				alrilixPdfField.Width = 20;
				alrilixPdfField.Value = aCustomerSupplierBS.VATRegNo;
				alrilixPdfRow.AddField(alrilixPdfField);

				alrilixPdfField = alrilixPdfRow.NewField();
				alrilixPdfField.SeparatorSpace = 1;
				alrilixPdfField.Width = 20;
				alrilixPdfField.Value = aCustomerSupplierBS.FiscalCode;
				alrilixPdfRow.AddField(alrilixPdfField);

				alrilixPdfField = alrilixPdfRow.NewField();
				alrilixPdfField.SeparatorSpace = 1;
				alrilixPdfField.Width = 2;
				auxVATAttachmentDescr = null;
				// Prints Si when InVATAttachment is true and No otherwise.
				if (aCustomerSupplierBS.InVATAttachment.IsTrue)
					auxVATAttachmentDescr = "Si";
				else
					auxVATAttachmentDescr = "No";
				alrilixPdfField.Value = auxVATAttachmentDescr;
				alrilixPdfRow.AddField(alrilixPdfField);

				this.alrilixPdfReport.Detail.AddRow(alrilixPdfRow);
				this.alrilixPdfReport.Detail.AddInterline();
				res = true;
			}

			return res;
		}
	}
}
