/*
 * Lays out three sections of a fixed-width PDF report of supply VAT rows: received invoices (FR),
 * operations without invoice (DF) and operations with non-resident subjects (FN). Each section has
 * a header method, a data method and one or two total methods. The header writes a dashed title
 * banner and Courier column titles separated by AddPipe. The data method turns one row object into
 * report rows, and the total methods print given amounts under the amount columns. Every method
 * only appends to the shared alrilixPdfReport.Detail, so the page shows sections and rows in the
 * order the methods are called.
 */
#region using

using BelriVel.PdfReport;
using BelriVel.Framework.Log;
using BelriVel.Framework.BaseTypes;
using BelriVel.eFiscali.SharedObjects.Enumerations;

using B = BelriVel.eFiscali.SupplyVATOperations.Objects;

#endregion

namespace BelriVel.eFiscali.SupplyVATOperations.BS.Reports
{
  public partial class SPFileCommunicationPrint
  {
    #region BuildFR...

    private void BuildFRHeader() 
    {
      // The same two locals are reused for every column: each field is added to the row before the
      // variable is reassigned to the next NewField result.
      AlrilixPdfField alrilixPdfField = null;
      AlrilixPdfRow alrilixPdfRow = null;

      // Opens the received-invoice section with an interline, the banner text and another
      // interline, then one title row of thirteen columns. Every column except the last is
      // followed by a separator, and a closing interline follows the row. Any width changed here
      // must also change in BuildFRData, whose fields are each one unit wider, and in the filler
      // widths of BuildFRTotal and BuildFRCustSupplTotal.
      alrilixPdfReport.Detail.AddInterline();
      AddText(alrilixPdfReport.Detail, "--- Fatture ricevute -------------------------------------------------------------------------------------------------------------------------------------------------------", 0);
      alrilixPdfReport.Detail.AddInterline();

      // Riporta i nomi delle colonne
      alrilixPdfRow = alrilixPdfReport.Detail.NewRow();

      // Each title field follows the same steps: create it from the row, set its width and the
      // Courier font, set its text, add it, then append a separator with AddPipe. The separator is
      // why the matching data field in BuildFRData is one unit wider.
      alrilixPdfField = alrilixPdfRow.NewField();
      alrilixPdfField.Width = 5;
      alrilixPdfField.Font.FontType = FontType.Courier;
      alrilixPdfField.Value = "Prg.";
      alrilixPdfRow.AddField(alrilixPdfField);

      AddPipe(alrilixPdfRow);
      
      alrilixPdfField = alrilixPdfRow.NewField();
      alrilixPdfField.Width = 7;
      alrilixPdfField.Font.FontType = FontType.Courier;
      alrilixPdfField.Value = "Applic.";
      alrilixPdfRow.AddField(alrilixPdfField);
  
      AddPipe(alrilixPdfRow);
  
      alrilixPdfField = alrilixPdfRow.NewField();
      alrilixPdfField.Width = 9;
      alrilixPdfField.Font.FontType = FontType.Courier;
      alrilixPdfField.Value = "Fornitore";
      alrilixPdfRow.AddField(alrilixPdfField);
      
      AddPipe(alrilixPdfRow);
      
      alrilixPdfField = alrilixPdfRow.NewField();
      alrilixPdfField.Width = 15;
      alrilixPdfField.Font.FontType = FontType.Courier;
      alrilixPdfField.Value = "Denominazione";
      alrilixPdfRow.AddField(alrilixPdfField);
      
      AddPipe(alrilixPdfRow);
      
      alrilixPdfField = alrilixPdfRow.NewField();
      alrilixPdfField.Width = 11;
      alrilixPdfField.Font.FontType = FontType.Courier;
      alrilixPdfField.Value = "Partita IVA";
      alrilixPdfRow.AddField(alrilixPdfField);
      
      AddPipe(alrilixPdfRow);

      alrilixPdfField = alrilixPdfRow.NewField();
      alrilixPdfField.Width = 5;
      alrilixPdfField.Font.FontType = FontType.Courier;
      alrilixPdfField.Value = "Riep";
      alrilixPdfRow.AddField(alrilixPdfField);
      
      AddPipe(alrilixPdfRow);

      alrilixPdfField = alrilixPdfRow.NewField();
      alrilixPdfField.Width = 13;
      alrilixPdfField.Font.FontType = FontType.Courier;
      alrilixPdfField.Value = "Iva non esp.";
      alrilixPdfRow.AddField(alrilixPdfField);
      
      AddPipe(alrilixPdfRow);
            
      alrilixPdfField = alrilixPdfRow.NewField();
      alrilixPdfField.Width = 10;
      alrilixPdfField.Font.FontType = FontType.Courier;
      alrilixPdfField.Value = "Data doc.";
      alrilixPdfRow.AddField(alrilixPdfField);
      
      AddPipe(alrilixPdfRow);
      
      alrilixPdfField = alrilixPdfRow.NewField();
      alrilixPdfField.Width = 10;
      alrilixPdfField.Font.FontType = FontType.Courier;
      alrilixPdfField.Value = "Data reg.";
      alrilixPdfRow.AddField(alrilixPdfField);
      
      AddPipe(alrilixPdfRow);
      
      alrilixPdfField = alrilixPdfRow.NewField();
      alrilixPdfField.Width = 10;
      alrilixPdfField.Font.FontType = FontType.Courier;
      alrilixPdfField.Value = "Importo";
      // Only the two amount titles are right aligned, so they sit over the right-aligned figures
      // that BuildFRData and the total rows print.
      alrilixPdfField.Alignment = AlignmentType.Right;
      alrilixPdfRow.AddField(alrilixPdfField);
      
      AddPipe(alrilixPdfRow);
      
      alrilixPdfField = alrilixPdfRow.NewField();
      alrilixPdfField.Width = 10;
      alrilixPdfField.Font.FontType = FontType.Courier;
      alrilixPdfField.Value = "Imposta";
      alrilixPdfField.Alignment = AlignmentType.Right;
      alrilixPdfRow.AddField(alrilixPdfField);

      AddPipe(alrilixPdfRow);

      alrilixPdfField = alrilixPdfRow.NewField();
      alrilixPdfField.Width = 16;
      alrilixPdfField.Font.FontType = FontType.Courier;
      alrilixPdfField.Value = "Autofattura";
      alrilixPdfRow.AddField(alrilixPdfField);
      
      AddPipe(alrilixPdfRow);
      
      // The last title has no separator after it, yet its data field in BuildFRData is still one
      // unit wider, 17 against 16.
      alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 16;
      alrilixPdfField.Font.FontType = FontType.Courier;
      alrilixPdfField.Value = "Rev. charge";
      alrilixPdfRow.AddField(alrilixPdfField);
      
      // The row enters the report only here, after all its fields are added, and the trailing
      // interline leaves a gap before the first data row.
      alrilixPdfReport.Detail.AddRow(alrilixPdfRow);
      alrilixPdfReport.Detail.AddInterline();
    }

