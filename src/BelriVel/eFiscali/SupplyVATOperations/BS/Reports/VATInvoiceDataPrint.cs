/*
 * Builds a landscape PDF report of VAT invoice data supplies. For each supply number in the
 * parameters, it loads the supply through the business object and prints the supply's general
 * data, then its issued and received invoices with their VAT rows. BuildPdfReport drives the run,
 * Build prints one supply, and BuildIssued and BuildReceived sort and walk the documents while the
 * smaller helpers append rows to the Detail section of the current report. The current report, the
 * parameters, the per-document amounts and a per-VAT-code totals dictionary are fields shared by
 * these helpers, so document amounts must be computed before they are accumulated, and the
 * dictionary is emptied at the start of each section. When the Detail section grows past an object
 * limit, the current report is saved to a numbered file and a new one is started.
 */
using System;
using System.Collections.Generic;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.BusinessObjects;
using BelriVel.eFiscali.SupplyVATOperations.Objects;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
using BelriVel.PdfReport;
using BelriVel.Framework.BaseTypes;
using System.Collections.ObjectModel;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.BusinessDescriptors;
using BelriVel.eFiscali.ObjectsLibrary;

namespace BelriVel.eFiscali.SupplyVATOperations.BS.Reports
{
    /// <summary>
    /// Instances keep per-run state in fields. Each BuildPdfReport call replaces the parameters,
    /// the report object and the part counter, while the user list loaded by the constructor is
    /// reused by every call on the same instance.
    /// </summary>
    public class VATInvoiceDataPrint
    {
        #region Constant and Variables

        /// <summary>
        /// Number of Detail objects above which SegmentPdfFile saves the current report and starts
        /// a new file. The check runs before a document is added, so a saved part can go past this
        /// figure by the rows of one document plus any headings or totals added since the last
        /// check.
        /// </summary>
        private const int BreakingPDFObjectsValue = 150000;

        /// <summary>
        /// Fixed Italian title. BuildTitle appends the sort description from ReportSortTypeDecode,
        /// which starts with a space, and centres the joined text in the page header.
        /// </summary>
        private const string ReportTitle = "Stampa comunicazione dati fatture";

		/// <summary>
		/// Parameters of the current run, stored by BuildPdfReport before anything is built.
		/// BuildTitle reads the sort order from it, every section helper reads its include options,
		/// and its PdfSegmentedPart property is the running number of the file part being filled.
		/// </summary>
		private VATInvoiceDataPrintParams reportParams;

		/// <summary>
		/// Report currently being filled. SegmentPdfFile replaces it with a new instance after
		/// saving, and every helper here reaches the report through this field, so rows written
		/// after a split go to the new part.
		/// </summary>
		private AlrilixPdfReport alrilixPdfReport;

        /// <summary>
        /// Business object created once in the constructor and reused for every supply. After each
        /// Read, the helpers take the supply header fields and its issued, received and
        /// file-sending collections from it.
        /// </summary>
        private VATInvoiceDataBS business;

        /// <summary>
        /// Running totals per VAT code for the section being printed. They are cleared at the start
        /// of BuildIssued and BuildReceived, filled by BuildIssuedRowsData or
        /// BuildReceivedRowsData, and printed sorted by code in the customer or supplier review
        /// that closes the section.
        /// </summary>
        private Dictionary<string, VATCodeTotal> vatCodeTotal = new Dictionary<string, VATCodeTotal>();

        /// <summary>
        /// Taxable amount of the document last handled by BuildIssuedData or BuildReceivedData,
        /// with the sign already reversed for credit notes. BuildIssued and BuildReceived add it to
        /// the current customer or supplier group right after that document's rows are printed.
        /// </summary>
        private AlrilixDecimal documentTaxableAmount = 0;
        /// <summary>
        /// VAT amount of the same document, reset, read and sign-reversed together with the taxable
        /// amount.
        /// </summary>
        private AlrilixDecimal documentVATAmount = 0;
        /// <summary>
        /// Taxable plus VAT of the same document. It is read only when printing that document's own
        /// row, not when accumulating group totals.
        /// </summary>
        private AlrilixDecimal documentTotalAmount = 0;

        /// <summary>
        /// Users loaded once by the constructor. MadeUserDecode searches this list to turn the id
        /// of the user who created the supply into that user's code.
        /// </summary>
        private ReadOnlyCollection<FwUser> users;

        #endregion Constant and Variables

        #region Costructor and Destructor

        /// <summary>
        /// Creates the business object on the caller's connection. It then loads the user list over
        /// a second SystemConnection built from the caller's saved connection settings, opening it
        /// just for the RetrieveAllUsers call and closing it right after.
        /// </summary>
        public VATInvoiceDataPrint(Connection connection, InfoSystem infoSystem)
        {
            // The factory creates the object from its full type name. The cast throws
            // InvalidCastException if the factory returns an object of any other type.
            this.business = (VATInvoiceDataBS)BusinessObjectFactory.CreateInstance(typeof(VATInvoiceDataBS).FullName, connection, infoSystem, null);
            // The second connection is rebuilt from the XML produced by SaveXML, so the user
            // lookup runs on its own connection instead of the one handed to the business object.
            SystemConnection newConnection = new SystemConnection(connection.SaveXML());
            newConnection.Open();
            FwUsersFacade users = new FwUsersFacade(newConnection, infoSystem);
            // Only the retrieved collection is kept. The facade and the second connection are not
            // needed once the users are in the field.
            this.users = users.RetrieveAllUsers();
            newConnection.Close();
        }

        #endregion Costructor and Destructor

        #region Public Methods

        /// <summary>
        /// Runs the whole report for the supply numbers in reportParams.TelematicSupplies and
        /// writes one or more PDF files named from OutputFile. It returns true when the part still
        /// open at the end has Detail objects and is saved. Parts already written by SegmentPdfFile
        /// do not change the result. Example: with OutputFile "out" and two splits, the files are
        /// out.pdf, out_2.pdf and, at the end, out_3.pdf.
        /// </summary>
        public bool BuildPdfReport(VATInvoiceDataPrintParams reportParams)
        {
            bool retValue = false;
            // The parameters must be stored before CreatePdfReport, because BuildTitle reads the
            // sort order from this field to compose the title.
            this.reportParams = reportParams;

            // Resets the part counter so the first file written by this run, whether by a split or
            // at the end, gets no numeric suffix.
            this.reportParams.PdfSegmentedPart = 1;
            this.CreatePdfReport();

			// One key instance is reused for every read. Only SupplyProgr changes between
			// iterations.
			VATInvoiceDataKey key = new VATInvoiceDataKey();
			// Supplies are printed in list order. A number that appears twice is read and printed
			// twice.
			foreach (int e in reportParams.TelematicSupplies)
            {
                // An exception while reading or printing a supply is caught, and the loop moves on
                // to the next number. Rows already added for that supply stay in the report, and
                // any split file saved meanwhile stays written.
                try
                {
                    key.SupplyProgr = e;
                    this.business.Read(key);
                    // When Read leaves CurrentKey null, nothing is printed for that number.
                    if (this.business.CurrentKey != null)
                    {
                        this.Build();
                    }
                }
                catch
                {
                    // Non considero le eventuali forniture imesistenti
                }
            }

            // BuidPageFooter has an empty body, so this call adds no rows.
            this.BuidPageFooter();

            // The last part is saved only when its Detail section holds objects. A run that
            // printed nothing writes no final file and returns false. So does a run whose last
            // split happened after the last row, since the new report's title goes to the page
            // header, not Detail.
            if (this.alrilixPdfReport.Detail.ObjectsCount > 0)
            {
                // Same naming rule as SegmentPdfFile. Part 1 is OutputFile plus .pdf, and part N
                // above 1 is OutputFile, an underscore, N and .pdf.
                if (this.reportParams.PdfSegmentedPart > 1)
                {
                    this.alrilixPdfReport.Save(reportParams.OutputFile + "_" + (this.reportParams.PdfSegmentedPart).ToString() + ".pdf");
                }
                else
                {
                    this.alrilixPdfReport.Save(reportParams.OutputFile + ".pdf");
                }
                retValue = true;
            }
            return retValue;
        }

        #endregion Public Methods

        #region Private Methods

        /// <summary>
        /// Starts a landscape report and writes the title into its page header. It is called for
        /// the first part and after every split, so each file carries the same title.
        /// </summary>
        private void CreatePdfReport()
        {
            this.alrilixPdfReport = new AlrilixPdfReport(PaperOrientation.Landscape);
            this.BuildTitle();
        }

        /// <summary>
        /// Splits the output when the Detail section holds more than breakingValue objects. The
        /// current report is saved under the current part number, a new report is created, and the
        /// counter advances. Example: with the limit at 150000 and a count of 150001, part 1 is
        /// saved as OutputFile.pdf, and the following rows go into part 2, later saved as
        /// OutputFile_2.pdf. A count equal to the limit triggers nothing.
        /// </summary>
        private void SegmentPdfFile(int breakingValue)
        {
            if (this.alrilixPdfReport.Detail.ObjectsCount > breakingValue)
            {
                if (this.reportParams.PdfSegmentedPart > 1)
                {
                    this.alrilixPdfReport.Save(this.reportParams.OutputFile + "_" + (this.reportParams.PdfSegmentedPart).ToString() + ".pdf");
                }
                else
                {
                    this.alrilixPdfReport.Save(this.reportParams.OutputFile + ".pdf");
                }
                // The new report is created before the counter is incremented, so the counter then
                // names the part now being filled, which is the name used at its next save.
                this.CreatePdfReport();
                this.reportParams.PdfSegmentedPart = this.reportParams.PdfSegmentedPart + 1;
            }
        }

        /// <summary>
        /// Writes a dashed rule, the centred title and another rule. All three go to the PageHeader
        /// section, so they do not add to the Detail count that SegmentPdfFile compares with the
        /// limit.
        /// </summary>
        private void BuildTitle()
        {
            this.AddLine(this.alrilixPdfReport.PageHeader);
            this.AddTextCentered(this.alrilixPdfReport.PageHeader, VATInvoiceDataPrint.ReportTitle + this.ReportSortTypeDecode(this.reportParams.SortBy));
            this.AddLine(this.alrilixPdfReport.PageHeader);
        }

