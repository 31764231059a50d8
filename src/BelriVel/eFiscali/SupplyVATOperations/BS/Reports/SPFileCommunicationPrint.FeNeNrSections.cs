/*
 * Lays out three sections of a fixed-column PDF listing: issued invoices (FE), issued variation
 * notes (NE) and received variation notes (NR). Each section has a header builder, a per-row data
 * builder and two total builders. Every method appends straight to alrilixPdfReport.Detail, so the
 * printed layout follows exactly the order in which callers invoke them. Header label fields are
 * narrower than the matching data fields. Each total row pads with one blank field as wide as the
 * data columns before the amounts, so the two totals line up under Importo and Imposta.
 */
#region ImportsASG
using BelriVel.Framework.BaseTypes;
using BelriVel.PdfReport;
using BelriVel.eFiscali.SupplyVATOperations.Objects;
using BelriVel.eFiscali.ObjectsLibrary;
#endregion

namespace BelriVel.eFiscali.SupplyVATOperations.BS.Reports
{
	public partial class SPFileCommunicationPrint
	{
        private void BuildMasterHeader()
        {
        }

        /// <summary>
        /// Emits an interline, the section banner and another interline. It then adds one
        /// highlighted label row of 14 columns, with AddPipe between each pair (13 separators, none
        /// after the last), and a closing interline. Each width here is one less than the matching
        /// BuildFEData width. Changing a column means changing both methods and the 113 filler in
        /// BuildFETotal and BuildFECustSupplTotal.
        /// </summary>
        private void BuildFEHeader()
        {
            // A single fl and rw are reused throughout: each column comes from rw.NewField, is
            // configured, and is attached with rw.AddField before fl is overwritten by the next
            // NewField.
            AlrilixPdfField		fl;
            AlrilixPdfRow		rw;

            // The leading interline separates this section from whatever Detail already holds,
            // such as a previous section's total row.
            alrilixPdfReport.Detail.AddInterline();
            // The banner is one fixed dash-padded literal rather than a row of fields, so its
            // length does not follow the column widths below.
            AddText(alrilixPdfReport.Detail, "--- Fatture emesse ---------------------------------------------------------------------------------------------------------------------------------------------------------", 0);
            alrilixPdfReport.Detail.AddInterline();

            // The row is filled field by field and handed to Detail only by the AddRow call after
            // the last column.
            rw = alrilixPdfReport.Detail.NewRow();

            fl = rw.NewField();
            fl.Width = 5;
            fl.Font.FontType = FontType.HIGHLIGHT;
            fl.Value = "Prg.";
            rw.AddField(fl);
            AddPipe(rw);

            fl = rw.NewField();
            fl.Width = 7;
            fl.Font.FontType = FontType.HIGHLIGHT;
            fl.Value = "Applic.";
            rw.AddField(fl);
            AddPipe(rw);

            fl = rw.NewField();
            fl.Width = 9;
            fl.Font.FontType = FontType.HIGHLIGHT;
            fl.Value = "Cliente";
            rw.AddField(fl);
            AddPipe(rw);

            fl = rw.NewField();
            fl.Width = 15;
            fl.Font.FontType = FontType.HIGHLIGHT;
            fl.Value = "Denominazione";
            rw.AddField(fl);
            AddPipe(rw);

            fl = rw.NewField();
            fl.Width = 11;
            fl.Font.FontType = FontType.HIGHLIGHT;
            fl.Value = "Partita IVA";
            rw.AddField(fl);
            AddPipe(rw);

            fl = rw.NewField();
            fl.Width = 16;
            fl.Font.FontType = FontType.HIGHLIGHT;
            fl.Value = "Codice fiscale";
            rw.AddField(fl);
            AddPipe(rw);

            fl = rw.NewField();
            fl.Width = 5;
            fl.Font.FontType = FontType.HIGHLIGHT;
            fl.Value = "Riep";
            rw.AddField(fl);
            AddPipe(rw);

            fl = rw.NewField();
            fl.Width = 13;
            fl.Font.FontType = FontType.HIGHLIGHT;
            fl.Value = "Iva non esp.";
            rw.AddField(fl);
            AddPipe(rw);

            fl = rw.NewField();
            fl.Width = 10;
            fl.Font.FontType = FontType.HIGHLIGHT;
            fl.Value = "Data doc.";
            rw.AddField(fl);
            AddPipe(rw);

            fl = rw.NewField();
            fl.Width = 12;
            fl.Font.FontType = FontType.HIGHLIGHT;
            fl.Value = "Num. fattura";
            rw.AddField(fl);
            AddPipe(rw);

            fl = rw.NewField();
            fl.Width = 10;
            fl.Font.FontType = FontType.HIGHLIGHT;
            fl.Value = "Importo";
            // The amount labels are right-aligned to match the right-aligned figures printed by
            // BuildFEData and by the FE total rows.
            fl.Alignment = BelriVel.PdfReport.AlignmentType.RIGHT;
            rw.AddField(fl);
            AddPipe(rw);

            fl = rw.NewField();
            fl.Width = 10;
            fl.Font.FontType = FontType.HIGHLIGHT;
            fl.Value = "Imposta";
            fl.Alignment = BelriVel.PdfReport.AlignmentType.RIGHT;
            rw.AddField(fl);
            AddPipe(rw);

            fl = rw.NewField();
            fl.Width = 16;
            fl.Font.FontType = FontType.HIGHLIGHT;
            fl.Value = "Autofattura";
            rw.AddField(fl);
            AddPipe(rw);

            fl = rw.NewField();
            fl.Width = 16;
            fl.Font.FontType = FontType.HIGHLIGHT;
            fl.Value = "Noleggio";
            // No AddPipe follows this last label, so the row ends without a trailing separator.
            rw.AddField(fl);

            alrilixPdfReport.Detail.AddRow(rw);

            // This interline leaves a gap between the label row and the first data row.
            alrilixPdfReport.Detail.AddInterline();
        }
        