    /// <summary>
    /// Dati.
    /// </summary>
    private void BuildFRData(B.SPFileRowsFR row)
    {
      // Writes one received invoice as one report row of thirteen fields, in the same order as the
      // titles of BuildFRHeader. Data fields carry no separators. Instead, each width is the title
      // width plus one: for example, the 5-wide "Prg." title becomes 6 here, so the cell spans
      // both the title and the separator after it. No font is set on these fields, unlike the
      // Courier titles.
      AlrilixPdfField alrilixPdfField = null;
      AlrilixPdfRow alrilixPdfRow = null;

      alrilixPdfRow = alrilixPdfReport.Detail.NewRow();

      alrilixPdfField = alrilixPdfRow.NewField();
      alrilixPdfField.Width = 6;
      // Values are assigned as the row object holds them; nothing here trims, pads or checks their
      // length against the field width.
      alrilixPdfField.Value = row.SupplyRowProgr;
      alrilixPdfRow.AddField(alrilixPdfField);

      alrilixPdfField = alrilixPdfRow.NewField();
      alrilixPdfField.Width = 8;
      alrilixPdfField.Value = row.SourceApplType;
      alrilixPdfRow.AddField(alrilixPdfField);

      alrilixPdfField = alrilixPdfRow.NewField();
      alrilixPdfField.Width = 10;
      alrilixPdfField.Value = row.CustSupplCode;
      alrilixPdfRow.AddField(alrilixPdfField);

      alrilixPdfField = alrilixPdfRow.NewField();
      alrilixPdfField.Width = 16;
      alrilixPdfField.Value = row.CompanyName;
      alrilixPdfRow.AddField(alrilixPdfField);

      alrilixPdfField = alrilixPdfRow.NewField();
      alrilixPdfField.Width = 12;
      alrilixPdfField.Value = row.VATRegNo;
      alrilixPdfRow.AddField(alrilixPdfField);

      alrilixPdfField = alrilixPdfRow.NewField();
      alrilixPdfField.Width = 6;
      // A flag prints as "X" when IsTrue holds and as a single space otherwise, so the cell never
      // holds empty text; every other flag in this file follows the same rule.
      alrilixPdfField.Value = row.SummaryDoc.IsTrue ? "X" : " ";
      alrilixPdfRow.AddField(alrilixPdfField);

      alrilixPdfField = alrilixPdfRow.NewField();
      alrilixPdfField.Width = 14;
      alrilixPdfField.Value = row.UnexposedVAT.IsTrue ? "X" : " ";
      alrilixPdfRow.AddField(alrilixPdfField);

      alrilixPdfField = alrilixPdfRow.NewField();
      alrilixPdfField.Width = 11;
      alrilixPdfField.Value = row.DocumentDate;
      alrilixPdfRow.AddField(alrilixPdfField);

      alrilixPdfField = alrilixPdfRow.NewField();
      alrilixPdfField.Width = 11;
      alrilixPdfField.Value = row.RecordingDate;
      alrilixPdfRow.AddField(alrilixPdfField);

      alrilixPdfField = alrilixPdfRow.NewField();
      alrilixPdfField.Width = 11;
      // Amounts use the "#,#0" format and right alignment under the Importo and Imposta titles.
      // The total rows use the same format, so row figures and total figures print alike.
      alrilixPdfField.Value = row.TaxableAmount.ToString("#,#0");
      alrilixPdfField.Alignment = AlignmentType.Right; 
      alrilixPdfRow.AddField(alrilixPdfField);

      alrilixPdfField = alrilixPdfRow.NewField();
      alrilixPdfField.Width = 11;
      alrilixPdfField.Value = row.VATAmount.ToString("#,#0");
      alrilixPdfField.Alignment = AlignmentType.Right;
      alrilixPdfRow.AddField(alrilixPdfField);

     alrilixPdfField = alrilixPdfRow.NewField();
      alrilixPdfField.Width = 17;
      alrilixPdfField.Value = row.SelfInvoice.IsTrue ? "X" : " ";
      alrilixPdfRow.AddField(alrilixPdfField);

      alrilixPdfField = alrilixPdfRow.NewField();
      alrilixPdfField.Width = 17;
      alrilixPdfField.Value = row.ReverseCharge.IsTrue ? "X" : " ";
      alrilixPdfRow.AddField(alrilixPdfField);

      // The row is added with no interline, so consecutive calls stack data rows directly under
      // one another.
      alrilixPdfReport.Detail.AddRow(alrilixPdfRow);
    }