        /// <summary>
        /// Prints the issued-invoice section of the loaded supply. It writes the heading, then each
        /// document with its file line and VAT rows, then per-customer totals when sorted by name
        /// or by customer code, then the section footer and the VAT review. Group breaks are found
        /// by comparing each record's key with the previous one, which works because the list is
        /// sorted by that same key and a customer's records are adjacent.
        /// </summary>
        private void BuildIssued()
        {
            AlrilixDecimal totalTaxableAmount = 0;
            AlrilixDecimal totalVatAmount = 0;
            AlrilixInt docNumber = 0;
            string oldCustomer = String.Empty;
            string customer = String.Empty;
            string customerName = String.Empty;
            // The review at the end of this method must reflect only this section. Totals left by
            // the previous supply's received section are dropped here.
            this.vatCodeTotal.Clear();
            this.BuildIssuedHeader();
            IList<VATInvoiceDataIssued> data;
            // Four orders are offered. Name, row progressive and customer code each have their own
            // sort. Any other value, including Nome_file_posizione, sorts by file name and
            // position.
            switch (this.reportParams.SortBy)
            {
                case VATInvoiceDataPrintOrderType.Cognome_denominazione:
                    data = this.business.VATInvoiceDataIssueds.SortByCompanyName();
                    break;
                case VATInvoiceDataPrintOrderType.Progressivo:
                    data = this.business.VATInvoiceDataIssueds.SortBySupplyRowProgr();
                    break;
                case VATInvoiceDataPrintOrderType.Codice_cliente_fornitore:
                    data = this.business.VATInvoiceDataIssueds.SortByCustSupplCode();
                    break;
                default:
                    data = this.business.VATInvoiceDataIssueds.SortByFileNamePosition();
                    break;
            }
            // Worked example, sorted by customer code, with records A, A, B. The first A fills
            // oldCustomer. The second A matches and is added to the group. B differs, so A's
            // totals print with 2 documents before B's group starts. After the loop, B's totals
            // print with 1 document.
            foreach (VATInvoiceDataIssued master in data)
            {
                // oldCustomer is empty only before the first record in the two grouped orders.
                // With row-progressive or file order it is never assigned, so every record takes
                // this branch and no group break is ever found. The same happens in code order
                // when type plus code is an empty string.
                if (string.IsNullOrEmpty(oldCustomer))
                {
                    if (this.reportParams.SortBy == VATInvoiceDataPrintOrderType.Cognome_denominazione)
                    {
                        // The name key is the company name, or surname, a space and name when
                        // there is no company name. The comparison below builds the key with the
                        // same expression, so both sides match in form.
                        oldCustomer = String.IsNullOrEmpty(master.CompanyName) ? master.Surname + " " + master.Name : master.CompanyName;
                    }
                    if (this.reportParams.SortBy == VATInvoiceDataPrintOrderType.Codice_cliente_fornitore)
                    {
                        // Type and code together form the key, so the same code under two
                        // different types counts as two customers.
                        oldCustomer = master.CustSupplType + master.CustSupplCode;
                    }
                    // customer and customerName label the group being built up. They are printed
                    // only when the group closes, either at a break or after the loop.
                    customerName = String.IsNullOrEmpty(master.CompanyName) ? master.Surname + " " + master.Name : master.CompanyName; 
                    customer = master.CustSupplCode;
                }
                else
                {
                    bool changeCust = false;
                    if (this.reportParams.SortBy == VATInvoiceDataPrintOrderType.Cognome_denominazione)
                    {
                        if (oldCustomer != (String.IsNullOrEmpty(master.CompanyName) ? master.Surname + " " + master.Name : master.CompanyName))
                        {
                            changeCust = true;
                            oldCustomer = String.IsNullOrEmpty(master.CompanyName) ? master.Surname + " " + master.Name : master.CompanyName;
                        }
                    }
                    if (this.reportParams.SortBy == VATInvoiceDataPrintOrderType.Codice_cliente_fornitore)
                    {
                        if (oldCustomer != master.CustSupplType + master.CustSupplCode)
                        {
                            changeCust = true;
                            oldCustomer = master.CustSupplType + master.CustSupplCode;
                        }
                    }
                    // The totals printed here belong to the group that has just ended. The current
                    // record is added to the new group at the end of this same iteration.
                    if (changeCust)
                    {
                        this.BuildIssuedCustTotal(customer, customerName, totalTaxableAmount, totalVatAmount, docNumber);
                        customerName = String.IsNullOrEmpty(master.CompanyName) ? master.Surname + " " + master.Name : master.CompanyName;
                        customer = master.CustSupplCode;
                        totalTaxableAmount = 0;
                        totalVatAmount = 0;
                        docNumber = 0;
                    }
                }

                // The size check runs before each document. A document's summary, file line and
                // VAT rows are written with no check in between, so they stay in the same file.
                this.SegmentPdfFile(VATInvoiceDataPrint.BreakingPDFObjectsValue);
                // BuildIssuedData also refreshes the document amount fields that are read a few
                // lines below, so the accumulation must stay after this call.
                this.BuildIssuedData(master);
                // The file line is printed when either a file name is present or a file position
                // other than Null is set.
                if (!String.IsNullOrEmpty(master.FileName) || master.FilePosition != AlrilixInt.Null)
                {
                    this.BuildIssuedFileData(master);
                }
                // The VAT rows are walked whatever IssuedsIncludedOption says. BuildIssuedRowsData
                // adds to the VAT-code totals before checking the option, and only the printing is
                // gated.
                if (master.VATInvoiceDataIssuedRowss.Count > 0)
                {
                    this.BuildIssuedRowsHeader();
                    foreach (VATInvoiceDataIssuedRows row in master.VATInvoiceDataIssuedRowss)
                    {													
                        this.BuildIssuedRowsData(master, row);
                    }
                    this.BuildIssuedRowsFooter();
                }

                // Accumulation uses the amounts of the document just printed. When
                // IssuedsIncludedOption is off, those fields are not refreshed, and
                // BuildIssuedCustTotal prints nothing in that case either.
                if (this.reportParams.SortBy == VATInvoiceDataPrintOrderType.Cognome_denominazione || this.reportParams.SortBy == VATInvoiceDataPrintOrderType.Codice_cliente_fornitore)
                {
                    totalTaxableAmount += this.documentTaxableAmount;
                    totalVatAmount += this.documentVATAmount;
                    docNumber += 1;
                }
            }
            // Closes the last group, which has no following record to trigger its break. The reset
            // after it has no effect on later sections, because each section starts from fresh
            // locals.
            if (this.reportParams.SortBy == VATInvoiceDataPrintOrderType.Cognome_denominazione || this.reportParams.SortBy == VATInvoiceDataPrintOrderType.Codice_cliente_fornitore)
            {
                this.BuildIssuedCustTotal(customer, customerName, totalTaxableAmount, totalVatAmount, docNumber);
                totalTaxableAmount = 0;
                totalVatAmount = 0;
                docNumber = 0;
            }
            this.BuildIssuedFooter();
            // The review comes after the footer and shows the totals gathered from every VAT row
            // of this section.
            this.BuildVATCustomersReview();
        }

        /// <summary>
        /// Counterpart of BuildIssued for received invoices. It uses the same sort choices,
        /// grouping by supplier name or code, and order of size check, document row, file line, VAT
        /// rows and group totals. It works on the received collections and their helpers.
        /// </summary>
        private void BuildReceived()
        {
            AlrilixDecimal totalTaxableAmount = 0;
            AlrilixDecimal totalVatAmount = 0;
            AlrilixInt docNumber = 0;
            string oldCustomer = String.Empty;
            string customer = String.Empty;
            string customerName = String.Empty;
            // Drops the totals left by the issued section of the same supply, so the supplier
            // review shows received rows only.
            this.vatCodeTotal.Clear();
            this.BuildReceivedHeader();
            IList<VATInvoiceDataReceived> sortedData;
            switch (this.reportParams.SortBy)
            {
                case VATInvoiceDataPrintOrderType.Cognome_denominazione:
                    sortedData = this.business.VATInvoiceDataReceiveds.SortByCompanyName();
                    break;
                case VATInvoiceDataPrintOrderType.Progressivo:
                    sortedData = this.business.VATInvoiceDataReceiveds.SortBySupplyRowProgr();
                    break;
                case VATInvoiceDataPrintOrderType.Codice_cliente_fornitore:
                    sortedData = this.business.VATInvoiceDataReceiveds.SortByCustSupplCode();
                    break;
                default:
                    sortedData = this.business.VATInvoiceDataReceiveds.SortByFileNamePosition();
                    break;
            }
            // Each iteration checks the file size first, then prints the document and its rows,
            // and finally adds the document's amounts to the running supplier group.
            foreach (VATInvoiceDataReceived master in sortedData)
            {
                // Same first-record rule as the issued loop. With row-progressive or file order,
                // oldCustomer is never set, and this branch runs on every record.
                if (String.IsNullOrEmpty(oldCustomer))
                {
                    if (this.reportParams.SortBy == VATInvoiceDataPrintOrderType.Cognome_denominazione)
                    {
                        oldCustomer = String.IsNullOrEmpty(master.CompanyName) ? master.Surname + " " + master.Name : master.CompanyName;
                    }
                    if (this.reportParams.SortBy == VATInvoiceDataPrintOrderType.Codice_cliente_fornitore)
                    {
                        oldCustomer = master.CustSupplType + master.CustSupplCode;
                    }
                    customerName =  String.IsNullOrEmpty(master.CompanyName) ? master.Surname + " " + master.Name : master.CompanyName; 
                    customer = master.CustSupplCode;
                }
                else
                {
                    bool changeCust = false;
                    if (this.reportParams.SortBy == VATInvoiceDataPrintOrderType.Cognome_denominazione)
                    {
                        if (oldCustomer != (String.IsNullOrEmpty(master.CompanyName) ? master.Surname + " " + master.Name : master.CompanyName))
                        {
                            changeCust = true;
                            oldCustomer = String.IsNullOrEmpty(master.CompanyName) ? master.Surname + " " + master.Name : master.CompanyName;
                        }
                    }
                    if (this.reportParams.SortBy == VATInvoiceDataPrintOrderType.Codice_cliente_fornitore)
                    {
						// Type and code are joined into the comparison key, just as when the key
						// was first set.
						if (oldCustomer != master.CustSupplType + master.CustSupplCode)
                        {
                            changeCust = true;
                            oldCustomer = master.CustSupplType + master.CustSupplCode;
                        }
                    }
                    if (changeCust)
                    {
                        // Prints the closed supplier group with its own code and name before both
                        // are replaced with the current record's.
                        this.BuildReceivedSupplTotal(customer, customerName, totalTaxableAmount, totalVatAmount, docNumber);
                        customerName = String.IsNullOrEmpty(master.CompanyName) ? master.Surname + " " + master.Name : master.CompanyName;
                        customer = master.CustSupplCode;
                        totalTaxableAmount = 0;
                        totalVatAmount = 0;
                        docNumber = 0;
                    }
                }

                // Same check-before-document rule as in the issued section, so a received document
                // is not split across two files.
                this.SegmentPdfFile(VATInvoiceDataPrint.BreakingPDFObjectsValue);
                this.BuildReceivedData(master);
                // The file line appears when a file name or a non-Null file position is present.
                if (!String.IsNullOrEmpty(master.FileName) || master.FilePosition != AlrilixInt.Null)
                {
                    this.BuildReceivedFileData(master);
                }
                // Rows are walked even when received details are hidden, because
                // BuildReceivedRowsData fills the VAT-code totals before checking the option.
                if (master.VATInvoiceDataReceivedRowss.Count > 0)
                {
                    this.BuildReceivedRowsHeader();
                    foreach (VATInvoiceDataReceivedRows row in master.VATInvoiceDataReceivedRowss)
                    {													
                        this.BuildReceivedRowsData(master, row);
                    }
                    this.BuildReceivedRowsFooter();
                }

                // Adds the amounts just computed by BuildReceivedData, already sign-reversed for
                // credit notes, to the current supplier group.
                if (this.reportParams.SortBy == VATInvoiceDataPrintOrderType.Cognome_denominazione || this.reportParams.SortBy == VATInvoiceDataPrintOrderType.Codice_cliente_fornitore)
                {
                    totalTaxableAmount += this.documentTaxableAmount;
                    totalVatAmount += this.documentVATAmount;
                    docNumber += 1;
                }
            }
            // Closes the last supplier group in the two grouped orders.
            if (this.reportParams.SortBy == VATInvoiceDataPrintOrderType.Cognome_denominazione || this.reportParams.SortBy == VATInvoiceDataPrintOrderType.Codice_cliente_fornitore)
            {
                this.BuildReceivedSupplTotal(customer, customerName, totalTaxableAmount, totalVatAmount, docNumber);
                totalTaxableAmount = 0;
                totalVatAmount = 0;
                docNumber = 0;
            }
            this.BuildReceivedFooter();
            // The supplier review shows the totals gathered from every received VAT row of this
            // supply.
            this.BuildVATSuppliersReview();
        }

        /// <summary>
        /// Prints one loaded supply: general data, then the issued and received sections when their
        /// collections have records, then the optional page break. Before the received section, a
        /// size check with a lower limit runs (150000 − 10000 = 140000). A part already past 140000
        /// Detail objects is therefore saved, and the received invoices start in a new file.
        /// </summary>
        private void Build()
        {
            this.BuildMasterHeader();
            this.BuildMasterData();
            // With no issued records, no part of the issued section is printed, including its
            // heading, footer and review.
            if (this.business.VATInvoiceDataIssueds.Count > 0)
            {
                this.BuildIssued();
            }
            if (this.business.VATInvoiceDataReceiveds.Count > 0)
            {
                // This check runs only when received records exist, so a supply with no received
                // invoices causes no extra split.
                this.SegmentPdfFile(BreakingPDFObjectsValue - 10000);
                this.BuildReceived();
            }
            // Runs after both sections, so the page break, when enabled, falls after the supply's
            // last row.
            this.BuildMasterFooter();
        }

   		/// <summary>
   		/// Adds a blank line and a dashed heading naming the issued section. BuildIssuedHeader
   		/// calls it inside its own check of the same option, so the inner check never changes the
   		/// outcome there.
   		/// </summary>
   		private void BuildIssuedSection()
        {
            if (this.reportParams.IssuedsIncludedOption)
            {
                this.alrilixPdfReport.Detail.AddInterline();
                this.AddText(this.alrilixPdfReport.Detail,"--- Fatture emesse ---------------------------------------------------------------------------------------------------------------------------------------------------------",2);
            }
        }