        /// <summary>
        /// Prints one issued-invoice row from an SPFileRowsFE, in the same column order as
        /// BuildFEHeader but with no separators. Every width is the header width plus one (Prg. 5
        /// becomes 6, Applic. 7 becomes 8, Noleggio 16 becomes 17). The first ten widths add up to
        /// 113 (6+8+10+16+12+17+6+14+11+13), which is the filler width the FE total rows use to
        /// reach the Importo column.
        /// </summary>
        private void BuildFEData(SPFileRowsFE row)
        {
            AlrilixPdfField		fl;
            AlrilixPdfRow		rw;

            rw = alrilixPdfReport.Detail.NewRow();

            fl = rw.NewField();
            fl.Width = 6;
            fl.Value = row.SupplyRowProgr;
            rw.AddField(fl);

            fl = rw.NewField();
            fl.Width = 8;
            fl.Value = row.SourceApplType;
            rw.AddField(fl);

            fl = rw.NewField();
            fl.Width = 10;
            fl.Value = row.CustSupplCode;
            rw.AddField(fl);

            fl = rw.NewField();
            fl.Width = 16;
            fl.Value = row.CompanyName;
            rw.AddField(fl);

            fl = rw.NewField();
            fl.Width = 12;
            fl.Value = row.VATRegNo;
            rw.AddField(fl);

            fl = rw.NewField();
            fl.Width = 17;
            fl.Value = row.FiscalCode;
            rw.AddField(fl);

            fl = rw.NewField();
            fl.Width = 6;
            // Boolean flags print as "X" when IsTrue holds and as a single space otherwise. The
            // same rule is used below for UnexposedVAT and SelfInvoice, so Riep, Iva non esp. and
            // Autofattura read as check marks.
            fl.Value = row.SummaryDoc.IsTrue ? "X" : " ";
            rw.AddField(fl);

            fl = rw.NewField();
            fl.Width = 14;
            fl.Value = row.UnexposedVAT.IsTrue ? "X" : " ";
            rw.AddField(fl);

            fl = rw.NewField();
            fl.Width = 11;
            fl.Value = row.DocumentDate;
            rw.AddField(fl);

            fl = rw.NewField();
            fl.Width = 13;
            fl.Value = row.DocumentNumber;
            rw.AddField(fl);

            fl = rw.NewField();
            fl.Width = 11;
            // Read as a .NET custom numeric format, "#,#0" groups thousands and keeps no decimal
            // digits. For example, 1234.56 would print as 1,235, with the group separator
            // depending on culture. The same pattern is used for every amount and total in this
            // class.
            fl.Value = row.TaxableAmount.ToString("#,#0");
            fl.Alignment = BelriVel.PdfReport.AlignmentType.RIGHT;
            rw.AddField(fl);

            fl = rw.NewField();
            fl.Width = 11;
            fl.Value = row.VATAmount.ToString("#,#0");
            fl.Alignment = BelriVel.PdfReport.AlignmentType.RIGHT;
            rw.AddField(fl);

            fl = rw.NewField();
            fl.Width = 17;
            fl.Value = row.SelfInvoice.IsTrue ? "X" : " ";
            rw.AddField(fl);

            fl = rw.NewField();
            fl.Width = 17;
            // The rent type is not printed raw; it goes through RentTypeDecod, and whatever that
            // returns fills the Noleggio column.
            fl.Value = RentTypeDecod(row.RentType);
            rw.AddField(fl);

            alrilixPdfReport.Detail.AddRow(rw);
        }
        
