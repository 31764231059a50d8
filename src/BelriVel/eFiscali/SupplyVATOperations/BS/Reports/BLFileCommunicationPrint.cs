/*
 * Builds a landscape PDF that prints, for each requested telematic supply, the stored
 * communication data followed by its black list operation rows and their totals, and saves it to
 * the output file named in the parameters. BuildPdfReport is the only public entry point. It
 * creates a fresh report and writes the centered title into the page header. It then reads each
 * supply number through one shared business object and passes every record found to Build, which
 * writes the master sections, the column headers, one block per sorted row and a totals block. The
 * private builders read the reportParams and alrilixPdfReport fields, which only BuildPdfReport
 * sets, so they must run inside that call.
 */
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;

using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
using BelriVel.eFiscali.SharedObjects;
using BelriVel.eFiscali.SharedObjects.BS;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.SupplyVATOperations.Objects;
using BelriVel.PdfReport;

namespace BelriVel.eFiscali.SupplyVATOperations.BS.Reports
{	
	/// <summary>
	/// Summary description for BLFileCommunicationPrint.
	/// </summary>
	public class BLFileCommunicationPrint
	{
		#region		Constants
		/// <summary>
		/// Printed centered in the page header between two dashed rules; its 17 characters give an
		/// indentation of (123 - 17) / 2 = 53 in AddTextCentered.
		/// </summary>
		private const string ReportTitle = "Stampa Black List";
		#endregion
		
		#region		Fields
		/// <summary>
		/// Set at the start of each BuildPdfReport call. Build reads the sort choice from it, and
		/// BuildMasterData reads the year, month and quarter to decide which fields to print.
		/// </summary>
		private	BLFileCommunicationPrintParams	reportParams;

		private Connection connection;
		private InfoSystem infoSystem;
		/// <summary>
		/// Replaced by a new landscape report on every BuildPdfReport call, so rows from an earlier
		/// call never carry into the next output.
		/// </summary>
		private AlrilixPdfReport alrilixPdfReport;
		private BLCountryCommunicationDataValidator dataValidator;
		/// <summary>
		/// One business object serves all supplies. Each Read reloads its current record and rows,
		/// so Build must consume them before the next Read.
		/// </summary>
		private BLCountryCommunicationBS business;
		#endregion

		#region		Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="BLFileCommunicationPrint"/> class.
		/// </summary>
		/// <param name="connection">The connection.</param>
		/// <param name="infoSystem">The info system.</param>
		public BLFileCommunicationPrint(Connection connection, InfoSystem infoSystem)
		{
			this.connection = connection;
			this.infoSystem = infoSystem;
			// Obtained from the factory by the type's full name, with this connection and info
			// system, then cast; the explicit cast throws if the factory returns an object of
			// another type.
			this.business = (BLCountryCommunicationBS)BusinessObjectFactory
						.CreateInstance(typeof(BLCountryCommunicationBS).FullName, 
						                connection, 
						                infoSystem);
			this.dataValidator = new BLCountryCommunicationDataValidator();
		}
		#endregion
		
		#region		Methods
		/// <summary>
		/// Builds the PDF report.
		/// </summary>
		/// <param name="reportParams">The report params.</param>
		/// <returns></returns>
		public bool BuildPdfReport(BLFileCommunicationPrintParams reportParams)
		{
			// Stays false when the detail section ends up empty; in that case Save is not called
			// and no output file is written.
			bool bRes = false;
			// Kept in a field because Build and BuildMasterData read the sort flag, year, month
			// and quarter from it rather than taking them as arguments.
			this.reportParams = reportParams;
			
			this.alrilixPdfReport = new AlrilixPdfReport(PaperOrientation.Landscape);

			// A single key object is reused for every supply; only SupplyProgr changes between
			// iterations.
			BLFileDataHeadKey key = new BLFileDataHeadKey();
			
			// build title
			BuildTitle();
			
			// Supplies are processed in the order the parameters list them, and each one found is
			// appended after the previous one in the same detail section.
			foreach(int supplyProgr in reportParams.TelematicSupplies)
			{
				try
				{
					key.SupplyProgr = supplyProgr;
					this.business.Read(key);
				 
					// The null test on CurrentKey decides whether a record was loaded for this
					// number; only then are its sections written.
					if(this.business.CurrentKey != null)
					{
						Build(this.business);
					}
				}
				catch
				{
				}
			}
			
			BuidPageFooter();
			
			// Only Detail is counted, and the title lives in PageHeader. For example, if supplies
			// 5 and 9 are requested and neither is loaded, the count stays at zero, Save is
			// skipped and the method returns false.
			if(alrilixPdfReport.Detail.ObjectsCount > 0)
			{
			 	// The report is written to OutputFile only here, after every requested supply has
			 	// been processed.
			 	alrilixPdfReport.Save(reportParams.OutputFile);
			 	bRes = true;
			}

			return bRes;
		}
		
		/// <summary>
		/// Builds the title.
		/// </summary>
		private void BuildTitle()
		{
			AddLine(alrilixPdfReport.PageHeader);
			AddTextCentered(alrilixPdfReport.PageHeader, ReportTitle);
			AddLine(alrilixPdfReport.PageHeader);
		}
		
		/// <summary>
		/// Builds the specified business.
		/// </summary>
		/// <param name="business">The business.</param>
		private void Build(BLCountryCommunicationBS business)
		{
			// The eleven accumulators start at zero on each call, so the printed totals belong to
			// this supply only and never add up across supplies.
			AlrilixDecimal totalBL003001 = 0;
			AlrilixDecimal totalBL003002 = 0;
			AlrilixDecimal totalBL004001 = 0;
			AlrilixDecimal totalBL004002 = 0;
			AlrilixDecimal totalBL005001 = 0;
			AlrilixDecimal totalBL005002 = 0;
			AlrilixDecimal totalBL006001 = 0;
			AlrilixDecimal totalBL006002 = 0;
			AlrilixDecimal totalBL007001 = 0;
			AlrilixDecimal totalBL008001 = 0;
			AlrilixDecimal totalBL008002 = 0;

			// build master header
			BuildMasterHeader();
			
			BuildMasterData(business);
			
			// The column headers and the totals block appear only when the supply has at least one
			// black list row; otherwise just the master sections are printed.
			if(business.SPFileRowsBLs.Count > 0)
			{
				// build next header
				BuildBLHeader();
				
				// sort black list rows by company name or by row progressive
				foreach(SPFileRowsBL blRow in reportParams.SortByRagSoc ? business.SPFileRowsBLs.SortByCompanyName() : business.SPFileRowsBLs.SortBySupplyRowProgr())
				{
					// Rows come in company-name order when SortByRagSoc is set, otherwise in row
					// progressive order. Each row is printed before its amounts join the running
					// totals.
					BuildBLData(blRow);
					
					// The first six sums come from the CR amounts and fill the ATTIVO totals line,
					// in the same column order as the per-row ATTIVO line. Example: two rows with
					// TaxableAmountCR 1000 and 250 give totalBL003001 = 1250.
					totalBL003001 += blRow.TaxableAmountCR;
					totalBL003002 += blRow.VATAmountCR;
					totalBL004001 += blRow.GoodsAmountCR;
					totalBL004002 += blRow.ServicesAmountCR;
					totalBL005001 += blRow.VariationNoteTaxableAmountCR;
					totalBL005002 += blRow.VariationNoteVATAmountCR;
					
					// The other five sums come from the DB amounts and fill the PASSIVO totals
					// line. BL007001 has no partner column, so that line leaves a blank fourth
					// cell and BL008001 lands under BL005001.
					totalBL006001 += blRow.TaxableOperationDB;
					totalBL006002 += blRow.VATAmountDB;
					totalBL007001 += blRow.NoTaxableAmountDB;
					totalBL008001 += blRow.VariationNoteTaxableAmountDB;
					totalBL008002 += blRow.VariationNoteVATAmountDB;
				}
				// total
				BuildBLTotal(totalBL003001, totalBL003002, totalBL004001, totalBL004002, totalBL005001, totalBL005002, totalBL006001, totalBL006002, totalBL007001, totalBL008001, totalBL008002);
			}
		}
		
