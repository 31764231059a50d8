/*
 * Builds a landscape PDF that lists, for each selected telematic supply, the stored communication
 * data and its detail rows, then saves it to the requested output file. BuildPdfReport drives the
 * whole run. It creates a fresh AlrilixPdfReport and writes the centred title into the page
 * header. Then, for each supply number, it loads the business object through Read and calls Build
 * when a record is found. Build prints a master block and then up to five tables, each produced by
 * a header method plus a data method called once per row. All these methods write into the shared
 * alrilixPdfReport field, so they only work inside BuildPdfReport, and each header method must
 * keep its column widths in step with its data method.
 */
using BelriVel.PdfReport;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.BusinessObjects;
using BelriVel.eFiscali.SupplyVATOperations.Objects;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;

namespace BelriVel.eFiscali.SupplyVATOperations.BS.Reports
{
	/// <summary>
	/// Holds one business object for its whole life and one PDF document per BuildPdfReport call.
	/// The document is replaced on every call, while the business object is reloaded by Read for
	/// each supply, so afterwards it holds whatever the last Read left in it.
	/// </summary>
	public class C3FileCommunicationReport
	{
		/// <summary>
		/// Centred in the page header by AddTextCentered. At 35 characters against
		/// LineCharacterNumber 123, it is indented by (123 - 35) / 2 = 44.
		/// </summary>
		private const string ReportTitle = "Stampa comunicazione dati 3000 euro";

		private C3FileCommunicationReportParams reportParams;
		private Framework.Connections.Connection connection;
		private Framework.AlrilixSystem.InfoSystem infoSystem;
		/// <summary>
		/// Document under construction. It is replaced at the start of each BuildPdfReport call,
		/// and every row-writing helper reads it, so those helpers must only run inside
		/// BuildPdfReport.
		/// </summary>
		private AlrilixPdfReport alrilixPdfReport;
		private C3CommunicationDataValidator dataValidator;
		/// <summary>
		/// Single business object reused for every supply: Read loads a supply into it, and Build
		/// then reads its header properties and its five row collections directly.
		/// </summary>
		private C3FileCommunicationBS business;

		/// <summary>
		/// Keeps the connection and system info and creates the business object once, so one report
		/// instance can print many supplies and can be asked for several reports.
		/// </summary>
		public C3FileCommunicationReport(Framework.Connections.Connection connection, Framework.AlrilixSystem.InfoSystem infoSystem)
		{
			this.connection = connection;

			this.infoSystem = infoSystem;

			// The factory is asked for the type by its full name, with the same connection and
			// system info. The explicit cast throws InvalidCastException if the factory hands back
			// an object of another type.
			business = (C3FileCommunicationBS)BusinessObjectFactory.CreateInstance(typeof(C3FileCommunicationBS).FullName, connection, infoSystem);

			dataValidator = new C3CommunicationDataValidator();
		}

		/// <summary>
		/// Returns true only when Detail ended up holding at least one object and the file was
		/// saved. If no supply adds anything to Detail, as when TelematicSupplies is empty or every
		/// supply is skipped, no file is written and the result is false. The title rows go to
		/// PageHeader, not Detail, so they alone never make the result true.
		/// </summary>
		public bool BuildPdfReport(C3FileCommunicationReportParams reportParams)
		{
			// Stays false unless the save below runs.
			bool officialPrinting = false;

			this.reportParams = reportParams;

			// A new document on every call, so nothing from an earlier call carries over. The
			// orientation is fixed here at construction, before any row is added.
			alrilixPdfReport = new AlrilixPdfReport(PaperOrientation.Landscape);
            // One key object is reused for all supplies. Only SupplyProgr is overwritten before
            // each Read, so every other key member keeps the value it had at construction.
            C3FileDataHeadKey C3FileDataHeadKey = new C3FileDataHeadKey();

			// The title is written once per call, before any supply is read, so it is present
			// however many supplies are found.
			BuildTitle();

			//1.0 ciclo sulle forniture
			foreach(int supplyProgr in reportParams.TelematicSupplies)
			{
                // Any exception while reading or printing one supply is caught and discarded, and
                // the loop continues with the next supply number. Rows that Build had already
                // added for that supply before the exception stay in the report, and the return
                // value still depends only on whether Detail has content.
                try
                {
                    // Example: with TelematicSupplies = {5, 9}, the first pass reads and prints
                    // supply 5. The second pass overwrites SupplyProgr with 9 and reads again into
                    // the same business object, replacing what supply 5 had loaded.
                    C3FileDataHeadKey.SupplyProgr = supplyProgr;
                    business.Read(C3FileDataHeadKey);

                    // When Read leaves CurrentKey null, the supply is skipped and adds nothing to
                    // the report.
                    if (business.CurrentKey != null)
                    {
                        //Stampa dati forniture
                        Build(business);
                    }
                }
                catch { }
			}

            //Piede pag. report
			BuidPageFooter();
			

			//Salvataggio report su file
			if(alrilixPdfReport.Detail.ObjectsCount > 0)
			{
				// The path comes from the parameters passed to this call. The save has to come
				// after the loop and the footer step so that every row is in the document when it
				// is written.
				alrilixPdfReport.Save(reportParams.OutputFile);
				officialPrinting = true;
			}

			// True means a file was written to OutputFile. False means nothing was saved.
			return officialPrinting;
		}

		/// <summary>
		/// Frames the title between two dashed separator rows in the page header: a line indented
		/// by 2, the title centred against LineCharacterNumber, then another identical line.
		/// </summary>
		private void BuildTitle()
		{
			AddLine(alrilixPdfReport.PageHeader);
			AddTextCentered(alrilixPdfReport.PageHeader, ReportTitle);
			AddLine(alrilixPdfReport.PageHeader);
		}

		/// <summary>
		/// Prints one supply: the master block first, then the detail sections in a fixed order
		/// (non-VAT subjects, VAT subjects, non-residents, VAT-subject variation notes,
		/// non-resident variation notes). A section's title and column headings are printed only
		/// when its collection has rows, so an empty collection leaves no trace. The order of the
		/// calls here, not the order of the methods in the class, decides the printed order.
		/// </summary>
		private void Build(C3FileCommunicationBS business)
		{
			BuildMasterHeader();

			BuildMasterData(business);

            // Soggetti non titolari di partita iva
            if (business.C3FileDataNVCRowss.Count > 0)
            {
                // Headings are printed once, before the first row, and only because the count
                // checked above is non-zero.
                BuildNVCHeader();

                foreach (C3FileDataNVCRows C3FileDataNVCRows in business.C3FileDataNVCRowss)
                {
                    BuildNVCData(C3FileDataNVCRows);
                }
            }

            // Soggetti titolari di partita iva
            if (business.C3FileDataVCRowss.Count > 0)
            {
                // Same pattern: one heading block, then one table row per VAT-subject entry.
                BuildVCHeader();

                foreach (C3FileDataVCRows C3FileDataVCRows in business.C3FileDataVCRowss)
                {
                    BuildVCData(C3FileDataVCRows);
                }
            }

            // Soggetti non residenti
            if (business.C3FileDataNFCRowss.Count > 0)
            {
                // Non-resident entries take two report rows each, under a two-row heading.
                BuildNFCHeader();

                foreach (C3FileDataNFCRows C3FileDataNFCRows in business.C3FileDataNFCRowss)
                {
                    BuildNFCData(C3FileDataNFCRows);
                }
            }

            // Soggetti titolari di partita iva - note variazioni
            if (business.C3FileDataVCVNRowss.Count > 0)
            {
                // Variation notes of VAT subjects are listed after the non-residents, even though
                // BuildVCVNHeader is declared further down the class.
                BuildVCVNHeader();

                foreach (C3FileDataVCVNRows C3FileDataVCVNRows in business.C3FileDataVCVNRowss)
                {
                    BuildVCVNData(C3FileDataVCVNRows);
                }
            }

            // Soggetti non residenti - note variazioni
            if (business.C3FileDataNFCVNRowss.Count > 0)
            {
                // Last section of the supply. The next supply, if any, starts with
                // BuildMasterData's leading interline.
                BuildNFCVNHeader();

                foreach (C3FileDataNFCVNRows C3FileDataNFCVNRows in business.C3FileDataNFCVNRowss)
                {
                    BuildNFCVNData(C3FileDataNFCVNRows);
                }
            }
		}