        /// <summary>
        /// Column headings for issued documents. Each width matches a data column in
        /// BuildIssuedData, and each one-character "|" sits over a one-character spacer there, so
        /// headings line up with values. For example, "  Prg." at width 7 covers the 2-character
        /// indent plus the 5-character row number.
        /// </summary>
        private void BuildIssuedHeader()
        {
            if (this.reportParams.IssuedsIncludedOption)
            {
                AlrilixPdfRow row = null;
				this.BuildIssuedSection();

                row = this.alrilixPdfReport.Detail.NewRow();
                row.AddBoldStringField("  Prg." , 7);
                row.AddBoldStringField("|",1);
                row.AddBoldStringField("Cliente",9);
                row.AddBoldStringField("|",1);
                row.AddBoldStringField("Denominazione" ,15);
                row.AddBoldStringField("|",1);
                row.AddBoldStringField("Partita IVA",11);
                row.AddBoldStringField("|",1);
                row.AddBoldStringField("Codice fiscale",16);
                row.AddBoldStringField("|",1);
                row.AddBoldStringField("Data doc",8);
                row.AddBoldStringField("|",1);
                row.AddBoldStringField("Num. doc.",18);
                row.AddBoldStringField("|",1);
                row.AddBoldStringField("Reg. IVA",10);
                row.AddBoldStringField("|",1);
                row.AddBoldStringField("Tipo documento",19);
                row.AddBoldStringField("|",1);
                row.AddBoldStringField("    Imponibile",14);
                row.AddBoldStringField("|",1);
                row.AddBoldStringField("      Imposta",13);
                row.AddBoldStringField("|",1);
                row.AddBoldStringField("Totale documento",16);
                this.alrilixPdfReport.Detail.AddRow(row);
            }
        }

        /// <summary>
        /// Computes the document's taxable, VAT and total amounts from the database and prints one
        /// summary row. The amounts go into fields because BuildIssued reads them for the customer
        /// totals. When IssuedsIncludedOption is off, nothing runs, and the fields keep the
        /// previous document's values.
        /// </summary>
        private void BuildIssuedData(VATInvoiceDataIssued row)
        {
            if (this.reportParams.IssuedsIncludedOption)
            {
                AlrilixPdfRow pdfRow = null;

                // Calcolo il totale documento
                this.documentTaxableAmount = 0;
                // Both amounts start at zero, so a document whose query returns no rows prints
                // 0.00 for each.
                this.documentVATAmount = 0;
                // Queried by supply number and document row number. Each row read overwrites the
                // amounts instead of adding to them, so with several rows the values from the last
                // one are kept.
                AlrilixDataReader reader = this.business.CalculateTotalIssuedRows(row.SupplyProgr, row.SupplyRowProgr);
                while (reader.Read())
                {
                    // A value equal to null leaves the current amount as it was, which is zero
                    // unless an earlier row of the same reader set it.
                    if ((AlrilixDecimal)reader[this.business.Definition.VATInvoiceDataIssuedRows_TaxableAmount.DBName] != (string)null)
                    {
                        this.documentTaxableAmount = (AlrilixDecimal)reader[this.business.Definition.VATInvoiceDataIssuedRows_TaxableAmount.DBName];
                    }
                    if ((AlrilixDecimal)reader[this.business.Definition.VATInvoiceDataIssuedRows_VATAmount.DBName] != (string)null)
                    {
                        this.documentVATAmount = (AlrilixDecimal)reader[this.business.Definition.VATInvoiceDataIssuedRows_VATAmount.DBName];
                    }
                }
                // Ordinary and simplified credit notes change sign here. Example: taxable 100.00
                // and VAT 22.00 become -100.00 and -22.00, giving a total of -122.00.
                if (row.DocumentType == VATInvoiceDataDocumentType.TD04_Nota_di_credito || row.DocumentType == VATInvoiceDataDocumentType.TD08_Nota_di_credito_semplificata)
                {
                    this.documentTaxableAmount *= -1m;
                    this.documentVATAmount *= -1m;
                }
                // The reader is closed and disposed after the sign change. Nothing after this
                // point reads from it.
                reader.Close();
                reader.Dispose();
                // The total is taken after the sign change, so it carries the credit-note sign
                // too.
                this.documentTotalAmount = this.documentTaxableAmount + this.documentVATAmount;
                // Creo la riga pdf
                pdfRow = this.alrilixPdfReport.Detail.NewRow();
                pdfRow.AddNewField(" ", 2);
				pdfRow.AddStringField(row.SupplyRowProgr.ToString(), 5);
                pdfRow.AddNewField(" ", 1);
                pdfRow.AddStringField(row.CustSupplCode, 9);
                pdfRow.AddNewField(" ", 1);
                // Company name when present, otherwise surname, a space and name, the same rule
                // used for the group key.
                pdfRow.AddStringField(String.IsNullOrEmpty(row.CompanyName) ? row.Surname + " " + row.Name : row.CompanyName, 15);
                pdfRow.AddNewField(" ", 1);
                pdfRow.AddStringField(row.VATFiscalCodeId, 11);
                pdfRow.AddNewField(" ", 1);
                pdfRow.AddStringField(row.FiscalCode, 16);
                pdfRow.AddNewField(" ", 1);
                // The dd/MM/yy pattern gives exactly 8 characters, the width of this column and of
                // its "Data doc" heading.
                pdfRow.AddStringField(row.DocumentDate.ToString("dd/MM/yy"), 8); 
                pdfRow.AddNewField(" ", 1);
                pdfRow.AddStringField(row.DocumentNumber, 18);
                pdfRow.AddNewField(" ", 1);
                pdfRow.AddStringField(row.VATRegisterId, 10);
                pdfRow.AddNewField(" ", 1);
                // DocumentTypeDecode returns labels of at most 18 characters, which fit this
                // 19-character column.
                pdfRow.AddStringField(this.DocumentTypeDecode(row.DocumentType), 19);
                pdfRow.AddNewField(" ", 1);
                // The #,#0.00 pattern prints two decimals with group separators, for example
                // 1234.5 as 1,234.50 where comma is the group separator. Right alignment keeps the
                // decimal points in one column.
                pdfRow.AddStringRightAlignedField(this.documentTaxableAmount.ToString("#,#0.00"), 14);
                pdfRow.AddNewField(" ", 1);
                pdfRow.AddStringRightAlignedField(this.documentVATAmount.ToString("#,#0.00"), 13);
                pdfRow.AddNewField(" ", 1);
                pdfRow.AddStringRightAlignedField(this.documentTotalAmount.ToString("#,#0.00"), 16);
                this.alrilixPdfReport.Detail.AddRow(pdfRow);
            }
        }

        /// <summary>
        /// Prints a line below the document row with the name of its source file and the position
        /// within it. The first blank field, 63 characters wide, indents the line.
        /// </summary>
        private void BuildIssuedFileData(VATInvoiceDataIssued row)
        {
            if (this.reportParams.IssuedsIncludedOption)
            {
                AlrilixPdfRow pdfRow = null;
                pdfRow = this.alrilixPdfReport.Detail.NewRow();
                pdfRow.AddBoldStringField(" ", 63);
                pdfRow.AddBoldStringField("Nome file:", 11);
                pdfRow.AddStringField(row.FileName, 52);
                pdfRow.AddNewField(" ", 12);
                pdfRow.AddBoldStringField("Posizione:", 11);
                pdfRow.AddStringField(row.FilePosition.ToString(), 8);
                this.alrilixPdfReport.Detail.AddRow(pdfRow);
            }
        }

        /// <summary>
        /// Prints a dashed rule and the VAT-row headings, both indented 18 characters. This matches
        /// the 18-character blank field that opens each row in BuildIssuedRowsData.
        /// </summary>
        private void BuildIssuedRowsHeader()
        {
            if (this.reportParams.IssuedsIncludedOption)
            {
                AlrilixPdfRow row = null;
                this.AddText(this.alrilixPdfReport.Detail, "---------------------------------------------------------------------------------------------------------------------------------------------------------", 18);

                row = this.alrilixPdfReport.Detail.NewRow();
                row.AddBoldStringField(" ", 18);
                row.AddBoldStringField("Prg.", 5);
                row.AddBoldStringField("|", 1);
                row.AddBoldStringField("Cod.IVA", 7);
                row.AddBoldStringField("|", 1);
                row.AddBoldStringField("Descrizione IVA", 29);
                row.AddBoldStringField("|", 1);
                row.AddBoldStringField("    Imponibile", 14);
                row.AddBoldStringField("|", 1);
                row.AddBoldStringField("      Imposta", 13);
                row.AddBoldStringField("|", 1);
                row.AddBoldStringField("  % IVA", 7);
                row.AddBoldStringField("|", 1);
                row.AddBoldStringField("Natura IVA", 29);
                row.AddBoldStringField("|", 1);
                row.AddBoldStringField("Esigibil. IVA", 13);
                row.AddBoldStringField("|", 1);
                row.AddBoldStringField("    Detraibile", 14);
                row.AddBoldStringField("|", 1);
                row.AddBoldStringField("Spese ded", 9);
                this.alrilixPdfReport.Detail.AddRow(row);
            }
        }

        /// <summary>
        /// Adds one VAT row of a document to the VAT-code totals and, when IssuedsIncludedOption is
        /// on, prints it. The totals are updated before the option check, so the customer review
        /// stays complete even when the issued details are hidden.
        /// </summary>
        private void BuildIssuedRowsData(VATInvoiceDataIssued master, VATInvoiceDataIssuedRows row)
        {
            AlrilixPdfRow pdfRow = null;
			// credit marks ordinary and simplified credit notes. Their row amounts are counted and
			// printed with the sign reversed, the same two types that BuildIssuedData reverses.
			AlrilixBool credit = false;
			if (master.DocumentType == VATInvoiceDataDocumentType.TD04_Nota_di_credito || master.DocumentType == VATInvoiceDataDocumentType.TD08_Nota_di_credito_semplificata)
			{
				credit = true;
			}
				// The first row for a VAT code creates its entry and sets its description and tax
				// rate. Later rows with the same code only add amounts, so a different description
				// or rate on a later row does not appear. Example: an invoice row of 100.00/22.00
				// and a credit-note row of 40.00/8.80 on one code give 60.00/13.20. A null VATCode
				// makes the dictionary throw, and BuildPdfReport's catch then ends that supply.
				if (!this.vatCodeTotal.ContainsKey(row.VATCode))
				{
					VATCodeTotal total = new VATCodeTotal();
					total.Description = row.VATCodeCode_VATName;
					total.TaxRate = row.TaxRate;
					if (credit)
					{
						total.TaxableAmount = row.TaxableAmount * -1m;
						total.VatAmount = row.VATAmount * -1m;
					}
					else
					{
						total.TaxableAmount = row.TaxableAmount;
						total.VatAmount = row.VATAmount;
					}
					this.vatCodeTotal.Add(row.VATCode,total);
				}
				else
				{
					// Adds to the amounts of the entry already held for this code, with the same
					// sign rule as a new entry.
					VATCodeTotal total = this.vatCodeTotal[row.VATCode];
					if (credit)
					{
						total.TaxableAmount = total.TaxableAmount + row.TaxableAmount * -1m;
						total.VatAmount = total.VatAmount + row.VATAmount * -1m;
					}
					else
					{
						total.TaxableAmount = total.TaxableAmount + row.TaxableAmount;
						total.VatAmount = total.VatAmount + row.VATAmount;
					}
				}

            if (this.reportParams.IssuedsIncludedOption)
            {
                // Creo la riga pdf
                pdfRow = this.alrilixPdfReport.Detail.NewRow();
				// The opening blank field has the same 18-character width as the indent in
				// BuildIssuedRowsHeader.
				pdfRow.AddStringField(" ", 18);
				pdfRow.AddStringField(row.SupplyVatRowProgr.ToString(), 5);
				pdfRow.AddNewField(" ", 1);
				pdfRow.AddStringField(row.VATCode, 7);
				pdfRow.AddNewField(" ", 1);
				pdfRow.AddStringField(row.VATCodeCode_VATName, 29);
				pdfRow.AddNewField(" ", 1);
				// Printed amounts follow the same sign rule as the totals, so the rows of a credit
				// note show negative values.
				pdfRow.AddStringRightAlignedField(((credit) ? row.TaxableAmount * -1m : row.TaxableAmount).ToString("#,#0.00"), 14);
				pdfRow.AddNewField(" ", 1);
				pdfRow.AddStringRightAlignedField(((credit) ? row.VATAmount * -1m : row.VATAmount).ToString("#,#0.00"), 13);
				pdfRow.AddNewField(" ", 1);
				// The tax rate is printed as stored, with no sign reversal for credit notes.
				pdfRow.AddStringRightAlignedField(row.TaxRate.ToString("#,#0.00"), 7);
				pdfRow.AddNewField(" ", 1);
				pdfRow.AddStringField(this.NatureTypeDecode(row.Nature), 29);
				pdfRow.AddNewField(" ", 1);
				pdfRow.AddStringField(this.ChargeabilityTaxTypeDecode(row.ChargeabilityTax), 13);
				pdfRow.AddNewField(" ", 1);
				// The deductible value, unlike the tax rate, does change sign for credit notes.
				pdfRow.AddStringRightAlignedField(((credit) ? row.DeductibleRate * -1m : row.DeductibleRate).ToString("#,#0.00"), 14);
				// Five blank characters followed by an X for deductible rows put the mark inside
				// the 9-character "Spese ded" heading, which starts one character after the
				// deductible column.
				pdfRow.AddNewField(" ", 5);
				pdfRow.AddStringField(row.IsDeductible.IsTrue ? "X" : " ", 1);
				this.alrilixPdfReport.Detail.AddRow(pdfRow);
			}
        }

