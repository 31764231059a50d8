/*
 * Produces a landscape PDF listing every VAT code that VATCodeBS returns for a year.
 * BuildPdfReport stores the parameters and puts the title, then the column headings, into the page
 * header. It writes one detail row per code, turning the four enum columns into Italian labels
 * through the DecodFieldValue methods. Before each row the VATCodesReportCancel event is raised;
 * if a handler sets CancelOperation, the loop stops and no file is saved.
 */
using System.Collections.Generic;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.Exceptions;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.PdfReport;
using System.Collections.ObjectModel;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.eFiscali.Exceptions;
using BelriVel.eFiscali.SharedObjects;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
using BelriVel.eFiscali.SupplyVATOperations.Objects;
using System.Transactions;
using SharedEnums = BelriVel.eFiscali.SharedObjects.Enumerations;

namespace BelriVel.eFiscali.SupplyVATOperations.BS.Reports
{
	public class VATCodesReport
	{
		#region Constants

		const string ReportTitle = "Stampa codici IVA";

		const short ReportFontSize = 8;

		#endregion

		#region Events

		/// <summary>
		/// Raised once per VAT code, before its row is written. Setting CancelOperation on the
		/// arguments stops the report.
		/// </summary>
		public event VATCodesReportCancelEventHandler VATCodesReportCancel;

		#endregion

		#region Fields

		private Connection connection;

		private InfoSystem infoSystem;

		private AlrilixPdfReport alrilixPdfReport;

		private VATCodesReportParams VATCodesReportParams;
		/// <summary>
		/// Set when a handler cancels. It is reset at the start of every BuildPdfReport, so a
		/// cancelled run does not block the next one.
		/// </summary>
		private bool cancelPrinting;

		#endregion

		#region Constructors

		public VATCodesReport(Connection connection, InfoSystem infoSystem)
		{
			this.connection = connection;
			this.infoSystem = infoSystem;
		}

		#endregion

		#region Public Methods

		/// <summary>
		/// The parameters must be stored before BuildTitle, which reads VATYear from them. On
		/// cancel, the rows built so far are dropped without saving and the method still returns
		/// normally.
		/// </summary>
		public void BuildPdfReport(VATCodesReportParams VATCodesReportParams)
		{
			cancelPrinting = false;
			this.VATCodesReportParams = VATCodesReportParams;

			alrilixPdfReport = new AlrilixPdfReport(PaperOrientation.Landscape);
			BuildTitle();
			BuildPages();

			if (!cancelPrinting) alrilixPdfReport.Save(VATCodesReportParams.OutputFile);
		}

		#endregion
		
