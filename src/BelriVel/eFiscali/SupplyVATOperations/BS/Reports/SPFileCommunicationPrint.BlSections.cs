/*
 * Prints two sections of a report, BL1 and BL2, by appending rows to alrilixPdfReport.Detail, a
 * report object the rest of the partial class shares. Each section has three methods. The header
 * method writes a spaced title line and two rows of column headings with AddPipe separators. The
 * data method writes two matching rows for one record. The total method writes a "Totali" line and
 * one row of amounts. Because every method only appends to Detail, the caller has to call them in
 * order: header, then data once per record, then total. The totals arrive as arguments, so nothing
 * here adds the amounts up.
 */
using BelriVel.Framework.Exceptions;
using BelriVel.Framework.BaseTypes;
using BelriVel.eFiscali.SupplyVATOperations.Objects;
using BelriVel.PdfReport;

namespace BelriVel.eFiscali.SupplyVATOperations.BS.Reports
{
    public partial class SPFileCommunicationPrint
    {
		#region Build Section  BL1

		/// <summary>
		/// Writes the BL1 title and two heading rows in the medium font. The first heading row
		/// holds the party codes and personal data. The second holds company and address data plus
		/// four amount columns. Each heading is followed by an AddPipe call, and BuildBL1Data
		/// leaves out those separators and makes each matching data field one unit wider instead.
		/// If you change a heading width here, change the data width in the same step or the
		/// columns will drift apart.
		/// </summary>
		private void BuildBL1Header()
		{ 
			AlrilixPdfField eField = null;
			AlrilixPdfRow eRow = null;

			// The interline before the title separates this section from whatever is already in
			// Detail, and the interline after it separates the title from the headings.
			alrilixPdfReport.Detail.AddInterline();
			AddText(alrilixPdfReport.Detail, "--- Operazioni con soggetti non residenti in forma aggregata ----------------------------------------------------------------------------------------------------------------", 0);
			alrilixPdfReport.Detail.AddInterline();

			// eField is reused for every column. Fields appear left to right in the order AddField
			// is called, so moving a block moves that column.
			eRow = alrilixPdfReport.Detail.NewRow();
			eField = eRow.NewField();
			eField.Width = 5;
			eField.Font.FontType = FontType.Medium;
			eField.Value = "Prg.";
            eRow.AddField(eField);
            
			AddPipe(eRow);

			eField = eRow.NewField();
			eField.Width = 7;
			eField.Font.FontType = FontType.Medium;
			eField.Value = "Applic.";
			eRow.AddField(eField);
            
            AddPipe(eRow);

			eField = eRow.NewField();
            eField.Width = 9;
            eField.Font.FontType = FontType.Medium;
            eField.Value = "Cliente ";
            eRow.AddField(eField); 

			AddPipe(eRow);

			eField = eRow.NewField();
            eField.Width = 7;
			eField.Font.FontType = FontType.Medium;
			eField.Value = "Applic.";
			eRow.AddField(eField);

			AddPipe(eRow);

            eField = eRow.NewField();
            eField.Width = 9;
            eField.Font.FontType = FontType.Medium;
            eField.Value = "Fornitore";
            eRow.AddField(eField); 

			AddPipe(eRow);

			eField = eRow.NewField();
			eField.Width = 20;
			eField.Font.FontType = FontType.Medium;
			eField.Value = "Cognome";
			eRow.AddField(eField);

			AddPipe(eRow);

			eField = eRow.NewField();
			eField.Width = 20;
			eField.Font.FontType = FontType.Medium;
			eField.Value = "Nome";
			eRow.AddField(eField);

			AddPipe(eRow);

			eField = eRow.NewField();
			eField.Width = 10;
			eField.Font.FontType = FontType.Medium;
			eField.Value = "Data";
			eRow.AddField(eField);

            AddPipe(eRow);

			eField = eRow.NewField();
			eField.Width = 17;
			eField.Font.FontType = FontType.Medium;
			eField.Value = "Comune di nascita";
			eRow.AddField(eField);

			AddPipe(eRow);

			eField = eRow.NewField();
			eField.Width = 3;
			eField.Font.FontType = FontType.Medium;
			eField.Value = "Pr";
			eRow.AddField(eField);

			AddPipe(eRow);

			eField = eRow.NewField();
			eField.Width = 13;
			eField.Font.FontType = FontType.Medium;
			eField.Value = "Stato domic.";
			eRow.AddField(eField);

			alrilixPdfReport.Detail.AddRow(eRow);

			// The second heading row starts with a blank 5-wide field, so its columns sit to the
			// right of the "Prg." column of the first row.
			eRow = alrilixPdfReport.Detail.NewRow();

			eField = eRow.NewField();
			eField.Width = 5;
			eField.Font.FontType = FontType.Medium;
			eField.Value = " ";
			eRow.AddField(eField);

			AddPipe(eRow);

			eField = eRow.NewField();
			eField.Width = 22;
			eField.Font.FontType = FontType.Medium;
			eField.Value = "Denominazione";
			eRow.AddField(eField);

			AddPipe(eRow);

			eField = eRow.NewField();
			eField.Width = 22;
			eField.Font.FontType = FontType.Medium;
			eField.Value = "Città estera";
			eRow.AddField(eField);

			AddPipe(eRow);

			eField = eRow.NewField();
            eField.Width = 5;
			eField.Font.FontType = FontType.Medium;
			eField.Value = "Stato";
			eRow.AddField(eField);
			
			AddPipe(eRow);

			eField = eRow.NewField();
			eField.Width = 16;
			eField.Font.FontType = FontType.Medium;
			eField.Value = "Indirizzo estero" ;
			eRow.AddField(eField);

			AddPipe(eRow);

		    eField = eRow.NewField();
			eField.Width = 30;
			eField.Font.FontType = FontType.Medium;
			eField.Value = "Codice ident. IVA";
			eRow.AddField(eField);

            // This blank field has no pipe in front of it. Together with "Codice ident. IVA" it
            // pads the row so that the four amount headings start further right.
            eField = eRow.NewField();
			eField.Width = 15;
			eField.Font.FontType = FontType.Medium;
			eField.Value = " ";
			eRow.AddField(eField);

			AddPipe(eRow);

			// The four amount headings are centred with AlignmentType.Middle, the same alignment
			// the amounts use in BuildBL1Data and BuildBL1Total. In order they are Att-Importo,
			// Att-Imposta, Pas-Importo and Pas-Imposta.
			eField = eRow.NewField();
			eField.Width = 11;
            eField.Font.FontType = FontType.Medium;
            eField.Value = "Att-Importo";
            eField.Alignment = AlignmentType.Middle;
            eRow.AddField(eField);

			AddPipe(eRow);
 
			eField = eRow.NewField();
			eField.Width = 11;
            eField.Font.FontType = FontType.Medium;
            eField.Value = "Att-Imposta";
            eField.Alignment = AlignmentType.Middle;
            eRow.AddField(eField);
            
			AddPipe(eRow);

            eField = eRow.NewField();
			eField.Width = 11;
            eField.Font.FontType = FontType.Medium;
            eField.Value = "Pas-Importo";
            eField.Alignment = AlignmentType.Middle;
            eRow.AddField(eField);

            AddPipe(eRow);

			eField = eRow.NewField();
            eField .Width = 11;
            eField.Font.FontType = FontType.Medium;
            eField.Value = "Pas-Imposta";
			eField.Alignment = AlignmentType.Middle;
            eRow.AddField(eField);

			AddPipe(eRow);

			alrilixPdfReport.Detail.AddRow(eRow);

			// This closing interline separates the headings from the first data row.
			alrilixPdfReport.Detail.AddInterline();
		}