        /// <summary>
        /// Prints the FE grand totals under a "Totali" banner. The row holds a blank 113-wide
        /// field, then the taxable amount and VAT at width 11 each, the same widths BuildFEData
        /// uses for those two columns. 113 equals the sum of the first ten FE data widths, so
        /// widening any earlier data column requires raising this filler by the same amount. Unlike
        /// BuildFECustSupplTotal, no interline follows.
        /// </summary>
        private void BuildFETotal(AlrilixDecimal totalTaxableAmount, AlrilixDecimal totalVATAmount)
        {
            AlrilixPdfField		fl;
            AlrilixPdfRow		rw;

            // The leading spaces only indent the banner text; where "Totali" appears depends on
            // this literal alone, not on the field widths of the row below.
            AddText(alrilixPdfReport.Detail, "                                                                                                               Totali ------------------------------------------------------", 0);

            rw = alrilixPdfReport.Detail.NewRow();

            fl = rw.NewField();
            fl.Width = 113;
            fl.Value = " ";
            rw.AddField(fl);

            fl = rw.NewField();
            fl.Width = 11;
            fl.Value = totalTaxableAmount.ToString("#,#0");
            fl.Alignment = BelriVel.PdfReport.AlignmentType.RIGHT;
            rw.AddField(fl);

            fl = rw.NewField();
            fl.Width = 11;
            fl.Value = totalVATAmount.ToString("#,#0");
            fl.Alignment = BelriVel.PdfReport.AlignmentType.RIGHT;
            rw.AddField(fl);

            alrilixPdfReport.Detail.AddRow(rw);
        }

        /// <summary>
        /// Same layout as BuildFETotal under a "Totali Cli/For" banner, for the subtotal of one
        /// customer or supplier. The amounts arrive already summed from the caller; nothing is
        /// accumulated or reset here.
        /// </summary>
        private void BuildFECustSupplTotal(AlrilixDecimal totalTaxableAmount, AlrilixDecimal totalVATAmount)
        {
            AlrilixPdfField		fl;
            AlrilixPdfRow		rw;

            AddText(alrilixPdfReport.Detail, "                                                                                                       Totali Cli/For ------------------------------------------------------", 0);

            rw = alrilixPdfReport.Detail.NewRow();

            fl = rw.NewField();
            fl.Width = 113;
            fl.Value = " ";
            rw.AddField(fl);

            fl = rw.NewField();
            fl.Width = 11;
            fl.Value = totalTaxableAmount.ToString("#,#0");
            fl.Alignment = BelriVel.PdfReport.AlignmentType.RIGHT;
            rw.AddField(fl);

            fl = rw.NewField();
            fl.Width = 11;
            fl.Value = totalVATAmount.ToString("#,#0");
            fl.Alignment = BelriVel.PdfReport.AlignmentType.RIGHT;
            rw.AddField(fl);

            alrilixPdfReport.Detail.AddRow(rw);
            // The trailing interline separates the subtotal from whatever is appended next;
            // BuildFETotal has no such line.
            alrilixPdfReport.Detail.AddInterline();
        }

