/*
 * Lays out the aggregated-invoice section of a printed report, plus a customer/supplier totals
 * line, as fixed-width rows appended to the Detail section of the shared alrilixPdfReport.
 * BuildFAHeader writes the section title and a pipe-separated column header. BuildFAData prints
 * one SPFileRowsFA record as an identity row followed by a two-sided ATTIVO/PASSIVO block of
 * counts and amounts. BuildFATotal prints that same block from totals the caller passes in. Every
 * method reads the alrilixPdfReport field, so it must be assigned before any of them runs, and
 * rows are appended in the order the calls are made.
 */
using BelriVel.Framework.BaseTypes;
using BelriVel.PdfReport;
using BelriVel.eFiscali.SupplyVATOperations.Objects;

namespace BelriVel.eFiscali.SupplyVATOperations.BS.Reports
{
    public partial class SPFileCommunicationPrint
    {
        /// <summary>
        /// Shared target for every method here: each reads its Detail section and appends rows to
        /// it. None of them assigns or null-checks the field, so a null value throws at the first
        /// Detail access.
        /// </summary>
        private AlrilixPdfReport alrilixPdfReport;
        /// <summary>
        /// Prints the customer/supplier totals: a dashed caption line, then one row whose 66-wide
        /// blank field pushes the two amounts to the right, then a blank interline. The totals are
        /// only formatted here; adding them up is left to the caller.
        /// </summary>
        private void BuildFNCustSupplTotal(
            AlrilixDecimal totalTaxableAmount, 
            AlrilixDecimal totalVATAmount)
        {
            AlrilixPdfField pdfField = null;
            AlrilixPdfRow pdfRow = null;

            // The leading spaces and trailing dashes are part of the string itself, so they set
            // where the caption starts and how far the rule runs.
            AddText(alrilixPdfReport.Detail, "                                                      Totali Cli/For -------------------------------------------------------------------------------------------------------", 0);

            pdfRow = alrilixPdfReport.Detail.NewRow();

            // Blank 66-wide filler, so the two 11-wide amount fields start at the same offset
            // every time this line is printed.
            pdfField = pdfRow.NewField();
            pdfField.Width = 66;
            pdfField.Value = " ";
            pdfRow.AddField(pdfField);

            pdfField = pdfRow.NewField();
            pdfField.Width = 11;
            // '#,#0' is a custom numeric pattern that writes grouped digits and no decimal part;
            // every amount in this file uses the same pattern.
            pdfField.Value = totalTaxableAmount.ToString("#,#0");
            pdfField.Alignment = AlignmentType.Center;
            pdfRow.AddField(pdfField);

            pdfField = pdfRow.NewField();
            pdfField.Width = 11;
            pdfField.Value = totalVATAmount.ToString("#,#0");
            pdfField.Alignment = AlignmentType.Center;
            pdfRow.AddField(pdfField);

            alrilixPdfReport.Detail.AddRow(pdfRow);
            // The trailing interline separates the totals row from whatever the next call appends.
            alrilixPdfReport.Detail.AddInterline();
        }

