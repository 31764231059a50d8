/*
 * Prints a stored VAT communication to PDF for each supply in reportParams.TelematicSupplies. For
 * each supply it reads the record into one shared business object and fills PDF form templates
 * with its data: a cover page, a header page, one detail sheet per non-zero row and, in one
 * layout, a totals page. Each page is written to an intermediate file, and those files are then
 * merged into the output file or files. IsMultiCommunication picks the layout and also decides how
 * the output is finished. The composer works as a Load, SetField, Save cycle on one document at a
 * time, and every builder reads whichever supply was read last.
 */
namespace BelriVel.eFiscali.SupplyVATOperations.BS.Reports
{
    #region Using Directives

    using System;
    using System.Collections.Generic;
    using System.IO;
    using BelriVel.eFiscali.Configurations;
    using BelriVel.eFiscali.Exceptions;
    using BelriVel.eFiscali.Messages;
    using BelriVel.eFiscali.SharedObjects.BS;
    using BelriVel.eFiscali.SharedObjects.Enumerations;
    using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
    using BelriVel.eFiscali.SupplyVATOperations.Objects;
    using BelriVel.Framework.BaseTypes;
    using BelriVel.Framework.Connections;
    using BelriVel.Framework.AlrilixSystem;
    using BelriVel.Framework.GenericDataProvider;
    using BelriVel.PdfReport;

    #endregion

    /// <summary>
    /// Every call to BuildPdfReport overwrites reportParams and reads each supply into the same
    /// business object again, so the private builders always work on the supply read most recently.
    /// </summary>
    public class BLCountryCommunicationReport
    {
        #region FIELDS

        /// <summary>
        /// Set at the start of BuildPdfReport. The template file names are read from this field
        /// even though the builders also receive the parameters as an argument.
        /// </summary>
        private BLCountryCommunicationReportParams reportParams;
        /// <summary>
        /// Created fresh for each supply. The shown code only increments TA003001, once per printed
        /// summary row, and BuildTotal reads the whole object for page 4.
        /// </summary>
        private SPFileCommunicationReportTotals reportTotals;
        private Connection connection;
        private InfoSystem infoSystem;
        /// <summary>
        /// Created once in the constructor and reused for every supply. Read loads one supply into
        /// it, and every Build, Elab and Test helper reads its current properties, so they must run
        /// after Read.
        /// </summary>
        private BLCountryCommunicationBS blCountryCommunicationBS;

        #endregion

        #region CONSTRUCTORS

        public BLCountryCommunicationReport(Connection connection, InfoSystem infoSystem)
        {
            this.connection = connection;
            this.infoSystem = infoSystem;
            // The factory builds the object by its full type name with a null transaction, and the
            // result is cast back to the concrete type.
            this.blCountryCommunicationBS = (BLCountryCommunicationBS)BelriVel.Framework.BusinessObjects.BusinessObjectFactory.CreateInstance(typeof(BLCountryCommunicationBS).FullName, connection, infoSystem, (GenericTransaction)null);
        }
        #endregion

        #region METHODS