		/// <summary>
		/// Writes one BL1 record as two rows, and these line up with the two heading rows built by
		/// BuildBL1Header. The fields use the default font and have no pipes, so for example "Prg."
		/// at width 5 plus a pipe pairs with SupplyRowProgr at width 6.
		/// </summary>
		private void BuildBL1Data(SPFileRowsBL1 row)
		{
			AlrilixPdfField eField = null;
            AlrilixPdfRow eRow = null;
            
			eRow = alrilixPdfReport.Detail.NewRow();

			eField = eRow.NewField();
			eField.Width = 6;
            eField.Value = row.SupplyRowProgr;
            eRow.AddField(eField);

			eField = eRow.NewField();
			eField.Width = 8;
            eField.Value = row.SourceApplTypeC;
            eRow.AddField(eField);

			// The fields ending in C fill the columns under "Applic." and "Cliente". The fields
			// ending in S further on fill the second "Applic." and "Fornitore".
			eField = eRow.NewField();
			eField.Width = 10;
            eField.Value = row.CustSupplCodeC;
            eRow.AddField(eField);

			eField = eRow.NewField();
			eField.Width = 8;
            eField.Value = row.SourceApplTypeS;
            eRow.AddField(eField);

			eField = eRow.NewField();
			eField.Width = 10;
            eField.Value = row.CustSupplCodeS;
            eRow.AddField(eField);
 
			eField = eRow.NewField();
			eField.Width = 21;
            eField.Value = row.FamilyName;
            eRow.AddField(eField);

			eField = eRow.NewField();
			eField.Width = 21;
            eField.Value = row.FirstName;
            eRow.AddField(eField);

			eField = eRow.NewField();
            eField.Width = 11;
            eField.Value = row.BirthDate;
            eRow.AddField(eField);

            eField = eRow.NewField();
            eField.Width = 18;
			eField.Value = row.BirthCity;
			eRow.AddField(eField);

			eField = eRow.NewField();
		    eField.Width = 4;
			eField.Value = row.BirthProvince;
		    eRow.AddField(eField);

			eField = eRow.NewField();
			eField.Width = 14;
			eField.Value = row.ForeignStateCode;
			eRow.AddField(eField);

			alrilixPdfReport.Detail.AddRow(eRow);

			// The second row repeats the blank lead field, widened from 5 to 6, so CompanyName
			// lines up under "Denominazione".
			eRow = alrilixPdfReport.Detail.NewRow();

            eField = eRow.NewField();
			eField.Width = 6;
			eField.Value = " ";
			eRow.AddField(eField);

			eField = eRow.NewField();
			eField.Width = 23;
			eField.Value = row.CompanyName;
			eRow.AddField(eField);

			eField = eRow.NewField();
			eField.Width = 23;
			eField.Value = row.LegalCity;
			eRow.AddField(eField);

			eField = eRow.NewField();
			eField.Width = 6;
			eField.Value = row.LegalStateCode;
			eRow.AddField(eField);

			eField = eRow.NewField();
			eField.Width = 17;
			eField.Value = row.LegalAddress;
			eRow.AddField(eField);

			eField = eRow.NewField();
			eField.Width = 31;
			eField.Value = row.VATCode;
			eRow.AddField(eField);

		    // This blank 14-wide field matches the padding in the heading row. It places the
		    // amounts so that their widths add up to 120 before the first amount, which
		    // BuildBL1Total relies on.
		    eField = eRow.NewField();
			eField.Width = 14;
			eField.Value = " ";
		    eRow.AddField(eField);

			// The CR amounts fill the two "Att-" columns and the DB amounts fill the two "Pas-"
			// columns. All four are formatted with "#,#0", the same format the totals use, so a
			// total and its column render alike.
			eField = eRow.NewField();
			eField.Width = 12;
			eField.Value = row.TaxableAmountCR.ToString("#,#0");
            eField.Alignment = AlignmentType.Middle;
            eRow.AddField(eField);

		    eField = eRow.NewField();
			eField.Width = 12;
			eField.Value = row.VATAmountCR.ToString("#,#0");
            eField.Alignment = AlignmentType.Middle;
			eRow.AddField(eField);

			eField = eRow.NewField();
			eField.Width = 12;
		    eField.Value = row.TaxableAmountDB.ToString("#,#0");
            eField.Alignment = AlignmentType.Middle;
            eRow.AddField(eField);

		    eField = eRow.NewField();
            eField.Width = 12;
            eField.Value = row.VATAmountDB.ToString("#,#0");
            eField.Alignment = AlignmentType.Middle;
			eRow.AddField(eField);

			alrilixPdfReport.Detail.AddRow(eRow);
		}