		private void BuildMasterHeader()
		{}

		/// <summary>
		/// Writes the supply's master record in four blocks: communication, communication data,
		/// taxpayer, and filing commitment. Each block is opened by a dashed title row and closed
		/// by an interline. Each row is a run of bold label fields, each followed by its value
		/// field. The label and value widths add up to 61 in every pair except the company-name row
		/// (20 + 82), for example 20 + 41, 22 + 39, 45 + 16 and 29 + 32, so the pairs stand under
		/// each other from row to row.
		/// </summary>
		private void BuildMasterData(C3FileCommunicationBS business)
		{
            AlrilixPdfField field = null;
            AlrilixPdfRow row = null;

            // Blank line separating this supply from the title, or from the previous supply's last
            // table.
            alrilixPdfReport.Detail.AddInterline();

            // **************
            // Intestazione *
            // **************

            AddText(alrilixPdfReport.Detail, "--- Comunicazione ----------------------------------------------------------------------------------------------------------------------------------------------------------", 0);

            // Every row is built the same way: NewRow on the section, then NewField, settings and
            // AddField for each cell from left to right, then AddRow on the section.
            row = alrilixPdfReport.Detail.NewRow();

            field = row.NewField();
            // The label width of 20 plus the value width of 41 gives the 61-wide slot that all
            // three pairs on this row use.
            field.Width = 20;
            field.Font.FontType = FontType.Bold;
            field.Value = "Num. fornitura:";
            row.AddField(field);

            field = row.NewField();
            field.Width = 41;
            // The value is assigned as read from the business object. Unlike the amounts in the
            // tables, no format string is applied in this block.
            field.Value = business.SupplyProgr;
            row.AddField(field);

            field = row.NewField();
            field.Width = 20;
            field.Font.FontType = FontType.Bold;
            field.Value = "Creazione:";
            row.AddField(field);

            field = row.NewField();
            field.Width = 41;
            field.Value = business.CreationType;
            row.AddField(field);

            field = row.NewField();
            field.Width = 20;
            field.Font.FontType = FontType.Bold;
            field.Value = "Data di creazione:";
            row.AddField(field);

            field = row.NewField();
            field.Width = 41;
            field.Value = business.MadeDate;
            row.AddField(field);

            alrilixPdfReport.Detail.AddRow(row);

            row = alrilixPdfReport.Detail.NewRow();

            field = row.NewField();
            field.Width = 20;
            field.Font.FontType = FontType.Bold;
            field.Value = "Data gen. file:";
            row.AddField(field);

            field = row.NewField();
            field.Width = 41;
            field.Value = business.FileGenerationDate;
            row.AddField(field);

            field = row.NewField();
            field.Width = 20;
            field.Font.FontType = FontType.Bold;
            field.Value = "Codice azienda:";
            row.AddField(field);

            field = row.NewField();
            field.Width = 41;
            field.Value = business.CompanyCode;
            row.AddField(field);

            field = row.NewField();
            field.Width = 20;
            field.Font.FontType = FontType.Bold;
            field.Value = "Mantieni i dati:";
            row.AddField(field);

            field = row.NewField();
            field.Width = 41;
            // Rendered as SI or NO through IsTrue. Any value for which IsTrue is false, not only
            // an explicit no, prints NO.
            field.Value = business.PreserveFile.IsTrue ? "SI" : "NO";
            row.AddField(field);

            alrilixPdfReport.Detail.AddRow(row);

            alrilixPdfReport.Detail.AddInterline();


            // *********************
            // Dati comunicazione  *
            // *********************

            AddText(alrilixPdfReport.Detail, "--- Dati comunicazione -----------------------------------------------------------------------------------------------------------------------------------------------------", 0);

            // Wider labels such as the two protocol labels take 22, and their values give up the
            // same amount (39), keeping each pair at 61.
            row = alrilixPdfReport.Detail.NewRow();

            field = row.NewField();
            field.Width = 20;
            field.Font.FontType = FontType.Bold;
            field.Value = "Tipologia invio:";
            row.AddField(field);

            field = row.NewField();
            field.Width = 41;
            field.Value = business.SendingType;
            row.AddField(field);

            field = row.NewField();
            field.Width = 22;
            field.Font.FontType = FontType.Bold;
            field.Value = "Protocollo telematico:";
            row.AddField(field);

            field = row.NewField();
            field.Width = 39;
            field.Value = business.ProtocolNumber;
            row.AddField(field);

            field = row.NewField();
            field.Width = 22;
            field.Font.FontType = FontType.Bold;
            field.Value = "Protocollo documento:";
            row.AddField(field);

            field = row.NewField();
            field.Width = 39;
            field.Value = business.ProtocolDocNumber;
            row.AddField(field);

            alrilixPdfReport.Detail.AddRow(row);

            row = alrilixPdfReport.Detail.NewRow();

            field = row.NewField();
            field.Width = 20;
            field.Font.FontType = FontType.Bold;
            field.Value = "Anno:";
            row.AddField(field);

            field = row.NewField();
            field.Width = 41;
            field.Value = business.ReferenceYear;
            row.AddField(field);

            field = row.NewField();
            field.Width = 45;
            field.Font.FontType = FontType.Bold;
            field.Value = "Riferita anche ad altra società incorporata:";
            row.AddField(field);

            field = row.NewField();
            field.Width = 16;
            // Same SI/NO rendering as PreserveFile. The 45-wide label leaves 16 for the value, so
            // the pair still totals 61.
            field.Value = business.CorporateCommunication.IsTrue ? "SI" : "NO";
            row.AddField(field);

            alrilixPdfReport.Detail.AddRow(row);

            alrilixPdfReport.Detail.AddInterline();


            // *********************
            // Dati contribuente   *
            // *********************

            AddText(alrilixPdfReport.Detail, "--- Dati contribuente ------------------------------------------------------------------------------------------------------------------------------------------------------", 0);

            // Taxpayer data shows both the fields for a natural person (names, birth data, sex)
            // and the company name. Each prints whatever the business object holds.
            row = alrilixPdfReport.Detail.NewRow();

            field = row.NewField();
            field.Width = 20;
            field.Font.FontType = FontType.Bold;
            field.Value = "Partita iva:";
            row.AddField(field);

            field = row.NewField();
            field.Width = 41;
            field.Value = business.VATRegNo;
            row.AddField(field);

            field = row.NewField();
            field.Width = 20;
            field.Font.FontType = FontType.Bold;
            field.Value = "Codice fiscale:";
            row.AddField(field);

            field = row.NewField();
            field.Width = 41;
            field.Value = business.FiscalCode;
            row.AddField(field);

            field = row.NewField();
            field.Width = 20;
            field.Font.FontType = FontType.Bold;
            field.Value = "Cognome:";
            row.AddField(field);

            field = row.NewField();
            field.Width = 41;
            field.Value = business.FamilyName;
            row.AddField(field);

            alrilixPdfReport.Detail.AddRow(row);

            row = alrilixPdfReport.Detail.NewRow();

            field = row.NewField();
            field.Width = 20;
            field.Font.FontType = FontType.Bold;
            field.Value = "Nome:";
            row.AddField(field);

            field = row.NewField();
            field.Width = 41;
            field.Value = business.FirstName;
            row.AddField(field);

            field = row.NewField();
            field.Width = 20;
            field.Font.FontType = FontType.Bold;
            field.Value = "Data di nascita:";
            row.AddField(field);

            field = row.NewField();
            field.Width = 41;
            field.Value = business.BirthDate;
            row.AddField(field);

            field = row.NewField();
            field.Width = 20;
            field.Font.FontType = FontType.Bold;
            field.Value = "Comune di nascita:";
            row.AddField(field);

            field = row.NewField();
            field.Width = 41;
            field.Value = business.BirthCity;
            row.AddField(field);

            alrilixPdfReport.Detail.AddRow(row);

            row = alrilixPdfReport.Detail.NewRow();

            field = row.NewField();
            field.Width = 20;
            field.Font.FontType = FontType.Bold;
            field.Value = "Provincia:";
            row.AddField(field);

            field = row.NewField();
            field.Width = 41;
            field.Value = business.BirthProvince;
            row.AddField(field);

            field = row.NewField();
            field.Width = 20;
            field.Font.FontType = FontType.Bold;
            field.Value = "Sesso:";
            row.AddField(field);

            field = row.NewField();
            field.Width = 41;
            field.Value = business.BirthSex;
            row.AddField(field);

            alrilixPdfReport.Detail.AddRow(row);

            row = alrilixPdfReport.Detail.NewRow();

            field = row.NewField();
            field.Width = 20;
            field.Font.FontType = FontType.Bold;
            field.Value = "Denominazione:";
            row.AddField(field);

            field = row.NewField();
            // The company name is the only value on its row, so it gets one wide field of 82
            // instead of a second label/value pair.
            field.Width = 82;
            field.Value = business.CompanyName;
            row.AddField(field);

            alrilixPdfReport.Detail.AddRow(row);

            row = alrilixPdfReport.Detail.NewRow();

            field = row.NewField();
            field.Width = 20;
            field.Font.FontType = FontType.Bold;
            field.Value = "Comune dom. fiscale:";
            row.AddField(field);

            field = row.NewField();
            field.Width = 41;
            field.Value = business.FiscalAddressCity;
            row.AddField(field);

            field = row.NewField();
            field.Width = 24;
            field.Font.FontType = FontType.Bold;
            field.Value = "Provincia dom. fiscale:";
            row.AddField(field);

            field = row.NewField();
            field.Width = 37;
            field.Value = business.FiscalAddressProvince;
            row.AddField(field);

            alrilixPdfReport.Detail.AddRow(row);

            alrilixPdfReport.Detail.AddInterline();


            // ***************************
            // Dati impegno presentazione*
            // ***************************

            AddText(alrilixPdfReport.Detail, "--- Impegno presentazione --------------------------------------------------------------------------------------------------------------------------------------------------", 0);

            row = alrilixPdfReport.Detail.NewRow();

            field = row.NewField();
            // The intermediary label needs 29, so its value drops to 32. The next pair on this row
            // is back to 20 + 41.
            field.Width = 29;
            field.Font.FontType = FontType.Bold;
            field.Value = "Cod. fiscale intermediario:";
            row.AddField(field);

            field = row.NewField();
            field.Width = 32;
            field.Value = business.IntermediaryFiscalCode;
            row.AddField(field);

            field = row.NewField();
            field.Width = 20;
            field.Font.FontType = FontType.Bold;
            field.Value = "N° iscrizione CAF:";
            row.AddField(field);

            field = row.NewField();
            field.Width = 41;
            field.Value = business.CAFNumber;
            row.AddField(field);

            field = row.NewField();
            field.Width = 29;
            field.Font.FontType = FontType.Bold;
            field.Value = "Impegno alla presentazione:";
            row.AddField(field);

            field = row.NewField();
            field.Width = 32;
            field.Value = business.CommitmentType;
            row.AddField(field);

            alrilixPdfReport.Detail.AddRow(row);

            row = alrilixPdfReport.Detail.NewRow();

            field = row.NewField();
            field.Width = 20;
            field.Font.FontType = FontType.Bold;
            field.Value = "Data impegno:";
            row.AddField(field);

            field = row.NewField();
            field.Width = 41;
            field.Value = business.CommitmentDate;
            row.AddField(field);

            alrilixPdfReport.Detail.AddRow(row);
            alrilixPdfReport.Detail.AddInterline();
        }

