/*
 * Builds one merged PDF of VAT communication forms for the supplies listed in the parameters. For
 * each supply number, the shared business object is read. When a record is found, page 1 is copied
 * from its template, page 2 gets header fields from BuildHead, and one page 3 per communication
 * row is filled by BuildRow. Each page is saved to a temporary file named from its template path.
 * The record's last print date is then stored. After all supplies, the temporary files are merged
 * into OutputFile in creation order and deleted. BuildHead and BuildRow read whatever record Read
 * last loaded into vatFileComunicationBS.
 */
using System;
using System.Collections.Generic;
using System.IO;

using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.BusinessObjects;
using BelriVel.PdfReport;
using BelriVel.eFiscali.Configurations;
using BelriVel.eFiscali.Messages;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
using BelriVel.eFiscali.SupplyVATOperations.Objects;
using BelriVel.eFiscali.SharedObjects.BS;
using BelriVel.eFiscali.SharedObjects.Enumerations;

namespace BelriVel.eFiscali.SupplyVATOperations.BS.Reports
{
    public class VATFileComunicationReport
    {
        /// <summary>
        /// Overwritten by every BuildPdfReport call, so it holds the parameters of the latest
        /// build.
        /// </summary>
        private VATFileComunicationReportParams reportParams;
        private Connection connection;
        private InfoSystem infoSystem;
        /// <summary>
        /// Created once per report object and reused for every supply: each Read replaces the
        /// record that BuildHead and BuildRow read from.
        /// </summary>
        private VATFileComunicationBS vatFileComunicationBS;

        public VATFileComunicationReport(Connection connection, InfoSystem infoSystem)
        {
            this.connection = connection;
            this.infoSystem = infoSystem;
            // The factory result is cast directly, so an instance of any other type throws
            // InvalidCastException here.
            vatFileComunicationBS = (VATFileComunicationBS)BusinessObjectFactory.CreateInstance(typeof(VATFileComunicationBS).FullName,
                connection,
                infoSystem);
        }