		/// <summary>
		/// Builds the master header.
		/// </summary>
		private void BuildMasterHeader()
		{

		}
		
		/// <summary>
		/// Builds the master data.
		/// </summary>
		/// <param name="business">The business.</param>
		private void BuildMasterData(BLCountryCommunicationBS business)
		{
			// Both variables are reused throughout: each NewRow or NewField result is filled and
			// added before the variable is overwritten.
			AlrilixPdfField pdfField = null;
			AlrilixPdfRow pdfRow = null;
			
			alrilixPdfReport.Detail.AddInterline();
			AddText(alrilixPdfReport.Detail, "--- Comunicazione ----------------------------------------------------------------------------------------------------------------------------------------------------------", 0);
			
			// 1 row
			pdfRow = alrilixPdfReport.Detail.NewRow();
            // Master rows pair a 20-wide label with a 41-wide value, so each pair spans 61 units
            // and up to three pairs share a row.
            pdfField = pdfRow.NewField();
            pdfField.Width = 20;
            pdfField.Font.FontType = FontType.Normal;
            pdfField.Value = "Num. fornitura:";
            pdfRow.AddField(pdfField);
		
			pdfField = pdfRow.NewField();
			pdfField.Width = 41;
            pdfField.Value = business.SupplyProgr;
            pdfRow.AddField(pdfField);
            			
			pdfField = pdfRow.NewField();
            pdfField.Width = 20;
            pdfField.Font.FontType = FontType.Normal;
            pdfField.Value = "Creazione:";
            pdfRow.AddField(pdfField);
		
			pdfField = pdfRow.NewField();
			pdfField.Width = 41;
            pdfField.Value = business.CreationType;
            pdfRow.AddField(pdfField);
          
			pdfField = pdfRow.NewField();
            pdfField.Width = 20;
            pdfField.Font.FontType = FontType.Normal;
            pdfField.Value = "Data di creazione:";
            pdfRow.AddField(pdfField);
		
			pdfField = pdfRow.NewField();
			pdfField.Width = 41;
            pdfField.Value = business.MadeDate;
            pdfRow.AddField(pdfField);
          
            alrilixPdfReport.Detail.AddRow(pdfRow);
            
			//2 row
            pdfRow = alrilixPdfReport.Detail.NewRow();
            pdfField = pdfRow.NewField();
            pdfField.Width = 20;
            pdfField.Font.FontType = FontType.Normal;
            pdfField.Value = "Data gen. file:";
            pdfRow.AddField(pdfField);
		
			pdfField = pdfRow.NewField();
			pdfField.Width = 41;
            pdfField.Value = business.FileGenerationDate;
            pdfRow.AddField(pdfField);
            			
			pdfField = pdfRow.NewField();
            pdfField.Width = 20;
            pdfField.Font.FontType = FontType.Normal;
            pdfField.Value = "Data di stampa:";
            pdfRow.AddField(pdfField);
		
			pdfField = pdfRow.NewField();
			pdfField.Width = 41;
            pdfField.Value = business.ReportGenerationDate;
            pdfRow.AddField(pdfField);
           
            
			pdfField = pdfRow.NewField();
            pdfField.Width = 20;
            pdfField.Font.FontType = FontType.Normal;
            pdfField.Value = "Codice azienda:";
            pdfRow.AddField(pdfField);
		
			pdfField = pdfRow.NewField();
			pdfField.Width = 41;
            pdfField.Value = business.CompanyCode;
            pdfRow.AddField(pdfField);
            
            alrilixPdfReport.Detail.AddRow(pdfRow);
			
			//3 row
			pdfRow = alrilixPdfReport.Detail.NewRow();
            pdfField = pdfRow.NewField();
            pdfField.Width = 20;
            pdfField.Font.FontType = FontType.Normal;
            pdfField.Value = "Mantieni i dati:";
            pdfRow.AddField(pdfField);
		
			pdfField = pdfRow.NewField();
			pdfField.Width = 41;
            // PreserveFile is printed as SI or NO from its IsTrue flag rather than as its raw
            // value.
            pdfField.Value = (business.PreserveFile.IsTrue) ? "SI" : "NO";
            pdfRow.AddField(pdfField);
            
            alrilixPdfReport.Detail.AddRow(pdfRow);
            // A blank interline closes each section before the next dashed caption.
            alrilixPdfReport.Detail.AddInterline();

			AddText(alrilixPdfReport.Detail, "--- Dati comunicazione -----------------------------------------------------------------------------------------------------------------------------------------------------", 0);
			
			// 1 row
			pdfRow = alrilixPdfReport.Detail.NewRow();
            pdfField = pdfRow.NewField();
            pdfField.Width = 20;
            pdfField.Font.FontType = FontType.Normal;
            pdfField.Value = "Tipologia invio:";
            pdfRow.AddField(pdfField);
		
			pdfField = pdfRow.NewField();
			pdfField.Width = 41;
            pdfField.Value = business.SendingType;
            pdfRow.AddField(pdfField);
            			
			pdfField = pdfRow.NewField();
            // The longer protocol labels get width 22 and their values 39, so each pair still
            // spans 61 units and lines up with the pairs in the rows above.
            pdfField.Width = 22;
            pdfField.Font.FontType = FontType.Normal;
            pdfField.Value = "Protocollo telemat.:";
            pdfRow.AddField(pdfField);
		
			pdfField = pdfRow.NewField();
			pdfField.Width = 39;
            pdfField.Value = business.ProtocolNumber;
            pdfRow.AddField(pdfField);
          
			pdfField = pdfRow.NewField();
            pdfField.Width = 22;
            pdfField.Font.FontType = FontType.Normal;
            pdfField.Value = "Protocollo documento:";
            pdfRow.AddField(pdfField);
		
			pdfField = pdfRow.NewField();
			pdfField.Width = 39;
            pdfField.Value = business.ProtocolDocNumber;
            pdfRow.AddField(pdfField);
            alrilixPdfReport.Detail.AddRow(pdfRow);
            
			//2 row
            pdfRow = alrilixPdfReport.Detail.NewRow();
            pdfField = pdfRow.NewField();
            pdfField.Width = 20;
            pdfField.Font.FontType = FontType.Normal;
            pdfField.Value = "Anno:";
            pdfRow.AddField(pdfField);
		
			pdfField = pdfRow.NewField();
			pdfField.Width = 41;
            pdfField.Value = business.VATYear;
            pdfRow.AddField(pdfField);
            			
			// Month and quarter are printed for any VAT year before 2015. From 2015 onward they
			// appear only when the request sets a month or a quarter. Example: VatYear 2016 with
			// Month 0 and Quarter 0 leaves this row with Anno alone, while VatYear 2014 always
			// shows both. The test reads the request parameters, not the values stored on the
			// record.
			if ((reportParams.VatYear >= 2015 && (reportParams.Month != 0 || reportParams.Quarter != 0)) ||
                reportParams.VatYear < 2015)
			{
				pdfField = pdfRow.NewField();
	            pdfField.Width = 20;
	            pdfField.Font.FontType = FontType.Normal;
	            pdfField.Value = "Mese:";
	            pdfRow.AddField(pdfField);
			
				pdfField = pdfRow.NewField();
				pdfField.Width = 41;
	            pdfField.Value = business.ReferenceMonth.ToString();
	            pdfRow.AddField(pdfField);
	            
				pdfField = pdfRow.NewField();
	            pdfField.Width = 20;
	            pdfField.Font.FontType = FontType.Normal;
	            pdfField.Value = "Trimestre:";
	            pdfRow.AddField(pdfField);
			
				pdfField = pdfRow.NewField();
				pdfField.Width = 41;
	            pdfField.Value = business.ReferenceQuarter.ToString();
	            pdfRow.AddField(pdfField);
			}
            // The row is added whether or not the month and quarter pairs were appended to it.
            alrilixPdfReport.Detail.AddRow(pdfRow);
            alrilixPdfReport.Detail.AddInterline();
            
			AddText(alrilixPdfReport.Detail, "--- Dati contribuente ------------------------------------------------------------------------------------------------------------------------------------------------------", 0);
			
			// 1 row
			pdfRow = alrilixPdfReport.Detail.NewRow();
            pdfField = pdfRow.NewField();
            pdfField.Width = 20;
            pdfField.Font.FontType = FontType.Normal;
            pdfField.Value = "Partita iva:";
            pdfRow.AddField(pdfField);
		
			pdfField = pdfRow.NewField();
			pdfField.Width = 41;
            pdfField.Value = business.VATRegNo;
            pdfRow.AddField(pdfField);
            			
			pdfField = pdfRow.NewField();
            pdfField.Width = 20;
            pdfField.Font.FontType = FontType.Normal;
            pdfField.Value = "Codice fiscale:";
            pdfRow.AddField(pdfField);
		
			pdfField = pdfRow.NewField();
			pdfField.Width = 41;
            pdfField.Value = business.FiscalCode;
            pdfRow.AddField(pdfField);
          
			pdfField = pdfRow.NewField();
            pdfField.Width = 20;
            pdfField.Font.FontType = FontType.Normal;
            pdfField.Value = "Cognome:";
            pdfRow.AddField(pdfField);
		
			pdfField = pdfRow.NewField();
			pdfField.Width = 41;
            pdfField.Value = business.FamilyName;
            pdfRow.AddField(pdfField);
            alrilixPdfReport.Detail.AddRow(pdfRow);
            
			
			// 2 row
			pdfRow = alrilixPdfReport.Detail.NewRow();
            pdfField = pdfRow.NewField();
            pdfField.Width = 20;
            pdfField.Font.FontType = FontType.Normal;
            pdfField.Value = "Nome:";
            pdfRow.AddField(pdfField);
		
			pdfField = pdfRow.NewField();
			pdfField.Width = 41;
            pdfField.Value = business.FirstName;
            pdfRow.AddField(pdfField);
            			
			pdfField = pdfRow.NewField();
            pdfField.Width = 20;
            pdfField.Font.FontType = FontType.Normal;
            pdfField.Value = "Data di nascita:";
            pdfRow.AddField(pdfField);
		
			pdfField = pdfRow.NewField();
			pdfField.Width = 41;
            pdfField.Value = business.BirthDate;
            pdfRow.AddField(pdfField);
          
			pdfField = pdfRow.NewField();
            pdfField.Width = 20;
            pdfField.Font.FontType = FontType.Normal;
            pdfField.Value = "Comune di nascita:";
            pdfRow.AddField(pdfField);
		
			pdfField = pdfRow.NewField();
			pdfField.Width = 41;
            pdfField.Value = business.BirthCity;
            pdfRow.AddField(pdfField);
            alrilixPdfReport.Detail.AddRow(pdfRow);
            
			// 3 row
			pdfRow = alrilixPdfReport.Detail.NewRow();
            pdfField = pdfRow.NewField();
            pdfField.Width = 20;
            pdfField.Font.FontType = FontType.Normal;
            pdfField.Value = "Provincia:";
            pdfRow.AddField(pdfField);
		
			pdfField = pdfRow.NewField();
			pdfField.Width = 41;
            pdfField.Value = business.BirthProvince;
            pdfRow.AddField(pdfField);
            			
			pdfField = pdfRow.NewField();
            pdfField.Width = 20;
            pdfField.Font.FontType = FontType.Normal;
            pdfField.Value = "Sesso:";
            pdfRow.AddField(pdfField);
		
			pdfField = pdfRow.NewField();
			pdfField.Width = 41;
            pdfField.Value = business.BirthSex;
            pdfRow.AddField(pdfField);
            alrilixPdfReport.Detail.AddRow(pdfRow);
            
			
			// 4 row
			pdfRow = alrilixPdfReport.Detail.NewRow();
            pdfField = pdfRow.NewField();
            pdfField.Width = 20;
            pdfField.Font.FontType = FontType.Normal;
            pdfField.Value = "Denominazione:";
            pdfRow.AddField(pdfField);
		
			pdfField = pdfRow.NewField();
			// The company name has the row to itself, so its value gets twice the usual value
			// width, 82.
			pdfField.Width = 82;
            pdfField.Value = business.CompanyName;
            pdfRow.AddField(pdfField);
            
            alrilixPdfReport.Detail.AddRow(pdfRow);
			
            alrilixPdfReport.Detail.AddInterline();
            AddText(alrilixPdfReport.Detail, "--- Soggetto tenuto alla comunicazione ------------------------------------------------------------------------------------------------------------------------------------", 0);
			
			// 1 row
			pdfRow = alrilixPdfReport.Detail.NewRow();
            pdfField = pdfRow.NewField();
            pdfField.Width = 20;
            pdfField.Font.FontType = FontType.Normal;
            pdfField.Value = "Codice fiscale:";
            pdfRow.AddField(pdfField);
		
			pdfField = pdfRow.NewField();
			pdfField.Width = 41;
            pdfField.Value = business.SubscriberFiscalCode;
            pdfRow.AddField(pdfField);
            			
			pdfField = pdfRow.NewField();
            pdfField.Width = 20;
            pdfField.Font.FontType = FontType.Normal;
            pdfField.Value = "Data inizio proc.:";
            pdfRow.AddField(pdfField);
		
			pdfField = pdfRow.NewField();
			pdfField.Width = 41;
            pdfField.Value = business.ProcStartDate;
            pdfRow.AddField(pdfField);
          
			pdfField = pdfRow.NewField();
            pdfField.Width = 20;
            pdfField.Font.FontType = FontType.Normal;
            pdfField.Value = "Data fine proc.:";
            pdfRow.AddField(pdfField);
		
			pdfField = pdfRow.NewField();
			pdfField.Width = 41;
            pdfField.Value = business.ProcEndDate;
            pdfRow.AddField(pdfField);
            alrilixPdfReport.Detail.AddRow(pdfRow);
            
			// 2 row
			pdfRow = alrilixPdfReport.Detail.NewRow();
            pdfField = pdfRow.NewField();
            pdfField.Width = 20;
            pdfField.Font.FontType = FontType.Normal;
            pdfField.Value = "Carica:";
            pdfRow.AddField(pdfField);
		
			pdfField = pdfRow.NewField();
			pdfField.Width = 41;
            // The position name sits alone on this row; the surname, first name and sex of the
            // subscriber follow on the next row.
            pdfField.Value = business.Position_PositionName;
            pdfRow.AddField(pdfField);
            alrilixPdfReport.Detail.AddRow(pdfRow);

			pdfRow = alrilixPdfReport.Detail.NewRow();
            pdfField = pdfRow.NewField();
            pdfField.Width = 20;
            pdfField.Font.FontType = FontType.Normal;
            pdfField.Value = "Cognome:";
            pdfRow.AddField(pdfField);
		
			pdfField = pdfRow.NewField();
			pdfField.Width = 41;
            pdfField.Value = business.SubscriberFamilyName;
            pdfRow.AddField(pdfField);
            			
			pdfField = pdfRow.NewField();
            pdfField.Width = 20;
            pdfField.Font.FontType = FontType.Normal;
            pdfField.Value = "Nome:";
            pdfRow.AddField(pdfField);
		
			pdfField = pdfRow.NewField();
			pdfField.Width = 41;
            pdfField.Value = business.SubscriberFirstName;
            pdfRow.AddField(pdfField);
          
			pdfField = pdfRow.NewField();
            pdfField.Width = 20;
            pdfField.Font.FontType = FontType.Normal;
            pdfField.Value = "Sesso:";
            pdfRow.AddField(pdfField);
		
			pdfField = pdfRow.NewField();
			pdfField.Width = 41;
            pdfField.Value = business.SubscriberBirthSex;
            pdfRow.AddField(pdfField);
            alrilixPdfReport.Detail.AddRow(pdfRow);
            
            // 3 row
			pdfRow = alrilixPdfReport.Detail.NewRow();
            pdfField = pdfRow.NewField();
            pdfField.Width = 20;
            pdfField.Font.FontType = FontType.Normal;
            pdfField.Value = "Data di nascita:";
            pdfRow.AddField(pdfField);
		
			pdfField = pdfRow.NewField();
			pdfField.Width = 41;
            pdfField.Value = business.SubscriberBirthDate;
            pdfRow.AddField(pdfField);
            			
			pdfField = pdfRow.NewField();
            pdfField.Width = 20;
            pdfField.Font.FontType = FontType.Normal;
            pdfField.Value = "Comune di nascita:";
            pdfRow.AddField(pdfField);
		
			pdfField = pdfRow.NewField();
			pdfField.Width = 41;
            pdfField.Value = business.SubscriberBirthCity;
            pdfRow.AddField(pdfField);
            
			pdfField = pdfRow.NewField();
            pdfField.Width = 20;
            pdfField.Font.FontType = FontType.Normal;
            pdfField.Value = "Prov. di nascita:";
            pdfRow.AddField(pdfField);
		
			pdfField = pdfRow.NewField();
			pdfField.Width = 41;
            pdfField.Value = business.SubscriberBirthProvince;
            pdfRow.AddField(pdfField);
            alrilixPdfReport.Detail.AddRow(pdfRow);
            
            // 4 row
			pdfRow = alrilixPdfReport.Detail.NewRow();
            pdfField = pdfRow.NewField();
            pdfField.Width = 20;
            pdfField.Font.FontType = FontType.Normal;
            pdfField.Value = "Denominazione:";
            pdfRow.AddField(pdfField);
		
			pdfField = pdfRow.NewField();
			pdfField.Width = 41;
            pdfField.Value = business.SubscriberCompanyName;
            pdfRow.AddField(pdfField);
            
            alrilixPdfReport.Detail.AddRow(pdfRow);
            alrilixPdfReport.Detail.AddInterline();
            AddText(alrilixPdfReport.Detail, "--- Impegno presentazione -------------------------------------------------------------------------------------------------------------------------------------------------", 0);
			
			// 1 row
			pdfRow = alrilixPdfReport.Detail.NewRow();
            pdfField = pdfRow.NewField();
            pdfField.Width = 20;
            pdfField.Font.FontType = FontType.Normal;
            pdfField.Value = "C.F. intermediario:";
            pdfRow.AddField(pdfField);
		
			pdfField = pdfRow.NewField();
			pdfField.Width = 41;
            pdfField.Value = business.IntermediaryFiscalCode;
            pdfRow.AddField(pdfField);
            			
			pdfField = pdfRow.NewField();
            pdfField.Width = 20;
            pdfField.Font.FontType = FontType.Normal;
            pdfField.Value = "N° iscrizione CAF:";
            pdfRow.AddField(pdfField);
		
			pdfField = pdfRow.NewField();
			pdfField.Width = 41;
            pdfField.Value = business.CAFNumber;
            pdfRow.AddField(pdfField);
            alrilixPdfReport.Detail.AddRow(pdfRow);
            
			// 2 row
			pdfRow = alrilixPdfReport.Detail.NewRow();
            pdfField = pdfRow.NewField();
            pdfField.Width = 20;
            pdfField.Font.FontType = FontType.Normal;
            pdfField.Value = "Data impegno:";
            pdfRow.AddField(pdfField);
		
			pdfField = pdfRow.NewField();
			pdfField.Width = 41;
            pdfField.Value = business.CommitmentDate;
            pdfRow.AddField(pdfField);
           
			pdfField = pdfRow.NewField();
            // The longer commitment label gets width 29, and its value is widened to 90.
            pdfField.Width = 29;
            pdfField.Font.FontType = FontType.Normal;
            pdfField.Value = "Impegno alla presentazione:";
			pdfRow.AddField(pdfField);
			
		
			pdfField = pdfRow.NewField();
			pdfField.Width = 90;
            pdfField.Value = business.CommitmentType;
            pdfRow.AddField(pdfField);
            alrilixPdfReport.Detail.AddRow(pdfRow);

			alrilixPdfReport.Detail.AddInterline();
		}
		