        /// <summary>
        /// Prints the title and column headings for subjects without a VAT number. Each heading is
        /// followed by a one-wide pipe except the last, so a heading of width N plus its pipe
        /// occupies N + 1. That is exactly the width BuildNVCData gives the matching value: Prg. 5
        /// + 1 = 6, Applic. 7 + 1 = 8, Cliente 11 + 1 = 12, and so on. Changing a width here needs
        /// the same change there.
        /// </summary>
        private void BuildNVCHeader()
        {
            AlrilixPdfField field = null;
            AlrilixPdfRow row = null;

            alrilixPdfReport.Detail.AddInterline();

            AddText(alrilixPdfReport.Detail, "--- Soggetti non titolari di partita iva -----------------------------------------------------------------------------------------------------------------------------------", 0);

            alrilixPdfReport.Detail.AddInterline();

            row = alrilixPdfReport.Detail.NewRow();

            field = row.NewField();
            // Blank interlines above and below the heading row set the table apart from the text
            // around it.
            field.Width = 5;
            field.Font.FontType = FontType.Bold;
            field.Value = "Prg.";
            row.AddField(field);
            AddPipe(row);

            field = row.NewField();
            field.Width = 7;
            field.Font.FontType = FontType.Bold;
            field.Value = "Applic.";
            row.AddField(field);
            AddPipe(row);

            field = row.NewField();
            field.Width = 11;
            field.Font.FontType = FontType.Bold;
            field.Value = "Cliente";
            row.AddField(field);
            AddPipe(row);

            field = row.NewField();
            field.Width = 15;
            field.Font.FontType = FontType.Bold;
            field.Value = "Denominazione";
            row.AddField(field);
            AddPipe(row);

            field = row.NewField();
            field.Width = 16;
            field.Font.FontType = FontType.Bold;
            field.Value = "Codice fiscale";
            row.AddField(field);
            AddPipe(row);

            field = row.NewField();
            field.Width = 10;
            field.Font.FontType = FontType.Bold;
            field.Value = "Data oper.";
            row.AddField(field);
            AddPipe(row);

            field = row.NewField();
            field.Width = 14;
            field.Font.FontType = FontType.Bold;
            field.Value = "Mod. pagamento";
            row.AddField(field);
            AddPipe(row);

            field = row.NewField();
            field.Width = 10;
            field.Font.FontType = FontType.Bold;
            field.Value = "Importo";
            // Right-aligned to sit over the right-aligned amounts that BuildNVCData prints.
            field.Alignment = AlignmentType.Right;
            row.AddField(field);

            alrilixPdfReport.Detail.AddRow(row);

            alrilixPdfReport.Detail.AddInterline();
        }