        #region INTERFACE
        /// <summary>
        /// Output paths are the return value's side effect: they go to reportParams.OutputFile or,
        /// in the multi layout, to reportParams.OutFileList. The composer that built every page is
        /// returned.
        /// </summary>
        public AlrilixPdfReportComposer BuildPdfReport(BLCountryCommunicationReportParams reportParams, ReportResultManager repResMgr)
        {
            this.reportParams = reportParams;
            string nameFilePage1;
            string nameFilePage2;
            string nameFilePage3;
            string nameFilePage4;
            int actualPage;
            int actualRow;
            int pagesPerDocument;

            List<string> listFileGenerated = new List<string>(); // Filelist da mergiare
            List<string> filePageGenerated = new List<string>(); // Nomi per cancellare
            // Numbers the chunked output files as _1, _2 and so on. It is declared outside the
            // supply loop, so the numbering runs on across supplies and into the final flush.
            int fileCounter = 0;
            bool isMulti = false;

            Objects.BLFileDataHeadKey filterDataHeadKey = new Objects.BLFileDataHeadKey();
            AlrilixPdfReportComposer pdfComposer = new AlrilixPdfReportComposer();

            ApplicationConfigurations appConfig = new ApplicationConfigurations(this.connection, this.infoSystem);

            // In the multi layout, the pending pages are flushed into a numbered output file once
            // the count in files goes above this limit.
            AlrilixInt maxPagePdfLimit = appConfig.GetMaxPagePDFLimit();

            // Set only once, before the loop, so detail page numbers in the non-multi layout keep
            // counting across supplies instead of restarting at 1.
            actualPage = 0;
            foreach (int supplyProgressive in reportParams.TelematicSupplies)
            {
                try
                {
                    // The same key object is reused for every supply, and only SupplyProgr
                    // changes.
                    filterDataHeadKey.SupplyProgr = supplyProgressive;

                    this.blCountryCommunicationBS.Read(filterDataHeadKey);

                    // A null CurrentKey means no record was found for this progressive. The supply
                    // is then skipped: no pages are built and no print date is written.
                    if (this.blCountryCommunicationBS.CurrentKey != null)
                    {
                        bool addContinue = true;
                        pagesPerDocument = 0;
                        int files = 0;
                        // The layout is chosen from the supply's own reference month, quarter and
                        // year. True selects the summary-sheet path and the totals page, false
                        // selects one detail page per row.
                        isMulti = (bool)(this.blCountryCommunicationBS.IsMultiCommunication(this.blCountryCommunicationBS.ReferenceMonth, this.blCountryCommunicationBS.ReferenceQuarter, (int)this.blCountryCommunicationBS.ReferenceYear));

                        reportTotals = new SPFileCommunicationReportTotals();

                        List<SPFileRowsBL> rowRiepList;
                        if (!reportParams.SortRagSoc)
                        {
                            rowRiepList = blCountryCommunicationBS.SPFileRowsBLs.SortBySupplyRowProgr();
                        }
                        else
                        {
                            rowRiepList = blCountryCommunicationBS.SPFileRowsBLs.SortByCompanyName();
                        }
                        // rowRiepDetCnt numbers the summary sheets of this supply starting from 1,
                        // and actualRow is the read position in rowRiepList. Both are reset for
                        // each supply.
                        int rowRiepDetCnt = 0;
                        actualRow = 0;

                        // Length - (Length - idx) reduces to idx, so this keeps the text before
                        // the first ".pdf". Example: "C:\t\p1.pdf" with SupplyProgr 12 becomes
                        // "C:\t\p1_12 _OUT.pdf". The template name must contain ".pdf", because
                        // otherwise IndexOf returns -1 and Substring throws.
                        nameFilePage1 = this.reportParams.ReportFileName_Page1.Substring(0, this.reportParams.ReportFileName_Page1.Length - (this.reportParams.ReportFileName_Page1.Length - this.reportParams.ReportFileName_Page1.IndexOf(".pdf")));
                        nameFilePage1 = nameFilePage1 + "_" + this.blCountryCommunicationBS.SupplyProgr.ToString() + " _OUT" + ".pdf";
                        // Page 1 is loaded and saved with no fields set, so its intermediate file
                        // is a copy of the template.
                        pdfComposer.Load(this.reportParams.ReportFileName_Page1);
                        pdfComposer.Save(nameFilePage1);
                        listFileGenerated.Add(nameFilePage1);
                        files = files + 1;

                        nameFilePage2 = this.reportParams.ReportFileName_Page2.Substring(0, this.reportParams.ReportFileName_Page2.Length - (this.reportParams.ReportFileName_Page2.Length - this.reportParams.ReportFileName_Page2.IndexOf(".pdf")));
                        nameFilePage2 = nameFilePage2 + "_" + this.blCountryCommunicationBS.SupplyProgr.ToString() + "_OUT.pdf";
                        // Because the composer holds one document, the header fields must be set
                        // between this Load and the Save that follows it.
                        pdfComposer.Load(this.reportParams.ReportFileName_Page2);

                        this.BuildHead(reportParams, pdfComposer, isMulti);

                        pdfComposer.Save(nameFilePage2);

                        listFileGenerated.Add(nameFilePage2);
                        // At this point files is 2. It counts the pages of the current chunk and
                        // is compared with maxPagePdfLimit.
                        files = files + 1;

                        //====== Solo foglio riepilogativo ======
                        if (isMulti)
                        {
                            // Each pass builds at most one summary sheet. addContinue becomes true
                            // again only when a sheet was saved and rows are still left.
                            while (addContinue == true)
                            {
                                // The check runs only before the second and later sheets. Example
                                // with a limit of 3: pages 1 and 2 plus sheet 1 make files 3, so 3
                                // > 3 is false. Sheet 2 makes files 4, and the next pass flushes
                                // all four pages.
                                if ((listFileGenerated.Count > 0) && ((AlrilixInt)files > maxPagePdfLimit))
                                {
                                    fileCounter += 1;
                                    // Replace changes every ".pdf" in the path. Example:
                                    // "C:\out\rep.pdf" with fileCounter 1 gives
                                    // "C:\out\rep_1.pdf".
                                    string outFileOut = reportParams.OutputFile.Replace(".pdf", "_" + fileCounter.ToString() + ".pdf");
                                    // A single pending page is copied over the target (overwrite
                                    // true) rather than merged.
                                    if (listFileGenerated.Count > 1)
                                    {
                                        pdfComposer.MergeFile(outFileOut, listFileGenerated);
                                    }
                                    else
                                    {
                                        File.Copy(listFileGenerated[0], outFileOut, true);
                                    }

                                    this.reportParams.OutFileList.Add(outFileOut);
                                    // After the chunk is written, its intermediate files are
                                    // deleted, the list is cleared and files is reset, so the next
                                    // chunk starts empty.
                                    foreach (string fileDelete in listFileGenerated)
                                    {
                                        if (File.Exists(fileDelete))
                                        {
                                            File.Delete(fileDelete);
                                        }
                                    }
                                    listFileGenerated.Clear();
                                    files = 0;
                                }
                                addContinue = false;
                                rowRiepDetCnt = rowRiepDetCnt + 1;
                                // With a maximum of 1, each summary sheet carries exactly one
                                // non-zero row.
                                int max_row_riep_det = 1;
                                int numRiga = 0;

                                pagesPerDocument = 0;
                                // All-zero rows are skipped, but actualRow still moves past them.
                                // If only zero rows are left, the pass ends with pagesPerDocument
                                // at 0, nothing is saved and the outer loop stops.
                                while ((pagesPerDocument < max_row_riep_det) && (actualRow < rowRiepList.Count))
                                {
                                    SPFileRowsBL row = rowRiepList[actualRow++];

                                    if (!row.IsAllValueToZero())
                                    {
                                        numRiga = numRiga + 1;


                                        // The template is loaded only for the first printed row of
                                        // the sheet. The name computed here is replaced before the
                                        // sheet is saved.
                                        if (numRiga == 1)
                                        {
                                            nameFilePage3 = this.reportParams.ReportFileName_Page3.Substring(0, this.reportParams.ReportFileName_Page3.Length - (this.reportParams.ReportFileName_Page3.Length - this.reportParams.ReportFileName_Page3.IndexOf(".pdf")));

                                            pdfComposer.Load(this.reportParams.ReportFileName_Page3);
                                        }

                                        this.BuildRow(reportParams, pdfComposer, row, numRiga);

                                        // Counts printed summary rows for the totals page.
                                        // Zero-valued rows never reach this line.
                                        this.reportTotals.TA003001 = this.reportTotals.TA003001 + 1;

                                        pagesPerDocument = pagesPerDocument + 1;
                                    }
                                }

                                // Trace for rows [A non-zero, B zero, C non-zero]: pass 1 prints
                                // A, actualRow is 1 and rows remain, so the loop continues. Pass 2
                                // skips B and prints C, actualRow is 3, so the loop stops. The
                                // result is sheets _1 and _2.
                                if (pagesPerDocument > 0)
                                {
                                    nameFilePage3 = this.reportParams.ReportFileName_Page3.Substring(0, this.reportParams.ReportFileName_Page3.Length - (this.reportParams.ReportFileName_Page3.Length - this.reportParams.ReportFileName_Page3.IndexOf(".pdf")));
                                    nameFilePage3 = nameFilePage3 + "_" + blCountryCommunicationBS.SupplyProgr.ToString() + "_" + rowRiepDetCnt.ToString() + "_OUT.pdf";

                                    pdfComposer.SetField("DICH_FiscalCode", this.blCountryCommunicationBS.FiscalCode);
                                    pdfComposer.SetField("DICH_ModuleNumber", this.AddEmptySpacesToString(rowRiepDetCnt.ToString()));

                                    pdfComposer.Save(nameFilePage3);
                                    files = files + 1;
                                    // With PrintOnlyFrontRiepOption set, the sheet is still saved
                                    // and counted in files, but it is not queued in
                                    // listFileGenerated for merging.
                                    if (reportParams.PrintOnlyFrontRiepOption == false)
                                    {
                                        listFileGenerated.Add(nameFilePage3);
                                    }


                                    if (actualRow < rowRiepList.Count)
                                    {
                                        addContinue = true;
                                    }
                                }
                            }
                        }

                        //====== Tutte le pagine ======
                        else
                        {
                            // The non-multi path writes one page-3 file per non-zero detail row.
                            // SortRagSoc again chooses between the stored order and company-name
                            // order.
                            List<BLFileDataRows> rowDetList;
                            if (!reportParams.SortRagSoc)
                            {
                                rowDetList = blCountryCommunicationBS.BLFileDataRowss.NoSort();
                            }
                            else
                            {
                                rowDetList = blCountryCommunicationBS.BLFileDataRowss.SortByCompanyName();
                            }
                            foreach (BLFileDataRows row in rowDetList)
                            {
                                if (!row.IsAllValueToZero())
                                {
                                    // Example: if the first supply printed 3 pages and the second
                                    // supply has 2 non-zero rows, those rows get the suffixes _4
                                    // and _5, and module numbers "4" and "5".
                                    actualPage = actualPage + 1;

                                    nameFilePage3 = this.reportParams.ReportFileName_Page3.Substring(0, this.reportParams.ReportFileName_Page3.Length - (this.reportParams.ReportFileName_Page3.Length - this.reportParams.ReportFileName_Page3.IndexOf(".pdf")));
                                    nameFilePage3 = nameFilePage3 + "_" + this.blCountryCommunicationBS.SupplyProgr.ToString() + "_" + actualPage.ToString() + "_OUT.pdf";

                                    pdfComposer.Load(this.reportParams.ReportFileName_Page3);

                                    // This overload sets every field of the page, including the
                                    // declarant fiscal code, and is followed by the spaced module
                                    // number.
                                    this.BuildRow(reportParams, pdfComposer, row);

                                    pdfComposer.SetField("DICH_ModuleNumber", this.AddEmptySpacesToString(actualPage.ToString()));

                                    pdfComposer.Save(nameFilePage3);
                                    listFileGenerated.Add(nameFilePage3);
                                }
                            }
                        }

                        //====== Riepilogo totale ======
                        if (isMulti == true && blCountryCommunicationBS.SendingType != SendingType.Annullamento)
                        {
                            nameFilePage4 = this.reportParams.ReportFileName_Page4.Substring(0, this.reportParams.ReportFileName_Page4.Length - (this.reportParams.ReportFileName_Page4.Length - this.reportParams.ReportFileName_Page4.IndexOf(".pdf")));
                            nameFilePage4 = nameFilePage4 + "_" + blCountryCommunicationBS.SupplyProgr.ToString() + " _OUT" + ".pdf";


                            pdfComposer.Load(this.reportParams.ReportFileName_Page4);

                            this.BuildTotal(reportParams, reportTotals, pdfComposer);

                            pdfComposer.SetField("DICH_FiscalCode", this.blCountryCommunicationBS.FiscalCode);
                            // The totals page always shows module number "1".
                            pdfComposer.SetField("DICH_ModuleNumber", "1");

                            pdfComposer.Save(nameFilePage4);

                            listFileGenerated.Add(nameFilePage4);
                        }


                        // The date defaults to now. A quarter set in the parameters overrides a
                        // month because it is assigned second.
                        DateTime lastPrintDate = DateTime.Now;

                        if (reportParams.Month != GenericMonth.Nessuno)
                        {
                            lastPrintDate = (DateTime)Period.GetLastDate((int)reportParams.VatYear, reportParams.Month);
                        }
                        if (reportParams.Quarter != GenericQuarter.Nessuno)
                        {
                            lastPrintDate = (DateTime)Period.GetLastDate((int)reportParams.VatYear, reportParams.Quarter);
                        }

                        // Stores the print date against the key of the supply just read.
                        blCountryCommunicationBS.UpdateLastPrintDate(filterDataHeadKey, lastPrintDate);
                    }
                }
                catch (Exception)
                {
                    throw;
                }
            }

            // This decision uses the period in reportParams, not the period of any supply, and it
            // picks how the pending pages are finished.
            if (this.blCountryCommunicationBS.IsMultiCommunication(reportParams.Month, reportParams.Quarter, (int)reportParams.VatYear))
            {
                fileCounter += 1;
                // The final chunk takes the next number after any chunks flushed inside the loop.
                string outFileOut = reportParams.OutputFile.Replace(".pdf", "_" + fileCounter.ToString() + ".pdf");
                if (listFileGenerated.Count > 1)
                {
                    pdfComposer.MergeFile(outFileOut, listFileGenerated);
                }
                else
                {
                    // This branch expects at least one pending file. With an empty list, index 0
                    // throws.
                    File.Copy(listFileGenerated[0], outFileOut, true);
                }

                reportParams.OutFileList.Add(outFileOut);

                // When only the front pages were kept and at most one file was pending, all chunk
                // outputs are merged into OutputFile itself, and OutFileList is replaced by that
                // single path.
                if ((reportParams.PrintOnlyFrontRiepOption == true) && (listFileGenerated.Count <= 1))
                {
                    outFileOut = reportParams.OutputFile;
                    pdfComposer.MergeFile(outFileOut, reportParams.OutFileList);
                    reportParams.OutFileList.Clear();
                    reportParams.OutFileList.Add(outFileOut);
                }


                // The success entries carry the SupplyProgr of the business object, which is the
                // last supply read even when several were printed.
                Exceptions.ReportSupplyGenerationSucceededLog reportSupplyGenerationSucceededLog = new BelriVel.eFiscali.Exceptions.ReportSupplyGenerationSucceededLog((int)this.blCountryCommunicationBS.SupplyProgr);

                repResMgr.Add(reportSupplyGenerationSucceededLog);

                // With several outputs, the message names the first and last file of OutFileList.
                // Otherwise it names the only file.
                if (reportParams.OutFileList.Count > 1)
                {
                    Exceptions.GeneratedReportSupply generatedReportSupply = new
                    BelriVel.eFiscali.Exceptions.GeneratedReportSupply((int)this.blCountryCommunicationBS.SupplyProgr, "creati documenti dal " + reportParams.OutFileList[0] + " al " + reportParams.OutFileList[reportParams.OutFileList.Count - 1]);

                    repResMgr.Add(generatedReportSupply);
                }
                else
                {
                    Exceptions.GeneratedReportSupply generatedReportSupply = new
                    BelriVel.eFiscali.Exceptions.GeneratedReportSupply((int)this.blCountryCommunicationBS.SupplyProgr, "creato documento " + reportParams.OutFileList[reportParams.OutFileList.Count - 1]);

                    repResMgr.Add(generatedReportSupply);
                }
            }
            else
            {
                // The non-multi layout does no chunking: every pending page is merged into the
                // single OutputFile.
                pdfComposer.MergeFile(this.reportParams.OutputFile, listFileGenerated);
            }

            // Per cancellare i file di appoggio pdf
            foreach (string fileDelete in listFileGenerated)
            {
                if (File.Exists(fileDelete))
                {
                    File.Delete(fileDelete);
                }
            }
            // The caller gets back the same composer that loaded and saved every page.
            return pdfComposer;
        }
        #endregion