    /// <summary>
    /// Totali.
    /// </summary>
    private void BuildFRTotal(AlrilixDecimal totalTaxableAmount, AlrilixDecimal totalVATAmount)
    {
      // Prints the grand totals of received invoices: a text line holding the "Totali" label and
      // dashes, then one row made of a blank filler and the two totals. The amounts arrive already
      // summed as arguments; nothing here adds up rows.
      AlrilixPdfField alrilixPdfField = null;
      AlrilixPdfRow alrilixPdfRow = null;

      AddText(alrilixPdfReport.Detail, "                                                                                           Totali --------------------------------------------------------------------------", 0);

      alrilixPdfRow = alrilixPdfReport.Detail.NewRow();

      alrilixPdfField = alrilixPdfRow.NewField();
      // 94 is the sum of the BuildFRData widths before the taxable amount, 6+8+10+16+12+6+14+11+11
      // = 94, so the totals fall under the Importo and Imposta columns. If any of those widths
      // changes, this number must change with it.
      alrilixPdfField.Width = 94;
      alrilixPdfField.Value = " ";
      alrilixPdfRow.AddField(alrilixPdfField);

      alrilixPdfField = alrilixPdfRow.NewField();
      // Width 11 and right alignment repeat the amount fields of BuildFRData, so the last digits
      // line up.
      alrilixPdfField.Width = 11;
      alrilixPdfField.Value = totalTaxableAmount.ToString("#,#0");
      alrilixPdfField.Alignment = AlignmentType.Right;
      alrilixPdfRow.AddField(alrilixPdfField);

      alrilixPdfField = alrilixPdfRow.NewField();
      alrilixPdfField.Width = 11;
      alrilixPdfField.Value = totalVATAmount.ToString("#,#0");
      alrilixPdfField.Alignment = AlignmentType.Right;
      alrilixPdfRow.AddField(alrilixPdfField);

      alrilixPdfReport.Detail.AddRow(alrilixPdfRow);
    }

    /// <summary>
    /// Totali per cliente/fornitore.
    /// </summary>
    private void BuildFRCustSupplTotal(AlrilixDecimal totalTaxableAmount, AlrilixDecimal totalVATAmount)
    {
      // Same layout as BuildFRTotal, but with the "Totali Cli/For" label, for the totals of one
      // customer or supplier block.
      AlrilixPdfField alrilixPdfField = null;
      AlrilixPdfRow alrilixPdfRow = null;

      AddText(alrilixPdfReport.Detail, "                                                                                   Totali Cli/For --------------------------------------------------------------------------", 0);

      alrilixPdfRow = alrilixPdfReport.Detail.NewRow();

      alrilixPdfField = alrilixPdfRow.NewField();
      // Same 94-wide filler as BuildFRTotal; both depend on the widths in BuildFRData and must
      // change together.
      alrilixPdfField.Width = 94;
      alrilixPdfField.Value = " ";
      alrilixPdfRow.AddField(alrilixPdfField);

      alrilixPdfField = alrilixPdfRow.NewField();
      alrilixPdfField.Width = 11;
      alrilixPdfField.Value = totalTaxableAmount.ToString("#,#0");
      alrilixPdfField.Alignment = AlignmentType.Right;
      alrilixPdfRow.AddField(alrilixPdfField);

      alrilixPdfField = alrilixPdfRow.NewField();
      alrilixPdfField.Width = 11;
      alrilixPdfField.Value = totalVATAmount.ToString("#,#0");
      alrilixPdfField.Alignment = AlignmentType.Right;
      alrilixPdfRow.AddField(alrilixPdfField);

      alrilixPdfReport.Detail.AddRow(alrilixPdfRow);
      // Unlike BuildFRTotal, this method ends with an interline, which leaves a gap after each
      // customer or supplier block.
      alrilixPdfReport.Detail.AddInterline();
    }

    #endregion

    #region BuildDF...