        /// <summary>
        /// Builds the issued variation notes banner and label row with the same pattern as
        /// BuildFEHeader: 11 columns and 10 separators. The FE flag columns, the rent column and
        /// the single document date are replaced by Data emis., Data reg. and a 20-unit Num. nota
        /// column, placed before the two right-aligned amount labels.
        /// </summary>
        private void BuildNEHeader()
        {
            AlrilixPdfField		fl;
            AlrilixPdfRow		rw;

            alrilixPdfReport.Detail.AddInterline();
            AddText(alrilixPdfReport.Detail, "--- Note variazione emesse -------------------------------------------------------------------------------------------------------------------------------------------------", 0);
            alrilixPdfReport.Detail.AddInterline();

            rw = alrilixPdfReport.Detail.NewRow();

            fl = rw.NewField();
            fl.Width = 5;
            fl.Font.FontType = FontType.HIGHLIGHT;
            fl.Value = "Prg.";
            rw.AddField(fl);
            AddPipe(rw);

            fl = rw.NewField();
            fl.Width = 7;
            fl.Font.FontType = FontType.HIGHLIGHT;
            fl.Value = "Applic.";
            rw.AddField(fl);
            AddPipe(rw);

            fl = rw.NewField();
            fl.Width = 9;
            fl.Font.FontType = FontType.HIGHLIGHT;
            fl.Value = "Cliente";
            rw.AddField(fl);
            AddPipe(rw);

            fl = rw.NewField();
            fl.Width = 15;
            fl.Font.FontType = FontType.HIGHLIGHT;
            fl.Value = "Denominazione";
            rw.AddField(fl);
            AddPipe(rw);

            fl = rw.NewField();
            fl.Width = 11;
            fl.Font.FontType = FontType.HIGHLIGHT;
            fl.Value = "Partita IVA";
            rw.AddField(fl);
            AddPipe(rw);

            fl = rw.NewField();
            fl.Width = 16;
            fl.Font.FontType = FontType.HIGHLIGHT;
            fl.Value = "Codice fiscale";
            rw.AddField(fl);
            AddPipe(rw);

            fl = rw.NewField();
            fl.Width = 10;
            fl.Font.FontType = FontType.HIGHLIGHT;
            fl.Value = "Data emis.";
            rw.AddField(fl);
            AddPipe(rw);

            fl = rw.NewField();
            fl.Width = 10;
            fl.Font.FontType = FontType.HIGHLIGHT;
            fl.Value = "Data reg.";
            rw.AddField(fl);
            AddPipe(rw);

            fl = rw.NewField();
            fl.Width = 20;
            fl.Font.FontType = FontType.HIGHLIGHT;
            fl.Value = "Num. nota";
            rw.AddField(fl);
            AddPipe(rw);

            fl = rw.NewField();
            fl.Width = 10;
            fl.Font.FontType = FontType.HIGHLIGHT;
            fl.Value = "Importo";
            fl.Alignment = BelriVel.PdfReport.AlignmentType.RIGHT;
            rw.AddField(fl);
            AddPipe(rw);

            fl = rw.NewField();
            fl.Width = 10;
            fl.Font.FontType = FontType.HIGHLIGHT;
            fl.Value = "Imposta";
            fl.Alignment = BelriVel.PdfReport.AlignmentType.RIGHT;
            rw.AddField(fl);

            alrilixPdfReport.Detail.AddRow(rw);

            alrilixPdfReport.Detail.AddInterline();
        }
        