		/// <summary>
		/// Builds the page footer.
		/// </summary>
		private void BuidPageFooter()
		{
		}
				
		/// <summary>
		/// Builds the BL header.
		/// </summary>
		private void BuildBLHeader()
		{
			AlrilixPdfField pdfField = null;
			AlrilixPdfRow pdfRow = null;
			
			// The header layout mirrors BuildBLData: each header cell is one unit narrower than
			// its data cell, and the pipe after it supplies that unit. Example: Prg. 5 + pipe 1 =
			// 6, the width of the progressive in each data row.
			alrilixPdfReport.Detail.AddInterline();
			AddText(alrilixPdfReport.Detail, "--- Operazioni con soggetti aventi sede, residenza o domicilio in paesi con fiscalità privilegiata --------------------------------------------------------------------------", 0);
			alrilixPdfReport.Detail.AddInterline();
			
			pdfRow = alrilixPdfReport.Detail.NewRow();
            
            pdfField = pdfRow.NewField();
            pdfField.Width = 5;
            pdfField.Font.FontType = FontType.Normal;
            pdfField.Value = "Prg.";
            pdfRow.AddField(pdfField);
			AddPipe(pdfRow);
		
            pdfField = pdfRow.NewField();
            pdfField.Width = 7;
            pdfField.Font.FontType = FontType.Normal;
            pdfField.Value = "Applic.";
            pdfRow.AddField(pdfField);
			AddPipe(pdfRow);
		
            pdfField = pdfRow.NewField();
            pdfField.Width = 9;
            pdfField.Font.FontType = FontType.Normal;
            pdfField.Value = "Cliente";
            pdfRow.AddField(pdfField);
			AddPipe(pdfRow);
		
            pdfField = pdfRow.NewField();
            pdfField.Width = 7;
            pdfField.Font.FontType = FontType.Normal;
            pdfField.Value = "Applic.";
            pdfRow.AddField(pdfField);
			AddPipe(pdfRow);
		
            pdfField = pdfRow.NewField();
            pdfField.Width = 9;
            pdfField.Font.FontType = FontType.Normal;
            pdfField.Value = "Fornitore";
            pdfRow.AddField(pdfField);
			AddPipe(pdfRow);
		
            pdfField = pdfRow.NewField();
            pdfField.Width = 20;
            pdfField.Font.FontType = FontType.Normal;
            pdfField.Value = "Cognome";
            pdfRow.AddField(pdfField);
			AddPipe(pdfRow);
		
            pdfField = pdfRow.NewField();
            pdfField.Width = 20;
            pdfField.Font.FontType = FontType.Normal;
            pdfField.Value = "Nome";
            pdfRow.AddField(pdfField);
			AddPipe(pdfRow);
		
            pdfField = pdfRow.NewField();
            pdfField.Width = 14;
            pdfField.Font.FontType = FontType.Normal;
            pdfField.Value = "Data";
            pdfRow.AddField(pdfField);
			AddPipe(pdfRow);
		
            pdfField = pdfRow.NewField();
            pdfField.Width = 17;
            pdfField.Font.FontType = FontType.Normal;
            pdfField.Value = "Comune di nascita";
            pdfRow.AddField(pdfField);
			AddPipe(pdfRow);
		
            pdfField = pdfRow.NewField();
            pdfField.Width = 3;
            pdfField.Font.FontType = FontType.Normal;
            pdfField.Value = "Pr";
            pdfRow.AddField(pdfField);
			AddPipe(pdfRow);
		
            pdfField = pdfRow.NewField();
            pdfField.Width = 13;
            pdfField.Font.FontType = FontType.Normal;
            pdfField.Value = "Stato domic.";
            pdfRow.AddField(pdfField);
			AddPipe(pdfRow);
		
            pdfField = pdfRow.NewField();
            pdfField.Width = 22;
            pdfField.Font.FontType = FontType.Normal;
            // The last cell on a header line has no trailing pipe, so its data cell is one unit
            // wider instead: Denominazione 22 against 23 for the company name.
            pdfField.Value = "Denominazione";
            pdfRow.AddField(pdfField);
            alrilixPdfReport.Detail.AddRow(pdfRow);
			
			pdfRow = alrilixPdfReport.Detail.NewRow();
			
            pdfField = pdfRow.NewField();
            pdfField.Width = 22;
            pdfField.Font.FontType = FontType.Normal;
            // This line labels the second data line: 22 + 1, 5 + 1, 16 + 1 and 25 match the data
            // widths 23, 6, 17 and 26.
            pdfField.Value = "Città estera";
			pdfRow.AddField(pdfField);           
			AddPipe(pdfRow);

			pdfField = pdfRow.NewField();
            pdfField.Width = 5;
            pdfField.Font.FontType = FontType.Normal;
            pdfField.Value = "Stato";
			pdfRow.AddField(pdfField);            
			AddPipe(pdfRow);

			pdfField = pdfRow.NewField();
            pdfField.Width = 16;
            pdfField.Font.FontType = FontType.Normal;
            pdfField.Value = "Indirizzo estero";
			pdfRow.AddField(pdfField);            
			AddPipe(pdfRow);

			pdfField = pdfRow.NewField();
            pdfField.Width = 25;
            pdfField.Font.FontType = FontType.Normal;
            pdfField.Value = "Codice identificativo IVA";
			pdfRow.AddField(pdfField);            

            alrilixPdfReport.Detail.AddRow(pdfRow);
			// second header row
            pdfRow = alrilixPdfReport.Detail.NewRow();
			
            // The 50-wide blank cell makes the amount codes start where the ATTIVO and PASSIVO
            // labels end in the data rows (44 + 6 or 43 + 7 = 50).
            pdfField = pdfRow.NewField();
            pdfField.Width = 50;
            pdfField.Font.FontType = FontType.Normal;
            pdfField.Value = " ";
            pdfField.Alignment = AlignmentType.Centered;
			pdfRow.AddField(pdfField);
			
			// Each amount code takes 18 units plus a one-unit pipe, 19 in all, which matches the
			// 19-wide amount cells below.
			pdfField = pdfRow.NewField();
            pdfField.Width = 18;
            pdfField.Font.FontType = FontType.Normal;
            pdfField.Value = "BL003001";
            pdfField.Alignment = AlignmentType.Centered;
			pdfRow.AddField(pdfField);
			AddPipe(pdfRow);

			pdfField = pdfRow.NewField();
            pdfField.Width = 18;
            pdfField.Font.FontType = FontType.Normal;
            pdfField.Value = "BL003002";
            pdfField.Alignment = AlignmentType.Centered;
			pdfRow.AddField(pdfField);
			AddPipe(pdfRow);
			
			pdfField = pdfRow.NewField();
            pdfField.Width = 18;
            pdfField.Font.FontType = FontType.Normal;
            pdfField.Value = "BL004001";
            pdfField.Alignment = AlignmentType.Centered;
			pdfRow.AddField(pdfField);
			AddPipe(pdfRow);

			pdfField = pdfRow.NewField();
            pdfField.Width = 18;
            pdfField.Font.FontType = FontType.Normal;
            pdfField.Value = "BL004002";
            pdfField.Alignment = AlignmentType.Centered;
			pdfRow.AddField(pdfField);
			AddPipe(pdfRow);

			pdfField = pdfRow.NewField();
            pdfField.Width = 18;
            pdfField.Font.FontType = FontType.Normal;
            pdfField.Value = "BL005001";
            pdfField.Alignment = AlignmentType.Centered;
			pdfRow.AddField(pdfField);
			AddPipe(pdfRow);

			pdfField = pdfRow.NewField();
            pdfField.Width = 18;
            pdfField.Font.FontType = FontType.Normal;
            pdfField.Value = "BL005002";
            pdfField.Alignment = AlignmentType.Centered;
			pdfRow.AddField(pdfField);
			AddPipe(pdfRow);

            alrilixPdfReport.Detail.AddRow(pdfRow);

			// 3 header row
            pdfRow = alrilixPdfReport.Detail.NewRow();
			
            pdfField = pdfRow.NewField();
            pdfField.Width = 50;
            pdfField.Font.FontType = FontType.Normal;
            pdfField.Value = " ";
            pdfField.Alignment = AlignmentType.Centered;
			pdfRow.AddField(pdfField);
			
			pdfField = pdfRow.NewField();
            pdfField.Width = 18;
            pdfField.Font.FontType = FontType.Normal;
            pdfField.Value = "BL006001";
            pdfField.Alignment = AlignmentType.Centered;
			pdfRow.AddField(pdfField);
			AddPipe(pdfRow);

			pdfField = pdfRow.NewField();
            pdfField.Width = 18;
            pdfField.Font.FontType = FontType.Normal;
            pdfField.Value = "BL006002";
            pdfField.Alignment = AlignmentType.Centered;
			pdfRow.AddField(pdfField);
			AddPipe(pdfRow);
			
			pdfField = pdfRow.NewField();
            pdfField.Width = 18;
            pdfField.Font.FontType = FontType.Normal;
            pdfField.Value = "BL007001";
            pdfField.Alignment = AlignmentType.Centered;
			pdfRow.AddField(pdfField);
			AddPipe(pdfRow);

			// This blank code cell leaves the fourth column empty on the PASSIVO side, so BL008001
			// and BL008002 sit under BL005001 and BL005002.
			pdfField = pdfRow.NewField();
            pdfField.Width = 18;
            pdfField.Font.FontType = FontType.Normal;
            pdfField.Value = " ";
            pdfField.Alignment = AlignmentType.Centered;
			pdfRow.AddField(pdfField);
			AddPipe(pdfRow);

			pdfField = pdfRow.NewField();
            pdfField.Width = 18;
            pdfField.Font.FontType = FontType.Normal;
            pdfField.Value = "BL008001";
            pdfField.Alignment = AlignmentType.Centered;
			pdfRow.AddField(pdfField);
			AddPipe(pdfRow);

			pdfField = pdfRow.NewField();
            pdfField.Width = 18;
            pdfField.Font.FontType = FontType.Normal;
            pdfField.Value = "BL008002";
            pdfField.Alignment = AlignmentType.Centered;
			pdfRow.AddField(pdfField);
			AddPipe(pdfRow);

			alrilixPdfReport.Detail.AddRow(pdfRow);	
			alrilixPdfReport.Detail.AddInterline();
		}
		