    private void BuildDFHeader()
    {
      // Opens the section of operations without invoice, with the same banner, interline and
      // title-row steps as BuildFRHeader but only eight columns. The counterpart is titled
      // "Cliente", and "Codice fiscale" replaces "Partita IVA". There is a single date, a single
      // amount, and a rental type in place of the flags.
      AlrilixPdfField alrilixPdfField = null;
      AlrilixPdfRow alrilixPdfRow = null;
      
      alrilixPdfReport.Detail.AddInterline();
      AddText(alrilixPdfReport.Detail, "--- Operazioni senza fattura -----------------------------------------------------------------------------------------------------------------------------------------------", 0);
      alrilixPdfReport.Detail.AddInterline();

      // Riporta i nomi delle colonne
      alrilixPdfRow = alrilixPdfReport.Detail.NewRow();

      alrilixPdfField = alrilixPdfRow.NewField();
      alrilixPdfField.Width = 5;
      alrilixPdfField.Font.FontType = FontType.Courier;
      alrilixPdfField.Value = "Prg.";
      alrilixPdfRow.AddField(alrilixPdfField);

      AddPipe(alrilixPdfRow);
      
      alrilixPdfField = alrilixPdfRow.NewField();
      alrilixPdfField.Width = 7;
      alrilixPdfField.Font.FontType = FontType.Courier;
      alrilixPdfField.Value = "Applic.";
      alrilixPdfRow.AddField(alrilixPdfField);
  
      AddPipe(alrilixPdfRow);
  
      alrilixPdfField = alrilixPdfRow.NewField();
      alrilixPdfField.Width = 9;
      alrilixPdfField.Font.FontType = FontType.Courier;
      alrilixPdfField.Value = "Cliente";
      alrilixPdfRow.AddField(alrilixPdfField);
      
      AddPipe(alrilixPdfRow);
      
      alrilixPdfField = alrilixPdfRow.NewField();
      alrilixPdfField.Width = 15;
      alrilixPdfField.Font.FontType = FontType.Courier;
      alrilixPdfField.Value = "Denominazione";
      alrilixPdfRow.AddField(alrilixPdfField);
      
      AddPipe(alrilixPdfRow);

      alrilixPdfField = alrilixPdfRow.NewField();
      alrilixPdfField.Width = 16;
      alrilixPdfField.Font.FontType = FontType.Courier;
      alrilixPdfField.Value = "Codice fiscale";
      alrilixPdfRow.AddField(alrilixPdfField);
      
      AddPipe(alrilixPdfRow);
            
      alrilixPdfField = alrilixPdfRow.NewField();
      alrilixPdfField.Width = 10;
      alrilixPdfField.Font.FontType = FontType.Courier;
      alrilixPdfField.Value = "Data op.";
      alrilixPdfRow.AddField(alrilixPdfField);
      
      AddPipe(alrilixPdfRow);
      
      alrilixPdfField = alrilixPdfRow.NewField();
      alrilixPdfField.Width = 10;
      alrilixPdfField.Font.FontType = FontType.Courier;
      alrilixPdfField.Value = "Importo";
      // Right aligned to sit over the only amount column, which BuildDFTotal and
      // BuildDFCustSupplTotal also print into.
      alrilixPdfField.Alignment = AlignmentType.Right;
      alrilixPdfRow.AddField(alrilixPdfField);
      
      AddPipe(alrilixPdfRow);
      
      // This is the last title and has no separator; BuildDFData still gives its field 17, one
      // more than here.
      alrilixPdfField = alrilixPdfRow.NewField();
      alrilixPdfField.Width = 16;
      alrilixPdfField.Font.FontType = FontType.Courier;
      alrilixPdfField.Value = "Noleggio";
      alrilixPdfRow.AddField(alrilixPdfField);
      
      alrilixPdfReport.Detail.AddRow(alrilixPdfRow);
      alrilixPdfReport.Detail.AddInterline();
    }

    /// <summary>
    /// Dati.
    /// </summary>
    private void BuildDFData(B.SPFileRowsDF row)
    {
      // Writes one operation without invoice as one row of eight fields, in title order. As in
      // BuildFRData, each field is one unit wider than its title.
      AlrilixPdfField alrilixPdfField = null;
      AlrilixPdfRow alrilixPdfRow = null;

      alrilixPdfRow = alrilixPdfReport.Detail.NewRow();

      alrilixPdfField = alrilixPdfRow.NewField();
      alrilixPdfField.Width = 6;
      alrilixPdfField.Value = row.SupplyRowProgr;
      alrilixPdfRow.AddField(alrilixPdfField);

      alrilixPdfField = alrilixPdfRow.NewField();
      alrilixPdfField.Width = 8;
      alrilixPdfField.Value = row.SourceApplType;
      alrilixPdfRow.AddField(alrilixPdfField);

      alrilixPdfField = alrilixPdfRow.NewField();
      alrilixPdfField.Width = 10;
      alrilixPdfField.Value = row.CustSupplCode;
      alrilixPdfRow.AddField(alrilixPdfField);

      alrilixPdfField = alrilixPdfRow.NewField();
      alrilixPdfField.Width = 16;
      alrilixPdfField.Value = row.CompanyName;
      alrilixPdfRow.AddField(alrilixPdfField);

      alrilixPdfField = alrilixPdfRow.NewField();
      alrilixPdfField.Width = 17;
      // FiscalCode takes 17, which is the 16-wide "Codice fiscale" title plus its separator.
      alrilixPdfField.Value = row.FiscalCode;
      alrilixPdfRow.AddField(alrilixPdfField);

      alrilixPdfField = alrilixPdfRow.NewField();
      alrilixPdfField.Width = 11;
      alrilixPdfField.Value = row.OperationDate;
      alrilixPdfRow.AddField(alrilixPdfField);

      alrilixPdfField = alrilixPdfRow.NewField();
      alrilixPdfField.Width = 11;
      // TotalAmount is the only numeric field in this section and gets the same format and
      // alignment as the received-invoice amounts.
      alrilixPdfField.Value = row.TotalAmount.ToString("#,#0");
      alrilixPdfField.Alignment = AlignmentType.Right;
      alrilixPdfRow.AddField(alrilixPdfField);

      alrilixPdfField = alrilixPdfRow.NewField();
      alrilixPdfField.Width = 17;
      // The rental type goes through RentTypeDecod, which BuildFNData also calls, so both sections
      // print the same text for the same RentType value.
      alrilixPdfField.Value = RentTypeDecod(row.RentType);
      alrilixPdfRow.AddField(alrilixPdfField);

      alrilixPdfReport.Detail.AddRow(alrilixPdfRow);
    }