        #region PRIVATE METHODS

        /// <summary>
        /// Returns the value cut down to its integer part, or null to leave the field blank.
        /// Example: 1234.56 gives "1234", zero or null give null, and 0.4 gives "0" because the
        /// value itself is not zero.
        /// </summary>
        private string TestDecimalDataForPrint(AlrilixDecimal value)
        {
            string elabString = null;

            // Null is detected by comparing with an AlrilixDecimal cast from a null string.
            if (value != (AlrilixDecimal)(string)null)
            {
                elabString = Decimal.Truncate((decimal)value).ToString();
                if (value != (AlrilixDecimal)"0")
                {
                    return elabString;
                }
            }
            return null;
        }

        /// <summary>
        /// Fills the totals page from the accumulated totals. Each field is left blank when its
        /// total is zero.
        /// </summary>
        private void BuildTotal(BLCountryCommunicationReportParams reportParams, SPFileCommunicationReportTotals reportTotals, AlrilixPdfReportComposer pdfComposer)
        {
            pdfComposer.SetField("TA001001", this.TestDecimalDataForPrint(Convert.ToDecimal(reportTotals.TA001001)));
            pdfComposer.SetField("TA002001", this.TestDecimalDataForPrint(Convert.ToDecimal(reportTotals.TA002001)));
            pdfComposer.SetField("TA003001", this.TestDecimalDataForPrint(Convert.ToDecimal(reportTotals.TA003001)));
            pdfComposer.SetField("TA003002", this.TestDecimalDataForPrint(Convert.ToDecimal(reportTotals.TA003002)));
            pdfComposer.SetField("TA003003", this.TestDecimalDataForPrint(Convert.ToDecimal(reportTotals.TA003003)));
            pdfComposer.SetField("TA004001", this.TestDecimalDataForPrint(Convert.ToDecimal(reportTotals.TA004001)));
            pdfComposer.SetField("TA004002", this.TestDecimalDataForPrint(Convert.ToDecimal(reportTotals.TA004002)));
            pdfComposer.SetField("TA005001", this.TestDecimalDataForPrint(Convert.ToDecimal(reportTotals.TA005001)));
            pdfComposer.SetField("TA005002", this.TestDecimalDataForPrint(Convert.ToDecimal(reportTotals.TA005002)));
            pdfComposer.SetField("TA006001", this.TestDecimalDataForPrint(Convert.ToDecimal(reportTotals.TA006001)));
            pdfComposer.SetField("TA007001", this.TestDecimalDataForPrint(Convert.ToDecimal(reportTotals.TA007001)));
            pdfComposer.SetField("TA008001", this.TestDecimalDataForPrint(Convert.ToDecimal(reportTotals.TA008001)));
            pdfComposer.SetField("TA009001", this.TestDecimalDataForPrint(Convert.ToDecimal(reportTotals.TA009001)));
            pdfComposer.SetField("TA010001", this.TestDecimalDataForPrint(Convert.ToDecimal(reportTotals.TA010001)));
            pdfComposer.SetField("TA011001", this.TestDecimalDataForPrint(Convert.ToDecimal(reportTotals.TA011001)));
        }