        /// <summary>
        /// Writes the section title between two interlines, then one header row of ten small-font
        /// labels. AddPipe runs after each label except the last, so the row gets nine separators.
        /// BuildFAData lines up under these columns: each width in its first row is one larger than
        /// the matching label width here (5 becomes 6, 50 becomes 51). A width changed here needs
        /// the same change there.
        /// </summary>
        private void BuildFAHeader()
        {
            AlrilixPdfField pdfField = null;
            AlrilixPdfRow pdfRow = null;

            // This interline keeps the section title apart from rows appended to Detail earlier.
            alrilixPdfReport.Detail.AddInterline();
            AddText(alrilixPdfReport.Detail, "--- Operazioni documentate da fattura esposte in forma aggregata ------------------------------------------------------------------------------------------------------------", 0);
            alrilixPdfReport.Detail.AddInterline();

            pdfRow = alrilixPdfReport.Detail.NewRow();

            pdfField = pdfRow.NewField();
            pdfField.Width = 5;
            pdfField.Font.FontType = FontType.S_Small;
            pdfField.Value = "Prg.";
            pdfRow.AddField(pdfField);
            AddPipe(pdfRow);

            // "Cliente" and "Fornitore" each follow their own "Applic." column, matching the
            // SourceApplTypeC/CustSupplCodeC and SourceApplTypeS/CustSupplCodeS pairs that
            // BuildFAData prints.
            pdfField = pdfRow.NewField();
            pdfField.Width = 7;
            pdfField.Font.FontType = FontType.S_Small;
            pdfField.Value = "Applic.";
            pdfRow.AddField(pdfField);
            AddPipe(pdfRow);

            pdfField = pdfRow.NewField();
            pdfField.Width = 9;
            pdfField.Font.FontType = FontType.S_Small;
            pdfField.Value = "Cliente";
            pdfRow.AddField(pdfField);
            AddPipe(pdfRow);

            pdfField = pdfRow.NewField();
            pdfField.Width = 7;
            pdfField.Font.FontType = FontType.S_Small;
            pdfField.Value = "Applic.";
            pdfRow.AddField(pdfField);
            AddPipe(pdfRow);

            pdfField = pdfRow.NewField();
            pdfField.Width = 9;
            pdfField.Font.FontType = FontType.S_Small;
            pdfField.Value = "Fornitore";
            pdfRow.AddField(pdfField);
            AddPipe(pdfRow);

            pdfField = pdfRow.NewField();
            pdfField.Width = 30;
            pdfField.Font.FontType = FontType.S_Small;
            pdfField.Value = "Partita IVA";
            pdfRow.AddField(pdfField);
            AddPipe(pdfRow);

            pdfField = pdfRow.NewField();
            pdfField.Width = 20;
            pdfField.Font.FontType = FontType.S_Small;
            pdfField.Value = "Codice Fiscale";
            pdfRow.AddField(pdfField);
            AddPipe(pdfRow);

            pdfField = pdfRow.NewField();
            pdfField.Width = 50;
            pdfField.Font.FontType = FontType.S_Small;
            pdfField.Value = "Denominazione";
            pdfRow.AddField(pdfField);
            AddPipe(pdfRow);

            pdfField = pdfRow.NewField();
            pdfField.Width = 5;
            pdfField.Font.FontType = FontType.S_Small;
            pdfField.Value = "Riep";
            pdfRow.AddField(pdfField);
            AddPipe(pdfRow);

            // Last column: no AddPipe follows it, so the row ends without a separator.
            pdfField = pdfRow.NewField();
            pdfField.Width = 16;
            pdfField.Font.FontType = FontType.S_Small;
            pdfField.Value = "Noleggio";
            pdfRow.AddField(pdfField);

            alrilixPdfReport.Detail.AddRow(pdfRow);
        }