    /// <summary>
    /// Totali.
    /// </summary>
    private void BuildDFTotal(AlrilixDecimal totalAmount)
    {
      // Prints the grand total of operations without invoice: the label line, then a row with a
      // blank filler and a single amount field.
      AlrilixPdfField alrilixPdfField = null;
      AlrilixPdfRow alrilixPdfRow = null;

      AddText(alrilixPdfReport.Detail, "                                                                Totali -----------------------------------------------------------------------------------------------------", 0);

      alrilixPdfRow = alrilixPdfReport.Detail.NewRow();

      alrilixPdfField = alrilixPdfRow.NewField();
      // 68 is the sum of the BuildDFData widths before the amount, 6+8+10+16+17+11 = 68, so the
      // total sits under "Importo".
      alrilixPdfField.Width = 68;
      alrilixPdfField.Value = " ";
      alrilixPdfRow.AddField(alrilixPdfField);

      alrilixPdfField = alrilixPdfRow.NewField();
      alrilixPdfField.Width = 11;
      alrilixPdfField.Value = totalAmount.ToString("#,#0");
      alrilixPdfField.Alignment = AlignmentType.Right;
      alrilixPdfRow.AddField(alrilixPdfField);

      alrilixPdfReport.Detail.AddRow(alrilixPdfRow);
    }

    /// <summary>
    /// Totali per cliente/fornitore.
    /// </summary>
    private void BuildDFCustSupplTotal(AlrilixDecimal totalAmount)
    {
      // Per customer or supplier total for this section; it mirrors BuildDFTotal with the "Totali
      // Cli/For" label.
      AlrilixPdfField alrilixPdfField = null;
      AlrilixPdfRow alrilixPdfRow = null;

      AddText(alrilixPdfReport.Detail, "                                                        Totali Cli/For -----------------------------------------------------------------------------------------------------", 0);

      alrilixPdfRow = alrilixPdfReport.Detail.NewRow();

      alrilixPdfField = alrilixPdfRow.NewField();
      // Same 68-wide filler as BuildDFTotal; both follow the widths in BuildDFData.
      alrilixPdfField.Width = 68;
      alrilixPdfField.Value = " ";
      alrilixPdfRow.AddField(alrilixPdfField);

      alrilixPdfField = alrilixPdfRow.NewField();
      alrilixPdfField.Width = 11;
      alrilixPdfField.Value = totalAmount.ToString("#,#0");
      alrilixPdfField.Alignment = AlignmentType.Right;
      alrilixPdfRow.AddField(alrilixPdfField);

      alrilixPdfReport.Detail.AddRow(alrilixPdfRow);
      // Ends with an interline, as BuildFRCustSupplTotal does, which spaces out each customer or
      // supplier block.
      alrilixPdfReport.Detail.AddInterline();
    }

    #endregion

    #region BuildFN...