        /// <summary>
        /// Adds one table row per non-VAT entry, in BuildNVCHeader's column order and with no
        /// pipes. The customer code is printed bare, without the C/F prefix used in the other four
        /// tables.
        /// </summary>
        private void BuildNVCData(C3FileDataNVCRows row)
        {
            AlrilixPdfField field = null;
            AlrilixPdfRow reportRow = null;

            reportRow = alrilixPdfReport.Detail.NewRow();

            field = reportRow.NewField();
            // 6 = heading width 5 plus the pipe that follows the heading.
            field.Width = 6;
            field.Value = row.SupplyRowProgr;
            reportRow.AddField(field);

            field = reportRow.NewField();
            field.Width = 8;
            field.Value = row.SourceApplType;
            reportRow.AddField(field);

            field = reportRow.NewField();
            field.Width = 12;
            field.Value = row.CustSupplCode;
            reportRow.AddField(field);

            field = reportRow.NewField();
            field.Width = 16;
            field.Value = row.CompanyName;
            reportRow.AddField(field);

            field = reportRow.NewField();
            field.Width = 17;
            field.Value = row.FiscalCode;
            reportRow.AddField(field);

            field = reportRow.NewField();
            field.Width = 11;
            field.Value = row.OperationDate;
            reportRow.AddField(field);

            field = reportRow.NewField();
            field.Width = 15;
            // The payment type is turned into a short label by PaymentTypeDecod. Values other than
            // the two split-payment kinds print as the non-split label.
            field.Value = PaymentTypeDecod(row.PaymentType);
            reportRow.AddField(field);

            field = reportRow.NewField();
            field.Width = 11;
            // The format "#,#0" prints the amount with group separators and no decimal digits,
            // using the current culture's separator. For example, 1234567 becomes 1,234,567 where
            // commas group digits and 1.234.567 under Italian settings. A fractional amount is
            // rounded to a whole number.
            field.Value = row.TotalAmount.ToString("#,#0");
            field.Alignment = AlignmentType.Right;
            reportRow.AddField(field);

            alrilixPdfReport.Detail.AddRow(reportRow);
        }


        /// <summary>
        /// Headings for VAT-registered subjects: eleven columns. With their pipes, the widths (6,
        /// 8, 12, 16, 12, 11, 13, 15, 11, 11) match BuildVCData value for value. The final column,
        /// Tipo operazione, is 20 on both sides because no pipe follows it.
        /// </summary>
        private void BuildVCHeader()
        {
            AlrilixPdfField field = null;
            AlrilixPdfRow row = null;

            alrilixPdfReport.Detail.AddInterline();

            AddText(alrilixPdfReport.Detail, "--- Soggetti titolari di partita iva ---------------------------------------------------------------------------------------------------------------------------------------", 0);

            alrilixPdfReport.Detail.AddInterline();

            row = alrilixPdfReport.Detail.NewRow();

            field = row.NewField();
            field.Width = 5;
            field.Font.FontType = FontType.Bold;
            field.Value = "Prg.";
            row.AddField(field);
            AddPipe(row);

            field = row.NewField();
            field.Width = 7;
            field.Font.FontType = FontType.Bold;
            field.Value = "Applic.";
            row.AddField(field);
            AddPipe(row);

            field = row.NewField();
            field.Width = 11;
            field.Font.FontType = FontType.Bold;
            field.Value = "Cli/For";
            row.AddField(field);
            AddPipe(row);

            field = row.NewField();
            field.Width = 15;
            field.Font.FontType = FontType.Bold;
            field.Value = "Denominazione";
            row.AddField(field);
            AddPipe(row);

            field = row.NewField();
            field.Width = 11;
            field.Font.FontType = FontType.Bold;
            field.Value = "Partita IVA";
            row.AddField(field);
            AddPipe(row);

            field = row.NewField();
            field.Width = 10;
            field.Font.FontType = FontType.Bold;
            field.Value = "Data oper.";
            row.AddField(field);
            AddPipe(row);

            field = row.NewField();
            field.Width = 12;
            field.Font.FontType = FontType.Bold;
            field.Value = "Num. fattura";
            row.AddField(field);
            AddPipe(row);

            field = row.NewField();
            field.Width = 14;
            field.Font.FontType = FontType.Bold;
            field.Value = "Mod. pagamento";
            row.AddField(field);
            AddPipe(row);

            field = row.NewField();
            field.Width = 10;
            field.Font.FontType = FontType.Bold;
            field.Value = "Imponibile";
            field.Alignment = AlignmentType.Right;
            row.AddField(field);
            AddPipe(row);

            field = row.NewField();
            field.Width = 10;
            field.Font.FontType = FontType.Bold;
            field.Value = "Imposta";
            field.Alignment = AlignmentType.Right;
            row.AddField(field);
            AddPipe(row);

            // Last heading on the row, so no AddPipe after it.
            field = row.NewField();
            field.Width = 20;
            field.Font.FontType = FontType.Bold;
            field.Value = "Tipo operazione";
            row.AddField(field);

            alrilixPdfReport.Detail.AddRow(row);

            alrilixPdfReport.Detail.AddInterline();
        }