		/// <summary>
		/// Closes the VAT rows of one document with a dashed rule indented 8 characters.
		/// </summary>
		private void BuildIssuedRowsFooter()
        {
            if (this.reportParams.IssuedsIncludedOption)
            {
                this.AddText(this.alrilixPdfReport.Detail, "---------------------------------------------------------------------------------------------------------------------------------------------------------------------", 8);
            }
        }

        /// <summary>
        /// Prints one bold line with a customer's code, name, document count and summed amounts,
        /// followed by a blank line. It is called at each customer break and once after the last
        /// record. The amounts already carry the credit-note sign, so a customer with only a 100.00
        /// invoice and a 100.00 credit note, both without VAT, shows 0.00.
        /// </summary>
        private void BuildIssuedCustTotal(string custCode, string custName, AlrilixDecimal totalTaxableAmount, AlrilixDecimal totalVATAmount, AlrilixInt docNumber)
        {
            if (this.reportParams.IssuedsIncludedOption)
            {
                AlrilixPdfRow pdfRow = null;
                pdfRow = this.alrilixPdfReport.Detail.NewRow();
                pdfRow.AddBoldStringField("  Totali cliente ", 17);
                pdfRow.AddBoldStringField(custCode, 9);
                pdfRow.AddNewField(" ", 1);
                pdfRow.AddBoldStringField(custName, 35);
                pdfRow.AddNewField(" ", 1);
                pdfRow.AddBoldStringField("Num. tot. ", 10);
                pdfRow.AddStringRightAlignedField(docNumber.ToString(), 6);
                pdfRow.AddBoldStringField("  Imponibile", 12);
                pdfRow.AddStringRightAlignedField(totalTaxableAmount.ToString("#,#0.00"), 18);
                pdfRow.AddBoldStringField("  Imposta", 9);
                pdfRow.AddStringRightAlignedField(totalVATAmount.ToString("#,#0.00"), 18);
                pdfRow.AddBoldStringField("  Totale doc.", 13);
                // The group total is worked out here from the two sums rather than being
                // accumulated separately.
                AlrilixDecimal totale = totalTaxableAmount + totalVATAmount;
                pdfRow.AddStringRightAlignedField(totale.ToString("#,#0.00"), 18); 
                this.alrilixPdfReport.Detail.AddRow(pdfRow);
                this.alrilixPdfReport.Detail.AddInterline();
            }
        }

        /// <summary>
        /// Prints the customer count returned by CustSupplCounter and the number of documents in
        /// the issued collection, between blank lines.
        /// </summary>
        private void BuildIssuedFooter()
        {
            if (this.reportParams.IssuedsIncludedOption)
            {
                AlrilixPdfRow pdfRow = null;
                this.alrilixPdfReport.Detail.AddInterline();
                pdfRow = this.alrilixPdfReport.Detail.NewRow();
                pdfRow.AddBoldStringField("  Numero totale clienti:", 25);
                // Both counts are turned into AlrilixDecimal so they can use the #,#0 pattern,
                // which adds grouping and no decimals, for example 1234 as 1,234.
                AlrilixDecimal valore = (AlrilixDecimal)this.business.VATInvoiceDataIssueds.CustSupplCounter(); 
                pdfRow.AddBoldStringRightAlignedField(valore.ToString("#,#0"), 10);
                pdfRow.AddBoldStringField("                             Numero totale documenti:", 54);
                valore = (AlrilixDecimal)this.business.VATInvoiceDataIssueds.Count;
                pdfRow.AddBoldStringRightAlignedField(valore.ToString("#,#0"), 10);
                this.alrilixPdfReport.Detail.AddRow(pdfRow);
                this.alrilixPdfReport.Detail.AddInterline();
            }
        }

        /// <summary>
        /// Prints the per-VAT-code summary gathered during the issued section. It needs
        /// AddCustomersReviewOption on and at least one VAT row seen. The option is separate from
        /// IssuedsIncludedOption, so the summary can appear without the detail.
        /// </summary>
        private void BuildVATCustomersReview()
        {
            if (this.reportParams.AddCustomersReviewOption)
            {
                AlrilixPdfRow pdfRow = null;
                    if (this.vatCodeTotal.Count > 0)
                    {
                        // Keys are copied into a list and sorted with the default string comparer,
                        // so codes print in text order, with "10" before "9".
                        List<string> keys = new List<string>(this.vatCodeTotal.Keys);
                        keys.Sort();
                        this.alrilixPdfReport.Detail.AddInterline();
                        pdfRow = this.alrilixPdfReport.Detail.NewRow();
                        // Heading and rules are single bold fields 138 characters wide. Their
                        // leading blanks line them up with the 21-character blank that opens each
                        // data row.
                        pdfRow.AddBoldStringField("                      Riepilogo IVA Clienti ----------------------------------------------------------------------------------------------", 138);
                        this.alrilixPdfReport.Detail.AddRow(pdfRow);

                        pdfRow = this.alrilixPdfReport.Detail.NewRow();
                        //       123456789 123456789 123456789 123456789 123456789 123456789 123456789 123456789 123456789 123456789 123456789 123456789 123456
                        pdfRow.AddBoldStringField("                      Codice  |Descrizione                                         |      % IVA|          Imponibile|              Imposta", 138);
                        this.alrilixPdfReport.Detail.AddRow(pdfRow);

						VATCodeTotal total;
                        foreach (string code in keys)
                        {
							total = this.vatCodeTotal[code];
                            pdfRow = this.alrilixPdfReport.Detail.NewRow();
                            // Data cells add up to 133 characters: 21 + 8 + 1 + 51 + 1 + 9 + 1 +
                            // 20 + 1 + 20. The labels of the heading above sit over these cells.
                            pdfRow.AddNewField(" ", 21);
                            pdfRow.AddStringField(code, 8);
                            pdfRow.AddNewField(" ", 1);
                            pdfRow.AddStringField(total.Description, 51);
                            pdfRow.AddNewField(" ", 1);
                            // Shows the rate stored with the code's first row. The amounts are the
                            // signed sums of every row with that code.
                            pdfRow.AddStringRightAlignedField(total.TaxRate.ToString("#,#0.00"), 9);
                            pdfRow.AddNewField(" ", 1);
                            pdfRow.AddStringRightAlignedField(total.TaxableAmount.ToString("#,#0.00"), 20);
                            pdfRow.AddNewField(" ", 1);
                            pdfRow.AddStringRightAlignedField(total.VatAmount.ToString("#,#0.00"), 20);
                            this.alrilixPdfReport.Detail.AddRow(pdfRow);
                        }
                        pdfRow = this.alrilixPdfReport.Detail.NewRow();
                        //       123456789 123456789 123456789 123456789 123456789 123456789 123456789 123456789 123456789 123456789 123456789 123456789 123456
                        pdfRow.AddBoldStringField("                      --------------------------------------------------------------------------------------------------------------------", 138);
                        this.alrilixPdfReport.Detail.AddRow(pdfRow);
                        this.alrilixPdfReport.Detail.AddInterline();
                    }
            }
        }

        /// <summary>
        /// Adds a blank line and the dashed heading of the received section. Like the issued
        /// version, it is reached only through a header method that already checks the same option.
        /// </summary>
        private void BuildReceivedSection()
        {
            if (this.reportParams.ReceivedsIncludedOption)
            {
                this.alrilixPdfReport.Detail.AddInterline();
                this.AddText(this.alrilixPdfReport.Detail,"--- Fatture ricevute -------------------------------------------------------------------------------------------------------------------------------------------------------",2);
            }
        }

        /// <summary>
        /// Same layout and widths as the issued headings. The supplier column replaces the customer
        /// column, and registration date and protocol number replace document date and number.
        /// </summary>
        private void BuildReceivedHeader()
        {
            if (this.reportParams.ReceivedsIncludedOption)
            {
                AlrilixPdfRow row = null;
				this.BuildReceivedSection();

				row = this.alrilixPdfReport.Detail.NewRow();
                row.AddBoldStringField("  Prg.", 7);
                row.AddBoldStringField("|", 1);
                row.AddBoldStringField("Fornitore", 9);
                row.AddBoldStringField("|", 1);
                row.AddBoldStringField("Denominazione", 15);
                row.AddBoldStringField("|", 1);
                row.AddBoldStringField("Partita IVA", 11);
                row.AddBoldStringField("|", 1);
                row.AddBoldStringField("Codice fiscale", 16);
                row.AddBoldStringField("|", 1);
                row.AddBoldStringField("Data reg", 8);
                row.AddBoldStringField("|", 1);
                row.AddBoldStringField("Num. protocollo", 18);
                row.AddBoldStringField("|", 1);
                row.AddBoldStringField("Reg. IVA", 10);
                row.AddBoldStringField("|", 1);
                row.AddBoldStringField("Tipo documento", 19);
                row.AddBoldStringField("|", 1);
                row.AddBoldStringField("    Imponibile", 14);
                row.AddBoldStringField("|", 1);
                row.AddBoldStringField("      Imposta", 13);
                row.AddBoldStringField("|", 1);
                row.AddBoldStringField("Totale documento", 16);
                this.alrilixPdfReport.Detail.AddRow(row);
            }
        }