    private void BuildFNHeader()
    {
      // Opens the non-resident section. Its titles take two rows because BuildFNData prints each
      // record on two rows. The first title row names the person fields: surname, name, date,
      // birth city, province and "Stato domic.". The second names the company, foreign city, state
      // and address, the two dates, the invoice number, "Scon.", the rental type and the two
      // amounts.
      AlrilixPdfField alrilixPdfField = null;
      AlrilixPdfRow alrilixPdfRow = null;
      
      alrilixPdfReport.Detail.AddInterline();
      AddText(alrilixPdfReport.Detail, "--- Op. Soggetti non residenti ----------------------------------------------------------------------------------------------------------------------------------------------", 0);
      alrilixPdfReport.Detail.AddInterline();

      // Riporta i nomi delle colonne
      alrilixPdfRow = alrilixPdfReport.Detail.NewRow();

      alrilixPdfField = alrilixPdfRow.NewField();
      alrilixPdfField.Width = 5;
      alrilixPdfField.Font.FontType = FontType.Courier;
      alrilixPdfField.Value = "Prg.";
      alrilixPdfRow.AddField(alrilixPdfField);

      AddPipe(alrilixPdfRow);
      
      alrilixPdfField = alrilixPdfRow.NewField();
      alrilixPdfField.Width = 7;
      alrilixPdfField.Font.FontType = FontType.Courier;
      alrilixPdfField.Value = "Applic.";
      alrilixPdfRow.AddField(alrilixPdfField);
  
      AddPipe(alrilixPdfRow);
  
      alrilixPdfField = alrilixPdfRow.NewField();
      alrilixPdfField.Width = 9;
      alrilixPdfField.Font.FontType = FontType.Courier;
      // This column holds both customers and suppliers, which is why BuildFNData prefixes each
      // code with C or F.
      alrilixPdfField.Value = "Cli/For";
      alrilixPdfRow.AddField(alrilixPdfField);
      
      AddPipe(alrilixPdfRow);
      
      alrilixPdfField = alrilixPdfRow.NewField();
      alrilixPdfField.Width = 20;
      alrilixPdfField.Font.FontType = FontType.Courier;
      alrilixPdfField.Value = "Cognome";
      alrilixPdfRow.AddField(alrilixPdfField);
      
      AddPipe(alrilixPdfRow);

      alrilixPdfField = alrilixPdfRow.NewField();
      alrilixPdfField.Width = 20;
      alrilixPdfField.Font.FontType = FontType.Courier;
      alrilixPdfField.Value = "Nome";
      alrilixPdfRow.AddField(alrilixPdfField);
      
      AddPipe(alrilixPdfRow);
            
      alrilixPdfField = alrilixPdfRow.NewField();
      alrilixPdfField.Width = 14;
      alrilixPdfField.Font.FontType = FontType.Courier;
      alrilixPdfField.Value = "Data";
      alrilixPdfRow.AddField(alrilixPdfField);
      
      AddPipe(alrilixPdfRow);
      
      alrilixPdfField = alrilixPdfRow.NewField();
      alrilixPdfField.Width = 17;
      alrilixPdfField.Font.FontType = FontType.Courier;
      alrilixPdfField.Value = "Comune di nascita";
      alrilixPdfRow.AddField(alrilixPdfField);
      
      AddPipe(alrilixPdfRow);
      
      alrilixPdfField = alrilixPdfRow.NewField();
      alrilixPdfField.Width = 3;
      alrilixPdfField.Font.FontType = FontType.Courier;
      alrilixPdfField.Value = "Pr";
      alrilixPdfRow.AddField(alrilixPdfField);
      
      AddPipe(alrilixPdfRow);
      
      alrilixPdfField = alrilixPdfRow.NewField();
      alrilixPdfField.Width = 13;
      alrilixPdfField.Font.FontType = FontType.Courier;
      alrilixPdfField.Value = "Stato domic.";
      alrilixPdfRow.AddField(alrilixPdfField);
      
      AddPipe(alrilixPdfRow);
      
      // The first title row is added here and a second row is started, so the titles mirror the
      // two rows written for each record.
      alrilixPdfReport.Detail.AddRow(alrilixPdfRow);

      alrilixPdfRow = alrilixPdfReport.Detail.NewRow();

      // The blank 5-wide title (6 in the data) keeps the second row clear of the "Prg." column,
      // because the progressive number prints only on the first data row.
      alrilixPdfField = alrilixPdfRow.NewField();
      alrilixPdfField.Width = 5;
      alrilixPdfField.Font.FontType = FontType.Courier;
      alrilixPdfField.Value = " ";
      alrilixPdfRow.AddField(alrilixPdfField);
      
      AddPipe(alrilixPdfRow);
      
      alrilixPdfField = alrilixPdfRow.NewField();
      alrilixPdfField.Width = 22;
      alrilixPdfField.Font.FontType = FontType.Courier;
      alrilixPdfField.Value = "Denominazione";
      alrilixPdfRow.AddField(alrilixPdfField);
      
      AddPipe(alrilixPdfRow);
      
      alrilixPdfField = alrilixPdfRow.NewField();
      alrilixPdfField.Width = 13;
      alrilixPdfField.Font.FontType = FontType.Courier;
      alrilixPdfField.Value = "Città estera";
      alrilixPdfRow.AddField(alrilixPdfField);
      
      AddPipe(alrilixPdfRow);
      
      alrilixPdfField = alrilixPdfRow.NewField();
      alrilixPdfField.Width = 5;
      alrilixPdfField.Font.FontType = FontType.Courier;
      alrilixPdfField.Value = "Stato";
      alrilixPdfRow.AddField(alrilixPdfField);
      
      AddPipe(alrilixPdfRow);

      alrilixPdfField = alrilixPdfRow.NewField();
      alrilixPdfField.Width = 16;
      alrilixPdfField.Font.FontType = FontType.Courier;
      alrilixPdfField.Value = "Indirizzo estero";
      alrilixPdfRow.AddField(alrilixPdfField);
      
      AddPipe(alrilixPdfRow);

      alrilixPdfField = alrilixPdfRow.NewField();
      alrilixPdfField.Width = 10;
      alrilixPdfField.Font.FontType = FontType.Courier;
      alrilixPdfField.Value = "Data doc.";
      alrilixPdfRow.AddField(alrilixPdfField);
      
      AddPipe(alrilixPdfRow);
      
      alrilixPdfField = alrilixPdfRow.NewField();
      alrilixPdfField.Width = 10;
      alrilixPdfField.Font.FontType = FontType.Courier;
      alrilixPdfField.Value = "Data reg.";
      alrilixPdfRow.AddField(alrilixPdfField);
      
      AddPipe(alrilixPdfRow);
      
      alrilixPdfField = alrilixPdfRow.NewField();
      alrilixPdfField.Width = 20;
      alrilixPdfField.Font.FontType = FontType.Courier;
      alrilixPdfField.Value = "Num. fattura";
      alrilixPdfRow.AddField(alrilixPdfField);
      
      AddPipe(alrilixPdfRow);
      
      alrilixPdfField = alrilixPdfRow.NewField();
      alrilixPdfField.Width = 5;
      alrilixPdfField.Font.FontType = FontType.Courier;
      alrilixPdfField.Value = "Scon.";
      alrilixPdfRow.AddField(alrilixPdfField);
      
      AddPipe(alrilixPdfRow);
      
      alrilixPdfField = alrilixPdfRow.NewField();
      alrilixPdfField.Width = 16;
      alrilixPdfField.Font.FontType = FontType.Courier;
      alrilixPdfField.Value = "Noleggio";
      alrilixPdfRow.AddField(alrilixPdfField);
      
      // This blank 11-wide field follows "Noleggio" with no separator between them. BuildFNData
      // has a blank 11-wide field at the same spot, so both the titles and the data push the
      // amounts to the same position.
      alrilixPdfField = alrilixPdfRow.NewField();
      alrilixPdfField.Width = 11;
      alrilixPdfField.Font.FontType = FontType.Courier;
      alrilixPdfField.Value = " ";
      alrilixPdfRow.AddField(alrilixPdfField);
      
      AddPipe(alrilixPdfRow);
      
      // The amount titles are 11 wide and followed by separators, which is why BuildFNData and
      // BuildFNTotal give the amounts 12.
      alrilixPdfField = alrilixPdfRow.NewField();
      alrilixPdfField.Width = 11;
      alrilixPdfField.Font.FontType = FontType.Courier;
      alrilixPdfField.Value = "Imponibile";
      alrilixPdfField.Alignment = AlignmentType.Right;
      alrilixPdfRow.AddField(alrilixPdfField);
      
      AddPipe(alrilixPdfRow);
      
      alrilixPdfField = alrilixPdfRow.NewField();
      alrilixPdfField.Width = 11;
      alrilixPdfField.Font.FontType = FontType.Courier;
      alrilixPdfField.Value = "Imposta";
      alrilixPdfField.Alignment = AlignmentType.Right;
      alrilixPdfRow.AddField(alrilixPdfField);
      
      AddPipe(alrilixPdfRow);
      
      alrilixPdfReport.Detail.AddRow(alrilixPdfRow);
      alrilixPdfReport.Detail.AddInterline();
    }