        /// <summary>
        /// One row per VAT-registered entry under BuildVCHeader's columns. Compared with
        /// BuildNVCData, it shows the VAT number instead of the fiscal code and adds the invoice
        /// number, taxable amount, tax and operation type.
        /// </summary>
        private void BuildVCData(C3FileDataVCRows row)
        {
            AlrilixPdfField field = null;
            AlrilixPdfRow reportRow = null;

            reportRow = alrilixPdfReport.Detail.NewRow();

            field = reportRow.NewField();
            field.Width = 6;
            field.Value = row.SupplyRowProgr;
            reportRow.AddField(field);

            field = reportRow.NewField();
            field.Width = 8;
            field.Value = row.SourceApplType;
            reportRow.AddField(field);

            field = reportRow.NewField();
            field.Width = 12;
            // The prefix marks the party kind: Customer gives "C ", and any other CustSupplType
            // value gives "F ". For example, customer 00123 prints as "C 00123". The prefix counts
            // toward the 12-wide column.
            field.Value = (row.CustSupplType == CustSupplType.Customer ? "C " : "F ") + row.CustSupplCode;
            reportRow.AddField(field);

            field = reportRow.NewField();
            field.Width = 16;
            field.Value = row.CompanyName;
            reportRow.AddField(field);

            field = reportRow.NewField();
            field.Width = 12;
            field.Value = row.VATRegNo;
            reportRow.AddField(field);

            field = reportRow.NewField();
            field.Width = 11;
            field.Value = row.OperationDate;
            reportRow.AddField(field);

            field = reportRow.NewField();
            field.Width = 13;
            field.Value = row.InvoiceNumber;
            reportRow.AddField(field);

            field = reportRow.NewField();
            field.Width = 15;
            field.Value = PaymentTypeDecod(row.PaymentType);
            reportRow.AddField(field);

            field = reportRow.NewField();
            field.Width = 11;
            field.Value = row.TaxableAmount.ToString("#,#0");
            field.Alignment = AlignmentType.Right;
            reportRow.AddField(field);

            field = reportRow.NewField();
            field.Width = 11;
            // The tax uses the same "#,#0" format as the taxable amount, so both columns round to
            // whole units.
            field.Value = row.VATAmount.ToString("#,#0");
            field.Alignment = AlignmentType.Right;
            reportRow.AddField(field);

            field = reportRow.NewField();
            field.Width = 20;
            // The operation type is printed as one of the two labels from OperationTypeDecod.
            field.Value = OperationTypeDecod(row.OperationType);
            reportRow.AddField(field);

            alrilixPdfReport.Detail.AddRow(reportRow);
        }

        /// <summary>
        /// One row per variation note of a VAT-registered subject, under BuildVCVNHeader's fourteen
        /// columns. The note's own number, taxable amount and tax are followed by the date and
        /// number of the invoice it rectifies, then the two credit/debit variation values. Each
        /// width is its heading width plus one for the pipe, so both methods must change together.
        /// </summary>
        private void BuildVCVNData(C3FileDataVCVNRows row)
        {
            AlrilixPdfField field = null;
            AlrilixPdfRow reportRow = null;

            reportRow = alrilixPdfReport.Detail.NewRow();

            field = reportRow.NewField();
            field.Width = 6;
            field.Value = row.SupplyRowProgr;
            reportRow.AddField(field);

            field = reportRow.NewField();
            field.Width = 8;
            field.Value = row.SourceApplType;
            reportRow.AddField(field);

            field = reportRow.NewField();
            field.Width = 12;
            field.Value = (row.CustSupplType == CustSupplType.Customer ? "C " : "F ") + row.CustSupplCode;
            reportRow.AddField(field);
            
            field = reportRow.NewField();
            field.Width = 16;
            field.Value = row.CompanyName;
            reportRow.AddField(field);

            field = reportRow.NewField();
            field.Width = 12;
            field.Value = row.VATRegNo;
            reportRow.AddField(field);

            field = reportRow.NewField();
            field.Width = 17;
            field.Value = row.FiscalCode;
            reportRow.AddField(field);

            field = reportRow.NewField();
            field.Width = 11;
            field.Value = row.OperationDate;
            reportRow.AddField(field);

            field = reportRow.NewField();
            field.Width = 16;
            field.Value = row.VariationNoteNumber;
            reportRow.AddField(field);

            field = reportRow.NewField();
            field.Width = 11;
            field.Value = row.VariationNoteTaxableAmount.ToString("#,#0");
            field.Alignment = AlignmentType.Right;
            reportRow.AddField(field);

            field = reportRow.NewField();
            field.Width = 11;
            field.Value = row.VariationNoteVATAmount.ToString("#,#0");
            field.Alignment = AlignmentType.Right;
            reportRow.AddField(field);
            
            field = reportRow.NewField();
            field.Width = 11;
            field.Value = row.InvoiceRectifiedDate;
            reportRow.AddField(field);
            
            field = reportRow.NewField();
            field.Width = 16;
            field.Value = row.InvoiceRectifiedNumber;
            reportRow.AddField(field);

            field = reportRow.NewField();
            field.Width = 9;
            // The two credit/debit variation values are assigned as stored, with no decoding,
            // unlike the payment and operation types elsewhere.
            field.Value = row.CreditDebitTaxableVar;
            reportRow.AddField(field);

            field = reportRow.NewField();
            field.Width = 10;
            field.Value = row.CreditDebitVATVar;
            reportRow.AddField(field);

            alrilixPdfReport.Detail.AddRow(reportRow);
        }

        /// <summary>
        /// Non-resident headings span two rows because each entry carries more fields than one row
        /// holds. The first row covers identity and domicile (code, names, birth data, state,
        /// company, foreign city). The second covers address, operation date, invoice, payment,
        /// amounts and operation type. BuildNFCData prints its values in the same two-row shape,
        /// each value one wider than its heading to take up the pipe.
        /// </summary>
        private void BuildNFCHeader()
        {
            AlrilixPdfField field = null;
            AlrilixPdfRow row = null;

            alrilixPdfReport.Detail.AddInterline();

            AddText(alrilixPdfReport.Detail, "--- Soggetti non residenti -------------------------------------------------------------------------------------------------------------------------------------------------", 0);

            alrilixPdfReport.Detail.AddInterline();

            row = alrilixPdfReport.Detail.NewRow();

            field = row.NewField();
            field.Width = 5;
            field.Font.FontType = FontType.Bold;
            field.Value = "Prg.";
            row.AddField(field);
            AddPipe(row);

            field = row.NewField();
            field.Width = 7;
            field.Font.FontType = FontType.Bold;
            field.Value = "Applic.";
            row.AddField(field);
            AddPipe(row);

            field = row.NewField();
            field.Width = 9;
            field.Font.FontType = FontType.Bold;
            field.Value = "Cli/For";
            row.AddField(field);
            AddPipe(row);

            field = row.NewField();
            field.Width = 20;
            field.Font.FontType = FontType.Bold;
            field.Value = "Cognome";
            row.AddField(field);
            AddPipe(row);

            field = row.NewField();
            field.Width = 20;
            field.Font.FontType = FontType.Bold;
            field.Value = "Nome";
            row.AddField(field);
            AddPipe(row);

            field = row.NewField();
            field.Width = 14;
            field.Font.FontType = FontType.Bold;
            field.Value = "Data";
            row.AddField(field);
            AddPipe(row);

            field = row.NewField();
            field.Width = 17;
            field.Font.FontType = FontType.Bold;
            field.Value = "Comune di nascita";
            row.AddField(field);
            AddPipe(row);

            field = row.NewField();
            field.Width = 3;
            field.Font.FontType = FontType.Bold;
            field.Value = "Pr";
            row.AddField(field);
            AddPipe(row);

            field = row.NewField();
            field.Width = 13;
            field.Font.FontType = FontType.Bold;
            field.Value = "Stato domic.";
            row.AddField(field);
            AddPipe(row);

            field = row.NewField();
            field.Width = 22;
            field.Font.FontType = FontType.Bold;
            field.Value = "Denominazione";
            row.AddField(field);
            AddPipe(row);

            field = row.NewField();
            field.Width = 22;
            field.Font.FontType = FontType.Bold;
            field.Value = "Città estera";
            row.AddField(field);

            alrilixPdfReport.Detail.AddRow(row);

            // Second heading row, matching the second row BuildNFCData emits for each entry.
            row = alrilixPdfReport.Detail.NewRow();
            
            field = row.NewField();
            field.Width = 5;
            field.Font.FontType = FontType.Bold;
            field.Value = "Stato";
            row.AddField(field);
            AddPipe(row);

            field = row.NewField();
            field.Width = 16;
            field.Font.FontType = FontType.Bold;
            field.Value = "Indirizzo estero";
            row.AddField(field);
            AddPipe(row);

            field = row.NewField();
            field.Width = 10;
            field.Font.FontType = FontType.Bold;
            field.Value = "Data oper.";
            row.AddField(field);
            AddPipe(row);

            field = row.NewField();
            field.Width = 12;
            field.Font.FontType = FontType.Bold;
            field.Value = "Num. fattura";
            row.AddField(field);
            AddPipe(row);

            field = row.NewField();
            field.Width = 14;
            field.Font.FontType = FontType.Bold;
            field.Value = "Mod. pagamento";
            row.AddField(field);
            AddPipe(row);

            field = row.NewField();
            field.Width = 10;
            field.Font.FontType = FontType.Bold;
            field.Value = "Imponibile";
            field.Alignment = AlignmentType.Right;
            row.AddField(field);
            AddPipe(row);

            field = row.NewField();
            field.Width = 10;
            field.Font.FontType = FontType.Bold;
            field.Value = "Imposta";
            field.Alignment = AlignmentType.Right;
            row.AddField(field);
            AddPipe(row);

            field = row.NewField();
            field.Width = 20;
            field.Font.FontType = FontType.Bold;
            field.Value = "Tipo operazione";
            row.AddField(field);

            alrilixPdfReport.Detail.AddRow(row);

            alrilixPdfReport.Detail.AddInterline();
        }