		/// <summary>
		/// Builds the bl data.
		/// </summary>
		/// <param name="row">The row.</param>
		private void BuildBLData(SPFileRowsBL row)
		{
			AlrilixPdfField pdfField = null;
			AlrilixPdfRow pdfRow = null;
			
			// 1 row
			pdfRow = alrilixPdfReport.Detail.NewRow();
			
            // The first data line follows the first header line column by column: progressive,
            // application and code for the customer, then for the supplier, then the personal
            // data, the state and the company name.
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
			pdfField.Width = 21;
            pdfField.Value = row.FamilyName;
			pdfRow.AddField(pdfField);
			
			pdfField = pdfRow.NewField();
			pdfField.Width = 21;
            pdfField.Value = row.FirstName;
			pdfRow.AddField(pdfField);
			
			pdfField = pdfRow.NewField();
			pdfField.Width = 15;
            pdfField.Value = row.BirthDate;
			pdfRow.AddField(pdfField);
			
			pdfField = pdfRow.NewField();
			pdfField.Width = 18;
            pdfField.Value = row.BirthCity;
			pdfRow.AddField(pdfField);
			
			pdfField = pdfRow.NewField();
			pdfField.Width = 4;
            pdfField.Value = row.BirthProvince;
			pdfRow.AddField(pdfField);

			pdfField = pdfRow.NewField();
			pdfField.Width = 14;
            pdfField.Value = row.ForeignStateCode;
			pdfRow.AddField(pdfField);
			
			pdfField = pdfRow.NewField();
			pdfField.Width = 23;
            pdfField.Value = row.CompanyName;
			pdfRow.AddField(pdfField);

            alrilixPdfReport.Detail.AddRow(pdfRow);

            // 2 row
			pdfRow = alrilixPdfReport.Detail.NewRow();
			
            // The second data line holds the legal city, state code, address and VAT code under
            // the second header line.
            pdfField = pdfRow.NewField();
			pdfField.Width = 23;
            pdfField.Value = row.LegalCity;
			pdfRow.AddField(pdfField);
		
            pdfField = pdfRow.NewField();
			pdfField.Width = 6;
            pdfField.Value = row.LegalStateCode;
			pdfRow.AddField(pdfField);
		
            pdfField = pdfRow.NewField();
			pdfField.Width = 17;
            pdfField.Value = row.LegalAddress;
			pdfRow.AddField(pdfField);
		
            pdfField = pdfRow.NewField();
			pdfField.Width = 26;
            pdfField.Value = row.VATCode;
			pdfRow.AddField(pdfField);
		
            alrilixPdfReport.Detail.AddRow(pdfRow);
			
		//3 row
		pdfRow = alrilixPdfReport.Detail.NewRow();
	
		// 44 blank units plus the 6-wide ATTIVO label reach 50, where the first amount column
		// starts.
		pdfField = pdfRow.NewField();
		pdfField.Width = 44;
		pdfField.Value = " ";
		pdfField.Alignment = AlignmentType.Centered;
		pdfRow.AddField(pdfField);
		
		pdfField = pdfRow.NewField();
		pdfField.Width = 6;
		pdfField.Font.FontType = FontType.Normal;
		pdfField.Value = "ATTIVO";
		pdfField.Alignment = AlignmentType.Centered;
		pdfRow.AddField(pdfField);

                pdfField = pdfRow.NewField();
		pdfField.Width = 19;
                // Each amount uses the pattern "#,#0", the same pattern used for the totals, so
                // row figures and total figures look alike.
                pdfField.Value = row.TaxableAmountCR.ToString("#,#0");
		pdfField.Alignment = AlignmentType.Centered;
		pdfRow.AddField(pdfField);
		
                pdfField = pdfRow.NewField();
		pdfField.Width = 19;
                pdfField.Value = row.VATAmountCR.ToString("#,#0");
		pdfField.Alignment = AlignmentType.Centered;
		pdfRow.AddField(pdfField);
		
		pdfField = pdfRow.NewField();
		pdfField.Width = 19;
                pdfField.Value = row.GoodsAmountCR.ToString("#,#0");
		pdfField.Alignment = AlignmentType.Centered;
		pdfRow.AddField(pdfField);

		pdfField = pdfRow.NewField();
		pdfField.Width = 19;
                pdfField.Value = row.ServicesAmountCR.ToString("#,#0");
		pdfField.Alignment = AlignmentType.Centered;
		pdfRow.AddField(pdfField);

		pdfField = pdfRow.NewField();
		pdfField.Width = 19;
                pdfField.Value = row.VariationNoteTaxableAmountCR.ToString("#,#0");
		pdfField.Alignment = AlignmentType.Centered;
		pdfRow.AddField(pdfField);

		pdfField = pdfRow.NewField();
		pdfField.Width = 19;
                pdfField.Value = row.VariationNoteVATAmountCR.ToString("#,#0");
		pdfField.Alignment = AlignmentType.Centered;
		pdfRow.AddField(pdfField);

                alrilixPdfReport.Detail.AddRow(pdfRow);
            
            // 4 row
		pdfRow = alrilixPdfReport.Detail.NewRow();

		// The PASSIVO label is one unit wider than ATTIVO, so the blank lead-in shrinks to 43 to
		// keep the amounts starting at 50.
		pdfField = pdfRow.NewField();
		pdfField.Width = 43;
		pdfField.Value = " ";
		pdfField.Alignment = AlignmentType.Centered;
		pdfRow.AddField(pdfField);
		
		pdfField = pdfRow.NewField();
		pdfField.Width = 7;
		
		pdfField.Font.FontType = FontType.Normal;
		pdfField.Value = "PASSIVO";
		pdfField.Alignment = AlignmentType.Centered;
		pdfRow.AddField(pdfField);

		pdfField = pdfRow.NewField();
		pdfField.Width = 19;
		
                pdfField.Value = row.TaxableOperationDB.ToString("#,#0");
		pdfField.Alignment = AlignmentType.Centered;
		pdfRow.AddField(pdfField);

		pdfField = pdfRow.NewField();
		pdfField.Width = 19;
		
                pdfField.Value = row.VATAmountDB.ToString("#,#0");
		pdfField.Alignment = AlignmentType.Centered;
		pdfRow.AddField(pdfField);

		pdfField = pdfRow.NewField();
		pdfField.Width = 19;
                pdfField.Value = row.NoTaxableAmountDB.ToString("#,#0");
		pdfField.Alignment = AlignmentType.Centered;
		pdfRow.AddField(pdfField);
		
		pdfField = pdfRow.NewField();
		pdfField.Width = 19;
		
                // A blank cell in the fourth amount column, matching the blank BL header cell
                // above it.
                pdfField.Value = " ";
		pdfField.Alignment = AlignmentType.Centered;
		pdfRow.AddField(pdfField);

		pdfField = pdfRow.NewField();
		pdfField.Width = 19;
                pdfField.Value = row.VariationNoteTaxableAmountDB.ToString("#,#0");
		pdfField.Alignment = AlignmentType.Centered;
		pdfRow.AddField(pdfField);

		pdfField = pdfRow.NewField();
		pdfField.Width = 19;
                pdfField.Value = row.VariationNoteVATAmountDB.ToString("#,#0");
		pdfField.Alignment = AlignmentType.Centered;
		pdfRow.AddField(pdfField);

		alrilixPdfReport.Detail.AddRow(pdfRow);
		// The interline after each row's four lines separates consecutive operations.
		alrilixPdfReport.Detail.AddInterline();

		}