    /// <summary>
    /// Dati.
    /// </summary>
    private void BuildFNData(B.SPFileRowsFN row)
    {
      // Writes one non-resident record as two report rows that match the two title rows of
      // BuildFNHeader; each field is one unit wider than its title.
      AlrilixPdfField alrilixPdfField = null;
      AlrilixPdfRow alrilixPdfRow = null;

      alrilixPdfRow = alrilixPdfReport.Detail.NewRow();

      alrilixPdfField = alrilixPdfRow.NewField();
      alrilixPdfField.Width = 6;
      alrilixPdfField.Value = row.SupplyRowProgr;
      alrilixPdfRow.AddField(alrilixPdfField);

      alrilixPdfField = alrilixPdfRow.NewField();
      alrilixPdfField.Width = 8;
      alrilixPdfField.Value = row.SourceApplType;
      alrilixPdfRow.AddField(alrilixPdfField);

      alrilixPdfField = alrilixPdfRow.NewField();
      alrilixPdfField.Width = 10;
      // The counterpart cell joins a type letter and the code: CustSupplType.C gives "C ", and any
      // other value gives "F ". A customer coded 123 therefore prints as "C 123", and a supplier
      // coded 123 prints as "F 123".
      alrilixPdfField.Value = (row.CustSupplType == CustSupplType.C ? "C " : "F ") + row.CustSupplCode;
      alrilixPdfRow.AddField(alrilixPdfField);

      alrilixPdfField = alrilixPdfRow.NewField();
      alrilixPdfField.Width = 21;
      alrilixPdfField.Value = row.FamilyName;
      alrilixPdfRow.AddField(alrilixPdfField);

      alrilixPdfField = alrilixPdfRow.NewField();
      alrilixPdfField.Width = 21;
      alrilixPdfField.Value = row.FirstName;
      alrilixPdfRow.AddField(alrilixPdfField);

      alrilixPdfField = alrilixPdfRow.NewField();
      alrilixPdfField.Width = 15;
      alrilixPdfField.Value = row.BirthDate;
      alrilixPdfRow.AddField(alrilixPdfField);

      alrilixPdfField = alrilixPdfRow.NewField();
      alrilixPdfField.Width = 18;
      alrilixPdfField.Value = row.BirthCity;
      alrilixPdfRow.AddField(alrilixPdfField);

      alrilixPdfField = alrilixPdfRow.NewField();
      alrilixPdfField.Width = 4;
      alrilixPdfField.Value = row.BirthProvince;
      alrilixPdfRow.AddField(alrilixPdfField);

      alrilixPdfField = alrilixPdfRow.NewField();
      alrilixPdfField.Width = 14;
      alrilixPdfField.Value = row.ForeignStateCode;
      alrilixPdfRow.AddField(alrilixPdfField);

      // The first row is added before the second is started. Both come from the same row object
      // within one call, so a record's two rows always print together.
      alrilixPdfReport.Detail.AddRow(alrilixPdfRow);

      alrilixPdfRow = alrilixPdfReport.Detail.NewRow();

      // A blank 6-wide field, matching the 5-wide blank title plus its separator, keeps the second
      // row clear of the progressive number column.
      alrilixPdfField = alrilixPdfRow.NewField();
      alrilixPdfField.Width = 6;
      alrilixPdfField.Value = " ";
      alrilixPdfRow.AddField(alrilixPdfField);

      alrilixPdfField = alrilixPdfRow.NewField();
      alrilixPdfField.Width = 23;
      alrilixPdfField.Value = row.CompanyName;
      alrilixPdfRow.AddField(alrilixPdfField);

      alrilixPdfField = alrilixPdfRow.NewField();
      alrilixPdfField.Width = 14;
      alrilixPdfField.Value = row.LegalCity;
      alrilixPdfRow.AddField(alrilixPdfField);

      alrilixPdfField = alrilixPdfRow.NewField();
      alrilixPdfField.Width = 6;
      alrilixPdfField.Value = row.LegalStateCode;
      alrilixPdfRow.AddField(alrilixPdfField);

      alrilixPdfField = alrilixPdfRow.NewField();
      alrilixPdfField.Width = 17;
      alrilixPdfField.Value = row.LegalAddress;
      alrilixPdfRow.AddField(alrilixPdfField);

      alrilixPdfField = alrilixPdfRow.NewField();
      alrilixPdfField.Width = 11;
      alrilixPdfField.Value = row.DocumentDate;
      alrilixPdfRow.AddField(alrilixPdfField);

      alrilixPdfField = alrilixPdfRow.NewField();
      alrilixPdfField.Width = 11;
      alrilixPdfField.Value = row.RecordingDate;
      alrilixPdfRow.AddField(alrilixPdfField);

      alrilixPdfField = alrilixPdfRow.NewField();
      alrilixPdfField.Width = 21;
      alrilixPdfField.Value = row.DocumentNumber;
      alrilixPdfRow.AddField(alrilixPdfField);

      alrilixPdfField = alrilixPdfRow.NewField();
      alrilixPdfField.Width = 6;
      // Receipt prints under the "Scon." title as "X" or a single space, following the same flag
      // rule as the other sections.
      alrilixPdfField.Value = row.Receipt.IsTrue ? "X" : " ";
      alrilixPdfRow.AddField(alrilixPdfField);

      alrilixPdfField = alrilixPdfRow.NewField();
      alrilixPdfField.Width = 17;
      alrilixPdfField.Value = RentTypeDecod(row.RentType);
      alrilixPdfRow.AddField(alrilixPdfField);

      // Blank 11-wide spacer matching the one after "Noleggio" in the header; without it the
      // amounts would shift left of their titles.
      alrilixPdfField = alrilixPdfRow.NewField();
      alrilixPdfField.Width = 11;
      alrilixPdfField.Value = " ";
      alrilixPdfRow.AddField(alrilixPdfField);

      alrilixPdfField = alrilixPdfRow.NewField();
      alrilixPdfField.Width = 12;
      // 12-wide amounts, the 11-wide titles plus their separators; BuildFNTotal uses 12 as well.
      alrilixPdfField.Value = row.TaxableAmount.ToString("#,#0");
      alrilixPdfField.Alignment = AlignmentType.Right;
      alrilixPdfRow.AddField(alrilixPdfField);

      alrilixPdfField = alrilixPdfRow.NewField();
      alrilixPdfField.Width = 12;
      alrilixPdfField.Value = row.VATAmount.ToString("#,#0");
      alrilixPdfField.Alignment = AlignmentType.Right;
      alrilixPdfRow.AddField(alrilixPdfField);

      alrilixPdfReport.Detail.AddRow(alrilixPdfRow);
    }

