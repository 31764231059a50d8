/*
 * Builds the print form for VAT invoice data communications: a grid lists the company's supplies,
 * and checkboxes and combos set the print options. When a run starts, CreateDoWorkArgument reads
 * the chosen supplies and options into a VATInvoiceDataPrintParams object and checks it.
 * OnDoWorkBackground then builds the PDF on a cloned connection and, if asked, sends it to a
 * printer the user picks. OnWorkCompleted opens the file when the open option was set. The fields
 * outputFile and openFileAtEnd carry state from CreateDoWorkArgument to the later steps, so
 * CreateDoWorkArgument must run first on each run.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using BelriVel.Framework.BaseControls;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.ListControls;
using BelriVel.Framework.UserInterfaces;
using BelriVel.eFiscali.Configurations;
using BelriVel.eFiscali.Exceptions;
using BelriVel.eFiscali.ObjectsLibrary;
using BelriVel.eFiscali.SharedObjects.UI;
using BelriVel.eFiscali.SupplyVATOperations.BS;

using BelriVel.PdfReport.Exceptions;
using Infragistics.Win.UltraWinEditors;
using System.ComponentModel;
using BelriVel.eFiscali.Messages;
using BelriVel.eFiscali.SupplyVATOperations.BS.Reports;
using BelriVel.Framework.Enums;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;

namespace BelriVel.eFiscali.SupplyVATOperations.UI.Reports {
    /// <summary>
    /// Form di gestione della stampa da storico comunicazioni Spesometro ex registro f&attue.
    /// </summary>
    public class VATInvoiceDataReportForm : C3CommunicationElaborationForm {

        /// <summary>
        /// Base file name. Each run replaces its ".pdf" with an underscore and a 14-digit
        /// yyyyMMddHHmmss timestamp, so runs in different seconds write different files.
        /// </summary>
        private const string draftReportName = "ReportBrogliaccioComunicazioneDatiFatture.pdf";
        private VATInvoiceDataPrintParams parameters;
        private VATInvoiceDataPrint VATInvoiceDataPrint;
        private ApplicationConfigurations applicationConfigurations;
        /// <summary>
        /// Own copy of the base connection, opened in OnLoad and used only by VATInvoiceDataPrint,
        /// so the report can read data apart from the form's own connection; it is closed in
        /// OnClosing.
        /// </summary>
        private Connection cnnClone;
        /// <summary>
        /// Logger
        /// </summary>
        private ReportResultManager repResMgr;
        /// <summary>
        /// Full path without extension; every read adds ".pdf", and segmented parts add "_x.pdf".
        /// </summary>
        private string outputFile;
        private string outputFileName;
        /// <summary>
        /// Copied from the open option during validation and read after the background work ends.
        /// </summary>
        private bool openFileAtEnd;
        /// <summary>
        /// Percorso del file elaborato
        /// </summary>
        private string pathReport;
        private IContainer components;
        private GroupBox gbOtherParameter;
        protected AlrilixLabel alrilixLabelVATInvoiceDataPrintOrderType;
        private AlrilixComboBox alrilixCBVATInvoiceTypePrintOrderType;
        protected AlrilixLabel alrilixLabelVATInvoiceDataPrintType;
        private AlrilixComboBox alrilixCBVATInvoiceTypePrintType;
        private AlrilixCheckEdit alrilixAddSuppliersReview;
        private AlrilixCheckEdit alrilixAddCustomersReview;
        private AlrilixCheckEdit alrilixPrintFileOption;
        private AlrilixCheckEdit alrilixOpenFileOption;
        private AlrilixCheckEdit alrilixPrintReceiveds;
        private AlrilixCheckEdit alrilixPrintIssueds;
        private AlrilixCheckEdit alrilixNewPageOption;

        /// <summary>
        /// Crea un'istanza del processo di trasmissione del file fiscale.
        /// </summary>
        /// <param name="connection">Connessione istanza</param>
        /// <param name="infoSystem">Informazioni di sistema</param>
        /// <returns>Istanza</returns>
        protected override ITelematicSupply CreateTelematicSupply(Connection connection, InfoSystem infoSystem) {
            // Created through the business object factory with no transaction; the returned object
            // must be a VATInvoiceDataBS, because AddSupply casts it to that type.
            return (ITelematicSupply)BusinessObjectFactory.CreateInstance(typeof(VATInvoiceDataBS).FullName, connection, infoSystem, (GenericTransaction)null);
        }

        protected override void SelectAllNotGeneratedSupplies() {
            // Instead of selecting every supply not yet generated, this selects the last supply
            // generated for the current company.
            DoSelectLastCompanyGeneratedSupply(Environment.GlobalParam.Instance.CurrentCompanyCode);
        }

        /// <summary>
        /// Costruttore
        /// </summary>
        public VATInvoiceDataReportForm() {
            InitClass();
        }

        /// <summary>
        /// Costruttore
        /// </summary>
        /// <param name="connection"></param>
        /// <param name="infoSystem"></param>
        public VATInvoiceDataReportForm(Connection connection, InfoSystem infoSystem)
            : base(connection, infoSystem) {
            InitClass();
        }

        /// <summary>
        /// Effettua l'inizializzazione di classe
        /// </summary>
        private void InitClass() {
            // The configuration object is kept in a field because the report folder is read again
            // for each run and for the segmentation message.
            applicationConfigurations = new ApplicationConfigurations(ConnectionIstance, InfoSystemInstance);
            string appExePath = applicationConfigurations.GetPathVATInvoiceDataReportFile();

            // Creates the report folder up front, so later Path.Combine results point into a
            // folder that exists.
            if (!Directory.Exists(appExePath)) {
                Directory.CreateDirectory(appExePath);
            }

            pathReport = Environment.GlobalParam.Instance.VATDataFileReportPath;

            // The designer controls are only created here, so control properties can be set only
            // after this call.
            InitializeComponent();

            this.btSelectOnlyNotGeneratedSupplies.Text = "Seleziona solo le forniture da stampare";
            this.btSelectOnlyNotGeneratedSupplies.Visible = false;
        }

        protected override void SetGridLayout() {

            // Hides the shared grid columns this report does not fill and widens the name column
            // to 220 pixels.
            SetColumnVisible(CommunicationElaborationBaseForm.SuppliesColumns.NatGiu, false);
            SetColumnVisible(CommunicationElaborationBaseForm.SuppliesColumns.COR, false);
            SetColumnVisible(CommunicationElaborationBaseForm.SuppliesColumns.Progressivo, false);
            SetColumnVisible(CommunicationElaborationBaseForm.SuppliesColumns.DataOraProd, false);
            SetColumnVisible(CommunicationElaborationBaseForm.SuppliesColumns.Email, false);

            SetColumnWidth(CommunicationElaborationBaseForm.SuppliesColumns.Nominativo, 220);
        }

        protected override void AddSupply(ITelematicSupply vatFile) {
            AddSupply((VATInvoiceDataBS)vatFile);
        }

        private void AddSupply(VATInvoiceDataBS vatFile) {

            bool hasToSkipSupply = false;
            // A handler of OnAddSupply may set the flag to keep this supply out of the grid.
            OnAddSupply(vatFile, ref hasToSkipSupply);
            if (!hasToSkipSupply) {
                DataRow row = DtSupplies.NewRow();

                // New rows start unselected, so a supply is printed only after the user ticks it.
                row[(int)BelriVel.eFiscali.SharedObjects.UI.CommunicationElaborationBaseForm.SuppliesColumns.Select] = false;
                row[(int)BelriVel.eFiscali.SharedObjects.UI.CommunicationElaborationBaseForm.SuppliesColumns.ProgrHidden] = vatFile.SupplyProgr;
                // Uses the company name when it is filled in; otherwise the name is "Surname
                // Name", for example "Rossi Mario".
                row[(int)BelriVel.eFiscali.SharedObjects.UI.CommunicationElaborationBaseForm.SuppliesColumns.Nominativo] = !String.IsNullOrEmpty(vatFile.CompanyName)
                    ? vatFile.CompanyName
                    : vatFile.Surname + " " + vatFile.Name;
                row[(int)BelriVel.eFiscali.SharedObjects.UI.CommunicationElaborationBaseForm.SuppliesColumns.CodiceFiscale] = vatFile.VATFiscalCodeId;
                row[(int)BelriVel.eFiscali.SharedObjects.UI.CommunicationElaborationBaseForm.SuppliesColumns.PartitaIVA] = vatFile.FiscalCode;
                // With a null MadeDate the date cell is left unset, so the grid shows an empty
                // cell rather than a default date.
                if (!vatFile.MadeDate.IsNull) {
                    row[(int)BelriVel.eFiscali.SharedObjects.UI.CommunicationElaborationBaseForm.SuppliesColumns.DataProduzione] = vatFile.MadeDate;
                }
                row[(int)BelriVel.eFiscali.SharedObjects.UI.CommunicationElaborationBaseForm.SuppliesColumns.CodiceDitta] = vatFile.CompanyCode;

                DtSupplies.Rows.Add(row);
            }
        }

        /// <summary>
        ///  Evento di apertura della form.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e) {
            // In the designer no connection exists, so loading stops before the base logic and the
            // clone setup.
            if (DesignMode) return;

            base.OnLoad(e);

            // The InfoSystem is rebuilt from its saved XML, so the report gets a separate copy and
            // not the form's instance.
            InfoSystem infoSys = new InfoSystem(InfoSystemInstance.SaveXML());
            cnnClone = new Connection(ConnectionIstance);
            cnnClone.Open();
            VATInvoiceDataPrint = new VATInvoiceDataPrint(cnnClone, infoSys);
            parameters = new VATInvoiceDataPrintParams();
            // The print format combo has a single designer item, "Stampa brogliaccio", so index 0
            // is the only choice.
            alrilixCBVATInvoiceTypePrintType.SelectedIndex = 0;
            SetComboBoxPrintOrderType();
        }

        /// <summary>
        /// Effettua il caricamento in combo della tipologia di stampa storico comunicazione
        /// </summary>
        private void SetComboBoxPrintOrderType() {

            // Fills the sort combo from the enum's localized values and descriptions, then selects
            // the first entry.
            EnumManager typePrints = new EnumManager(typeof(VATInvoiceDataPrintOrderType), InfoSystemInstance.WorkingCulture);
            this.alrilixCBVATInvoiceTypePrintOrderType.Items.Clear();

            foreach (EnumItem item in typePrints) {
                alrilixCBVATInvoiceTypePrintOrderType.Items.Add(item.Value, item.Description);
            }
            this.alrilixCBVATInvoiceTypePrintOrderType.SelectedIndex = 0;
        }

        /// <summary>
        /// Chiamato quando la finestra sta per essere chiusa
        /// </summary>
        /// <param name="e"></param>
        protected override void OnClosing(CancelEventArgs e) {
            base.OnClosing(e);

            // The clone is closed only when the close goes ahead, so a cancelled close keeps it
            // usable.
            if (cnnClone != null && !e.Cancel) {
                cnnClone.Close();
            }
        }

        protected override object CreateDoWorkArgument() {
            string appExePath = applicationConfigurations.GetPathVATInvoiceDataReportFile();

            VATInvoiceDataPrintParams vatFine = new VATInvoiceDataPrintParams();
            vatFine.VatYear = Environment.GlobalParam.Instance.CurrentYear;
            // For example the name becomes ReportBrogliaccioComunicazioneDatiFatture_ followed by
            // 14 digits, with no extension.
            outputFileName = draftReportName.Replace(".pdf", "_" + DateTime.Now.ToString("yyyyMMddHHmmss"));
            outputFile = Path.Combine(appExePath, outputFileName);
            vatFine.OutputFile = outputFile;
            // The selected position, not the item Value, is cast to the enum, so position 0 gives
            // enum value 0; the combo order must match the enum values.
            vatFine.SortBy = (VATInvoiceDataPrintOrderType)alrilixCBVATInvoiceTypePrintOrderType.SelectedIndex;
            vatFine.PrintFileOption = alrilixPrintFileOption.Checked;
            vatFine.OpenFileOption = alrilixOpenFileOption.Checked;
            vatFine.NewPageOption = alrilixNewPageOption.Checked;
            vatFine.AddCustomersReviewOption = alrilixAddCustomersReview.Checked;
            vatFine.AddSuppliersReviewOption = alrilixAddSuppliersReview.Checked;
            vatFine.IssuedsIncludedOption = alrilixPrintIssueds.Checked;
            vatFine.ReceivedsIncludedOption = alrilixPrintReceiveds.Checked;

            // Each selected supply progressive is added with true as the second argument to
            // AddTelematicSupply.
            int[] suppliesSelected = this.GetSuppliesSelected().ToArray();

            foreach (int i in suppliesSelected) {
                vatFine.AddTelematicSupply(i, true);
            }

            // Must run after outputFile is set, because OutputFileVerify deletes the file at that
            // path. Any exception it throws stops the run before the background work starts.
            ValidateElaboration(vatFine);

            return vatFine;
        }

        private delegate string StringMethodInvoker();

        /// <summary>
        /// Called from the background worker. When it runs off the UI thread, it calls itself again
        /// through Invoke on the UI thread and returns that result. It returns the chosen printer
        /// name, or null if the dialog is cancelled.
        /// </summary>
        private string SelectPrinter() {
            if (this.InvokeRequired) {
                StringMethodInvoker invoker = new StringMethodInvoker(SelectPrinter);
                return (string)Invoke(invoker);
            } else {
                PrintDialog dlgStampa = new PrintDialog();
                if (dlgStampa.ShowDialog(this) == DialogResult.OK) {
                    return dlgStampa.PrinterSettings.PrinterName;
                }
                return null;
            }
        }

        protected override void OnDoWorkBackground(DoWorkEventArgs e) {
            // Set to false first, so any exception caught below leaves a false result, and
            // OnWorkCompleted then shows the "no data" warning.
            e.Result = false;
            try {
                base.OnDoWorkBackground(e);
                // This local copy of the parameters is the object built by CreateDoWorkArgument
                // and passed as the worker argument. It hides the field of the same name.
                VATInvoiceDataPrintParams parameters = (VATInvoiceDataPrintParams)e.Argument;
                bool elaborationDone = VATInvoiceDataPrint.BuildPdfReport(parameters);
                e.Result = elaborationDone;
                // BuildPdfReport sets PdfSegmentedPart. With 3 parts, for example, the user is
                // told that only the first is opened or printed and that the others are in the
                // report folder as outputFileName_x.pdf.
                if ((elaborationDone) && (parameters.PdfSegmentedPart > 1)) {
                    System.Windows.Forms.MessageBox.Show("La stampa supera le capacità di memorizzazione in un unico file ed è stata suddivisa in " + parameters.PdfSegmentedPart.ToString() + " parti.\n" +
                                    "Viene visualizzata/stampata automaticamente solo la parte iniziale. Le parti rimanenti da visualizzare/stampare si trovano nella cartella:\n" +
                                    applicationConfigurations.GetPathVATInvoiceDataReportFile() + "\n" + "con nome\n" + outputFileName + "_x.pdf (dove x indica la parte).",
                                   "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                }
                // Printing happens on the worker thread after the PDF is built. A null or empty
                // printer name, for example from a cancelled dialog, skips printing.
                if (parameters.PrintFileOption) {
                    string printerName = SelectPrinter();
                    if (!String.IsNullOrEmpty(printerName)) {
                        Print(parameters.OutputFile + ".pdf", printerName);
                    }
                }
                e.Result = elaborationDone;
            }
            catch (WritingException ex) {
                MessageView.Show(MessageView.Level.Error, ex.Message);
            }
            catch (Exception ex) {
                MessageView.Show(MessageView.Level.Error, ex.Message);
            }
        }

        protected override void OnRunElaboration(RunElaborationEventArgs e) {

            base.OnRunElaboration(e);
            repResMgr = new ReportResultManager();
        }

        protected override void OnWorkCompleted(RunWorkerCompletedEventArgs e) {

            // The result is false when BuildPdfReport returned false or an exception was caught,
            // and both cases end in the same warning.
            bool elaboration = (bool)e.Result;
            if (elaboration) {
                try {
                    OpenElaboratedFile(outputFile + ".pdf", openFileAtEnd);
                }
                catch (Exception ex) {
                    MessageView.Show(MessageView.Level.Error, ex.Message);
                }
            }
            else {
                MessageView.Show(MessageView.Level.Warning, "Nessun dato da elaborare");
            }
        }
        
        /// <summary>
        /// Apre il file oppure no se e' stato immesso un percorso errato durante la creazione della
        /// comunicazione
        /// </summary>
        /// <param name="outfile"></param>
        private void OpenElaboratedFile(string outfile, bool openFileAtEnd) {

            // Does nothing when the file does not exist; otherwise it opens the file with its
            // associated program through the shell, and only if the open option was set.
            if (File.Exists(outfile)) {
                if (openFileAtEnd) {
                    Process.Start(outfile);
                }
            }
        }

        /// <summary>
        /// Valuta se non è stato specificato alcun tipo di stampa da effettuare
        /// oppure se il finle è aperto da un altro processo
        /// </summary>
        /// <param name="parameters"></param>
        private void ValidateElaboration(VATInvoiceDataPrintParams parameters) {
            // At least one of print or open must be chosen, since a run with neither would produce
            // a file nobody sees.
            if (!parameters.PrintFileOption && !parameters.OpenFileOption) {
                throw new NoSelectionForPrint();
            }

            OutputFileVerify();

            // Set only after both checks pass, so a failed validation leaves the value from the
            // last run.
            openFileAtEnd = parameters.OpenFileOption;
        }
        /// <summary>
        /// Verifica se il file è aperto
        /// </summary>
        private void OutputFileVerify() {
            // Any failure to delete an existing file at the target path, for example when another
            // program has it open, is reported as FileAlreadyOpenException for that PDF.
            try {
                if (File.Exists(outputFile + ".pdf")) {
                    File.Delete(outputFile + ".pdf");
                }
            }
            catch {
                throw new FileAlreadyOpenException(outputFile + ".pdf");
            }
        }

        /// <summary>
        /// Effettua la stampa
        /// </summary>
        /// <param name="doc"></param>
        /// <param name="printerName"></param>
        public void Print(string doc, string printerName) {
            Process printProcess = new Process();
            // Uses the shell "printto" verb, which passes the quoted printer name to the program
            // registered for PDF files.
            ProcessStartInfo printProcessInfo = new ProcessStartInfo {
                FileName = doc,
                Verb = "printto",
                Arguments = "\"" + printerName + "\"",
                WindowStyle = ProcessWindowStyle.Hidden,
                CreateNoWindow = true
            };

            printProcess.StartInfo = printProcessInfo;
            printProcess.Start();
            // Waits at most 4000 ms for the printing program. If it is still running, it is asked
            // to close its main window, while the print job itself may still be queued.
            printProcess.WaitForExit(4000);

            if (!printProcess.HasExited) {
                printProcess.CloseMainWindow();
            }
        }

        /// <summary>
        /// Evento scatenato quando cambia il tipo di stampa del brogliaccio dati fatture
        /// Cambia ovviamente anche il nome del file creato
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void alrilixCBVATInvoiceTypePrintType_ValueChanged(object sender, EventArgs e) {
            // Resets outputFile to the folder plus the base name with its ".pdf".
            // CreateDoWorkArgument replaces it before each run, and the sort combo is reloaded and
            // set back to its first entry.
            string appExePath = applicationConfigurations.GetPathVATInvoiceDataReportFile();
            outputFile = Path.Combine(appExePath, draftReportName);
            SetComboBoxPrintOrderType();
        }

        /// <summary>
        /// Pulisce le risorse utilizzate
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing) {
            // The designer container is released only on an explicit dispose, before the base form
            // releases its own resources.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Componenti generati da Window Form Design
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            this.gbOtherParameter = new System.Windows.Forms.GroupBox();
            this.alrilixNewPageOption = new BelriVel.Framework.BaseControls.AlrilixCheckEdit();
            this.alrilixPrintReceiveds = new BelriVel.Framework.BaseControls.AlrilixCheckEdit();
            this.alrilixPrintIssueds = new BelriVel.Framework.BaseControls.AlrilixCheckEdit();
            this.alrilixOpenFileOption = new BelriVel.Framework.BaseControls.AlrilixCheckEdit();
            this.alrilixAddSuppliersReview = new BelriVel.Framework.BaseControls.AlrilixCheckEdit();
            this.alrilixAddCustomersReview = new BelriVel.Framework.BaseControls.AlrilixCheckEdit();
            this.alrilixPrintFileOption = new BelriVel.Framework.BaseControls.AlrilixCheckEdit();
            this.alrilixLabelVATInvoiceDataPrintOrderType = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixCBVATInvoiceTypePrintOrderType = new BelriVel.Framework.ListControls.AlrilixComboBox();
            this.alrilixLabelVATInvoiceDataPrintType = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixCBVATInvoiceTypePrintType = new BelriVel.Framework.ListControls.AlrilixComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixNEditYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSupplies)).BeginInit();
            this.gbButtons.SuspendLayout();
            this.groupBoxCompanies.SuspendLayout();
            this.tabPParameters.SuspendLayout();
            this.tabParameters.SuspendLayout();
            this.gbOtherParameter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixNewPageOption)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixPrintReceiveds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixPrintIssueds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixOpenFileOption)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixAddSuppliersReview)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixAddCustomersReview)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixPrintFileOption)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCBVATInvoiceTypePrintOrderType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCBVATInvoiceTypePrintType)).BeginInit();
            this.SuspendLayout();
            // 
            // gridSupplies
            // 
            this.gridSupplies.AutoResize = true;
            this.gridSupplies.DisableBehavior = false;
            this.gridSupplies.DisableContextMenu = false;
            this.gridSupplies.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance1.AlphaLevel = ((short)(125));
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColorAlpha = Infragistics.Win.Alpha.Opaque;
            appearance1.BackColorDisabled = System.Drawing.SystemColors.ButtonFace;
            appearance1.ForeColor = System.Drawing.Color.Black;
            appearance1.ForeColorDisabled = System.Drawing.Color.Black;
            appearance1.ForegroundAlpha = Infragistics.Win.Alpha.Transparent;
            this.gridSupplies.DisplayLayout.Override.CellAppearance = appearance1;
            appearance45.BackColor = System.Drawing.Color.Azure;
            this.gridSupplies.DisplayLayout.Override.RowAlternateAppearance = appearance45;
            appearance46.BackColor = System.Drawing.Color.White;
            this.gridSupplies.DisplayLayout.Override.RowAppearance = appearance46;
            this.gridSupplies.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.gridSupplies.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridSupplies.IsEditable = Infragistics.Win.DefaultableBoolean.Default;
            this.gridSupplies.Location = new System.Drawing.Point(3, 16);
            this.gridSupplies.MasterBindingSource = null;
            this.gridSupplies.MasterDataMember = null;
            this.gridSupplies.Name = "gridSupplies";
            this.gridSupplies.SaveLayout = true;
            this.gridSupplies.Size = new System.Drawing.Size(679, 174);
            this.gridSupplies.TabIndex = 30;
            this.gridSupplies.Text = "alrilixUltraGrid1";
            // 
            // tabPParameters
            // 
            this.tabPParameters.Controls.Add(this.gbOtherParameter);
            this.tabPParameters.Controls.SetChildIndex(this.gbOtherParameter, 0);
            // 
            // gbOtherParameter
            // 
            this.gbOtherParameter.Controls.Add(this.alrilixNewPageOption);
            this.gbOtherParameter.Controls.Add(this.alrilixPrintReceiveds);
            this.gbOtherParameter.Controls.Add(this.alrilixPrintIssueds);
            this.gbOtherParameter.Controls.Add(this.alrilixOpenFileOption);
            this.gbOtherParameter.Controls.Add(this.alrilixAddSuppliersReview);
            this.gbOtherParameter.Controls.Add(this.alrilixAddCustomersReview);
            this.gbOtherParameter.Controls.Add(this.alrilixPrintFileOption);
            this.gbOtherParameter.Controls.Add(this.alrilixLabelVATInvoiceDataPrintOrderType);
            this.gbOtherParameter.Controls.Add(this.alrilixCBVATInvoiceTypePrintOrderType);
            this.gbOtherParameter.Controls.Add(this.alrilixLabelVATInvoiceDataPrintType);
            this.gbOtherParameter.Controls.Add(this.alrilixCBVATInvoiceTypePrintType);
            this.gbOtherParameter.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbOtherParameter.Location = new System.Drawing.Point(3, 52);
            this.gbOtherParameter.Name = "gbOtherParameter";
            this.gbOtherParameter.Size = new System.Drawing.Size(685, 180);
            this.gbOtherParameter.TabIndex = 18;
            this.gbOtherParameter.TabStop = false;
            // 
            // alrilixNewPageOption
            // 
            this.alrilixNewPageOption.Checked = true;
            this.alrilixNewPageOption.CheckState = System.Windows.Forms.CheckState.Checked;
            this.alrilixNewPageOption.Location = new System.Drawing.Point(76, 146);
            this.alrilixNewPageOption.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixNewPageOption.MasterBindingSource = null;
            this.alrilixNewPageOption.MasterDataMember = null;
            this.alrilixNewPageOption.Name = "alrilixNewPageOption";
            this.alrilixNewPageOption.SelectionLength = 0;
            this.alrilixNewPageOption.Size = new System.Drawing.Size(257, 22);
            this.alrilixNewPageOption.TabIndex = 81;
            this.alrilixNewPageOption.Text = "Esegui salto pagina a rottura di fornitura";
            // 
            // alrilixPrintReceiveds
            // 
            this.alrilixPrintReceiveds.Checked = true;
            this.alrilixPrintReceiveds.CheckState = System.Windows.Forms.CheckState.Checked;
            this.alrilixPrintReceiveds.Location = new System.Drawing.Point(358, 94);
            this.alrilixPrintReceiveds.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixPrintReceiveds.MasterBindingSource = null;
            this.alrilixPrintReceiveds.MasterDataMember = null;
            this.alrilixPrintReceiveds.Name = "alrilixPrintReceiveds";
            this.alrilixPrintReceiveds.SelectionLength = 0;
            this.alrilixPrintReceiveds.Size = new System.Drawing.Size(255, 22);
            this.alrilixPrintReceiveds.TabIndex = 78;
            this.alrilixPrintReceiveds.Text = "Includi le fatture ricevute";
            // 
            // alrilixPrintIssueds
            // 
            this.alrilixPrintIssueds.Checked = true;
            this.alrilixPrintIssueds.CheckState = System.Windows.Forms.CheckState.Checked;
            this.alrilixPrintIssueds.Location = new System.Drawing.Point(76, 94);
            this.alrilixPrintIssueds.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixPrintIssueds.MasterBindingSource = null;
            this.alrilixPrintIssueds.MasterDataMember = null;
            this.alrilixPrintIssueds.Name = "alrilixPrintIssueds";
            this.alrilixPrintIssueds.SelectionLength = 0;
            this.alrilixPrintIssueds.Size = new System.Drawing.Size(257, 22);
            this.alrilixPrintIssueds.TabIndex = 77;
            this.alrilixPrintIssueds.Text = "Includi le fatture emesse";
            // 
            // alrilixOpenFileOption
            // 
            this.alrilixOpenFileOption.Checked = true;
            this.alrilixOpenFileOption.CheckState = System.Windows.Forms.CheckState.Checked;
            this.alrilixOpenFileOption.Location = new System.Drawing.Point(358, 68);
            this.alrilixOpenFileOption.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixOpenFileOption.MasterBindingSource = null;
            this.alrilixOpenFileOption.MasterDataMember = null;
            this.alrilixOpenFileOption.Name = "alrilixOpenFileOption";
            this.alrilixOpenFileOption.SelectionLength = 0;
            this.alrilixOpenFileOption.Size = new System.Drawing.Size(255, 22);
            this.alrilixOpenFileOption.TabIndex = 76;
            this.alrilixOpenFileOption.Text = "Apri modello al termine dell\'elaborazione";
            // 
            // alrilixAddSuppliersReview
            // 
            this.alrilixAddSuppliersReview.Checked = true;
            this.alrilixAddSuppliersReview.CheckState = System.Windows.Forms.CheckState.Checked;
            this.alrilixAddSuppliersReview.Location = new System.Drawing.Point(358, 120);
            this.alrilixAddSuppliersReview.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixAddSuppliersReview.MasterBindingSource = null;
            this.alrilixAddSuppliersReview.MasterDataMember = null;
            this.alrilixAddSuppliersReview.Name = "alrilixAddSuppliersReview";
            this.alrilixAddSuppliersReview.SelectionLength = 0;
            this.alrilixAddSuppliersReview.Size = new System.Drawing.Size(255, 22);
            this.alrilixAddSuppliersReview.TabIndex = 80;
            this.alrilixAddSuppliersReview.Text = "Includi il riepilogo IVA fornitori";
            // 
            // alrilixAddCustomersReview
            // 
            this.alrilixAddCustomersReview.Checked = true;
            this.alrilixAddCustomersReview.CheckState = System.Windows.Forms.CheckState.Checked;
            this.alrilixAddCustomersReview.Location = new System.Drawing.Point(76, 120);
            this.alrilixAddCustomersReview.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixAddCustomersReview.MasterBindingSource = null;
            this.alrilixAddCustomersReview.MasterDataMember = null;
            this.alrilixAddCustomersReview.Name = "alrilixAddCustomersReview";
            this.alrilixAddCustomersReview.SelectionLength = 0;
            this.alrilixAddCustomersReview.Size = new System.Drawing.Size(257, 22);
            this.alrilixAddCustomersReview.TabIndex = 79;
            this.alrilixAddCustomersReview.Text = "Includi il riepilogo IVA clienti";
            // 
            // alrilixPrintFileOption
            // 
            this.alrilixPrintFileOption.Location = new System.Drawing.Point(76, 68);
            this.alrilixPrintFileOption.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixPrintFileOption.MasterBindingSource = null;
            this.alrilixPrintFileOption.MasterDataMember = null;
            this.alrilixPrintFileOption.Name = "alrilixPrintFileOption";
            this.alrilixPrintFileOption.SelectionLength = 0;
            this.alrilixPrintFileOption.Size = new System.Drawing.Size(257, 22);
            this.alrilixPrintFileOption.TabIndex = 75;
            this.alrilixPrintFileOption.Text = "Effettua la stampa al termine dell\'elaborazione";
            // 
            // alrilixLabelVATInvoiceDataPrintOrderType
            // 
            this.alrilixLabelVATInvoiceDataPrintOrderType.Location = new System.Drawing.Point(18, 46);
            this.alrilixLabelVATInvoiceDataPrintOrderType.Name = "alrilixLabelVATInvoiceDataPrintOrderType";
            this.alrilixLabelVATInvoiceDataPrintOrderType.Size = new System.Drawing.Size(68, 14);
            this.alrilixLabelVATInvoiceDataPrintOrderType.TabIndex = 74;
            this.alrilixLabelVATInvoiceDataPrintOrderType.Text = "Ordina per";
            // 
            // alrilixCBVATInvoiceTypePrintOrderType
            // 
            this.alrilixCBVATInvoiceTypePrintOrderType.DisplayMember = "Description";
            this.alrilixCBVATInvoiceTypePrintOrderType.Location = new System.Drawing.Point(195, 42);
            this.alrilixCBVATInvoiceTypePrintOrderType.MasterBindingSource = null;
            this.alrilixCBVATInvoiceTypePrintOrderType.MasterDataMember = "";
            this.alrilixCBVATInvoiceTypePrintOrderType.Name = "alrilixCBVATInvoiceTypePrintOrderType";
            this.alrilixCBVATInvoiceTypePrintOrderType.Size = new System.Drawing.Size(205, 21);
            this.alrilixCBVATInvoiceTypePrintOrderType.TabIndex = 73;
            this.alrilixCBVATInvoiceTypePrintOrderType.ValueMember = "Value";
            // 
            // alrilixLabelVATInvoiceDataPrintType
            // 
            this.alrilixLabelVATInvoiceDataPrintType.Location = new System.Drawing.Point(18, 19);
            this.alrilixLabelVATInvoiceDataPrintType.Name = "alrilixLabelVATInvoiceDataPrintType";
            this.alrilixLabelVATInvoiceDataPrintType.Size = new System.Drawing.Size(114, 14);
            this.alrilixLabelVATInvoiceDataPrintType.TabIndex = 71;
            this.alrilixLabelVATInvoiceDataPrintType.Text = "Formato di stampa";
            // 
            // alrilixCBVATInvoiceTypePrintType
            // 
            this.alrilixCBVATInvoiceTypePrintType.DisplayMember = "Description";
            valueListItem1.DataValue = "Stampa brogliaccio";
            this.alrilixCBVATInvoiceTypePrintType.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1});
            this.alrilixCBVATInvoiceTypePrintType.Location = new System.Drawing.Point(195, 15);
            this.alrilixCBVATInvoiceTypePrintType.MasterBindingSource = null;
            this.alrilixCBVATInvoiceTypePrintType.MasterDataMember = "";
            this.alrilixCBVATInvoiceTypePrintType.Name = "alrilixCBVATInvoiceTypePrintType";
            this.alrilixCBVATInvoiceTypePrintType.Size = new System.Drawing.Size(205, 21);
            this.alrilixCBVATInvoiceTypePrintType.TabIndex = 70;
            this.alrilixCBVATInvoiceTypePrintType.ValueMember = "Value";
            // 
            // VATInvoiceDataReportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(705, 369);
            this.Name = "VATInvoiceDataReportForm";
            this.Text = "Stampa comunicazione dati fatture";
            ((System.ComponentModel.ISupportInitialize)(this.alrilixNEditYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSupplies)).EndInit();
            this.gbButtons.ResumeLayout(false);
            this.groupBoxCompanies.ResumeLayout(false);
            this.tabPParameters.ResumeLayout(false);
            this.tabParameters.ResumeLayout(false);
            this.gbOtherParameter.ResumeLayout(false);
            this.gbOtherParameter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixNewPageOption)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixPrintReceiveds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixPrintIssueds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixOpenFileOption)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixAddSuppliersReview)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixAddCustomersReview)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixPrintFileOption)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCBVATInvoiceTypePrintOrderType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCBVATInvoiceTypePrintType)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