		/// <summary>
		/// Writes the BL1 totals line. The four arguments have to come in the same CR/DB order as
		/// the data columns, because they are placed purely by position: taxable CR, VAT CR,
		/// taxable DB, VAT DB.
		/// </summary>
		private void BuildBL1Total(AlrilixDecimal totalTaxableAmountCR, AlrilixDecimal totalVATAmountCR, AlrilixDecimal totalTaxableAmountDB, AlrilixDecimal totalVATAmountDB)
		{
			AlrilixPdfField eField = null;
			AlrilixPdfRow eRow = null;
			
			// The leading spaces in this text place the "Totali" label to the right, above the
			// amount columns, and the dashes run across the amount area.
			AddText(alrilixPdfReport.Detail, "                                                                                                                      Totali --------------------------------------------------", 0);

			eRow = alrilixPdfReport.Detail.NewRow();

			// This width comes from the second data row in BuildBL1Data: 6 + 23 + 23 + 6 + 17 + 31
			// + 14 = 120. With it, each 12-wide total falls under its 12-wide amount. If any of
			// those data widths change, this value has to change with them.
			eField = eRow.NewField();
			eField.Width = 120;
			eField.Value = " ";
			eRow.AddField(eField);

			eField = eRow.NewField();
			eField.Width = 12;
            eField.Value = totalTaxableAmountCR.ToString("#,#0");
            eField.Alignment = AlignmentType.Middle;
            eRow.AddField(eField);

		    eField = eRow.NewField();
			eField.Width = 12;
            eField.Value = totalVATAmountCR.ToString("#,#0");
            eField.Alignment = AlignmentType.Middle;
			eRow.AddField(eField);

			eField = eRow.NewField();
			eField.Width = 12;
            eField.Value = totalTaxableAmountDB.ToString("#,#0");
            eField.Alignment = AlignmentType.Middle;
			eRow.AddField(eField);

			eField = eRow.NewField();
			eField.Width = 12;
            eField.Value = totalVATAmountDB.ToString("#,#0");
            eField.Alignment = AlignmentType.Middle;
			eRow.AddField(eField);

			alrilixPdfReport.Detail.AddRow(eRow);

			// This trailing interline separates the totals from whatever the caller writes next.
			alrilixPdfReport.Detail.AddInterline();
		}
		#endregion
    