        /// <summary>
        /// Fills the header page for one of two template layouts. The multi branch sets its own
        /// field names and returns early. The other branch uses the Elab helpers.
        /// </summary>
        private void BuildHead(BLCountryCommunicationReportParams reportParams, AlrilixPdfReportComposer pdfComposer, bool isMultiCommunication)
        {
            if (isMultiCommunication == true)
            {
                // The multi header spaces the declarant fiscal code in the same way as the other
                // layout.
                pdfComposer.SetField("DICH_FiscalCode", this.ElabDataHeadForPrint(BLDataPrintType.Codice_Fiscale));
                pdfComposer.SetField("Year", this.blCountryCommunicationBS.VATYear.ToString());

                if (this.blCountryCommunicationBS.ReferenceMonth != GenericMonth.Nessuno)
                {
                    pdfComposer.SetField("Month", Period.DecodeCurrentMonth(this.blCountryCommunicationBS.ReferenceMonth));
                }

                // If both a month and a quarter are set, the quarter wins, because it writes the
                // same "Month" field second, as "T" plus the decoded quarter.
                if (this.blCountryCommunicationBS.ReferenceQuarter != GenericQuarter.Nessuno)
                {
                    pdfComposer.SetField("Month", "T" + Period.DecodeCurrentQuarter(this.blCountryCommunicationBS.ReferenceQuarter));
                }

                // Each sending type ticks exactly one box. Any other value ticks none.
                switch (this.blCountryCommunicationBS.SendingType)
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

                // AggregatesData is always ticked. BlRows is ticked only when summary rows exist.
                pdfComposer.SetField("AggregatesData", "X");
                if (this.blCountryCommunicationBS.SPFileRowsBLs.Count > 0)
                {
                    pdfComposer.SetField("BlRows", "X");
                }

                pdfComposer.SetField("VATRegNo", this.AddEmptySpacesToString(this.blCountryCommunicationBS.VATRegNo));
                pdfComposer.SetField("FiscalCode", this.AddEmptySpacesToString(this.blCountryCommunicationBS.FiscalCode));
                pdfComposer.SetField("AtecoCode", this.blCountryCommunicationBS.AtecoCode);

                pdfComposer.SetField("EMail", this.blCountryCommunicationBS.EMail);
                pdfComposer.SetField("PhoneNumber", this.blCountryCommunicationBS.PhoneNumber);
                pdfComposer.SetField("FaxNumber", this.blCountryCommunicationBS.FaxNumber);
                pdfComposer.SetField("FamilyName", this.blCountryCommunicationBS.FamilyName);
                pdfComposer.SetField("FirstName", this.blCountryCommunicationBS.FirstName);

                switch (this.blCountryCommunicationBS.BirthSex)
                {
                    case BirthSex.Maschio:
                        pdfComposer.SetField("FP_MaleBirthSex", "X");
                        break;

                    case BirthSex.Femmina:
                        pdfComposer.SetField("FP_FemaleBirthSex", "X");
                        break;
                }

                // Dates in the multi header replace each "/" with five spaces, so the parts fall
                // into the boxes on the form.
                pdfComposer.SetField("FP_BirthDate", this.AddEmptySpacesToStringDate(this.blCountryCommunicationBS.BirthDate.ToString(), "     "));
                pdfComposer.SetField("BirthCity", this.blCountryCommunicationBS.BirthCity);
                pdfComposer.SetField("BirthProvince", this.blCountryCommunicationBS.BirthProvince);

                pdfComposer.SetField("CompanyName", this.blCountryCommunicationBS.CompanyName);

                pdfComposer.SetField("SubscriberFiscalCode", this.AddEmptySpacesToString(this.blCountryCommunicationBS.SubscriberFiscalCode));
                pdfComposer.SetField("PositionCode", this.blCountryCommunicationBS.PositionCode);

                pdfComposer.SetField("ProcStartDate", this.AddEmptySpacesToStringDate(this.blCountryCommunicationBS.ProcStartDate.ToString(), "     "));
                pdfComposer.SetField("ProcEndDate", this.AddEmptySpacesToStringDate(this.blCountryCommunicationBS.ProcEndDate.ToString(), "     "));

                pdfComposer.SetField("SubscriberFamilyName", this.blCountryCommunicationBS.SubscriberFamilyName);
                pdfComposer.SetField("SubscriberFirstName", this.blCountryCommunicationBS.SubscriberFirstName);

                switch (this.blCountryCommunicationBS.SubscriberBirthSex)
                {
                    case BirthSex.Maschio:
                        pdfComposer.SetField("SB_MaleBirthSex", "X");
                        break;

                    case BirthSex.Femmina:
                        pdfComposer.SetField("SB_FemaleBirthSex", "X");
                        break;
                }

                pdfComposer.SetField("SubscriberBirthDate", this.AddEmptySpacesToStringDate(this.blCountryCommunicationBS.SubscriberBirthDate.ToString(), "     "));
                pdfComposer.SetField("SubscriberBirthCity", this.blCountryCommunicationBS.SubscriberBirthCity);
                pdfComposer.SetField("SubscriberBirthProvince", this.blCountryCommunicationBS.SubscriberBirthProvince);

                pdfComposer.SetField("SubscriberCompanyName", this.blCountryCommunicationBS.SubscriberCompanyName);

                pdfComposer.SetField("IntermediaryFiscalCode", this.AddEmptySpacesToString(this.blCountryCommunicationBS.IntermediaryFiscalCode));

                // Writes "1" or "2" for the two known commitment types and leaves the field unset
                // for any other value.
                if (this.blCountryCommunicationBS.CommitmentType == CommitmentType.Comunicazione_predisposta_dal_contribuente)
                {
                    pdfComposer.SetField("CommitmentType", "1");
                }
                else if (this.blCountryCommunicationBS.CommitmentType == CommitmentType.Comunicazione_predisposta_da_chi_effettua_invio)
                {
                    pdfComposer.SetField("CommitmentType", "2");
                }

                pdfComposer.SetField("CAFNumber", this.blCountryCommunicationBS.CAFNumber.ToString());
                pdfComposer.SetField("CommitmentDate", this.AddEmptySpacesToStringDate(this.blCountryCommunicationBS.CommitmentDate.ToString(), "     "));
                pdfComposer.SetField("ProtocolNumber", this.blCountryCommunicationBS.ProtocolNumber);
                pdfComposer.SetField("ProtocolDocNumber", this.blCountryCommunicationBS.ProtocolDocNumber);
                // Returning here keeps the field names of the other layout from being written into
                // the multi template.
                return;
            }

            // This counts every detail row, including zero-valued rows that are never printed.
            // Example: 12 rows give "1  2".
            pdfComposer.SetField("CS_ModuleNumber", this.AddEmptySpacesToString(this.blCountryCommunicationBS.BLFileDataRowss.Count.ToString()));

            // Dates in this layout go through the Elab helpers, which use three-space separators
            // instead of five.
            pdfComposer.SetField("DICH_FiscalCode", this.ElabDataHeadForPrint(BLDataPrintType.Codice_Fiscale));
            pdfComposer.SetField("TP_VATRegNo", this.ElabDataHeadForPrint(BLDataPrintType.Partita_IVA));
            pdfComposer.SetField("CT_AdjustmentPrescribedDeadLine", this.ElabDataHeadForPrint(BLDataPrintType.Correttiva_Nei_Termini));
            pdfComposer.SetField("CT_IntegrativeComunication", this.ElabDataHeadForPrint(BLDataPrintType.Comunicazione_Integrativa));
            pdfComposer.SetField("RP_Year", this.blCountryCommunicationBS.ReferenceYear.ToString());
            pdfComposer.SetField("RP_Month", Period.DecodeCurrentMonth(this.blCountryCommunicationBS.ReferenceMonth));
            pdfComposer.SetField("RP_Quarter", Period.DecodeCurrentQuarter(this.blCountryCommunicationBS.ReferenceQuarter));
            pdfComposer.SetField("RP_PeriodChange", this.ElabDataHeadForPrint(BLDataPrintType.Variazione_Periodicita));
            pdfComposer.SetField("TP_email", this.blCountryCommunicationBS.EMail);
            pdfComposer.SetField("TP_PhoneNumber", this.blCountryCommunicationBS.PhoneNumber);
            pdfComposer.SetField("TP_FaxNumber", this.blCountryCommunicationBS.FaxNumber);
            pdfComposer.SetField("FP_FamilyName", this.blCountryCommunicationBS.FamilyName);
            pdfComposer.SetField("FP_FirstName", this.blCountryCommunicationBS.FirstName);
            pdfComposer.SetField("FP_FirstName", this.blCountryCommunicationBS.FirstName);
            pdfComposer.SetField("FP_MaleBirthSex", this.ElabDataHeadForPrint(BLDataPrintType.Sesso_Persone_Fisiche_Maschio));
            pdfComposer.SetField("FP_FemaleBirthSex", this.ElabDataHeadForPrint(BLDataPrintType.Sesso_Persone_Fisiche_Femmina));
            pdfComposer.SetField("FP_BirthDate", this.ElabDataHeadForPrint(BLDataPrintType.Data_Nascita_Persone_Fisiche));
            pdfComposer.SetField("FP_BirthCity", this.blCountryCommunicationBS.BirthCity);
            pdfComposer.SetField("FP_BirthProvince", this.blCountryCommunicationBS.BirthProvince);
            pdfComposer.SetField("NFP_CompanyName", this.blCountryCommunicationBS.CompanyName);
            pdfComposer.SetField("NFP_LegalSortCode", this.ElabDataHeadForPrint(BLDataPrintType.Natura_Giuridica));
            pdfComposer.SetField("NR_CompanyStateDescription", this.blCountryCommunicationBS.ForeignStateResidence);
            pdfComposer.SetField("NR_CompanyStateCode", this.blCountryCommunicationBS.ForeignStateCode);
            pdfComposer.SetField("NR_VATRegNo", this.blCountryCommunicationBS.ForeignStateVATRegNo);
            pdfComposer.SetField("NDICH_FiscalCode", this.ElabDataHeadForPrint(BLDataPrintType.Codice_Fiscale_Sottoscrittore));
            pdfComposer.SetField("NDICH_OfficeCode", this.blCountryCommunicationBS.PositionCode);
            pdfComposer.SetField("NDICH_VATRegNo", this.ElabDataHeadForPrint(BLDataPrintType.Codice_Fiscale_Societa_Dichiarante));
            pdfComposer.SetField("NDICH_FamilyName", this.blCountryCommunicationBS.SubscriberFamilyName);
            pdfComposer.SetField("NDICH_FirstName", this.blCountryCommunicationBS.SubscriberFirstName);
            pdfComposer.SetField("NDICH_MaleBirthSex", this.ElabDataHeadForPrint(BLDataPrintType.Sesso_No_Contribuente_Maschio));
            pdfComposer.SetField("NDICH_FemaleBirthSex", this.ElabDataHeadForPrint(BLDataPrintType.Sesso_No_Contribuente_Femmina));
            pdfComposer.SetField("NDICH_BirthDate", this.ElabDataHeadForPrint(BLDataPrintType.Data_Nascita_No_Contribuente));
            pdfComposer.SetField("NDICH_BirthCity", this.blCountryCommunicationBS.SubscriberBirthCity);
            pdfComposer.SetField("NDICH_BirthProvince", this.blCountryCommunicationBS.SubscriberBirthProvince);
            pdfComposer.SetField("NDICH_City", this.blCountryCommunicationBS.ResidenceCity);
            pdfComposer.SetField("NDICH_Province", this.blCountryCommunicationBS.ResidenceProvince);
            pdfComposer.SetField("NDICH_ZIPCode", this.blCountryCommunicationBS.ResidenceZIPCode);
            pdfComposer.SetField("NDICH_Address", this.blCountryCommunicationBS.ResidenceAddress);
            pdfComposer.SetField("NDICH_PhoneNumber", this.blCountryCommunicationBS.SubscriberPhoneNumber);
            pdfComposer.SetField("TPO_FiscalCode", this.blCountryCommunicationBS.IntermediaryFiscalCode);
            pdfComposer.SetField("TPO_CAFRegistrationNumber", this.blCountryCommunicationBS.CAFNumber.ToString());
            pdfComposer.SetField("TPO_TelematicObligation", this.ElabDataHeadForPrint(BLDataPrintType.Impegno_Presentazione_Telematica));
            pdfComposer.SetField("TPO_Date", this.ElabDataHeadForPrint(BLDataPrintType.Data_Impegno));
        }