        /// <summary>
        /// Prints one row per SPFileRowsNE, again with each width one more than its header label
        /// (Num. nota 20 becomes 21). The Data emis. column is filled from DocumentDate and Data
        /// reg. from RecordingDate. The nine columns before the amounts add up to 112
        /// (6+8+10+16+12+17+11+11+21), which is the filler width used by both NE total methods.
        /// </summary>
        private void BuildNEData(SPFileRowsNE row)
        {
            AlrilixPdfField		fl;
            AlrilixPdfRow		rw;

            rw = alrilixPdfReport.Detail.NewRow();

            fl = rw.NewField();
            fl.Width = 6;
            fl.Value = row.SupplyRowProgr;
            rw.AddField(fl);

            fl = rw.NewField();
            fl.Width = 8;
            fl.Value = row.SourceApplType;
            rw.AddField(fl);

            fl = rw.NewField();
            fl.Width = 10;
            fl.Value = row.CustSupplCode;
            rw.AddField(fl);

            fl = rw.NewField();
            fl.Width = 16;
            fl.Value = row.CompanyName;
            rw.AddField(fl);

            fl = rw.NewField();
            fl.Width = 12;
            fl.Value = row.VATRegNo;
            rw.AddField(fl);

            fl = rw.NewField();
            fl.Width = 17;
            fl.Value = row.FiscalCode;
            rw.AddField(fl);

            fl = rw.NewField();
            fl.Width = 11;
            fl.Value = row.DocumentDate;
            rw.AddField(fl);

            fl = rw.NewField();
            fl.Width = 11;
            fl.Value = row.RecordingDate;
            rw.AddField(fl);

            fl = rw.NewField();
            fl.Width = 21;
            fl.Value = row.DocumentNumber;
            rw.AddField(fl);

            fl = rw.NewField();
            fl.Width = 11;
            fl.Value = row.TaxableAmount.ToString("#,#0");
            fl.Alignment = BelriVel.PdfReport.AlignmentType.RIGHT;
            rw.AddField(fl);

            fl = rw.NewField();
            fl.Width = 11;
            fl.Value = row.VATAmount.ToString("#,#0");
            fl.Alignment = BelriVel.PdfReport.AlignmentType.RIGHT;
            rw.AddField(fl);

            alrilixPdfReport.Detail.AddRow(rw);
        }
        
        /// <summary>
        /// Prints the NE grand totals under a "Totali" banner. The 112 filler mirrors the summed NE
        /// data widths, so the two amounts fall under Importo and Imposta. Like BuildFETotal, it
        /// adds no trailing interline.
        /// </summary>
        private void BuildNETotal(AlrilixDecimal totalTaxableAmount, AlrilixDecimal totalVATAmount)
        {
            AlrilixPdfField		fl;
            AlrilixPdfRow		rw;

            // This banner's indentation differs from the FE one by a single space, tracking the
            // 112 versus 113 filler; both are fixed literals that must be edited by hand.
            AddText(alrilixPdfReport.Detail, "                                                                                                              Totali -------------------------------------------------------", 0);
            
            rw = alrilixPdfReport.Detail.NewRow();

            fl = rw.NewField();
            fl.Width = 112;
            fl.Value = " ";
            rw.AddField(fl);

            fl = rw.NewField();
            fl.Width = 11;
            fl.Value = totalTaxableAmount.ToString("#,#0");
            fl.Alignment = BelriVel.PdfReport.AlignmentType.RIGHT;
            rw.AddField(fl);

            fl = rw.NewField();
            fl.Width = 11;
            fl.Value = totalVATAmount.ToString("#,#0");
            fl.Alignment = BelriVel.PdfReport.AlignmentType.RIGHT;
            rw.AddField(fl);

            alrilixPdfReport.Detail.AddRow(rw);
        }

        /// <summary>
        /// Prints the subtotal of one customer or supplier within the NE section, with the same 112
        /// filler as BuildNETotal. It finishes with an interline to separate it from the next
        /// block.
        /// </summary>
        private void BuildNECustSupplTotal(AlrilixDecimal totalTaxableAmount, AlrilixDecimal totalVATAmount)
        {
            AlrilixPdfField		fl;
            AlrilixPdfRow		rw;

            AddText(alrilixPdfReport.Detail, "                                                                                                      Totali Cli/For -------------------------------------------------------", 0);

            rw = alrilixPdfReport.Detail.NewRow();

            fl = rw.NewField();
            fl.Width = 112;
            fl.Value = " ";
            rw.AddField(fl);

            fl = rw.NewField();
            fl.Width = 11;
            fl.Value = totalTaxableAmount.ToString("#,#0");
            fl.Alignment = BelriVel.PdfReport.AlignmentType.RIGHT;
            rw.AddField(fl);

            fl = rw.NewField();
            fl.Width = 11;
            fl.Value = totalVATAmount.ToString("#,#0");
            fl.Alignment = BelriVel.PdfReport.AlignmentType.RIGHT;
            rw.AddField(fl);

            alrilixPdfReport.Detail.AddRow(rw);
            alrilixPdfReport.Detail.AddInterline();
        }

