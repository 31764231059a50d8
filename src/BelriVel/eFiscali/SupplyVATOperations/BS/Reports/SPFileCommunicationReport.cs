/*
 * Builds the printable PDF forms for one or more telematic supplies and registers the resulting
 * files and log messages with the result manager. For each supply number it loads the supply
 * through SPFileCommunicationBS and sorts each row collection. It then fills fixed PDF templates
 * one page at a time through a single report composer, saving every filled page as a temporary
 * file queued in sa_RowsList. Analytic supplies print FE, FR, NE, NR, DF, FN, SE and TU pages; the
 * others print FA, SA, BL and TU pages; both kinds get two opening pages and, unless the supply is
 * a cancellation, a summary page fed by the counters in reportTotals. Queued pages are merged into
 * numbered output files whenever the page counter passes the configured limit, and once more at
 * the end. BuildHead, the BuildRow overloads and BuildTotal only set fields on whatever template
 * was last loaded, so each Load must come before them and a Save after them, before the next Load.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using BelriVel.Framework.Connections;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.BusinessObjects;
using BelriVel.PdfReport;
using BelriVel.eFiscali.SupplyVATOperations.BS;
using BelriVel.eFiscali.SupplyVATOperations.Objects;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.Configurations;
using BelriVel.eFiscali.Messages;
using BelriVel.eFiscali.Exceptions ;
using BelriVel.Framework.Exceptions;

namespace BelriVel.eFiscali.SupplyVATOperations.BS.Reports
{
    /// <summary>
    /// One business object serves the whole report run and is re-read for every supply, so between
    /// calls it reflects the last supply read; an instance is therefore meant for one
    /// BuildPdfReport call at a time.
    /// </summary>
    public class SPFileCommunicationReport
    {
        //----------------------------------------------------------------------------------
        // Properties

        #region Properties

        private SPFileCommunicationReportParams reportParams;
        /// <summary>
        /// Counters of printed rows for the supply being processed, replaced with a fresh instance
        /// just before that supply's opening page and read only by BuildTotal for the summary page;
        /// each printed row in the page loops increments exactly one counter, chosen by row kind
        /// and, for FE and FR, by the SummaryDoc flag.
        /// </summary>
        private SPFileCommunicationReportTotals reportTotals;

        /// <summary>
        /// Connection and system info are passed on to the business object factory in the
        /// constructor and to ApplicationConfigurations when the page limit is read.
        /// </summary>
        private Connection connection;
        private InfoSystem infoSystem;
        /// <summary>
        /// Loaded by Read for each supply; its header properties feed BuildHead and the page names,
        /// its row collections feed the page loops, and UpdateLastPrintDate is called on it once a
        /// supply has been printed.
        /// </summary>
        private SPFileCommunicationBS spCommunicationBS;

        #endregion

        //----------------------------------------------------------------------------------
        // Constructors

        #region Constructors

        public SPFileCommunicationReport(Connection connection, InfoSystem infoSystem)
        {
            this.connection = connection;
            this.infoSystem = infoSystem;
            // The factory builds the business object from its full type name with the same
            // connection and system info; the cast expects exactly that type back, and any other
            // type fails here with InvalidCastException.
            spCommunicationBS = (SPFileCommunicationBS)BusinessObjectFactory.CreateInstance(typeof(SPFileCommunicationBS).FullName, connection, infoSystem);
        }

        #endregion

        //----------------------------------------------------------------------------------
        // Reports

        #region Reports

        public AlrilixPdfReportComposer BuildPdfReport(SPFileCommunicationReportParams reportParams, ReportResultManager repResMgr)
        {
            // Mirrors the parameters into the field; everything below works with the argument
            // itself.
            this.reportParams = reportParams;

            // Each tempFileN holds the output path of the page currently being built from one
            // template; the variables are reassigned for every module, and tempFile1 and tempFile3
            // are reused by more than one template, so a value is only meaningful between the
            // template's Load and the Save that queues it.
            string tempFile = null, tempFile1 = null, tempFile2 = null, tempFile3 = null, tempFile4 = null, tempFile5 = null, tempFile6 = null, tempFile7 = null, tempFile8 = null, tempFile9 = null, tempFile10 = null,
                tempFile11 = null, tempFile13 = null;

            // Path of the output file currently being produced from the queued pages; set anew at
            // every flush.
            string report_file;

            // Temporary page files awaiting merge, in print order; it lives for the whole call, so
            // pages of several supplies can end up in the same output file.
            List<string> sa_RowsList = new List<string>();
            // Suffix of the next output file, counted across all supplies of the call: with
            // OutputFile set to out.pdf the flushes produce out_1.pdf, out_2.pdf and so on.
            int fileIncrement = 0;

            // The same key instance is reused for every supply; only SupplyProgr is changed before
            // each Read.
            SPFileHeadKey headKey = new SPFileHeadKey();

            // Every page is produced by a Load, a series of SetField calls and a Save on this one
            // composer, which is also the value returned to the caller.
            AlrilixPdfReportComposer reportComposer = new AlrilixPdfReportComposer();

            ApplicationConfigurations appConfig = new ApplicationConfigurations(this.connection, this.infoSystem);
            // Page limit for one output file, read from the application configuration; it is
            // compared with the page counter at the start of each module pass, not after every
            // page.
            AlrilixInt MaxPDFPage = appConfig.GetMaxPagePDFLimit();

            // Supplies are printed in the order given by TelematicSupplies; a number that Read
            // cannot find produces no pages and no print date update.
            foreach (int supplyProgr in reportParams.TelematicSupplies)
            {
                try
                {
                    //Leggo l'intermediario presente nel database per il documento in lavorazione

                    headKey.SupplyProgr = supplyProgr;

                    // Loads the header and all row collections of the supply into the shared
                    // business object, replacing what the previous supply left there.
                    spCommunicationBS.Read(headKey);

                    // A null CurrentKey after Read means the supply was not found, and the whole
                    // supply is skipped.
                    if (spCommunicationBS.CurrentKey != null)
                    {
                        // Starts true so that the first module pass always runs; each pass clears
                        // it, and any section that still has rows after filling a page sets it
                        // again.
                        bool repeat = true;
                        // Module number printed on every detail page of a pass and used in its
                        // file name; it grows by one per pass of the module loop, even when that
                        // pass prints nothing.
                        int CAF100ModuleNumber = 0;
                        // Counts the printed rows of the section being filled; rows skipped for
                        // zero amounts do not count toward the page capacity.
                        int TA001Number = 0;
                        // Becomes true the first time a non-analytic pass prints no BL1 row and
                        // never resets for the rest of the supply, which lets BL2 rows start once
                        // the BL1 rows are used up.
                        bool AfterCAF103 = false;
                        // True when the current non-analytic pass printed a BL1 page; it is
                        // cleared at the start of every DQ 004 block.
                        bool xX103 = false;
                        // Separate module counter for TU pages in the non-analytic branch, so
                        // those pages are numbered 1, 2, 3 independently of CAF100ModuleNumber.
                        int TU = 0;
                        // Set once, when a non-analytic pass finds nothing left to print; from
                        // then on every pass also prints TU pages.
                        bool Generated = false;
                        // Pages saved for this supply since the last flush; it restarts at zero
                        // for every supply while sa_RowsList carries over, so the limit is
                        // measured against the current supply's pages only.
                        int page = 0;
                        // Number of the row being written within the current page, starting at 1;
                        // BuildRow turns it into the three-digit field suffix, so row 3 fills
                        // fields such as FE003_TaxableAmount.
                        int rowNumberReport;
                        // Page capacity of the section being filled, reassigned before each
                        // section that uses it: 10 for NE, NR, DF and SA, 3 for FN, SE, TU and FA,
                        // 1 for BL2.
                        int TA001NumberNE;

                        // Preparo liste da stampare
                        List<SPFileRowsFE> spFileRowsFE;
                        // Each collection is sorted by one of three keys chosen by SortBy: by name
                        // or tax identifier, by supply row progressive, or, for any other value,
                        // by customer or supplier code; the key field differs per row kind.
                        if (reportParams.SortBy == PrintOrderType.Cognome_denominazione)
                            spFileRowsFE = spCommunicationBS.SPFileRowsFEs.SortByVATRegNoFiscalCode();
                        else if (reportParams.SortBy == PrintOrderType.Numero_progressivo)
                            spFileRowsFE = spCommunicationBS.SPFileRowsFEs.SortBySupplyRowProgr();
                        else
                            spFileRowsFE = spCommunicationBS.SPFileRowsFEs.SortByCustSupplCode();
                        // Every list keeps its own cursor, which survives across module passes so
                        // that the next pass resumes exactly where the previous page stopped.
                        int rowIndexFE = 0;

                        List<SPFileRowsFR> spFileRowsFR;
                        if (reportParams.SortBy == PrintOrderType.Cognome_denominazione)
                            spFileRowsFR = spCommunicationBS.SPFileRowsFRs.SortByVATRegNo();
                        else if (reportParams.SortBy == PrintOrderType.Numero_progressivo)
                            spFileRowsFR = spCommunicationBS.SPFileRowsFRs.SortBySupplyRowProgr();
                        else
                            spFileRowsFR = spCommunicationBS.SPFileRowsFRs.SortByCustSupplCode();
                        int rowIndexFR = 0;

                        List<SPFileRowsNE> spFileRowsNE;
                        if (reportParams.SortBy == PrintOrderType.Cognome_denominazione)
                            spFileRowsNE = spCommunicationBS.SPFileRowsNEs.SortByVATRegNoFiscalCode();
                        else if (reportParams.SortBy == PrintOrderType.Numero_progressivo)
                            spFileRowsNE = spCommunicationBS.SPFileRowsNEs.SortBySupplyRowProgr();
                        else
                            spFileRowsNE = spCommunicationBS.SPFileRowsNEs.SortByCustSupplCode();
                        int rowIndexNE = 0;

                        List<SPFileRowsNR> spFileRowsNR;
                        if (reportParams.SortBy == PrintOrderType.Cognome_denominazione)
                            spFileRowsNR = spCommunicationBS.SPFileRowsNRs.SortByVATRegNo();
                        else if (reportParams.SortBy == PrintOrderType.Numero_progressivo)
                            spFileRowsNR = spCommunicationBS.SPFileRowsNRs.SortBySupplyRowProgr();
                        else
                            spFileRowsNR = spCommunicationBS.SPFileRowsNRs.SortByCustSupplCode();
                        int rowIndexNR = 0;

                        List<SPFileRowsDF> spFileRowsDF;
                        if (reportParams.SortBy == PrintOrderType.Cognome_denominazione)
                            spFileRowsDF = spCommunicationBS.SPFileRowsDFs.SortByFiscalCode();
                        else if (reportParams.SortBy == PrintOrderType.Numero_progressivo)
                            spFileRowsDF = spCommunicationBS.SPFileRowsDFs.SortBySupplyRowProgr();
                        else
                            spFileRowsDF = spCommunicationBS.SPFileRowsDFs.SortByCustSupplCode();
                        int rowIndexDF = 0;

                        List<SPFileRowsFN> spFileRowsFN;
                        if (reportParams.SortBy == PrintOrderType.Cognome_denominazione)
                            spFileRowsFN = spCommunicationBS.SPFileRowsFNs.SortByCompanyName();
                        else if (reportParams.SortBy == PrintOrderType.Numero_progressivo)
                            spFileRowsFN = spCommunicationBS.SPFileRowsFNs.SortBySupplyRowProgr();
                        else
                            spFileRowsFN = spCommunicationBS.SPFileRowsFNs.SortByCustSupplCode();
                        int rowIndexFN = 0;

                        List<SPFileRowsSE> spFileRowsSE;
                        if (reportParams.SortBy == PrintOrderType.Cognome_denominazione)
                            spFileRowsSE = spCommunicationBS.SPFileRowsSEs.SortByCompanyName();
                        else if (reportParams.SortBy == PrintOrderType.Numero_progressivo)
                            spFileRowsSE = spCommunicationBS.SPFileRowsSEs.SortBySupplyRowProgr();
                        else
                            spFileRowsSE = spCommunicationBS.SPFileRowsSEs.SortByCustSupplCode();
                        int rowIndexSE = 0;

                        List<SPFileRowsTU> spFileRowsTU;
                        if (reportParams.SortBy == PrintOrderType.Cognome_denominazione)
                            spFileRowsTU = spCommunicationBS.SPFileRowsTUs.SortByFamilyName();
                        else if (reportParams.SortBy == PrintOrderType.Numero_progressivo)
                            spFileRowsTU = spCommunicationBS.SPFileRowsTUs.SortBySupplyRowProgr();
                        else
                            spFileRowsTU = spCommunicationBS.SPFileRowsTUs.SortByCustSupplCode();
                        int rowIndexTU = 0;

                        List<SPFileRowsFA> spFileRowsFA;
                        // Only for FA and BL1 does the customer/supplier sort take
                        // SortCustSupplType from the parameters; the other kinds are sorted by
                        // code alone.
                        if (reportParams.SortBy == PrintOrderType.Cognome_denominazione)
                            spFileRowsFA = spCommunicationBS.SPFileRowsFAs.SortByVATRegNoFiscalCode();
                        else if (reportParams.SortBy == PrintOrderType.Numero_progressivo)
                            spFileRowsFA = spCommunicationBS.SPFileRowsFAs.SortBySupplyRowProgr();
                        else
                            spFileRowsFA = spCommunicationBS.SPFileRowsFAs.SortByCustSupplCode(reportParams.SortCustSupplType);
                        int rowIndexFA = 0;

                        List<SPFileRowsSA> spFileRowsSA;
                        if (reportParams.SortBy == PrintOrderType.Cognome_denominazione)
                            spFileRowsSA = spCommunicationBS.SPFileRowsSAs.SortByFiscalCode();
                        else if (reportParams.SortBy == PrintOrderType.Numero_progressivo)
                            spFileRowsSA = spCommunicationBS.SPFileRowsSAs.SortBySupplyRowProgr();
                        else
                            spFileRowsSA = spCommunicationBS.SPFileRowsSAs.SortByCustSupplCode();
                        int rowIndexSA = 0;

                        List<SPFileRowsBL1> spFileRowsBL1;
                        if (reportParams.SortBy == PrintOrderType.Cognome_denominazione)
                            spFileRowsBL1 = spCommunicationBS.SPFileRowsBL1s.SortByCompanyName();
                        else if (reportParams.SortBy == PrintOrderType.Numero_progressivo)
                            spFileRowsBL1 = spCommunicationBS.SPFileRowsBL1s.SortBySupplyRowProgr();
                        else
                            spFileRowsBL1 = spCommunicationBS.SPFileRowsBL1s.SortByCustSupplCode(reportParams.SortCustSupplType);
                        int rowIndexBL1 = 0;

                        List<SPFileRowsBL2> spFileRowsBL2;
                        if (reportParams.SortBy == PrintOrderType.Cognome_denominazione)
                            spFileRowsBL2 = spCommunicationBS.SPFileRowsBL2s.SortByCompanyName();
                        else if (reportParams.SortBy == PrintOrderType.Numero_progressivo)
                            spFileRowsBL2 = spCommunicationBS.SPFileRowsBL2s.SortBySupplyRowProgr();
                        else
                            spFileRowsBL2 = spCommunicationBS.SPFileRowsBL2s.SortByCustSupplCode();
                        int rowIndexBL2 = 0;

                        // Reset here and again before every section, because it decides both when
                        // a template is loaded and which field suffix each row gets.
                        rowNumberReport = 0;

                        // Stampo quadro DQ 001
                        reportTotals = new SPFileCommunicationReportTotals();
                        #region Quadro DQ 001
                        // The subtraction reduces to IndexOf(".pdf"), so this keeps the template
                        // path up to its extension: templates\Page0.pdf gives templates\Page0.
                        // IndexOf is case-sensitive, so a template named with .PDF returns -1 and
                        // Substring throws ArgumentOutOfRangeException.
                        tempFile = reportParams.ReportFileName_Page0.Substring(0, reportParams.ReportFileName_Page0.Length - (reportParams.ReportFileName_Page0.Length - reportParams.ReportFileName_Page0.IndexOf(".pdf")));
                        // With supply 7 the result is templates\Page0_7 _OUT.pdf, including the
                        // space before _OUT, which the opening pages and the summary page all
                        // share; detail pages add the module number instead.
                        tempFile = tempFile + "_" + spCommunicationBS.SupplyProgr.ToString() + " _OUT.pdf";

                        // The first opening page is copied from its template without setting any
                        // field.
                        reportComposer.Load(reportParams.ReportFileName_Page0);
                        reportComposer.Save(tempFile);
                        sa_RowsList.Add(tempFile);
                        // Every saved page adds one to the counter, whether or not it is queued
                        // for merging.
                        page = page + 1;
                        #endregion

                        #region Quadro DQ 001 Prospetto
                        tempFile1 = reportParams.ReportFileName_Page1.Substring(0, reportParams.ReportFileName_Page1.Length - (reportParams.ReportFileName_Page1.Length - reportParams.ReportFileName_Page1.IndexOf(".pdf")));
                        tempFile1 = tempFile1 + "_" + spCommunicationBS.SupplyProgr.ToString() + " _OUT.pdf";
                        reportComposer.Load(reportParams.ReportFileName_Page1);
                        // The fiscal code is spread out with two spaces after each character, so
                        // ABC becomes A  B  C, before BuildHead fills the remaining header fields
                        // of this page.
                        reportComposer.SetField("DICH_FiscalCode", AddEmptySpacesToString(spCommunicationBS.FiscalCode));  //"DICH_FiscalCode"
                        // BuildHead writes into the page loaded just above, so it must stay
                        // between this Load and the Save that follows.
                        BuildHead(reportParams, reportComposer);
                        reportComposer.Save(tempFile1);
                        sa_RowsList.Add(tempFile1);
                        page = page + 1;
                        #endregion

                        // Analytic supplies print the FE to TU sections below; any other format
                        // takes the FA, SA, BL and TU branch further down.
                        if (spCommunicationBS.FormatType == FormatType.Dati_analitici)
                        {
                            #region Quadro DQ 005
                            // Each pass prints at most one page per section, all sharing the same
                            // module number; passes repeat while any section still has rows, so
                            // with 14 printable FE rows the FE pages of modules 1, 2 and 3 hold 6,
                            // 6 and 2 rows.
                            while (repeat)
                            {
                                // The limit is checked only at the start of a pass, so one output
                                // file can exceed it by the pages of one whole pass; with a limit
                                // of 10 and 9 pages counted, a pass adding 9 more yields an
                                // 18-page file before the next flush.
                                if (sa_RowsList.Count > 0 && page > MaxPDFPage)
                                {
                                    #region MaxPDFPage

                                    fileIncrement = fileIncrement + 1;

                                    // Replace changes every occurrence of .pdf in the path, and a
                                    // path without that text gets no suffix at all, making every
                                    // flush target the same file.
                                    report_file = reportParams.OutputFile.Replace(".pdf", "_" + fileIncrement + ".pdf");
                                    // Several pages are merged into the output file; a single page
                                    // is just copied over it, overwriting an existing file of the
                                    // same name.
                                    if (sa_RowsList.Count > 1)
                                    {
                                        reportComposer.MergeFile(report_file, sa_RowsList);
                                    }
                                    else
                                    {
                                        System.IO.File.Copy(sa_RowsList[0], report_file, true);
                                    }
                                    reportParams.OutFileList.Add(report_file);

                                    // Temporary pages are removed only after they have been merged
                                    // or copied; files saved but never queued are not in this list
                                    // and are not removed here.
                                    foreach (string s in sa_RowsList)
                                    {
                                        if (System.IO.File.Exists(s))
                                        {
                                            System.IO.File.Delete(s);
                                        }
                                    }

                                    // Clearing the queue and the counter starts the next output
                                    // file empty; fileIncrement keeps counting, so the next flush
                                    // gets the next suffix.
                                    sa_RowsList.Clear();
                                    page = 0;

                                    #endregion
                                }

                                // Cleared before the sections run, so the pass ends the loop
                                // unless some section finds rows left after filling its page.
                                repeat = false;

                                CAF100ModuleNumber = CAF100ModuleNumber + 1;

                                rowNumberReport = 0;

                                #region CAF100 - FE

                                TA001Number = 0;
                                // FE pages hold up to six printed rows; the loop also stops when
                                // the cursor reaches the end of the list.
                                while (TA001Number < 6 && ((rowIndexFE < spFileRowsFE.Count)))
                                {
                                    // The cursor advances for every row read, including rows
                                    // skipped below, so skipped rows are never revisited in later
                                    // passes.
                                    SPFileRowsFE spFileRow = spFileRowsFE[rowIndexFE++];
                                    // Rows whose taxable and VAT amounts are both zero are
                                    // consumed without being printed or counted.
                                    if (spFileRow.TaxableAmount != 0 || spFileRow.VATAmount != 0)
                                    {
                                        rowNumberReport = rowNumberReport + 1;

                                        // The template is loaded at the first printed row, so a
                                        // section with no printable rows neither reloads the
                                        // composer nor produces a page.
                                        if (rowNumberReport.Equals(1))
                                        {
                                            tempFile3 = reportParams.ReportFileName_Page5.Substring(0, reportParams.ReportFileName_Page5.Length - (reportParams.ReportFileName_Page5.Length - reportParams.ReportFileName_Page5.IndexOf(".pdf")));
                                            reportComposer.Load(reportParams.ReportFileName_Page5);
                                        }

                                        BuildRow(reportParams, reportComposer, spFileRow, rowNumberReport);

                                        // Summary-document rows and ordinary rows are counted
                                        // separately for the summary page.
                                        if (spFileRow.SummaryDoc == true)
                                            reportTotals.TA004002 = reportTotals.TA004002 + 1;
                                        else
                                            reportTotals.TA004001 = reportTotals.TA004001 + 1;

                                        TA001Number = TA001Number + 1;
                                    }
                                }

                                // A page is saved only when at least one row was printed on it.
                                if (TA001Number > 0)
                                {
                                    // The module number makes each page name unique within the
                                    // supply: supply 7, module 2 gives a path ending in
                                    // _7_2_OUT.pdf.
                                    tempFile3 = tempFile3 + "_" + spCommunicationBS.SupplyProgr.ToString() + "_" + CAF100ModuleNumber + "_OUT.pdf";

                                    // Here the fiscal code is written unspaced, while the module
                                    // number is spaced, so module 12 prints as 1  2.
                                    reportComposer.SetField("DICH_FiscalCode", spCommunicationBS.FiscalCode);
                                    reportComposer.SetField("DICH_ModuleNumber", AddEmptySpacesToString(CAF100ModuleNumber.ToString()));
                                    reportComposer.Save(tempFile3);
                                    page = page + 1;
                                    // With PrintOnlyFrontRiepOption the detail page is still saved
                                    // and counted in page, but it is not queued, so it never
                                    // reaches an output file.
                                    if (!reportParams.PrintOnlyFrontRiepOption)
                                        sa_RowsList.Add(tempFile3);
                                    // Rows left after a full page force another pass, which
                                    // carries on from the saved cursor with a higher module
                                    // number.
                                    if ((rowIndexFE < spFileRowsFE.Count))
                                        repeat = true;
                                }

                                #endregion

                                #region CAF100 - FR

                                // FR follows the FE pattern on its own template, up to six rows
                                // per page, counted into TA005001 or TA005002 by SummaryDoc.
                                TA001Number = 0;
                                rowNumberReport = 0;
                                while (TA001Number < 6 && ((rowIndexFR < spFileRowsFR.Count)))
                                {
                                    SPFileRowsFR spFileRow = spFileRowsFR[rowIndexFR++];
                                    if (spFileRow.TaxableAmount != 0 || spFileRow.VATAmount != 0)
                                    {
                                        rowNumberReport = rowNumberReport + 1;

                                        if (rowNumberReport.Equals(1))
                                        {
                                            tempFile4 = reportParams.ReportFileName_Page6.Substring(0, reportParams.ReportFileName_Page6.Length - (reportParams.ReportFileName_Page6.Length - reportParams.ReportFileName_Page6.IndexOf(".pdf")));
                                            reportComposer.Load(reportParams.ReportFileName_Page6);
                                        }

                                        BuildRow(reportParams, reportComposer, spFileRow, rowNumberReport);

                                        if (spFileRow.SummaryDoc == true)
                                            reportTotals.TA005002 = reportTotals.TA005002 + 1;
                                        else
                                            reportTotals.TA005001 = reportTotals.TA005001 + 1;

                                        TA001Number = TA001Number + 1;
                                    }
                                }

                                if (TA001Number > 0)
                                {
                                    tempFile4 = tempFile4 + "_" + spCommunicationBS.SupplyProgr.ToString() + "_" + CAF100ModuleNumber + "_OUT.pdf";

                                    reportComposer.SetField("DICH_FiscalCode", spCommunicationBS.FiscalCode);
                                    reportComposer.SetField("DICH_ModuleNumber", AddEmptySpacesToString(CAF100ModuleNumber.ToString()));
                                    reportComposer.Save(tempFile4);
                                    page = page + 1;
                                    if (!reportParams.PrintOnlyFrontRiepOption)
                                        sa_RowsList.Add(tempFile4);
                                    if ((rowIndexFR < spFileRowsFR.Count))
                                        repeat = true;
                                }

                                #endregion

                                #region CAF100 - NE

                                // NE spreads ten rows per module over two templates: printed rows
                                // 1 to 9 go on Page7, row 10 on Page8.
                                TA001Number = 0;
                                rowNumberReport = 0;
                                // Capacity of one NE module across both of its pages.
                                TA001NumberNE = 10;
                                // first means a Page7 is loaded and not yet saved; last means the
                                // same for Page8.
                                bool first = false;
                                bool last = false;
                                while (TA001Number < TA001NumberNE && ((rowIndexNE < spFileRowsNE.Count)))
                                {
                                    SPFileRowsNE spFileRow = spFileRowsNE[rowIndexNE++];
                                    if (spFileRow.TaxableAmount != 0 || spFileRow.VATAmount != 0)
                                    {
                                        rowNumberReport = rowNumberReport + 1;

                                        if (rowNumberReport.Equals(1))
                                        {
                                            tempFile5 = reportParams.ReportFileName_Page7.Substring(0, reportParams.ReportFileName_Page7.Length - (reportParams.ReportFileName_Page7.Length - reportParams.ReportFileName_Page7.IndexOf(".pdf")));
                                            reportComposer.Load(reportParams.ReportFileName_Page7);
                                            first = true;
                                            last = false;
                                        }

                                        // On the tenth printed row the composer switches to Page8,
                                        // after Page7 has already been saved at row 9.
                                        if (rowNumberReport.Equals(TA001NumberNE))
                                        {
                                            tempFile6 = reportParams.ReportFileName_Page8.Substring(0, reportParams.ReportFileName_Page8.Length - (reportParams.ReportFileName_Page8.Length - reportParams.ReportFileName_Page8.IndexOf(".pdf")));
                                            reportComposer.Load(reportParams.ReportFileName_Page8);
                                            last = true;
                                            first = false;
                                        }

                                        BuildRow(reportParams, reportComposer, spFileRow, rowNumberReport);

                                        reportTotals.TA006001 = reportTotals.TA006001 + 1;

                                        TA001Number = TA001Number + 1;
                                    }

                                    // Checked after every row read, printed or skipped; once row 9
                                    // is on the page, Page7 is saved and first is cleared so the
                                    // save happens only once.
                                    if (TA001Number > 0 && rowNumberReport == (TA001NumberNE - 1) && first == true)
                                    {
                                        tempFile5 = tempFile5 + "_" + spCommunicationBS.SupplyProgr.ToString() + "_" + CAF100ModuleNumber + "_OUT.pdf";

                                        reportComposer.SetField("DICH_FiscalCode", spCommunicationBS.FiscalCode);
                                        reportComposer.SetField("DICH_ModuleNumber", AddEmptySpacesToString(CAF100ModuleNumber.ToString()));
                                        reportComposer.Save(tempFile5);
                                        page = page + 1;
                                        if (!reportParams.PrintOnlyFrontRiepOption)
                                            sa_RowsList.Add(tempFile5);
                                        first = false;
                                    }

                                    // The tenth row's Page8 is saved in the same step in which it
                                    // was loaded and filled.
                                    if (TA001Number > 0 && rowNumberReport == TA001NumberNE && last == true)
                                    {
                                        tempFile6 = tempFile6 + "_" + spCommunicationBS.SupplyProgr.ToString() + "_" + CAF100ModuleNumber + "_OUT.pdf";

                                        reportComposer.SetField("DICH_FiscalCode", spCommunicationBS.FiscalCode);
                                        reportComposer.SetField("DICH_ModuleNumber", AddEmptySpacesToString(CAF100ModuleNumber.ToString()));
                                        reportComposer.Save(tempFile6);
                                        page = page + 1;
                                        if (!reportParams.PrintOnlyFrontRiepOption)
                                            sa_RowsList.Add(tempFile6);
                                        last = false;
                                    }
                                }

                                // Handles an NE list that ended before its module filled up.
                                if (TA001Number > 0)
                                {
                                    // Quadro NE - Lettura 2
                                    if (first == true)
                                    {
                                        tempFile5 = tempFile5 + "_" + spCommunicationBS.SupplyProgr.ToString() + "_" + CAF100ModuleNumber + "_OUT.pdf";

                                        reportComposer.SetField("DICH_FiscalCode", spCommunicationBS.FiscalCode);
                                        reportComposer.SetField("DICH_ModuleNumber", AddEmptySpacesToString(CAF100ModuleNumber.ToString()));
                                        reportComposer.Save(tempFile5);
                                        page = page + 1;
                                        if (!reportParams.PrintOnlyFrontRiepOption)
                                            sa_RowsList.Add(tempFile5);
                                    }

                                    // && binds tighter than ||, so this reads last || (first &&
                                    // list exhausted); with 5 printed rows it loads a Page8 and
                                    // saves it carrying only the fiscal code and module number,
                                    // while with exactly 9 rows first was already cleared and no
                                    // Page8 follows.
                                    if (last || first && rowIndexNE >= spFileRowsNE.Count)
                                    {
                                        if (first)
                                        {
                                            tempFile6 = reportParams.ReportFileName_Page8.Substring(0, reportParams.ReportFileName_Page8.Length - (reportParams.ReportFileName_Page8.Length - reportParams.ReportFileName_Page8.IndexOf(".pdf")));
                                            reportComposer.Load(reportParams.ReportFileName_Page8);
                                        }

                                        tempFile6 = tempFile6 + "_" + spCommunicationBS.SupplyProgr.ToString() + "_" + CAF100ModuleNumber + "_OUT.pdf";

                                        reportComposer.SetField("DICH_FiscalCode", spCommunicationBS.FiscalCode);
                                        reportComposer.SetField("DICH_ModuleNumber", AddEmptySpacesToString(CAF100ModuleNumber.ToString()));
                                        reportComposer.Save(tempFile6);
                                        page = page + 1;
                                        if (!reportParams.PrintOnlyFrontRiepOption)
                                            sa_RowsList.Add(tempFile6);
                                    }

                                    // Rows left after a full ten-row module force another pass.
                                    if ((rowIndexNE < spFileRowsNE.Count))
                                        repeat = true;
                                }

                                #endregion

                                #region CAF100 - NR
                                // NR uses one template for up to ten printed rows, counted into
                                // TA007001.
                                TA001Number = 0;
                                rowNumberReport = 0;
                                TA001NumberNE = 10;
                                while (TA001Number < TA001NumberNE && ((rowIndexNR < spFileRowsNR.Count)))
                                {
                                    SPFileRowsNR spFileRow = spFileRowsNR[rowIndexNR++];
                                    if (spFileRow.TaxableAmount != 0 || spFileRow.VATAmount != 0)
                                    {
                                        rowNumberReport = rowNumberReport + 1;

                                        if (rowNumberReport.Equals(1))
                                        {
                                            tempFile7 = reportParams.ReportFileName_Page9.Substring(0, reportParams.ReportFileName_Page9.Length - (reportParams.ReportFileName_Page9.Length - reportParams.ReportFileName_Page9.IndexOf(".pdf")));
                                            reportComposer.Load(reportParams.ReportFileName_Page9);
                                        }

                                        BuildRow(reportParams, reportComposer, spFileRow, rowNumberReport);

                                        reportTotals.TA007001 = reportTotals.TA007001 + 1;

                                        TA001Number = TA001Number + 1;
                                    }
                                }

                                if (TA001Number > 0)
                                {
                                    tempFile7 = tempFile7 + "_" + spCommunicationBS.SupplyProgr.ToString() + "_" + CAF100ModuleNumber + "_OUT.pdf";

                                    reportComposer.SetField("DICH_FiscalCode", spCommunicationBS.FiscalCode);
                                    reportComposer.SetField("DICH_ModuleNumber", AddEmptySpacesToString(CAF100ModuleNumber.ToString()));
                                    reportComposer.Save(tempFile7);
                                    page = page + 1;
                                    if (!reportParams.PrintOnlyFrontRiepOption)
                                        sa_RowsList.Add(tempFile7);
                                    if ((rowIndexNR < spFileRowsNR.Count))
                                        repeat = true;
                                }

                                #endregion

                                #region CAF100 - DF
                                // DF holds up to ten rows per page and, unlike the other sections,
                                // skips only rows whose TotalAmount is zero.
                                TA001NumberNE = 10;
                                TA001Number = 0;
                                rowNumberReport = 0;
                                while (TA001Number < TA001NumberNE && ((rowIndexDF < spFileRowsDF.Count)))
                                {
                                    SPFileRowsDF spFileRow = spFileRowsDF[rowIndexDF++];
                                    if (spFileRow.TotalAmount != 0)
                                    {
                                        rowNumberReport = rowNumberReport + 1;

                                        if (rowNumberReport.Equals(1))
                                        {
                                            tempFile8 = reportParams.ReportFileName_Page10.Substring(0, reportParams.ReportFileName_Page10.Length - (reportParams.ReportFileName_Page10.Length - reportParams.ReportFileName_Page10.IndexOf(".pdf")));
                                            reportComposer.Load(reportParams.ReportFileName_Page10);
                                        }

                                        BuildRow(reportParams, reportComposer, spFileRow, rowNumberReport);

                                        reportTotals.TA008001 = reportTotals.TA008001 + 1;

                                        TA001Number = TA001Number + 1;
                                    }
                                }

                                if (TA001Number > 0)
                                {
                                    tempFile8 = tempFile8 + "_" + spCommunicationBS.SupplyProgr.ToString() + "_" + CAF100ModuleNumber + "_OUT.pdf";

                                    reportComposer.SetField("DICH_FiscalCode", spCommunicationBS.FiscalCode);
                                    reportComposer.SetField("DICH_ModuleNumber", AddEmptySpacesToString(CAF100ModuleNumber.ToString()));
                                    reportComposer.Save(tempFile8);
                                    page = page + 1;
                                    if (!reportParams.PrintOnlyFrontRiepOption)
                                        sa_RowsList.Add(tempFile8);
                                    if ((rowIndexDF < spFileRowsDF.Count))
                                        repeat = true;
                                }
                                #endregion

                                #region CAF100 - FN
                                // FN holds three rows per page and prints only rows whose
                                // CustSupplType is Fornitore with a non-zero amount; any other row
                                // is consumed silently.
                                TA001NumberNE = 3;
                                TA001Number = 0;
                                rowNumberReport = 0;
                                while (TA001Number < TA001NumberNE && ((rowIndexFN < spFileRowsFN.Count)))
                                {
                                    SPFileRowsFN spFileRow = spFileRowsFN[rowIndexFN++];
                                    if (spFileRow.CustSupplType == CustSupplType.Fornitore)
                                    {
                                        if (spFileRow.TaxableAmount != 0 || spFileRow.VATAmount != 0)
                                        {
                                            rowNumberReport = rowNumberReport + 1;

                                            if (rowNumberReport.Equals(1))
                                            {
                                                tempFile9 = reportParams.ReportFileName_Page11.Substring(0, reportParams.ReportFileName_Page11.Length - (reportParams.ReportFileName_Page11.Length - reportParams.ReportFileName_Page11.IndexOf(".pdf")));
                                                reportComposer.Load(reportParams.ReportFileName_Page11);
                                            }

                                            BuildRow(reportParams, reportComposer, spFileRow, rowNumberReport);

                                            reportTotals.TA009001 = reportTotals.TA009001 + 1;

                                            TA001Number = TA001Number + 1;
                                        }
                                    }
                                }

                                if (TA001Number > 0)
                                {
                                    tempFile9 = tempFile9 + "_" + spCommunicationBS.SupplyProgr.ToString() + "_" + CAF100ModuleNumber + "_OUT.pdf";

                                    reportComposer.SetField("DICH_FiscalCode", spCommunicationBS.FiscalCode);
                                    reportComposer.SetField("DICH_ModuleNumber", AddEmptySpacesToString(CAF100ModuleNumber.ToString()));
                                    reportComposer.Save(tempFile9);
                                    page = page + 1;
                                    if (!reportParams.PrintOnlyFrontRiepOption)
                                        sa_RowsList.Add(tempFile9);
                                    if ((rowIndexFN < spFileRowsFN.Count))
                                        repeat = true;
                                }

                                #endregion

                                #region CAF100 - SE
                                // SE holds three rows per page, counted into TA010001.
                                TA001NumberNE = 3;
                                TA001Number = 0;
                                rowNumberReport = 0;
                                while (TA001Number < TA001NumberNE && ((rowIndexSE < spFileRowsSE.Count)))
                                {
                                    SPFileRowsSE spFileRow = spFileRowsSE[rowIndexSE++];
                                    if (spFileRow.TaxableAmount != 0 || spFileRow.VATAmount != 0)
                                    {
                                        rowNumberReport = rowNumberReport + 1;

                                        if (rowNumberReport.Equals(1))
                                        {
                                            tempFile10 = reportParams.ReportFileName_Page12.Substring(0, reportParams.ReportFileName_Page12.Length - (reportParams.ReportFileName_Page12.Length - reportParams.ReportFileName_Page12.IndexOf(".pdf")));
                                            reportComposer.Load(reportParams.ReportFileName_Page12);
                                        }

                                        BuildRow(reportParams, reportComposer, spFileRow, rowNumberReport);

                                        reportTotals.TA010001 = reportTotals.TA010001 + 1;

                                        TA001Number = TA001Number + 1;
                                    }
                                }

                                if (TA001Number > 0)
                                {
                                    tempFile10 = tempFile10 + "_" + spCommunicationBS.SupplyProgr.ToString() + "_" + CAF100ModuleNumber + "_OUT.pdf";

                                    reportComposer.SetField("DICH_FiscalCode", spCommunicationBS.FiscalCode);
                                    reportComposer.SetField("DICH_ModuleNumber", AddEmptySpacesToString(CAF100ModuleNumber.ToString()));
                                    reportComposer.Save(tempFile10);
                                    page = page + 1;
                                    if (!reportParams.PrintOnlyFrontRiepOption)
                                        sa_RowsList.Add(tempFile10);
                                    if ((rowIndexSE < spFileRowsSE.Count))
                                        repeat = true;
                                }

                                #endregion

                                #region CAF100 - TU
                                // In the analytic branch TU pages share the module number of the
                                // pass; the non-analytic branch numbers them with its own counter.
                                TA001NumberNE = 3;
                                TA001Number = 0;
                                rowNumberReport = 0;
                                while (TA001Number < TA001NumberNE && ((rowIndexTU < spFileRowsTU.Count)))
                                {
                                    SPFileRowsTU spFileRow = spFileRowsTU[rowIndexTU++];
                                    if (spFileRow.TaxableAmount != 0 || spFileRow.VATAmount != 0)
                                    {
                                        rowNumberReport = rowNumberReport + 1;

                                        if (rowNumberReport.Equals(1))
                                        {
                                            tempFile11 = reportParams.ReportFileName_Page13.Substring(0, reportParams.ReportFileName_Page13.Length - (reportParams.ReportFileName_Page13.Length - reportParams.ReportFileName_Page13.IndexOf(".pdf")));
                                            reportComposer.Load(reportParams.ReportFileName_Page13);
                                        }

                                        BuildRow(reportParams, reportComposer, spFileRow, rowNumberReport);

                                        reportTotals.TA011001 = reportTotals.TA011001 + 1;

                                        TA001Number = TA001Number + 1;
                                    }
                                }

                                if (TA001Number > 0)
                                {
                                    tempFile11 = tempFile11 + "_" + spCommunicationBS.SupplyProgr.ToString() + "_" + CAF100ModuleNumber + "_OUT.pdf";

                                    reportComposer.SetField("DICH_FiscalCode", spCommunicationBS.FiscalCode);
                                    reportComposer.SetField("DICH_ModuleNumber", AddEmptySpacesToString(CAF100ModuleNumber.ToString()));
                                    reportComposer.Save(tempFile11);
                                    page = page + 1;
                                    if (!reportParams.PrintOnlyFrontRiepOption)
                                        sa_RowsList.Add(tempFile11);
                                    if ((rowIndexTU < spFileRowsTU.Count))
                                        repeat = true;
                                }
                                #endregion
                            }
                            #endregion
                        }
                        else
                        {
                            // Non-analytic passes print FA, SA and BL pages, then TU pages once
                            // everything else is done, with the same repeat rule as the analytic
                            // loop.
                            while (repeat)
                            {
                                #region Quadro DQ 002
                                // Same flush as in the analytic branch, with the two conditions
                                // nested instead of combined.
                                if (page > MaxPDFPage)
                                {
                                    if (sa_RowsList.Count > 0)
                                    {
                                        #region MaxPDFPage

                                        fileIncrement = fileIncrement + 1;

                                        report_file = reportParams.OutputFile.Replace(".pdf", "_" + fileIncrement + ".pdf");
                                        if (sa_RowsList.Count > 1)
                                        {
                                            reportComposer.MergeFile(report_file, sa_RowsList);
                                        }
                                        else
                                        {
                                            System.IO.File.Copy(sa_RowsList[0], report_file, true);
                                        }
                                        reportParams.OutFileList.Add(report_file);

                                        foreach (string s in sa_RowsList)
                                        {
                                            if (System.IO.File.Exists(s))
                                            {
                                                System.IO.File.Delete(s);
                                            }
                                        }

                                        sa_RowsList.Clear();
                                        page = 0;

                                        #endregion
                                    }
                                }

                                repeat = false;

                                CAF100ModuleNumber = CAF100ModuleNumber + 1;

                                // FA pages hold three rows; no row is skipped for zero amounts
                                // here, so every FA row is printed.
                                TA001NumberNE = 3;
                                TA001Number = 0;
                                rowNumberReport = 0;
                                while (TA001Number < TA001NumberNE && ((rowIndexFA < spFileRowsFA.Count)))
                                {
                                    SPFileRowsFA spFileRow = spFileRowsFA[rowIndexFA++];

                                    rowNumberReport = rowNumberReport + 1;

                                    if (rowNumberReport == 1)
                                    {
                                        // tempFile1 is reused here; the opening page it named
                                        // earlier is already queued, so reassigning it leaves that
                                        // page intact.
                                        tempFile1 = reportParams.ReportFileName_Page2.Substring(0, reportParams.ReportFileName_Page2.Length - (reportParams.ReportFileName_Page2.Length - reportParams.ReportFileName_Page2.IndexOf(".pdf")));
                                        reportComposer.Load(reportParams.ReportFileName_Page2);
                                    }

                                    BuildRow(reportParams, reportComposer, spFileRow, rowNumberReport);

                                    reportTotals.TA001001 = reportTotals.TA001001 + 1;

                                    TA001Number = TA001Number + 1;
                                }
                                if (TA001Number > 0)
                                {
                                    tempFile1 = tempFile1 + "_" + spCommunicationBS.SupplyProgr.ToString() + "_" + CAF100ModuleNumber + "_OUT.pdf";

                                    reportComposer.SetField("DICH_FiscalCode", spCommunicationBS.FiscalCode);
                                    reportComposer.SetField("DICH_ModuleNumber", AddEmptySpacesToString(CAF100ModuleNumber.ToString()));
                                    reportComposer.Save(tempFile1);
                                    page = page + 1;
                                    if (!reportParams.PrintOnlyFrontRiepOption)
                                        sa_RowsList.Add(tempFile1);
                                    if ((rowIndexFA < spFileRowsFA.Count))
                                        repeat = true;
                                }

                                #endregion

                                #region Quadro DQ 003

                                // SA pages hold up to ten rows, each counted into TA002001, again
                                // without a zero-amount filter.
                                TA001NumberNE = 10;
                                TA001Number = 0;
                                rowNumberReport = 0;
                                while (TA001Number < TA001NumberNE && ((rowIndexSA < spFileRowsSA.Count)))
                                {
                                    SPFileRowsSA spFileRow = spFileRowsSA[rowIndexSA++];

                                    rowNumberReport = rowNumberReport + 1;

                                    if (rowNumberReport == 1)
                                    {
                                        tempFile2 = reportParams.ReportFileName_Page3.Substring(0, reportParams.ReportFileName_Page3.Length - (reportParams.ReportFileName_Page3.Length - reportParams.ReportFileName_Page3.IndexOf(".pdf")));
                                        reportComposer.Load(reportParams.ReportFileName_Page3);
                                    }

                                    BuildRow(reportParams, reportComposer, spFileRow, rowNumberReport);

                                    reportTotals.TA002001 = reportTotals.TA002001 + 1;

                                    TA001Number = TA001Number + 1;
                                }
                                if (TA001Number > 0)
                                {
                                    tempFile2 = tempFile2 + "_" + spCommunicationBS.SupplyProgr.ToString() + "_" + CAF100ModuleNumber + "_OUT.pdf";

                                    reportComposer.SetField("DICH_FiscalCode", spCommunicationBS.FiscalCode);
                                    reportComposer.SetField("DICH_ModuleNumber", AddEmptySpacesToString(CAF100ModuleNumber.ToString()));
                                    reportComposer.Save(tempFile2);
                                    page = page + 1;
                                    if (!reportParams.PrintOnlyFrontRiepOption)
                                        sa_RowsList.Add(tempFile2);
                                    if ((rowIndexSA < spFileRowsSA.Count))
                                        repeat = true;
                                }

                                #endregion

                                #region Quadro DQ 004

                                // Each BL1 row fills a whole Page4, so every BL1 row costs one
                                // module pass.
                                TA001Number = 0;
                                rowNumberReport = 0;
                                xX103 = false;

                                while (TA001Number < 1 && ((rowIndexBL1 < spFileRowsBL1.Count)))
                                {

                                    SPFileRowsBL1 spFileRow = spFileRowsBL1[rowIndexBL1++];

                                    rowNumberReport = rowNumberReport + 1;

                                    if (rowNumberReport == 1)
                                    {
                                        tempFile3 = reportParams.ReportFileName_Page4.Substring(0, reportParams.ReportFileName_Page4.Length - (reportParams.ReportFileName_Page4.Length - reportParams.ReportFileName_Page4.IndexOf(".pdf")));
                                        reportComposer.Load(reportParams.ReportFileName_Page4);
                                    }

                                    BuildRow(reportParams, reportComposer, spFileRow, rowNumberReport);

                                    reportTotals.TA003002 = reportTotals.TA003002 + 1;

                                    TA001Number = TA001Number + 1;
                                }

                                if (TA001Number > 0)
                                {
                                    // Marks that this pass printed a BL1 page, which below forces
                                    // at least one more pass.
                                    xX103 = true;
                                    tempFile3 = tempFile3 + "_" + spCommunicationBS.SupplyProgr.ToString() + "_" + CAF100ModuleNumber + "_OUT.pdf";

                                    reportComposer.SetField("DICH_FiscalCode", spCommunicationBS.FiscalCode);
                                    reportComposer.SetField("DICH_ModuleNumber", AddEmptySpacesToString(CAF100ModuleNumber.ToString()));
                                    reportComposer.Save(tempFile3);
                                    page = page + 1;
                                    if (!reportParams.PrintOnlyFrontRiepOption)
                                        sa_RowsList.Add(tempFile3);
                                    if ((rowIndexBL1 < spFileRowsBL1.Count))
                                        repeat = true;
                                }
                                else
                                {
                                    // Once a pass prints no BL1 row, BL2 rows may be printed from
                                    // this pass on.
                                    AfterCAF103 = true;
                                }

                                // BL2 rows, one per Page4, start only in a pass that printed no
                                // BL1 row, so all BL1 pages come before any BL2 page.
                                if (xX103 == false && AfterCAF103 == true)
                                {
                                    TA001NumberNE = 1;
                                    TA001Number = 0;
                                    rowNumberReport = 0;
                                    while (TA001Number < TA001NumberNE && ((rowIndexBL2 < spFileRowsBL2.Count)))
                                    {
                                        SPFileRowsBL2 spFileRow = spFileRowsBL2[rowIndexBL2++];

                                        rowNumberReport = rowNumberReport + 1;

                                        if (rowNumberReport == 1)
                                        {
                                            tempFile3 = reportParams.ReportFileName_Page4.Substring(0, reportParams.ReportFileName_Page4.Length - (reportParams.ReportFileName_Page4.Length - reportParams.ReportFileName_Page4.IndexOf(".pdf")));
                                            reportComposer.Load(reportParams.ReportFileName_Page4);
                                        }

                                        BuildRow(reportParams, reportComposer, spFileRow, rowNumberReport);

                                        reportTotals.TA003003 = reportTotals.TA003003 + 1;

                                        TA001Number = TA001Number + 1;
                                    }
                                    if (TA001Number > 0)
                                    {
                                        tempFile3 = tempFile3 + "_" + spCommunicationBS.SupplyProgr.ToString() + "_" + CAF100ModuleNumber + "_OUT.pdf";

                                        reportComposer.SetField("DICH_FiscalCode", spCommunicationBS.FiscalCode);
                                        reportComposer.SetField("DICH_ModuleNumber", AddEmptySpacesToString(CAF100ModuleNumber.ToString()));
                                        reportComposer.Save(tempFile3);
                                        page = page + 1;
                                        if (!reportParams.PrintOnlyFrontRiepOption)
                                            sa_RowsList.Add(tempFile3);
                                        if ((rowIndexBL2 < spFileRowsBL2.Count))
                                            repeat = true;
                                    }
                                }
                                else if (xX103 == true)
                                {
                                    // A BL1 page always triggers another pass, even if BL1 is now
                                    // exhausted, so the BL2 block gets its turn in the next pass.
                                    repeat = true;
                                }

                                // When nothing else asked for another pass, one more is forced and
                                // the TU phase begins; this happens only once per supply.
                                if (repeat == false && Generated == false)
                                {
                                    repeat = true;
                                    Generated = true;
                                }

                                // TU pages are printed in the pass that sets Generated and in
                                // every pass after it, three rows per page, with their own counter
                                // TU.
                                if (Generated == true)
                                {
                                    TU = TU + 1;
                                    TA001NumberNE = 3;
                                    TA001Number = 0;
                                    rowNumberReport = 0;
                                    while (TA001Number < TA001NumberNE && ((rowIndexTU < spFileRowsTU.Count)))
                                    {
                                        SPFileRowsTU spFileRow = spFileRowsTU[rowIndexTU++];
                                        if (spFileRow.TaxableAmount != 0 || spFileRow.VATAmount != 0)
                                        {
                                            rowNumberReport = rowNumberReport + 1;

                                            if (rowNumberReport.Equals(1))
                                            {
                                                tempFile11 = reportParams.ReportFileName_Page13.Substring(0, reportParams.ReportFileName_Page13.Length - (reportParams.ReportFileName_Page13.Length - reportParams.ReportFileName_Page13.IndexOf(".pdf")));
                                                reportComposer.Load(reportParams.ReportFileName_Page13);
                                            }

                                            BuildRow(reportParams, reportComposer, spFileRow, rowNumberReport);

                                            reportTotals.TA011001 = reportTotals.TA011001 + 1;

                                            TA001Number = TA001Number + 1;
                                        }
                                    }

                                    if (TA001Number > 0)
                                    {
                                        // Page names and printed module numbers use TU, so TU
                                        // pages count 1, 2, 3 regardless of how many FA, SA or BL
                                        // modules came before.
                                        tempFile11 = tempFile11 + "_" + spCommunicationBS.SupplyProgr.ToString() + "_" + TU + "_OUT.pdf";

                                        reportComposer.SetField("DICH_FiscalCode", spCommunicationBS.FiscalCode);
                                        reportComposer.SetField("DICH_ModuleNumber", AddEmptySpacesToString(TU.ToString()));
                                        reportComposer.Save(tempFile11);
                                        page = page + 1;
                                        if (!reportParams.PrintOnlyFrontRiepOption)
                                            sa_RowsList.Add(tempFile11);
                                        if ((rowIndexTU < spFileRowsTU.Count))
                                            repeat = true;
                                    }
                                }

                                #endregion
                            }
                        }

                        #region Quadro Dq 006
                        // Stampo quadro riepilogativo (DQ 006)
                        if (spCommunicationBS.SendingType != SendingType.Annullamento)
                        {
                            // The summary page is skipped for Annullamento supplies; those end
                            // with their detail pages.
                            tempFile13 = reportParams.ReportFileName_Page14.Substring(0, reportParams.ReportFileName_Page14.Length - (reportParams.ReportFileName_Page14.Length - reportParams.ReportFileName_Page14.IndexOf(".pdf")));
                            tempFile13 = tempFile13 + "_" + spCommunicationBS.SupplyProgr.ToString() + " _OUT.pdf";

                            reportComposer.Load(reportParams.ReportFileName_Page14);
                            // Writes the counters gathered for this supply only, since
                            // reportTotals was replaced before the opening pages.
                            BuildTotal(reportParams, reportTotals, reportComposer);
                            reportComposer.SetField("DICH_FiscalCode", spCommunicationBS.FiscalCode);
                            // The summary page always carries module number 1.
                            reportComposer.SetField("DICH_ModuleNumber", "1");
                            reportComposer.Save(tempFile13);
                            page = page + 1;
                            // Queued even with PrintOnlyFrontRiepOption, so the summary page
                            // appears in the output in either mode.
                            sa_RowsList.Add(tempFile13);
                        }
                        #endregion

                        #region Aggiorna stampa su db
                        // The print date is written for each supply as soon as its pages are
                        // saved, before the final merge at the end of the call.
                        DateTime printDate = DateTime.Now;
                        spCommunicationBS.UpdateLastPrintDate(headKey, printDate);
                        #endregion
                    }
                }
                catch (Exception)
                {
                    throw;
                }
            }

            // Flushes whatever the last supplies left in the queue, using the next file suffix.
            if (sa_RowsList.Count > 0)
            {
                fileIncrement = fileIncrement + 1;

                report_file = reportParams.OutputFile.Replace(".pdf", "_" + fileIncrement + ".pdf");
                if (sa_RowsList.Count > 1)
                {
                    reportComposer.MergeFile(report_file, sa_RowsList);
                }
                else
                {
                    System.IO.File.Copy(sa_RowsList[0], report_file, true);
                }
                reportParams.OutFileList.Add(report_file);
                // In front-only mode, when the last flush held at most one page, all numbered
                // outputs are merged into OutputFile itself, and that single path replaces the
                // list; the numbered files are not removed here.
                if ((reportParams.PrintOnlyFrontRiepOption) && (sa_RowsList.Count <= 1))
                {
                    report_file = reportParams.OutputFile;
                    reportComposer.MergeFile(report_file, reportParams.OutFileList);
                    reportParams.OutFileList.Clear();
                    reportParams.OutFileList.Add(report_file);
                }
                // Removes the temporary pages of the final flush once they have been merged or
                // copied.
                foreach (string s in sa_RowsList)
                {
                    if (System.IO.File.Exists(s))
                    {
                        System.IO.File.Delete(s);
                    }
                }
            }

            // messages
            ReportSupplyGenerationSucceededLog succededLog = new ReportSupplyGenerationSucceededLog((int)spCommunicationBS.SupplyProgr);
            // The success log and the messages below carry the SupplyProgr of the business object,
            // which is the last supply read in the loop.
            repResMgr.Add(succededLog);

            // Several output files are reported as a range from the first path to the last.
            if (reportParams.OutFileList.Count > 1)
            {
                GeneratedReportSupply genRepList = new GeneratedReportSupply((int)spCommunicationBS.SupplyProgr, "creati documenti dal " + reportParams.OutFileList[0] + " al " + reportParams.OutFileList[reportParams.OutFileList.Count - 1]);
                repResMgr.Add(genRepList);
            }
            else
            {
                // Expects at least one output file; with one, or after front-only merging, the
                // message names that single path.
                GeneratedReportSupply genRep = new GeneratedReportSupply((int)spCommunicationBS.SupplyProgr, "creato documento " + reportParams.OutFileList[reportParams.OutFileList.Count - 1]);
                repResMgr.Add(genRep);
            }

            // Returns the composer with whatever document it last handled; the output files
            // themselves are listed in OutFileList.
            return reportComposer;
        }

        /// <summary>
        /// Fills the header fields of the opening page loaded by the caller from the current
        /// supply's header, ticking boxes with X and spacing out tax identifiers.
        /// </summary>
        private void BuildHead(SPFileCommunicationReportParams reportParams, AlrilixPdfReportComposer pdfComposer)
        {
            // Dati fiscali del contribuente

            pdfComposer.SetField("Year", spCommunicationBS.VATYear.ToString());       // Anno per cui si effettua la comunicazione
            // Each sending type ticks one box: ordinary sending ticks the field named
            // CorrectiveComunication, substitutive sending IntegrativeComunication, cancellation
            // CancellationComunication; any other value ticks none.
            switch (spCommunicationBS.SendingType)                                      // Tipo invio
            {
                case SendingType.Invio_ordinario:
                    pdfComposer.SetField("CorrectiveComunication", "X");
                    break;
                case SendingType.Invio_sostitutivo:
                    pdfComposer.SetField("IntegrativeComunication", "X");
                    break;
                case SendingType.Annullamento:
                    pdfComposer.SetField("CancellationComunication", "X");
                    break;
            }
            // For aggregated data, a section box is ticked only when the matching collection holds
            // rows; BL1 or BL2 rows both tick BlRows.
            if (spCommunicationBS.FormatType == FormatType.Dati_aggregati)
            {
                pdfComposer.SetField("AggregatesData", "X");
                if (spCommunicationBS.SPFileRowsFAs.Count > 0)
                {
                    pdfComposer.SetField("FaRows", "X");
                }
                if (spCommunicationBS.SPFileRowsSAs.Count > 0)
                {
                    pdfComposer.SetField("SaRows", "X");
                }
                if (spCommunicationBS.SPFileRowsBL1s.Count > 0 || spCommunicationBS.SPFileRowsBL2s.Count > 0)
                {
                    pdfComposer.SetField("BlRows", "X");
                }
            }
            // The analytic boxes follow the same rule for the seven analytic collections.
            if (spCommunicationBS.FormatType == FormatType.Dati_analitici)
            {
                pdfComposer.SetField("AnalyticalData", "X");
                if (spCommunicationBS.SPFileRowsFEs.Count > 0)
                {
                    pdfComposer.SetField("FeRows", "X");
                }
                if (spCommunicationBS.SPFileRowsFRs.Count > 0)
                {
                    pdfComposer.SetField("FrRows", "X");
                }
                if (spCommunicationBS.SPFileRowsNEs.Count > 0)
                {
                    pdfComposer.SetField("NeRows", "X");
                }
                if (spCommunicationBS.SPFileRowsNRs.Count > 0)
                {
                    pdfComposer.SetField("NrRows", "X");
                }
                if (spCommunicationBS.SPFileRowsDFs.Count > 0)
                {
                    pdfComposer.SetField("DfRows", "X");
                }
                if (spCommunicationBS.SPFileRowsFNs.Count > 0)
                {
                    pdfComposer.SetField("FnRows", "X");
                }
                if (spCommunicationBS.SPFileRowsSEs.Count > 0)
                {
                    pdfComposer.SetField("SeRows", "X");
                }
            }
            // TU rows are flagged whatever the format.
            if (spCommunicationBS.SPFileRowsTUs.Count > 0)
            {
                pdfComposer.SetField("TuRows", "X");
            }
            // Identifiers are spread out character by character, and a null or empty value sets
            // the field to null.
            pdfComposer.SetField("VATRegNo", AddEmptySpacesToString(spCommunicationBS.VATRegNo));      // Partita IVA
            pdfComposer.SetField("FiscalCode", AddEmptySpacesToString(spCommunicationBS.FiscalCode));  // Codice fiscale
            pdfComposer.SetField("AtecoCode", spCommunicationBS.AtecoCode);                             // Codice attività
            pdfComposer.SetField("EMail", spCommunicationBS.EMail);                                     // Email
            pdfComposer.SetField("PhoneNumber", spCommunicationBS.PhoneNumber);                         // Telefono
            pdfComposer.SetField("FaxNumber", spCommunicationBS.FaxNumber);                             // Fax

            // Persona fisica

            pdfComposer.SetField("FamilyName", spCommunicationBS.FamilyName);                           // Cognome
            pdfComposer.SetField("FirstName", spCommunicationBS.FirstName);                             // Nome

            switch (spCommunicationBS.BirthSex)                                                         // Sesso
            {
                case BirthSex.Maschile:
                    pdfComposer.SetField("FP_MaleBirthSex", "X");
                    break;
                case BirthSex.Femminile:
                    pdfComposer.SetField("FP_FemaleBirthSex", "X");
                    break;
            }
            // The date is formatted with the current culture's ToString, and each slash in it is
            // replaced by five spaces, so a value shaped like dd/MM/yyyy becomes dd     MM
            // yyyy.
            pdfComposer.SetField("FP_BirthDate", AddEmptySpacesToStringDate(spCommunicationBS.BirthDate.ToString(), "     "));       // Data di nascita
            pdfComposer.SetField("BirthCity", spCommunicationBS.BirthCity);                             // Sigla comune di nascita
            pdfComposer.SetField("BirthProvince", spCommunicationBS.BirthProvince);                     // Provincia di nascita

            // Società o ente

            pdfComposer.SetField("CompanyName", spCommunicationBS.CompanyName);                         // Denominazione
            pdfComposer.SetField("SubscriberFiscalCode", AddEmptySpacesToString(spCommunicationBS.SubscriberFiscalCode));     // Codice fiscale

            // Stato
            pdfComposer.SetField("PositionCode", spCommunicationBS.PositionCode);                       // Codice di stato

            pdfComposer.SetField("ProcStartDate", AddEmptySpacesToStringDate(spCommunicationBS.ProcStartDate.ToString(), "     "));  // Data di inizio dell'attività
            pdfComposer.SetField("ProcEndDate", AddEmptySpacesToStringDate(spCommunicationBS.ProcEndDate.ToString(), "     "));      // Data di cessazione

            // Soggetto che impegna alla trasmissione
            pdfComposer.SetField("SubscriberFamilyName", spCommunicationBS.SubscriberFamilyName);                   // Cognome
            pdfComposer.SetField("SubscriberFirstName", spCommunicationBS.SubscriberFirstName);                     // Nome

            switch (spCommunicationBS.SubscriberBirthSex)                                                           // Sesso
            {
                case BirthSex.Maschile:
                    pdfComposer.SetField("SB_MaleBirthSex", "X");
                    break;
                case BirthSex.Femminile:
                    pdfComposer.SetField("SB_FemaleBirthSex", "X");
                    break;
            }
            pdfComposer.SetField("SubscriberBirthDate", AddEmptySpacesToStringDate(spCommunicationBS.SubscriberBirthDate.ToString(), "     "));                         // Data di nascita
            pdfComposer.SetField("SubscriberBirthCity", spCommunicationBS.SubscriberBirthCity);                     // Sigla comune di nascita
            pdfComposer.SetField("SubscriberBirthProvince", spCommunicationBS.SubscriberBirthProvince);             // Provincia di nascita
            pdfComposer.SetField("SubscriberCompanyName", spCommunicationBS.SubscriberCompanyName);                 // Società o ente di appartenenza

            // Intermediario

            pdfComposer.SetField("IntermediaryFiscalCode", AddEmptySpacesToString(spCommunicationBS.IntermediaryFiscalCode));                                           // Codice fiscale dell'intermediario

            // The commitment type becomes the code 1 or 2; any other value leaves the field unset.
            switch (spCommunicationBS.CommitmentType)                                                               // Impegno alla trasmissione
            {
                case CommitmentType.Comunicazione_predisposta_dal_contribuente:
                    pdfComposer.SetField("CommitmentType", "1");
                    break;
                case CommitmentType.Comunicazione_predisposta_da_chi_effettua_invio:
                    pdfComposer.SetField("CommitmentType", "2");
                    break;
            }

            pdfComposer.SetField("CAFNumber", spCommunicationBS.CAFNumber.ToString());                              // Numeri di iscrizione all'albo del CAF
            pdfComposer.SetField("CommitmentDate", AddEmptySpacesToStringDate(spCommunicationBS.CommitmentDate.ToString(), "     "));                               // Data dell'impegno
            pdfComposer.SetField("ProtocolNumber", spCommunicationBS.ProtocolNumber);                               // Numero di protocollo
            pdfComposer.SetField("ProtocolDocNumber", spCommunicationBS.ProtocolDocNumber);                         // Numero progressivo di riscontro
        }

        /// <summary>
        /// Writes the row counters for the summary page; a counter left at zero, or null, leaves
        /// its field empty because TestDecimalDataForPrint returns null for it.
        /// </summary>
        private void BuildTotal(SPFileCommunicationReportParams reportParams, SPFileCommunicationReportTotals reportTotals, AlrilixPdfReportComposer pdfComposer)
        {
            pdfComposer.SetField("TA001001", TestDecimalDataForPrint(reportTotals.TA001001));
            pdfComposer.SetField("TA002001", TestDecimalDataForPrint(reportTotals.TA002001));
            pdfComposer.SetField("TA003001", TestDecimalDataForPrint(reportTotals.TA003001));
            pdfComposer.SetField("TA003002", TestDecimalDataForPrint(reportTotals.TA003002));
            pdfComposer.SetField("TA003003", TestDecimalDataForPrint(reportTotals.TA003003));
            pdfComposer.SetField("TA004001", TestDecimalDataForPrint(reportTotals.TA004001));
            pdfComposer.SetField("TA004002", TestDecimalDataForPrint(reportTotals.TA004002));
            pdfComposer.SetField("TA005001", TestDecimalDataForPrint(reportTotals.TA005001));
            pdfComposer.SetField("TA005002", TestDecimalDataForPrint(reportTotals.TA005002));
            pdfComposer.SetField("TA006001", TestDecimalDataForPrint(reportTotals.TA006001));
            pdfComposer.SetField("TA007001", TestDecimalDataForPrint(reportTotals.TA007001));
            pdfComposer.SetField("TA008001", TestDecimalDataForPrint(reportTotals.TA008001));
            pdfComposer.SetField("TA009001", TestDecimalDataForPrint(reportTotals.TA009001));
            pdfComposer.SetField("TA010001", TestDecimalDataForPrint(reportTotals.TA010001));
            pdfComposer.SetField("TA011001", TestDecimalDataForPrint(reportTotals.TA011001));
        }

        /// <summary>
        /// Writes one FA row into the fields with the three-digit row suffix, so row 2 fills
        /// FA002_VATRegNo, FA002_TaxableAmountCR and so on.
        /// </summary>
        private void BuildRow(SPFileCommunicationReportParams reportParams, AlrilixPdfReportComposer pdfComposer, SPFileRowsFA row, int rowNumber)
        {
            // A non-summary row shows its VAT number; the fiscal code is shown only when the VAT
            // number is null or empty, so at most one identifier normally appears.
            if (row.SummaryDoc == false && row.VATRegNo != null)
            {
                // Concatenating with "" turns a null into an empty string, which
                // AddEmptySpacesToString maps to null.
                pdfComposer.SetField(String.Format("FA{0}_VATRegNo", rowNumber.ToString().PadLeft(3, '0')), AddEmptySpacesToString("" + row.VATRegNo));      //7.	Partita IVA Italiana (11)
            }
            if (row.SummaryDoc == false && String.IsNullOrEmpty(row.VATRegNo) && row.FiscalCode != null)
            {
                pdfComposer.SetField(String.Format("FA{0}_FiscalCode", rowNumber.ToString().PadLeft(3, '0')), AddEmptySpacesToString("" + row.FiscalCode));    //8.	Codice fiscale soggetto passivo (16)
            }

            // Operation counts print only when non-zero; a zero count leaves the field empty.
            pdfComposer.SetField(String.Format("FA{0}_TotalOpNumberCR", rowNumber.ToString().PadLeft(3, '0')), TestIntDataForPrint(0 + row.TotalOpNumberCR));     //13.	Numero de operation registrate o ricevute in uso commerciale o professionale
            pdfComposer.SetField(String.Format("FA{0}_TotalOpNumberDB", rowNumber.ToString().PadLeft(3, '0')), TestIntDataForPrint(0 + row.TotalOpNumberDB));     //13.	Numero de operation registrate o ricevute in uso commerciale o professionale

            if (row.SummaryDoc == true)
            {
                pdfComposer.SetField(String.Format("FA{0}_SummaryDoc", rowNumber.ToString().PadLeft(3, '0')), "X");                    //12.	Documento Sintetico
            }

            // A rent type other than Non_definito prints as its single-letter code from
            // RentTypeDecodeValue.
            if (row.RentType != Enumerations.RentType.Non_definito)
            {
                pdfComposer.SetField(String.Format("FA{0}_RentType", rowNumber.ToString().PadLeft(3, '0')), RentTypeDecodeValue(row.RentType));              //14.	Codice tipo noleggio
            }
            // Amounts print truncated to whole units and stay empty when zero, as
            // TestDecimalDataForPrint returns.
            pdfComposer.SetField(String.Format("FA{0}_TaxableAmountCR", rowNumber.ToString().PadLeft(3, '0')), TestDecimalDataForPrint(row.TaxableAmountCR));      //15.	Imponibile delle operazioni registrate nei mesi in uso commerciale o professionale
            pdfComposer.SetField(String.Format("FA{0}_VATAmountCR", rowNumber.ToString().PadLeft(3, '0')), TestDecimalDataForPrint(row.VATAmountCR));                //16.	Imposta delle operazioni registrate nei mesi in uso commerciale o professionale
            pdfComposer.SetField(String.Format("FA{0}_UnexposedVATAmountCR", rowNumber.ToString().PadLeft(3, '0')), TestDecimalDataForPrint(row.UnexposedVATAmountCR));      //17.	Imposta relativa ad operazioni esenti, non soggette o non rilevanti
            pdfComposer.SetField(String.Format("FA{0}_VariationNoteTaxableAmountCR", rowNumber.ToString().PadLeft(3, '0')), TestDecimalDataForPrint(row.VariationNoteTaxableAmountCR));      //18.	Imponibile delle note di variazioni in aumento
            pdfComposer.SetField(String.Format("FA{0}_VariationNoteVATAmountCR", rowNumber.ToString().PadLeft(3, '0')), TestDecimalDataForPrint(row.VariationNoteVATAmountCR));      //19.	Imposta delle note di variazioni in aumento

            pdfComposer.SetField(String.Format("FA{0}_TaxableAmountDB", rowNumber.ToString().PadLeft(3, '0')), TestDecimalDataForPrint(row.TaxableAmountDB));      //20.	Imponibile delle operazioni ricevute o effettuate nei mesi
            pdfComposer.SetField(String.Format("FA{0}_VATAmountDB", rowNumber.ToString().PadLeft(3, '0')), TestDecimalDataForPrint(row.VATAmountDB));                //21.	Imposta delle operazioni ricevute o effettuate nei mesi
            pdfComposer.SetField(String.Format("FA{0}_UnexposedVATAmountDB", rowNumber.ToString().PadLeft(3, '0')), TestDecimalDataForPrint(row.UnexposedVATAmountDB));      //22.	Imposta relativa ad operazioni esenti, non soggette o non rilevanti
            pdfComposer.SetField(String.Format("FA{0}_VariationNoteTaxableAmountDB", rowNumber.ToString().PadLeft(3, '0')), TestDecimalDataForPrint(row.VariationNoteTaxableAmountDB));      //23.	Imponibile delle note di variazione in diminuzione ricevute o spedite
            pdfComposer.SetField(String.Format("FA{0}_VariationNoteVATAmountDB", rowNumber.ToString().PadLeft(3, '0')), TestDecimalDataForPrint(row.VariationNoteVATAmountDB));      //24.	Imposta delle note di variazioni in diminuzione ricevute o spedite
        }

        /// <summary>
        /// Writes one SA row, identified only by its fiscal code, with its operation count, total
        /// amount and optional rent code.
        /// </summary>
        private void BuildRow(SPFileCommunicationReportParams reportParams, AlrilixPdfReportComposer pdfComposer, SPFileRowsSA row, int rowNumber)
        {
            pdfComposer.SetField(String.Format("SA{0}_FiscalCode", rowNumber.ToString().PadLeft(3, '0')), AddEmptySpacesToString("" + row.FiscalCode));    //11.	Codice fiscale
            pdfComposer.SetField(String.Format("SA{0}_TotalOpNumber", rowNumber.ToString().PadLeft(3, '0')), TestIntDataForPrint(0 + row.TotalOpNumber));  //27.	Numero de operation registrate o ricevute in uso commerciale o professionale
            pdfComposer.SetField(String.Format("SA{0}_TotalAmount", rowNumber.ToString().PadLeft(3, '0')), TestDecimalDataForPrint(row.TotalAmount));      //23.	Imponibile delle note di variazione in diminuzione ricevute o spedite
            if (row.RentType != Enumerations.RentType.Non_definito)
            {
                pdfComposer.SetField(String.Format("SA{0}_RentType", rowNumber.ToString().PadLeft(3, '0')), RentTypeDecodeValue(row.RentType));      //29.	Codice tipo di noleggio
            }
        }

        /// <summary>
        /// BL1 rows fill a whole Page4, so the field names carry no row suffix and the row number
        /// argument is not used by the format strings.
        /// </summary>
        private void BuildRow(SPFileCommunicationReportParams reportParams, AlrilixPdfReportComposer pdfComposer, SPFileRowsBL1 row, int rowNumber)
        {
            pdfComposer.SetField(String.Format("BL_FamilyName", rowNumber.ToString().PadLeft(3, '0')), row.FamilyName);     //7.	Cognome 
            pdfComposer.SetField(String.Format("BL_FirstName", rowNumber.ToString().PadLeft(3, '0')), row.FirstName);      //7.	Nome 
            // The birth date gets the same slash-to-five-spaces treatment as the header dates.
            pdfComposer.SetField(String.Format("BL_BirthDate", rowNumber.ToString().PadLeft(3, '0')), AddEmptySpacesToStringDate(row.BirthDate.ToString(), "     "));    //8.	Data di nascita
            pdfComposer.SetField(String.Format("BL_BirthCity", rowNumber.ToString().PadLeft(3, '0')), row.BirthCity);     //9.	Sigla del comune di nascita
            pdfComposer.SetField(String.Format("BL_BirthProvince", rowNumber.ToString().PadLeft(3, '0')), row.BirthProvince);     //10.	Provincia di nascita
            pdfComposer.SetField(String.Format("BL_ForeignStateCode", rowNumber.ToString().PadLeft(3, '0')), row.ForeignStateCode);     //11.	Codice di identificazione nello stato estero
            pdfComposer.SetField(String.Format("BL_CompanyName", rowNumber.ToString().PadLeft(3, '0')), row.CompanyName);      //12.	Denominazione
            pdfComposer.SetField(String.Format("BL_LegalCity", rowNumber.ToString().PadLeft(3, '0')), row.LegalCity);      //13.	Sede legale
            pdfComposer.SetField(String.Format("BL_LegalStateCode", rowNumber.ToString().PadLeft(3, '0')), row.LegalStateCode);      //14.	Codice di identificazione nello stato di residenza, stabilimento, sede
            pdfComposer.SetField(String.Format("BL_LegalAddress", rowNumber.ToString().PadLeft(3, '0')), row.LegalAddress);      //15.	Indirizzo
            // Only the VAT code is spaced out; the other identifying fields are written as they
            // are.
            pdfComposer.SetField(String.Format("BL_VATCode", rowNumber.ToString().PadLeft(3, '0')), AddEmptySpacesToString("" + row.VATCode));      //16.	Partita IVA
            // The non-resident operation box is ticked only when the flag is true; otherwise the
            // field is left untouched.
            if (row.NoResidentOperationFlag == true)
            {
                pdfComposer.SetField(String.Format("BL_NoResidentOperationFlag", rowNumber.ToString().PadLeft(3, '0')), "X");     //26.	Operazioni effettuate di natura non occasionale
            }
            //27.	Operazioni attive imponibili
            pdfComposer.SetField(String.Format("BL_TaxableAmountCR", rowNumber.ToString().PadLeft(3, '0')), TestDecimalDataForPrint(row.TaxableAmountCR));    //33.	Imponibile operazioni non occasionali effettuate in mesi precedenti
            pdfComposer.SetField(String.Format("BL_VATAmountCR", rowNumber.ToString().PadLeft(3, '0')), TestDecimalDataForPrint(row.VATAmountCR));    //34.	Imposta operazioni non occasionali effettuate in mesi precedenti
            //37.	Operazioni passive imponibili
            pdfComposer.SetField(String.Format("BL_TaxableAmountDB", rowNumber.ToString().PadLeft(3, '0')), TestDecimalDataForPrint(row.TaxableAmountDB));    //38.	Imponibile operazioni non occasionali effettuate nei mesi precedenti
            pdfComposer.SetField(String.Format("BL_VATAmountDB", rowNumber.ToString().PadLeft(3, '0')), TestDecimalDataForPrint(row.VATAmountDB));    //39.	Imposta operazioni non occasionali effettuate nei mesi precedenti
        }

        /// <summary>
        /// BL2 rows share the Page4 template and the BL_ fields with BL1 rows, without row
        /// suffixes.
        /// </summary>
        private void BuildRow(SPFileCommunicationReportParams reportParams, AlrilixPdfReportComposer pdfComposer, SPFileRowsBL2 row, int rowNumber)
        {
            pdfComposer.SetField(String.Format("BL_FamilyName", rowNumber.ToString().PadLeft(3, '0')), row.FamilyName);     //7.	Cognome 
            pdfComposer.SetField(String.Format("BL_FirstName", rowNumber.ToString().PadLeft(3, '0')), row.FirstName);      //7.	Nome 
            pdfComposer.SetField(String.Format("BL_BirthDate", rowNumber.ToString().PadLeft(3, '0')), AddEmptySpacesToStringDate(row.BirthDate.ToString(), "     "));    //8.	Data di nascita 
            pdfComposer.SetField(String.Format("BL_BirthCity", rowNumber.ToString().PadLeft(3, '0')), row.BirthCity);     //9.	Sigla del comune di nascita
            pdfComposer.SetField(String.Format("BL_BirthProvince", rowNumber.ToString().PadLeft(3, '0')), row.BirthProvince);     //10.	Provincia di nascita
            pdfComposer.SetField(String.Format("BL_ForeignStateCode", rowNumber.ToString().PadLeft(3, '0')), row.ForeignStateCode);     //11.	Codice di identificazione nello stato estero
            pdfComposer.SetField(String.Format("BL_CompanyName", rowNumber.ToString().PadLeft(3, '0')), row.CompanyName);      //12.	Denominazione
            pdfComposer.SetField(String.Format("BL_LegalCity", rowNumber.ToString().PadLeft(3, '0')), row.LegalCity);      //13.	Sede legale
            pdfComposer.SetField(String.Format("BL_LegalStateCode", rowNumber.ToString().PadLeft(3, '0')), row.LegalStateCode);      //14.	Codice di identificazione nello stato di residenza, stabilimento, sede
            pdfComposer.SetField(String.Format("BL_LegalAddress", rowNumber.ToString().PadLeft(3, '0')), row.LegalAddress);      //15.	Indirizzo
            pdfComposer.SetField(String.Format("BL_VATCode", rowNumber.ToString().PadLeft(3, '0')), AddEmptySpacesToString("" + row.VATCode));      //16.	Partita IVA
            // BL2 has a single taxable and VAT amount, written into the same BL_TaxableAmountDB
            // and BL_VATAmountDB fields that BL1 uses for its passive amounts.
            if (row.NoResidentServicesFlag == true)
            {
                pdfComposer.SetField(String.Format("BL_NoResidentServicesFlag", rowNumber.ToString().PadLeft(3, '0')), "X");      //31.	Servizi effettuati di natura non comunitaria 
            }
            //32.	Operazioni passive imponibili
            pdfComposer.SetField(String.Format("BL_TaxableAmountDB", rowNumber.ToString().PadLeft(3, '0')), TestDecimalDataForPrint(row.TaxableAmount));     //39.	Imponibile operazioni non occasionali effettuate nei mesi precedenti
            pdfComposer.SetField(String.Format("BL_VATAmountDB", rowNumber.ToString().PadLeft(3, '0')), TestDecimalDataForPrint(row.VATAmount));     //40.	Imposta operazioni non occasionali effettuate nei mesi precedenti
        }

        /// <summary>
        /// Writes one FE row with the three-digit suffix; ticked boxes mark summary documents,
        /// unexposed VAT and self invoices, and a rent code appears only when defined.
        /// </summary>
        private void BuildRow(SPFileCommunicationReportParams reportParams, AlrilixPdfReportComposer pdfComposer, SPFileRowsFE row, int rowNumber)
        {
            // As with FA, summary documents show no identifier, and the fiscal code is used only
            // when the VAT number is null or empty.
            if (row.SummaryDoc == false && row.VATRegNo != null)
            {
                pdfComposer.SetField(String.Format("FE{0}_VATRegNo", rowNumber.ToString().PadLeft(3, '0')), AddEmptySpacesToString("" + row.VATRegNo));      //7.	Partita IVA Italiana 
            }
            if (row.SummaryDoc == false && String.IsNullOrEmpty(row.VATRegNo) && row.FiscalCode != null)
            {
                pdfComposer.SetField(String.Format("FE{0}_FiscalCode", rowNumber.ToString().PadLeft(3, '0')), AddEmptySpacesToString("" + row.FiscalCode));    //8.	Codice fiscale soggetto passivo
            }
            if (row.SummaryDoc == true)
            {
                pdfComposer.SetField(String.Format("FE{0}_SummaryDoc", rowNumber.ToString().PadLeft(3, '0')), "X");                    //12.	Nr. Documento
            }
            if (row.UnexposedVAT == true)
            {
                pdfComposer.SetField(String.Format("FE{0}_UnexposedVAT", rowNumber.ToString().PadLeft(3, '0')), "X");                      //13.	Iva non esposta
            }
            if (row.RentType != Enumerations.RentType.Non_definito)
            {
                pdfComposer.SetField(String.Format("FE{0}_RentType", rowNumber.ToString().PadLeft(3, '0')), RentTypeDecodeValue(row.RentType));                    //14.	Codice tipo di noleggio
            }
            if (row.SelfInvoice == true)
            {
                pdfComposer.SetField(String.Format("FE{0}_SelfInvoice", rowNumber.ToString().PadLeft(3, '0')), "X");                      //17.	Auto fattura
            }
            // Document and recording dates both go through the slash replacement with five spaces.
            pdfComposer.SetField(String.Format("FE{0}_DocumentDate", rowNumber.ToString().PadLeft(3, '0')), AddEmptySpacesToStringDate(row.DocumentDate.ToString(), "     "));                                    //18.	Data del documento
            pdfComposer.SetField(String.Format("FE{0}_RecordingDate", rowNumber.ToString().PadLeft(3, '0')), AddEmptySpacesToStringDate(row.RecordingDate.ToString(), "     "));                                    //18.	Data del documento
            pdfComposer.SetField(String.Format("FE{0}_DocumentNumber", rowNumber.ToString().PadLeft(3, '0')), "" + row.DocumentNumber);                  //19.	Numero del documento
            pdfComposer.SetField(String.Format("FE{0}_TaxableAmount", rowNumber.ToString().PadLeft(3, '0')), TestDecimalDataForPrint(row.TaxableAmount));      //20.	Imponibile
            pdfComposer.SetField(String.Format("FE{0}_VATAmount", rowNumber.ToString().PadLeft(3, '0')), TestDecimalDataForPrint(row.VATAmount));                //21.	Imposta
        }

        /// <summary>
        /// Writes one FR row; only the VAT number is ever shown as identifier, and only for
        /// non-summary rows.
        /// </summary>
        private void BuildRow(SPFileCommunicationReportParams reportParams, AlrilixPdfReportComposer pdfComposer, SPFileRowsFR row, int rowNumber)
        {
            if (row.SummaryDoc == false && row.VATRegNo != null)
            {
                pdfComposer.SetField(String.Format("FR{0}_VATRegNo", rowNumber.ToString().PadLeft(3, '0')), AddEmptySpacesToString("" + row.VATRegNo));      //7.	Partita IVA Italiana 
            }
            if (row.SummaryDoc == true)
            {
                pdfComposer.SetField(String.Format("FR{0}_SummaryDoc", rowNumber.ToString().PadLeft(3, '0')), "X");                    //12.	Nr. Documento
            }
            pdfComposer.SetField(String.Format("FR{0}_DocumentDate", rowNumber.ToString().PadLeft(3, '0')), AddEmptySpacesToStringDate(row.DocumentDate.ToString(), "     "));                                    //13.	Data del documento
            pdfComposer.SetField(String.Format("FR{0}_RecordingDate", rowNumber.ToString().PadLeft(3, '0')), AddEmptySpacesToStringDate(row.RecordingDate.ToString(), "     "));                                    //13.	Data del documento
            if (row.UnexposedVAT == true)
            {
                pdfComposer.SetField(String.Format("FR{0}_UnexposedVAT", rowNumber.ToString().PadLeft(3, '0')), "X");                      //14.	Iva non esposta
            }
            // Reverse charge is a box that only FR rows carry.
            if (row.ReverseCharge == true)
            {
                pdfComposer.SetField(String.Format("FR{0}_ReverseCharge", rowNumber.ToString().PadLeft(3, '0')), "X");                      //15.	Operazione effettuata in inversione contabile
            }
            if (row.SelfInvoice == true)
            {
                pdfComposer.SetField(String.Format("FR{0}_SelfInvoice", rowNumber.ToString().PadLeft(3, '0')), "X");                      //18.	Auto fattura
            }
            pdfComposer.SetField(String.Format("FR{0}_TaxableAmount", rowNumber.ToString().PadLeft(3, '0')), TestDecimalDataForPrint(row.TaxableAmount));      //21.	Imponibile
            pdfComposer.SetField(String.Format("FR{0}_VATAmount", rowNumber.ToString().PadLeft(3, '0')), TestDecimalDataForPrint(row.VATAmount));                //22.	Imposta
        }

        /// <summary>
        /// Writes one NE row, which has no summary flag, so an identifier is printed for every row:
        /// the VAT number, or the fiscal code when it is null or empty.
        /// </summary>
        private void BuildRow(SPFileCommunicationReportParams reportParams, AlrilixPdfReportComposer pdfComposer, SPFileRowsNE row, int rowNumber)
        {
            if (row.VATRegNo != null)
            {
                pdfComposer.SetField(String.Format("NE{0}_VATRegNo", rowNumber.ToString().PadLeft(3, '0')), AddEmptySpacesToString("" + row.VATRegNo));     // 7.	Partita IVA Italiana
            }
            if (String.IsNullOrEmpty(row.VATRegNo) && row.FiscalCode != null)
            {
                pdfComposer.SetField(String.Format("NE{0}_FiscalCode", rowNumber.ToString().PadLeft(3, '0')), AddEmptySpacesToString("" + row.FiscalCode));       // 8.	Codice fiscale soggetto passivo
            }
            pdfComposer.SetField(String.Format("NE{0}_DocumentDate", rowNumber.ToString().PadLeft(3, '0')), AddEmptySpacesToStringDate(row.DocumentDate.ToString(), "     "));                                     //18.	Data del documento
            pdfComposer.SetField(String.Format("NE{0}_RecordingDate", rowNumber.ToString().PadLeft(3, '0')), AddEmptySpacesToStringDate(row.RecordingDate.ToString(), "     "));                                     //19.	Data del documento
            pdfComposer.SetField(String.Format("NE{0}_DocumentNumber", rowNumber.ToString().PadLeft(3, '0')), "" + row.DocumentNumber);                     //10.	Numero del documento
            pdfComposer.SetField(String.Format("NE{0}_TaxableAmount", rowNumber.ToString().PadLeft(3, '0')), TestDecimalDataForPrint(row.TaxableAmount));       //21.	Imponibile
            pdfComposer.SetField(String.Format("NE{0}_VATAmount", rowNumber.ToString().PadLeft(3, '0')), TestDecimalDataForPrint(row.VATAmount));                 //22.	Imposta
        }

        /// <summary>
        /// Writes one NR row; the VAT number is set unconditionally and is null whenever the row
        /// has none.
        /// </summary>
        private void BuildRow(SPFileCommunicationReportParams reportParams, AlrilixPdfReportComposer pdfComposer, SPFileRowsNR row, int rowNumber)
        {
            pdfComposer.SetField(String.Format("NR{0}_VATRegNo", rowNumber.ToString().PadLeft(3, '0')), AddEmptySpacesToString("" + row.VATRegNo));          //7.	Partita IVA Italiana
            pdfComposer.SetField(String.Format("NR{0}_DocumentDate", rowNumber.ToString().PadLeft(3, '0')), AddEmptySpacesToStringDate(row.DocumentDate.ToString(), "     "));                                     //13.	Data del documento
            pdfComposer.SetField(String.Format("NR{0}_RecordingDate", rowNumber.ToString().PadLeft(3, '0')), AddEmptySpacesToStringDate(row.RecordingDate.ToString(), "     "));                                     //13.	Data del documento
            pdfComposer.SetField(String.Format("NR{0}_TaxableAmount", rowNumber.ToString().PadLeft(3, '0')), TestDecimalDataForPrint(row.TaxableAmount));           //19.	Imponibile
            pdfComposer.SetField(String.Format("NR{0}_VATAmount", rowNumber.ToString().PadLeft(3, '0')), TestDecimalDataForPrint(row.VATAmount));                   //20.	Imposta
        }

        /// <summary>
        /// Writes one DF row, identified by fiscal code, with its total amount and optional rent
        /// code.
        /// </summary>
        private void BuildRow(SPFileCommunicationReportParams reportParams, AlrilixPdfReportComposer pdfComposer, SPFileRowsDF row, int rowNumber)
        {
            pdfComposer.SetField(String.Format("DF{0}_FiscalCode", rowNumber.ToString().PadLeft(3, '0')), AddEmptySpacesToString("" + row.FiscalCode));       // 7.	Codice fiscale
            // The operation date replaces each slash with three spaces instead of the five used
            // elsewhere.
            pdfComposer.SetField(String.Format("DF{0}_OperationDate", rowNumber.ToString().PadLeft(3, '0')), AddEmptySpacesToStringDate(row.OperationDate.ToString(), "   "));
            pdfComposer.SetField(String.Format("DF{0}_TotalAmount", rowNumber.ToString().PadLeft(3, '0')), TestDecimalDataForPrint(row.TotalAmount));     //13.	Imponibile
            if (row.RentType != Enumerations.RentType.Non_definito)
            {
                pdfComposer.SetField(String.Format("DF{0}_RentType", rowNumber.ToString().PadLeft(3, '0')), RentTypeDecodeValue(row.RentType));           //15.	Codice tipo di noleggio
            }
        }

        /// <summary>
        /// Writes one FN row, identifying the party either as a person or as a company.
        /// </summary>
        private void BuildRow(SPFileCommunicationReportParams reportParams, AlrilixPdfReportComposer pdfComposer, SPFileRowsFN row, int rowNumber)
        {
            // A non-empty family name selects the person fields.
            if (!String.IsNullOrEmpty(row.FamilyName))
            {
                pdfComposer.SetField(String.Format("FN{0}_FamilyName", rowNumber.ToString().PadLeft(3, '0')), row.FamilyName);     //7.	Cognome
                pdfComposer.SetField(String.Format("FN{0}_FirstName", rowNumber.ToString().PadLeft(3, '0')), row.FirstName);      //8.	Nome 
                pdfComposer.SetField(String.Format("FN{0}_BirthDate", rowNumber.ToString().PadLeft(3, '0')), AddEmptySpacesToStringDate(row.BirthDate.ToString(), "     "));    //9.	Data di nascita
                pdfComposer.SetField(String.Format("FN{0}_BirthCity", rowNumber.ToString().PadLeft(3, '0')), row.BirthCity);     //10.	Sigla comune di nascita
                pdfComposer.SetField(String.Format("FN{0}_BirthProvince", rowNumber.ToString().PadLeft(3, '0')), row.BirthProvince);     //11.	Provincia di nascita
                pdfComposer.SetField(String.Format("FN{0}_ForeignStateCode", rowNumber.ToString().PadLeft(3, '0')), row.ForeignStateCode);     //12.	Codice di identificazione nello stato estero
            }
            // Company fields are used only when there is no family name and a company name exists;
            // a row with neither prints no party details.
            if (String.IsNullOrEmpty(row.FamilyName) && !String.IsNullOrEmpty(row.CompanyName))
            {
                pdfComposer.SetField(String.Format("FN{0}_CompanyName", rowNumber.ToString().PadLeft(3, '0')), row.CompanyName);      //13.	Denominazione
                pdfComposer.SetField(String.Format("FN{0}_LegalCity", rowNumber.ToString().PadLeft(3, '0')), row.LegalCity);      //14.	Sede legale
                pdfComposer.SetField(String.Format("FN{0}_LegalStateCode", rowNumber.ToString().PadLeft(3, '0')), row.LegalStateCode);      //15.	Codice di identificazione nello stato di residenza, stabilimento, sede
                pdfComposer.SetField(String.Format("FN{0}_LegalAddress", rowNumber.ToString().PadLeft(3, '0')), row.LegalAddress);      //16.	Indirizzo
            }
            // The document fields are written whatever kind of party the row holds.
            pdfComposer.SetField(String.Format("FN{0}_DocumentDate", rowNumber.ToString().PadLeft(3, '0')), AddEmptySpacesToStringDate(row.DocumentDate.ToString(), "     "));                                    //17.	Data del documento
            pdfComposer.SetField(String.Format("FN{0}_RecordingDate", rowNumber.ToString().PadLeft(3, '0')), AddEmptySpacesToStringDate(row.RecordingDate.ToString(), "     "));                                    //17.	Data del documento
            pdfComposer.SetField(String.Format("FN{0}_DocumentNumber", rowNumber.ToString().PadLeft(3, '0')), "" + row.DocumentNumber);                  //18.	Numero del documento
            if (row.RentType != Enumerations.RentType.Non_definito)
            {
                pdfComposer.SetField(String.Format("FN{0}_RentType", rowNumber.ToString().PadLeft(3, '0')), RentTypeDecodeValue(row.RentType));           //19.	Codice tipo di noleggio
            }
            pdfComposer.SetField(String.Format("FN{0}_TaxableAmount", rowNumber.ToString().PadLeft(3, '0')), TestDecimalDataForPrint(row.TaxableAmount));      //20.	Imponibile
            pdfComposer.SetField(String.Format("FN{0}_VATAmount", rowNumber.ToString().PadLeft(3, '0')), TestDecimalDataForPrint(row.VATAmount));                //21.	Imposta
        }

        /// <summary>
        /// Writes one SE row with the same person-or-company rule as FN.
        /// </summary>
        private void BuildRow(SPFileCommunicationReportParams reportParams, AlrilixPdfReportComposer pdfComposer, SPFileRowsSE row, int rowNumber)
        {
            if (!String.IsNullOrEmpty(row.FamilyName))
            {
                pdfComposer.SetField(String.Format("SE{0}_FamilyName", rowNumber.ToString().PadLeft(3, '0')), row.FamilyName);     //7.	Cognome
                pdfComposer.SetField(String.Format("SE{0}_FirstName", rowNumber.ToString().PadLeft(3, '0')), row.FirstName);      //8.	Nome 
                pdfComposer.SetField(String.Format("SE{0}_BirthDate", rowNumber.ToString().PadLeft(3, '0')), AddEmptySpacesToStringDate(row.BirthDate.ToString(), "     "));    //9.	Data di nascita
                pdfComposer.SetField(String.Format("SE{0}_BirthCity", rowNumber.ToString().PadLeft(3, '0')), row.BirthCity);     //10.	Sigla comune di nascita
                pdfComposer.SetField(String.Format("SE{0}_BirthProvince", rowNumber.ToString().PadLeft(3, '0')), row.BirthProvince);     //11.	Provincia di nascita
                pdfComposer.SetField(String.Format("SE{0}_ForeignStateCode", rowNumber.ToString().PadLeft(3, '0')), row.ForeignStateCode);     //12.	Codice di identificazione nello stato estero
            }
            if (String.IsNullOrEmpty(row.FamilyName) && !String.IsNullOrEmpty(row.CompanyName))
            {
                pdfComposer.SetField(String.Format("SE{0}_CompanyName", rowNumber.ToString().PadLeft(3, '0')), row.CompanyName);      //13.	Denominazione
                pdfComposer.SetField(String.Format("SE{0}_LegalCity", rowNumber.ToString().PadLeft(3, '0')), row.LegalCity);      //14.	Sede legale
                pdfComposer.SetField(String.Format("SE{0}_LegalStateCode", rowNumber.ToString().PadLeft(3, '0')), row.LegalStateCode);      //15.	Codice di identificazione nello stato di residenza, stabilimento, sede
                pdfComposer.SetField(String.Format("SE{0}_LegalAddress", rowNumber.ToString().PadLeft(3, '0')), row.LegalAddress);      //16.	Indirizzo
            }
            // Unlike FN, SE rows print a VAT code, written as it is rather than spaced.
            pdfComposer.SetField(String.Format("SE{0}_VATCode", rowNumber.ToString().PadLeft(3, '0')), row.VATCode);     //17.	Partita IVA
            pdfComposer.SetField(String.Format("SE{0}_DocumentDate", rowNumber.ToString().PadLeft(3, '0')), AddEmptySpacesToStringDate(row.DocumentDate.ToString(), "     "));                                     //18.	Data del documento
            pdfComposer.SetField(String.Format("SE{0}_RecordingDate", rowNumber.ToString().PadLeft(3, '0')), AddEmptySpacesToStringDate(row.RecordingDate.ToString(), "     "));                                     //18.	Data del documento
            pdfComposer.SetField(String.Format("SE{0}_DocumentNumber", rowNumber.ToString().PadLeft(3, '0')), "" + row.DocumentNumber);                    //19.	Numero del documento
            pdfComposer.SetField(String.Format("SE{0}_TaxableAmount", rowNumber.ToString().PadLeft(3, '0')), TestDecimalDataForPrint(row.TaxableAmount));       //20.	Imponibile
            pdfComposer.SetField(String.Format("SE{0}_VATAmount", rowNumber.ToString().PadLeft(3, '0')), TestDecimalDataForPrint(row.VATAmount));                 //21.	Imposta
        }

        /// <summary>
        /// Writes one TU row with the person's name, birth and residence details, document data and
        /// amounts; it is used by both the analytic and the aggregated TU pages.
        /// </summary>
        private void BuildRow(SPFileCommunicationReportParams reportParams, AlrilixPdfReportComposer pdfComposer, SPFileRowsTU row, int rowNumber)
        {
            pdfComposer.SetField(String.Format("TU{0}_FamilyName", rowNumber.ToString().PadLeft(3, '0')), row.FamilyName);     //7.	Cognome 
            pdfComposer.SetField(String.Format("TU{0}_FirstName", rowNumber.ToString().PadLeft(3, '0')), row.FirstName);                                                           //8.	Nome 
            pdfComposer.SetField(String.Format("TU{0}_BirthDate", rowNumber.ToString().PadLeft(3, '0')), AddEmptySpacesToStringDate(row.BirthDate.ToString(), "     "));       //9.	Data di nascita
            pdfComposer.SetField(String.Format("TU{0}_BirthCity", rowNumber.ToString().PadLeft(3, '0')), row.BirthCity);     //10.	Sigla comune di nascita
            pdfComposer.SetField(String.Format("TU{0}_BirthProvince", rowNumber.ToString().PadLeft(3, '0')), row.BirthProvince);     //11.	Provincia di nascita
            pdfComposer.SetField(String.Format("TU{0}_ResidenceCity", rowNumber.ToString().PadLeft(3, '0')), row.ResidenceCity);     //12.	Sede legale
            pdfComposer.SetField(String.Format("TU{0}_ResidentStateCode", rowNumber.ToString().PadLeft(3, '0')), row.ResidentStateCode);     //13.	Codice di identificazione nello stato di residenza, stabilimento, sede
            pdfComposer.SetField(String.Format("TU{0}_ResidenceAddress", rowNumber.ToString().PadLeft(3, '0')), row.ResidenceAddress);     //14.	Indirizzo
            pdfComposer.SetField(String.Format("TU{0}_DocumentDate", rowNumber.ToString().PadLeft(3, '0')), AddEmptySpacesToStringDate(row.DocumentDate.ToString(), "     "));                                     //18.	Data del documento
            pdfComposer.SetField(String.Format("TU{0}_RecordingDate", rowNumber.ToString().PadLeft(3, '0')), AddEmptySpacesToStringDate(row.RecordingDate.ToString(), "     "));                                     //18.	Data del documento
            pdfComposer.SetField(String.Format("TU{0}_DocumentNumber", rowNumber.ToString().PadLeft(3, '0')), "" + row.DocumentNumber);                     //15.	Numero del documento
            pdfComposer.SetField(String.Format("TU{0}_TaxableAmount", rowNumber.ToString().PadLeft(3, '0')), TestDecimalDataForPrint(row.TaxableAmount));       //16.	Imponibile
            pdfComposer.SetField(String.Format("TU{0}_VATAmount", rowNumber.ToString().PadLeft(3, '0')), TestDecimalDataForPrint(row.VATAmount));                 //17.	Imposta
        }

        //------------------------------------------------------------------------------------
        // Compose Head, Total & Row

        private String ElabDataHeadForPrint(BLDataPrintType bLDataPrintType)
        {
            string elabString = null;

            return elabString;
        }

        private String ElabDataRowsForPrint(BLDataPrintType bLDataPrintType, BLFileDataRows row)
        {
            string elabString = null;

            return elabString;
        }

        //------------------------------------------------------------------------------------
        // Convert dataDecode for print
        private String TestCommitmentTypeForPrint()
        {
            switch (spCommunicationBS.CommitmentType)                                                               // Impegno alla trasmissione
            {
                case CommitmentType.Comunicazione_predisposta_dal_contribuente:
                    return "1";
                case CommitmentType.Comunicazione_predisposta_da_chi_effettua_invio:
                    return "2";
            }

            return null;
        }

        /// <summary>
        /// Returns the integer part as text, or null when the value is null or zero, leaving the
        /// field empty: 1234.56 gives 1234 and -7.9 gives -7. The zero test looks at the
        /// untruncated value, so 0.4 prints as 0.
        /// </summary>
        private String TestDecimalDataForPrint(AlrilixDecimal value)
        {
            string elabString = null;
            if (value != null)
            {
                elabString = Decimal.Truncate(value).ToString();
                if (value != 0)
                {
                    return elabString;
                }
            }

            return null;
        }

        /// <summary>
        /// Returns the number as text, or null for a null or zero value so that the field stays
        /// empty.
        /// </summary>
        private String TestIntDataForPrint(AlrilixInt value)
        {
            string elabString = null;
            if (value != null)
            {
                elabString = value.ToString();
                if (value != 0)
                {
                    return elabString;
                }
            }
            return null;
        }

        private String TestSexDataForPrint(String value, String test)
        {
            if (value == test)
            {
                return "X";
            }
            return null;
        }

        private String TestBoolDataForPrint(AlrilixBool bValue)
        {
            if (bValue.IsTrue)
            {
                return "X";
            }
            return null;
        }

        /// <summary>
        /// Puts two spaces after every character except the last, so a 3-character code becomes 7
        /// characters, A  B  C; null or empty input returns null.
        /// </summary>
        private String AddEmptySpacesToString(String elabString)
        {
            if (!String.IsNullOrEmpty(elabString))
            {
                string newString = null;
                for (int i = 1; i <= elabString.Length; i++)
                {
                    newString += elabString.Substring(i - 1, 1);
                    if (i != elabString.Length)
                    {
                        newString += "  ";
                    }
                }
                return newString;
            }
            return null;
        }

        /// <summary>
        /// Replaces every slash with the given spaces and leaves everything else unchanged; a
        /// string without slashes comes back as it is, and null or empty input returns null.
        /// </summary>
        private String AddEmptySpacesToStringDate(String elabString, String spaces = "     ")
        {
            if (!String.IsNullOrEmpty(elabString))
            {
                string newString = elabString.Substring(0, elabString.Length);
                return newString.Replace("/", spaces);
            }
            return null;
        }
        /// <summary>
        /// Maps the five known rent types to the letters A to E; any other value, including
        /// Non_definito, yields an empty string.
        /// </summary>
        private String RentTypeDecodeValue(RentType value)
        {
            if (value == RentType.Autovettura)
            {
                return "A";
            }
            else if (value == RentType.Caravan)
            {
                return "B";
            }
            else if (value == RentType.Altri_veicoli)
            {
                return "C";
            }
            else if (value == RentType.Unità_da_diporto)
            {
                return "D";
            }
            else if (value == RentType.Aeromobili)
            {
                return "E";
            }
            return string.Empty;
        }

        #endregion

    }
}
