/*
 * Builds a PDF listing the VAT codes of a VAT year that have no linked item for the chosen
 * electronic supply type. BuildPdfReport stores the parameters, creates the report and calls
 * BuildTitle before BuildPages, because BuildTitle reads the stored parameters and both append
 * rows to the same page header. BuildPages adds the section heading and column headings, loops
 * over GetAllVATCodes and asks GetLinkedVATCodeItem about each code, writing a detail row when it
 * returns null or empty and a single closing message when none were found. A subscriber to
 * CheckLinkVATCodesCancel is asked once per code and can stop the loop, in which case no file is
 * saved.
 */
using System.Collections.ObjectModel;
using BelriVel.eFiscali.SupplyVATOperations.Objects;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.PdfReport;

namespace BelriVel.eFiscali.SupplyVATOperations.BS.Reports
{
	/// <summary>
	/// Summary description for CheckLinkVATCodesItems.
	/// </summary>
	public class CheckLinkItemsVATCodes
	{
		/// <summary>
		/// BuildTitle appends the supply type name to it for the two types it checks.
		/// </summary>
		private const string ReportTitle = "Stampa controllo collegamenti codici IVA - voci";
		private const short ReportFontSize = 8;

		/// <summary>
		/// Evento sollevato periodicamente durante l'elaborazione principale.
		/// </summary>
		public event CheckLinkVATCodesCancelEventHandler CheckLinkVATCodesCancel;

		private Connection connection;
		private InfoSystem infoSystem;
		/// <summary>
		/// Oggetto di manipolazione del pdf.
		/// </summary>
		private AlrilixPdfReport alrilixPdfReport;
		/// <summary>
		/// Set by BuildPdfReport and read by BuildTitle and BuildPages.
		/// </summary>
		private CheckLinkItemsVATCodesParams checkLinkItemsVATCodesParams;
		/// <summary>
		/// Set by BuildPages on cancel; it suppresses both the closing message and the save.
		/// </summary>
		private bool cancelPrinting;

		/// <summary>
		/// Costruttore di default.
		/// </summary>
		/// <param name="connection">Connessione aperta.</param>
		/// <param name="infoSystem">Oggetto infoSystem.</param>
		public CheckLinkItemsVATCodes
			(Connection connection
			, InfoSystem infoSystem
			)
		{
			this.connection = connection;
			this.infoSystem = infoSystem;
		}

		/// <summary>
		/// Funzione che genera il report.
		/// </summary>
		/// <param name="checkLinkItemsVATCodesParams">Parametri di stampa.</param>
		public void BuildPdfReport(CheckLinkItemsVATCodesParams checkLinkItemsVATCodesParams)
		{
			// Cleared per call so a cancel from an earlier run does not stop this one.
			cancelPrinting = false;
			this.checkLinkItemsVATCodesParams = checkLinkItemsVATCodesParams;

			alrilixPdfReport = new AlrilixPdfReport();
			// The title row must be added before BuildPages appends its headings to the same page
			// header.
			BuildTitle();
			BuildPages();
			if (!cancelPrinting)
			{
				alrilixPdfReport.Save(checkLinkItemsVATCodesParams.OutputFile);
			}
		}

