/*
 * Lays out the body of a PDF print of a VAT supply communication by appending rows of fixed-width
 * fields to the Detail section of the shared alrilixPdfReport object. BuildMasterData writes five
 * titled blocks of bold label and value pairs taken from a SPFileCommunicationBS, each block
 * closed by an interline. BuildTUData writes two printed lines per SPFileRowsTU record, and
 * BuildTUCustSupplTotal and BuildTUTotal write subtotal and total lines from amounts their caller
 * has already summed. Every builder repeats one pattern: NewRow, then NewField, set Width and
 * Value, AddField, and finally AddRow on the section, so the printed order is the order of the
 * AddRow and AddText calls. The AddText helpers place one free text field per row with an
 * indentation, and the decode methods turn enumeration values into short labels, with a default
 * for any other value.
 */
using BelriVel.Framework.BaseTypes;
using BelriVel.PdfReport;

namespace BelriVel.eFiscali.SupplyVATOperations.BS.Reports
{
    public partial class SPFileCommunicationPrint
    {
        /// <summary>
        /// Prints one record as two detail rows. The first carries the progressive number, source
        /// type, tax code, name and birth data, with widths 6+8+10+21+21+15+18+4 = 103. The second
        /// starts with a blank 6-wide cell, then residence, document data, receipt flag, a blank
        /// 43-wide cell and the two amounts. Its widths add up to 168, and its amounts begin at
        /// offset 144, the width BuildTUTotal reserves before its totals. The method only prints;
        /// it adds the amounts to no running total.
        /// </summary>
        private void BuildTUData(Objects.SPFileRowsTU row)
        {
            // Both locals are reused for every field and row: each NewField result goes through
            // AddField before the variable is reassigned, and each row goes through AddRow before
            // the next NewRow.
            AlrilixPdfField alrilixPdfField = null;
            AlrilixPdfRow alrilixPdfRow = null;

            // Riga 1
            alrilixPdfRow = alrilixPdfReport.Detail.NewRow();

            // TUP0
            alrilixPdfField = alrilixPdfRow.NewField();
            // The first row leads with this 6-wide cell and the second row leads with a blank cell
            // of the same width, so the second line's content starts under the second column of
            // the first line.
            alrilixPdfField.Width = 6;
            alrilixPdfField.Value = row.SupplyRowProgr;
            alrilixPdfRow.AddField(alrilixPdfField);

            // TUP1
            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 8;
            alrilixPdfField.Value = row.SourceApplType;
            alrilixPdfRow.AddField(alrilixPdfField);

            // TUCUSTSUPPLCODE - Codice Fiscale/ Partita IVA
            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 10;
            alrilixPdfField.Value = row.CustSupplCode;
            alrilixPdfRow.AddField(alrilixPdfField);

            // Cognome o denominazione
            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 21;
            alrilixPdfField.Value = row.FamilyName;
            alrilixPdfRow.AddField(alrilixPdfField);

            // Nome
            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 21;
            alrilixPdfField.Value = row.FirstName;
            alrilixPdfRow.AddField(alrilixPdfField);

            // Data di nascita
            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 15;
            alrilixPdfField.Value = row.BirthDate;
            alrilixPdfRow.AddField(alrilixPdfField);

            // Citta di nascita
            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 18;
            alrilixPdfField.Value = row.BirthCity;
            alrilixPdfRow.AddField(alrilixPdfField);

            // Provincia di nascita
            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 4;
            alrilixPdfField.Value = row.BirthProvince;
            alrilixPdfRow.AddField(alrilixPdfField);

            // The first line is appended before the second is built, so the two lines of a record
            // print in this order.
            alrilixPdfReport.Detail.AddRow(alrilixPdfRow);

            // Riga 2
            alrilixPdfRow = alrilixPdfReport.Detail.NewRow();

            // TUP0
            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 6;
            // The value is a single space; the cell is there to take up the 6 units of width
            // before the residence city.
            alrilixPdfField.Value = " ";
            alrilixPdfRow.AddField(alrilixPdfField);

            // Città
            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 23;
            alrilixPdfField.Value = row.ResidenceCity;
            alrilixPdfRow.AddField(alrilixPdfField);

            // Stato
            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 6;
            alrilixPdfField.Value = row.ResidentStateCode;
            alrilixPdfRow.AddField(alrilixPdfField);

            // Indirizzo
            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 17;
            alrilixPdfField.Value = row.ResidenceAddress;
            alrilixPdfRow.AddField(alrilixPdfField);

            // Data documento
            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 11;
            alrilixPdfField.Value = row.DocumentDate;
            alrilixPdfRow.AddField(alrilixPdfField);

            // Data contabilizzazione
            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 11;
            alrilixPdfField.Value = row.RecordingDate;
            alrilixPdfRow.AddField(alrilixPdfField);

            // Numero documento
            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 21;
            alrilixPdfField.Value = row.DocumentNumber;
            alrilixPdfRow.AddField(alrilixPdfField);

            // Flag scontrino fiscale
            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 6;
            // Receipt.IsTrue picks the mark: a receipt record prints "X" in this 6-wide column,
            // any other record a blank.
            alrilixPdfField.Value = row.Receipt.IsTrue ? "X" : " ";
            alrilixPdfRow.AddField(alrilixPdfField);

            // Occupazione
            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 43;
            // This cell always holds a space; its 43 units make the amounts start at
            // 6+23+6+17+11+11+21+6+43 = 144, the same offset BuildTUTotal uses for its totals.
            alrilixPdfField.Value = " ";
            alrilixPdfRow.AddField(alrilixPdfField);

            // Imponibile
            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 12;
            // Read as a .NET custom numeric format, "#,#0" prints the integer part with the
            // current culture's group separator and no decimals, so 1234567.6 comes out as
            // 1,234,568 or 1.234.568 depending on the culture; the fraction is rounded away, not
            // shown.
            alrilixPdfField.Value = row.TaxableAmount.ToString("#,#0");
            // Right alignment keeps amounts of different lengths flush at the column edge, so the
            // digits line up from record to record.
            alrilixPdfField.Alignment = AlignmentType.Right;
            alrilixPdfRow.AddField(alrilixPdfField);

            // IVA
            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 12;
            // Same pattern and alignment as the taxable amount, so both amount columns round and
            // line up the same way.
            alrilixPdfField.Value = row.VATAmount.ToString("#,#0");
            alrilixPdfField.Alignment = AlignmentType.Right;
            alrilixPdfRow.AddField(alrilixPdfField);

            alrilixPdfReport.Detail.AddRow(alrilixPdfRow);
        }