		#region Build Section  BL2

		/// <summary>
		/// Writes the BL2 title and headings with the same layout as BuildBL1Header, but with one
		/// party code column ("Fornitore") and only the two "Pas-" amount columns. The same rule
		/// holds: each heading plus its pipe pairs with a data field one unit wider in
		/// BuildBL2Data.
		/// </summary>
		private void BuildBL2Header()
		{
			AlrilixPdfField eField = null;
			AlrilixPdfRow eRow = null;

			alrilixPdfReport.Detail.AddInterline();
			AddText(alrilixPdfReport.Detail, "--- Acquisti di servizi da non residenti in forma aggregata -----------------------------------------------------------------------------------------------------------------", 0);
			alrilixPdfReport.Detail.AddInterline();

			eRow = alrilixPdfReport.Detail.NewRow();
			eField = eRow.NewField();
			eField.Width = 5;
			eField.Font.FontType = FontType.Medium;
			eField.Value = "Prg.";
			eRow.AddField(eField);

			AddPipe(eRow);

			eField = eRow.NewField();
			eField.Width = 7;
			eField.Font.FontType = FontType.Medium;
			eField.Value = "Applic.";
			eRow.AddField(eField);

			AddPipe(eRow);

            eField = eRow.NewField();
            eField.Width = 9;
            eField.Font.FontType = FontType.Medium;
            eField.Value = "Fornitore";
            eRow.AddField(eField);

			AddPipe(eRow);

			eField = eRow.NewField();
			eField.Width = 20;
			eField.Font.FontType = FontType.Medium;
			eField.Value = "Cognome";
			eRow.AddField(eField);

			AddPipe(eRow);

			eField = eRow.NewField();
			eField.Width = 20;
			eField.Font.FontType = FontType.Medium;
			eField.Value = "Nome";
			eRow.AddField(eField);

			AddPipe(eRow);

			// "Data" is 14 wide here, against 10 in BL1, and its data field in BuildBL2Data is 15
			// wide.
			eField = eRow.NewField();
			eField.Width = 14;
			eField.Font.FontType = FontType.Medium;
			eField.Value = "Data";
			eRow.AddField(eField);

			AddPipe(eRow);

			eField = eRow.NewField();
			eField.Width = 17;
			eField.Font.FontType = FontType.Medium;
			eField.Value = "Comune di nascita";
			eRow.AddField(eField);

			AddPipe(eRow);

			eField = eRow.NewField();
			eField.Width = 3;
			eField.Font.FontType = FontType.Medium;
			eField.Value = "Pr";
			eRow.AddField(eField);

			AddPipe(eRow);

			eField = eRow.NewField();
			eField.Width = 13;
			eField.Font.FontType = FontType.Medium;
			eField.Value = "Stato domic.";
			eRow.AddField(eField);

			alrilixPdfReport.Detail.AddRow(eRow);

			eRow = alrilixPdfReport.Detail.NewRow();

			eField = eRow.NewField();
			eField.Width = 5;
			eField.Font.FontType = FontType.Medium;
			eField.Value = " ";
			eRow.AddField(eField);

			AddPipe(eRow);

			eField = eRow.NewField();
		 
			eField.Width = 22;
			eField.Font.FontType = FontType.Medium;
			eField.Value = "Denominazione";
			eRow.AddField(eField);

			AddPipe(eRow);

			eField = eRow.NewField();
			eField.Width = 22;
			eField.Font.FontType = FontType.Medium;
			eField.Value = "Città estera";
			eRow.AddField(eField);

			AddPipe(eRow);

			eField = eRow.NewField();
			eField.Width = 5;
			eField.Font.FontType = FontType.Medium;
			eField.Value = "Stato";
			eRow.AddField(eField);

			AddPipe(eRow);

			eField = eRow.NewField();
			eField.Width = 16;
			eField.Font.FontType = FontType.Medium;
			eField.Value = "Indirizzo estero";
			eRow.AddField(eField);

			AddPipe(eRow);

			eField = eRow.NewField();
			eField.Width = 30;
			eField.Font.FontType = FontType.Medium;
			eField.Value = "Codice ident. IVA";
			eRow.AddField(eField);

			AddPipe(eRow);

			// This 37-wide blank takes the place of BL1's padding and its two "Att-" columns. It
			// pushes the two amount headings to the far right of the row.
			eField = eRow.NewField();
			eField.Width = 37;
			eField.Font.FontType = FontType.Medium;
			eField.Value = " ";
			eRow.AddField(eField);

			AddPipe(eRow);

			// Only the "Pas-" amount headings appear here, centred to match the amounts in
			// BuildBL2Data.
			eField = eRow.NewField();
			eField.Width = 11;
			eField.Font.FontType = FontType.Medium;
			eField.Value = "Pas-Importo";
            eField.Alignment = AlignmentType.Middle;
            eRow.AddField(eField);
	
			AddPipe(eRow);

			eField = eRow.NewField();
			eField.Width = 11;
			eField.Font.FontType = FontType.Medium;
			eField.Value = "Pas-Imposta";
            eField.Alignment = AlignmentType.Middle;
            eRow.AddField(eField);
 
			AddPipe(eRow);

			// The second heading row ends with a pipe before it is added, unlike the first row,
			// which ends after "Stato domic.".
			alrilixPdfReport.Detail.AddRow(eRow);

			alrilixPdfReport.Detail.AddInterline();
		}