        /// <summary>
        /// Same two-row layout as BuildNFCHeader, with an identical first row. The second row drops
        /// invoice number, payment and operation type and instead shows the note number, the
        /// rectified invoice's date and number, and the two variation columns.
        /// </summary>
        private void BuildNFCVNHeader()
        {
            AlrilixPdfField field = null;
            AlrilixPdfRow row = null;

            alrilixPdfReport.Detail.AddInterline();

            // The title text is printed as written, dashes included, with indentation 0 so it
            // starts at the margin.
            AddText(alrilixPdfReport.Detail, "--- Soggetti non residenti - note variazione -------------------------------------------------------------------------------------------------------------------------------", 0);

            alrilixPdfReport.Detail.AddInterline();

            row = alrilixPdfReport.Detail.NewRow();

            field = row.NewField();
            field.Width = 5;
            field.Font.FontType = FontType.Bold;
            field.Value = "Prg.";
            row.AddField(field);
            AddPipe(row);

            field = row.NewField();
            field.Width = 7;
            field.Font.FontType = FontType.Bold;
            field.Value = "Applic.";
            row.AddField(field);
            AddPipe(row);

            field = row.NewField();
            field.Width = 9;
            field.Font.FontType = FontType.Bold;
            field.Value = "Cli/For";
            row.AddField(field);
            AddPipe(row);

            field = row.NewField();
            field.Width = 20;
            field.Font.FontType = FontType.Bold;
            field.Value = "Cognome";
            row.AddField(field);
            AddPipe(row);

            field = row.NewField();
            field.Width = 20;
            field.Font.FontType = FontType.Bold;
            field.Value = "Nome";
            row.AddField(field);
            AddPipe(row);

            field = row.NewField();
            field.Width = 14;
            field.Font.FontType = FontType.Bold;
            field.Value = "Data";
            row.AddField(field);
            AddPipe(row);

            field = row.NewField();
            field.Width = 17;
            field.Font.FontType = FontType.Bold;
            field.Value = "Comune di nascita";
            row.AddField(field);
            AddPipe(row);

            field = row.NewField();
            field.Width = 3;
            field.Font.FontType = FontType.Bold;
            field.Value = "Pr";
            row.AddField(field);
            AddPipe(row);

            field = row.NewField();
            field.Width = 13;
            field.Font.FontType = FontType.Bold;
            field.Value = "Stato domic.";
            row.AddField(field);
            AddPipe(row);

            field = row.NewField();
            field.Width = 22;
            field.Font.FontType = FontType.Bold;
            field.Value = "Denominazione";
            row.AddField(field);
            AddPipe(row);

            field = row.NewField();
            field.Width = 22;
            field.Font.FontType = FontType.Bold;
            field.Value = "Città estera";
            row.AddField(field);

            alrilixPdfReport.Detail.AddRow(row);

            row = alrilixPdfReport.Detail.NewRow();

            field = row.NewField();
            field.Width = 5;
            field.Font.FontType = FontType.Bold;
            field.Value = "Stato";
            row.AddField(field);
            AddPipe(row);

            field = row.NewField();
            field.Width = 16;
            field.Font.FontType = FontType.Bold;
            field.Value = "Indirizzo estero";
            row.AddField(field);
            AddPipe(row);

            field = row.NewField();
            field.Width = 10;
            field.Font.FontType = FontType.Bold;
            field.Value = "Data oper.";
            row.AddField(field);
            AddPipe(row);

            field = row.NewField();
            field.Width = 15;
            field.Font.FontType = FontType.Bold;
            field.Value = "Num. nota";
            row.AddField(field);
            AddPipe(row);

            field = row.NewField();
            field.Width = 10;
            field.Font.FontType = FontType.Bold;
            field.Value = "Imponibile";
            field.Alignment = AlignmentType.Right;
            row.AddField(field);
            AddPipe(row);

            field = row.NewField();
            field.Width = 10;
            field.Font.FontType = FontType.Bold;
            field.Value = "Imposta";
            field.Alignment = AlignmentType.Right;
            row.AddField(field);
            AddPipe(row);

            field = row.NewField();
            field.Width = 10;
            field.Font.FontType = FontType.Bold;
            field.Value = "Data fatt.";
            row.AddField(field);
            AddPipe(row);

            field = row.NewField();
            field.Width = 15;
            field.Font.FontType = FontType.Bold;
            field.Value = "Num. fatt.";
            row.AddField(field);
            AddPipe(row);

            field = row.NewField();
            field.Width = 11;
            field.Font.FontType = FontType.Bold;
            field.Value = "Var. impon. ";
            row.AddField(field);
            AddPipe(row);

            field = row.NewField();
            field.Width = 12;
            field.Font.FontType = FontType.Bold;
            field.Value = "Var. imposta";
            row.AddField(field);

            alrilixPdfReport.Detail.AddRow(row);

            alrilixPdfReport.Detail.AddInterline();
        }