        /// <summary>
        /// Prints the grand total block: a text line with the label, then one row with a blank
        /// 144-wide cell and the two totals in 12-wide right-aligned cells. 144 + 12 + 12 equals
        /// the 168 of BuildTUData's second row, so the totals sit under its Imponibile and IVA
        /// columns. The values are printed as passed; the method sums nothing, and unlike
        /// BuildTUCustSupplTotal it adds no interline after itself.
        /// </summary>
        private void BuildTUTotal(AlrilixDecimal totalTaxableAmount, AlrilixDecimal totalVATAmount)
        {
            AlrilixPdfField alrilixPdfField = null;
            AlrilixPdfRow alrilixPdfRow = null;

            // Indentation is 0, so the label's horizontal place comes only from the leading spaces
            // inside the string; editing the string moves the label.
            AddText(alrilixPdfReport.Detail, "                                                                                                                                               Totali -------------------------", 0);

            alrilixPdfRow = alrilixPdfReport.Detail.NewRow();

            // Occupazzione
            alrilixPdfField = alrilixPdfRow.NewField();
            // 144 is the sum of the widths before the taxable amount in BuildTUData's second row
            // (6+23+6+17+11+11+21+6+43); if any of those widths change, this one must follow or
            // the totals drift off their columns.
            alrilixPdfField.Width = 144;
            alrilixPdfField.Value = " ";
            alrilixPdfRow.AddField(alrilixPdfField);
            // Imponibile Spec.
            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 12;
            // Uses the same "#,#0" pattern as the detail amounts, so a total is rounded and
            // grouped exactly like the amounts above it.
            alrilixPdfField.Value = totalTaxableAmount.ToString("#,#0");
            alrilixPdfField.Alignment= AlignmentType.Right;
            alrilixPdfRow.AddField(alrilixPdfField);
            // Iva Spec.
            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 12;
            alrilixPdfField.Value = totalVATAmount.ToString("#,#0");
            alrilixPdfField.Alignment = AlignmentType.Right;
            alrilixPdfRow.AddField(alrilixPdfField);

            alrilixPdfReport.Detail.AddRow(alrilixPdfRow);
        }