        /// <summary>
        /// Fills one detail page in the non-multi layout. Personal data is copied as stored, and
        /// the AO_A2 to AO_A35 amounts are blanked when their text is exactly "0".
        /// </summary>
        private void BuildRow(BLCountryCommunicationReportParams reportParams, AlrilixPdfReportComposer pdfComposer, BLFileDataRows row)
        {
            pdfComposer.SetField("DICH_FiscalCode", this.ElabDataHeadForPrint(BLDataPrintType.Codice_Fiscale));

            pdfComposer.SetField("A1_FamilyName", row.CompanyName);
            pdfComposer.SetField("A1_FirstName", row.FirstName);

            // Formatted with three spaces in place of each "/".
            pdfComposer.SetField("A1_BirthDate", this.ElabDataRowsForPrint(BLDataPrintType.Data_Nascita_Persone_Fisiche, row));
            pdfComposer.SetField("A1_BirthCity", row.BirthCity);
            pdfComposer.SetField("A1_BirthProvince", row.BirthProvince);

            pdfComposer.SetField("A1_StateCode", row.ForeignStateCode);
            pdfComposer.SetField("A1_StateDescription", row.CountyName);
            pdfComposer.SetField("A1_City", row.ResidenceCity);
            pdfComposer.SetField("A1_Address", row.ForeignAddress);
            pdfComposer.SetField("A1_VATRegNo", row.VATRegNo);
            pdfComposer.SetField("A1_FiscalCode", row.FiscalCode);

            // These amounts use the string overload, so only the exact text "0" is blanked. Any
            // other text is printed as it stands.
            pdfComposer.SetField("AO_A2", this.TestDecimalDataForPrint(row.A2.ToString()));
            pdfComposer.SetField("AO_A3", this.TestDecimalDataForPrint(row.A3.ToString()));
            pdfComposer.SetField("AO_A4", this.TestDecimalDataForPrint(row.A4.ToString()));
            pdfComposer.SetField("AO_A5", this.TestDecimalDataForPrint(row.A5.ToString()));
            pdfComposer.SetField("AO_A6", this.TestDecimalDataForPrint(row.A6.ToString()));
            pdfComposer.SetField("AO_A7", this.TestDecimalDataForPrint(row.A7.ToString()));
            pdfComposer.SetField("AO_A8", this.TestDecimalDataForPrint(row.A8.ToString()));
            pdfComposer.SetField("AO_A9", this.TestDecimalDataForPrint(row.A9.ToString()));
            pdfComposer.SetField("AO_A10", this.TestDecimalDataForPrint(row.A10.ToString()));
            pdfComposer.SetField("AO_A11", this.TestDecimalDataForPrint(row.A11.ToString()));
            pdfComposer.SetField("AO_A12", this.TestDecimalDataForPrint(row.A12.ToString()));
            pdfComposer.SetField("AO_A13", this.TestDecimalDataForPrint(row.A13.ToString()));
            pdfComposer.SetField("AO_A14", this.TestDecimalDataForPrint(row.A14.ToString()));
            pdfComposer.SetField("AO_A15", this.TestDecimalDataForPrint(row.A15.ToString()));
            pdfComposer.SetField("AO_A16", this.TestDecimalDataForPrint(row.A16.ToString()));
            pdfComposer.SetField("AO_A17", this.TestDecimalDataForPrint(row.A17.ToString()));
            pdfComposer.SetField("AO_A18", this.TestDecimalDataForPrint(row.A18.ToString()));
            pdfComposer.SetField("AO_A19", this.TestDecimalDataForPrint(row.A19.ToString()));
            pdfComposer.SetField("AO_A20", this.TestDecimalDataForPrint(row.A20.ToString()));
            pdfComposer.SetField("AO_A21", this.TestDecimalDataForPrint(row.A21.ToString()));
            pdfComposer.SetField("AO_A22", this.TestDecimalDataForPrint(row.A22.ToString()));
            pdfComposer.SetField("AO_A23", this.TestDecimalDataForPrint(row.A23.ToString()));
            pdfComposer.SetField("AO_A24", this.TestDecimalDataForPrint(row.A24.ToString()));
            pdfComposer.SetField("AO_A25", this.TestDecimalDataForPrint(row.A25.ToString()));
            pdfComposer.SetField("AO_A26", this.TestDecimalDataForPrint(row.A26.ToString()));
            pdfComposer.SetField("AO_A27", this.TestDecimalDataForPrint(row.A27.ToString()));
            pdfComposer.SetField("AO_A28", this.TestDecimalDataForPrint(row.A28.ToString()));
            pdfComposer.SetField("AO_A29", this.TestDecimalDataForPrint(row.A29.ToString()));
            pdfComposer.SetField("AO_A30", this.TestDecimalDataForPrint(row.A30.ToString()));
            pdfComposer.SetField("AO_A31", this.TestDecimalDataForPrint(row.A31.ToString()));
            pdfComposer.SetField("AO_A32", this.TestDecimalDataForPrint(row.A32.ToString()));
            pdfComposer.SetField("AO_A33", this.TestDecimalDataForPrint(row.A33.ToString()));
            pdfComposer.SetField("AO_A34", this.TestDecimalDataForPrint(row.A34.ToString()));
            pdfComposer.SetField("AO_A35", this.TestDecimalDataForPrint(row.A35.ToString()));
        }

