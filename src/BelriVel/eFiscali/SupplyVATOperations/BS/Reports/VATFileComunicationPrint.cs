/*
 * Builds a landscape PDF that prints, for each selected telematic supply, the header data of an
 * Italian periodic VAT settlement communication followed by its "Quadro VP" detail rows.
 * BuildPdfReport drives the work: it puts the title in the page header, then for each supply
 * number reloads one shared VATFileComunicationBS instance through Read and hands it to Build.
 * Build writes the master sections through BuildMasterData and then the rows sorted by form number
 * through BuildRowsData. The file is saved only if the Detail section received content, and the
 * boolean result tells the caller whether that happened.
 */
using System.ComponentModel;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.Business;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.PdfReport;
using BelriVel.eFiscali.SharedObjects.BS;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
using BelriVel.eFiscali.SupplyVATOperations.Objects;

namespace BelriVel.eFiscali.SupplyVATOperations.BS.Reports
{
    /// <summary>
    /// Produces the printout through a fresh AlrilixPdfReport on each BuildPdfReport call, reusing
    /// one business object for every supply read.
    /// </summary>
    public class VATFileComunicationPrint
    {
        /// <summary>
        /// Centered in the page header by BuildTitle through AddTextCentered; at 48 characters it
        /// gets an indentation of (172 - 48) / 2 = 62.
        /// </summary>
        private const string ReportTitle = "Stampa Comunicazione liquidazioni periodiche IVA";

        /// <summary>
        /// Holds the parameters of the current BuildPdfReport call; it supplies the supply list and
        /// the output path.
        /// </summary>
        private VATFileComunicationPrintParams reportParams;
        /// <summary>
        /// Kept from the constructor; apart from creating the business object, nothing in this
        /// class reads it again.
        /// </summary>
        private Connection connection;
        private InfoSystem infoSystem;
        /// <summary>
        /// Replaced with a new landscape report at the start of every BuildPdfReport call, so
        /// content never carries over from an earlier print.
        /// </summary>
        private AlrilixPdfReport alrilixPdfReport;
        /// <summary>
        /// Shared by all supplies in one print: each Read overwrites its state, and Build must
        /// consume it before the next iteration reads again.
        /// </summary>
        private VATFileComunicationBS business;

        /// <summary>
        /// The business object is created here, once, through the framework factory. The cast
        /// assumes the factory returns a VATFileComunicationBS for that type name.
        /// </summary>
        public VATFileComunicationPrint(Connection connection, InfoSystem infoSystem)
        {
            this.connection = connection;
            this.infoSystem = infoSystem;

            this.business = (VATFileComunicationBS) BusinessObjectFactory.CreateInstance(typeof (VATFileComunicationBS).FullName, connection, infoSystem, null);
        }

        /// <summary>
        /// Returns true only when at least one object reached the Detail section and the file was
        /// saved. With an empty TelematicSupplies list, or when every supply fails or is missing,
        /// nothing is written and the result is false.
        /// </summary>
        public bool BuildPdfReport(VATFileComunicationPrintParams reportParams)
        {
            bool stampaEseguita = false;

            this.reportParams = reportParams;

            // A new report for each call; all the Build helpers below write into this instance.
            this.alrilixPdfReport = new AlrilixPdfReport(PaperOrientation.Landscape);
            // A single key object is reused for every supply; only SupplyProgr is changed before
            // each Read.
            VATFileComunicationKey key = new VATFileComunicationKey();

            // The title goes into PageHeader, not Detail, so it does not count toward the
            // ObjectsCount check that decides whether to save.
            BuildTitle();

            // Supplies print in the order the parameter collection yields them; the same number
            // listed twice is read and printed twice.
            foreach (int supplyProgr in this.reportParams.TelematicSupplies)
            {
                // Each supply is isolated: an exception from Read or Build is swallowed and the
                // loop continues with the next number. Rows appended to Detail before the throw
                // stay in the document.
                try
                {
                    key.SupplyProgr = supplyProgr;
                    this.business.Read(key);

                    // A null CurrentKey after Read is treated as "no such supply", and that supply
                    // is skipped silently.
                    if (null != this.business.CurrentKey)
                    {
                        Build(this.business);
                    }
                }
                catch
                {
                }
            }

            // Adds nothing to the report; it is called after all supplies are processed, so a
            // footer built here would see the complete Detail content.
            BuidPageFooter();

            // Detail holds only per-supply content, so this test means "at least one supply
            // produced output". For example, 0 supplies read gives 0 objects, no Save and a false
            // result.
            if (0 < this.alrilixPdfReport.Detail.ObjectsCount)
            {
                this.alrilixPdfReport.Save(this.reportParams.OutputFile);
                stampaEseguita = true;
            }

            return stampaEseguita;
        }

        /// <summary>
        /// Frames the title between two dashed lines with indentation 2; because it writes to
        /// PageHeader, the library repeats it on each page.
        /// </summary>
        private void BuildTitle()
        {
            AddLine(this.alrilixPdfReport.PageHeader);
            AddTextCentered(this.alrilixPdfReport.PageHeader, ReportTitle);
            AddLine(this.alrilixPdfReport.PageHeader);
        }