        /// <summary>
        /// Counterpart of BuildIssuedData for a received document. Amounts come from
        /// CalculateTotalReceivedRows, credit notes reverse their sign, and the printed row shows
        /// the registration date and protocol number. With ReceivedsIncludedOption off, the amount
        /// fields are left unchanged.
        /// </summary>
        private void BuildReceivedData(VATInvoiceDataReceived row)
        {
            if (this.reportParams.ReceivedsIncludedOption)
            {
                AlrilixPdfRow pdfRow = null;

                // Calcolo il totale documento
                this.documentTaxableAmount = 0;
                this.documentVATAmount = 0;
                // Each row read overwrites the two amounts, so the values kept are those of the
                // last row returned. With no rows they stay at zero.
                AlrilixDataReader reader = this.business.CalculateTotalReceivedRows(row.SupplyProgr, row.SupplyRowProgr);
                while (reader.Read())
                {
                    // A null value leaves the amount as it is, so a missing taxable or VAT figure
                    // prints as 0.00.
                    if ((AlrilixDecimal)reader[this.business.Definition.VATInvoiceDataReceivedRows_TaxableAmount.DBName] != (string)null)
                    {
                        this.documentTaxableAmount = (AlrilixDecimal)reader[this.business.Definition.VATInvoiceDataReceivedRows_TaxableAmount.DBName];
                    }
                    if ((AlrilixDecimal)reader[this.business.Definition.VATInvoiceDataReceivedRows_VATAmount.DBName] != (string)null)
                    {
                        this.documentVATAmount = (AlrilixDecimal)reader[this.business.Definition.VATInvoiceDataReceivedRows_VATAmount.DBName];
                    }
                }
                // The sign change uses the same two credit-note types as the row printing and the
                // VAT-code totals, so all three agree on the sign.
                if (row.DocumentType == VATInvoiceDataDocumentType.TD04_Nota_di_credito || row.DocumentType == VATInvoiceDataDocumentType.TD08_Nota_di_credito_semplificata)
                {
                    this.documentTaxableAmount *= -1m;
                    this.documentVATAmount *= -1m;
                }
                reader.Close();
                reader.Dispose();
                // The total is computed after the sign change, so a received credit note of 50.00
                // plus 11.00 prints -61.00.
                this.documentTotalAmount = this.documentTaxableAmount + this.documentVATAmount;
                
                pdfRow = this.alrilixPdfReport.Detail.NewRow();
                pdfRow.AddNewField(" ", 2);
                pdfRow.AddStringField(row.SupplyRowProgr.ToString(), 5);
                pdfRow.AddNewField(" ", 1);
                pdfRow.AddStringField(row.CustSupplCode, 9);
                pdfRow.AddNewField(" ", 1);
                pdfRow.AddStringField(String.IsNullOrEmpty(row.CompanyName) ? row.Surname + " " + row.Name : row.CompanyName, 15);
                pdfRow.AddNewField(" ", 1);
                pdfRow.AddStringField(row.VATFiscalCodeId, 11);
                pdfRow.AddNewField(" ", 1);
                pdfRow.AddStringField(row.FiscalCode, 16);
                pdfRow.AddNewField(" ", 1);
                // The registration date is printed in the same 8-character dd/MM/yy form as the
                // issued document date.
                pdfRow.AddStringField(row.DocumentRegistrationDate.ToString("dd/MM/yy"), 8);
                pdfRow.AddNewField(" ", 1);
                // The protocol number takes the 18-character column that holds the document number
                // in the issued section.
                pdfRow.AddStringField(row.ProtocolNumber, 18);
                pdfRow.AddNewField(" ", 1);
                pdfRow.AddStringField(row.VATRegisterId, 10);
                pdfRow.AddNewField(" ", 1);
                pdfRow.AddStringField(this.DocumentTypeDecode(row.DocumentType), 19);
                pdfRow.AddNewField(" ", 1);
                pdfRow.AddStringRightAlignedField(this.documentTaxableAmount.ToString("#,#0.00"), 14);
                pdfRow.AddNewField(" ", 1);
                pdfRow.AddStringRightAlignedField(this.documentVATAmount.ToString("#,#0.00"), 13);
                pdfRow.AddNewField(" ", 1);
                pdfRow.AddStringRightAlignedField(this.documentTotalAmount.ToString("#,#0.00"), 16);
                this.alrilixPdfReport.Detail.AddRow(pdfRow);
            }
        }

        /// <summary>
        /// Same file-name and position line as for issued documents, printed only when received
        /// details are enabled.
        /// </summary>
        private void BuildReceivedFileData(VATInvoiceDataReceived row)
        {
            if (this.reportParams.ReceivedsIncludedOption)
            {
                AlrilixPdfRow pdfRow = null;
                pdfRow = this.alrilixPdfReport.Detail.NewRow();
                pdfRow.AddBoldStringField(" ", 63);
                pdfRow.AddBoldStringField("Nome file:", 11);
                pdfRow.AddStringField(row.FileName, 52);
                pdfRow.AddNewField(" ", 12);
                pdfRow.AddBoldStringField("Posizione:", 11);
                pdfRow.AddStringField(row.FilePosition.ToString(), 8);
                this.alrilixPdfReport.Detail.AddRow(pdfRow);
            }
        }

        /// <summary>
        /// Dashed rule and VAT-row headings for a received document, indented 18 characters to
        /// match the rows that follow.
        /// </summary>
        private void BuildReceivedRowsHeader()
        {
            if (this.reportParams.ReceivedsIncludedOption)
            {
                AlrilixPdfRow row = null;
                this.AddText(this.alrilixPdfReport.Detail, "---------------------------------------------------------------------------------------------------------------------------------------------------------", 18);

                row = this.alrilixPdfReport.Detail.NewRow();
                row.AddBoldStringField(" ", 18);
                row.AddBoldStringField("Prg.", 5);
                row.AddBoldStringField("|", 1);
                row.AddBoldStringField("Cod.IVA", 7);
                row.AddBoldStringField("|", 1);
                row.AddBoldStringField("Descrizione IVA", 29);
                row.AddBoldStringField("|", 1);
                row.AddBoldStringField("    Imponibile", 14);
                row.AddBoldStringField("|", 1);
                row.AddBoldStringField("      Imposta", 13);
                row.AddBoldStringField("|", 1);
                row.AddBoldStringField("  % IVA", 7);
                row.AddBoldStringField("|", 1);
                row.AddBoldStringField("Natura IVA", 29);
                row.AddBoldStringField("|", 1);
                row.AddBoldStringField("Esigibil. IVA", 13);
                row.AddBoldStringField("|", 1);
                row.AddBoldStringField("    Detraibile", 14);
                row.AddBoldStringField("|", 1);
                row.AddBoldStringField("Spese ded", 9);
                this.alrilixPdfReport.Detail.AddRow(row);
            }
        }

        /// <summary>
        /// Adds one received VAT row to the VAT-code totals and, when ReceivedsIncludedOption is
        /// on, prints it. The totals are updated first, so the supplier review is complete even
        /// when received details are hidden.
        /// </summary>
        private void BuildReceivedRowsData(VATInvoiceDataReceived master, VATInvoiceDataReceivedRows row)
        {
            AlrilixPdfRow pdfRow = null;
			AlrilixBool credit = false;
			if (master.DocumentType == VATInvoiceDataDocumentType.TD04_Nota_di_credito || master.DocumentType == VATInvoiceDataDocumentType.TD08_Nota_di_credito_semplificata )
			{
				credit = true;
			}
				// A new code starts an entry with the first row's description and rate. Later rows
				// only add amounts, with credit-note rows subtracting. As in the issued version, a
				// null VATCode makes the dictionary throw.
				if (!this.vatCodeTotal.ContainsKey(row.VATCode))
				{
					VATCodeTotal total = new VATCodeTotal();
					total.Description = row.VATCodeCode_VATName;
					total.TaxRate = row.TaxRate;
					if (credit)
					{
						total.TaxableAmount = row.TaxableAmount * -1m;
						total.VatAmount = row.VATAmount * -1m;
					}
					else
					{
						total.TaxableAmount = row.TaxableAmount;
						total.VatAmount = row.VATAmount;
					}
					this.vatCodeTotal.Add(row.VATCode,total);
				}
				else
				{
					VATCodeTotal total = this.vatCodeTotal[row.VATCode];
					if (credit)
					{
						total.TaxableAmount = total.TaxableAmount + row.TaxableAmount * -1m;
						total.VatAmount = total.VatAmount + row.VATAmount * -1m;
					}
					else
					{
						total.TaxableAmount = total.TaxableAmount + row.TaxableAmount;
						total.VatAmount = total.VatAmount + row.VATAmount;
					}
				}

            if (this.reportParams.ReceivedsIncludedOption)
            {
                // Creo la riga pdf
                pdfRow = this.alrilixPdfReport.Detail.NewRow();
				pdfRow.AddStringField(" ", 18);
				pdfRow.AddStringField(row.SupplyVatRowProgr.ToString(), 5);
				pdfRow.AddNewField(" ", 1);
				pdfRow.AddStringField(row.VATCode, 7);
				pdfRow.AddNewField(" ", 1);
				pdfRow.AddStringField(row.VATCodeCode_VATName, 29);
				pdfRow.AddNewField(" ", 1);
				// Amounts of credit-note rows print with reversed sign, matching how they enter
				// the totals.
				pdfRow.AddStringRightAlignedField(((credit) ? row.TaxableAmount * -1m : row.TaxableAmount).ToString("#,#0.00"), 14);
				pdfRow.AddNewField(" ", 1);
				pdfRow.AddStringRightAlignedField(((credit) ? row.VATAmount * -1m : row.VATAmount).ToString("#,#0.00"), 13);
				pdfRow.AddNewField(" ", 1);
				pdfRow.AddStringRightAlignedField(row.TaxRate.ToString("#,#0.00"), 7);
				pdfRow.AddNewField(" ", 1);
				pdfRow.AddStringField(this.NatureTypeDecode(row.Nature), 29);
				pdfRow.AddNewField(" ", 1);
				pdfRow.AddStringField(this.ChargeabilityTaxTypeDecode(row.ChargeabilityTax), 13);
				pdfRow.AddNewField(" ", 1);
				// The deductible value is reversed for credit notes, while the tax rate printed
				// two cells earlier is not.
				pdfRow.AddStringRightAlignedField(((credit) ? row.DeductibleRate * -1m : row.DeductibleRate).ToString("#,#0.00"), 14);
				pdfRow.AddNewField(" ", 5);
				pdfRow.AddStringField(row.IsDeductible.IsTrue ? "X" : " ", 1);
				this.alrilixPdfReport.Detail.AddRow(pdfRow);
			}
        }
		
        /// <summary>
        /// Closes the VAT rows of one received document with a dashed rule indented 8 characters.
        /// </summary>
        private void BuildReceivedRowsFooter()
        {
            if (this.reportParams.ReceivedsIncludedOption)
            {
                this.AddText(this.alrilixPdfReport.Detail, "---------------------------------------------------------------------------------------------------------------------------------------------------------------------", 8);
            }
        }

        /// <summary>
        /// Prints one bold line with a supplier's code, name, document count and summed signed
        /// amounts, followed by a blank line. It is called at each supplier break and after the
        /// last record, and only when received details are enabled.
        /// </summary>
        private void BuildReceivedSupplTotal(string supplCode, string supplName, AlrilixDecimal totalTaxableAmount, AlrilixDecimal totalVATAmount, AlrilixInt docNumber)
        {
            if (this.reportParams.ReceivedsIncludedOption)
            {
                AlrilixPdfRow pdfRow = null;
                pdfRow = this.alrilixPdfReport.Detail.NewRow();
                pdfRow.AddBoldStringField("  Totali fornit. ", 17);
                pdfRow.AddBoldStringField(supplCode, 9);
                pdfRow.AddNewField(" ", 1);
                pdfRow.AddBoldStringField(supplName, 35);
                pdfRow.AddNewField(" ", 1);
                pdfRow.AddBoldStringField("Num. tot. ", 10);
                pdfRow.AddStringRightAlignedField(docNumber.ToString(), 6);
                pdfRow.AddBoldStringField("  Imponibile", 12);
                pdfRow.AddStringRightAlignedField(totalTaxableAmount.ToString("#,#0.00"), 18);
                pdfRow.AddBoldStringField("  Imposta", 9);
                pdfRow.AddStringRightAlignedField(totalVATAmount.ToString("#,#0.00"), 18);
                pdfRow.AddBoldStringField("  Totale doc.", 13);
                // Total of the group is taxable plus VAT, worked out from the two sums passed in.
                AlrilixDecimal totale = totalTaxableAmount + totalVATAmount;
                pdfRow.AddStringRightAlignedField(totale.ToString("#,#0.00"), 18); 
                this.alrilixPdfReport.Detail.AddRow(pdfRow);
                this.alrilixPdfReport.Detail.AddInterline();
            }
        }

        /// <summary>
        /// Prints the supplier count returned by CustSupplCounter and the number of received
        /// documents, between blank lines.
        /// </summary>
        private void BuildReceivedFooter()
        {
            if (this.reportParams.ReceivedsIncludedOption)
            {
                AlrilixPdfRow pdfRow = null;
                this.alrilixPdfReport.Detail.AddInterline();
                pdfRow = this.alrilixPdfReport.Detail.NewRow();
                pdfRow.AddBoldStringField("  Numero totale fornitori:", 28);
                // Counts are turned into AlrilixDecimal to use the #,#0 pattern, which prints no
                // decimals and groups thousands.
                AlrilixDecimal valore = (AlrilixDecimal)this.business.VATInvoiceDataReceiveds.CustSupplCounter();
                pdfRow.AddBoldStringRightAlignedField(valore.ToString("#,#0"), 10);
                pdfRow.AddBoldStringField("                          Numero totale documenti:", 51);
                valore = (AlrilixDecimal)this.business.VATInvoiceDataReceiveds.Count;
                pdfRow.AddBoldStringRightAlignedField(valore.ToString("#,#0"), 10);
                this.alrilixPdfReport.Detail.AddRow(pdfRow);
                this.alrilixPdfReport.Detail.AddInterline();
            }
        }