        public AlrilixPdfReportComposer BuildPdfReport(VATFileComunicationReportParams reportParams, ReportResultManager repResMgr)
        {
            this.reportParams = reportParams;

            string inputFileRawReport_Page1;
            string inputFileRawReport_Page2;
            string inputFileRawReport_Page3;
            string replaceString;
            int supplyPageNum;
            // Collects every temporary page path in the order it is created; this order is the
            // page order of the merged output and the list of files deleted afterwards.
            List<string> fileListToMerge = new List<string>();
            List<string> inputFileArray = new List<string>();
            VATFileComunicationKey vatFileComunicationKey = new VATFileComunicationKey();
            AlrilixPdfReportComposer pdfComposer = new AlrilixPdfReportComposer();

            // Configuration
            ApplicationConfigurations appConfig = new ApplicationConfigurations(connection, infoSystem);
            appConfig.GetMaxPagePDFLimit();
            // Not reset per supply, so page-3 numbering runs across the whole build: supply 7 with
            // two rows gives suffixes _7_1 and _7_2, and a following supply 8 with one row gives
            // _8_3. This keeps every temporary page-3 name distinct.
            supplyPageNum = 0;

            // Any exception is rethrown unchanged, which ends the build. The merge and the cleanup
            // below are then skipped, and temporary files already saved stay on disk.
            foreach (int tlSupply in reportParams.TelematicSupplies)
                try
                {
                    // The same key object is reused; only SupplyProgr changes between iterations.
                    vatFileComunicationKey.SupplyProgr = tlSupply;
                    vatFileComunicationBS.Read(vatFileComunicationKey);
                    // A supply whose read leaves no current key is skipped: it adds no pages and
                    // gets no print date.
                    if (vatFileComunicationBS.CurrentKey != null)
                    {
                        int iPageCount = 0;

                        

                        #region << BuildPage1 >>


                        // The length arithmetic reduces to Substring(0, IndexOf(".pdf")), cutting
                        // the path just before the first ".pdf". The template path must contain
                        // that text with that casing; otherwise IndexOf gives -1 and Substring
                        // throws.
                        replaceString = reportParams.ReportFileName_Page1.Substring(0, reportParams.ReportFileName_Page1.Length - (reportParams.ReportFileName_Page1.Length - reportParams.ReportFileName_Page1.IndexOf(".pdf")));
                        inputFileRawReport_Page1 = replaceString + "_" + vatFileComunicationBS.SupplyProgr.ToString() + " _OUT.pdf";

                        
                        // Page 1 is the template saved as is, with no fields set.
                        pdfComposer.Load(reportParams.ReportFileName_Page1);
                        pdfComposer.Save(inputFileRawReport_Page1);
                        fileListToMerge.Add(inputFileRawReport_Page1);
                        iPageCount++;

                        #endregion

                        #region << BuildPage2 >>

                        replaceString = reportParams.ReportFileName_Page2.Substring(0, reportParams.ReportFileName_Page2.Length - (reportParams.ReportFileName_Page2.Length - reportParams.ReportFileName_Page2.IndexOf(".pdf")));
                        // For template C:\t\Page2.pdf and supply 7, the temporary file is
                        // C:\t\Page2_7_OUT.pdf.
                        inputFileRawReport_Page2 = replaceString + "_" + vatFileComunicationBS.SupplyProgr.ToString() + "_OUT.pdf";
                        pdfComposer.Load(reportParams.ReportFileName_Page2);

                        // Fields must be set between Load and Save, because Save writes the page
                        // as filled at that moment.
                        BuildHead(reportParams, pdfComposer);
                        pdfComposer.Save(inputFileRawReport_Page2);
                        fileListToMerge.Add(inputFileRawReport_Page2);
                        iPageCount++;

                        #endregion

                        #region << BuildPage3 >>

                        // Sorting by FormNumber makes the page-3 sheets, and their numbering,
                        // follow ascending form numbers.
                        vatFileComunicationBS.VATFileComunicationRowss.ApplySort("FormNumber", System.ComponentModel.ListSortDirection.Ascending);
                        // One page-3 sheet per row, so a supply with no rows produces only pages 1
                        // and 2.
                        foreach (VATFileComunicationRows row in vatFileComunicationBS.VATFileComunicationRowss)
                        {
                            supplyPageNum++;
                            replaceString = reportParams.ReportFileName_Page3.Substring(0, reportParams.ReportFileName_Page3.Length - (reportParams.ReportFileName_Page3.Length - reportParams.ReportFileName_Page3.IndexOf(".pdf")));
                            inputFileRawReport_Page3 = replaceString + "_" + vatFileComunicationBS.SupplyProgr.ToString() + "_" + supplyPageNum.ToString() + "_OUT.pdf";
                            pdfComposer.Load(reportParams.ReportFileName_Page3);
                            BuildRow(reportParams, pdfComposer, row);

                            pdfComposer.Save(inputFileRawReport_Page3);

                            fileListToMerge.Add(inputFileRawReport_Page3);
                        }


                        #endregion

                        DateTime printDate = DateTime.Now;
                        
                        // The print date is stored per supply as soon as its pages are saved, so
                        // it is already recorded before the merge runs. It uses local time.
                        vatFileComunicationBS.UpdateLastPrintDate(vatFileComunicationKey, printDate);
                    }
                }
                catch (Exception)
                {
                    throw;
                }


            // Pages are merged in list order: per supply page 1, page 2, then its rows, with
            // supplies in the order of TelematicSupplies.
            pdfComposer.MergeFile(reportParams.OutputFile, fileListToMerge);


            // Removes the per-page intermediates once they are merged into the output file.
            foreach (var fileToMerge in fileListToMerge)
            {
                if (File.Exists(fileToMerge))
                {
                    File.Delete(fileToMerge);
                }
            }

            // Returns the same composer that filled every page and performed the merge.
            return pdfComposer;
        }

        /// <summary>
        /// Fills page 2 from the header values of the currently loaded record. Most codes are
        /// spaced out by AddEmptySpacesToString. Optional values are written only when present, and
        /// fields whose condition fails keep whatever the template holds.
        /// </summary>
        private void BuildHead(VATFileComunicationReportParams reportParams, AlrilixPdfReportComposer pdfComposer)
        {
            pdfComposer.SetField("DICH_FiscalCode", this.AddEmptySpacesToString(this.vatFileComunicationBS.TaxPayerFiscalCode));
            pdfComposer.SetField("VATYear", this.AddEmptySpacesToString(this.vatFileComunicationBS.VATYear.ToString()));
            pdfComposer.SetField("PayerVATRegNo", this.AddEmptySpacesToString(this.vatFileComunicationBS.TaxPayerVATRegNo));
            pdfComposer.SetField("ParentVATRegNo", this.AddEmptySpacesToString(this.vatFileComunicationBS.ParentCompanyVATRegNo));
            // LastMonth is written as its code, spaced out: Ottobre gives "10", printed as "1  0".
            if (this.vatFileComunicationBS.LastMonth != null)
                pdfComposer.SetField("LastMonth", this.AddEmptySpacesToString(this.DecodeLastMonth(this.vatFileComunicationBS.LastMonth.Value)));
            // The group flag is marked with "X" only when true; false leaves the field untouched.
            if (this.vatFileComunicationBS.VATSettlementGroup == true)
                pdfComposer.SetField("VATSettlementGroup", "X");
            pdfComposer.SetField("RegistrantFiscalCode", this.AddEmptySpacesToString(this.vatFileComunicationBS.RegistrantFiscalCode));
            pdfComposer.SetField("RegistrantCompanyFiscalCode", this.AddEmptySpacesToString(this.vatFileComunicationBS.RegistrantCompanyFiscalCode));
            pdfComposer.SetField("RepresentativeFiscalCode", this.AddEmptySpacesToString(this.vatFileComunicationBS.RepresentativeFiscalCode));
            if (this.vatFileComunicationBS.CommitmentSubmission != null)
                pdfComposer.SetField("CommitmentSubmission", this.AddEmptySpacesToString(((Int32)this.vatFileComunicationBS.CommitmentSubmission).ToString()));
            if (this.vatFileComunicationBS.CommitmentDate != AlrilixDate.Null)
                pdfComposer.SetField("CommitmentDate", AddEmptySpacesToStringDate(this.vatFileComunicationBS.CommitmentDate.ToString(), "   "));
            if (this.vatFileComunicationBS.PositionCode != null)
                pdfComposer.SetField("PositionCode", this.vatFileComunicationBS.PositionCode.ToString());

        }