        /// <summary>
        /// Order matters: master sections first, then the Quadro VP header and rows. With zero
        /// rows, neither the Quadro VP banner nor its blank lines appear for that supply.
        /// </summary>
        private void Build(VATFileComunicationBS business)
        {
            BuildMasterHeader();
            BuildMasterData(business);

            if (business.VATFileComunicationRowss.Count > 0)
            {
                BuildRowsHeader();
                // Sorting the business's row collection by FormNumber before enumerating it makes
                // rows print in ascending form-number order, whatever order Read loaded them in.
                business.VATFileComunicationRowss.ApplySort("FormNumber", ListSortDirection.Ascending);
                foreach (VATFileComunicationRows row in business.VATFileComunicationRowss)
                {
                    BuildRowsData(row);
                }
            }
        }

        /// <summary>
        /// Adds nothing, so each supply's block begins with the blank line and "Comunicazione"
        /// banner from BuildMasterData.
        /// </summary>
        private void BuildMasterHeader()
        {
        }
        /// <summary>
        /// Surrounds the dashed "Quadro VP" banner with blank lines, so the first row of the
        /// section is visually separated from the master data above.
        /// </summary>
        private void BuildRowsHeader()
        {
            this.alrilixPdfReport.Detail.AddInterline();
            AddText(this.alrilixPdfReport.Detail, "--- Quadro VP --------------------------------------------------------------------------------------------------------------------------------------------------------------", 0);
            this.alrilixPdfReport.Detail.AddInterline();
        }
        /// <summary>
        /// Writes one VP row as five PDF rows. The first is a summary line of eight label/value
        /// pairs split by pipes; four amount lines follow, each with four label/value pairs. Every
        /// amount pair totals 40 width units, so with three one-unit pipes each amount line spans
        /// 163 and the columns line up vertically.
        /// </summary>
        private void BuildRowsData(VATFileComunicationRows row)
        {
            AlrilixPdfField field = null;
            AlrilixPdfRow pdfRow = null;

            // Six of the first-line pairs use an 11-wide bold label and a 6-wide centered value;
            // "Ev. eccez." (11+8) and "Op. straord." (12+5) differ. The whole line totals 145 with
            // its seven pipes.
            pdfRow = this.alrilixPdfReport.Detail.NewRow();
            field = pdfRow.NewField();
            field.Width = 11;
            field.Font.FontType = FontType.Bold;
            field.Value = "Prg. riga";
            pdfRow.AddField(field);
            field = pdfRow.NewField();
            field.Width = 6;
            field.Value = row.SupplyRowProgr;
            field.Alignment = AlignmentType.Center;
            pdfRow.AddField(field);

            AddPipe(pdfRow);

            field = pdfRow.NewField();
            field.Width = 11;
            field.Font.FontType = FontType.Bold;
            field.Value = "Num. riga";
            pdfRow.AddField(field);
            field = pdfRow.NewField();
            field.Width = 6;
            field.Value = row.RowNumber;
            field.Alignment = AlignmentType.Center;
            pdfRow.AddField(field);

            AddPipe(pdfRow);

            field = pdfRow.NewField();
            field.Width = 11;
            field.Font.FontType = FontType.Bold;
            field.Value = "Num. modulo";
            pdfRow.AddField(field);
            field = pdfRow.NewField();
            field.Width = 6;
            // A null FormNumber prints as an empty AlrilixInt; the cast gives both branches of the
            // conditional the same type, as C# requires.
            field.Value = row.FormNumber == null ? (AlrilixInt)"" : row.FormNumber;
            field.Alignment = AlignmentType.Center;
            pdfRow.AddField(field);

            AddPipe(pdfRow);

            field = pdfRow.NewField();
            field.Width = 11;
            field.Font.FontType = FontType.Bold;
            field.Value = "Mese";
            pdfRow.AddField(field);
            field = pdfRow.NewField();
            field.Width = 6;
            // Month and quarter are turned into text by the Period helpers; the raw row values are
            // not printed.
            field.Value = Period.DecodeCurrentMonth(row.Month);
            field.Alignment = AlignmentType.Center;
            pdfRow.AddField(field);

            AddPipe(pdfRow);

            field = pdfRow.NewField();
            field.Width = 11;
            field.Font.FontType = FontType.Bold;
            field.Value = "Trim.";
            pdfRow.AddField(field);
            field = pdfRow.NewField();
            field.Width = 6;
            field.Value = Period.DecodeCurrentQuarter(row.Quarter);
            field.Alignment = AlignmentType.Center;
            pdfRow.AddField(field);

            AddPipe(pdfRow);

            field = pdfRow.NewField();
            field.Width = 11;
            field.Font.FontType = FontType.Bold;
            field.Value = "Subforn.";
            pdfRow.AddField(field);
            field = pdfRow.NewField();
            field.Width = 6;
            // Subcontracting is a flag wrapper read through IsTrue and printed as the Italian
            // "Si"/"No".
            field.Value = row.Subcontracting.IsTrue ? "Si" : "No";
            field.Alignment = AlignmentType.Center;
            pdfRow.AddField(field);

            AddPipe(pdfRow);

            field = pdfRow.NewField();
            field.Width = 11;
            field.Font.FontType = FontType.Bold;
            field.Value = "Ev. eccez.";
            pdfRow.AddField(field);

            field = pdfRow.NewField();
            field.Width = 8;
            // A null event prints as empty. Values not listed in DecodeVATComExceptionalEvents
            // also come out empty, so both cases look the same in the PDF.
            field.Value = row.ExceptionalEvents == null ? "" : DecodeVATComExceptionalEvents(row.ExceptionalEvents.Value);
            pdfRow.AddField(field);

            AddPipe(pdfRow);

            field = pdfRow.NewField();
            field.Width = 12;
            field.Font.FontType = FontType.Bold;
            field.Value = "Op. straord.";
            pdfRow.AddField(field);

            field = pdfRow.NewField();
            field.Width = 5;
            field.Value = row.ExtraordinaryOperation.IsTrue ? "Si" : "No";
            field.Alignment = AlignmentType.Center;
            pdfRow.AddField(field);

            this.alrilixPdfReport.Detail.AddRow(pdfRow);
            this.alrilixPdfReport.Detail.AddInterline();

            // First amount line. Each value is formatted with the same "#,#0.00" pattern, so every
            // amount shows two decimals.
            pdfRow = this.alrilixPdfReport.Detail.NewRow();

            field = pdfRow.NewField();
            field.Width = 18;
            field.Font.FontType = FontType.Bold;
            field.Value = "Tot. op. attive";
            pdfRow.AddField(field);
            field = pdfRow.NewField();
            field.Width = 22;
            field.Value = row.TotalActiveOperationsAmount.ToString("#,#0.00");
            field.Alignment = AlignmentType.Center;
            pdfRow.AddField(field);

            AddPipe(pdfRow);

            field = pdfRow.NewField();
            field.Width = 18;
            field.Font.FontType = FontType.Bold;
            field.Value = "IVA dovuta";
            pdfRow.AddField(field);
            field = pdfRow.NewField();
            field.Width = 22;
            field.Value = row.DueVATAmount.ToString("#,#0.00");
            field.Alignment = AlignmentType.Center;
            pdfRow.AddField(field);

            AddPipe(pdfRow);

            field = pdfRow.NewField();
            field.Width = 18;
            field.Font.FontType = FontType.Bold;
            field.Value = "Cred. anno prec.";
            pdfRow.AddField(field);
            field = pdfRow.NewField();
            field.Width = 22;
            field.Value = row.PreviousYearCreditAmount.ToString("#,#0.00");
            field.Alignment = AlignmentType.Center;
            pdfRow.AddField(field);

            AddPipe(pdfRow);

            field = pdfRow.NewField();
            field.Width = 7;
            field.Font.FontType = FontType.Bold;
            field.Value = "Metodo";
            pdfRow.AddField(field);
            field = pdfRow.NewField();
            // Width 7 + 33 gives 40, the same as the 18 + 22 amount pairs, so the fourth column
            // stays aligned with the three amount lines below.
            field.Width = 33;
            // A null method prints as empty, and so does any value
            // DecodeVATComMethodDueDownPaymentAmount does not list.
            field.Value = row.MethodDueDownPaymentAmount == null ? "" : DecodeVATComMethodDueDownPaymentAmount(row.MethodDueDownPaymentAmount.Value);
            field.Alignment = AlignmentType.Center;
            pdfRow.AddField(field);

            this.alrilixPdfReport.Detail.AddRow(pdfRow);

            pdfRow = this.alrilixPdfReport.Detail.NewRow();

            field = pdfRow.NewField();
            field.Width = 18;
            field.Font.FontType = FontType.Bold;
            field.Value = "Tot. op. passive";
            pdfRow.AddField(field);
            field = pdfRow.NewField();
            field.Width = 22;
            field.Value = row.TotalPassiveOperationsAmount.ToString("#,#0.00");
            field.Alignment = AlignmentType.Center;
            pdfRow.AddField(field);

            AddPipe(pdfRow);

            field = pdfRow.NewField();
            field.Width = 18;
            field.Font.FontType = FontType.Bold;
            field.Value = "IVA a credito";
            pdfRow.AddField(field);
            field = pdfRow.NewField();
            field.Width = 22;
            field.Value = row.CreditVATAmount.ToString("#,#0.00");
            field.Alignment = AlignmentType.Center;
            pdfRow.AddField(field);

            AddPipe(pdfRow);

            field = pdfRow.NewField();
            field.Width = 18;
            field.Font.FontType = FontType.Bold;
            field.Value = "Vers. auto UE";
            pdfRow.AddField(field);
            field = pdfRow.NewField();
            field.Width = 22;
            field.Value = row.PaymentCarUEAmount.ToString("#,#0.00");
            field.Alignment = AlignmentType.Center;
            pdfRow.AddField(field);

            AddPipe(pdfRow);

            field = pdfRow.NewField();
            field.Width = 18;
            field.Font.FontType = FontType.Bold;
            field.Value = "Acconto dovuto";
            pdfRow.AddField(field);
            field = pdfRow.NewField();
            field.Width = 22;
            field.Value = row.DueDownPaymentAmount.ToString("#,#0.00");
            field.Alignment = AlignmentType.Center;
            pdfRow.AddField(field);

            this.alrilixPdfReport.Detail.AddRow(pdfRow);

            pdfRow = this.alrilixPdfReport.Detail.NewRow();

            field = pdfRow.NewField();
            field.Width = 18;
            field.Font.FontType = FontType.Bold;
            field.Value = "IVA esigibile";
            pdfRow.AddField(field);
            field = pdfRow.NewField();
            field.Width = 22;
            field.Value = row.ChargeableVATAmount.ToString("#,#0.00");
            field.Alignment = AlignmentType.Center;
            pdfRow.AddField(field);

            AddPipe(pdfRow);

            field = pdfRow.NewField();
            field.Width = 18;
            field.Font.FontType = FontType.Bold;
            // The "<=25,82" is part of the label text only; the code prints
            // PreviousPeriodDebitAmount as read and applies no threshold.
            field.Value = "Deb.per.prec. <=25,82";
            pdfRow.AddField(field);
            field = pdfRow.NewField();
            field.Width = 22;
            field.Value = row.PreviousPeriodDebitAmount.ToString("#,#0.00");
            field.Alignment = AlignmentType.Center;
            pdfRow.AddField(field);

            AddPipe(pdfRow);

            field = pdfRow.NewField();
            field.Width = 18;
            field.Font.FontType = FontType.Bold;
            field.Value = "Crediti d'imposta";
            pdfRow.AddField(field);
            field = pdfRow.NewField();
            field.Width = 22;
            field.Value = row.TaxCreditsAmount.ToString("#,#0.00");
            field.Alignment = AlignmentType.Center;
            pdfRow.AddField(field);

            AddPipe(pdfRow);

            field = pdfRow.NewField();
            field.Width = 18;
            field.Font.FontType = FontType.Bold;
            field.Value = "IVA da versare";
            pdfRow.AddField(field);
            field = pdfRow.NewField();
            field.Width = 22;
            field.Value = row.PayableVATAmount.ToString("#,#0.00");
            field.Alignment = AlignmentType.Center;
            pdfRow.AddField(field);

            this.alrilixPdfReport.Detail.AddRow(pdfRow);

            pdfRow = this.alrilixPdfReport.Detail.NewRow();

            field = pdfRow.NewField();
            field.Width = 18;
            field.Font.FontType = FontType.Bold;
            field.Value = "IVA detratta";
            pdfRow.AddField(field);
            field = pdfRow.NewField();
            field.Width = 22;
            field.Value = row.DeductedVATAmount.ToString("#,#0.00");
            field.Alignment = AlignmentType.Center;
            pdfRow.AddField(field);

            AddPipe(pdfRow);

            field = pdfRow.NewField();
            field.Width = 18;
            field.Font.FontType = FontType.Bold;
            field.Value = "Cred. per. prec.";
            pdfRow.AddField(field);
            field = pdfRow.NewField();
            field.Width = 22;
            field.Value = row.PreviousPeriodCreditAmount.ToString("#,#0.00");
            field.Alignment = AlignmentType.Center;
            pdfRow.AddField(field);

            AddPipe(pdfRow);

            field = pdfRow.NewField();
            field.Width = 18;
            field.Font.FontType = FontType.Bold;
            field.Value = "Int. dovuti trim.";
            pdfRow.AddField(field);
            field = pdfRow.NewField();
            field.Width = 22;
            field.Value = row.QuarterlyDueInterestAmount.ToString("#,#0.00");
            field.Alignment = AlignmentType.Center;
            pdfRow.AddField(field);

            AddPipe(pdfRow);

            field = pdfRow.NewField();
            field.Width = 18;
            field.Font.FontType = FontType.Bold;
            // Same label as the second amount line, but this field shows FinalCreditVATAmount,
            // while the earlier one shows CreditVATAmount.
            field.Value = "IVA a credito";
            pdfRow.AddField(field);
            field = pdfRow.NewField();
            field.Width = 22;
            field.Value = row.FinalCreditVATAmount.ToString("#,#0.00");
            field.Alignment = AlignmentType.Center;
            pdfRow.AddField(field);

            this.alrilixPdfReport.Detail.AddRow(pdfRow);

            // Trailing blank line separating this VP row from the next one, or from the next
            // supply's block.
            this.alrilixPdfReport.Detail.AddInterline();
        }

