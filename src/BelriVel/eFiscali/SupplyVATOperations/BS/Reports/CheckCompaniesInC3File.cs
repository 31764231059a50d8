/*
 * Produces a PDF that lists the companies contained in a telematic file. The constructor creates a
 * TelematicC3FileGenerator and forwards its progress events through this class's ProgressChanged.
 * BuildPdfReport resets the cancel flag, starts a new report, and adds the title before the header
 * and detail rows built by BuildPages. It then saves to OutputFile only if no handler asked to
 * cancel. The cancel event is raised before each company row, and cancelling stops the loop so
 * that no file is written.
 */
using System;
using System.Collections.Generic;

using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;

using BelriVel.eFiscali.SupplyVATOperations.Objects;
using BelriVel.eFiscali.Elaboration;
using BelriVel.PdfReport;
using System.IO;
using BelriVel.Framework.Factory;


namespace BelriVel.eFiscali.SupplyVATOperations.BS.Reports
{
	/// <summary>
	/// Handlers receive the same args object before every company row and set CancelOperation to
	/// stop the report.
	/// </summary>
	public delegate void CheckCompaniesInC3FileCancelEventHandler(CheckCompaniesInC3FileCancelEventArgs args);

	#region CheckCompaniesInC3FileCancelEventArgs

	/// <summary>
	/// Contiene i parametri per la gestione dell'annullamento dell'operazione
	/// </summary>
	public class CheckCompaniesInC3FileCancelEventArgs : EventArgs
	{
		/// <summary>
		/// Starts false, so the report continues unless a handler sets it.
		/// </summary>
		private bool cancelOperation = false;

		#region CheckCompaniesInC3FileCancelEventArgs

		public CheckCompaniesInC3FileCancelEventArgs()
		{
		}

		#endregion

		#region CancelOperation

		public bool CancelOperation
		{
			get { return cancelOperation; }
			set { cancelOperation = value; }
		}

		#endregion
	}

	#endregion

	#region CheckCompaniesInC3FileParams

	/// <summary>
	/// Parametri di emissione della stampa
	/// </summary>
	public class CheckCompaniesInC3FileParams
	{
		private int vatYear = 0;
		private string outputFile = null;
		private string inputFile = null;

		public int VATYear
		{
			get { return vatYear; }
			set { vatYear = value; }
		}

		public string InputFile
		{
			get { return inputFile; }
			set { inputFile = value; }
		}

		public string OutputFile
		{
			get { return outputFile; }
			set { outputFile = value; }
		}
	}


	#endregion

	#region CheckCompaniesInC3File

	/// <summary>
	/// Effettua i controlli sulle aziende contenuti nei file di Comunicazione 3000 euro
	/// </summary>
	public class CheckCompaniesInC3File
	{
		public event CheckCompaniesInC3FileCancelEventHandler CheckCompaniesInC3FileCancel;

		#region Costanti

		private const string ReportTitle = "Stampa controllo aziende contenute in file telematico Comunicazione 3000 euro";
		private const short ReportFontSize = 8;

		#endregion

		#region Declarations

		private Connection connection = null;
		private InfoSystem infoSystem = null;
		private AlrilixPdfReport alrilixPdfReport = null;
		private CheckCompaniesInC3FileParams checkCompaniesInC3FileParams = null;
		/// <summary>
		/// Set by BuildPages when a handler cancels. BuildPdfReport reads it to decide whether to
		/// save, and clears it at the start of each run.
		/// </summary>
		private bool cancelPrinting = false;
		/// <summary>
		/// Reads the company list from the input file. Its progress events are relayed through
		/// ProgressChanged.
		/// </summary>
		private TelematicC3FileGenerator telematicC3FileBS = null;

		#endregion

		#region Costruttore

		public CheckCompaniesInC3File(Connection connection, InfoSystem infoSystem)
		{
			this.connection = connection;
			this.infoSystem = infoSystem;
			// The generator is created once per instance, so its progress subscription lasts for
			// every report built by this object.
			telematicC3FileBS = Factory.CreateInstance<TelematicC3FileGenerator>(
				this.connection, null);
			telematicC3FileBS.ProgressChanged += new ProgressElaborationEventHandler(telematicC3FileBS_ProgressChanged);
		}

