/*
 * Builds a landscape PDF that lists the current company's customers and suppliers for one VAT
 * year, using the selections in a CheckCustomerSupplierReportParams. BuildPdfReport is the only
 * entry point: it creates a new report, writes the title and the selection echo into the report
 * header, then runs one of two modes. Grouping mode prints grouping codes and exclusion flags.
 * Control mode runs the requested checks on VAT numbers, fiscal codes, ISO codes and sex, and can
 * write the error result back to each record. Both modes raise a cancel event before each record
 * and set a shared flag that stops the file from being saved.
 */
using System;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.BusinessObjects;
using BelriVel.PdfReport;
using BelriVel.eFiscali.SharedObjects;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.SupplyVATOperations.Objects;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
using BelriVel.Framework.Exceptions;
using BelriVel.Framework.BaseTypes;

namespace BelriVel.eFiscali.SupplyVATOperations.BS.Reports
{
    /// <summary>
    /// Used once per report run: construct it with a connection and system info, optionally
    /// subscribe to the cancel event, then call BuildPdfReport; the private builders depend on the
    /// fields that BuildPdfReport sets first.
    /// </summary>
    public class CheckCustomerSupplierReport
    {
        private const string ReportTitle = "Stampa controllo Clienti/Fornitori";
        private const short ReportFontSize = 8;

        //Gestione evento
        public event CheckCustomerSupplierReportCancelEventHandler CheckCustomerSupplierReportCancel
        {
            add { mh += value; }
            remove { mh -= value; }
        }
        /// <summary>
        /// Null while no handler is subscribed; the page loops check it before each invocation, so
        /// the report also runs without any subscriber.
        /// </summary>
        private CheckCustomerSupplierReportCancelEventHandler mh;

        /// <summary>
        /// Passed unchanged to BusinessObjectFactory for every CustomerSupplierBS instance the page
        /// builders create, together with infoSystem.
        /// </summary>
        private Connection connection;
        private InfoSystem infoSystem;
        /// <summary>
        /// Replaced on every BuildPdfReport call and filled by each Build* method in turn; the
        /// Build* methods assume it is already set.
        /// </summary>
        private AlrilixPdfReport alrilixPdfReport;
        /// <summary>
        /// Holds the selections for the current run; every builder reads filters, flags and the VAT
        /// year from here instead of taking them as arguments.
        /// </summary>
        private CheckCustomerSupplierReportParams CheckCustomerSupplierReportParams;
        /// <summary>
        /// Set by either page loop when a handler requests cancellation, and read by BuildPdfReport
        /// to decide whether to add the footer and save the file.
        /// </summary>
        private bool cancelPrinting;

        public CheckCustomerSupplierReport(Connection connection,
                                           InfoSystem infoSystem)
        {
            this.connection = connection;
            this.infoSystem = infoSystem;
        }

        /// <summary>
        /// Order matters: the title and selection rows go into the report header first, then the
        /// page header and detail rows for the chosen mode, then the footer. The PDF is written to
        /// OutputFile only if no handler cancelled. In control mode, results already written back
        /// with SaveResult stay in place even when a later cancel stops the save.
        /// </summary>
        public void BuildPdfReport(CheckCustomerSupplierReportParams checkCustomerSupplierReportParams)
        {
            // Reset on each call so that a cancel from an earlier run does not block the save of
            // this one.
            cancelPrinting = false;
            this.CheckCustomerSupplierReportParams = checkCustomerSupplierReportParams;

            // A new report object on each call, so rows from an earlier run never carry over.
            alrilixPdfReport = new AlrilixPdfReport(PaperOrientation.Landscape);
            BuildTitle();
            BuildSelectionParameters();

            // PrintCustSupplGroup picks the mode; the header and detail builders in each branch
            // share column widths, so they must always be used as a pair.
            if (checkCustomerSupplierReportParams.PrintCustSupplGroup == false)
            {
                BuildCustomerSupplierHeader();
                BuildPagesControls();
            }
            else
            {
                BuildGroupingHeader();
                BuildPagesGrouping();
            }
            // After a cancel the loops stop early and nothing is written to disk; the partly built
            // report object stays in the field until the next call replaces it.
            if (cancelPrinting == false)
            {
                // The footer holds the legend for the single-letter flag columns, which exist only
                // in the control layout, so grouping mode leaves it out.
                if (this.CheckCustomerSupplierReportParams.PrintCustSupplGroup == false)
                    BuildFooter();

                alrilixPdfReport.Save(this.CheckCustomerSupplierReportParams.OutputFile);
            }
        }