        /// <summary>
        /// Writes five banner-headed sections (Comunicazione, Contribuente, Dichiarante, Impegno
        /// alla presentazione telematica, Dati comunicazione). Each row holds up to three
        /// bold-label/value pairs with widths 20/26, 20/56 and 20/41. Rows with fewer pairs still
        /// add empty label and value fields, so every row keeps the same column layout.
        /// </summary>
        private void BuildMasterData(VATFileComunicationBS business)
        {
            AlrilixPdfField field = null;
            AlrilixPdfRow pdfRow = null;

            this.alrilixPdfReport.Detail.AddInterline();
            AddText(this.alrilixPdfReport.Detail, "--- Comunicazione ----------------------------------------------------------------------------------------------------------------------------------------------------------", 0);

            pdfRow = this.alrilixPdfReport.Detail.NewRow();

            field = pdfRow.NewField();
            field.Width = 20;
            field.Font.FontType = FontType.Bold;
            field.Value = "Num. fornitura:";
            pdfRow.AddField(field);
            field = pdfRow.NewField();
            field.Width = 26;
            // SupplyProgr comes from the freshly read business object, not from the loop variable,
            // so it shows what Read actually loaded.
            field.Value = business.SupplyProgr;
            pdfRow.AddField(field);
            field = pdfRow.NewField();
            field.Width = 20;
            field.Font.FontType = FontType.Bold;
            field.Value = "Data di creazione:";
            pdfRow.AddField(field);
            field = pdfRow.NewField();
            field.Width = 56;
            // Null dates print as empty through the AlrilixDate cast, which gives both conditional
            // branches a common type; the DateTime fields below use AlrilixDateTime the same way.
            field.Value = business.MadeDate == null ? (AlrilixDate)"" : business.MadeDate;
            pdfRow.AddField(field);
            field = pdfRow.NewField();
            field.Width = 20;
            field.Font.FontType = FontType.Bold;
            field.Value = "Codice azienda:";
            pdfRow.AddField(field);
            field = pdfRow.NewField();
            field.Width = 41;
            field.Value = business.CompanyCode == null ? "" : business.CompanyCode;
            pdfRow.AddField(field);

            this.alrilixPdfReport.Detail.AddRow(pdfRow);
            pdfRow = this.alrilixPdfReport.Detail.NewRow();

            field = pdfRow.NewField();
            field.Width = 20;
            field.Font.FontType = FontType.Bold;
            field.Value = "Anno d'imposta:";
            pdfRow.AddField(field);
            field = pdfRow.NewField();
            field.Width = 26;
            field.Value = business.VATYear;
            pdfRow.AddField(field);
            field = pdfRow.NewField();
            field.Width = 20;
            field.Font.FontType = FontType.Bold;
            field.Value = "Trimestre:";
            pdfRow.AddField(field);
            field = pdfRow.NewField();
            field.Width = 56;
            // Quarter is decoded without a null check, unlike the nullable enums further down;
            // values outside One to Four print "Non definito".
            field.Value = GenericQuarterDecod(business.Quarter);
            pdfRow.AddField(field);
            field = pdfRow.NewField();
            field.Width = 20;
            field.Font.FontType = FontType.Bold;
            // Empty label and an unset value field fill the third column so this row matches the
            // width of the row above.
            field.Value = "";
            pdfRow.AddField(field);
            field = pdfRow.NewField();
            field.Width = 41;
            pdfRow.AddField(field);

            this.alrilixPdfReport.Detail.AddRow(pdfRow);
            this.alrilixPdfReport.Detail.AddInterline();
            AddText(this.alrilixPdfReport.Detail, "--- Contribuente -----------------------------------------------------------------------------------------------------------------------------------------------------------", 0);
            pdfRow = this.alrilixPdfReport.Detail.NewRow();

            field = pdfRow.NewField();
            field.Width = 20;
            field.Font.FontType = FontType.Bold;
            field.Value = "Partita IVA:";
            pdfRow.AddField(field);
            field = pdfRow.NewField();
            field.Width = 26;
            field.Value = business.TaxPayerVATRegNo == null ? "" : business.TaxPayerVATRegNo;
            pdfRow.AddField(field);
            field = pdfRow.NewField();
            field.Width = 20;
            field.Font.FontType = FontType.Bold;
            field.Value = "Codice fiscale:";
            pdfRow.AddField(field);
            field = pdfRow.NewField();
            field.Width = 56;
            field.Value = business.TaxPayerFiscalCode == null ? "" : business.TaxPayerFiscalCode;
            pdfRow.AddField(field);
            field = pdfRow.NewField();
            field.Width = 20;
            field.Font.FontType = FontType.Bold;
            field.Value = "PI controllante:";
            pdfRow.AddField(field);
            field = pdfRow.NewField();
            field.Width = 41;
            field.Value = business.ParentCompanyVATRegNo == null ? "" : business.ParentCompanyVATRegNo;
            pdfRow.AddField(field);

            this.alrilixPdfReport.Detail.AddRow(pdfRow);
            pdfRow = this.alrilixPdfReport.Detail.NewRow();

            field = pdfRow.NewField();
            field.Width = 20;
            field.Font.FontType = FontType.Bold;
            field.Value = "Ultimo mese:";
            pdfRow.AddField(field);
            field = pdfRow.NewField();
            field.Width = 26;
            // A null LastMonth prints as empty, while an unlisted enum value prints "Non definito"
            // through VATComLastMonthDecod.
            field.Value = business.LastMonth == null ? "" : VATComLastMonthDecod(business.LastMonth.Value);
            pdfRow.AddField(field);
            field = pdfRow.NewField();
            field.Width = 20;
            field.Font.FontType = FontType.Bold;
            field.Value = "Liquidazione gruppo:";
            pdfRow.AddField(field);
            field = pdfRow.NewField();
            field.Width = 56;
            // VATSettlementGroup, FileValidated and ConfirmTransmission are used directly as bool
            // conditions, so no null branch is needed for them.
            field.Value = business.VATSettlementGroup ? "Si" : "No";
            pdfRow.AddField(field);

            this.alrilixPdfReport.Detail.AddRow(pdfRow);
            this.alrilixPdfReport.Detail.AddInterline();

            AddText(this.alrilixPdfReport.Detail, "--- Dichiarante ------------------------------------------------------------------------------------------------------------------------------------------------------------", 0);
            pdfRow = this.alrilixPdfReport.Detail.NewRow();

            field = pdfRow.NewField();
            field.Width = 20;
            field.Font.FontType = FontType.Bold;
            field.Value = "Codice fiscale:";
            pdfRow.AddField(field);
            field = pdfRow.NewField();
            field.Width = 26;
            field.Value = business.RegistrantFiscalCode == null ? "" : business.RegistrantFiscalCode;
            pdfRow.AddField(field);
            field = pdfRow.NewField();
            field.Width = 20;
            field.Font.FontType = FontType.Bold;
            field.Value = "Carica:";
            pdfRow.AddField(field);
            field = pdfRow.NewField();
            field.Width = 56;
            // Code and name are null-guarded separately and joined with " - ". For example, code
            // "1" with a null name prints "1 - ", and two nulls print just " - ".
            field.Value = (business.PositionCode == null ? "" : business.PositionCode) + " - " + (business.Position_PositionName == null ? "" : business.Position_PositionName);
            field.Alignment = AlignmentType.Center;
            pdfRow.AddField(field);
            field = pdfRow.NewField();
            field.Width = 20;
            field.Font.FontType = FontType.Bold;
            field.Value = "CF soc. dichiarante:";
            pdfRow.AddField(field);
            field = pdfRow.NewField();
            field.Width = 41;
            field.Value = business.RegistrantCompanyFiscalCode == null ? "" : business.RegistrantCompanyFiscalCode;
            pdfRow.AddField(field);

            this.alrilixPdfReport.Detail.AddRow(pdfRow);
            this.alrilixPdfReport.Detail.AddInterline();
            AddText(this.alrilixPdfReport.Detail, "--- Impegno alla presentazione telematica ----------------------------------------------------------------------------------------------------------------------------------", 0);
            pdfRow = this.alrilixPdfReport.Detail.NewRow();

            field = pdfRow.NewField();
            field.Width = 20;
            field.Font.FontType = FontType.Bold;
            field.Value = "Codice fiscale:";
            pdfRow.AddField(field);
            field = pdfRow.NewField();
            field.Width = 26;
            field.Value = business.RepresentativeFiscalCode == null ? "" : business.RepresentativeFiscalCode;
            pdfRow.AddField(field);
            field = pdfRow.NewField();
            field.Width = 20;
            field.Font.FontType = FontType.Bold;
            field.Value = "Impegno presentaz.:";
            pdfRow.AddField(field);
            field = pdfRow.NewField();
            field.Width = 56;
            // A null commitment prints as empty; a value not handled by CommitmentTypeDecod prints
            // "Non definito".
            field.Value = business.CommitmentSubmission == null ? "" : CommitmentTypeDecod(business.CommitmentSubmission.Value);
            pdfRow.AddField(field);
            field = pdfRow.NewField();
            field.Width = 20;
            field.Font.FontType = FontType.Bold;
            field.Value = "Data impegno:";
            pdfRow.AddField(field);
            field = pdfRow.NewField();
            field.Width = 41;
            field.Value = business.CommitmentDate == null ? (AlrilixDate)"" : business.CommitmentDate;
            pdfRow.AddField(field);

            this.alrilixPdfReport.Detail.AddRow(pdfRow);
            this.alrilixPdfReport.Detail.AddInterline();
            AddText(this.alrilixPdfReport.Detail, "--- Dati comunicazione -----------------------------------------------------------------------------------------------------------------------------------------------------", 0);
            pdfRow = this.alrilixPdfReport.Detail.NewRow();

            field = pdfRow.NewField();
            field.Width = 20;
            field.Font.FontType = FontType.Bold;
            field.Value = "Data generazione:";
            pdfRow.AddField(field);
            field = pdfRow.NewField();
            field.Width = 26;
            // The generation and transmission timestamps are AlrilixDateTime, while the print date
            // is AlrilixDate; the cast type in each conditional must match the property's type.
            field.Value = business.FileGenerationDate == null ? (AlrilixDateTime)"" : business.FileGenerationDate;
            pdfRow.AddField(field);
            field = pdfRow.NewField();
            field.Width = 20;
            field.Font.FontType = FontType.Bold;
            field.Value = "Data di stampa:";
            pdfRow.AddField(field);
            field = pdfRow.NewField();
            field.Width = 56;
            field.Value = business.ReportGenerationDate == null ? (AlrilixDate)"" : business.ReportGenerationDate;
            pdfRow.AddField(field);
            field = pdfRow.NewField();
            field.Width = 20;
            field.Font.FontType = FontType.Bold;
            field.Value = "Validato:";
            pdfRow.AddField(field);
            field = pdfRow.NewField();
            field.Width = 41;
            field.Value = business.FileValidated ? "Si" : "No";
            pdfRow.AddField(field);

            this.alrilixPdfReport.Detail.AddRow(pdfRow);
            pdfRow = this.alrilixPdfReport.Detail.NewRow();

            field = pdfRow.NewField();
            field.Width = 20;
            field.Font.FontType = FontType.Bold;
            field.Value = "Conferma comunicaz.:";
            pdfRow.AddField(field);
            field = pdfRow.NewField();
            field.Width = 26;
            field.Value = business.ConfirmTransmission ? "Si" : "No";
            pdfRow.AddField(field);
            field = pdfRow.NewField();
            field.Width = 20;
            field.Font.FontType = FontType.Bold;
            field.Value = "Inviato il:";
            pdfRow.AddField(field);
            field = pdfRow.NewField();
            field.Width = 56;
            field.Value = business.TransmissionDate == null ? (AlrilixDateTime)"" : business.TransmissionDate;
            pdfRow.AddField(field);
            field = pdfRow.NewField();
            field.Width = 20;
            field.Font.FontType = FontType.Bold;
            field.Value = "Id file:";
            pdfRow.AddField(field);
            field = pdfRow.NewField();
            field.Width = 41;
            field.Value = business.IdFile == null ? "" : business.IdFile;
            pdfRow.AddField(field);

            this.alrilixPdfReport.Detail.AddRow(pdfRow);
            pdfRow = this.alrilixPdfReport.Detail.NewRow();

            field = pdfRow.NewField();
            field.Width = 20;
            field.Font.FontType = FontType.Bold;
            field.Value = "Id LorbeZo:";
            pdfRow.AddField(field);
            field = pdfRow.NewField();
            field.Width = 26;
            field.Value = business.HubId == null ? "" : business.HubId;
            pdfRow.AddField(field);
            field = pdfRow.NewField();
            field.Width = 20;
            field.Font.FontType = FontType.Bold;
            field.Value = "Nome file:";
            pdfRow.AddField(field);
            field = pdfRow.NewField();
            field.Width = 56;
            field.Value = business.FileName == null ? "" : business.FileName;
            pdfRow.AddField(field);
            field = pdfRow.NewField();
            field.Width = 20;
            field.Font.FontType = FontType.Bold;
            // Blank filler pair, as in the Anno d'imposta row, completing the three-column layout
            // of the last master row.
            field.Value = "";
            pdfRow.AddField(field);
            field = pdfRow.NewField();
            field.Width = 41;
            pdfRow.AddField(field);

            this.alrilixPdfReport.Detail.AddRow(pdfRow);
            this.alrilixPdfReport.Detail.AddInterline();
        }