		/// <summary>
		/// Builds the bl total.
		/// </summary>
		/// <param name="totalBL003001">The total BL003001.</param>
		/// <param name="totalBL003002">The total BL003002.</param>
		/// <param name="totalBL004001">The total BL004001.</param>
		/// <param name="totalBL004002">The total BL004002.</param>
		/// <param name="totalBL005001">The total BL005001.</param>
		/// <param name="totalBL005002">The total BL005002.</param>
		/// <param name="totalBL006001">The total BL006001.</param>
		/// <param name="totalBL006002">The total BL006002.</param>
		/// <param name="totalBL007001">The total BL007001.</param>
		/// <param name="totalBL008001">The total BL008001.</param>
		/// <param name="totalBL008002">The total BL008002.</param>
		private void BuildBLTotal(AlrilixDecimal totalBL003001, AlrilixDecimal totalBL003002, AlrilixDecimal totalBL004001, AlrilixDecimal totalBL004002, AlrilixDecimal totalBL005001, AlrilixDecimal totalBL005002, AlrilixDecimal totalBL006001, AlrilixDecimal totalBL006002, AlrilixDecimal totalBL007001, AlrilixDecimal totalBL008001, AlrilixDecimal totalBL008002)
		{
			AlrilixPdfField pdfField = null;
			AlrilixPdfRow pdfRow = null;
			// The totals caption is indented by spaces inside the text itself; the indentation
			// argument is 0.
			AddText(alrilixPdfReport.Detail, "                                    Totali ----------------------------------------------------------------------------------------------------------------------------------", 0);
			// 1 row
		pdfRow = alrilixPdfReport.Detail.NewRow();

		// The totals lines reuse the 44 + 6 and 43 + 7 lead-ins and the 19-wide cells of the
		// per-row amount lines, so each total lands under its own column.
		pdfField = pdfRow.NewField();
		pdfField.Width = 44;
		pdfField.Value = " ";
		pdfRow.AddField(pdfField);
		
		pdfField = pdfRow.NewField();
		pdfField.Width = 6;
		pdfField.Font.FontType = FontType.Normal;
		pdfField.Value = "ATTIVO";
		pdfField.Alignment = AlignmentType.Centered;
		pdfRow.AddField(pdfField);

		pdfField = pdfRow.NewField();
		pdfField.Width = 19;
		
                pdfField.Value = totalBL003001.ToString("#,#0");
		pdfField.Alignment = AlignmentType.Centered;
		pdfRow.AddField(pdfField);

		pdfField = pdfRow.NewField();
		pdfField.Width = 19;
		
                pdfField.Value = totalBL003002.ToString("#,#0");
		pdfField.Alignment = AlignmentType.Centered;
		pdfRow.AddField(pdfField);

		pdfField = pdfRow.NewField();
		pdfField.Width = 19;
                pdfField.Value = totalBL004001.ToString("#,#0");
		pdfField.Alignment = AlignmentType.Centered;
		pdfRow.AddField(pdfField);
		
		pdfField = pdfRow.NewField();
		pdfField.Width = 19;
		
                pdfField.Value = totalBL004002.ToString("#,#0");
		pdfField.Alignment = AlignmentType.Centered;
		pdfRow.AddField(pdfField);

		pdfField = pdfRow.NewField();
		pdfField.Width = 19;
                pdfField.Value = totalBL005001.ToString("#,#0");
		pdfField.Alignment = AlignmentType.Centered;
		pdfRow.AddField(pdfField);

		pdfField = pdfRow.NewField();
		pdfField.Width = 19;
                pdfField.Value = totalBL005002.ToString("#,#0");
		pdfField.Alignment = AlignmentType.Centered;
		pdfRow.AddField(pdfField);

                alrilixPdfReport.Detail.AddRow(pdfRow);
		
		pdfRow = alrilixPdfReport.Detail.NewRow();

		pdfField = pdfRow.NewField();
		pdfField.Width = 43;
		pdfField.Value = " ";
		pdfRow.AddField(pdfField);
		
		pdfField = pdfRow.NewField();
		pdfField.Width = 7;
		pdfField.Font.FontType = FontType.Normal;
		pdfField.Value = "PASSIVO";
		pdfField.Alignment = AlignmentType.Centered;
		pdfRow.AddField(pdfField);

		pdfField = pdfRow.NewField();
		pdfField.Width = 19;
		
                pdfField.Value = totalBL006001.ToString("#,#0");
		pdfField.Alignment = AlignmentType.Centered;
		pdfRow.AddField(pdfField);

		pdfField = pdfRow.NewField();
		pdfField.Width = 19;
		
                pdfField.Value = totalBL006002.ToString("#,#0");
		pdfField.Alignment = AlignmentType.Centered;
		pdfRow.AddField(pdfField);

		pdfField = pdfRow.NewField();
		pdfField.Width = 19;
                pdfField.Value = totalBL007001.ToString("#,#0");
		pdfField.Alignment = AlignmentType.Centered;
		pdfRow.AddField(pdfField);
		
		pdfField = pdfRow.NewField();
		pdfField.Width = 19;
		
                // A blank fourth cell on the PASSIVO side, as in the header and data rows.
                pdfField.Value = " ";
		pdfField.Alignment = AlignmentType.Centered;
		pdfRow.AddField(pdfField);

		pdfField = pdfRow.NewField();
		pdfField.Width = 19;
                pdfField.Value = totalBL008001.ToString("#,#0");
		pdfField.Alignment = AlignmentType.Centered;
		pdfRow.AddField(pdfField);

		pdfField = pdfRow.NewField();
		pdfField.Width = 19;
                pdfField.Value = totalBL008002.ToString("#,#0");
		pdfField.Alignment = AlignmentType.Centered;
		pdfRow.AddField(pdfField);

		alrilixPdfReport.Detail.AddRow(pdfRow);
		}
		#endregion