		#region Private methods
		private void BuildPages()
		{
			string tmpAppoStr = string.Empty;
			AlrilixPdfRow pdfRow = null;
			AlrilixPdfField pdfField = null;
			
			#region HEADER PAGE
			
			// The column headings follow the title row in the page header because BuildTitle runs
			// first. Their widths match the detail columns below, except the last one, which is 15
			// here and 38 in the detail.
			alrilixPdfReport.PageHeader.AddInterline();
			pdfRow = alrilixPdfReport.PageHeader.NewRow();
			pdfField = pdfRow.NewField();
			pdfField.Left = 1;
			pdfField.Width = 15;
			pdfField.SeparatorSpace = 1;
			pdfField.Value = "Gruppo azienda";
			pdfRow.AddField(pdfField);
			pdfField = pdfRow.NewField();
			pdfField.Width = 11;
			pdfField.SeparatorSpace = 1;
			pdfField.Value = "Provenienza";
			pdfRow.AddField(pdfField);
			pdfField = pdfRow.NewField();
			pdfField.Width = 5;
			pdfField.SeparatorSpace = 1;
			pdfField.Value = "C.IVA";
			pdfRow.AddField(pdfField);
			pdfField = pdfRow.NewField();
			pdfField.Width = 15;
			pdfField.SeparatorSpace = 1;
			pdfField.Value = "Descrizione";
			pdfRow.AddField(pdfField);
			pdfField = pdfRow.NewField();
			pdfField.Width = 6;
			pdfField.SeparatorSpace = 1;
			pdfField.Value = "Aliq.";
			pdfRow.AddField(pdfField);
			pdfField = pdfRow.NewField();
			pdfField.Width = 6;
			pdfField.SeparatorSpace = 1;
			pdfField.Value = "Al.In.";
			pdfRow.AddField(pdfField);
			pdfField = pdfRow.NewField();
			pdfField.Width = 15;
			pdfField.SeparatorSpace = 1;
			pdfField.Value = "Voce Black List";
			pdfRow.AddField(pdfField);
			pdfField = pdfRow.NewField();
			pdfField.Width = 15;
			pdfField.SeparatorSpace = 1;
			pdfField.Value = "Voce Com3000";
			pdfRow.AddField(pdfField);
			pdfField = pdfRow.NewField();
			pdfField.Width = 15;
			pdfField.SeparatorSpace = 1;
			pdfField.Value = "Tipo operazione";
			pdfRow.AddField(pdfField);
			pdfField = pdfRow.NewField();
			pdfField.Width = 15;
			pdfField.SeparatorSpace = 1;
			pdfField.Value = "Tipo natura IVA";
			pdfRow.AddField(pdfField);
			alrilixPdfReport.PageHeader.AddRow(pdfRow);
			alrilixPdfReport.PageHeader.AddInterline();

			#endregion

			// One argument object is shared by every raise, so a value a handler set earlier is
			// still present at the next raise.
			VATCodesReportCancelEventArgs e = new VATCodesReportCancelEventArgs();
			// The VATCodeBS instance is disposed when the block ends, including after a cancel
			// break.
			using (VATCodeBS des = (VATCodeBS)BusinessObjectFactory.CreateInstance(typeof(VATCodeBS).FullName
												, connection
												, infoSystem
												, null))
			{
				// Rows are written in the order this collection returns them.
				ReadOnlyCollection<VATCodeBS> curRows = des.GetAllVATCodes(VATCodesReportParams.VATYear);

				foreach (VATCodeBS curRow in curRows)
				{
					// With no subscriber there is no cancel check, and every code is printed.
					if (VATCodesReportCancel != null)
					{
						VATCodesReportCancel(e);
						if (e.CancelOperation)
						{
							cancelPrinting = true;
							break;
						}
					}
					// tmpAppoStr is never assigned after its initial empty value, so this test
					// passes for every code and each one gets a row.
					if (string.IsNullOrEmpty(tmpAppoStr))
					{
						pdfRow = alrilixPdfReport.Detail.NewRow();
						pdfField = pdfRow.NewField();
						pdfField.Left = 1;
						pdfField.Width = 15;
						pdfField.SeparatorSpace = 1;
						pdfField.Value = curRow.CompanyGroupCode;
						pdfRow.AddField(pdfField);
						pdfField = pdfRow.NewField();
						pdfField.Width = 11;
						pdfField.SeparatorSpace = 1;
						pdfField.Value = curRow.SourceApplType;
						pdfRow.AddField(pdfField);
						pdfField = pdfRow.NewField();
						pdfField.Width = 5;
						pdfField.SeparatorSpace = 1;
						pdfField.Value = curRow.VATCodeCode;
						pdfRow.AddField(pdfField);
						pdfField = pdfRow.NewField();
						pdfField.Width = 15;
						pdfField.SeparatorSpace = 1;
						pdfField.Value = curRow.VATName;
						pdfRow.AddField(pdfField);
						pdfField = pdfRow.NewField();
						pdfField.Width = 6;
						pdfField.SeparatorSpace = 1;
						// The two percentage columns are right-aligned.
						pdfField.Value = curRow.VATPercentage.ToString();
						pdfField.Alignment = AlignmentType.Right;
						pdfRow.AddField(pdfField);
						pdfField = pdfRow.NewField();
						pdfField.Width = 6;
						pdfField.SeparatorSpace = 1;
						pdfField.Value = curRow.NonDeductVATPerc.ToString();
						pdfField.Alignment = AlignmentType.Right;
						pdfRow.AddField(pdfField);
						pdfField = pdfRow.NewField();
						pdfField.Width = 15;
						pdfField.SeparatorSpace = 1;
						// The four decoded columns show Non definito for any enum value their
						// switch does not list.
						pdfField.Value = DecodFieldValueBLType(curRow.BLType);
						pdfRow.AddField(pdfField);
						pdfField = pdfRow.NewField();
						pdfField.Width = 15;
						pdfField.SeparatorSpace = 1;
						pdfField.Value = DecodFieldValueC3Type(curRow.C3Type);
						pdfRow.AddField(pdfField);
						pdfField = pdfRow.NewField();
						pdfField.Width = 15;
						pdfField.SeparatorSpace = 1;
						pdfField.Value = DecodFieldValueOperationType(curRow.OperationType);
						pdfRow.AddField(pdfField);
						pdfField = pdfRow.NewField();
						// Width is 38 against a heading of 15; the nature labels run longer than
						// the other decoded values.
						pdfField.Width = 38;
						pdfField.SeparatorSpace = 1;
						pdfField.Value = DecodFieldValueVATNatureType(curRow.VATNatureType);
						pdfRow.AddField(pdfField);
						alrilixPdfReport.Detail.AddRow(pdfRow);

					}
				}
			}
		}