        /// <summary>
        /// Echoes the user's selections in the report header. It prints the already formatted
        /// *Print strings from the parameters, so no enum decoding happens here. Two rows of label
        /// and value pairs sit between dashed rules, below the title that BuildTitle adds.
        /// </summary>
        private void BuildSelectionParameters()
        {
            //----------filtri di selezione
            alrilixPdfReport.ReportHeader.AddInterline();
            AlrilixPdfRow alrilixPdfRow = alrilixPdfReport.ReportHeader.NewRow();
            AlrilixPdfField alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Left = 1;
            alrilixPdfField.Value = "Parametri di selezione";
            alrilixPdfRow.AddField(alrilixPdfField);
            alrilixPdfReport.ReportHeader.AddRow(alrilixPdfRow);

            alrilixPdfRow = alrilixPdfReport.ReportHeader.NewRow();
            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Left = 1;
            alrilixPdfField.Value = "-----------------------------------------------------------------------------------------------------------------------------------------------------------------------------";
            alrilixPdfRow.AddField(alrilixPdfField);
            alrilixPdfReport.ReportHeader.AddRow(alrilixPdfRow);

            // Label and value widths alternate (20/15, 14/18, 18/14); each value field directly
            // follows its label, separated by one space.
            alrilixPdfRow = alrilixPdfReport.ReportHeader.NewRow();
            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Left = 1;
            alrilixPdfField.Width = 20;
            alrilixPdfField.SeparatorSpace = 1;
            alrilixPdfField.Value = "Tipo soggetto:";
            alrilixPdfRow.AddField(alrilixPdfField);
            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 15;
            alrilixPdfField.SeparatorSpace = 1;
            alrilixPdfField.Value = this.CheckCustomerSupplierReportParams.CustSupplTypePrint;
            alrilixPdfRow.AddField(alrilixPdfField);
            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 14;
            alrilixPdfField.SeparatorSpace = 1;
            alrilixPdfField.Value = "Tipo persona:";
            alrilixPdfRow.AddField(alrilixPdfField);
            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 18;
            alrilixPdfField.SeparatorSpace = 1;
            alrilixPdfField.Value = this.CheckCustomerSupplierReportParams.PersonTypePrint;
            alrilixPdfRow.AddField(alrilixPdfField);
            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 18;
            alrilixPdfField.SeparatorSpace = 1;
            alrilixPdfField.Value = "Tipo area nazione:";
            alrilixPdfRow.AddField(alrilixPdfField);
            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 14;
            alrilixPdfField.SeparatorSpace = 1;
            alrilixPdfField.Value = this.CheckCustomerSupplierReportParams.IntrastatNationAreaPrint;
            alrilixPdfRow.AddField(alrilixPdfField);
            alrilixPdfReport.ReportHeader.AddRow(alrilixPdfRow);

            // Second row of selections: the 3000-euro indicator and the movement selection, with
            // wider value fields (49 and 45) because their texts are longer.
            alrilixPdfRow = alrilixPdfReport.ReportHeader.NewRow();
            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 20;
            alrilixPdfField.SeparatorSpace = 1;
            alrilixPdfField.Value = "Ind. Com. 3000 euro:";
            alrilixPdfRow.AddField(alrilixPdfField);
            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 49;
            alrilixPdfField.SeparatorSpace = 1;
            alrilixPdfField.Value = this.CheckCustomerSupplierReportParams.C3SubjectTypePrint;
            alrilixPdfRow.AddField(alrilixPdfField);
            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 18;
            alrilixPdfField.SeparatorSpace = 1;
            alrilixPdfField.Value = "Movimentazione:";
            alrilixPdfRow.AddField(alrilixPdfField);
            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 45;
            alrilixPdfField.SeparatorSpace = 1;
            alrilixPdfField.Value = this.CheckCustomerSupplierReportParams.UsedSubjectTypePrint;
            alrilixPdfRow.AddField(alrilixPdfField);
            alrilixPdfReport.ReportHeader.AddRow(alrilixPdfRow);

            alrilixPdfRow = alrilixPdfReport.ReportHeader.NewRow();
            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Left = 1;
            alrilixPdfField.Value = "-----------------------------------------------------------------------------------------------------------------------------------------------------------------------------";
            alrilixPdfRow.AddField(alrilixPdfField);
            alrilixPdfReport.ReportHeader.AddRow(alrilixPdfRow);
        }

        /// <summary>
        /// Page header for control mode. Each field's width matches the field in the same position
        /// in BuildPagesControls, so the headings stand over their values. The single letters E, M
        /// and A after "Partita IVA" head the wrong, missing and apparent VAT flags; E and M after
        /// "Codice fiscale" head the fiscal code flags; P, F and L head the three ISO flags. The
        /// footer legend explains these letters.
        /// </summary>
        private void BuildCustomerSupplierHeader()
        {
            AlrilixPdfRow alrilixPdfRow = null;
            AlrilixPdfField alrilixPdfField = null;

            alrilixPdfReport.PageHeader.AddInterline();
            alrilixPdfRow = alrilixPdfReport.PageHeader.NewRow();
            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Left = 1;
            alrilixPdfField.Width = 3;
            alrilixPdfField.SeparatorSpace = 1;
            alrilixPdfField.Value = "C/F";
            alrilixPdfRow.AddField(alrilixPdfField);
            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 13;
            alrilixPdfField.SeparatorSpace = 1;
            alrilixPdfField.Value = "Codice";
            alrilixPdfRow.AddField(alrilixPdfField);
            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 20;
            alrilixPdfField.SeparatorSpace = 1;
            alrilixPdfField.Value = "Ragione sociale";
            alrilixPdfRow.AddField(alrilixPdfField);
            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 20;
            alrilixPdfField.SeparatorSpace = 1;
            alrilixPdfField.Value = "Partita IVA";
            alrilixPdfRow.AddField(alrilixPdfField);
            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 1;
            alrilixPdfField.SeparatorSpace = 1;
            alrilixPdfField.Value = "E";
            alrilixPdfRow.AddField(alrilixPdfField);
            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 1;
            alrilixPdfField.SeparatorSpace = 1;
            alrilixPdfField.Value = "M";
            alrilixPdfRow.AddField(alrilixPdfField);
            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 1;
            alrilixPdfField.SeparatorSpace = 1;
            alrilixPdfField.Value = "A";
            alrilixPdfRow.AddField(alrilixPdfField);
            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 20;
            alrilixPdfField.SeparatorSpace = 1;
            alrilixPdfField.Value = "Codice fiscale";
            alrilixPdfRow.AddField(alrilixPdfField);
            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 1;
            alrilixPdfField.SeparatorSpace = 1;
            alrilixPdfField.Value = "E";
            alrilixPdfRow.AddField(alrilixPdfField);
            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 1;
            alrilixPdfField.SeparatorSpace = 1;
            alrilixPdfField.Value = "M";
            alrilixPdfRow.AddField(alrilixPdfField);
            // The 8-wide "Cod. ISO" heading covers three 2-wide ISO values in the detail row, each
            // followed by one separator space: 2+1+2+1+2 = 8.
            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 8;
            alrilixPdfField.SeparatorSpace = 1;
            alrilixPdfField.Value = "Cod. ISO";
            alrilixPdfRow.AddField(alrilixPdfField);
            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 1;
            alrilixPdfField.SeparatorSpace = 1;
            alrilixPdfField.Value = "P";
            alrilixPdfRow.AddField(alrilixPdfField);
            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 1;
            alrilixPdfField.SeparatorSpace = 1;
            alrilixPdfField.Value = "F";
            alrilixPdfRow.AddField(alrilixPdfField);
            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 1;
            alrilixPdfField.SeparatorSpace = 1;
            alrilixPdfField.Value = "L";
            alrilixPdfRow.AddField(alrilixPdfField);
            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 8;
            alrilixPdfField.SeparatorSpace = 1;
            alrilixPdfField.Value = "Sesso pf";
            alrilixPdfRow.AddField(alrilixPdfField);
            alrilixPdfReport.PageHeader.AddRow(alrilixPdfRow);

            alrilixPdfRow = alrilixPdfReport.PageHeader.NewRow();
            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Left = 1;
            alrilixPdfField.Value = "-----------------------------------------------------------------------------------------------------------------------------------------------------------------------------";
            alrilixPdfRow.AddField(alrilixPdfField);
            alrilixPdfReport.PageHeader.AddRow(alrilixPdfRow);
        }