        /// <summary>
        /// Fills one summary sheet in the multi layout. The format strings contain no placeholder,
        /// so every field name stays literal, such as "BL_FamilyName", whatever rowNumber is. The
        /// caller puts one row on each sheet.
        /// </summary>
        private void BuildRow(BLCountryCommunicationReportParams reportParams, AlrilixPdfReportComposer pdfComposer, SPFileRowsBL row, int rowNumber)
        {
            pdfComposer.SetField(string.Format("BL_FamilyName", rowNumber.ToString().PadLeft(3, '0')), row.FamilyName);
            pdfComposer.SetField(string.Format("BL_FirstName", rowNumber.ToString().PadLeft(3, '0')), row.FirstName);
            pdfComposer.SetField(string.Format("BL_BirthDate", rowNumber.ToString().PadLeft(3, '0')), this.AddEmptySpacesToStringDate(row.BirthDate.ToString(), "     "));
            pdfComposer.SetField(string.Format("BL_BirthCity", rowNumber.ToString().PadLeft(3, '0')), row.BirthCity);
            pdfComposer.SetField(string.Format("BL_BirthProvince", rowNumber.ToString().PadLeft(3, '0')), row.BirthProvince);
            pdfComposer.SetField(string.Format("BL_ForeignStateCode", rowNumber.ToString().PadLeft(3, '0')), row.ForeignStateCode);
            pdfComposer.SetField(string.Format("BL_CompanyName", rowNumber.ToString().PadLeft(3, '0')), row.CompanyName);
            pdfComposer.SetField(string.Format("BL_LegalCity", rowNumber.ToString().PadLeft(3, '0')), row.LegalCity);
            pdfComposer.SetField(string.Format("BL_LegalStateCode", rowNumber.ToString().PadLeft(3, '0')), row.LegalStateCode);
            pdfComposer.SetField(string.Format("BL_LegalAddress", rowNumber.ToString().PadLeft(3, '0')), row.LegalAddress);
            // Concatenating with string.Empty turns a null VATCode into "", which
            // AddEmptySpacesToString then maps to null.
            pdfComposer.SetField(string.Format("BL_VATCode", rowNumber.ToString().PadLeft(3, '0')), this.AddEmptySpacesToString((string.Empty + row.VATCode).ToString()));
            // The BL flag is ticked for every printed summary row.
            pdfComposer.SetField(string.Format("BL_BLFlag", rowNumber.ToString().PadLeft(3, '0')), "X");
            pdfComposer.SetField(string.Format("BL_TaxableAmountCR", rowNumber.ToString().PadLeft(3, '0')), this.TestDecimalDataForPrint(row.TaxableAmountCR));
            pdfComposer.SetField(string.Format("BL_VATAmountCR", rowNumber.ToString().PadLeft(3, '0')), this.TestDecimalDataForPrint(row.VATAmountCR));
            pdfComposer.SetField(string.Format("BL_GoodsAmountCR", rowNumber.ToString().PadLeft(3, '0')), this.TestDecimalDataForPrint(row.GoodsAmountCR));
            pdfComposer.SetField(string.Format("BL_ServicesAmountCR", rowNumber.ToString().PadLeft(3, '0')), this.TestDecimalDataForPrint(row.ServicesAmountCR));
            pdfComposer.SetField(string.Format("BL_VariationNoteTaxableAmountCR", rowNumber.ToString().PadLeft(3, '0')), this.TestDecimalDataForPrint(row.VariationNoteTaxableAmountCR));
            pdfComposer.SetField(string.Format("BL_VariationNoteVATAmountCR", rowNumber.ToString().PadLeft(3, '0')), this.TestDecimalDataForPrint(row.VariationNoteVATAmountCR));
            //--------------
            pdfComposer.SetField(string.Format("BL_TaxableAmountDB", rowNumber.ToString().PadLeft(3, '0')), this.TestDecimalDataForPrint(row.TaxableOperationDB));
            pdfComposer.SetField(string.Format("BL_VATAmountDB", rowNumber.ToString().PadLeft(3, '0')), this.TestDecimalDataForPrint(row.VATAmountDB));
            pdfComposer.SetField(string.Format("BL_NoTaxableAmountDB", rowNumber.ToString().PadLeft(3, '0')), this.TestDecimalDataForPrint(row.NoTaxableAmountDB));
            pdfComposer.SetField(string.Format("BL_VariationNoteTaxableAmountDB", rowNumber.ToString().PadLeft(3, '0')), this.TestDecimalDataForPrint(row.VariationNoteTaxableAmountDB));
            pdfComposer.SetField(string.Format("BL_VariationNoteVATAmountDB", rowNumber.ToString().PadLeft(3, '0')), this.TestDecimalDataForPrint(row.VariationNoteVATAmountDB));
        }