        /// <summary>
        /// Fills one page-3 sheet from a single communication row, plus the taxpayer fiscal code
        /// from the loaded header. Month, Quarter and the coded fields are set only when they have
        /// a value. Every amount goes through TestDecimalDataForPrint, so zero or missing amounts
        /// are passed as null rather than as 0.00.
        /// </summary>
        private void BuildRow(VATFileComunicationReportParams reportParams, AlrilixPdfReportComposer pdfComposer, VATFileComunicationRows row)
        {
            pdfComposer.SetField("DICH_FiscalCode", this.AddEmptySpacesToString(this.vatFileComunicationBS.TaxPayerFiscalCode));
            pdfComposer.SetField("FormNumber", row.FormNumber.ToString());
            if (row.Month != VATMonth.None)
                pdfComposer.SetField("Month", AddEmptySpacesToString(Period.DecodeCurrentMonth(row.Month)));
            if (row.Quarter != VATQuarter.None)
                pdfComposer.SetField("Quarter", Period.DecodeCurrentQuarter(row.Quarter));
            if (row.Subcontracting != null && row.Subcontracting == true)
                pdfComposer.SetField("Subcontracting", "X");
            if (row.ExceptionalEvents != null)
                pdfComposer.SetField("ExceptionalEvents", this.DecodeExceptionalEvents(row.ExceptionalEvents));
            if (row.ExtraordinaryOperation != null && row.ExtraordinaryOperation == true)
                pdfComposer.SetField("ExtraordinaryOperation", "X");
            pdfComposer.SetField("TotalActiveOperationsAmount", this.TestDecimalDataForPrint(row.TotalActiveOperationsAmount));
            pdfComposer.SetField("TotalPassiveOperationsAmount", this.TestDecimalDataForPrint(row.TotalPassiveOperationsAmount));
            pdfComposer.SetField("ChargeableVATAmount", this.TestDecimalDataForPrint(row.ChargeableVATAmount));
            pdfComposer.SetField("DeductedVATAmount", this.TestDecimalDataForPrint(row.DeductedVATAmount));
            pdfComposer.SetField("DueVATAmount", this.TestDecimalDataForPrint(row.DueVATAmount));
            pdfComposer.SetField("CreditVATAmount", this.TestDecimalDataForPrint(row.CreditVATAmount));
            pdfComposer.SetField("PreviousPeriodDebitAmount", this.TestDecimalDataForPrint(row.PreviousPeriodDebitAmount));
            pdfComposer.SetField("PreviousPeriodCreditAmount", this.TestDecimalDataForPrint(row.PreviousPeriodCreditAmount));
            pdfComposer.SetField("PreviousYearCreditAmount", this.TestDecimalDataForPrint(row.PreviousYearCreditAmount));
            pdfComposer.SetField("PaymentCarUEAmount", this.TestDecimalDataForPrint(row.PaymentCarUEAmount));
            pdfComposer.SetField("TaxCreditsAmount", this.TestDecimalDataForPrint(row.TaxCreditsAmount));
            pdfComposer.SetField("QuarterlyDueInterestAmount", this.TestDecimalDataForPrint(row.QuarterlyDueInterestAmount));
            if (row.MethodDueDownPaymentAmount != null)
                pdfComposer.SetField("MethodDueDownPaymentAmount", this.DecodeMethodDueDownPaymentAmount(row.MethodDueDownPaymentAmount));
            pdfComposer.SetField("DueDownPaymentAmount", this.TestDecimalDataForPrint(row.DueDownPaymentAmount));
            pdfComposer.SetField("PayableVATAmount", this.TestDecimalDataForPrint(row.PayableVATAmount));
            pdfComposer.SetField("FinalCreditVATAmount", this.TestDecimalDataForPrint(row.FinalCreditVATAmount));
        }