        /// <summary>
        /// Prints the per-VAT-code summary of the received section when AddSuppliersReviewOption is
        /// on and at least one received VAT row was seen, whether or not the received details were
        /// printed.
        /// </summary>
        private void BuildVATSuppliersReview()
        {
            if (this.reportParams.AddSuppliersReviewOption)
            {
                AlrilixPdfRow pdfRow = null;
                    if (this.vatCodeTotal.Count > 0)
                    {
                        // Codes are sorted as text with the default string comparer before
                        // printing, the same ordering as the customer review.
                        List<string> keys = new List<string>(this.vatCodeTotal.Keys);
                        keys.Sort();
                        this.alrilixPdfReport.Detail.AddInterline();
                        pdfRow = this.alrilixPdfReport.Detail.NewRow();
                        // Uses the same 138-character heading and rule layout as the customer
                        // review, so both summaries line up in the same columns.
                        pdfRow.AddBoldStringField("                      Riepilogo IVA Fornitori --------------------------------------------------------------------------------------------", 138);
                        this.alrilixPdfReport.Detail.AddRow(pdfRow);

                        pdfRow = this.alrilixPdfReport.Detail.NewRow();
                        //       123456789 123456789 123456789 123456789 123456789 123456789 123456789 123456789 123456789 123456789 123456789 123456789 123456
                        pdfRow.AddBoldStringField("                      Codice  |Descrizione                                         |      % IVA|          Imponibile|              Imposta", 138);
                        this.alrilixPdfReport.Detail.AddRow(pdfRow);

                        VATCodeTotal total;
                        foreach (string code in keys)
                        {
                            total = this.vatCodeTotal[code];
                            pdfRow = this.alrilixPdfReport.Detail.NewRow();
                            pdfRow.AddNewField(" ", 21);
                            pdfRow.AddStringField(code, 8);
                            pdfRow.AddNewField(" ", 1);
                            pdfRow.AddStringField(total.Description, 51);
                            pdfRow.AddNewField(" ", 1);
                            pdfRow.AddStringRightAlignedField(total.TaxRate.ToString("#,#0.00"), 9);
                            pdfRow.AddNewField(" ", 1);
                            pdfRow.AddStringRightAlignedField(total.TaxableAmount.ToString("#,#0.00"), 20);
                            pdfRow.AddNewField(" ", 1);
                            pdfRow.AddStringRightAlignedField(total.VatAmount.ToString("#,#0.00"), 20);
                            this.alrilixPdfReport.Detail.AddRow(pdfRow);
                        }
                        pdfRow = this.alrilixPdfReport.Detail.NewRow();
                        //       123456789 123456789 123456789 123456789 123456789 123456789 123456789 123456789 123456789 123456789 123456789 123456789 123456
                        pdfRow.AddBoldStringField("                      --------------------------------------------------------------------------------------------------------------------", 138);
                        this.alrilixPdfReport.Detail.AddRow(pdfRow);
                        this.alrilixPdfReport.Detail.AddInterline();
                    }
            }
        }

        /// <summary>
        /// Has an empty body, so the call at the start of Build adds nothing.
        /// </summary>
        private void BuildMasterHeader()
        {
        }

		/// <summary>
		/// Returns the code of the first loaded user whose id equals userID. It returns an empty
		/// string for the Null id or for an id that matches no loaded user.
		/// </summary>
		private string MadeUserDecode(AlrilixInt userID)
		{
			if (userID == AlrilixInt.Null)
			{ 
				return "";
			}
			else
			{
				foreach (FwUser user in this.users)
				{
					if (user.UserID == userID)
					{
						return user.Code;
					}
				}
			}
			return "";
		}