    /// <summary>
    /// Totali.
    /// </summary>
    private void BuildFNTotal(AlrilixDecimal totalTaxableAmount, AlrilixDecimal totalVATAmount)
    {
      // Prints the grand totals of the non-resident section: the label line, then one row with a
      // blank filler and the taxable and VAT totals passed in.
      AlrilixPdfField alrilixPdfField = null;
      AlrilixPdfRow alrilixPdfRow = null;

      AddText(alrilixPdfReport.Detail, "                                                                                                                                              Totali -------------------------", 0);

      alrilixPdfRow = alrilixPdfReport.Detail.NewRow();

      alrilixPdfField = alrilixPdfRow.NewField();
      // 143 is the sum of the second-row widths in BuildFNData before the taxable amount,
      // 6+23+14+6+17+11+11+21+6+17+11 = 143, so the totals fall under "Imponibile" and "Imposta".
      // Any width change in that row needs this number updated.
      alrilixPdfField.Width = 143;
      alrilixPdfField.Value = " ";
      alrilixPdfRow.AddField(alrilixPdfField);

      alrilixPdfField = alrilixPdfRow.NewField();
      alrilixPdfField.Width = 12;
      alrilixPdfField.Value = totalTaxableAmount.ToString("#,#0");
      alrilixPdfField.Alignment = AlignmentType.Right;
      alrilixPdfRow.AddField(alrilixPdfField);

      alrilixPdfField = alrilixPdfRow.NewField();
      alrilixPdfField.Width = 12;
      alrilixPdfField.Value = totalVATAmount.ToString("#,#0");
      alrilixPdfField.Alignment = AlignmentType.Right;
      alrilixPdfRow.AddField(alrilixPdfField);

      alrilixPdfReport.Detail.AddRow(alrilixPdfRow);
    }

    #endregion
  }
}