		#region		Helper methods
		/// <summary>
		/// Gets the length of the line character number.
		/// </summary>
		/// <value>
		/// The length of the line character number.
		/// </value>
		private int LineCharacterNumber
		{
			get
			{
				// Used only by AddTextCentered, as the line width in characters when computing the
				// left offset.
				return 123;
			}
		}

		
		/// <summary>
		/// Adds the pipe.
		/// </summary>
		/// <param name="alrilixPdfRow">The alrilix PDF row.</param>
		private void AddPipe(AlrilixPdfRow alrilixPdfRow)
		{
			// The pipe is a one-unit field, and that unit is counted in the header column widths
			// that line up with the data cells.
			AlrilixPdfField pdfField = alrilixPdfRow.NewField();
			pdfField.Width = 1;
            pdfField.Font.FontType = FontType.Normal;
            pdfField.Value = "|";
            alrilixPdfRow.AddField(pdfField);
		}
		
		/// <summary>
		/// Adds the line.
		/// </summary>
		/// <param name="section">The section.</param>
		/// <returns></returns>
		private AlrilixPdfField AddLine(AlrilixPdfSection section)
		{
			// A dashed rule indented by 2, drawn above and below the title in the page header.
			return AddText(section, "----------------------------------------------------------------------------------------------------------------------------------------------------------------------------", 2);
		}
		