        /// <summary>
        /// Prints the general part of a supply: company and supply identification, creation data,
        /// generated files, taxpayer data, and optional blocks for declarant, permanent
        /// establishment, fiscal representative and intermediary. Each optional block appears only
        /// when at least one of its own fields has a value.
        /// </summary>
        private void BuildMasterData()
        {
            AlrilixPdfField pdfField = null;
            AlrilixPdfRow pdfRow = null;

			// Dati testata fornitura
            this.alrilixPdfReport.Detail.AddInterline();
			this.AddText(this.alrilixPdfReport.Detail,"--- Comunicazione ----------------------------------------------------------------------------------------------------------------------------------------------------------", 2);

			// The first row carries company code, supply number, year and period, with the period
			// turned into an Italian label by PeriodTypeDecode.
			pdfRow = this.alrilixPdfReport.Detail.NewRow();
            pdfRow.AddBoldStringField("  Codice azienda:", 20);
            pdfRow.AddStringField(this.business.CompanyCode, 39);
			pdfRow.AddBoldStringField("Num. fornitura:", 20);
			pdfRow.AddStringField(this.business.SupplyProgr.ToString(), 10);
			pdfRow.AddBoldStringField("       Anno:", 17);
			pdfRow.AddStringField(this.business.VATYear.ToString(), 14);
			pdfRow.AddBoldStringField("     Periodo:", 16);
			pdfRow.AddStringField(this.PeriodTypeDecode(this.business.Period), 17);
			this.alrilixPdfReport.Detail.AddRow(pdfRow);

			pdfRow = this.alrilixPdfReport.Detail.NewRow();
			pdfRow.AddBoldStringField("  Creazione:", 20);
			// The creating user is shown by user code, resolved against the list loaded in the
			// constructor. An unknown or Null id prints empty.
			pdfRow.AddStringField(this.MadeUserDecode(this.business.MadeUser), 39);
			pdfRow.AddBoldStringField("Data di creazione:", 20);
			// The creation date is printed with its default ToString, not the dd/MM/yy pattern
			// used in the document rows.
			pdfRow.AddStringField(this.business.MadeDate.ToString(), 45);
			pdfRow.AddBoldStringField(" Annullata:", 12);
			pdfRow.AddStringField(this.business.Canceled.IsTrue ? "Si" : "No", 2);
			this.alrilixPdfReport.Detail.AddRow(pdfRow);



			// Dati fornitura
			if (this.business.VATInvoiceDataFileSendings.Count > 0)
			{
				// The file list is printed only when the supply has at least one file-sending
				// record.
				this.AddText(this.alrilixPdfReport.Detail, "--- Dati comunicazione -----------------------------------------------------------------------------------------------------------------------------------------------------", 2);

				pdfRow = this.alrilixPdfReport.Detail.NewRow();
				pdfRow.AddBoldStringField("  Elenco file generati", 50);
				this.alrilixPdfReport.Detail.AddRow(pdfRow);

				// first starts false and becomes true after the first entry, so a blank line
				// separates entries but none comes before the first.
				bool first = false;
				foreach (VATInvoiceDataFileSending fileSending in this.business.VATInvoiceDataFileSendings)
				{
					if (first)
					{
						this.alrilixPdfReport.Detail.AddInterline();
					}
					first = true;
					pdfRow = this.alrilixPdfReport.Detail.NewRow();
					pdfRow.AddBoldStringField("  Nome file:",13);
					pdfRow.AddStringField(fileSending.FileName, 45);
					pdfRow.AddBoldStringField(" Tipo file:", 21);
					// Generation type and status are nullable. Their decode methods print a single
					// space when the value is null or not listed.
					pdfRow.AddStringField(this.FileGenerationTypeDecode(fileSending.FileGenerationType), 45);
					pdfRow.AddBoldStringField(" Validato:", 12);
					pdfRow.AddStringField(fileSending.FileValidated.IsTrue ? "Si" : "No", 2);
					this.alrilixPdfReport.Detail.AddRow(pdfRow);
					pdfRow = this.alrilixPdfReport.Detail.NewRow();
					pdfRow.AddBoldStringField("  Data gen.:", 13);
					pdfRow.AddStringField(fileSending.FileGenerationDate.ToString(), 45);
					pdfRow.AddBoldStringField(" Data invio:", 21);
					pdfRow.AddStringField(fileSending.FileSendingDate.ToString(), 45);
					pdfRow.AddBoldStringField(" Stato:   ", 12);
					pdfRow.AddStringField(this.FileStatusTypeDecode(fileSending.FileState), 27);
					this.alrilixPdfReport.Detail.AddRow(pdfRow);
					// The identifier line is added only when at least one of the two ids is
					// present.
					if (!String.IsNullOrEmpty(fileSending.FileId) || !String.IsNullOrEmpty(fileSending.HubId))
					{
						pdfRow = this.alrilixPdfReport.Detail.NewRow();
						pdfRow.AddBoldStringField("  Id file:", 13);
						pdfRow.AddStringField(fileSending.FileId, 45);
						pdfRow.AddBoldStringField(" Id LorbeZo: ", 21);
						pdfRow.AddStringField(fileSending.HubId, 45);
						this.alrilixPdfReport.Detail.AddRow(pdfRow);
					}
				}
			}
			
			// Dati contribuente
			this.AddText(this.alrilixPdfReport.Detail, "--- Dati generali ----------------------------------------------------------------------------------------------------------------------------------------------------------", 2);

			// From here on, labels use the bold shortcut, and values are plain fields built with
			// NewField and an explicit width before being added to the row.
			pdfRow = this.alrilixPdfReport.Detail.NewRow();
            pdfRow.AddBoldStringField("  Contribuente",50);
            this.alrilixPdfReport.Detail.AddRow(pdfRow);

            pdfRow = this.alrilixPdfReport.Detail.NewRow();
            pdfRow.AddBoldStringField("  Partita IVA:",20);
            pdfField = pdfRow.NewField();
            pdfField.Width = 39;
            pdfField.Value = this.business.VATFiscalCodeId;
            pdfRow.AddField(pdfField);
            pdfRow.AddBoldStringField("Codice fiscale:", 20);
            pdfField = pdfRow.NewField();
            pdfField.Width = 45;
            pdfField.Value = this.business.FiscalCode;
            pdfRow.AddField(pdfField);
            this.alrilixPdfReport.Detail.AddRow(pdfRow);

            pdfRow = this.alrilixPdfReport.Detail.NewRow();
            pdfRow.AddBoldStringField("  Denominazione:", 20);
            pdfField = pdfRow.NewField();
            pdfField.Width = 80;
            pdfField.Value = this.business.CompanyName;
            pdfRow.AddField(pdfField);
            this.alrilixPdfReport.Detail.AddRow(pdfRow);

            pdfRow = this.alrilixPdfReport.Detail.NewRow();
            pdfRow.AddBoldStringField("  Nome:", 20);
            pdfField = pdfRow.NewField();
            pdfField.Width = 69;
            pdfField.Value = this.business.Name;
            pdfRow.AddField(pdfField);
            pdfRow.AddBoldStringField("       Cognome:", 17);
            pdfField = pdfRow.NewField();
            pdfField.Width = 65;
            pdfField.Value = this.business.Surname;
            pdfRow.AddField(pdfField);
            this.alrilixPdfReport.Detail.AddRow(pdfRow);

            pdfRow = this.alrilixPdfReport.Detail.NewRow();
            pdfRow.AddBoldStringField("  Indirizzo:", 20);
            pdfField = pdfRow.NewField();
            pdfField.Width = 76;
            pdfField.Value = this.business.OfficeAddress;
            pdfRow.AddField(pdfField);
            // The street-number label and value are added only when a number is present, so the
            // address row is shorter otherwise.
            if (!String.IsNullOrEmpty(this.business.OfficeStreetNumber))
            {
                pdfRow.AddBoldStringField("n.:", 10);
                pdfField = pdfRow.NewField();
                pdfField.Width = 15;
                pdfField.Value = this.business.OfficeStreetNumber;
                pdfRow.AddField(pdfField);
            }
            this.alrilixPdfReport.Detail.AddRow(pdfRow);

            pdfRow = this.alrilixPdfReport.Detail.NewRow();
            pdfRow.AddBoldStringField("  Comune:", 20);
            pdfField = pdfRow.NewField();
            pdfField.Width = 76;
            pdfField.Value = this.business.OfficeCity;
            pdfRow.AddField(pdfField);
            // Postal code, province and country follow the city on the same row, each with its own
            // fixed width.
            pdfRow.AddBoldStringField("CAP:",10);
            pdfField = pdfRow.NewField();
            pdfField.Width = 19;
            pdfField.Value = this.business.OfficePostalCode;
            pdfRow.AddField(pdfField);
            pdfRow.AddBoldStringField("Provincia:", 11);
            pdfField = pdfRow.NewField();
            pdfField.Width = 10;
            pdfField.Value = this.business.OfficeProvince;
            pdfRow.AddField(pdfField);
            pdfRow.AddBoldStringField("Nazione:", 9);
            pdfField = pdfRow.NewField();
            pdfField.Width = 4;
            pdfField.Value = this.business.OfficeCountry;
            pdfRow.AddField(pdfField);
            this.alrilixPdfReport.Detail.AddRow(pdfRow);

            // The declarant block appears when either the subscriber fiscal code or the role code
            // is set. Its labels are italic fields rather than bold ones.
            if (!String.IsNullOrEmpty(this.business.SubscriberFiscalCode) || !String.IsNullOrEmpty(this.business.PositionCode))
            {
                pdfRow = this.alrilixPdfReport.Detail.NewRow();
                pdfField = pdfRow.NewField();
                pdfField.Width = 50;
                pdfField.Font.FontType = FontType.TimesItalic;
                pdfField.Value = "  Dichiarante (compilare se diverso dal contribuente)";
                pdfRow.AddField(pdfField);
                this.alrilixPdfReport.Detail.AddRow(pdfRow);
                pdfRow = this.alrilixPdfReport.Detail.NewRow();
                pdfField = pdfRow.NewField();
                pdfField.Width = 20;
                pdfField.Font.FontType = FontType.TimesItalic;
                pdfField.Value = "  Codice fiscale:";
                pdfRow.AddField(pdfField);
                pdfField = pdfRow.NewField();
                pdfField.Width = 39;
                // An empty subscriber fiscal code is printed as one space, so the value cell has
                // content even when the block is shown only because of the role code.
                pdfField.Value = !String.IsNullOrEmpty(this.business.SubscriberFiscalCode) ? this.business.SubscriberFiscalCode : " "; 
                pdfRow.AddField(pdfField);
                // The role label and value are added only when a role code is present.
                if (!String.IsNullOrEmpty(this.business.PositionCode))
                {
                    pdfField = pdfRow.NewField();
                    pdfField.Width = 20;
                    pdfField.Font.FontType = FontType.TimesItalic;
                    pdfField.Value = "Carica:";
                    pdfRow.AddField(pdfField);
                    pdfField = pdfRow.NewField();
                    pdfField.Width = 80;
                    // Role code followed by its name, separated by a space.
                    pdfField.Value = this.business.PositionCode + " " + this.business.Position_PositionName;
                    pdfRow.AddField(pdfField);
                }
                this.alrilixPdfReport.Detail.AddRow(pdfRow);
            }
            // The outer test is the union of the two inner tests, so the "Altri dati" heading is
            // printed only when at least one of the sub-blocks below will be.
            if (!String.IsNullOrEmpty(this.business.PermEstabAddress) ||
                !String.IsNullOrEmpty(this.business.PermEstabStreetNumber) ||
                !String.IsNullOrEmpty(this.business.PermEstabCity) ||
                !String.IsNullOrEmpty(this.business.PermEstabPostalCode) ||
                !String.IsNullOrEmpty(this.business.PermEstabProvince) ||
                !String.IsNullOrEmpty(this.business.PermEstabCountry) ||
                !String.IsNullOrEmpty(this.business.FiscalRepVATFiscalCodeId) ||
                !String.IsNullOrEmpty(this.business.FiscalRepCompanyName) ||
                !String.IsNullOrEmpty(this.business.FiscalRepName) ||
                !String.IsNullOrEmpty(this.business.FiscalRepSurname))
            {
                this.AddText(this.alrilixPdfReport.Detail, "--- Altri dati -------------------------------------------------------------------------------------------------------------------------------------------------------------", 2);
                // The permanent establishment block appears when any of its six address fields has
                // a value. Empty fields then print as empty cells in their place.
                if (!String.IsNullOrEmpty(this.business.PermEstabAddress) ||
                    !String.IsNullOrEmpty(this.business.PermEstabStreetNumber) ||
                    !String.IsNullOrEmpty(this.business.PermEstabCity) ||
                    !String.IsNullOrEmpty(this.business.PermEstabPostalCode) ||
                    !String.IsNullOrEmpty(this.business.PermEstabProvince) ||
                    !String.IsNullOrEmpty(this.business.PermEstabCountry))
                {
                    pdfRow = this.alrilixPdfReport.Detail.NewRow();
                    pdfField = pdfRow.NewField();
                    pdfField.Width = 150;
                    pdfField.Font.FontType = FontType.TimesItalic;
                    pdfField.Value = "  Stabile organizzazione (compilare nel caso di azienda non residente con stabile organizzazione in Italia)";
                    pdfRow.AddField(pdfField);
                    this.alrilixPdfReport.Detail.AddRow(pdfRow);
                    pdfRow = this.alrilixPdfReport.Detail.NewRow();
                    pdfField = pdfRow.NewField();
                    pdfField.Width = 20;
                    pdfField.Font.FontType = FontType.TimesItalic;
                    pdfField.Value = "  Indirizzo:";
                    pdfRow.AddField(pdfField);
                    pdfField = pdfRow.NewField();
                    pdfField.Width = 76;
                    pdfField.Value = this.business.PermEstabAddress;
                    pdfRow.AddField(pdfField);
                    // The street number and its label are added only when present, as in the
                    // taxpayer address.
                    if (!String.IsNullOrEmpty(this.business.PermEstabStreetNumber))
                    {
                        pdfField = pdfRow.NewField();
                        pdfField.Width = 10;
                        pdfField.Font.FontType = FontType.TimesItalic;
                        pdfField.Value = "n.:";
                        pdfRow.AddField(pdfField);
                        pdfField = pdfRow.NewField();
                        pdfField.Width = 15;
                        pdfField.Value = this.business.PermEstabStreetNumber;
                        pdfRow.AddField(pdfField);
                    }
                    this.alrilixPdfReport.Detail.AddRow(pdfRow);
                    pdfRow = this.alrilixPdfReport.Detail.NewRow();
                    pdfField = pdfRow.NewField();
                    pdfField.Width = 20;
                    pdfField.Font.FontType = FontType.TimesItalic;
                    pdfField.Value = "  Comune:";
                    pdfRow.AddField(pdfField);
                    pdfField = pdfRow.NewField();
                    pdfField.Width = 76;
                    pdfField.Value = this.business.PermEstabCity;
                    pdfRow.AddField(pdfField);
                    pdfField = pdfRow.NewField();
                    pdfField.Width = 10;
                    pdfField.Font.FontType = FontType.TimesItalic;
                    pdfField.Value = "CAP:";
                    pdfRow.AddField(pdfField);
                    pdfField = pdfRow.NewField();
                    pdfField.Width = 19;
                    pdfField.Value = this.business.PermEstabPostalCode;
                    pdfRow.AddField(pdfField);
                    pdfField = pdfRow.NewField();
                    pdfField.Width = 11;
                    pdfField.Font.FontType = FontType.TimesItalic;
                    pdfField.Value = "Provincia:";
                    pdfRow.AddField(pdfField);
                    pdfField = pdfRow.NewField();
                    pdfField.Width = 10;
                    pdfField.Value = this.business.PermEstabProvince;
                    pdfRow.AddField(pdfField);
                    pdfField = pdfRow.NewField();
                    pdfField.Width = 9;
                    pdfField.Font.FontType = FontType.TimesItalic;
                    pdfField.Value = "Nazione:";
                    pdfRow.AddField(pdfField);
                    pdfField = pdfRow.NewField();
                    pdfField.Width = 4;
                    pdfField.Value = this.business.PermEstabCountry;
                    pdfRow.AddField(pdfField);
                    this.alrilixPdfReport.Detail.AddRow(pdfRow);
                }
                // The fiscal representative block appears when any of its four fields is set. All
                // four rows are then printed, including those whose value is empty.
                if (!String.IsNullOrEmpty(this.business.FiscalRepVATFiscalCodeId) ||
                    !String.IsNullOrEmpty(this.business.FiscalRepCompanyName) ||
                    !String.IsNullOrEmpty(this.business.FiscalRepName) ||
                    !String.IsNullOrEmpty(this.business.FiscalRepSurname))
                {
                    pdfRow = this.alrilixPdfReport.Detail.NewRow();
                    pdfField = pdfRow.NewField();
                    pdfField.Width = 150;
                    pdfField.Font.FontType = FontType.TimesItalic;
                    pdfField.Value = "  Rappresentante fiscale (compilare qualora l'azienda si avvalga di un rappresentante fiscale in Italia)";
                    pdfRow.AddField(pdfField);
                    this.alrilixPdfReport.Detail.AddRow(pdfRow);
                    pdfRow = this.alrilixPdfReport.Detail.NewRow();
                    pdfField = pdfRow.NewField();
                    pdfField.Width = 20;
                    pdfField.Font.FontType = FontType.TimesItalic;
                    pdfField.Value = "  Partita IVA:";
                    pdfRow.AddField(pdfField);
                    pdfField = pdfRow.NewField();
                    pdfField.Width = 39;
                    pdfField.Value = this.business.FiscalRepVATFiscalCodeId;
                    pdfRow.AddField(pdfField);
                    this.alrilixPdfReport.Detail.AddRow(pdfRow);
                    pdfRow = this.alrilixPdfReport.Detail.NewRow();
                    pdfField = pdfRow.NewField();
                    pdfField.Width = 20;
                    pdfField.Font.FontType = FontType.TimesItalic;
                    pdfField.Value = "  Denominazione:";
                    pdfRow.AddField(pdfField);
                    pdfField = pdfRow.NewField();
                    pdfField.Width = 80;
                    pdfField.Value = this.business.FiscalRepCompanyName;
                    pdfRow.AddField(pdfField);
                    this.alrilixPdfReport.Detail.AddRow(pdfRow);
                    pdfRow = this.alrilixPdfReport.Detail.NewRow();
                    pdfField = pdfRow.NewField();
                    pdfField.Width = 20;
                    pdfField.Font.FontType = FontType.TimesItalic;
                    pdfField.Value = "  Nome:";
                    pdfRow.AddField(pdfField);
                    pdfField = pdfRow.NewField();
                    pdfField.Width = 69;
                    pdfField.Value = this.business.FiscalRepName;
                    pdfRow.AddField(pdfField);
                    pdfField = pdfRow.NewField();
                    pdfField.Width = 17;
                    pdfField.Font.FontType = FontType.TimesItalic;
                    pdfField.Value = "       Cognome:";
                    pdfRow.AddField(pdfField);
                    pdfField = pdfRow.NewField();
                    pdfField.Width = 65;
                    pdfField.Value = this.business.FiscalRepSurname;
                    pdfRow.AddField(pdfField);
                    this.alrilixPdfReport.Detail.AddRow(pdfRow);
                }
            }
            // The intermediary block depends on the fiscal code or on the text forms of the
            // commitment date and commitment type. When any of these is non-empty, all three
            // values are printed on one row.
            if (!String.IsNullOrEmpty(this.business.RepresentativeFiscalCode) || !String.IsNullOrEmpty(this.business.CommitmentDate.ToString()) || !String.IsNullOrEmpty(this.business.CommitmentSubmission.ToString()))
            { 
                this.AddText(this.alrilixPdfReport.Detail, "--- Intermediario ----------------------------------------------------------------------------------------------------------------------------------------------------------", 2);
                pdfRow = this.alrilixPdfReport.Detail.NewRow();
                pdfField = pdfRow.NewField();
                pdfField.Width = 20;
                pdfField.Font.FontType = FontType.TimesItalic;
                pdfField.Value = "  Codice fiscale:";
                pdfRow.AddField(pdfField);
                pdfField = pdfRow.NewField();
                pdfField.Width = 20;
                pdfField.Value = this.business.RepresentativeFiscalCode;
                pdfRow.AddField(pdfField);

                pdfField = pdfRow.NewField();
                pdfField.Width = 14;
                pdfField.Font.FontType = FontType.TimesItalic;
                pdfField.Value = "Data Impegno:";
                pdfRow.AddField(pdfField);
                pdfField = pdfRow.NewField();
                pdfField.Width = 23;
                pdfField.Value = this.business.CommitmentDate;
                pdfRow.AddField(pdfField);
                pdfField = pdfRow.NewField();
                pdfField.Width = 29;
                pdfField.Font.FontType = FontType.TimesItalic;
                pdfField.Value = "Impegno alla presentazione:";
                pdfRow.AddField(pdfField);
                pdfField = pdfRow.NewField();
                pdfField.Width = 50;
                // CommitmentSubmissionTypeDecode prints a single space for a null or unlisted
                // commitment type.
                pdfField.Value = this.CommitmentSubmissionTypeDecode(this.business.CommitmentSubmission);
                pdfRow.AddField(pdfField);
                this.alrilixPdfReport.Detail.AddRow(pdfRow);
            }
            // Two blank lines separate the general data from the invoice sections that follow.
            this.alrilixPdfReport.Detail.AddInterline();
			this.alrilixPdfReport.Detail.AddInterline();
		}