        /// <summary>
        /// Fourteen single-row headings for VAT-subject variation notes. Besides the VAT number,
        /// this table also shows the fiscal code. To fit, the last two columns use shortened labels
        /// at widths 8 and 9.
        /// </summary>
        private void BuildVCVNHeader()
        {
            AlrilixPdfField field = null;
            AlrilixPdfRow row = null;

            alrilixPdfReport.Detail.AddInterline();

            AddText(alrilixPdfReport.Detail, "--- Soggetti residenti - note variazione -----------------------------------------------------------------------------------------------------------------------------------", 0);

            alrilixPdfReport.Detail.AddInterline();

            row = alrilixPdfReport.Detail.NewRow();

            field = row.NewField();
            field.Width = 5;
            field.Font.FontType = FontType.Bold;
            field.Value = "Prg.";
            row.AddField(field);
            AddPipe(row);

            field = row.NewField();
            field.Width = 7;
            field.Font.FontType = FontType.Bold;
            field.Value = "Applic.";
            row.AddField(field);
            AddPipe(row);

            field = row.NewField();
            field.Width = 11;
            field.Font.FontType = FontType.Bold;
            field.Value = "Cli/For";
            row.AddField(field);
            AddPipe(row);

            field = row.NewField();
            field.Width = 15;
            field.Font.FontType = FontType.Bold;
            field.Value = "Denominazione";
            row.AddField(field);
            AddPipe(row);

            field = row.NewField();
            field.Width = 11;
            field.Font.FontType = FontType.Bold;
            field.Value = "Partita IVA";
            row.AddField(field);
            AddPipe(row);

            field = row.NewField();
            field.Width = 16;
            field.Font.FontType = FontType.Bold;
            field.Value = "Codice fiscale";
            row.AddField(field);
            AddPipe(row);

            field = row.NewField();
            field.Width = 10;
            field.Font.FontType = FontType.Bold;
            field.Value = "Data oper.";
            row.AddField(field);
            AddPipe(row);

            field = row.NewField();
            field.Width = 15;
            field.Font.FontType = FontType.Bold;
            field.Value = "Num. nota";
            row.AddField(field);
            AddPipe(row);

            field = row.NewField();
            field.Width = 10;
            field.Font.FontType = FontType.Bold;
            field.Value = "Imponibile";
            field.Alignment = AlignmentType.Right;
            row.AddField(field);
            AddPipe(row);

            field = row.NewField();
            field.Width = 10;
            field.Font.FontType = FontType.Bold;
            field.Value = "Imposta";
            field.Alignment = AlignmentType.Right;
            row.AddField(field);
            AddPipe(row);

            field = row.NewField();
            field.Width = 10;
            field.Font.FontType = FontType.Bold;
            field.Value = "Data fatt.";
            row.AddField(field);
            AddPipe(row);

            field = row.NewField();
            field.Width = 15;
            field.Font.FontType = FontType.Bold;
            field.Value = "Num. fatt.";
            row.AddField(field);
            AddPipe(row);

            // 8 + 1 for the pipe matches the 9 that BuildVCVNData gives the taxable-variation
            // value.
            field = row.NewField();
            field.Width = 8;
            field.Font.FontType = FontType.Bold;
            field.Value = "V.impon.";
            row.AddField(field);
            AddPipe(row);

            field = row.NewField();
            field.Width = 9;
            field.Font.FontType = FontType.Bold;
            field.Value = "V.imposta";
            row.AddField(field);

            alrilixPdfReport.Detail.AddRow(row);

            alrilixPdfReport.Detail.AddInterline();
        }

        /// <summary>
        /// Emits two report rows for each non-resident entry, mirroring the two heading rows. The
        /// first row holds the identity and domicile data. The second row starts with
        /// ForeignStateCode2 under Stato and FiscalAddress under Indirizzo estero, then gives the
        /// operation date, invoice number, payment type, amounts and operation type.
        /// </summary>
        private void BuildNFCData(C3FileDataNFCRows row)
        {
            AlrilixPdfField field = null;
            AlrilixPdfRow reportRow = null;

            reportRow = alrilixPdfReport.Detail.NewRow();

            field = reportRow.NewField();
            field.Width = 6;
            field.Value = row.SupplyRowProgr;
            reportRow.AddField(field);

            field = reportRow.NewField();
            field.Width = 8;
            field.Value = row.SourceApplType;
            reportRow.AddField(field);

            field = reportRow.NewField();
            field.Width = 10;
            // Uses the same C/F prefix rule as BuildVCData, here in a 10-wide column to match the
            // 9-wide Cli/For heading plus its pipe.
            field.Value = (row.CustSupplType == CustSupplType.Customer ? "C " : "F ") + row.CustSupplCode;
            reportRow.AddField(field);

            field = reportRow.NewField();
            field.Width = 21;
            field.Value = row.FamilyName;
            reportRow.AddField(field);

            field = reportRow.NewField();
            field.Width = 21;
            field.Value = row.FirstName;
            reportRow.AddField(field);

            field = reportRow.NewField();
            field.Width = 15;
            field.Value = row.BirthDate;
            reportRow.AddField(field);

            field = reportRow.NewField();
            field.Width = 18;
            field.Value = row.BirthCity;
            reportRow.AddField(field);

            field = reportRow.NewField();
            field.Width = 4;
            field.Value = row.BirthProvince;
            reportRow.AddField(field);

            field = reportRow.NewField();
            field.Width = 14;
            // ForeignStateCode fills the column headed Stato domic. The second row's
            // ForeignStateCode2 fills the column headed Stato.
            field.Value = row.ForeignStateCode;
            reportRow.AddField(field);

            field = reportRow.NewField();
            field.Width = 23;
            field.Value = row.CompanyName;
            reportRow.AddField(field);

            field = reportRow.NewField();
            field.Width = 23;
            field.Value = row.FiscalAddressCity;
            reportRow.AddField(field);

            alrilixPdfReport.Detail.AddRow(reportRow);

            // Second row of the same entry. It is added straight after the first so the two rows
            // read as one record.
            reportRow = alrilixPdfReport.Detail.NewRow();

            field = reportRow.NewField();
            field.Width = 6;
            // 6 = the 5-wide Stato heading plus its pipe, keeping this row's columns in line with
            // the second heading row.
            field.Value = row.ForeignStateCode2;
            reportRow.AddField(field);

            field = reportRow.NewField();
            field.Width = 17;
            field.Value = row.FiscalAddress;
            reportRow.AddField(field);

            field = reportRow.NewField();
            field.Width = 11;
            field.Value = row.OperationDate;
            reportRow.AddField(field);

            field = reportRow.NewField();
            field.Width = 13;
            field.Value = row.InvoiceNumber;
            reportRow.AddField(field);

            field = reportRow.NewField();
            field.Width = 15;
            field.Value = PaymentTypeDecod(row.PaymentType);
            reportRow.AddField(field);

            field = reportRow.NewField();
            field.Width = 11;
            field.Value = row.TaxableAmount.ToString("#,#0");
            field.Alignment = AlignmentType.Right;
            reportRow.AddField(field);

            field = reportRow.NewField();
            field.Width = 11;
            field.Value = row.VATAmount.ToString("#,#0");
            field.Alignment = AlignmentType.Right;
            reportRow.AddField(field);

            field = reportRow.NewField();
            field.Width = 20;
            field.Value = OperationTypeDecod(row.OperationType);
            reportRow.AddField(field);

            alrilixPdfReport.Detail.AddRow(reportRow);
        }