		/// <summary>
		/// Adds the text centered.
		/// </summary>
		/// <param name="section">The section.</param>
		/// <param name="msg">The MSG.</param>
		/// <returns></returns>
		private AlrilixPdfField AddTextCentered(AlrilixPdfSection section, string msg)
		{
			// Integer division rounds the offset down: (123 - 17) / 2 = 53 for the title. msg must
			// not be null, since its Length is read.
			return AddText(section, msg, (LineCharacterNumber - msg.Length)/2);
		}
		
		/// <summary>
		/// Adds the text.
		/// </summary>
		/// <param name="section">The section.</param>
		/// <param name="msg">The MSG.</param>
		/// <param name="indentation">The indentation.</param>
		/// <returns></returns>
		private AlrilixPdfField AddText(AlrilixPdfSection section, string msg, int indentation)
		{
			AlrilixPdfRow pdfRow = null;
			AlrilixPdfField pdfField = null;
			
			// Each call builds one row holding one field and adds it to the given section. The
			// field is returned, but the callers here ignore it.
			pdfRow = section.NewRow();
			pdfRow.AddIndentation(indentation);
			pdfField = pdfRow.NewField();
			pdfField.Value = msg;
			pdfRow.AddField(pdfField);
			section.AddRow(pdfRow);
			
			return pdfField;
		}