        /// <summary>
        /// Page header for grouping mode, with widths matching the detail fields that
        /// BuildPagesGrouping writes in the same order: grouping code, C/F, code, name, two
        /// exclusion flags, the 3000-euro indicator and the movement column.
        /// </summary>
        private void BuildGroupingHeader()
        {
            AlrilixPdfRow alrilixPdfRow = null;
            AlrilixPdfField alrilixPdfField = null;

            alrilixPdfReport.PageHeader.AddInterline();
            alrilixPdfRow = alrilixPdfReport.PageHeader.NewRow();
            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Left = 1;
            alrilixPdfField.Width = 30;
            alrilixPdfField.SeparatorSpace = 1;
            alrilixPdfField.Value = "Cod. raggruppamento";
            alrilixPdfRow.AddField(alrilixPdfField);
            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 3;
            alrilixPdfField.SeparatorSpace = 1;
            alrilixPdfField.Value = "C/F";
            alrilixPdfRow.AddField(alrilixPdfField);
            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 13;
            alrilixPdfField.SeparatorSpace = 1;
            alrilixPdfField.Value = "Codice";
            alrilixPdfRow.AddField(alrilixPdfField);
            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 20;
            alrilixPdfField.SeparatorSpace = 1;
            alrilixPdfField.Value = "Ragione sociale";
            alrilixPdfRow.AddField(alrilixPdfField);
            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 18;
            alrilixPdfField.SeparatorSpace = 1;
            alrilixPdfField.Value = "Escl. Dati fatture";
            alrilixPdfRow.AddField(alrilixPdfField);
            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 7;
            alrilixPdfField.SeparatorSpace = 1;
            alrilixPdfField.Value = "Escl.BL";
            alrilixPdfRow.AddField(alrilixPdfField);
            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 36;
            alrilixPdfField.SeparatorSpace = 1;
            alrilixPdfField.Value = "Ind. Com. 3000 euro";
            alrilixPdfRow.AddField(alrilixPdfField);
            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 3;
            alrilixPdfField.SeparatorSpace = 1;
            alrilixPdfField.Value = "Mov.";
            alrilixPdfRow.AddField(alrilixPdfField);
            alrilixPdfReport.PageHeader.AddRow(alrilixPdfRow);

            alrilixPdfRow = alrilixPdfReport.PageHeader.NewRow();
            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Left = 1;
            alrilixPdfField.Value = "-----------------------------------------------------------------------------------------------------------------------------------------------------------------------------";
            alrilixPdfRow.AddField(alrilixPdfField);
            alrilixPdfReport.PageHeader.AddRow(alrilixPdfRow);
        }