        /// <summary>
        /// Prints a customer or supplier subtotal block: a label line, then a row with a blank
        /// 43-wide cell and two 11-wide right-aligned amounts, 65 units in all, then an interline
        /// that separates the subtotal from whatever Detail receives next. As with BuildTUTotal,
        /// the caller passes values it has already summed.
        /// </summary>
        private void BuildTUCustSupplTotal(AlrilixDecimal totalTaxableAmount, AlrilixDecimal totalVATAmount)
        {
            AlrilixPdfField alrilixPdfField = null;
            AlrilixPdfRow alrilixPdfRow = null;

            // The label's position comes from the leading spaces in the string, and the trailing
            // dashes draw the rule to the right of it.
            AddText(alrilixPdfReport.Detail, "                               Totali Cli/For ------------------------------------------------------------------------------------------------------------------------------", 0);

            alrilixPdfRow = alrilixPdfReport.Detail.NewRow();

            // Riga 1
            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 43;
            alrilixPdfField.Value = " ";
            alrilixPdfRow.AddField(alrilixPdfField);

            // Imponibile Cli/For
            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 11;
            alrilixPdfField.Value = totalTaxableAmount.ToString("#,#0");
            alrilixPdfField.Alignment= AlignmentType.Right;
            alrilixPdfRow.AddField(alrilixPdfField);
            // IVA Cli/For
            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 11;
            alrilixPdfField.Value = totalVATAmount.ToString("#,#0");
            alrilixPdfField.Alignment = AlignmentType.Right;
            alrilixPdfRow.AddField(alrilixPdfField);

            alrilixPdfReport.Detail.AddRow(alrilixPdfRow);
            alrilixPdfReport.Detail.AddInterline();
        }