		#endregion

		#region telematicC3FileBS_ProgressChanged

		private void telematicC3FileBS_ProgressChanged(ProgressElaborationArgs args)
		{
			DoProgressChanged(args.Maximum, args.Value);
		}

		#endregion

		#region Stampa

		/// <summary>
		/// The parameters must be set before the call: InputFile is opened as a FileInfo for the
		/// header and read for companies, and OutputFile receives the PDF.
		/// </summary>
		public void BuildPdfReport(CheckCompaniesInC3FileParams checkCompaniesInC3FileParams)
		{
			cancelPrinting = false;
			this.checkCompaniesInC3FileParams = checkCompaniesInC3FileParams;
			// A fresh report per call keeps rows from an earlier run out of this one.
			alrilixPdfReport = new AlrilixPdfReport();
			BuildTitle();
			BuildPages();
			// When cancelled, the rows built so far are discarded because Save is skipped.
			if (!cancelPrinting)
			{
				alrilixPdfReport.Save(checkCompaniesInC3FileParams.OutputFile);
			}
		}

		#endregion

		#region BuildPages

		private void BuildPages()
		{
			AlrilixPdfRow pdfRow = null;
			AlrilixPdfField pdfField = null;

			// Intestazione primaria
			alrilixPdfReport.PageHeader.AddInterline();
			// The file name, full path, creation time and last write time in the header come from
			// the file system through this FileInfo.
			FileInfo fileInfo = new FileInfo(checkCompaniesInC3FileParams.InputFile);
			pdfRow = alrilixPdfReport.PageHeader.NewRow();
			pdfField = pdfRow.NewField();
			pdfField.Left = 1;
			pdfField.Value = "Elenco delle aziende contenute nel file " + fileInfo.Name;
			pdfRow.AddField(pdfField);
			alrilixPdfReport.PageHeader.AddRow(pdfRow);
			alrilixPdfReport.PageHeader.AddInterline();
			alrilixPdfReport.PageHeader.AddSeparatorLine();
			pdfRow = alrilixPdfReport.PageHeader.NewRow();
			pdfField = pdfRow.NewField();
			pdfField.Left = 1;
			pdfField.Value = "Percorso file " + fileInfo.FullName;
			pdfRow.AddField(pdfField);
			alrilixPdfReport.PageHeader.AddRow(pdfRow);
			alrilixPdfReport.PageHeader.AddInterline();
			pdfRow = alrilixPdfReport.PageHeader.NewRow();
			pdfField = pdfRow.NewField();
			pdfField.Left = 1;
			pdfField.Value = "Data creazione file " + fileInfo.CreationTime.ToShortDateString() +
				" " + fileInfo.CreationTime.ToLongTimeString();
			pdfRow.AddField(pdfField);
			alrilixPdfReport.PageHeader.AddRow(pdfRow);
			alrilixPdfReport.PageHeader.AddInterline();
			pdfRow = alrilixPdfReport.PageHeader.NewRow();
			pdfField = pdfRow.NewField();
			pdfField.Left = 1;
			pdfField.Value = "Data ultima modifica file " + fileInfo.LastWriteTime.ToShortDateString() +
				" " + fileInfo.LastWriteTime.ToLongTimeString();
			pdfRow.AddField(pdfField);
			alrilixPdfReport.PageHeader.AddRow(pdfRow);
			alrilixPdfReport.PageHeader.AddSeparatorLine();
			alrilixPdfReport.PageHeader.AddInterline();
			// Column widths 11, 16, 75 and 4, with 3 spaces between columns, match the detail rows
			// below so headings line up with values. Only the first field sets Left.
			pdfRow = alrilixPdfReport.PageHeader.NewRow();
			pdfField = pdfRow.NewField();
			pdfField.Left = 1;
			pdfField.Width = 11;
			pdfField.SeparatorSpace = 3;
			pdfField.Value = "P.IVA";
			pdfRow.AddField(pdfField);
			pdfField = pdfRow.NewField();
			pdfField.Width = 16;
			pdfField.SeparatorSpace = 3;
			pdfField.Value = "Codice fiscale";
			pdfRow.AddField(pdfField);
			pdfField = pdfRow.NewField();
			pdfField.Width = 75;
			pdfField.SeparatorSpace = 3;
			pdfField.Value = "Denominazione";
			pdfRow.AddField(pdfField);
			pdfField = pdfRow.NewField();
			pdfField.Width = 4;
			pdfField.Value = "Anno";
			pdfRow.AddField(pdfField);
			alrilixPdfReport.PageHeader.AddRow(pdfRow);
			alrilixPdfReport.PageHeader.AddInterline();

			// The whole list is read before any row is built. Progress events raised during this
			// read reach ProgressChanged.
			List<CompanyOfTelematicFile> companies = 
				telematicC3FileBS.GetCompaniesOfTelematicFile(checkCompaniesInC3FileParams.InputFile);
			// One args instance is shared by all calls, so a CancelOperation set by a handler
			// stays set for the following checks.
			CheckCompaniesInC3FileCancelEventArgs checkCompaniesInC3FileCancelEventArgs =
				new CheckCompaniesInC3FileCancelEventArgs();
			try
			{
				foreach (CompanyOfTelematicFile c in companies)
				{
					// Cancellation is checked before each row. Cancelling at the third company
					// leaves two rows in the report, but nothing is saved.
					if (CheckCompaniesInC3FileCancel != null)
					{
						CheckCompaniesInC3FileCancel(checkCompaniesInC3FileCancelEventArgs);
						if (checkCompaniesInC3FileCancelEventArgs.CancelOperation)
						{
							cancelPrinting = true;
							break;
						}
					}
					pdfRow = alrilixPdfReport.Detail.NewRow();
					pdfField = pdfRow.NewField();
					pdfField.Left = 1;
					pdfField.Width = 11;
					pdfField.SeparatorSpace = 3;
					pdfField.Value = c.VatRegNumber;
					pdfRow.AddField(pdfField);
					pdfField = pdfRow.NewField();
					pdfField.Width = 16;
					pdfField.SeparatorSpace = 3;
					pdfField.Value = c.FiscalCode;
					pdfRow.AddField(pdfField);
					pdfField = pdfRow.NewField();
					pdfField.Width = 75;
					pdfField.SeparatorSpace = 3;
					pdfField.Value = c.Description;
					pdfRow.AddField(pdfField);
					pdfField = pdfRow.NewField();
					pdfField.Width = 4;
					pdfField.Value = c.VatYear;
					pdfRow.AddField(pdfField);
					alrilixPdfReport.Detail.AddRow(pdfRow);
				}
			}
			catch
			{
				// Rethrows the exception unchanged, so errors from building rows reach the caller
				// of BuildPdfReport.
				throw;
			}
		}

		#endregion

		#region BuildTitle

		/// <summary>
		/// Adds the fixed title as the first header row, so it sits above every row BuildPages
		/// adds.
		/// </summary>
		private void BuildTitle()
		{
			AlrilixPdfField pdfField;
			AlrilixPdfRow pdfRow = alrilixPdfReport.PageHeader.NewRow();
			pdfField = pdfRow.NewField();
			pdfField.Left = 1;
			pdfField.Value = ReportTitle;
			pdfRow.AddField(pdfField);
			alrilixPdfReport.PageHeader.AddRow(pdfRow);
		}

		#endregion

		#region Progress changed

		public event ProgressElaborationEventHandler ProgressChanged;

		/// <summary>
		/// Raises ProgressChanged with the given maximum and value, and does nothing when no
		/// handler is attached.
		/// </summary>
		protected void DoProgressChanged(int maximum, int value)
		{
			if (ProgressChanged != null)
			{
				ProgressChanged(new ProgressElaborationArgs(maximum, value));
			}
		}

		#endregion
	}

	#endregion
}