		/// <summary>
		/// Maps the four listed Black List values to labels; for example, Non_soggetta_ad_IVA gives
		/// the abbreviated Non sogg. IVA. Any other value, including an undefined cast, gives Non
		/// definito.
		/// </summary>
		private string DecodFieldValueBLType(BLType blType)
		{
			string rVal = null;
			switch (blType)
			{
				case BLType.Esente:
					rVal = @"Esente";
					break;
				case BLType.Imponibile:
					rVal = @"Imponibile";
					break;
				case BLType.Non_imponibile:
					rVal = @"Non imponibile";
					break;
				case BLType.Non_soggetta_ad_IVA:
					rVal = @"Non sogg. IVA";
					break;
				default:
					rVal = @"Non definito";
					break;
			}
			return rVal;
		}

		/// <summary>
		/// Handles five listed values. IVA_esente prints as Esente, the same text BLType.Esente
		/// produces, and IVA_non_esposta prints as Imp.IVA non es.
		/// </summary>
		private string DecodFieldValueC3Type(SharedEnums.C3Type c3Type)
		{
			string rVal = null;
			switch (c3Type)
			{
				case SharedEnums.C3Type.IVA_esente:
					rVal = @"Esente";
					break;
				case SharedEnums.C3Type.Imponibile:
					rVal = @"Imponibile";
					break;
				case SharedEnums.C3Type.Non_imponibile:
					rVal = @"Non imponibile";
					break;
				case SharedEnums.C3Type.Imp_IVA_Margine:
					rVal = @"Imp.IVA Margine";
					break;
				case SharedEnums.C3Type.IVA_non_esposta:
					rVal = @"Imp.IVA non es.";
					break;
				default:
					rVal = @"Non definito";
					break;
			}
			return rVal;
		}
		/// <summary>
		/// Only Beni, Servizi and Non_rilevante have labels; every other value prints Non definito.
		/// </summary>
		private string DecodFieldValueOperationType(OperationType opType)
		{
			string rVal = null;
			switch (opType)
			{
				case OperationType.Beni:
					rVal = @"Beni";
					break;
				case OperationType.Servizi:
					rVal = @"Servizi";
					break;
				case OperationType.Non_rilevante:
					rVal = @"Non rilevante";
					break;
				
				default :
					rVal = @"Non definito";
					break;
			}
			return rVal;
		}