        /// <summary>
        /// Prints one detail row per customer or supplier returned by GetAllCustSuppl for the
        /// current company and the report parameters. Each one is read again by key for the
        /// report's VAT year, and records whose read yields no key are skipped. A blank line
        /// separates consecutive rows whose grouping codes differ, so the grouping depends on the
        /// order in which GetAllCustSuppl returns records.
        /// </summary>
        private void BuildPagesGrouping()
        {
            AlrilixPdfRow alrilixPdfRow = null;
            AlrilixPdfField alrilixPdfField = null;

            string customerSupplierString = string.Empty;
            string customerSupplierGrouping = string.Empty;

            // One args object is reused for every raise, so once a handler sets CancelOperation
            // the value stays set for this loop.
            CheckCustomerSupplierReportCancelEventArgs checkCustomerSupplierReportCancelEventArgs = new CheckCustomerSupplierReportCancelEventArgs();

            // The outer instance serves both as the source of the enumeration and for the
            // CustSupplCodeExistInVATAttachmentRow lookup inside the loop; the using block
            // disposes it when the loop ends or breaks.
            using (CustomerSupplierBS customerSupplierBS = (CustomerSupplierBS)BusinessObjectFactory.CreateInstance(typeof(CustomerSupplierBS).FullName, this.connection, this.infoSystem))
            {
                foreach (CustomerSupplierBS currCustomerSupplierBS in customerSupplierBS.GetAllCustSuppl(BelriVel.eFiscali.Environment.GlobalParam.Instance.CurrentCompanyCode, this.CheckCustomerSupplierReportParams))
                {
                    // The handler runs before each record is read. On cancel, the loop stops and
                    // cancelPrinting tells BuildPdfReport to skip the footer and the save.
                    if (mh != null)
                    {
                        mh(checkCustomerSupplierReportCancelEventArgs);
                        if (checkCustomerSupplierReportCancelEventArgs.CancelOperation == true)
                        {
                            cancelPrinting = true;
                            break;
                        }
                    }

                    CustomerSupplierKey customerSupplierKey = new CustomerSupplierKey();
                    // A separate instance per record receives the full read, so the enumerated
                    // item is used only as the source of the key fields.
                    CustomerSupplierBS currCustomerSupplierBS2 = (CustomerSupplierBS)BusinessObjectFactory.CreateInstance(typeof(CustomerSupplierBS).FullName, this.connection, this.infoSystem);
                    currCustomerSupplierBS2.AutoValidateField = false;

                    customerSupplierKey.CompanyCode = currCustomerSupplierBS.CompanyCode;
                    customerSupplierKey.SourceApplType = currCustomerSupplierBS.SourceApplType;
                    customerSupplierKey.CustSupplCode = currCustomerSupplierBS.CustSupplCode;
                    customerSupplierKey.CustSupplType = currCustomerSupplierBS.CustSupplType;
                    // The year comes from the parameters, not from the enumerated item, so every
                    // read targets the year the report is printed for.
                    customerSupplierKey.VATYear = this.CheckCustomerSupplierReportParams.VATYear;
                    currCustomerSupplierBS2.Read(customerSupplierKey);
                    // A null CurrentKey after Read means no record was loaded for that key; the
                    // row is left out without any message.
                    if (currCustomerSupplierBS2.CurrentKey != null)
                    {
                        // No blank line before the first printed row, because both strings are
                        // still empty. Example: grouping codes A, A, B in that order put one blank
                        // line before the B row.
                        if (!string.IsNullOrEmpty(customerSupplierString))
                            if (!string.IsNullOrEmpty(customerSupplierGrouping))
                                if (customerSupplierGrouping != currCustomerSupplierBS2.GroupingCode)
                                    alrilixPdfReport.Detail.AddInterline();

                        // Stored before the row is written, so the next record is compared against
                        // this one.
                        customerSupplierGrouping = currCustomerSupplierBS2.GroupingCode;
                        // If the type is neither Customer nor Supplier, the string keeps the value
                        // from the previous record.
                        if (currCustomerSupplierBS2.CustSupplType == CustSupplType.Customer)
                            customerSupplierString = "Cli";

                        if (currCustomerSupplierBS2.CustSupplType == CustSupplType.Supplier)
                            customerSupplierString = "For";

                        alrilixPdfRow = alrilixPdfReport.Detail.NewRow();

                        alrilixPdfField = alrilixPdfRow.NewField();
                        alrilixPdfField.Left = 1;
                        alrilixPdfField.Width = 30;
                        alrilixPdfField.SeparatorSpace = 1;
                        alrilixPdfField.Value = currCustomerSupplierBS2.GroupingCode;
                        alrilixPdfRow.AddField(alrilixPdfField);

                        alrilixPdfField = alrilixPdfRow.NewField();
                        alrilixPdfField.Width = 3;
                        alrilixPdfField.SeparatorSpace = 1;
                        alrilixPdfField.Value = customerSupplierString;
                        alrilixPdfRow.AddField(alrilixPdfField);

                        alrilixPdfField = alrilixPdfRow.NewField();
                        alrilixPdfField.Width = 13;
                        alrilixPdfField.SeparatorSpace = 1;
                        alrilixPdfField.Value = currCustomerSupplierBS2.CustSupplCode;
                        alrilixPdfRow.AddField(alrilixPdfField);

                        alrilixPdfField = alrilixPdfRow.NewField();
                        alrilixPdfField.Width = 20;
                        alrilixPdfField.SeparatorSpace = 1;
                        alrilixPdfField.Value = currCustomerSupplierBS2.CompanyName;
                        alrilixPdfRow.AddField(alrilixPdfField);

                        alrilixPdfField = alrilixPdfRow.NewField();
                        alrilixPdfField.Width = 18;
                        alrilixPdfField.SeparatorSpace = 1;
                        alrilixPdfField.Alignment = AlignmentType.Center;
                        // The leading spaces in "  No"/"  Si" combine with center alignment inside
                        // the 18-wide column.
                        alrilixPdfField.Value = currCustomerSupplierBS2.VATDataExclusion == false ? "  No" : "  Si";
                        alrilixPdfRow.AddField(alrilixPdfField);

                        alrilixPdfField = alrilixPdfRow.NewField();
                        alrilixPdfField.Width = 7;
                        alrilixPdfField.SeparatorSpace = 1;
                        alrilixPdfField.Value = currCustomerSupplierBS2.BLExclusion == false ? "  No" : "  Si";
                        alrilixPdfRow.AddField(alrilixPdfField);

                        alrilixPdfField = alrilixPdfRow.NewField();
                        alrilixPdfField.Width = 36;
                        alrilixPdfField.SeparatorSpace = 1;
                        alrilixPdfField.Value = currCustomerSupplierBS2.C3SubjectType;
                        alrilixPdfRow.AddField(alrilixPdfField);

                        // Asks the outer instance whether this code appears in any VAT attachment
                        // row for the same company, year, type and source application; the answer
                        // fills the movement column.
                        bool customerSupplierCodeExistInVATAttachmentRow = customerSupplierBS.CustSupplCodeExistInVATAttachmentRow(currCustomerSupplierBS2.CompanyCode,
                                                                                                                                    currCustomerSupplierBS2.CustSupplCode,
                                                                                                                                    currCustomerSupplierBS2.VATYear,
                                                                                                                                    currCustomerSupplierBS2.CustSupplType,
                                                                                                                                    currCustomerSupplierBS2.SourceApplType);
                        alrilixPdfField = alrilixPdfRow.NewField();
                        alrilixPdfField.Width = 2;
                        alrilixPdfField.SeparatorSpace = 1;
                        alrilixPdfField.Value = (customerSupplierCodeExistInVATAttachmentRow == false ? "No" : "Si");
                        alrilixPdfRow.AddField(alrilixPdfField);

                        alrilixPdfReport.Detail.AddRow(alrilixPdfRow);
                    }
                }
            }
        }