		/// <summary>
		/// Adds the interline.
		/// </summary>
		/// <param name="section">The section.</param>
		private void AddInterline(AlrilixPdfSection section)
		{
			section.AddInterline();
		}
		
	    /// <summary>
	    /// Payments the type decod.
	    /// </summary>
	    /// <param name="value">The value.</param>
	    /// <returns></returns>
		private string PaymentTypeDecod(PaymentType value)
		{
			switch(value)
			{
				case PaymentType.Importo_frazionato :
					return "Frazionato";
				
				case PaymentType.Corrispettivi_periodici :
					return "Corr. periodici";
				
				default :
					return "Non frazionato";
			}
		}
		
		/// <summary>
		/// Operations the type decod.
		/// </summary>
		/// <param name="value">The value.</param>
		/// <returns></returns>
		private string OperationTypeDecod(C3OperationType value)
		{
			switch(value)
			{
				case C3OperationType.Acquisto_e_o_prestazione_ricevuta:
					return "Acq. beni o servizi";
				
				default :
					return "Cess. beni o servizi";
			}
		}
		
		/// <summary>
		/// Rents the type decod.
		/// </summary>
		/// <param name="value">The value.</param>
		/// <returns></returns>
		private string RentTypeDecod(RentType value)
		{
			switch(value)
			{
				case RentType.Aeromobili :
					return "Aeromobili";
				
				case RentType.Altri_veicoli :
					return "Altri veicoli";
				
				case RentType.Autovettura :
					return "Autovettura";
				
				case RentType.Caravan :
					return "Caravan";

				case RentType.Unità_da_diporto :
					return "Unità da diporto";
				
				default :
					return "No noleggio";
			}
		}
		#endregion
	}
}