        /// <summary>
        /// Maps each listed event code to "Codice N". Any other value leaves the initial empty
        /// string, so unmatched values print blank rather than "Non definito".
        /// </summary>
        private string DecodeVATComExceptionalEvents(VATComExceptionalEvents value)
        {
            string valueAsString = string.Empty;

            switch (value)
            {
                case VATComExceptionalEvents.Codice_1:
                    valueAsString = "Codice 1";
                    break;
                case VATComExceptionalEvents.Codice_2:
                    valueAsString = "Codice 2";
                    break;
                case VATComExceptionalEvents.Codice_9:
                    valueAsString = "Codice 9";
                    break;
            }

            return valueAsString;
        }
        /// <summary>
        /// Maps the down-payment method to its number plus an Italian description, e.g.
        /// Previsionale_2 to "2 Previsionale". Unlisted values return an empty string.
        /// </summary>
        private string DecodeVATComMethodDueDownPaymentAmount(VATComMethodDueDownPaymentAmount value)
        {
            string valueAsString = string.Empty;

            switch (value)
            {
                case VATComMethodDueDownPaymentAmount.Storico_1:
                    valueAsString = "1 Storico";
                    break;
                case VATComMethodDueDownPaymentAmount.Previsionale_2:
                    valueAsString = "2 Previsionale";
                    break;
                case VATComMethodDueDownPaymentAmount.Analitico_effettivo_3:
                    valueAsString = "3 Analitico-effettivo";
                    break;
                case VATComMethodDueDownPaymentAmount.Sogg_operanti_nei_settori_telec_ecc_4:
                    valueAsString = "4 Sogg operanti settori telec ecc";
                    break;
            }

            return valueAsString;
        }