        /// <summary>
        /// Control mode. For each record read by key for the report's VAT year, it clears the ten
        /// flags and runs only the checks enabled in the parameters. Any flag raised also sets
        /// erronea. A row is printed when erronea is set, or for every record when
        /// PrintOnlyWrongPersons is off. With SaveResult set, erronea is written back for every
        /// record read, whether or not its row is printed.
        /// </summary>
        private void BuildPagesControls()
        {
            AlrilixPdfRow alrilixPdfRow = null;
            AlrilixPdfField alrilixPdfField = null;
            // Declared outside the loop and reset at the start of each record, so flags from one
            // record never carry over to the next.
            bool erronea = false;
            bool errataPartitaIVA = false;
            bool mancantePartitaIVA = false;
            bool apparentePartitaIVA = false;
            bool erratoCodiceFiscale = false;
            bool mancanteCodiceFiscale = false;
            bool erroreISOPrincipale = false;
            bool erroreISODomicilioFiscale = false;
            bool erroreISOResidenza = false;
            bool mancanteSesso = false;
            // Keeps its value across records: a type that is neither Customer nor Supplier reuses
            // the previous label.
            string customerSupplierString = string.Empty;
            CheckCustomerSupplierReportCancelEventArgs checkCustomerSupplierReportCancelEventArgs = new CheckCustomerSupplierReportCancelEventArgs();

            using (CustomerSupplierBS customerSupplierBS = (CustomerSupplierBS)BusinessObjectFactory.CreateInstance(typeof(CustomerSupplierBS).FullName, this.connection, this.infoSystem))
            {
                foreach (CustomerSupplierBS currCustomerSupplierBS in customerSupplierBS.GetAllCustSuppl(BelriVel.eFiscali.Environment.GlobalParam.Instance.CurrentCompanyCode, this.CheckCustomerSupplierReportParams))
                {
                    if (mh != null)
                    {
                        mh(checkCustomerSupplierReportCancelEventArgs);
                        if (checkCustomerSupplierReportCancelEventArgs.CancelOperation == true)
                        {
                            cancelPrinting = true;
                            break;
                        }
                    }

                    CustomerSupplierKey customerSupplierKey = new CustomerSupplierKey();
                    CustomerSupplierBS currCustomerSupplierBS2 = (CustomerSupplierBS)BusinessObjectFactory.CreateInstance(typeof(CustomerSupplierBS).FullName, this.connection, this.infoSystem);
                    currCustomerSupplierBS2.AutoValidateField = false;

                    customerSupplierKey.CompanyCode = currCustomerSupplierBS.CompanyCode;
                    customerSupplierKey.SourceApplType = currCustomerSupplierBS.SourceApplType;
                    customerSupplierKey.CustSupplCode = currCustomerSupplierBS.CustSupplCode;
                    customerSupplierKey.CustSupplType = currCustomerSupplierBS.CustSupplType;
                    customerSupplierKey.VATYear = this.CheckCustomerSupplierReportParams.VATYear;
                    currCustomerSupplierBS2.Read(customerSupplierKey);
                    if (currCustomerSupplierBS2.CurrentKey != null)
                    {
                        // All ten flags must be cleared here; a flag left out of this reset would
                        // repeat on later records.
                        erronea = false;
                        erroreISOPrincipale = false;
                        erroreISODomicilioFiscale = false;
                        erroreISOResidenza = false;
                        erratoCodiceFiscale = false;
                        mancanteCodiceFiscale = false;
                        mancantePartitaIVA = false;
                        errataPartitaIVA = false;
                        apparentePartitaIVA = false;
                        mancanteSesso = false;

                        // A VAT number that is present is checked for wrongness or for looking
                        // apparent; an empty one can only be flagged as missing, in the else
                        // branch.
                        if (!string.IsNullOrEmpty(currCustomerSupplierBS2.VATRegNo))
                        {
                            // The VAT checks run only when at least one of the three VAT options
                            // is selected.
                            if (this.CheckCustomerSupplierReportParams.WrongVATRegNo == true ||
                                this.CheckCustomerSupplierReportParams.MissedVatRegNo == true ||
                                this.CheckCustomerSupplierReportParams.ApparentVATRegNo == true)
                            {
                                // Italian numbers are checked only when not yet certified, or when
                                // certified ones are included too. Because && binds tighter than
                                // ||, the condition reduces to !CheckedVATRegNo ||
                                // IncludePICertified.
                                if (currCustomerSupplierBS2.IntrastatNationArea == IntrastatNationArea.Italian)
                                {
                                    if (!currCustomerSupplierBS2.CheckedVATRegNo ||
                                        this.CheckCustomerSupplierReportParams.IncludePICertified == true && currCustomerSupplierBS2.CheckedVATRegNo)
                                    {
                                        // A number that fails CheckVATRegNo while WrongVATRegNo is
                                        // off falls through to the else-if. For example, a failing
                                        // number starting with 8, with Wrong off and Apparent on,
                                        // is flagged as apparent instead.
                                        if (customerSupplierBS.CheckVATRegNo(currCustomerSupplierBS2.VATRegNo) == false && this.CheckCustomerSupplierReportParams.WrongVATRegNo == true)
                                        {
                                            errataPartitaIVA = true;
                                            erronea = true;
                                        }
                                        else if (currCustomerSupplierBS2.VATRegNo.Substring(0, 1) == "8" || currCustomerSupplierBS2.VATRegNo.Substring(0, 1) == "9")
                                        {
                                            if (this.CheckCustomerSupplierReportParams.ApparentVATRegNo == true)
                                            {
                                                apparentePartitaIVA = true;
                                                erronea = true;
                                            }
                                        }
                                    }
                                }

                                // Foreign numbers get no format check; one is flagged wrong only
                                // when it is not certified and WrongVATRegNo is on. The apparent
                                // check never applies to them.
                                if (currCustomerSupplierBS2.IntrastatNationArea != IntrastatNationArea.Italian)
                                {
                                    if (currCustomerSupplierBS2.CheckedVATRegNo == false &&
                                        this.CheckCustomerSupplierReportParams.WrongVATRegNo == true)
                                    {
                                        errataPartitaIVA = true;
                                        erronea = true;
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Missing VAT numbers are flagged regardless of nation area, whenever
                            // MissedVatRegNo is on.
                            if (this.CheckCustomerSupplierReportParams.MissedVatRegNo == true)
                            {
                                mancantePartitaIVA = true;
                                erronea = true;
                            }
                        }

                        // The format check applies only to Italian subjects with a fiscal code;
                        // for foreign subjects a present fiscal code is never flagged.
                        if (!string.IsNullOrEmpty(currCustomerSupplierBS2.FiscalCode))
                        {
                            if (this.CheckCustomerSupplierReportParams.WrongFiscalCode == true)
                            {
                                if (currCustomerSupplierBS2.IntrastatNationArea == IntrastatNationArea.Italian)
                                    if (customerSupplierBS.CheckFiscalCode(currCustomerSupplierBS2.FiscalCode) == false)
                                    {
                                        erratoCodiceFiscale = true;
                                        erronea = true;
                                    }
                            }
                        }

                        // Independent of the format check above: an empty fiscal code is flagged
                        // only as missing, never as wrong.
                        if (string.IsNullOrEmpty(currCustomerSupplierBS2.FiscalCode))
                        {
                            if (this.CheckCustomerSupplierReportParams.MissedFiscalCode == true)
                            {
                                mancanteCodiceFiscale = true;
                                erronea = true;
                            }
                        }
                        // With ISOPresence on, each of the three ISO codes (main, fiscal address,
                        // residence) that is empty raises its own flag; all three can be set
                        // together.
                        if (this.CheckCustomerSupplierReportParams.ISOPresence == true)
                        {
                            if (string.IsNullOrEmpty(currCustomerSupplierBS2.ISOCode))
                            {
                                erroreISOPrincipale = true;
                                erronea = true;
                            }
                            if (string.IsNullOrEmpty(currCustomerSupplierBS2.FiscalAddressISOCode))
                            {
                                erroreISODomicilioFiscale = true;
                                erronea = true;
                            }
                            if (string.IsNullOrEmpty(currCustomerSupplierBS2.ResidenceISOCode))
                            {
                                erroreISOResidenza = true;
                                erronea = true;
                            }
                        }

                        // Uses the non-short-circuit & on two bools, so both operands are
                        // evaluated; the result is the same as with &&. Only physical persons are
                        // checked.
                        if (this.CheckCustomerSupplierReportParams.Sex & currCustomerSupplierBS2.PhysicalPerson)
                        {
                            // A sex that is null or set to Undefined both count as missing.
                            if (currCustomerSupplierBS2.BirthSex == null || currCustomerSupplierBS2.BirthSex == BirthSex.Undefined)
                            {
                                mancanteSesso = true;
                                erronea = true;
                            }
                        }

                        // With PrintOnlyWrongPersons off, every record read is printed, with its
                        // flag columns blank when no check failed.
                        if (erronea == true || this.CheckCustomerSupplierReportParams.PrintOnlyWrongPersons == false)
                        {
                            if (currCustomerSupplierBS2.CustSupplType == CustSupplType.Customer)
                                customerSupplierString = "Cli";
                            if (currCustomerSupplierBS2.CustSupplType == CustSupplType.Supplier)
                                customerSupplierString = "For";

                            alrilixPdfRow = alrilixPdfReport.Detail.NewRow();

                            alrilixPdfField = alrilixPdfRow.NewField();
                            alrilixPdfField.Left = 1;
                            alrilixPdfField.Width = 3;
                            alrilixPdfField.SeparatorSpace = 1;
                            alrilixPdfField.Value = customerSupplierString;
                            alrilixPdfRow.AddField(alrilixPdfField);

                            alrilixPdfField = alrilixPdfRow.NewField();
                            alrilixPdfField.Width = 13;
                            alrilixPdfField.SeparatorSpace = 1;
                            alrilixPdfField.Value = currCustomerSupplierBS2.CustSupplCode;
                            alrilixPdfRow.AddField(alrilixPdfField);

                            alrilixPdfField = alrilixPdfRow.NewField();
                            alrilixPdfField.Width = 20;
                            alrilixPdfField.SeparatorSpace = 1;
                            // Truncates the name to the 20-character column. For example, a
                            // 25-character name prints its first 20 characters, and a 12-character
                            // name prints whole.
                            if (currCustomerSupplierBS2.CompanyName.Length < 20)
                                alrilixPdfField.Value = currCustomerSupplierBS2.CompanyName.Substring(0, currCustomerSupplierBS2.CompanyName.Length);
                            else
                                alrilixPdfField.Value = currCustomerSupplierBS2.CompanyName.Substring(0, 20);
                            alrilixPdfRow.AddField(alrilixPdfField);

                            alrilixPdfField = alrilixPdfRow.NewField();
                            alrilixPdfField.Width = 20;
                            alrilixPdfField.SeparatorSpace = 1;
                            // The VAT column is blank when the number was flagged missing or when
                            // no VAT option is selected. Otherwise the ISO code is prefixed, for
                            // example ISO "IT" and number "01234567890" give "IT/01234567890". An
                            // empty number with MissedVatRegNo off and an ISO code present prints
                            // just "IT/".
                            if (mancantePartitaIVA == false)
                            {
                                if (this.CheckCustomerSupplierReportParams.WrongVATRegNo || this.CheckCustomerSupplierReportParams.MissedVatRegNo || this.CheckCustomerSupplierReportParams.ApparentVATRegNo)
                                {
                                    if (!String.IsNullOrEmpty(currCustomerSupplierBS2.ISOCode))
                                        alrilixPdfField.Value = currCustomerSupplierBS2.ISOCode + "/" + currCustomerSupplierBS2.VATRegNo;
                                    else
                                        alrilixPdfField.Value = currCustomerSupplierBS2.VATRegNo;
                                }
                                else
                                    alrilixPdfField.Value = " ";
                            }
                            else
                                alrilixPdfField.Value = " ";
                            alrilixPdfRow.AddField(alrilixPdfField);

                            // E, M and A columns: "X" where the wrong, missing or apparent VAT
                            // flag is set, otherwise a space.
                            alrilixPdfField = alrilixPdfRow.NewField();
                            alrilixPdfField.Width = 1;
                            alrilixPdfField.SeparatorSpace = 1;
                            alrilixPdfField.Value = (errataPartitaIVA == false ? " " : "X");
                            alrilixPdfRow.AddField(alrilixPdfField);

                            alrilixPdfField = alrilixPdfRow.NewField();
                            alrilixPdfField.Width = 1;
                            alrilixPdfField.SeparatorSpace = 1;
                            alrilixPdfField.Value = (mancantePartitaIVA == false ? " " : "X");
                            alrilixPdfRow.AddField(alrilixPdfField);

                            alrilixPdfField = alrilixPdfRow.NewField();
                            alrilixPdfField.Width = 1;
                            alrilixPdfField.SeparatorSpace = 1;
                            alrilixPdfField.Value = (apparentePartitaIVA == false ? " " : "X");
                            alrilixPdfRow.AddField(alrilixPdfField);

                            alrilixPdfField = alrilixPdfRow.NewField();
                            alrilixPdfField.Width = 20;
                            alrilixPdfField.SeparatorSpace = 1;
                            // The fiscal code is shown only when one of the two fiscal code
                            // options is selected, and a space is shown otherwise.
                            alrilixPdfField.Value = (this.CheckCustomerSupplierReportParams.WrongFiscalCode || this.CheckCustomerSupplierReportParams.MissedFiscalCode) ? currCustomerSupplierBS2.FiscalCode : " ";
                            alrilixPdfRow.AddField(alrilixPdfField);

                            alrilixPdfField = alrilixPdfRow.NewField();
                            alrilixPdfField.Width = 1;
                            alrilixPdfField.SeparatorSpace = 1;
                            alrilixPdfField.Value = (erratoCodiceFiscale == false ? " " : "X");
                            alrilixPdfRow.AddField(alrilixPdfField);

                            alrilixPdfField = alrilixPdfRow.NewField();
                            alrilixPdfField.Width = 1;
                            alrilixPdfField.SeparatorSpace = 1;
                            alrilixPdfField.Value = (mancanteCodiceFiscale == false ? " " : "X");
                            alrilixPdfRow.AddField(alrilixPdfField);

                            // The three ISO code values are shown only with ISOPresence on, in the
                            // 2-wide fields that sit under the "Cod. ISO" heading.
                            alrilixPdfField = alrilixPdfRow.NewField();
                            alrilixPdfField.Width = 2;
                            alrilixPdfField.SeparatorSpace = 1;
                            alrilixPdfField.Value = this.CheckCustomerSupplierReportParams.ISOPresence == false ? " " : currCustomerSupplierBS2.ISOCode;
                            alrilixPdfRow.AddField(alrilixPdfField);

                            alrilixPdfField = alrilixPdfRow.NewField();
                            alrilixPdfField.Width = 2;
                            alrilixPdfField.SeparatorSpace = 1;
                            alrilixPdfField.Value = this.CheckCustomerSupplierReportParams.ISOPresence == false ? " " : currCustomerSupplierBS2.FiscalAddressISOCode;
                            alrilixPdfRow.AddField(alrilixPdfField);

                            alrilixPdfField = alrilixPdfRow.NewField();
                            alrilixPdfField.Width = 2;
                            alrilixPdfField.SeparatorSpace = 1;
                            alrilixPdfField.Value = this.CheckCustomerSupplierReportParams.ISOPresence == false ? " " : currCustomerSupplierBS2.ResidenceISOCode;
                            alrilixPdfRow.AddField(alrilixPdfField);

                            // P, F and L columns: "X" for each empty ISO code found by the check
                            // above.
                            alrilixPdfField = alrilixPdfRow.NewField();
                            alrilixPdfField.Width = 1;
                            alrilixPdfField.SeparatorSpace = 1;
                            alrilixPdfField.Value = (erroreISOPrincipale == false ? " " : "X");
                            alrilixPdfRow.AddField(alrilixPdfField);

                            alrilixPdfField = alrilixPdfRow.NewField();
                            alrilixPdfField.Width = 1;
                            alrilixPdfField.SeparatorSpace = 1;
                            alrilixPdfField.Value = (erroreISODomicilioFiscale == false ? " " : "X");
                            alrilixPdfRow.AddField(alrilixPdfField);

                            alrilixPdfField = alrilixPdfRow.NewField();
                            alrilixPdfField.Width = 1;
                            alrilixPdfField.SeparatorSpace = 1;
                            alrilixPdfField.Value = (erroreISOResidenza == false ? " " : "X");
                            alrilixPdfRow.AddField(alrilixPdfField);

                            alrilixPdfField = alrilixPdfRow.NewField();
                            alrilixPdfField.Width = 8;
                            alrilixPdfField.SeparatorSpace = 1;
                            // The "Sesso pf" column shows "Mancante" only when the sex check
                            // flagged this record.
                            alrilixPdfField.Value = (mancanteSesso == false ? " " : "Mancante");
                            alrilixPdfRow.AddField(alrilixPdfField);

                            alrilixPdfReport.Detail.AddRow(alrilixPdfRow);
                        }

                        // Runs after the print decision and for every record read, printed or not.
                        // Records handled before a later cancel keep their saved result even
                        // though the PDF is not saved.
                        if (this.CheckCustomerSupplierReportParams.SaveResult == true)
                            currCustomerSupplierBS2.UpdateControlError(customerSupplierKey, erronea);
                    }
                }
            }
        }

        /// <summary>
        /// Page footer with the legend for the single-letter flag columns, placed between two
        /// dashed rules. BuildPdfReport calls it only in control mode and only when the run was not
        /// cancelled.
        /// </summary>
        private void BuildFooter()
        {
            AlrilixPdfRow alrilixPdfRow = null;
            AlrilixPdfField alrilixPdfField = null;

            alrilixPdfRow = alrilixPdfReport.PageFooter.NewRow();
            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Left = 1;
            alrilixPdfField.Value = "-----------------------------------------------------------------------------------------------------------------------------------------------------------------------------";
            alrilixPdfRow.AddField(alrilixPdfField);
            alrilixPdfReport.PageFooter.AddRow(alrilixPdfRow);

            alrilixPdfRow = alrilixPdfReport.PageFooter.NewRow();
            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Left = 1;
            alrilixPdfField.Width = 140;
            alrilixPdfField.Value = "Legenda: E=Errato, M=Mancante, A=Apparente, P=Manca principale, F=Manca domicilio fiscale, L=Manca sede legale";
            alrilixPdfRow.AddField(alrilixPdfField);
            alrilixPdfReport.PageFooter.AddRow(alrilixPdfRow);

            alrilixPdfRow = alrilixPdfReport.PageFooter.NewRow();
            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Left = 1;
            alrilixPdfField.Value = "-----------------------------------------------------------------------------------------------------------------------------------------------------------------------------";
            alrilixPdfRow.AddField(alrilixPdfField);
            alrilixPdfReport.PageFooter.AddRow(alrilixPdfRow);
        }

        /// <summary>
        /// Maps each BLType value to a short Italian label; any value not listed, including an
        /// unset one, returns "Non definito".
        /// </summary>
        private string DecodFieldValueBLType(BLType blType)
        {
            switch (blType)
            {
                case BLType.Esente:
                    return "Esente";
                case BLType.Imponibile:
                    return "Imponibile";
                case BLType.Non_imponibile:
                    return "Non imponibile";
                case BLType.Non_soggetta_ad_IVA:
                    return "Non sogg. IVA";
                default:
                    return "Non definito";
            }
        }

        /// <summary>
        /// Same pattern as the BLType mapping, for C3Type; the labels are shortened to fit narrow
        /// columns, and unlisted values return "Non definito".
        /// </summary>
        private string DecodFieldValueC3Type(C3Type c3Type)
        {
            switch (c3Type)
            {
                case C3Type.Exempt:
                    return "Esente";
                case C3Type.Taxable:
                    return "Imponibile";
                case C3Type.NotTaxable:
                    return "Non imponibile";
                case C3Type.AssessableVATMargin:
                    return "Imp.IVA Margine";
                case C3Type.AssessableVATNotExempt:
                    return "Imp.IVA non es.";
                default:
                    return "Non definito";
            }
        }

        /// <summary>
        /// Maps OperationType to its label; any value other than the three listed returns "Non
        /// definito".
        /// </summary>
        private string DecodFieldValueOperationType(OperationType opType)
        {
            switch (opType)
            {
                case OperationType.Beni:
                    return "Beni";
                case OperationType.Servizi:
                    return "Servizi";
                case OperationType.Non_rilevante:
                    return "Non rilevante";
                default:
                    return "Non definito";
            }
        }

        /// <summary>
        /// Adds the first report header row, so it must run before BuildSelectionParameters for the
        /// title to appear above the selections.
        /// </summary>
        private void BuildTitle()
        {
            AlrilixPdfRow alrilixPdfRow = alrilixPdfReport.ReportHeader.NewRow();
            AlrilixPdfField alrilixPdfField = alrilixPdfRow.NewField();

            alrilixPdfField.Left = 1;
            // The title carries the VAT year from the parameters, for example a VATYear of 2023
            // ends the title with "Anno 2023".
            alrilixPdfField.Value = "Stampa controllo Clienti/Fornitori - Anno " + this.CheckCustomerSupplierReportParams.VATYear.ToString();
            alrilixPdfRow.AddField(alrilixPdfField);
            alrilixPdfReport.ReportHeader.AddRow(alrilixPdfRow);
        }
    }
}