        /// <summary>
        /// Prints one aggregated record in four rows. The first holds the identity fields under the
        /// BuildFAHeader columns, the second the ATTIVO/PASSIVO headings, and the last three pair
        /// CR values on the left with DB values on the right. The only check is the null and length
        /// test on CompanyName; row, SummaryDoc and the amount fields are used directly.
        /// </summary>
        private void BuildFAData(SPFileRowsFA row)
        {
            AlrilixPdfField pdfField = null;
            AlrilixPdfRow pdfRow = null;

            pdfRow = alrilixPdfReport.Detail.NewRow();

            // AddInterline is called after NewRow but before AddRow, so the blank line goes into
            // Detail ahead of this record's identity row and spaces consecutive records apart.
            alrilixPdfReport.Detail.AddInterline();

            // Each width here is one more than the matching header label width (6/5, 8/7, 10/9 and
            // so on), so the values stay under their labels. Change both methods together.
            pdfField = pdfRow.NewField();
            pdfField.Width = 6;
            pdfField.Value = row.SupplyRowProgr;
            pdfRow.AddField(pdfField);

            pdfField = pdfRow.NewField();
            pdfField.Width = 8;
            pdfField.Value = row.SourceApplTypeC;
            pdfRow.AddField(pdfField);

            pdfField = pdfRow.NewField();
            pdfField.Width = 10;
            pdfField.Value = row.CustSupplCodeC;
            pdfRow.AddField(pdfField);

            pdfField = pdfRow.NewField();
            pdfField.Width = 8;
            pdfField.Value = row.SourceApplTypeS;
            pdfRow.AddField(pdfField);

            pdfField = pdfRow.NewField();
            pdfField.Width = 10;
            pdfField.Value = row.CustSupplCodeS;
            pdfRow.AddField(pdfField);

            pdfField = pdfRow.NewField();
            pdfField.Width = 31;
            pdfField.Value = row.VATRegNo;
            pdfRow.AddField(pdfField);

            pdfField = pdfRow.NewField();
            pdfField.Width = 21;
            pdfField.Value = row.FiscalCode;
            pdfRow.AddField(pdfField);

            pdfField = pdfRow.NewField();
            pdfField.Width = 51;
            // A null name leaves Value unset and the 51-wide column blank. A name longer than 50
            // characters is cut to its first 50: a 60-character name prints characters 0 to 49,
            // while a name of exactly 50 prints whole.
            if (row.CompanyName != null)
            {
                if (row.CompanyName.Length > 50)
                    pdfField.Value = row.CompanyName.Substring(0, 50);
                else
                    pdfField.Value = row.CompanyName;
            }
            pdfRow.AddField(pdfField);

            pdfField = pdfRow.NewField();
            pdfField.Width = 6;
            // The summary flag shows as a single X when true and a blank otherwise, so the Riep
            // column keeps the same look either way.
            pdfField.Value = row.SummaryDoc.IsTrue ? "X" : " ";
            pdfRow.AddField(pdfField);

            pdfField = pdfRow.NewField();
            pdfField.Width = 17;
            // RentTypeDecod supplies the Noleggio text from the row's RentType value.
            pdfField.Value = RentTypeDecod(row.RentType);
            pdfRow.AddField(pdfField);

            alrilixPdfReport.Detail.AddRow(pdfRow);

            // Each heading is 83 wide. The amount rows below take 82 per side plus a 1-wide
            // spacer, so the right-hand values start at offset 83, directly under PASSIVO.
            pdfRow = alrilixPdfReport.Detail.NewRow();
            pdfField = pdfRow.NewField();
            pdfField.Width = 83;
            pdfField.Value = "ATTIVO";
            pdfField.Alignment = AlignmentType.Left;
            pdfRow.AddField(pdfField);

            pdfField = pdfRow.NewField();
            pdfField.Width = 83;
            pdfField.Value = "PASSIVO";
            pdfField.Alignment = AlignmentType.Left;
            pdfRow.AddField(pdfField);

            alrilixPdfReport.Detail.AddRow(pdfRow);


            // First figures row, holding operation counts and unexposed-VAT amounts. The left side
            // is 21+11+8+30+12 = 82 wide, then comes the 1-wide spacer, then the same 82 for the
            // DB side.
            pdfRow = alrilixPdfReport.Detail.NewRow();

            pdfField = pdfRow.NewField();
            pdfField.Width = 21;
            // The trailing space pads this label to 21 characters, the field width and the length
            // of the passive label.
            pdfField.Value = "N. operazioni attive ";
            pdfField.Alignment = AlignmentType.Left;
            pdfRow.AddField(pdfField);

            pdfField = pdfRow.NewField();
            pdfField.Width = 11;
            // Counts use a plain ToString, without the grouping pattern used for amounts, and are
            // left aligned.
            pdfField.Value = row.TotalOpNumberCR.ToString();
            pdfField.Alignment = AlignmentType.Left;
            pdfRow.AddField(pdfField);

            // This small-font blank 8 wide keeps the gap between the count and the next label. Its
            // width is part of the 82-wide half.
            pdfField = pdfRow.NewField();
            pdfField.Width = 8;
            pdfField.Font.FontType = FontType.S_Small;
            pdfField.Value = " ";
            pdfField.Alignment = AlignmentType.Left;
            pdfRow.AddField(pdfField);

            pdfField = pdfRow.NewField();
            pdfField.Width = 30;
            pdfField.Value = "Op. con IVA non esposta       ";
            pdfField.Alignment = AlignmentType.Left;
            pdfRow.AddField(pdfField);

            pdfField = pdfRow.NewField();
            pdfField.Width = 12;
            pdfField.Value = row.UnexposedVATAmountCR.ToString("#,#0");
            pdfField.Alignment = AlignmentType.Center;
            pdfRow.AddField(pdfField);


            // This 1-wide spacer closes the left half at 83 so the DB values line up under
            // PASSIVO. The same spacer appears in the next two rows.
            pdfField = pdfRow.NewField();
            pdfField.Width = 1;
            pdfField.Font.FontType = FontType.S_Small;
            pdfField.Value = " ";
            pdfField.Alignment = AlignmentType.Center;
            pdfRow.AddField(pdfField);

            // The DB side mirrors the CR fields in the same order and widths.
            pdfField = pdfRow.NewField();
            pdfField.Width = 21;
            pdfField.Value = "N. operazioni passive";
            pdfField.Alignment = AlignmentType.Left;
            pdfRow.AddField(pdfField);

            pdfField = pdfRow.NewField();
            pdfField.Width = 11;
            pdfField.Value = row.TotalOpNumberDB.ToString();
            pdfField.Alignment = AlignmentType.Left;
            pdfRow.AddField(pdfField);

            pdfField = pdfRow.NewField();
            pdfField.Width = 8;
            pdfField.Font.FontType = FontType.S_Small;
            pdfField.Value = " ";
            pdfField.Alignment = AlignmentType.Left;
            pdfRow.AddField(pdfField);

            pdfField = pdfRow.NewField();
            pdfField.Width = 30;
            pdfField.Value = "Op. con IVA non esposta";
            pdfField.Alignment = AlignmentType.Left;
            pdfRow.AddField(pdfField);

            pdfField = pdfRow.NewField();
            pdfField.Width = 12;
            pdfField.Value = row.UnexposedVATAmountDB.ToString("#,#0");
            pdfField.Alignment = AlignmentType.Center;
            pdfRow.AddField(pdfField);

            alrilixPdfReport.Detail.AddRow(pdfRow);

            // Second figures row: taxable, non-taxable and exempt amounts with their variation
            // notes. Each side splits as 28+12+30+12 = 82, a different split from the row above,
            // and the spacer brings it to the same offset of 83.
            pdfRow = alrilixPdfReport.Detail.NewRow();

            pdfField = pdfRow.NewField();
            pdfField.Width = 28;
            pdfField.Value = "Op.imp/non imp/esenti";
            pdfField.Alignment = AlignmentType.Left;
            pdfRow.AddField(pdfField);

            pdfField = pdfRow.NewField();
            pdfField.Width = 12;
            pdfField.Value = row.TaxableAmountCR.ToString("#,#0");
            pdfField.Alignment = AlignmentType.Center;
            pdfRow.AddField(pdfField);

            // Debit variation notes pair with the CR (ATTIVO) side and credit variation notes with
            // the DB side. Keep each label next to its value when moving fields.
            pdfField = pdfRow.NewField();
            pdfField.Width = 30;
            pdfField.Value = "Note var. debito contr.";
            pdfField.Alignment = AlignmentType.Left;
            pdfRow.AddField(pdfField);

            pdfField = pdfRow.NewField();
            pdfField.Width = 12;
            pdfField.Value = row.VariationNoteTaxableAmountCR.ToString("#,#0");
            pdfField.Alignment = AlignmentType.Center;
            pdfRow.AddField(pdfField);


            pdfField = pdfRow.NewField();
            pdfField.Width = 1;
            pdfField.Font.FontType = FontType.S_Small;
            pdfField.Value = " ";
            pdfField.Alignment = AlignmentType.Center;
            pdfRow.AddField(pdfField);

            pdfField = pdfRow.NewField();
            pdfField.Width = 28;
            pdfField.Value = "Op.imp/non imp/esenti";
            pdfField.Alignment = AlignmentType.Left;
            pdfRow.AddField(pdfField);

            pdfField = pdfRow.NewField();
            pdfField.Width = 12;
            pdfField.Value = row.TaxableAmountDB.ToString("#,#0");
            pdfField.Alignment = AlignmentType.Center;
            pdfRow.AddField(pdfField);

            pdfField = pdfRow.NewField();
            pdfField.Width = 30;
            pdfField.Value = "Note var.credito contr.";
            pdfField.Alignment = AlignmentType.Left;
            pdfRow.AddField(pdfField);

            pdfField = pdfRow.NewField();
            pdfField.Width = 12;
            pdfField.Value = row.VariationNoteTaxableAmountDB.ToString("#,#0");
            pdfField.Alignment = AlignmentType.Center;
            pdfRow.AddField(pdfField);

            alrilixPdfReport.Detail.AddRow(pdfRow);

            // Third row: VAT totals and the VAT on variation notes, in the same 28/12/30/12 split
            // as the row above so the two rows form aligned columns.
            pdfRow = alrilixPdfReport.Detail.NewRow();
            pdfField = pdfRow.NewField();
            pdfField.Width = 28;
            pdfField.Value = "Totale imposta";
            pdfField.Alignment = AlignmentType.Left;
            pdfRow.AddField(pdfField);

            pdfField = pdfRow.NewField();
            pdfField.Width = 12;
            pdfField.Value = row.VATAmountCR.ToString("#,#0");
            pdfField.Alignment = AlignmentType.Center;
            pdfRow.AddField(pdfField);

            pdfField = pdfRow.NewField();
            pdfField.Width = 30;
            pdfField.Value = "Impos. note var. debito";
            pdfField.Alignment = AlignmentType.Left;
            pdfRow.AddField(pdfField);

            pdfField = pdfRow.NewField();
            pdfField.Width = 12;
            pdfField.Value = row.VariationNoteVATAmountCR.ToString("#,#0");
            pdfField.Alignment = AlignmentType.Center;
            pdfRow.AddField(pdfField);

            pdfField = pdfRow.NewField();
            pdfField.Width = 1;
            pdfField.Font.FontType = FontType.S_Small;
            pdfField.Value = " ";
            pdfField.Alignment = AlignmentType.Center;
            pdfRow.AddField(pdfField);

            pdfField = pdfRow.NewField();
            pdfField.Width = 28;
            pdfField.Value = "Totale imposta";
            pdfField.Alignment = AlignmentType.Left;
            pdfRow.AddField(pdfField);

            pdfField = pdfRow.NewField();
            pdfField.Width = 12;
            pdfField.Value = row.VATAmountDB.ToString("#,#0");
            pdfField.Alignment = AlignmentType.Center;
            pdfRow.AddField(pdfField);

            pdfField = pdfRow.NewField();
            pdfField.Width = 30;
            pdfField.Value = "Impos. note var. credito";
            pdfField.Alignment = AlignmentType.Left;
            pdfRow.AddField(pdfField);

            pdfField = pdfRow.NewField();
            pdfField.Width = 12;
            pdfField.Value = row.VariationNoteVATAmountDB.ToString("#,#0");
            pdfField.Alignment = AlignmentType.Center;
            pdfRow.AddField(pdfField);

            // No interline follows the record. BuildFAData and BuildFATotal both add one before
            // their own first row, which gives the spacing when either comes next.
            alrilixPdfReport.Detail.AddRow(pdfRow);
        }