        /// <summary>
        /// Formats an amount with digit grouping and two decimals, then replaces every comma in the
        /// result with two spaces. For example, formatted text 1,234.50 becomes "1  234.50". Null
        /// or zero returns null.
        /// </summary>
        private string TestDecimalDataForPrint(AlrilixDecimal value)
        {
            string format = "#,#.00";
            if (value != null && value != 0)
                return value.ToString(format).Replace(",", "  ");
            return null;
        }

        private string TestSexDataForPrint(string value, string test)
        {
            if (value == test)
                return "X";

            return null;
        }

        private string TestBoolDataForPrint(AlrilixBool bValue)
        {
            if (bValue.IsTrue)
                return "X";

            return null;
        }

        /// <summary>
        /// Puts two spaces between consecutive characters with none at the end: "AB1" becomes "A  B
        /// 1". The index is 1-based, hence the -1 in Substring. Null or empty input returns null.
        /// </summary>
        private string AddEmptySpacesToString(string elabString)
        {
            if (!string.IsNullOrEmpty(elabString))
            {
                string resultVal = null;


                int strIndex = 1;

                while (strIndex <= elabString.Length)
                {
                    resultVal += elabString.Substring(strIndex - 1, 1);
                    if (strIndex != elabString.Length)
                        resultVal += "  ";
                    strIndex++;
                }

                return resultVal;
            }
            else
                return null;
        }

        /// <summary>
        /// The Substring covers the whole string, so the result is the input with every "/"
        /// replaced by the given spaces, three by default. Null or empty input returns null.
        /// </summary>
        private string AddEmptySpacesToStringDate(string elabString, string spaces = "   ")
        {
            if (!string.IsNullOrEmpty(elabString))
            {
                string resultVal = elabString.Substring(0, elabString.Length);
                return resultVal.Replace("/", spaces);
            }
            return null;
        }

        #region <=---[ DECODE ENUM ]---=>

        /// <summary>
        /// Maps the last-month value to its printed code: months give 1 to 12, plus 13 and 99. Any
        /// other value returns null, which AddEmptySpacesToString also turns into null.
        /// </summary>
        private String DecodeLastMonth(VATComLastMonth value)
        {
            switch (value)
            {
                case VATComLastMonth.Gennaio:
                    return "1";
                case VATComLastMonth.Febbraio:
                    return "2";
                case VATComLastMonth.Marzo:
                    return "3";
                case VATComLastMonth.Aprile:
                    return "4";
                case VATComLastMonth.Maggio:
                    return "5";
                case VATComLastMonth.Giugno:
                    return "6";
                case VATComLastMonth.Luglio:
                    return "7";
                case VATComLastMonth.Agosto:
                    return "8";
                case VATComLastMonth.Settembre:
                    return "9";
                case VATComLastMonth.Ottobre:
                    return "10";
                case VATComLastMonth.Novembre:
                    return "11";
                case VATComLastMonth.Dicembre:
                    return "12";
                case VATComLastMonth.Codice_13:
                    return "13";
                case VATComLastMonth.Codice_99:
                    return "99";
                default:
                    return null;
            }
        }

        /// <summary>
        /// Maps the down-payment method to codes 1 to 4. Any other value, null included, returns an
        /// empty string.
        /// </summary>
        private String DecodeMethodDueDownPaymentAmount(VATComMethodDueDownPaymentAmount? value)
        {
            switch (value)
            {
                case VATComMethodDueDownPaymentAmount.Storico_1:
                    return "1";
                case VATComMethodDueDownPaymentAmount.Previsionale_2:
                    return "2";
                case VATComMethodDueDownPaymentAmount.Analitico_effettivo_3:
                    return "3";
                case VATComMethodDueDownPaymentAmount.Sogg_operanti_nei_settori_telec_ecc_4:
                    return "4";
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Maps the exceptional-events value to codes 1, 2 or 9. Anything else, null included,
        /// returns an empty string.
        /// </summary>
        private String DecodeExceptionalEvents(VATComExceptionalEvents? value)
        {
            switch (value)
            {
                case VATComExceptionalEvents.Codice_1:
                    return "1";
                case VATComExceptionalEvents.Codice_2:
                    return "2";
                case VATComExceptionalEvents.Codice_9:
                    return "9";
                default:
                    return string.Empty;
            }
        }


        #endregion



    }
}