        /// <summary>
        /// Turns one header item of the current supply into printable text. Any enum value not
        /// listed returns null, which leaves the field blank.
        /// </summary>
        private string ElabDataHeadForPrint(BLDataPrintType bLDataPrintType)
        {
            string _elabString = null;

            switch (bLDataPrintType)
            {
                case BLDataPrintType.Codice_Fiscale:
                    _elabString = this.AddEmptySpacesToString(this.blCountryCommunicationBS.FiscalCode);
                    break;
                case BLDataPrintType.Codice_Fiscale_Sottoscrittore:
                    _elabString = this.AddEmptySpacesToString(this.blCountryCommunicationBS.SubscriberFiscalCode);
                    break;
                case BLDataPrintType.Codice_Fiscale_Societa_Dichiarante:
                    _elabString = this.AddEmptySpacesToString(this.blCountryCommunicationBS.RegistrantFiscalCode);
                    break;
                case BLDataPrintType.Partita_IVA:
                    _elabString = this.AddEmptySpacesToString(this.blCountryCommunicationBS.VATRegNo);
                    break;
                case BLDataPrintType.Correttiva_Nei_Termini:
                    _elabString = this.TestBoolDataForPrint(this.blCountryCommunicationBS.CorrectiveCommunication);
                    break;
                case BLDataPrintType.Comunicazione_Integrativa:
                    _elabString = this.TestBoolDataForPrint(this.blCountryCommunicationBS.IntegratingCommunication);
                    break;
                case BLDataPrintType.Variazione_Periodicita:
                    _elabString = this.TestBoolDataForPrint(this.blCountryCommunicationBS.PeriodicityVariation);
                    break;
                case BLDataPrintType.Sesso_Persone_Fisiche_Maschio:
                    _elabString = this.TestSexDataForPrint(this.blCountryCommunicationBS.BirthSex.ToString(), BirthSex.Maschio.ToString());
                    break;
                case BLDataPrintType.Sesso_Persone_Fisiche_Femmina:
                    _elabString = this.TestSexDataForPrint(this.blCountryCommunicationBS.BirthSex.ToString(), BirthSex.Femmina.ToString());
                    break;
                case BLDataPrintType.Sesso_No_Contribuente_Maschio:
                    _elabString = this.TestSexDataForPrint(this.blCountryCommunicationBS.SubscriberBirthSex.ToString(), BirthSex.Maschio.ToString());
                    break;
                case BLDataPrintType.Sesso_No_Contribuente_Femmina:
                    _elabString = this.TestSexDataForPrint(this.blCountryCommunicationBS.SubscriberBirthSex.ToString(), BirthSex.Femmina.ToString());
                    break;
                case BLDataPrintType.Data_Nascita_Persone_Fisiche:
                    _elabString = this.AddEmptySpacesToStringDate(this.blCountryCommunicationBS.BirthDate.ToString(), "   ");
                    break;
                case BLDataPrintType.Data_Nascita_No_Contribuente:
                    _elabString = this.AddEmptySpacesToStringDate(this.blCountryCommunicationBS.SubscriberBirthDate.ToString(), "   ");
                    break;
                case BLDataPrintType.Impegno_Presentazione_Telematica:
                    _elabString = this.TestCommitmentTypeForPrint();
                    break;
                case BLDataPrintType.Data_Impegno:
                    _elabString = this.AddEmptySpacesToStringDate(this.blCountryCommunicationBS.CommitmentDate.ToString(), "   ");
                    break;
                case BLDataPrintType.Natura_Giuridica:
                    _elabString = this.AddEmptySpacesToString(blCountryCommunicationBS.JuridicalNature);
                    break;
            }

            return _elabString;
        }