        /// <summary>
        /// Prints the section totals in the same three-row ATTIVO/PASSIVO layout as BuildFAData,
        /// with small-font TOTALI headings before it and an interline after it. The twelve values
        /// are printed as passed. The first six belong to the CR side and the last six to the DB
        /// side, each group ordered taxable, VAT, unexposed, variation taxable, variation VAT,
        /// count. Swapped arguments of the same type still compile and land in the wrong column.
        /// </summary>
        private void BuildFATotal(
            AlrilixDecimal totalTaxableAmountCR, 
            AlrilixDecimal totalVATAmountCR,
            AlrilixDecimal unexposedVATAmountCR, 
            AlrilixDecimal variationNoteTaxableAmountCR,
            AlrilixDecimal variationNoteVATAmountCR,
            AlrilixInt totalOpNumberCR,
            AlrilixDecimal totalTaxableAmountDB, 
            AlrilixDecimal totalVATAmountDB, 
            AlrilixDecimal unexposedVATAmountDB, 
            AlrilixDecimal variationNoteTaxableAmountDB, 
            AlrilixDecimal variationNoteVATAmountDB, 
            AlrilixInt totalOpNumberDB)
        {
            AlrilixPdfField pdfField = null;
            AlrilixPdfRow pdfRow = null;

            pdfRow = alrilixPdfReport.Detail.NewRow();

            // As in BuildFAData, the interline is added before this row's AddRow, so a blank line
            // separates the totals from the last record.
            alrilixPdfReport.Detail.AddInterline();

            // The small font sets these headings apart from the per-record ATTIVO/PASSIVO
            // headings. Widths stay at 83 each so the columns below still line up.
            pdfField = pdfRow.NewField();
            pdfField.Width = 83;
            pdfField.Font.FontType = FontType.S_Small;
            pdfField.Value = "TOTALI ATTIVO";
            pdfField.Alignment = AlignmentType.Left;
            pdfRow.AddField(pdfField);

            pdfField = pdfRow.NewField();
            pdfField.Width = 83;
            pdfField.Font.FontType = FontType.S_Small;
            pdfField.Value = "TOTALI PASSIVO";
            pdfField.Alignment = AlignmentType.Left;
            pdfRow.AddField(pdfField);

            alrilixPdfReport.Detail.AddRow(pdfRow);

            pdfRow = alrilixPdfReport.Detail.NewRow();

            pdfField = pdfRow.NewField();
            pdfField.Width = 21;
            pdfField.Value = "N. operazioni attive";
            pdfField.Alignment = AlignmentType.Left;
            pdfRow.AddField(pdfField);

            pdfField = pdfRow.NewField();
            pdfField.Width = 11;
            // The count is printed without grouping, like the per-record counts.
            pdfField.Value = totalOpNumberCR.ToString();
            pdfField.Alignment = AlignmentType.Left;
            pdfRow.AddField(pdfField);

            pdfField = pdfRow.NewField();
            pdfField.Width = 8;
            pdfField.Font.FontType = FontType.S_Small;
            pdfField.Value = " ";
            pdfField.Alignment = AlignmentType.Left;
            pdfRow.AddField(pdfField);

            pdfField = pdfRow.NewField();
            pdfField.Width = 30;
            pdfField.Value = "Op. con IVA non esposta";
            pdfField.Alignment = AlignmentType.Left;
            pdfRow.AddField(pdfField);

            pdfField = pdfRow.NewField();
            pdfField.Width = 12;
            pdfField.Value = unexposedVATAmountCR.ToString("#,#0");
            pdfField.Alignment = AlignmentType.Center;
            pdfRow.AddField(pdfField);

            // Same 1-wide spacer as in BuildFAData, bringing the CR half to 83.
            pdfField = pdfRow.NewField();
            pdfField.Width = 1;
            pdfField.Font.FontType = FontType.S_Small;
            pdfField.Value = " ";
            pdfField.Alignment = AlignmentType.Center;
            pdfRow.AddField(pdfField);

            pdfField = pdfRow.NewField();
            pdfField.Width = 21;
            pdfField.Value = "N. operazioni passive";
            pdfField.Alignment = AlignmentType.Left;
            pdfRow.AddField(pdfField);

            pdfField = pdfRow.NewField();
            pdfField.Width = 11;
            pdfField.Value = totalOpNumberDB.ToString();
            pdfField.Alignment = AlignmentType.Left;
            pdfRow.AddField(pdfField);

            pdfField = pdfRow.NewField();
            pdfField.Width = 8;
            pdfField.Font.FontType = FontType.S_Small;
            pdfField.Value = " ";
            pdfField.Alignment = AlignmentType.Left;
            pdfRow.AddField(pdfField);

            pdfField = pdfRow.NewField();
            pdfField.Width = 30;
            pdfField.Value = "Op. con IVA non esposta";
            pdfField.Alignment = AlignmentType.Left;
            pdfRow.AddField(pdfField);

            pdfField = pdfRow.NewField();
            pdfField.Width = 12;
            pdfField.Value = unexposedVATAmountDB.ToString("#,#0");
            pdfField.Alignment = AlignmentType.Center;
            pdfRow.AddField(pdfField);

            alrilixPdfReport.Detail.AddRow(pdfRow);

            // Taxable/exempt row with its variation notes, in the same 28/12/30/12 split per side
            // as the record rows.
            pdfRow = alrilixPdfReport.Detail.NewRow();

            pdfField = pdfRow.NewField();
            pdfField.Width = 28;
            pdfField.Value = "Op.imp/non imp/esenti";
            pdfField.Alignment = AlignmentType.Left;
            pdfRow.AddField(pdfField);

            pdfField = pdfRow.NewField();
            pdfField.Width = 12;
            pdfField.Value = totalTaxableAmountCR.ToString("#,#0");
            pdfField.Alignment = AlignmentType.Center;
            pdfRow.AddField(pdfField);

            pdfField = pdfRow.NewField();
            pdfField.Width = 30;
            pdfField.Value = "Note var. debito contr.";
            pdfField.Alignment = AlignmentType.Left;
            pdfRow.AddField(pdfField);

            pdfField = pdfRow.NewField();
            pdfField.Width = 12;
            pdfField.Value = variationNoteTaxableAmountCR.ToString("#,#0");
            pdfField.Alignment = AlignmentType.Center;
            pdfRow.AddField(pdfField);

            pdfField = pdfRow.NewField();
            pdfField.Width = 1;
            pdfField.Font.FontType = FontType.S_Small;
            pdfField.Value = " ";
            pdfField.Alignment = AlignmentType.Center;
            pdfRow.AddField(pdfField);

            pdfField = pdfRow.NewField();
            pdfField.Width = 28;
            pdfField.Value = "Op.imp/non imp/esenti";
            pdfField.Alignment = AlignmentType.Left;
            pdfRow.AddField(pdfField);

            pdfField = pdfRow.NewField();
            pdfField.Width = 12;
            pdfField.Value = totalTaxableAmountDB.ToString("#,#0");
            pdfField.Alignment = AlignmentType.Center;
            pdfRow.AddField(pdfField);

            pdfField = pdfRow.NewField();
            pdfField.Width = 30;
            pdfField.Value = "Note var.credito contr.";
            pdfField.Alignment = AlignmentType.Left;
            pdfRow.AddField(pdfField);

            pdfField = pdfRow.NewField();
            pdfField.Width = 12;
            pdfField.Value = variationNoteTaxableAmountDB.ToString("#,#0");
            pdfField.Alignment = AlignmentType.Center;
            pdfRow.AddField(pdfField);

            alrilixPdfReport.Detail.AddRow(pdfRow);

            // VAT row, matching the record layout so the totals sit under the record values.
            pdfRow = alrilixPdfReport.Detail.NewRow();
            pdfField = pdfRow.NewField();
            pdfField.Width = 28;
            pdfField.Value = "Totale imposta";
            pdfField.Alignment = AlignmentType.Left;
            pdfRow.AddField(pdfField);

            pdfField = pdfRow.NewField();
            pdfField.Width = 12;
            pdfField.Value = totalVATAmountCR.ToString("#,#0");
            pdfField.Alignment = AlignmentType.Center;
            pdfRow.AddField(pdfField);

            pdfField = pdfRow.NewField();
            pdfField.Width = 30;
            pdfField.Value = "Impos. note var. debito";
            pdfField.Alignment = AlignmentType.Left;
            pdfRow.AddField(pdfField);

            pdfField = pdfRow.NewField();
            pdfField.Width = 12;
            pdfField.Value = variationNoteVATAmountCR.ToString("#,#0");
            pdfField.Alignment = AlignmentType.Center;
            pdfRow.AddField(pdfField);

            pdfField = pdfRow.NewField();
            pdfField.Width = 1;
            pdfField.Font.FontType = FontType.S_Small;
            pdfField.Value = " ";
            pdfField.Alignment = AlignmentType.Center;
            pdfRow.AddField(pdfField);

            pdfField = pdfRow.NewField();
            pdfField.Width = 28;
            pdfField.Value = "Totale imposta";
            pdfField.Alignment = AlignmentType.Left;
            pdfRow.AddField(pdfField);

            pdfField = pdfRow.NewField();
            pdfField.Width = 12;
            pdfField.Value = totalVATAmountDB.ToString("#,#0");
            pdfField.Alignment = AlignmentType.Center;
            pdfRow.AddField(pdfField);

            pdfField = pdfRow.NewField();
            pdfField.Width = 30;
            pdfField.Value = "Impos. note var. credito";
            pdfField.Alignment = AlignmentType.Left;
            pdfRow.AddField(pdfField);

            pdfField = pdfRow.NewField();
            pdfField.Width = 12;
            pdfField.Value = variationNoteVATAmountDB.ToString("#,#0");
            pdfField.Alignment = AlignmentType.Center;
            pdfRow.AddField(pdfField);

            alrilixPdfReport.Detail.AddRow(pdfRow);

            // The closing interline separates the totals block from anything appended next.
            alrilixPdfReport.Detail.AddInterline();
        }
    }
}