        /// <summary>
        /// Adds nothing; BuildPdfReport calls it after the supply loop and before the save check.
        /// </summary>
        private void BuidPageFooter()
        {
        }

        /// <summary>
        /// Total line width used only for centering in AddTextCentered; it is separate from the
        /// field widths set elsewhere.
        /// </summary>
        private int LineCharacterNumber => 172;

        /// <summary>
        /// Appends a one-unit bold "|" field to separate label/value pairs within the same PDF row.
        /// </summary>
        private void AddPipe(AlrilixPdfRow alrilixPdfRow)
        {
            AlrilixPdfField field = alrilixPdfRow.NewField();
            field.Width = 1;
            field.Font.FontType = FontType.Bold;
            field.Value = "|";
            alrilixPdfRow.AddField(field);
        }
        /// <summary>
        /// Draws a dashed rule indented by 2; BuildTitle uses it above and below the title.
        /// </summary>
        private AlrilixPdfField AddLine(AlrilixPdfSection section)
        {
            return AddText(section, "----------------------------------------------------------------------------------------------------------------------------------------------------------------------------", 2);
        }
        /// <summary>
        /// Centers by indentation: (172 - length) / 2 with integer division drops any odd
        /// remainder, so a 49-character text gets 61, not 61.5.
        /// </summary>
        private AlrilixPdfField AddTextCentered(AlrilixPdfSection section, string msg)
        {
            return AddText(section, msg, (LineCharacterNumber - msg.Length) / 2);
        }
        /// <summary>
        /// Creates a new row in the given section with one field of unset width holding msg, after
        /// the given indentation. The field is returned so a caller can style it; the callers here
        /// ignore it.
        /// </summary>
        private AlrilixPdfField AddText(AlrilixPdfSection section, string msg, int indentation)
        {
            AlrilixPdfRow alrilixPdfRow = null;
            AlrilixPdfField field = null;

            alrilixPdfRow = section.NewRow();
            alrilixPdfRow.AddIndentation(indentation);
            field = alrilixPdfRow.NewField();
            field.Value = msg;
            alrilixPdfRow.AddField(field);
            section.AddRow(alrilixPdfRow);

            return field;
        }
        /// <summary>
        /// Adds a blank separation line to the given section.
        /// </summary>
        private void AddInterline(AlrilixPdfSection section)
        {
            section.AddInterline();
        }