        /// <summary>
        /// Builds the received variation notes banner and labels: 9 columns and 8 separators. The
        /// third label reads Fornitore instead of Cliente. There is no Codice fiscale column and no
        /// document-number column, which is why the NR data rows and total fillers are much
        /// narrower than those of FE and NE.
        /// </summary>
        private void BuildNRHeader()
        {
            AlrilixPdfField		fl;
            AlrilixPdfRow		rw;

            alrilixPdfReport.Detail.AddInterline();
            AddText(alrilixPdfReport.Detail, "--- Note variazione ricevute -----------------------------------------------------------------------------------------------------------------------------------------------", 0);
            alrilixPdfReport.Detail.AddInterline();

            rw = alrilixPdfReport.Detail.NewRow();

            fl = rw.NewField();
            fl.Width = 5;
            fl.Font.FontType = FontType.HIGHLIGHT;
            fl.Value = "Prg.";
            rw.AddField(fl);
            AddPipe(rw);

            fl = rw.NewField();
            fl.Width = 7;
            fl.Font.FontType = FontType.HIGHLIGHT;
            fl.Value = "Applic.";
            rw.AddField(fl);
            AddPipe(rw);

            fl = rw.NewField();
            fl.Width = 9;
            fl.Font.FontType = FontType.HIGHLIGHT;
            fl.Value = "Fornitore";
            rw.AddField(fl);
            AddPipe(rw);

            fl = rw.NewField();
            fl.Width = 15;
            fl.Font.FontType = FontType.HIGHLIGHT;
            fl.Value = "Denominazione";
            rw.AddField(fl);
            AddPipe(rw);

            fl = rw.NewField();
            fl.Width = 11;
            fl.Font.FontType = FontType.HIGHLIGHT;
            fl.Value = "Partita IVA";
            rw.AddField(fl);
            AddPipe(rw);

            fl = rw.NewField();
            fl.Width = 10;
            fl.Font.FontType = FontType.HIGHLIGHT;
            fl.Value = "Data doc.";
            rw.AddField(fl);
            AddPipe(rw);

            fl = rw.NewField();
            fl.Width = 10;
            fl.Font.FontType = FontType.HIGHLIGHT;
            fl.Value = "Data reg.";
            rw.AddField(fl);
            AddPipe(rw);

            fl = rw.NewField();
            fl.Width = 10;
            fl.Font.FontType = FontType.HIGHLIGHT;
            fl.Value = "Importo";
            fl.Alignment = BelriVel.PdfReport.AlignmentType.RIGHT;
            rw.AddField(fl);
            AddPipe(rw);

            fl = rw.NewField();
            fl.Width = 10;
            fl.Font.FontType = FontType.HIGHLIGHT;
            fl.Value = "Imposta";
            fl.Alignment = BelriVel.PdfReport.AlignmentType.RIGHT;
            rw.AddField(fl);

            alrilixPdfReport.Detail.AddRow(rw);

            alrilixPdfReport.Detail.AddInterline();
        }
        