        /// <summary>
        /// Writes the header part of the print from one SPFileCommunicationBS object in five
        /// blocks: communication, communication data, taxpayer, subject required to communicate,
        /// and filing commitment. Each block is a dashed title line from AddText, a few rows of a
        /// bold label cell followed by a value cell, and a closing interline. Most pairs use 20
        /// units for the label and 41 for the value, so three pairs fill 183 units and pairs on
        /// different rows start at the same offsets. Values go in straight from business
        /// properties, except PreserveFile and FormatType, which are mapped to text.
        /// </summary>
        private void BuildMasterData(SPFileCommunicationBS business)
        {
            AlrilixPdfField alrilixPdfField = null;
            AlrilixPdfRow alrilixPdfRow = null;

            // This leading interline separates the first block from whatever Detail already holds.
            alrilixPdfReport.Detail.AddInterline();

            #region Communication
            // Title lines are AddText rows at indentation 0; their dashes are part of the string,
            // so the rule length is fixed by the text and not by LineCharacterNumber.
            AddText(alrilixPdfReport.Detail, "--- Comunicazione ----------------------------------------------------------------------------------------------------------------------------------------------------------", 0);

            // Riga 1
            alrilixPdfRow = alrilixPdfReport.Detail.NewRow();
            // Num. fornitura
            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 20;
            // Only label cells get FontType.Bold; value cells keep whatever font NewField gives
            // them.
            alrilixPdfField.Font.FontType = FontType.Bold;
            alrilixPdfField.Value = "Num. fornitura:";
            alrilixPdfRow.AddField(alrilixPdfField);
            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 41;
            alrilixPdfField.Value = business.SupplyProgr;
            alrilixPdfRow.AddField(alrilixPdfField);
            // Creazione
            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 20;
            alrilixPdfField.Font.FontType = FontType.Bold;
            alrilixPdfField.Value = "Creazione:";
            alrilixPdfRow.AddField(alrilixPdfField);
            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 41;
            alrilixPdfField.Value = business.CreationType;
            alrilixPdfRow.AddField(alrilixPdfField);
            // Data di creazione
            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 20;
            alrilixPdfField.Font.FontType = FontType.Bold;
            alrilixPdfField.Value = "Data di creazione:";
            alrilixPdfRow.AddField(alrilixPdfField);
            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 41;
            alrilixPdfField.Value = business.MadeDate;
            alrilixPdfRow.AddField(alrilixPdfField);

            alrilixPdfReport.Detail.AddRow(alrilixPdfRow);

            // Riga 2
            alrilixPdfRow = alrilixPdfReport.Detail.NewRow();
            // Data gen. file
            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 20;
            alrilixPdfField.Font.FontType = FontType.Bold;
            alrilixPdfField.Value = "Data gen. file:";
            alrilixPdfRow.AddField(alrilixPdfField);
            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 41;
            alrilixPdfField.Value = business.FileGenerationDate;
            alrilixPdfRow.AddField(alrilixPdfField);
            // Data di stampa
            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 20;
            alrilixPdfField.Font.FontType = FontType.Bold;
            alrilixPdfField.Value = "Data di stampa:";
            alrilixPdfRow.AddField(alrilixPdfField);
            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 41;
            alrilixPdfField.Value = business.ReportGenerationDate;
            alrilixPdfRow.AddField(alrilixPdfField);
            // Codice azienda
            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 20;
            alrilixPdfField.Font.FontType = FontType.Bold;
            alrilixPdfField.Value = "Codice azienda:";
            alrilixPdfRow.AddField(alrilixPdfField);
            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 41;
            alrilixPdfField.Value = business.CompanyCode;
            alrilixPdfRow.AddField(alrilixPdfField);

            alrilixPdfReport.Detail.AddRow(alrilixPdfRow);

            // Riga 3
            alrilixPdfRow = alrilixPdfReport.Detail.NewRow();
            // Mantieni i dati
            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 20;
            alrilixPdfField.Font.FontType = FontType.Bold;
            alrilixPdfField.Value = "Mantieni i dati:";
            alrilixPdfRow.AddField(alrilixPdfField);
            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 41;
            // PreserveFile prints as SI when IsTrue holds and NO otherwise.
            alrilixPdfField.Value = business.PreserveFile.IsTrue ? "SI" : "NO";
            alrilixPdfRow.AddField(alrilixPdfField);

            alrilixPdfReport.Detail.AddRow(alrilixPdfRow);
            alrilixPdfReport.Detail.AddInterline();
            #endregion

            #region Communication data
            AddText(alrilixPdfReport.Detail, "--- Dati comunicazione -----------------------------------------------------------------------------------------------------------------------------------------------------", 0);

            // Riga 1
            alrilixPdfRow = alrilixPdfReport.Detail.NewRow();
            // Tipologia invio
            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 20;
            alrilixPdfField.Font.FontType = FontType.Bold;
            alrilixPdfField.Value = "Tipologia invio:";
            alrilixPdfRow.AddField(alrilixPdfField);
            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 41;
            alrilixPdfField.Value = business.SendingType;
            alrilixPdfRow.AddField(alrilixPdfField);
            // Protocollo telematico
            alrilixPdfField = alrilixPdfRow.NewField();
            // This label needs 22 units, so its value shrinks to 39: 22 + 39 = 61, the same as the
            // usual 20 + 41, which keeps the following pair at the same offset as in the other
            // rows.
            alrilixPdfField.Width = 22;
            alrilixPdfField.Font.FontType = FontType.Bold;
            alrilixPdfField.Value = "Protocollo telematico:";
            alrilixPdfRow.AddField(alrilixPdfField);
            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 39;
            alrilixPdfField.Value = business.ProtocolNumber;
            alrilixPdfRow.AddField(alrilixPdfField);
            // Protocollo documento
            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 22;
            alrilixPdfField.Font.FontType = FontType.Bold;
            alrilixPdfField.Value = "Protocollo documento:";
            alrilixPdfRow.AddField(alrilixPdfField);
            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 39;
            alrilixPdfField.Value = business.ProtocolDocNumber;
            alrilixPdfRow.AddField(alrilixPdfField);

            alrilixPdfReport.Detail.AddRow(alrilixPdfRow);

            // Riga 2
            alrilixPdfRow = alrilixPdfReport.Detail.NewRow();
            // Anno
            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 20;
            alrilixPdfField.Font.FontType = FontType.Bold;
            alrilixPdfField.Value = "Anno:";
            alrilixPdfRow.AddField(alrilixPdfField);
            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 41;
            alrilixPdfField.Value = business.VATYear;
            alrilixPdfRow.AddField(alrilixPdfField);
            // Formato file telematico
            alrilixPdfField = alrilixPdfRow.NewField();
            // 24 units for the label and 16 for the value make 40, less than the usual 61; as the
            // last pair of the row it shifts nothing after it.
            alrilixPdfField.Width = 24;
            alrilixPdfField.Font.FontType = FontType.Bold;
            alrilixPdfField.Value = "Formato file telematico:";
            alrilixPdfRow.AddField(alrilixPdfField);
            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 16;
            // Only FormatType 0 prints as Dati analitici; every other value, including an
            // unexpected one, prints as Dati aggregati.
            alrilixPdfField.Value = business.FormatType == 0 ? "Dati analitici" : "Dati aggregati";
            alrilixPdfRow.AddField(alrilixPdfField);

            alrilixPdfReport.Detail.AddRow(alrilixPdfRow);
            alrilixPdfReport.Detail.AddInterline();
            #endregion

            #region Physical person data
            AddText(alrilixPdfReport.Detail, "--- Dati contribuente ------------------------------------------------------------------------------------------------------------------------------------------------------", 0);

            // Riga 1
            alrilixPdfRow = alrilixPdfReport.Detail.NewRow();
            // Partita iva
            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 20;
            alrilixPdfField.Font.FontType = FontType.Bold;
            alrilixPdfField.Value = "Partita iva:";
            alrilixPdfRow.AddField(alrilixPdfField);
            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 41;
            alrilixPdfField.Value = business.VATRegNo;
            alrilixPdfRow.AddField(alrilixPdfField);
            // Codice fiscale
            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 20;
            alrilixPdfField.Font.FontType = FontType.Bold;
            alrilixPdfField.Value = "Codice fiscale:";
            alrilixPdfRow.AddField(alrilixPdfField);
            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 41;
            alrilixPdfField.Value = business.FiscalCode;
            alrilixPdfRow.AddField(alrilixPdfField);
            // Cognome
            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 20;
            alrilixPdfField.Font.FontType = FontType.Bold;
            alrilixPdfField.Value = "Cognome:";
            alrilixPdfRow.AddField(alrilixPdfField);
            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 41;
            alrilixPdfField.Value = business.FamilyName;
            alrilixPdfRow.AddField(alrilixPdfField);

            alrilixPdfReport.Detail.AddRow(alrilixPdfRow);

            // Riga 2
            alrilixPdfRow = alrilixPdfReport.Detail.NewRow();
            // Nome
            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 20;
            alrilixPdfField.Font.FontType = FontType.Bold;
            alrilixPdfField.Value = "Nome:";
            alrilixPdfRow.AddField(alrilixPdfField);
            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 41;
            alrilixPdfField.Value = business.FirstName;
            alrilixPdfRow.AddField(alrilixPdfField);
            // Data di nascista
            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 20;
            alrilixPdfField.Font.FontType = FontType.Bold;
            alrilixPdfField.Value = "Data di nascita:";
            alrilixPdfRow.AddField(alrilixPdfField);
            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 41;
            alrilixPdfField.Value = business.BirthDate;
            alrilixPdfRow.AddField(alrilixPdfField);
            // Città di nascita
            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 20;
            alrilixPdfField.Font.FontType = FontType.Bold;
            alrilixPdfField.Value = "Comune di nascita:";
            alrilixPdfRow.AddField(alrilixPdfField);
            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 41;
            alrilixPdfField.Value = business.BirthCity;
            alrilixPdfRow.AddField(alrilixPdfField);

            alrilixPdfReport.Detail.AddRow(alrilixPdfRow);

            // Riga 3
            alrilixPdfRow = alrilixPdfReport.Detail.NewRow();
            // Prov. di nascita
            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 20;
            alrilixPdfField.Font.FontType = FontType.Bold;
            alrilixPdfField.Value = "Provincia:";
            alrilixPdfRow.AddField(alrilixPdfField);
            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 41;
            alrilixPdfField.Value = business.BirthProvince;
            alrilixPdfRow.AddField(alrilixPdfField);
            // Sesso
            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 20;
            alrilixPdfField.Font.FontType = FontType.Bold;
            alrilixPdfField.Value = "Sesso:";
            alrilixPdfRow.AddField(alrilixPdfField);
            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 41;
            alrilixPdfField.Value = business.BirthSex;
            alrilixPdfRow.AddField(alrilixPdfField);

            alrilixPdfReport.Detail.AddRow(alrilixPdfRow);

            // Riga 4
            alrilixPdfRow = alrilixPdfReport.Detail.NewRow();
            // Denominazione
            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 20;
            alrilixPdfField.Font.FontType = FontType.Bold;
            alrilixPdfField.Value = "Denominazione:";
            alrilixPdfRow.AddField(alrilixPdfField);
            alrilixPdfField = alrilixPdfRow.NewField();
            // The company name gets 82 units, twice the usual value width, and is the only pair on
            // its row, so a long name has room without pushing another pair aside.
            alrilixPdfField.Width = 82;
            alrilixPdfField.Value = business.CompanyName;
            alrilixPdfRow.AddField(alrilixPdfField);

            alrilixPdfReport.Detail.AddRow(alrilixPdfRow);

            alrilixPdfReport.Detail.AddInterline();
            #endregion

            #region Subscriber data
            AddText(alrilixPdfReport.Detail, "--- Soggetto tenuto alla comunicazione ------------------------------------------------------------------------------------------------------------------------------------", 0);

            // Riga 1
            alrilixPdfRow = alrilixPdfReport.Detail.NewRow();
            // Codice fiscale
            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 20;
            alrilixPdfField.Font.FontType = FontType.Bold;
            alrilixPdfField.Value = "Codice fiscale:";
            alrilixPdfRow.AddField(alrilixPdfField);
            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 41;
            alrilixPdfField.Value = business.SubscriberFiscalCode;
            alrilixPdfRow.AddField(alrilixPdfField);
            // Data inizio proc.
            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 20;
            alrilixPdfField.Font.FontType = FontType.Bold;
            alrilixPdfField.Value = "Data inizio proc.:";
            alrilixPdfRow.AddField(alrilixPdfField);
            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 41;
            alrilixPdfField.Value = business.ProcStartDate;
            alrilixPdfRow.AddField(alrilixPdfField);
            // Data fine proc.
            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 20;
            alrilixPdfField.Font.FontType = FontType.Bold;
            alrilixPdfField.Value = "Data fine proc.:";
            alrilixPdfRow.AddField(alrilixPdfField);
            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 41;
            alrilixPdfField.Value = business.ProcEndDate;
            alrilixPdfRow.AddField(alrilixPdfField);

            alrilixPdfReport.Detail.AddRow(alrilixPdfRow);

            // Riga 2
            alrilixPdfRow = alrilixPdfReport.Detail.NewRow();
            // Carica
            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 20;
            alrilixPdfField.Font.FontType = FontType.Bold;
            alrilixPdfField.Value = "Carica:";
            alrilixPdfRow.AddField(alrilixPdfField);
            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 41;
            alrilixPdfField.Value = business.Position_PositionName;
            alrilixPdfRow.AddField(alrilixPdfField);

            alrilixPdfReport.Detail.AddRow(alrilixPdfRow);

            // Riga 3
            alrilixPdfRow = alrilixPdfReport.Detail.NewRow();
            // Cognome
            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 20;
            alrilixPdfField.Font.FontType = FontType.Bold;
            alrilixPdfField.Value = "Cognome:";
            alrilixPdfRow.AddField(alrilixPdfField);
            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 41;
            alrilixPdfField.Value = business.SubscriberFamilyName;
            alrilixPdfRow.AddField(alrilixPdfField);
            // Nome
            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 20;
            alrilixPdfField.Font.FontType = FontType.Bold;
            alrilixPdfField.Value = "Nome:";
            alrilixPdfRow.AddField(alrilixPdfField);
            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 41;
            alrilixPdfField.Value = business.SubscriberFirstName;
            alrilixPdfRow.AddField(alrilixPdfField);
            // Sesso
            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 20;
            alrilixPdfField.Font.FontType = FontType.Bold;
            alrilixPdfField.Value = "Sesso:";
            alrilixPdfRow.AddField(alrilixPdfField);
            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 41;
            alrilixPdfField.Value = business.SubscriberBirthSex;
            alrilixPdfRow.AddField(alrilixPdfField);

            alrilixPdfReport.Detail.AddRow(alrilixPdfRow);

            // Riga 4
            alrilixPdfRow = alrilixPdfReport.Detail.NewRow();
            // Data di nascita
            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 20;
            alrilixPdfField.Font.FontType = FontType.Bold;
            alrilixPdfField.Value = "Data di nascita:";
            alrilixPdfRow.AddField(alrilixPdfField);
            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 41;
            alrilixPdfField.Value = business.SubscriberBirthDate;
            alrilixPdfRow.AddField(alrilixPdfField);
            // Città di nascita
            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 20;
            alrilixPdfField.Font.FontType = FontType.Bold;
            alrilixPdfField.Value = "Comune di nascita:";
            alrilixPdfRow.AddField(alrilixPdfField);
            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 41;
            alrilixPdfField.Value = business.SubscriberBirthCity;
            alrilixPdfRow.AddField(alrilixPdfField);
            // Prov. di nascita
            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 20;
            alrilixPdfField.Font.FontType = FontType.Bold;
            alrilixPdfField.Value = "Prov. di nascita:";
            alrilixPdfRow.AddField(alrilixPdfField);
            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 41;
            alrilixPdfField.Value = business.SubscriberBirthProvince;
            alrilixPdfRow.AddField(alrilixPdfField);

            alrilixPdfReport.Detail.AddRow(alrilixPdfRow);

            // Riga 5
            alrilixPdfRow = alrilixPdfReport.Detail.NewRow();
            // Denominazione
            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 20;
            alrilixPdfField.Font.FontType = FontType.Bold;
            alrilixPdfField.Value = "Denominazione:";
            alrilixPdfRow.AddField(alrilixPdfField);
            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 41;
            alrilixPdfField.Value = business.SubscriberCompanyName;
            alrilixPdfRow.AddField(alrilixPdfField);

            alrilixPdfReport.Detail.AddRow(alrilixPdfRow);

            alrilixPdfReport.Detail.AddInterline();
            #endregion

            #region Commitment data
            AddText(alrilixPdfReport.Detail, "--- Impegno presentazione --------------------------------------------------------------------------------------------------------------------------------------------------", 0);

            // Riga 1
            alrilixPdfRow = alrilixPdfReport.Detail.NewRow();
            // Codice fiscale
            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 20;
            alrilixPdfField.Font.FontType = FontType.Bold;
            alrilixPdfField.Value = "C.F. intermediario:";
            alrilixPdfRow.AddField(alrilixPdfField);
            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 41;
            alrilixPdfField.Value = business.IntermediaryFiscalCode;
            alrilixPdfRow.AddField(alrilixPdfField);
            // N° iscrizione CAF
            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 20;
            alrilixPdfField.Font.FontType = FontType.Bold;
            alrilixPdfField.Value = "N° iscrizione CAF:";
            alrilixPdfRow.AddField(alrilixPdfField);
            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 41;
            alrilixPdfField.Value = business.CAFNumber;
            alrilixPdfRow.AddField(alrilixPdfField);

            alrilixPdfReport.Detail.AddRow(alrilixPdfRow);

            // Riga 2
            alrilixPdfRow = alrilixPdfReport.Detail.NewRow();
            // Data impegno
            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 20;
            alrilixPdfField.Font.FontType = FontType.Bold;
            alrilixPdfField.Value = "Data impegno:";
            alrilixPdfRow.AddField(alrilixPdfField);
            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 41;
            alrilixPdfField.Value = business.CommitmentDate;
            alrilixPdfRow.AddField(alrilixPdfField);
            // Impegno alla presentazione
            alrilixPdfField = alrilixPdfRow.NewField();
            // This label is 29 wide and its value 90, so the row totals 61 + 29 + 90 = 180 units
            // and the commitment type text has more room than a usual value.
            alrilixPdfField.Width = 29;
            alrilixPdfField.Font.FontType = FontType.Bold;
            alrilixPdfField.Value = "Impegno alla presentazione:";
            alrilixPdfRow.AddField(alrilixPdfField);
            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 90;
            alrilixPdfField.Value = business.CommitmentType;
            alrilixPdfRow.AddField(alrilixPdfField);

            alrilixPdfReport.Detail.AddRow(alrilixPdfRow);

            alrilixPdfReport.Detail.AddInterline();
            #endregion
        }