		/// <summary>
		/// Writes one BL2 record as two rows that match BuildBL2Header. Each field is one wider
		/// than its heading and has no pipe. Unlike BL1, the record has a single SourceApplType and
		/// CustSupplCode.
		/// </summary>
		private void BuildBL2Data(SPFileRowsBL2 row)
		{
			AlrilixPdfField eField = null;
			AlrilixPdfRow eRow = null;

			eRow = alrilixPdfReport.Detail.NewRow();

			eField = eRow.NewField();
			eField.Width = 6;
			eField.Value = row.SupplyRowProgr;
			eRow.AddField(eField);

			eField = eRow.NewField();
			eField.Width = 8;
			eField.Value = row.SourceApplType;
			eRow.AddField(eField);

			eField = eRow.NewField();
			eField.Width = 10;
			eField.Value = row.CustSupplCode;
			eRow.AddField(eField);

			eField = eRow.NewField();
			eField.Width = 21;
			eField.Value = row.FamilyName;
			eRow.AddField(eField);

			eField = eRow.NewField();
			eField.Width = 21;
			eField.Value = row.FirstName;
			eRow.AddField(eField);

			// This width of 15 matches the 14-wide "Data" heading plus its pipe.
			eField = eRow.NewField();
			eField.Width = 15;
			eField.Value = row.BirthDate;
			eRow.AddField(eField);

			eField = eRow.NewField();
			eField.Width = 18;
			eField.Value = row.BirthCity;
			eRow.AddField(eField);

			eField = eRow.NewField();
			eField.Width = 4;
            eField.Value = row.BirthProvince;
			eRow.AddField(eField);

			eField = eRow.NewField();
			eField.Width = 14;
			eField.Value = row.ForeignStateCode;
			eRow.AddField(eField);

			alrilixPdfReport.Detail.AddRow(eRow);

			eRow = alrilixPdfReport.Detail.NewRow();

			eField = eRow.NewField();
			eField.Width = 6;
			eField.Value = " ";
			eRow.AddField(eField);

			eField = eRow.NewField();
			eField.Width = 23;
			eField.Value = row.CompanyName;
			eRow.AddField(eField);

			eField = eRow.NewField();
			eField.Width = 23;
			eField.Value = row.LegalCity;
			eRow.AddField(eField);

			eField = eRow.NewField();
			eField.Width = 6;
			eField.Value = row.LegalStateCode;
			eRow.AddField(eField);

			eField = eRow.NewField();
			eField.Width = 17;
			eField.Value = row.LegalAddress;
			eRow.AddField(eField);

			eField = eRow.NewField();
			eField.Width = 31;
			eField.Value = row.VATCode;
			eRow.AddField(eField);

			// This blank matches the 37-wide heading blank. It brings the width before the amounts
			// to 143, which BuildBL2Total uses.
			eField = eRow.NewField();
			eField.Width = 37;
			eField.Value = " ";
			eRow.AddField(eField);

		    // TaxableAmount and VATAmount fill the "Pas-Importo" and "Pas-Imposta" columns. They
		    // are formatted with "#,#0", like the totals.
		    eField = eRow.NewField();
			eField.Width = 12;
			eField.Value = row.TaxableAmount.ToString("#,#0");
            eField.Alignment = AlignmentType.Middle;
			eRow.AddField(eField);
			
		    eField = eRow.NewField();
			eField.Width = 12;
            eField.Value = row.VATAmount.ToString("#,#0");
            eField.Alignment = AlignmentType.Middle;
            eRow.AddField(eField);

			alrilixPdfReport.Detail.AddRow(eRow);
		}