        /// <summary>
        /// Converts the quarter enum to Roman-numeral Italian text; any value other than One to
        /// Four, including a default or out-of-range value, prints "Non definito".
        /// </summary>
        private string GenericQuarterDecod(GenericQuarter value)
        {
            switch (value)
            {
                case GenericQuarter.One:
                    return "I Trimestre";
                case GenericQuarter.Two:
                    return "II Trimestre";
                case GenericQuarter.Three:
                    return "III Trimestre";
                case GenericQuarter.Four:
                    return "IV Trimestre";
                default:
                    return "Non definito";
            }
        }
        /// <summary>
        /// The twelve months print as their enum identifier through ToString, e.g. Marzo gives
        /// "Marzo". The two special codes print as the bare numbers "13" and "99", and any other
        /// value prints "Non definito".
        /// </summary>
        private string VATComLastMonthDecod(VATComLastMonth value)
        {
            switch (value)
            {
                case VATComLastMonth.Gennaio:
                case VATComLastMonth.Febbraio:
                case VATComLastMonth.Marzo:
                case VATComLastMonth.Aprile:
                case VATComLastMonth.Maggio:
                case VATComLastMonth.Giugno:
                case VATComLastMonth.Luglio:
                case VATComLastMonth.Agosto:
                case VATComLastMonth.Settembre:
                case VATComLastMonth.Ottobre:
                case VATComLastMonth.Novembre:
                case VATComLastMonth.Dicembre:
                    return value.ToString();
                case VATComLastMonth.Codice_13:
                    return "13";
                case VATComLastMonth.Codice_99:
                    return "99";
                default:
                    return "Non definito";
            }
        }
        /// <summary>
        /// Returns the Italian description of who prepared the communication; anything other than
        /// the two listed values gives "Non definito".
        /// </summary>
        private string CommitmentTypeDecod(CommitmentType value)
        {
            switch (value)
            {
                case CommitmentType.Comunicazione_predisposta_dal_contribuente:
                    return "Comunicazione predisposta dal contribuente";
                case CommitmentType.Comunicazione_predisposta_da_chi_effettua_invio:
                    return "Comunicazione predisposta da chi effettua invio";
                default:
                    return "Non definito";
            }
        }
    }
}