        /// <summary>
        /// Handles only the fiscal code and the birth date of a detail row. Every other type
        /// returns null.
        /// </summary>
        private string ElabDataRowsForPrint(BLDataPrintType bLDataPrintType, BLFileDataRows row)
        {
            string _elabString = null;

            switch (bLDataPrintType)
            {
                case BLDataPrintType.Codice_Fiscale:
                    _elabString = this.AddEmptySpacesToString(row.FiscalCode);
                    break;
                case BLDataPrintType.Data_Nascita_Persone_Fisiche:
                    _elabString = this.AddEmptySpacesToStringDate(row.BirthDate.ToString(), "   ");
                    break;
            }

            return _elabString;
        }

        /// <summary>
        /// Same mapping as the multi branch of BuildHead: "2", "1", or null for any other
        /// commitment type.
        /// </summary>
        private string TestCommitmentTypeForPrint()
        {
            switch (blCountryCommunicationBS.CommitmentType)
            {
                case CommitmentType.Comunicazione_predisposta_da_chi_effettua_invio:
                    return "2";

                case CommitmentType.Comunicazione_predisposta_dal_contribuente:
                    return "1";
            }

            return null;
        }

        /// <summary>
        /// Blanks only the literal "0". Other texts, including empty ones, are returned unchanged.
        /// </summary>
        private string TestDecimalDataForPrint(string value)
        {
            if (value != "0")
            {
                return value;
            }
            return null;
        }

        /// <summary>
        /// Compares enum names as text and returns "X" for a match, so the caller ticks at most one
        /// of the paired male and female boxes.
        /// </summary>
        private string TestSexDataForPrint(string value, string test)
        {
            if (value == test)
            {
                return "X";
            }
            return null;
        }

        /// <summary>
        /// Returns "X" for true and null otherwise, so the checkbox stays empty.
        /// </summary>
        private string TestBoolDataForPrint(AlrilixBool bValue)
        {
            if (bValue.IsTrue)
            {
                return "X";
            }
            return null;
        }

        /// <summary>
        /// Puts two spaces between characters so that each one lands in its own form box. Example:
        /// "AB1" becomes "A  B  1", so n characters give 3n-2. Null or empty input returns null.
        /// </summary>
        private string AddEmptySpacesToString(string elabString)
        {
            if (!String.IsNullOrEmpty(elabString))
            {
                string s = null;

                for (int i = 1; i <= elabString.Length; i++)
                {
                    s = s + elabString.Substring(i - 1, 1);

                    if (i != elabString.Length)
                    {
                        s = s + "  ";
                    }
                }
                return s;
            }
            return null;
        }

        /// <summary>
        /// The Substring copies the whole string, and then each "/" becomes the given separator.
        /// Example: "15/03/1980" with three spaces becomes "15   03   1980". Null or empty input
        /// returns null.
        /// </summary>
        private string AddEmptySpacesToStringDate(string elabString, string spaces = "   ")
        {
            if (!String.IsNullOrEmpty(elabString))
            {
                string s = elabString.Substring(0, elabString.Length);

                return s.Replace("/", spaces);
            }
            return null;
        }
        #endregion

        #endregion
    }
}