		private void BuildPages()
		{
			string auxSelect = string.Empty;
			AlrilixPdfRow alrilixPdfRow = null;
			AlrilixPdfField alrilixPdfField = null;

			// These page header rows follow the title row already added by BuildTitle.
			this.alrilixPdfReport.PageHeader.AddInterline();
			alrilixPdfRow = this.alrilixPdfReport.PageHeader.NewRow();
			alrilixPdfField = alrilixPdfRow.NewField();
			alrilixPdfField.Left = 1;
			alrilixPdfField.Value = "Codici IVA non associati ad alcuna voce";
			alrilixPdfRow.AddField(alrilixPdfField);
			this.alrilixPdfReport.PageHeader.AddRow(alrilixPdfRow);
			this.alrilixPdfReport.PageHeader.AddInterline();

			alrilixPdfRow = this.alrilixPdfReport.PageHeader.NewRow();

			alrilixPdfField = alrilixPdfRow.NewField();
			alrilixPdfField.Left = 1;
			alrilixPdfField.Width = 15;
			alrilixPdfField.SeparatorSpace = 3;
			alrilixPdfField.Value = "Gruppo azienda";
			alrilixPdfRow.AddField(alrilixPdfField);

			alrilixPdfField = alrilixPdfRow.NewField();
			alrilixPdfField.Width = 15;
			alrilixPdfField.SeparatorSpace = 3;
			alrilixPdfField.Value = "Provenienza";
			alrilixPdfRow.AddField(alrilixPdfField);

			alrilixPdfField = alrilixPdfRow.NewField();
			alrilixPdfField.Width = 10;
			alrilixPdfField.SeparatorSpace = 3;
			alrilixPdfField.Value = "Codice IVA";
			alrilixPdfRow.AddField(alrilixPdfField);

			alrilixPdfField = alrilixPdfRow.NewField();
			alrilixPdfField.Width = 30;
			alrilixPdfField.SeparatorSpace = 3;
			alrilixPdfField.Value = "Descrizione";
			alrilixPdfRow.AddField(alrilixPdfField);

			this.alrilixPdfReport.PageHeader.AddRow(alrilixPdfRow);
			this.alrilixPdfReport.PageHeader.AddInterline();
			
			// One args object is reused, so once CancelOperation is set it stays set.
			CheckLinkVATCodesCancelEventArgs checkLinkVATCodesCancelEventArgs
				= new CheckLinkVATCodesCancelEventArgs();
			// Counts codes printed as unlinked; zero triggers the closing message.
			int auxVATCodesWithoutLinks = 0;
			// Used only to look up the item linked to each VAT code.
			VATAttachmentItemBS auxGatVATAttachmentItemBS
				= (VATAttachmentItemBS)BusinessObjectFactory.CreateInstance(
				typeof(VATAttachmentItemBS).FullName, connection, infoSystem, null);
			VATCodeBS auxVATCodeBS
				= (VATCodeBS)BusinessObjectFactory.CreateInstance(
				typeof(VATCodeBS).FullName, connection, infoSystem, null);
			try
			{
				ReadOnlyCollection<VATCodeBS> vatCodes
					= auxVATCodeBS.GetAllVATCodes(this.checkLinkItemsVATCodesParams.VATYear);
				VATCodeVATAttachmentLinkKey auxVATCodeVATAttachmentLinkKey;
				foreach (VATCodeBS aVATCodeBS in vatCodes)
				{
					if (this.CheckLinkVATCodesCancel != null)
					{
						this.CheckLinkVATCodesCancel(checkLinkVATCodesCancelEventArgs);
						if (checkLinkVATCodesCancelEventArgs.CancelOperation)
						{
							this.cancelPrinting = true;
							break;	// esce dal ciclo foreach
						}
					}

					// A new key per code, built from that code's company group, source, year and
					// code.
					auxVATCodeVATAttachmentLinkKey = new VATCodeVATAttachmentLinkKey();
					auxVATCodeVATAttachmentLinkKey.CompanyGroupCode = aVATCodeBS.CompanyGroupCode;
					auxVATCodeVATAttachmentLinkKey.SourceApplType = aVATCodeBS.SourceApplType;
					auxVATCodeVATAttachmentLinkKey.VATYear = aVATCodeBS.VATYear;
					auxVATCodeVATAttachmentLinkKey.VATCode = aVATCodeBS.VATCodeCode;
					auxSelect = auxGatVATAttachmentItemBS.GetLinkedVATCodeItem(auxVATCodeVATAttachmentLinkKey
						, checkLinkItemsVATCodesParams.ElectronicSupplyType);
					// A null or empty answer means no item is linked to this code for the selected
					// supply type, so the code gets a row.
					if (string.IsNullOrEmpty(auxSelect))
					{
						// IVA senza associazione
						auxVATCodesWithoutLinks++;
						alrilixPdfRow = this.alrilixPdfReport.Detail.NewRow();

						alrilixPdfField = alrilixPdfRow.NewField();
						alrilixPdfField.Left = 1;
						alrilixPdfField.Width = 15;
						alrilixPdfField.SeparatorSpace = 3;
						alrilixPdfField.Value = aVATCodeBS.CompanyGroupCode;
						alrilixPdfRow.AddField(alrilixPdfField);

						alrilixPdfField = alrilixPdfRow.NewField();
						alrilixPdfField.Width = 15;
						alrilixPdfField.SeparatorSpace = 3;
						alrilixPdfField.Value = aVATCodeBS.SourceApplType;
						alrilixPdfRow.AddField(alrilixPdfField);

						alrilixPdfField = alrilixPdfRow.NewField();
						alrilixPdfField.Width = 10;
						alrilixPdfField.SeparatorSpace = 3;
						alrilixPdfField.Value = aVATCodeBS.VATCodeCode;
						alrilixPdfRow.AddField(alrilixPdfField);

						alrilixPdfField = alrilixPdfRow.NewField();
						alrilixPdfField.Width = 30;
						alrilixPdfField.SeparatorSpace = 3;
						alrilixPdfField.Value = aVATCodeBS.VATName;
						alrilixPdfRow.AddField(alrilixPdfField);

						this.alrilixPdfReport.Detail.AddRow(alrilixPdfRow);
					}
				}
			}
			finally
			{
				// Runs even if the query or a lookup throws.
				auxVATCodeBS.Dispose();
			}

			// For example, if every code of the year is linked, the count stays 0 and this one
			// message row is written instead of a list; after a cancel it is skipped.
			if ((!this.cancelPrinting)
				&& (auxVATCodesWithoutLinks <= 0))
			{
				alrilixPdfRow = this.alrilixPdfReport.Detail.NewRow();
				alrilixPdfField = alrilixPdfRow.NewField();
				alrilixPdfField.Left = 1;
				alrilixPdfField.Value = "Tutti i codici IVA risultano collegati ad una voce.";
				alrilixPdfRow.AddField(alrilixPdfField);
				this.alrilixPdfReport.Detail.AddRow(alrilixPdfRow);
			}
		}

		private void BuildTitle()
		{
			AlrilixPdfField alrilixPdfField;
			AlrilixPdfRow alrilixPdfRow = this.alrilixPdfReport.PageHeader.NewRow();

			alrilixPdfField = alrilixPdfRow.NewField();
			alrilixPdfField.Left = 1;
			alrilixPdfField.Value = ReportTitle;
			// Any other supply type leaves the title without a suffix.
			if (this.checkLinkItemsVATCodesParams.ElectronicSupplyType
				== Enumerations.ElectronicSupplyType.Comunicazione_Black_list)
			{
				alrilixPdfField.Value += " Comunicazione Black-list";
			}
			else if (this.checkLinkItemsVATCodesParams.ElectronicSupplyType
				== Enumerations.ElectronicSupplyType.Comunicazione_3000_euro)
			{
				alrilixPdfField.Value += " Comunicazione 3000 euro";
			}
			alrilixPdfRow.AddField(alrilixPdfField);
			this.alrilixPdfReport.PageHeader.AddRow(alrilixPdfRow);
		}
	}
}