        private void BuidPageFooter()
        {

        }

        #region Line manual impagination methods

        /// <summary>
        /// The line width in characters that AddTextCentered centers against.
        /// </summary>
        private int LineCharacterNumber
        {
            get { return 123; }
        }

        /// <summary>
        /// Appends a one-unit bold "|" cell to a row the caller is building; the caller still has
        /// to pass that row to AddRow on its section.
        /// </summary>
        private void AddPipe(AlrilixPdfRow alrilixPdfRow)
        {
            AlrilixPdfField field = alrilixPdfRow.NewField();
            field.Width = 1;
            field.Font.FontType = FontType.Bold;
            field.Value = "|";
            alrilixPdfRow.AddField(field);
        }

        private AlrilixPdfField AddLine(AlrilixPdfSection section)
        {
            // A dashed rule written as one AddText row with indentation 2, so it starts two units
            // further in than the titles written at indentation 0.
            return AddText(section, "----------------------------------------------------------------------------------------------------------------------------------------------------------------------------", 2);
        }

        private AlrilixPdfField AddTextCentered(AlrilixPdfSection section, string msg)
        {
            // The indentation is (123 - length) / 2 with integer division: a 23-character message
            // gets 50, a 24-character one 49. Nothing is clamped, so a message longer than 123
            // characters yields a negative indentation (125 characters gives -1), and a null msg
            // throws on Length.
            return AddText(section, msg, (LineCharacterNumber - msg.Length) / 2);
        }