		/// <summary>
		/// Fifteen nature codes have labels, and several of them carry their validity period in the
		/// text. The subcodes N2_1, N2_2 and N3_1 to N3_6 have labels of their own alongside N2 and
		/// N3.
		/// </summary>
		private string DecodFieldValueVATNatureType(VATInvoiceDataNature natType)
		{
			string rVal = null;
			switch (natType)
			{
				case VATInvoiceDataNature.N1_Escluse_Ex_art_15:
					rVal = @"Escluse Ex art 15";
					break;
				case VATInvoiceDataNature.N4_Esenti:
					rVal = @"Esenti";
					break;
				case VATInvoiceDataNature.N6_Inversione_contabile:
					rVal = @"Inversione contabile (valido fino al 31/12/2020)";
					break;
				case VATInvoiceDataNature.N7_IVA_assolta_in_altro_stato_UE:
					rVal = @"IVA assolta in altro stato UE";
					break;
				case VATInvoiceDataNature.N3_Non_imponibili:
					rVal = @"Non imponibili (valido fino al 31/12/2020)";
					break;
				case VATInvoiceDataNature.N3_1_Non_imponibili_esportazioni0:
					rVal = @"Non Imponibili – esportazioni (valido da 01/10/2020)";
					break;
				case VATInvoiceDataNature.N3_2_Non_imponibili_cessioni_intracomunitarie:
					rVal = @"Non Imponibili - cessioni intracomunitarie (valido da 01/10/2020)";
					break;
				case VATInvoiceDataNature.N3_3_Non_imponibili_cessioni_RSM:
					rVal = @"Non Imponibili - cessioni verso San Marino (valido da 01/10/2020)";
					break;
				case VATInvoiceDataNature.N3_4_Non_imponibili_simil_esportazione:
					rVal = @"Non Imponibili - operazioni assimilate alle cessioni all’esportazione (valido da 01/10/2020)";
					break;
				case VATInvoiceDataNature.N3_5_Non_imponibili_dichiarazioni_intento:
					rVal = @"Non Imponibili - a seguito di dichiarazioni d’intento (valido da 01/10/2020)";
					break;
				case VATInvoiceDataNature.N3_6_Non_imponibili_no_plafond:
					rVal = @"Non Imponibili - altre operazioni che non concorrono alla formazione del plafond (valido da 01/10/2020)";
					break;
				case VATInvoiceDataNature.N2_Non_soggette:
					rVal = @"Non soggette (valido fino al 31/12/2020)";
					break;
				case VATInvoiceDataNature.N2_1_Non_soggette_art_7_dpr_633_72:
					rVal = @"Non soggette ad IVA ai sensi degli artt. da 7 a 7-septies del DPR 633/72 (valido da 01/10/2020)";
					break;
				case VATInvoiceDataNature.N2_2_Non_soggette_altri_casi:
					rVal = @"Non soggette - altri casi (valido da 01/10/2020)";
					break;
				case VATInvoiceDataNature.N5_Regime_margine_IVA_non_esposta_fattura:
					rVal = @"Regime margine IVA non esposta fattura";
					break;		
				default:
					rVal = @"Non definito";
					break;
			}
			return rVal;
		}

		/// <summary>
		/// Writes a single title row carrying the year from the stored parameters, so
		/// BuildPdfReport must set those parameters before calling it.
		/// </summary>
		private void BuildTitle()
		{
			AlrilixPdfField pdfField;
			AlrilixPdfRow pdfRow = alrilixPdfReport.PageHeader.NewRow();
			pdfField = pdfRow.NewField();
			pdfField.Left = 1;
			pdfField.Value = "Stampa codici IVA - Anno " + this.VATCodesReportParams.VATYear.ToString();
			pdfRow.AddField(pdfField);
			alrilixPdfReport.PageHeader.AddRow(pdfRow);
		}

		#endregion
	}
}