        /// <summary>
        /// Two rows per non-resident variation note. The first row has the same content and widths
        /// as BuildNFCData's first row. The second gives the address, operation date, note number
        /// and amounts, the rectified invoice's date and number, and the two credit/debit values.
        /// </summary>
        private void BuildNFCVNData(C3FileDataNFCVNRows row)
        {
            AlrilixPdfField field = null;
            AlrilixPdfRow reportRow = null;

            reportRow = alrilixPdfReport.Detail.NewRow();

            field = reportRow.NewField();
            field.Width = 6;
            field.Value = row.SupplyRowProgr;
            reportRow.AddField(field);

            field = reportRow.NewField();
            field.Width = 8;
            field.Value = row.SourceApplType;
            reportRow.AddField(field);

            field = reportRow.NewField();
            field.Width = 10;
            // Same C/F prefix rule: "C " for Customer, "F " for anything else.
            field.Value = (row.CustSupplType == CustSupplType.Customer ? "C " : "F ") + row.CustSupplCode;
            reportRow.AddField(field);
            
            field = reportRow.NewField();
            field.Width = 21;
            field.Value = row.FamilyName;
            reportRow.AddField(field);

            field = reportRow.NewField();
            field.Width = 21;
            field.Value = row.FirstName;
            reportRow.AddField(field);

            field = reportRow.NewField();
            field.Width = 15;
            field.Value = row.BirthDate;
            reportRow.AddField(field);

            field = reportRow.NewField();
            field.Width = 18;
            field.Value = row.BirthCity;
            reportRow.AddField(field);

            field = reportRow.NewField();
            field.Width = 4;
            field.Value = row.BirthProvince;
            reportRow.AddField(field);

            field = reportRow.NewField();
            field.Width = 14;
            field.Value = row.ForeignStateCode;
            reportRow.AddField(field);

            field = reportRow.NewField();
            field.Width = 23;
            field.Value = row.CompanyName;
            reportRow.AddField(field);

            field = reportRow.NewField();
            field.Width = 23;
            field.Value = row.FiscalAddressCity;
            reportRow.AddField(field);

            alrilixPdfReport.Detail.AddRow(reportRow);


            // Second row of the note. Its widths follow the second heading row of BuildNFCVNHeader
            // plus one per pipe, for example Num. nota 15 + 1 = 16.
            reportRow = alrilixPdfReport.Detail.NewRow();

            field = reportRow.NewField();
            field.Width = 6;
            field.Value = row.ForeignStateCode2;
            reportRow.AddField(field);

            field = reportRow.NewField();
            field.Width = 17;
            field.Value = row.FiscalAddress;
            reportRow.AddField(field);

            field = reportRow.NewField();
            field.Width = 11;
            field.Value = row.OperationDate;
            reportRow.AddField(field);
            
            field = reportRow.NewField();
            field.Width = 16;
            field.Value = row.VariationNoteNumber;
            reportRow.AddField(field);

            field = reportRow.NewField();
            field.Width = 11;
            field.Value = row.VariationNoteTaxableAmount.ToString("#,#0");
            field.Alignment = AlignmentType.Right;
            reportRow.AddField(field);

            field = reportRow.NewField();
            field.Width = 11;
            field.Value = row.VariationNoteVATAmount.ToString("#,#0");
            field.Alignment = AlignmentType.Right;
            reportRow.AddField(field);
            
            field = reportRow.NewField();
            field.Width = 11;
            field.Value = row.InvoiceRectifiedDate;
            reportRow.AddField(field);
            
            field = reportRow.NewField();
            field.Width = 16;
            field.Value = row.InvoiceRectifiedNumber;
            reportRow.AddField(field);

            // Printed as stored, like the matching values in BuildVCVNData but in wider columns
            // (12 and 13).
            field = reportRow.NewField();
            field.Width = 12;
            field.Value = row.CreditDebitTaxableVar;
            reportRow.AddField(field);

            field = reportRow.NewField();
            field.Width = 13;
            field.Value = row.CreditDebitVATVar;
            reportRow.AddField(field);

            alrilixPdfReport.Detail.AddRow(reportRow);
        }
		
		private void BuidPageFooter()
		{}
		
		
		/// <summary>
		/// Nominal line width in characters, used only for centring. AddTextCentered subtracts the
		/// text length from it and halves the result.
		/// </summary>
		private int LineCharacterNumber
		{
			get { return 123;}
		}
		
		/// <summary>
		/// Appends a one-wide bold "|" field to a heading row. The header methods call it after
		/// every heading except the last, which is why each data field is one wider than its
		/// heading.
		/// </summary>
		private void AddPipe(AlrilixPdfRow alrilixPdfRow)
		{
			// The field is created from the row it is then added to, the same pattern as every
			// other cell.
			AlrilixPdfField alrilixPdfField = alrilixPdfRow.NewField();
			
			alrilixPdfField.Width = 1;
			alrilixPdfField.Font.FontType = FontType.Bold;
			alrilixPdfField.Value = "|";
			
			alrilixPdfRow.AddField(alrilixPdfField);
		}

		private AlrilixPdfField AddLine(AlrilixPdfSection section)
		{
			// A dashed separator on its own row, indented by 2. BuildTitle calls it twice and
			// ignores the returned field.
			return AddText(section, "----------------------------------------------------------------------------------------------------------------------------------------------------------------------------", 2);
		}

		/// <summary>
		/// Indents by half the room left on a 123-character line, using integer division. A
		/// 35-character title gets (123 - 35) / 2 = 44, and a 36-character one gets 87 / 2 = 43.
		/// </summary>
		private AlrilixPdfField AddTextCentered(AlrilixPdfSection section,string msg)
		{
			return AddText(section, msg, (LineCharacterNumber - msg.Length) / 2);
		}

		/// <summary>
		/// Single-field row helper used for titles and separators: it creates one row, applies the
		/// indentation, adds one field holding the message, then adds the row to the given section.
		/// It returns the created field.
		/// </summary>
		private AlrilixPdfField AddText(AlrilixPdfSection section, string msg, int indentation)
		{
			AlrilixPdfRow row = null;
			AlrilixPdfField field = null;

			row = section.NewRow();
			// Indentation applies to the row. The section titles in BuildMasterData and the header
			// methods pass 0, and AddLine passes 2.
			row.AddIndentation(indentation);

			field = row.NewField();
			field.Value = msg;
			row.AddField(field);

			section.AddRow(row);

			return field;
		}

		private void AddInterline(AlrilixPdfSection section)
		{
			section.AddInterline();
		}
		
		/// <summary>
		/// Maps a payment type to its column label: Importo_frazionato gives Frazionato,
		/// Corrispettivi_periodici gives Corr. periodici, and every other value gives Non
		/// frazionato.
		/// </summary>
		private string PaymentTypeDecod(PaymentType value)
        {
			
			switch (value)
            {
                case PaymentType.Importo_frazionato:
                    return "Frazionato";
                case PaymentType.Corrispettivi_periodici:
                    return "Corr. periodici";
                // Catches every remaining enum value, so this method never returns null and never
                // throws.
                default:
                    return "Non frazionato";
            }
        }
		
		/// <summary>
		/// Two-way label: only Acquisto_e_o_prestazione_ricevuta gives the purchase label.
		/// </summary>
		private string OperationTypeDecod(C3OperationType value)
        {
            if (value == C3OperationType.Acquisto_e_o_prestazione_ricevuta)
            {
                return "Acq. beni o servizi";
            }
            else
            {
                // Every other C3OperationType value, whichever it is, prints as a sale of goods or
                // services.
                return "Cess. beni o servizi";
            }
        }
    }
}