        /// <summary>
        /// Prints one row per SPFileRowsNR: seven text columns, then the two amounts, each width
        /// one more than its header label. 6+8+10+16+12+11+11 gives 74, the filler width in
        /// BuildNRTotal and BuildNRCustSupplTotal. Adding a column here would shift the amounts
        /// unless that filler is raised to match.
        /// </summary>
        private void BuildNRData(SPFileRowsNR row)
        {
            AlrilixPdfField		fl;
            AlrilixPdfRow		rw;

            rw = alrilixPdfReport.Detail.NewRow();

            fl = rw.NewField();
            fl.Width = 6;
            fl.Value = row.SupplyRowProgr;
            rw.AddField(fl);

            fl = rw.NewField();
            fl.Width = 8;
            fl.Value = row.SourceApplType;
            rw.AddField(fl);

            fl = rw.NewField();
            fl.Width = 10;
            fl.Value = row.CustSupplCode;
            rw.AddField(fl);

            fl = rw.NewField();
            fl.Width = 16;
            fl.Value = row.CompanyName;
            rw.AddField(fl);

            fl = rw.NewField();
            fl.Width = 12;
            fl.Value = row.VATRegNo;
            rw.AddField(fl);

            // The Data doc. column is filled from DocumentDate and Data reg. from RecordingDate,
            // both passed to Value as they are.
            fl = rw.NewField();
            fl.Width = 11;
            fl.Value = row.DocumentDate;
            rw.AddField(fl);

            fl = rw.NewField();
            fl.Width = 11;
            fl.Value = row.RecordingDate;
            rw.AddField(fl);

            fl = rw.NewField();
            fl.Width = 11;
            fl.Value = row.TaxableAmount.ToString("#,#0");
            fl.Alignment = BelriVel.PdfReport.AlignmentType.RIGHT;
            rw.AddField(fl);

            fl = rw.NewField();
            fl.Width = 11;
            fl.Value = row.VATAmount.ToString("#,#0");
            fl.Alignment = BelriVel.PdfReport.AlignmentType.RIGHT;
            rw.AddField(fl);

            alrilixPdfReport.Detail.AddRow(rw);
        }
        
        /// <summary>
        /// Prints the NR grand totals under a "Totali" banner. The 74 filler equals the summed NR
        /// data widths ahead of the amounts, so the amounts land under Importo and Imposta. It adds
        /// no trailing interline.
        /// </summary>
        private void BuildNRTotal(AlrilixDecimal totalTaxableAmount, AlrilixDecimal totalVATAmount)
        {
            AlrilixPdfField		fl;
            AlrilixPdfRow		rw;

            // The banner literal is indented far less than the FE and NE ones, because the NR
            // amount columns start much further left.
            AddText(alrilixPdfReport.Detail, "                                                                       Totali ----------------------------------------------------------------------------------------------", 0);
            
            rw = alrilixPdfReport.Detail.NewRow();

            fl = rw.NewField();
            fl.Width = 74;
            fl.Value = " ";
            rw.AddField(fl);

            fl = rw.NewField();
            fl.Width = 11;
            fl.Value = totalTaxableAmount.ToString("#,#0");
            fl.Alignment = BelriVel.PdfReport.AlignmentType.RIGHT;
            rw.AddField(fl);

            fl = rw.NewField();
            fl.Width = 11;
            fl.Value = totalVATAmount.ToString("#,#0");
            fl.Alignment = BelriVel.PdfReport.AlignmentType.RIGHT;
            rw.AddField(fl);

            alrilixPdfReport.Detail.AddRow(rw);
        }

        /// <summary>
        /// Prints the subtotal of one customer or supplier within the NR section, using the same 74
        /// filler as BuildNRTotal. It ends with an interline so the next block starts on a
        /// separated line.
        /// </summary>
        private void BuildNRCustSupplTotal(AlrilixDecimal totalTaxableAmount, AlrilixDecimal totalVATAmount)
        {
            AlrilixPdfField		fl;
            AlrilixPdfRow		rw;

            AddText(alrilixPdfReport.Detail, "                                                               Totali Cli/For ----------------------------------------------------------------------------------------------", 0);

            rw = alrilixPdfReport.Detail.NewRow();

            fl = rw.NewField();
            fl.Width = 74;
            fl.Value = " ";
            rw.AddField(fl);

            fl = rw.NewField();
            fl.Width = 11;
            fl.Value = totalTaxableAmount.ToString("#,#0");
            fl.Alignment = BelriVel.PdfReport.AlignmentType.RIGHT;
            rw.AddField(fl);

            fl = rw.NewField();
            fl.Width = 11;
            fl.Value = totalVATAmount.ToString("#,#0");
            fl.Alignment = BelriVel.PdfReport.AlignmentType.RIGHT;
            rw.AddField(fl);

            alrilixPdfReport.Detail.AddRow(rw);
            alrilixPdfReport.Detail.AddInterline();
        }
	}
}