        /// <summary>
        /// With NewPageOption on, each supply is followed by a page break, so the next supply
        /// starts on a new page.
        /// </summary>
        private void BuildMasterFooter()
        {
			if (this.reportParams.NewPageOption)
			{ 
				this.alrilixPdfReport.Detail.AddNewPageAfter();
			}
        }

        /// <summary>
        /// Has an empty body, so the call near the end of BuildPdfReport adds no rows.
        /// </summary>
        private void BuidPageFooter()
        {
        }

        /// <summary>
        /// Line width in characters used only by AddTextCentered to work out the indent.
        /// </summary>
        private int LineCharacterNumber
        {
            get
            {
                return 123;
            }
        }	

        /// <summary>
        /// Writes a dashed rule indented 2 characters as a text row. BuildTitle uses it above and
        /// below the title.
        /// </summary>
        private AlrilixPdfField AddLine(AlrilixPdfSection section)
        {
            return this.AddText(section, "----------------------------------------------------------------------------------------------------------------------------------------------------------------------------", 2);
        }

        /// <summary>
        /// Centres a message by indenting it half the unused width, with integer division. Example:
        /// the title with the row-progressive wording is 33 + 33 = 66 characters, so the indent is
        /// (123 − 66) / 2 = 28.
        /// </summary>
        private AlrilixPdfField AddTextCentered(AlrilixPdfSection section, string msg)
        {
            return this.AddText(section, msg, (this.LineCharacterNumber - msg.Length) / 2);
        }

        /// <summary>
        /// Appends to the given section one row that holds an indent and a single field with the
        /// message. It returns the field so a caller can change it further. The callers here ignore
        /// the return value.
        /// </summary>
        private AlrilixPdfField AddText(AlrilixPdfSection section, String msg, int indentation)
        {
            AlrilixPdfRow content = null;
            AlrilixPdfField contentField = null;
            content = section.NewRow();
            content.AddIndentation(indentation);
            contentField = content.NewField();
            contentField.Value = msg;
            content.AddField(contentField);
            section.AddRow(content);
            return contentField;
        }

        /// <summary>
        /// Thin wrapper that adds a blank line to the given section.
        /// </summary>
        private void AddInterline(AlrilixPdfSection section)
        {
            section.AddInterline();
        }

		/// <summary>
		/// Maps the supply period, whether semester, quarter or month, to its Italian label. Any
		/// value not listed prints "Non definito".
		/// </summary>
		private String PeriodTypeDecode(VATInvoiceDataPeriod value)
        {
			switch (value)
			{ 
				case VATInvoiceDataPeriod.I_semestre:
					return "I semestre";
				case VATInvoiceDataPeriod.I_trimestre:
					return "I trimestre";
				case VATInvoiceDataPeriod.II_semestre:
					return "II semestre";
				case VATInvoiceDataPeriod.II_trimestre:
					return "II trimestre";
				case VATInvoiceDataPeriod.III_trimestre:
					return "III trimestre";
				case VATInvoiceDataPeriod.IV_trimestre:
					return "IV trimestre";
                case VATInvoiceDataPeriod.Gennaio:
                    return "Gennaio";
                case VATInvoiceDataPeriod.Febbraio:
                    return "Febbraio";
                case VATInvoiceDataPeriod.Marzo:
                    return "Marzo";
                case VATInvoiceDataPeriod.Aprile:
                    return "Aprile";
                case VATInvoiceDataPeriod.Maggio:
                    return "Maggio";
                case VATInvoiceDataPeriod.Giugno:
                    return "Giugno";
                case VATInvoiceDataPeriod.Luglio:
                    return "Luglio";
                case VATInvoiceDataPeriod.Agosto:
                    return "Agosto";
                case VATInvoiceDataPeriod.Settembre:
                    return "Settembre";
                case VATInvoiceDataPeriod.Ottobre:
                    return "Ottobre";
                case VATInvoiceDataPeriod.Novembre:
                    return "Novembre";
                case VATInvoiceDataPeriod.Dicembre:
                    return "Dicembre";
				default:
					return "Non definito";
			}
        }

        /// <summary>
        /// Short labels sized for the 19-character document type column. Types not listed print
        /// "Non definito".
        /// </summary>
        private String DocumentTypeDecode(VATInvoiceDataDocumentType value)
        {
            switch (value)
            {
                case VATInvoiceDataDocumentType.TD01_Fattura:
                    return "Fattura";
                case VATInvoiceDataDocumentType.TD04_Nota_di_credito:
                    return "Nota di credito";
                case VATInvoiceDataDocumentType.TD05_Nota_di_debito:
                    return "Nota di debito";
                case VATInvoiceDataDocumentType.TD07_Fattura_semplificata:
                    return "Fattura semplific.";
                case VATInvoiceDataDocumentType.TD08_Nota_di_credito_semplificata:
                    return "Nota credito sempl";
                case VATInvoiceDataDocumentType.TD10_Fattura_di_acquisto_intra_comunitario_beni:
                    return "Ft acq. intra beni";
                case VATInvoiceDataDocumentType.TD11_Fattura_di_acquisto_intra_comunitario_servizi:
                    return "Ft acq. intra serv";
                case VATInvoiceDataDocumentType.TD12_Documento_riepilogativo:
                    return "Doc riepilogativo";
                default:
                    return "Non definito";
            }
        }

        /// <summary>
        /// Labels for the VAT nature column of each VAT row. Several are longer than the
        /// 29-character cell that shows them. Values not listed print "Non definito".
        /// </summary>
        private String NatureTypeDecode(VATInvoiceDataNature value)
        {
			switch (value)
			{ 
				case VATInvoiceDataNature.N1_Escluse_Ex_art_15:
                    return "Escluse Ex art 15";
                case VATInvoiceDataNature.N2_Non_soggette:
					return "Non soggette (valido fino al 31/12/2020)";
				case VATInvoiceDataNature.N2_1_Non_soggette_art_7_dpr_633_72:
					return "Non soggette ad IVA ai sensi degli artt. da 7 a 7-septies del DPR 633/72 (valido da 01/10/2020)";
				case VATInvoiceDataNature.N2_2_Non_soggette_altri_casi:
					return "Non soggette - altri casi (valido da 01/10/2020)";
				case VATInvoiceDataNature.N3_Non_imponibili:
                    return "Non imponibili (valido fino al 31/12/2020)";
                case VATInvoiceDataNature.N3_1_Non_imponibili_esportazioni0:
					return "Non Imponibili – esportazioni (valido da 01/10/2020)";
				case VATInvoiceDataNature.N3_2_Non_imponibili_cessioni_intracomunitarie:
					return "Non Imponibili - cessioni intracomunitarie (valido da 01/10/2020)";
				case VATInvoiceDataNature.N3_3_Non_imponibili_cessioni_RSM:
					return "Non Imponibili - cessioni verso San Marino (valido da 01/10/2020)";
				case VATInvoiceDataNature.N3_4_Non_imponibili_simil_esportazione:
					return "Non Imponibili - operazioni assimilate alle cessioni all’esportazione (valido da 01/10/2020)";
				case VATInvoiceDataNature.N3_5_Non_imponibili_dichiarazioni_intento:
					return "Non Imponibili - a seguito di dichiarazioni d’intento (valido da 01/10/2020)";
				case VATInvoiceDataNature.N3_6_Non_imponibili_no_plafond:
					return "Non Imponibili - altre operazioni che non concorrono alla formazione del plafond (valido da 01/10/2020)";
				case VATInvoiceDataNature.N4_Esenti:
					return "Esenti";
                case VATInvoiceDataNature.N5_Regime_margine_IVA_non_esposta_fattura:
                    return "Reg. marg. IVA non esposta ft";
                case VATInvoiceDataNature.N6_Inversione_contabile:
					return "Inversione contabile (valido fino al 31/12/2020)";
				case VATInvoiceDataNature.N7_IVA_assolta_in_altro_stato_UE:
					return "IVA assolta in altro stato UE";
				default:
					return "Non definito";
			}
        }

		/// <summary>
		/// Takes a nullable value. Null matches no case and falls to the default, so a missing
		/// generation type prints one space.
		/// </summary>
		private String FileGenerationTypeDecode(VATInvoiceDataFileGenerationType? value)
		{
			switch (value)
			{
				case VATInvoiceDataFileGenerationType.Annullamento_emesse:
					return "Annullamento emesse";
				case VATInvoiceDataFileGenerationType.Annullamento_ricevute:
					return "Annullamento ricevute";
				case VATInvoiceDataFileGenerationType.Fatture_emesse:
					return "Fatture emesse";
				case VATInvoiceDataFileGenerationType.Fatture_ricevute:
					return "Fatture ricevute";
				default:
					return " ";
			}
		}

		/// <summary>
		/// Null or unlisted file states fall to the default and print a single space, like the
		/// other nullable decoders.
		/// </summary>
		private String FileStatusTypeDecode(VATInvoiceDataFileStatus? value)
		{
			switch (value)
			{
				case VATInvoiceDataFileStatus.Errori_di_validazione_da_Agyo:
					return "Errori di validazione da LorbeZo";
				case VATInvoiceDataFileStatus.In_attesa_di_esito_da_SdR:
					return "In attesa di esito da SdR";
				case VATInvoiceDataFileStatus.Scartato_da_SdR:
					return "Scartato da SdR";
				case VATInvoiceDataFileStatus.Validato_con_segnalazioni_da_SdR:
					return "Validato con segnalazioni da SdR";
				case VATInvoiceDataFileStatus.Validato_da_SdR:
					return "Validato_da_SdR";
				default:
					return " ";
			}
		}

		/// <summary>
		/// Two commitment types have labels. Null and any other value print a single space.
		/// </summary>
		private String CommitmentSubmissionTypeDecode(CommitmentType? value)
		{
			switch (value)
			{
				case CommitmentType.Comunicazione_predisposta_da_chi_effettua_invio:
					return "Comunicazione predisposta da chi effettua invio";
				case CommitmentType.Comunicazione_predisposta_dal_contribuente:
					return "Comunicazione predisposta dal contribuente";
				default:
					return " ";
			}
		}

        /// <summary>
        /// Any value other than split payment or deferred, including an undefined one, prints
        /// "Immediata".
        /// </summary>
        private String ChargeabilityTaxTypeDecode(ChargeabilityTaxType value)
        {
            switch (value)
            {
                case ChargeabilityTaxType.Split_payment:
                    return "Split payment";
                case ChargeabilityTaxType.Differita:
                    return "Differita";
                default:
                    return "Immediata";
            }
        }

        /// <summary>
        /// Each text starts with a space because it is appended directly to the report title.
        /// Progressivo and any unlisted value use the row-progressive wording.
        /// </summary>
        private String ReportSortTypeDecode(VATInvoiceDataPrintOrderType value)
        {
            switch (value)
            {
                case VATInvoiceDataPrintOrderType.Codice_cliente_fornitore:
                    return " ordinata per codice cliente/fornitore";
                case VATInvoiceDataPrintOrderType.Cognome_denominazione:
                    return " ordinata per denominazione/cognome e nome";
                case VATInvoiceDataPrintOrderType.Nome_file_posizione:
                    return " ordinata per nomefile/posizione";
                default:
                    return " ordinata per progressivo di riga";
            }
        }

        #endregion Private Methods

    }
}
