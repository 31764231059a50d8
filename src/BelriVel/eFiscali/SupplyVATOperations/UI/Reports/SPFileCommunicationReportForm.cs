/*
 * Runs a Windows Forms screen that takes the supplies chosen in the inherited grid and produces
 * one of two PDF outputs: a draft print through SPFileCommunicationPrint, or a model print through
 * SPFileCommunicationReport built from fifteen page templates. The print-type combo chooses the
 * branch everywhere: index 0 is the draft ("Stampa brogliaccio") and index 1 is the model ("Stampa
 * modello"). The base class runs the work in this order: CreateDoWorkArgument on the UI thread
 * builds and validates the parameters, OnDoWorkBackground builds the PDFs and can print them, and
 * OnWorkCompleted opens the results. The report objects share one cloned connection, opened in
 * OnLoad and closed in OnClosing.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Collections.Generic;
//-----
using Infragistics.Win;
//-----
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BaseControls;
using BelriVel.Framework.ListControls;
using BelriVel.Framework.Connections;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.BusinessObjects;
using BelriVel.PdfReport;
using BelriVel.PdfReport.Exceptions;
using BelriVel.Framework.Enums;
//-----
using BelriVel.eFiscali.Exceptions;
using BelriVel.eFiscali.Environment;
using BelriVel.eFiscali.SharedObjects;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.SharedObjects.BS;
using BelriVel.eFiscali.SharedObjects.UI;
using BelriVel.eFiscali.SupplyVATOperations.BS;
using BelriVel.eFiscali.SupplyVATOperations.BS.Reports;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
using BelriVel.eFiscali.DataImport;
using BelriVel.eFiscali.Configurations;
using BelriVel.eFiscali.Messages;

namespace BelriVel.eFiscali.SupplyVATOperations.UI.Reports {
	public class SPFileCommunicationReportForm : C3CommunicationElaborationForm {
		#region Delegates

		/// <summary>
		/// Lets SelectPrinter call itself again on the UI thread when it is reached from the
		/// background worker.
		/// </summary>
		private delegate string StringMethodInvoker();

		#endregion
		#region Variabili

		/// <summary>
		/// Only the constructors use this name; CreateDoWorkArgument and the print-type handler
		/// replace outputFile with the draft or model name.
		/// </summary>
		private const string reportName = "SPFileCommunication.pdf";
		private const string modelReportName = "ReportModelloComunicazioneSpesometro.pdf";
		private const string draftReportName = "ReportBrogliaccioComunicazioneSpesometro.pdf";

		/// <summary>
		/// Set in OnDoWorkBackground for the model branch and read again in OnWorkCompleted to find
		/// every generated file, so it must stay a field.
		/// </summary>
		private SPFileCommunicationReportParams parameters;
		private SPFileCommunicationReport SPFileCommunicationReport;

		private SPFileCommunicationPrintParams parametersSP;
		private SPFileCommunicationPrint SPFileCommunicationPrint;

		private ApplicationConfigurations applicationConfigurations;
		private Connection cnnClone;
		/// <summary>
		/// Created fresh for each run in OnRunElaboration, filled by the model report builder and
		/// by file-open failures, then shown in the log form.
		/// </summary>
		private ReportResultManager repResMgr;

		private List<string> outFile = new List<string>();
		/// <summary>
		/// Full path of the current output PDF; CreateDoWorkArgument gives it a timestamp,
		/// OutputFileVerify deletes it, and the draft branch opens it at the end.
		/// </summary>
		private string outputFile;
		private string reportFileName_Page0;
		/// <summary>
		/// Template PDFs for the model print, one per page from 0 to 14, all under the same report
		/// folder; ValidateElaboration checks that each exists before a model run.
		/// </summary>
		private string reportFileName_Page1;
		private string reportFileName_Page2;
		private string reportFileName_Page3;
		private string reportFileName_Page4;
		private string reportFileName_Page5;
		private string reportFileName_Page6;
		private string reportFileName_Page7;
		private string reportFileName_Page8;
		private string reportFileName_Page9;
		private string reportFileName_Page10;
		private string reportFileName_Page11;
		private string reportFileName_Page12;
		private string reportFileName_Page13;
		private string reportFileName_Page14;

		/// <summary>
		/// Copied from the "open at end" checkbox during validation and used by OnWorkCompleted
		/// after the worker has finished.
		/// </summary>
		private bool openFileAtEnd = false;

		private string pathReport;

		#endregion
		#region Components Form

		/// <summary>
		/// The base form loads supplies through this factory, so each supply it passes back to
		/// AddSupply can be cast to SPFileCommunicationBS.
		/// </summary>
		protected override ITelematicSupply CreateTelematicSupply(Connection connection, BelriVel.Framework.AlrilixSystem.InfoSystem infoSystem) {
			return (SPFileCommunicationBS)BusinessObjectFactory.CreateInstance(typeof(SPFileCommunicationBS).FullName, connection, infoSystem);
		}

		/// <summary>
		/// On this screen the inherited "only not generated" button selects supplies not yet
		/// printed; the constructors relabel the button to match.
		/// </summary>
		protected override void SelectAllNotGeneratedSupplies() {
			DoSelectAllNotPrintedSupplies();
		}
		#endregion
		#region Costruttore
		public SPFileCommunicationReportForm()
			: base() {
			// The output folder is created here if it is missing, so later writes of timestamped
			// PDFs into it do not fail on a missing path.
			this.applicationConfigurations = new ApplicationConfigurations(this.ConnectionIstance, this.InfoSystemInstance);
			string pathReportOp = applicationConfigurations.GetPathSPReportFile();
			outputFile = Path.Combine(pathReportOp, reportName);
            if (!Directory.Exists(pathReportOp))
            {
                Directory.CreateDirectory(pathReportOp);
            }
            pathReport = GlobalParam.Instance.Com3000ReportPath;
            reportFileName_Page0 = System.IO.Path.Combine(pathReport, "comunicazione_spesometro_pag0.pdf");
            reportFileName_Page1 = System.IO.Path.Combine(pathReport, "comunicazione_spesometro_pag1.pdf");
            reportFileName_Page2 = System.IO.Path.Combine(pathReport, "comunicazione_spesometro_pag2.pdf");
            reportFileName_Page3 = System.IO.Path.Combine(pathReport, "comunicazione_spesometro_pag3.pdf");
            reportFileName_Page4 = System.IO.Path.Combine(pathReport, "comunicazione_spesometro_pag4.pdf");
            reportFileName_Page5 = System.IO.Path.Combine(pathReport, "comunicazione_spesometro_pag5.pdf");
            reportFileName_Page6 = System.IO.Path.Combine(pathReport, "comunicazione_spesometro_pag6.pdf");
            reportFileName_Page7 = System.IO.Path.Combine(pathReport, "comunicazione_spesometro_pag7.pdf");
            reportFileName_Page8 = System.IO.Path.Combine(pathReport, "comunicazione_spesometro_pag8.pdf");
            reportFileName_Page9 = System.IO.Path.Combine(pathReport, "comunicazione_spesometro_pag9.pdf");
            reportFileName_Page10 = System.IO.Path.Combine(pathReport, "comunicazione_spesometro_pag10.pdf");
            reportFileName_Page11 = System.IO.Path.Combine(pathReport, "comunicazione_spesometro_pag11.pdf");
            reportFileName_Page12 = System.IO.Path.Combine(pathReport, "comunicazione_spesometro_pag12.pdf");
            reportFileName_Page13 = System.IO.Path.Combine(pathReport, "comunicazione_spesometro_pag13.pdf");
            reportFileName_Page14 = System.IO.Path.Combine(pathReport, "comunicazione_spesometro_pag14.pdf");

			#region Components Initialization

			// InitializeComponent must run before the button text is set, because it creates the
			// controls this form adds to the inherited layout.
			InitializeComponent();

			#endregion

			this.btSelectOnlyNotGeneratedSupplies.Text = "Seleziona solo le forniture da stampare";

		}

		public SPFileCommunicationReportForm(Connection connection, BelriVel.Framework.AlrilixSystem.InfoSystem infoSystem)
			: base(connection, infoSystem) {
			// Same setup as the parameterless constructor, but the connection and info system
			// given here go to the base class first.
			this.applicationConfigurations = new ApplicationConfigurations(this.ConnectionIstance, this.InfoSystemInstance);
			string pathReportOp = applicationConfigurations.GetPathSPReportFile();
			outputFile = Path.Combine(pathReportOp, reportName);
            if (!Directory.Exists(pathReportOp))
            {
                Directory.CreateDirectory(pathReportOp);
            }
            pathReport = GlobalParam.Instance.Com3000ReportPath;		
            reportFileName_Page0 = System.IO.Path.Combine(pathReport, "comunicazione_spesometro_pag0.pdf");
            reportFileName_Page1 = System.IO.Path.Combine(pathReport, "comunicazione_spesometro_pag1.pdf");
            reportFileName_Page2 = System.IO.Path.Combine(pathReport, "comunicazione_spesometro_pag2.pdf");
            reportFileName_Page3 = System.IO.Path.Combine(pathReport, "comunicazione_spesometro_pag3.pdf");
            reportFileName_Page4 = System.IO.Path.Combine(pathReport, "comunicazione_spesometro_pag4.pdf");
            reportFileName_Page5 = System.IO.Path.Combine(pathReport, "comunicazione_spesometro_pag5.pdf");
            reportFileName_Page6 = System.IO.Path.Combine(pathReport, "comunicazione_spesometro_pag6.pdf");
            reportFileName_Page7 = System.IO.Path.Combine(pathReport, "comunicazione_spesometro_pag7.pdf");
            reportFileName_Page8 = System.IO.Path.Combine(pathReport, "comunicazione_spesometro_pag8.pdf");
            reportFileName_Page9 = System.IO.Path.Combine(pathReport, "comunicazione_spesometro_pag9.pdf");
            reportFileName_Page10 = System.IO.Path.Combine(pathReport, "comunicazione_spesometro_pag10.pdf");
            reportFileName_Page11 = System.IO.Path.Combine(pathReport, "comunicazione_spesometro_pag11.pdf");
            reportFileName_Page12 = System.IO.Path.Combine(pathReport, "comunicazione_spesometro_pag12.pdf");
            reportFileName_Page13 = System.IO.Path.Combine(pathReport, "comunicazione_spesometro_pag13.pdf");
            reportFileName_Page14 = System.IO.Path.Combine(pathReport, "comunicazione_spesometro_pag14.pdf");

			#region Components Initialization

			InitializeComponent();

			#endregion

			this.btSelectOnlyNotGeneratedSupplies.Text = "Seleziona solo le forniture da stampare";

		}

		#endregion
		#region Metodi di Gestione

		/// <summary>
		/// The status column is locked and the VAT number column is hidden, although AddSupply
		/// still fills column 3.
		/// </summary>
		protected override void SetGridLayout() {
			//------------------------
			SetColumnNotEditable(SuppliesColumns.Status);
			SetColumnVisible(SuppliesColumns.VatRegNo, false);
		}
		#endregion
		#region Metodi di Gestione Base
		protected override void AddSupply(eFiscali.SupplyVATOperations.BS.ITelematicSupply vatFile)
		{
			AddSupply((SPFileCommunicationBS)vatFile);
		}

		/// <summary>
		/// OnAddSupply can set isEliminated to drop a supply; otherwise a grid row is filled by
		/// column position, so the column order of DtSupplies must match these indexes. Column 0 is
		/// the selection flag and always starts unchecked.
		/// </summary>
		private void AddSupply(SPFileCommunicationBS vatFile)
		{
			bool isEliminated = false;
			OnAddSupply(vatFile, ref isEliminated);
			if (!isEliminated)
			{
				DataRow row = DtSupplies.NewRow();
				//-----------------------
				row[0] = false;
				row[1] = vatFile.SupplyProgr;
				//------------------------
				if (string.IsNullOrEmpty(vatFile.CompanyName))
				{
					row[2] = vatFile.FamilyName + " " + vatFile.FirstName;
				}
				else
				{
					row[2] = vatFile.CompanyName;
				}
				//------------------------
				row[3] = vatFile.VATRegNo;
				//------------------------
				row[4] = vatFile.FiscalCode;
				//------------------------	
				AlrilixDateTime madeDate = vatFile.MadeDate;
				// Null dates leave their cells empty instead of writing a null date value.
				if (!madeDate.IsNull)
				{
					row[5] = vatFile.MadeDate;
				}
				//------------------------
				row[6] = vatFile.CreationType;
				//------------------------
				AlrilixDateTime fileGenerationDate = vatFile.FileGenerationDate;
				if (!fileGenerationDate.IsNull)
				{
					// The generation dates are cast to AlrilixDate; the made date in column 5 is
					// stored as the full date-time.
					row[7] = (AlrilixDate)vatFile.FileGenerationDate;
				}
				//------------------------
				if (!vatFile.ReportGenerationDate.IsNull)
				{
					row[8] = (AlrilixDate)vatFile.ReportGenerationDate;
				}
				//------------------------
				row[11] = string.Empty + vatFile.SendingType;

				// Column 12 is set only for format S, so other formats leave that cell at the
				// table's default.
				if (vatFile.FormatType == BelriVel.eFiscali.SupplyVATOperations.Enumerations.FormatType.S)
				{
					row[12] = true;
				}
				DtSupplies.Rows.Add(row);
			}
		}
		#endregion
		#region Metodi di Gestione Elaborazione

		/// <summary>
		/// The designer also runs OnLoad, so the connection and report objects are built only at
		/// run time.
		/// </summary>
		protected override void OnLoad(System.EventArgs e) {
			if (!this.DesignMode) {
				base.OnLoad(e);
				// Round-tripping the info system through its XML gives the report objects their
				// own copy, separate from the form's instance.
				BelriVel.Framework.AlrilixSystem.InfoSystem iS = new Framework.AlrilixSystem.InfoSystem(InfoSystemInstance.SaveXML());
				// The report objects use a cloned, separately opened connection, which OnClosing
				// closes.
				cnnClone = new Connection(ConnectionIstance);
				cnnClone.Open();
				SPFileCommunicationReport = new SPFileCommunicationReport(cnnClone, iS);
				parameters = new SPFileCommunicationReportParams();

				SPFileCommunicationPrint = new SPFileCommunicationPrint(cnnClone, iS);
				parametersSP = new SPFileCommunicationPrintParams();

				// The defaults are draft print, first sort order and aggregate index 1; SetFlag
				// then sets the checkboxes for the draft, and the order combo is rebuilt last.
				alrilixCBSPPrintOrderType.SelectedIndex = 0;
				alrilixCBSPPrintOrderAggregateType.SelectedIndex = 1;
				alrilixCBSPPrintType.SelectedIndex = 0;
				SetFlag();
				SetComboBoxPrintOrderType();
			}
		}

		/// <summary>
		/// The order combo is refilled from the PrintOrderType enum in the working culture. In
		/// draft mode (index 0) every value is listed; in model mode (index 1) Totalizzato is left
		/// out. The first item is then selected.
		/// </summary>
		private void SetComboBoxPrintOrderType() {
			EnumManager list = new EnumManager(typeof(PrintOrderType), InfoSystemInstance.WorkingCulture);
			this.alrilixCBSPPrintOrderType.Items.Clear();
			foreach (EnumItem item in list) {
				if (((alrilixCBSPPrintType.SelectedIndex == 1) && (!PrintOrderType.Totalizzato.Equals(item.Value))) || (alrilixCBSPPrintType.SelectedIndex == 0)) {
					alrilixCBSPPrintOrderType.Items.Add(item.Value, item.Description);
				}
			}
			alrilixCBSPPrintOrderType.SelectedIndex = 0;
		}

		/// <summary>
		/// Draft mode forces "open at end" on and locks the print and front-summary options off.
		/// Model mode unlocks them and defaults to printing with the front-summary option on and
		/// opening off. Both modes then refresh the totals and aggregate controls.
		/// </summary>
		private void SetFlag() {
			if (alrilixCBSPPrintType.SelectedIndex == 0) {
				alrilixCEPrintFileOption.Enabled = false;
				alrilixCEPrintFileOption.Checked = false;
				alrilixCEOpenFileOption.Enabled = false;
				alrilixCEOpenFileOption.Checked = true;
				alrilixCEOnlyFrontRiepOption.Enabled = false;
				alrilixCEOnlyFrontRiepOption.Checked = false;
				SetFlagPrintCustSupplTotals();
			} else {
				alrilixCEPrintFileOption.Enabled = true;
				alrilixCEPrintFileOption.Checked = true;
				alrilixCEOpenFileOption.Enabled = true;
				alrilixCEOpenFileOption.Checked = false;
				alrilixCEOnlyFrontRiepOption.Enabled = true;
				alrilixCEOnlyFrontRiepOption.Checked = true;
				SetFlagPrintCustSupplTotals();
			}		 
		}

		#endregion
		#region Gestione Esecuzione Elaborazione

		protected override void OnClosing(System.ComponentModel.CancelEventArgs e) {
			base.OnClosing(e);
			// If a handler cancels the close, the connection stays open because the form is still
			// in use.
			if (cnnClone != null && !e.Cancel) {
				cnnClone.Close();
			}
		}

		/// <summary>
		/// Runs before the background work and returns the parameter object it receives as
		/// e.Argument. Validation errors thrown here come before any work starts.
		/// </summary>
		protected override object CreateDoWorkArgument() {
			string pathReportOp = applicationConfigurations.GetPathSPReportFile();
			// Any index other than 0 means model print; it uses the page templates and the
			// front-summary option.
			if (alrilixCBSPPrintType.SelectedIndex != 0) {
				//---------File Model--------
				SPFileCommunicationReportParams parameters = new SPFileCommunicationReportParams();
				parameters.VatYear = GlobalParam.Instance.CurrentYear;
				outputFile = Path.Combine(pathReportOp, modelReportName);
				// A stamp in the yyyyMMddHHmmss pattern is put before the extension, so each run
				// writes a new file instead of reusing the last one's name.
				outputFile = outputFile.Replace(".pdf", "_" + System.DateTime.Now.ToString("yyyyMMddHHmmss") + ".pdf");
				parameters.OutputFile = outputFile;
                parameters.ReportFileName_Page0 = this.reportFileName_Page0;
                parameters.ReportFileName_Page1 = this.reportFileName_Page1;
                parameters.ReportFileName_Page2 = this.reportFileName_Page2;
                parameters.ReportFileName_Page3 = this.reportFileName_Page3;
                parameters.ReportFileName_Page4 = this.reportFileName_Page4;
                parameters.ReportFileName_Page5 = this.reportFileName_Page5;
                parameters.ReportFileName_Page6 = this.reportFileName_Page6;
                parameters.ReportFileName_Page7 = this.reportFileName_Page7;
                parameters.ReportFileName_Page8 = this.reportFileName_Page8;
                parameters.ReportFileName_Page9 = this.reportFileName_Page9;
                parameters.ReportFileName_Page10 = this.reportFileName_Page10;
                parameters.ReportFileName_Page11 = this.reportFileName_Page11;
                parameters.ReportFileName_Page12 = this.reportFileName_Page12;
                parameters.ReportFileName_Page13 = this.reportFileName_Page13;
                parameters.ReportFileName_Page14 = this.reportFileName_Page14;
                parameters.PrintFileOption = this.alrilixCEPrintFileOption.Checked;
				parameters.OpenFileOption = this.alrilixCEOpenFileOption.Checked;
				// The sort choices are passed as the combos' selected positions cast to the enums,
				// so each enum's order must match the order of the items in its combo.
				parameters.SortBy = (PrintOrderType)alrilixCBSPPrintOrderType.SelectedIndex;
				parameters.SortCustSupplType = (CustSupplType)alrilixCBSPPrintOrderAggregateType.SelectedIndex;
				parameters.PrintOnlyFrontRiepOption = this.alrilixCEOnlyFrontRiepOption.Checked;
				// Copied here as well because this overload of ValidateElaboration does not set
				// openFileAtEnd.
				openFileAtEnd = alrilixCEOpenFileOption.Checked;
				//-------------------
				foreach (int id in GetSuppliesSelected()) {
					parameters.AddTelematicSupply(id, true);
				}
				ValidateElaboration(parameters);
				return parameters;
			} else {
				//---------File Draft--------
				SPFileCommunicationPrintParams parameters = new SPFileCommunicationPrintParams();
				parameters.VatYear = GlobalParam.Instance.CurrentYear;
				outputFile = Path.Combine(pathReportOp, draftReportName);
				outputFile = outputFile.Replace(".pdf", "_" + System.DateTime.Now.ToString("yyyyMMddHHmmss") + ".pdf");
				parameters.OutputFile = outputFile;
				parameters.PrintFileOption = this.alrilixCEPrintFileOption.Checked;
				parameters.OpenFileOption = this.alrilixCEOpenFileOption.Checked;
				parameters.SortBy = (PrintOrderType)alrilixCBSPPrintOrderType.SelectedIndex;
				parameters.SortCustSupplType = (CustSupplType)alrilixCBSPPrintOrderAggregateType.SelectedIndex;
				parameters.PrintCustSupplTotals = alrilixCEPrintCustSupplTotals.Checked;
				//-------------------
				foreach (int id in GetSuppliesSelected()) {
					parameters.AddTelematicSupply(id, true);
				}
				ValidateElaboration(parameters);

				return parameters;
			}
		}

		/// <summary>
		/// Returns the chosen printer name, or null if the dialog is cancelled. When called from
		/// the worker thread it blocks until the UI thread has shown the dialog.
		/// </summary>
		private string SelectPrinter() {
			if (InvokeRequired) {
				StringMethodInvoker inv = new StringMethodInvoker(SelectPrinter);
				return (string)Invoke(inv);
			}

			PrintDialog dlg = new PrintDialog();
			if (dlg.ShowDialog(this) == DialogResult.OK) {
				return dlg.PrinterSettings.PrinterName;
			}
			return null;
		}

		protected override void OnDoWorkBackground(DoWorkEventArgs e) {
			// Result starts as false so that an early return or an exception leaves it false;
			// OnWorkCompleted reads it as a bool.
			e.Result = false;
			try {
				base.OnDoWorkBackground(e);

				if (alrilixCBSPPrintType.SelectedIndex != 0) {
					AlrilixPdfReportComposer ret = new AlrilixPdfReportComposer();

					parameters = (SPFileCommunicationReportParams)e.Argument;
					// The model builder reports through repResMgr and lists the files it wrote in
					// parameters.OutFileList; each of those files is printed by the composer it
					// returns.
					ret = SPFileCommunicationReport.BuildPdfReport(parameters, repResMgr);
					//----------------------
					if (parameters.PrintFileOption) {
						string printerName = SelectPrinter();
						if (!string.IsNullOrEmpty(printerName)) {
							foreach (string outFile in parameters.OutFileList) {
								ret.Print(outFile, printerName);
							}
						}
					}
				} else {
					//-------DRAFT---------
					bool isReportONE;
					// A false return from the draft builder ends the work with Result false, which
					// OnWorkCompleted reports as "no data to process".
					isReportONE = SPFileCommunicationPrint.BuildPdfReport((SPFileCommunicationPrintParams)e.Argument);
					e.Result = isReportONE;
					if (!isReportONE) {
						return;
					}

					//----------------------
					if (((SPFileCommunicationPrintParams)e.Argument).PrintFileOption) {
						string printerName = SelectPrinter();
						if (!string.IsNullOrEmpty(printerName)) {
							// The single draft file is printed through the shell's printto verb by
							// Print below.
							Print(((SPFileCommunicationPrintParams)e.Argument).OutputFile, printerName);
						}
					}
				}
				e.Result = true;
			}
			catch (WritingException e1) {
				MessageView.Show(MessageView.Level.Error, e1.Message);
			}
			catch (System.Exception e2) {
				MessageView.Show(MessageView.Level.Error, e2.Message);
			}
		}

		/// <summary>
		/// A new result manager for each run keeps the messages of earlier runs out of the log
		/// form.
		/// </summary>
		protected override void OnRunElaboration(RunElaborationEventArgs e) {
			base.OnRunElaboration(e);
			this.repResMgr = new ReportResultManager();

		}

		protected override void OnWorkCompleted(RunWorkerCompletedEventArgs e) {
			// OnDoWorkBackground always sets Result to a bool before it returns, so this cast has
			// a value to read.
			bool result = (bool)e.Result;
			if (result) {
				{
					if (alrilixCBSPPrintType.SelectedIndex != 0) {
						// Each file is opened on its own, so one failure is logged and the rest
						// are still tried; the log form is shown even when nothing failed.
						foreach (string file in parameters.OutFileList) {
							try {
								OpenElaboratedFile(file, openFileAtEnd);
							}
							catch (Exception ex) {
								this.repResMgr.Add(ex);
							}
						}
						MessagesLogListDisplayForm dlg = new MessagesLogListDisplayForm(this.repResMgr);
						dlg.Show();
					} else {
						try {
							OpenElaboratedFile(outputFile, openFileAtEnd);
						}
						catch (Exception ex) {
							MessageView.Show(MessageView.Level.Error, ex.Message);
						}
					}
				}
			} else {
				MessageView.Show(MessageView.Level.Information, "Nessun dato da elaborare");
			}
		}

		/// <summary>
		/// Opens the file with its default program only if the file exists and opening was
		/// requested; otherwise it does nothing.
		/// </summary>
		private void OpenElaboratedFile(string outfile, bool openFileAtEnd) {
			if (File.Exists(outfile)) {
				if (openFileAtEnd) {
					Process.Start(outfile);
				}
			}
		}

		#endregion
		#region Metodi di Gestione Validazione
		/// <summary>
		/// Needs at least one of print or open; without either the run would write a file and use
		/// it for nothing, so NoSelectionForPrint is thrown.
		/// </summary>
		private void ValidateElaboration(SPFileCommunicationPrintParams parameters) {
			if ((!parameters.PrintFileOption) && (!parameters.OpenFileOption)) {
				throw new NoSelectionForPrint();
			}
			//------Verifico se il file di output è già in uso-------
			OutputFileVerify();
			//-------------------
			openFileAtEnd = parameters.OpenFileOption;
		}

		/// <summary>
		/// Collects every missing template path, each after a line break, so one exception lists
		/// all of them; for example, if pages 3 and 7 are missing the text is a line break, the
		/// page 3 path, a line break, the page 7 path. The first check starts from null, and adding
		/// null to a string gives the string.
		/// </summary>
		private void ValidateElaboration(SPFileCommunicationReportParams parameters) {
			string fileReport = null;
			if (!System.IO.File.Exists(reportFileName_Page0)) { fileReport = "\r\n" + reportFileName_Page0; }
			if (!System.IO.File.Exists(reportFileName_Page1)) { fileReport = fileReport + "\r\n" + reportFileName_Page1; }
			if (!System.IO.File.Exists(reportFileName_Page2)) { fileReport = fileReport + "\r\n" + reportFileName_Page2; }
			if (!System.IO.File.Exists(reportFileName_Page3)) { fileReport = fileReport + "\r\n" + reportFileName_Page3; }
			if (!System.IO.File.Exists(reportFileName_Page4)) { fileReport = fileReport + "\r\n" + reportFileName_Page4; }
			if (!System.IO.File.Exists(reportFileName_Page5)) { fileReport = fileReport + "\r\n" + reportFileName_Page5; }
			if (!System.IO.File.Exists(reportFileName_Page6)) { fileReport = fileReport + "\r\n" + reportFileName_Page6; }
			if (!System.IO.File.Exists(reportFileName_Page7)) { fileReport = fileReport + "\r\n" + reportFileName_Page7; }
			if (!System.IO.File.Exists(reportFileName_Page8)) { fileReport = fileReport + "\r\n" + reportFileName_Page8; }
			if (!System.IO.File.Exists(reportFileName_Page9)) { fileReport = fileReport + "\r\n" + reportFileName_Page9; }
			if (!System.IO.File.Exists(reportFileName_Page10)) { fileReport = fileReport + "\r\n" + reportFileName_Page10; }
			if (!System.IO.File.Exists(reportFileName_Page11)) { fileReport = fileReport + "\r\n" + reportFileName_Page11; }
			if (!System.IO.File.Exists(reportFileName_Page12)) { fileReport = fileReport + "\r\n" + reportFileName_Page12; }
			if (!System.IO.File.Exists(reportFileName_Page13)) { fileReport = fileReport + "\r\n" + reportFileName_Page13; }
			if (!System.IO.File.Exists(reportFileName_Page14)) { fileReport = fileReport + "\r\n" + reportFileName_Page14; }

			if (!string.IsNullOrEmpty(fileReport)) {
				throw new FilesNotExistException(fileReport);
			}
			if ((!parameters.PrintFileOption) && (!parameters.OpenFileOption)) {
				throw new NoSelectionForPrint();
			}
			//------Verifico se il file di output è già in uso-------
			OutputFileVerify();
		}

		/// <summary>
		/// An existing output file is deleted before the run. If it cannot be deleted, for example
		/// because another program has it open, the error becomes FileAlreadyOpenException for that
		/// path.
		/// </summary>
		private void OutputFileVerify() {
			try {
				if (File.Exists(outputFile)) {
					File.Delete(outputFile);
				}
			}
			catch {
				throw new FileAlreadyOpenException(outputFile);
			}
		}

		#endregion


		/// <summary>
		/// Hands the document to the shell's printto verb with the printer name quoted, so names
		/// with spaces work. It waits up to 4000 ms, then asks a program that is still running to
		/// close its main window.
		/// </summary>
		public void Print(String doc, string printerName) {
			Process process = new Process();
			ProcessStartInfo ps = new ProcessStartInfo();
			ps.FileName = doc;
			ps.Verb = "printto";
			ps.Arguments = "\"" + printerName + "\"";
			ps.WindowStyle = ProcessWindowStyle.Hidden;
			ps.CreateNoWindow = true;
			process.StartInfo = ps;
			process.Start();

			process.WaitForExit(4000);	
			if (!process.HasExited) {
				//the process has not exited
				process.CloseMainWindow();
			}
		}

		/// <summary>
		/// Changing the print type resets the checkboxes, points outputFile at the matching file
		/// name without a timestamp, and rebuilds the order list, because model mode lists fewer
		/// orders.
		/// </summary>
		private void alrilixCBSPPrintType_ValueChanged(object sender, EventArgs e) {
			SetFlag();

			string pathReportOp = applicationConfigurations.GetPathSPReportFile();
			if (alrilixCBSPPrintType.SelectedIndex == 0) {
				outputFile = Path.Combine(pathReportOp, draftReportName);
			} else {
				outputFile = Path.Combine(pathReportOp, modelReportName);
			}
			SetComboBoxPrintOrderType();
		}
	
		/// <summary>
		/// The aggregate combo is reset to index 0 and locked unless order index 2 is chosen, which
		/// unlocks it at index 1. The totals checkbox is enabled only in draft mode with order
		/// index 1 or 2, and is cleared whenever it is disabled.
		/// </summary>
		private void SetFlagPrintCustSupplTotals() {
			alrilixCBSPPrintOrderAggregateType.Enabled = false;
			alrilixCBSPPrintOrderAggregateType.SelectedIndex = 0;

			if (alrilixCBSPPrintType.SelectedIndex == 0) {
				if ((alrilixCBSPPrintOrderType.SelectedIndex == 1) || (alrilixCBSPPrintOrderType.SelectedIndex == 2)) {
					alrilixCEPrintCustSupplTotals.Enabled = true;
				} else {
					alrilixCEPrintCustSupplTotals.Enabled = false;
					alrilixCEPrintCustSupplTotals.Checked = false;

				}
			} else {
				alrilixCEPrintCustSupplTotals.Enabled = false;
				alrilixCEPrintCustSupplTotals.Checked = false;
			}

			if (alrilixCBSPPrintOrderType.SelectedIndex == 2) {
				alrilixCBSPPrintOrderAggregateType.Enabled = true;
				alrilixCBSPPrintOrderAggregateType.SelectedIndex = 1;
			}
		}

		/// <summary>
		/// A new order can change whether the totals checkbox and the aggregate combo are
		/// available.
		/// </summary>
		private void alrilixCBSPPrintOrderType_ValueChanged(object sender, EventArgs e) {
			SetFlagPrintCustSupplTotals();
		}

		#region Codice generato da Progettazione Windows Form

		 #region Dispose

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing) {
			// Only managed components are disposed here; the cloned connection is closed in
			// OnClosing.
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}			
			}
			base.Dispose(disposing);
		}
		#endregion

		#region Component Designer generated code
		private IContainer components;
		private GroupBox gbOtherParameter;
		private AlrilixCheckEdit alrilixCEPrintFileOption;
		private AlrilixCheckEdit alrilixCEOpenFileOption;
		private AlrilixCheckEdit alrilixCEOnlyFrontRiepOption;
		/// <summary>
		/// Its two designer items fix the indexes that the rest of the form tests: 0 is the draft
		/// print and 1 is the model print.
		/// </summary>
		private AlrilixComboBox alrilixCBSPPrintType;
		protected AlrilixLabel alrilixLabelSPPrintType;
		private AlrilixCheckEdit alrilixCEPrintCustSupplTotals;
		protected AlrilixLabel alrilixLabelSPPrintOrderType;
		private AlrilixComboBox alrilixCBSPPrintOrderType;
		protected AlrilixLabel alrilixLabelSPPrintOrderAggregateType;
		private AlrilixComboBox alrilixCBSPPrintOrderAggregateType;

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.ValueListItem valueListItem69 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem70 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem71 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem83 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem84 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem85 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem86 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem87 = new Infragistics.Win.ValueListItem();
			this.gbOtherParameter = new System.Windows.Forms.GroupBox();
			this.alrilixLabelSPPrintOrderAggregateType = new BelriVel.Framework.BaseControls.AlrilixLabel();
			this.alrilixCBSPPrintOrderAggregateType = new BelriVel.Framework.ListControls.AlrilixComboBox();
			this.alrilixLabelSPPrintOrderType = new BelriVel.Framework.BaseControls.AlrilixLabel();
			this.alrilixCBSPPrintOrderType = new BelriVel.Framework.ListControls.AlrilixComboBox();
			this.alrilixCEPrintCustSupplTotals = new BelriVel.Framework.BaseControls.AlrilixCheckEdit();
			this.alrilixLabelSPPrintType = new BelriVel.Framework.BaseControls.AlrilixLabel();
			this.alrilixCBSPPrintType = new BelriVel.Framework.ListControls.AlrilixComboBox();
			this.alrilixCEOnlyFrontRiepOption = new BelriVel.Framework.BaseControls.AlrilixCheckEdit();
			this.alrilixCEOpenFileOption = new BelriVel.Framework.BaseControls.AlrilixCheckEdit();
			this.alrilixCEPrintFileOption = new BelriVel.Framework.BaseControls.AlrilixCheckEdit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixNEditYear)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridSupplies)).BeginInit();
			this.gbButtons.SuspendLayout();
			this.groupBoxCompanies.SuspendLayout();
			this.tabPParameters.SuspendLayout();
			this.tabParameters.SuspendLayout();
			this.gbOtherParameter.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.alrilixCBSPPrintOrderAggregateType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixCBSPPrintOrderType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixCEPrintCustSupplTotals)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixCBSPPrintType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixCEOnlyFrontRiepOption)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixCEOpenFileOption)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixCEPrintFileOption)).BeginInit();
			this.SuspendLayout();
			// 
			// alrilixNEditYear
			// 
			this.alrilixNEditYear.MaskInput = "nnnn";
			// 
			// gridSupplies
			// 
			this.gridSupplies.AutoResize = true;
			this.gridSupplies.DisableBehavior = false;
			this.gridSupplies.DisableContextMenu = false;
			this.gridSupplies.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			appearance9.AlphaLevel = ((short)(125));
			appearance9.BackColor = System.Drawing.Color.White;
			appearance9.BackColorAlpha = Infragistics.Win.Alpha.Opaque;
			appearance9.BackColorDisabled = System.Drawing.SystemColors.ButtonFace;
			appearance9.ForeColor = System.Drawing.Color.Black;
			appearance9.ForeColorDisabled = System.Drawing.Color.Black;
			appearance9.ForegroundAlpha = Infragistics.Win.Alpha.Transparent;
			this.gridSupplies.DisplayLayout.Override.CellAppearance = appearance9;
			appearance39.BackColor = System.Drawing.Color.Azure;
			this.gridSupplies.DisplayLayout.Override.RowAlternateAppearance = appearance39;
			appearance10.BackColor = System.Drawing.Color.White;
			this.gridSupplies.DisplayLayout.Override.RowAppearance = appearance10;
			this.gridSupplies.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
			this.gridSupplies.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridSupplies.IsEditable = Infragistics.Win.DefaultableBoolean.Default;
			this.gridSupplies.Location = new System.Drawing.Point(3, 16);
			this.gridSupplies.MasterBindingSource = null;
			this.gridSupplies.MasterDataMember = null;
			this.gridSupplies.Name = "gridSupplies";
			this.gridSupplies.SaveLayout = true;
			this.gridSupplies.Size = new System.Drawing.Size(678, 176);
			this.gridSupplies.TabIndex = 30;
			this.gridSupplies.Text = "alrilixUltraGrid1";
			// 
			// gbButtons
			// 
			this.gbButtons.Location = new System.Drawing.Point(3, 198);
			this.gbButtons.Size = new System.Drawing.Size(684, 73);
			// 
			// groupBoxCompanies
			// 
			this.groupBoxCompanies.Size = new System.Drawing.Size(684, 195);
			// 
			// btExecute
			// 
			this.btExecute.Location = new System.Drawing.Point(529, 308);
			// 
			// tabPParameters
			// 
			this.tabPParameters.Controls.Add(this.gbOtherParameter);
			this.tabPParameters.Size = new System.Drawing.Size(690, 274);
			this.tabPParameters.Controls.SetChildIndex(this.gbOtherParameter, 0);
			// 
			// tabParameters
			// 
			this.tabParameters.Size = new System.Drawing.Size(698, 300);
			// 
			// progressElaboration
			// 
			this.progressElaboration.Location = new System.Drawing.Point(3, 337);
			this.progressElaboration.Size = new System.Drawing.Size(694, 20);
			// 
			// gbOtherParameter
			// 
			this.gbOtherParameter.Controls.Add(this.alrilixLabelSPPrintOrderAggregateType);
			this.gbOtherParameter.Controls.Add(this.alrilixCBSPPrintOrderAggregateType);
			this.gbOtherParameter.Controls.Add(this.alrilixLabelSPPrintOrderType);
			this.gbOtherParameter.Controls.Add(this.alrilixCBSPPrintOrderType);
			this.gbOtherParameter.Controls.Add(this.alrilixCEPrintCustSupplTotals);
			this.gbOtherParameter.Controls.Add(this.alrilixLabelSPPrintType);
			this.gbOtherParameter.Controls.Add(this.alrilixCBSPPrintType);
			this.gbOtherParameter.Controls.Add(this.alrilixCEOnlyFrontRiepOption);
			this.gbOtherParameter.Controls.Add(this.alrilixCEOpenFileOption);
			this.gbOtherParameter.Controls.Add(this.alrilixCEPrintFileOption);
			this.gbOtherParameter.Dock = System.Windows.Forms.DockStyle.Top;
			this.gbOtherParameter.Location = new System.Drawing.Point(3, 52);
			this.gbOtherParameter.Name = "gbOtherParameter";
			this.gbOtherParameter.Size = new System.Drawing.Size(684, 161);
			this.gbOtherParameter.TabIndex = 17;
			this.gbOtherParameter.TabStop = false;
			// 
			// alrilixLabelSPPrintOrderAggregateType
			// 
			this.alrilixLabelSPPrintOrderAggregateType.Location = new System.Drawing.Point(18, 73);
			this.alrilixLabelSPPrintOrderAggregateType.Name = "alrilixLabelSPPrintOrderAggregateType";
			this.alrilixLabelSPPrintOrderAggregateType.Size = new System.Drawing.Size(171, 14);
			this.alrilixLabelSPPrintOrderAggregateType.TabIndex = 76;
			this.alrilixLabelSPPrintOrderAggregateType.Text = "Ordinamento quadri aggregati";
			// 
			// alrilixCBSPPrintOrderAggregateType
			// 
			this.alrilixCBSPPrintOrderAggregateType.DisplayMember = "Description";
			valueListItem69.DataValue = "Non definito";
			valueListItem70.DataValue = "Clienti";
			valueListItem71.DataValue = "Fornitori";
			this.alrilixCBSPPrintOrderAggregateType.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem69,
            valueListItem70,
            valueListItem71});
			this.alrilixCBSPPrintOrderAggregateType.Location = new System.Drawing.Point(195, 69);
			this.alrilixCBSPPrintOrderAggregateType.MasterBindingSource = null;
			this.alrilixCBSPPrintOrderAggregateType.MasterDataMember = "FormatType";
			this.alrilixCBSPPrintOrderAggregateType.Name = "alrilixCBSPPrintOrderAggregateType";
			this.alrilixCBSPPrintOrderAggregateType.Size = new System.Drawing.Size(205, 21);
			this.alrilixCBSPPrintOrderAggregateType.TabIndex = 75;
			this.alrilixCBSPPrintOrderAggregateType.ValueMember = "Value";
			// 
			// alrilixLabelSPPrintOrderType
			// 
			this.alrilixLabelSPPrintOrderType.Location = new System.Drawing.Point(18, 46);
			this.alrilixLabelSPPrintOrderType.Name = "alrilixLabelSPPrintOrderType";
			this.alrilixLabelSPPrintOrderType.Size = new System.Drawing.Size(68, 14);
			this.alrilixLabelSPPrintOrderType.TabIndex = 74;
			this.alrilixLabelSPPrintOrderType.Text = "Ordina per";
			// 
			// alrilixCBSPPrintOrderType
			// 
			this.alrilixCBSPPrintOrderType.DisplayMember = "Description";
			valueListItem83.DataValue = "Progressivo di riga";
			valueListItem84.DataValue = "Cognome/denominazione";
			valueListItem85.DataValue = "Codice cliente/fornitore";
			this.alrilixCBSPPrintOrderType.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem83,
            valueListItem84,
            valueListItem85});
			this.alrilixCBSPPrintOrderType.Location = new System.Drawing.Point(195, 42);
			this.alrilixCBSPPrintOrderType.MasterBindingSource = null;
			this.alrilixCBSPPrintOrderType.MasterDataMember = "FormatType";
			this.alrilixCBSPPrintOrderType.Name = "alrilixCBSPPrintOrderType";
			this.alrilixCBSPPrintOrderType.Size = new System.Drawing.Size(205, 21);
			this.alrilixCBSPPrintOrderType.TabIndex = 73;
			this.alrilixCBSPPrintOrderType.ValueMember = "Value";
			this.alrilixCBSPPrintOrderType.ValueChanged += new System.EventHandler(this.alrilixCBSPPrintOrderType_ValueChanged);
			// 
			// alrilixCEPrintCustSupplTotals
			// 
			this.alrilixCEPrintCustSupplTotals.Enabled = false;
			this.alrilixCEPrintCustSupplTotals.Location = new System.Drawing.Point(294, 128);
			this.alrilixCEPrintCustSupplTotals.Margin = new System.Windows.Forms.Padding(2);
			this.alrilixCEPrintCustSupplTotals.MasterBindingSource = null;
			this.alrilixCEPrintCustSupplTotals.MasterDataMember = null;
			this.alrilixCEPrintCustSupplTotals.Name = "alrilixCEPrintCustSupplTotals";
			this.alrilixCEPrintCustSupplTotals.SelectionLength = 0;
			this.alrilixCEPrintCustSupplTotals.Size = new System.Drawing.Size(275, 22);
			this.alrilixCEPrintCustSupplTotals.TabIndex = 72;
			this.alrilixCEPrintCustSupplTotals.Text = "Stampa totali clienti/fornitori per formato Analitico";
			// 
			// alrilixLabelSPPrintType
			// 
			this.alrilixLabelSPPrintType.Location = new System.Drawing.Point(18, 19);
			this.alrilixLabelSPPrintType.Name = "alrilixLabelSPPrintType";
			this.alrilixLabelSPPrintType.Size = new System.Drawing.Size(114, 14);
			this.alrilixLabelSPPrintType.TabIndex = 71;
			this.alrilixLabelSPPrintType.Text = "Formato di stampa";
			// 
			// alrilixCBSPPrintType
			// 
			this.alrilixCBSPPrintType.DisplayMember = "Description";
			valueListItem86.DataValue = "Stampa brogliaccio";
			valueListItem87.DataValue = "Stampa modello";
			this.alrilixCBSPPrintType.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem86,
            valueListItem87});
			this.alrilixCBSPPrintType.Location = new System.Drawing.Point(195, 15);
			this.alrilixCBSPPrintType.MasterBindingSource = null;
			this.alrilixCBSPPrintType.MasterDataMember = "FormatType";
			this.alrilixCBSPPrintType.Name = "alrilixCBSPPrintType";
			this.alrilixCBSPPrintType.Size = new System.Drawing.Size(205, 21);
			this.alrilixCBSPPrintType.TabIndex = 70;
			this.alrilixCBSPPrintType.ValueMember = "Value";
			this.alrilixCBSPPrintType.ValueChanged += new System.EventHandler(this.alrilixCBSPPrintType_ValueChanged);
			// 
			// alrilixCEOnlyFrontRiepOption
			// 
			this.alrilixCEOnlyFrontRiepOption.Location = new System.Drawing.Point(18, 128);
			this.alrilixCEOnlyFrontRiepOption.Margin = new System.Windows.Forms.Padding(2);
			this.alrilixCEOnlyFrontRiepOption.MasterBindingSource = null;
			this.alrilixCEOnlyFrontRiepOption.MasterDataMember = null;
			this.alrilixCEOnlyFrontRiepOption.Name = "alrilixCEOnlyFrontRiepOption";
			this.alrilixCEOnlyFrontRiepOption.SelectionLength = 0;
			this.alrilixCEOnlyFrontRiepOption.Size = new System.Drawing.Size(255, 22);
			this.alrilixCEOnlyFrontRiepOption.TabIndex = 3;
			this.alrilixCEOnlyFrontRiepOption.Text = "Stampa solo Frontespizio e Riepilogo";
			// 
			// alrilixCEOpenFileOption
			// 
			this.alrilixCEOpenFileOption.Checked = true;
			this.alrilixCEOpenFileOption.CheckState = System.Windows.Forms.CheckState.Checked;
			this.alrilixCEOpenFileOption.Location = new System.Drawing.Point(294, 102);
			this.alrilixCEOpenFileOption.Margin = new System.Windows.Forms.Padding(2);
			this.alrilixCEOpenFileOption.MasterBindingSource = null;
			this.alrilixCEOpenFileOption.MasterDataMember = null;
			this.alrilixCEOpenFileOption.Name = "alrilixCEOpenFileOption";
			this.alrilixCEOpenFileOption.SelectionLength = 0;
			this.alrilixCEOpenFileOption.Size = new System.Drawing.Size(255, 22);
			this.alrilixCEOpenFileOption.TabIndex = 1;
			this.alrilixCEOpenFileOption.Text = "Apri al termine dell\'elaborazione";
			// 
			// alrilixCEPrintFileOption
			// 
			this.alrilixCEPrintFileOption.Location = new System.Drawing.Point(18, 102);
			this.alrilixCEPrintFileOption.Margin = new System.Windows.Forms.Padding(2);
			this.alrilixCEPrintFileOption.MasterBindingSource = null;
			this.alrilixCEPrintFileOption.MasterDataMember = null;
			this.alrilixCEPrintFileOption.Name = "alrilixCEPrintFileOption";
			this.alrilixCEPrintFileOption.SelectionLength = 0;
			this.alrilixCEPrintFileOption.Size = new System.Drawing.Size(261, 22);
			this.alrilixCEPrintFileOption.TabIndex = 0;
			this.alrilixCEPrintFileOption.Text = "Effettua la stampa al termine dell\'elaborazione";
			// 
			// SPFileCommunicationReportForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(705, 369);
			this.Name = "SPFileCommunicationReportForm";
			this.Text = "Stampa comunicazione 3000 euro";
			((System.ComponentModel.ISupportInitialize)(this.alrilixNEditYear)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridSupplies)).EndInit();
			this.gbButtons.ResumeLayout(false);
			this.groupBoxCompanies.ResumeLayout(false);
			this.tabPParameters.ResumeLayout(false);
			this.tabParameters.ResumeLayout(false);
			this.gbOtherParameter.ResumeLayout(false);
			this.gbOtherParameter.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.alrilixCBSPPrintOrderAggregateType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixCBSPPrintOrderType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixCEPrintCustSupplTotals)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixCBSPPrintType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixCEOnlyFrontRiepOption)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixCEOpenFileOption)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixCEPrintFileOption)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion
		#endregion
	}
}