        /// <summary>
        /// Builds and appends a whole row in one call: a new row from the section, the indentation,
        /// one field holding msg with no Width set, then AddRow. The row is already in the section
        /// when the method returns; the field is returned so AddLine and AddTextCentered can pass
        /// it on to their own callers.
        /// </summary>
        private AlrilixPdfField AddText(AlrilixPdfSection section, string msg, int indentation)
        {
            AlrilixPdfRow alrilixPdfRow = null;
            AlrilixPdfField alrilixPdfField = null;

            alrilixPdfRow = section.NewRow();
            // Indentation is applied to the row before the field is added, so it shifts the text
            // right; BuildMasterData and the total builders pass 0 and place text with spaces
            // inside the string instead.
            alrilixPdfRow.AddIndentation(indentation);
            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Value = msg;
            alrilixPdfRow.AddField(alrilixPdfField);
            section.AddRow(alrilixPdfRow);

            return alrilixPdfField;
        }

        private void AddInterline(AlrilixPdfSection section)
        {
            // Forwards directly to the section's AddInterline with no other effect.
            section.AddInterline();
        }

        #endregion

        #region Decode
        /// <summary>
        /// Maps a payment type to its short label: Importo_frazionato and Corrispettivi_periodici
        /// have their own texts, and every other value, named or not, falls to the default "Non
        /// frazionato".
        /// </summary>
        private string PaymentTypeDecod(Enumerations.PaymentType value)
        {
            switch (value)
            {
                case Enumerations.PaymentType.Importo_frazionato:
                    return "Frazionato";
                case Enumerations.PaymentType.Corrispettivi_periodici:
                    return "Corr. periodici";
                default:
                    return "Non frazionato";
            }
        }

        /// <summary>
        /// Only Acquisto_e_o_prestazione_ricevuta is matched; any other value, including an integer
        /// cast to the enumeration that names no member, prints as "Cess. beni o servizi".
        /// </summary>
        private string OperationTypeDecod(Enumerations.C3OperationType value)
        {
            switch (value)
            {
                case Enumerations.C3OperationType.Acquisto_e_o_prestazione_ricevuta:
                    return "Acq. beni o servizi";
                default:
                    return "Cess. beni o servizi";
            }
        }

        /// <summary>
        /// Five rental kinds have their own label; any other value gives "No noleggio", so a
        /// RentType member with no case here prints as no rental.
        /// </summary>
        private string RentTypeDecod(Enumerations.RentType value)
        {
            switch (value)
            {
                case Enumerations.RentType.Aeromobili:
                    return "Aeromobili";
                case Enumerations.RentType.Altri_veicoli:
                    return "Altri veicoli";
                case Enumerations.RentType.Autovettura:
                    return "Autovettura";
                case Enumerations.RentType.Caravan:
                    return "Caravan";
                case Enumerations.RentType.Unità_da_diporto:
                    return "Unità da diporto";
                default:
                    return "No noleggio";
            }
        }

        #endregion
    }
}