		/// <summary>
		/// Writes the BL2 totals line. As in BL1, the two amounts are placed by position, so the
		/// taxable total has to come first.
		/// </summary>
		private void BuildBL2Total(AlrilixDecimal totalTaxableAmount, AlrilixDecimal totalVATAmount)
		{
	  	    AlrilixPdfField eField = null;
			AlrilixPdfRow eRow = null;

			// The leading spaces here are longer than in BL1, which moves the "Totali" label
			// further right above BL2's two amount columns.
			AddText(alrilixPdfReport.Detail, "                                                                                                                                              Totali -------------------------", 0);
			
			eRow = alrilixPdfReport.Detail.NewRow();

			eField = eRow.NewField();
			// This width comes from the second data row in BuildBL2Data: 6 + 23 + 23 + 6 + 17 + 31
			// + 37 = 143. With it, each total sits under its 12-wide amount, and it must follow
			// any change to those widths.
			eField.Width = 143;
			eField.Value = " ";
			eRow.AddField(eField);

			eField = eRow.NewField();
			eField.Width = 12;
            eField.Value = totalTaxableAmount.ToString("#,#0");
            eField.Alignment = AlignmentType.Middle;
            eRow.AddField(eField);

		    eField = eRow.NewField();
			eField.Width = 12;
            eField.Value = totalVATAmount.ToString("#,#0");
            eField.Alignment = AlignmentType.Middle;
			eRow.AddField(eField);
			
			alrilixPdfReport.Detail.AddRow(eRow);

			// This trailing interline closes the section, as in BL1.
			alrilixPdfReport.Detail.AddInterline();
		}
        #endregion
    }
}
