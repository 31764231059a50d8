/*
 * Collects the settings for a customer/supplier check report and has the base elaboration form run
 * it in the background, producing a timestamped PDF. OnLoad builds the shared state: a separate
 * opened connection, the report producer and one parameter object, so it must run before any
 * elaboration. CreateDoWorkArgument copies the controls into that parameter object,
 * OnDoWorkBackground validates the choices and calls BuildPdfReport with it, and OnWorkCompleted
 * opens the resulting file unless the user cancelled. Ticking any box in the Controlli group
 * clears and disables the grouping box, and ticking grouping clears and disables the Controlli
 * boxes.
 */
namespace BelriVel.eFiscali.SupplyVATOperations.UI.Reports
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;

    using BelriVel.eFiscali.Configurations;
    using BelriVel.eFiscali.Environment;

    using BelriVel.Framework.BaseControls;
    using BelriVel.Framework.Connections;
    using BelriVel.Framework.AlrilixSystem;

    using BelriVel.eFiscali.SharedObjects.UI;
    using BelriVel.PdfReport.Exceptions;
    using BelriVel.eFiscali.SupplyVATOperations.BS.Reports;
    using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
    using BelriVel.eFiscali.SharedObjects.Enumerations;

    /// <summary>
    /// Report di stampa controllo clienti/fornitori
    /// </summary>
    public class CheckCustomerSupplierForm : BelriVel.eFiscali.SharedObjects.UI.ElaborationForm
    {
        #region Variabili.

        /// <summary>
        /// Nome del report
        /// </summary>
        private const string reportName = "StampaControlloCliFor.pdf";

        /// <summary>
        /// Parametri di elaborazione del report controllo clienti/fornitori.
        /// </summary>
        private CheckCustomerSupplierReportParams CheckCustomerSupplierParams;

        /// <summary>
        /// Classe di produzione del report.
        /// </summary>
        private CheckCustomerSupplierReport CheckCustomerSupplierReport;

        /// <summary>
        /// La connessione utilizzata dall'oggetto di produzione reportistica.
        /// </summary>
        private Connection cnnClone;

        /// <summary>
        /// Istanza della classe di configurazione.
        /// </summary>
        private ApplicationConfigurations applicationConfigurations;

        #endregion

        #region Controlli del form

        /// <summary>
        /// Disposed in Dispose only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.GroupBox gbYear;

        /// <summary>
        /// Read-only year field; OnLoad fills it with the current year, and CreateDoWorkArgument
        /// reads it through an AlrilixInt cast into VATYear.
        /// </summary>
        private BelriVel.Framework.BaseControls.AlrilixIntEdit alrilixIntEditYear;

        private System.Windows.Forms.Label lblYear;
        private GroupBox gbPrint;
        protected AlrilixLabel alrilixLabelCheckCustSupplPrintOrderType;
        /// <summary>
        /// Two items, "Codice" at index 0 and "Ragione sociale" at index 1; the index is cast to
        /// CheckCustSupplPrintOrderType with no offset.
        /// </summary>
        private BelriVel.Framework.ListControls.AlrilixComboBox alrilixCBCheckCustSupplPrintOrderType;
        /// <summary>
        /// Mutually exclusive with the eight Controlli boxes; see CheckUnchekData.
        /// </summary>
        private AlrilixCheckEdit alrilixCEPrintCustSupplGroup;
        private BelriVel.Framework.BaseControls.AlrilixCheckEdit alrilixCESaveResult;
        /// <summary>
        /// Ticked by default in the designer, so PrintOnlyWrongPersons starts as true.
        /// </summary>
        private BelriVel.Framework.BaseControls.AlrilixCheckEdit alrilixCEPrintOnlyWrongPersons;
        private GroupBox gbCheck;
        /// <summary>
        /// The eight check boxes in gbCheck are the ones counted by AtLeastOneCheched and cleared
        /// together by EnableCheck(false).
        /// </summary>
        private BelriVel.Framework.BaseControls.AlrilixCheckEdit alrilixCEIncludePICertified;
        private BelriVel.Framework.BaseControls.AlrilixCheckEdit alrilixCEMissedVatRegNo;
        private BelriVel.Framework.BaseControls.AlrilixCheckEdit alrilixCEApparentVATRegNo;
        private BelriVel.Framework.BaseControls.AlrilixCheckEdit alrilixCEWrongVATRegNo;
        private GroupBox gbSelections;
        protected AlrilixLabel alrilixLabelCustSupplTypePrint;
        /// <summary>
        /// Three items ending with "Tutti"; the index is shifted by one when mapped to
        /// CustSupplTypePrint.
        /// </summary>
        private BelriVel.Framework.ListControls.AlrilixComboBox alrilixCBCustSupplTypePrint;
        private AlrilixCheckEdit alrilixCESex;
        private AlrilixCheckEdit alrilixCEMissedFiscalCode;
        private AlrilixCheckEdit alrilixCEISOPresence;
        private AlrilixCheckEdit alrilixCEWrongFiscalCode;
        protected AlrilixLabel alrilixLabelUsedSubjectTypePrint;
        private BelriVel.Framework.ListControls.AlrilixComboBox alrilixCBUsedSubjectTypePrint;
        protected AlrilixLabel alrilixLabelC3SubjectTypePrint;
        /// <summary>
        /// Six items ending with "Tutti"; unlike the other filters, the index maps to
        /// C3SubjectTypePrint with no offset.
        /// </summary>
        private BelriVel.Framework.ListControls.AlrilixComboBox alrilixCBC3SubjectTypePrint;
        protected AlrilixLabel alrilixLabelPersonTypePrint;
        private BelriVel.Framework.ListControls.AlrilixComboBox alrilixCBPersonTypePrint;
        protected AlrilixLabel alrilixLabelIntrastatNationAreaPrint;
        /// <summary>
        /// Six items ending with "Tutte"; the index is shifted by one when mapped to
        /// IntrastatNationAreaPrint.
        /// </summary>
        private BelriVel.Framework.ListControls.AlrilixComboBox alrilixCBIntrastatNationAreaPrint;

        #endregion

        #region Costruttori.

        /// <summary>
        /// Costruttore.
        /// </summary>
        public CheckCustomerSupplierForm()
        {
            // Inizializza la form.
            this.InitializeComponent();
        }

        /// <summary>
        /// Costruttore.
        /// </summary>
        /// <param name="connection">Istanza della connessione.</param>
        /// <param name="infoSystem">Informazioni del sistema in uso.</param>
        public CheckCustomerSupplierForm(Connection connection, InfoSystem infoSystem)
            : base(connection, infoSystem)
        {
            // Inizializza la form.
            this.InitializeComponent();
        }

        #endregion

        #region Eventi

        /// <summary>
        /// Evento di caricamento del form.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            // Esegue il gestore eventi di caricamento.
            base.OnLoad(e);

            // Imposta la maschera di input.
            this.alrilixIntEditYear.MaskInput = "nnnn";

            // The year comes from the global parameters and cannot be edited, because the editor
            // is read-only.
            this.alrilixIntEditYear.Value = BelriVel.eFiscali.Environment.GlobalParam.Instance.CurrentYear;

            // Builds a separate InfoSystem from the XML of the form's own one, so the report
            // producer gets its own instance.
            InfoSystem infoSysClone = new InfoSystem(this.InfoSystemIstance.SaveXML());

            // The report producer works on this separate connection. It is opened here and closed
            // in OnClosing.
            cnnClone = new Connection(this.ConnectionIstance);
            this.cnnClone.Open();

            // Created once per load; OnRunElaboration attaches the cancel handler to this
            // instance.
            this.CheckCustomerSupplierReport = new CheckCustomerSupplierReport(cnnClone, infoSysClone);

            // One parameter object serves every run: CreateDoWorkArgument overwrites its fields,
            // and OnWorkCompleted later reads OutputFile back from it.
            this.CheckCustomerSupplierParams = new CheckCustomerSupplierReportParams();

            // Each filter combo starts on its last item ("Tutti"/"Tutte", meaning no filter), and
            // the order combo starts on "Codice"; for example, index 2 here becomes
            // CustSupplTypePrint value 3.
            this.alrilixCBCustSupplTypePrint.SelectedIndex = 2;
            this.alrilixCBIntrastatNationAreaPrint.SelectedIndex = 5;
            this.alrilixCBPersonTypePrint.SelectedIndex = 2;
            this.alrilixCBC3SubjectTypePrint.SelectedIndex = 5;
            this.alrilixCBUsedSubjectTypePrint.SelectedIndex = 2;
            this.alrilixCBCheckCustSupplPrintOrderType.SelectedIndex = 0;
        }

        /// <summary>
        /// Events triggered when the form is closing.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnClosing(CancelEventArgs e)
        {
            // Execute the base evnts handler.
            base.OnClosing(e);

            // Close connection.
            if (this.cnnClone != null && !e.Cancel)
            {
                // The cloned connection is closed only when no handler cancelled the close, so a
                // form that stays open keeps a usable connection.
                this.cnnClone.Close();
            }
        }

        /// <summary>
        /// Crea gli oggetti da passare al thread in background per effettuare le operazioni.
        /// </summary>
        protected override object CreateDoWorkArgument()
        {
            // Configurations.
            applicationConfigurations = new ApplicationConfigurations(this.ConnectionIstance, this.InfoSystemInstance);

            // Recupera i valori da form.
            CheckCustomerSupplierParams.VATYear = (int)(BelriVel.Framework.BaseTypes.AlrilixInt)alrilixIntEditYear.Value;

            string outputPath = BelriVel.eFiscali.Environment.GlobalParam.Instance.ReportPathOutput;
            // Puts "_" and a 14-digit local timestamp (yyyyMMddHHmmss) before ".pdf", so runs in
            // different seconds write different files; two runs in the same second produce the
            // same name.
            CheckCustomerSupplierParams.OutputFile = Path.Combine(outputPath, reportName.Replace(".pdf", "_" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".pdf"));

            // The folder is created before the report is built so the writer has a place to put
            // the file.
            if (!Directory.Exists(outputPath))
            {
                Directory.CreateDirectory(outputPath);
            }

            // Combo index plus one gives the enum value: index 0 "Clienti" becomes 1, and index 2
            // "Tutti" becomes 3. The same shift applies to the area, person and movement combos.
            CheckCustomerSupplierParams.CustSupplTypePrint = (CustSupplTypePrint)alrilixCBCustSupplTypePrint.SelectedIndex + 1;
            CheckCustomerSupplierParams.IntrastatNationAreaPrint = (IntrastatNationAreaPrint)alrilixCBIntrastatNationAreaPrint.SelectedIndex + 1;
            CheckCustomerSupplierParams.PersonTypePrint = (PersonTypePrint)alrilixCBPersonTypePrint.SelectedIndex + 1;
            // No offset here: index 0 "Non definito" becomes 0 and index 5 "Tutti" becomes 5.
            CheckCustomerSupplierParams.C3SubjectTypePrint = (C3SubjectTypePrint)alrilixCBC3SubjectTypePrint.SelectedIndex;
            CheckCustomerSupplierParams.UsedSubjectTypePrint = (UsedSubjectTypePrint)alrilixCBUsedSubjectTypePrint.SelectedIndex + 1;
            CheckCustomerSupplierParams.CheckCustSupplPrintOrderType = (CheckCustSupplPrintOrderType)alrilixCBCheckCustSupplPrintOrderType.SelectedIndex;

            // The check flags are copied even if the boxes are disabled; disabled boxes were
            // cleared by EnableCheck, so they arrive as false.
            CheckCustomerSupplierParams.WrongVATRegNo = alrilixCEWrongVATRegNo.Checked;
            CheckCustomerSupplierParams.WrongFiscalCode = alrilixCEWrongFiscalCode.Checked;
            CheckCustomerSupplierParams.MissedVatRegNo = alrilixCEMissedVatRegNo.Checked;
            CheckCustomerSupplierParams.MissedFiscalCode = alrilixCEMissedFiscalCode.Checked;
            CheckCustomerSupplierParams.ApparentVATRegNo = alrilixCEApparentVATRegNo.Checked;
            CheckCustomerSupplierParams.ISOPresence = alrilixCEISOPresence.Checked;
            CheckCustomerSupplierParams.IncludePICertified = alrilixCEIncludePICertified.Checked;
            CheckCustomerSupplierParams.Sex = this.alrilixCESex.Checked;
            CheckCustomerSupplierParams.PrintOnlyWrongPersons = this.alrilixCEPrintOnlyWrongPersons.Checked;
            CheckCustomerSupplierParams.SaveResult = this.alrilixCESaveResult.Checked;
            CheckCustomerSupplierParams.PrintCustSupplGroup = this.alrilixCEPrintCustSupplGroup.Checked;

            // Returns the shared field itself; OnDoWorkBackground receives it as e.Argument and
            // casts it back.
            return CheckCustomerSupplierParams;
        }

        /// <summary>
        /// Evento di esecuzione della query di elaborazione.
        /// </summary>
        protected override void OnRunElaboration(RunElaborationEventArgs e)
        {
            // Add event handler.
            this.CheckCustomerSupplierReport.CheckCustomerSupplierReportCancel += new CheckCustomerSupplierReportCancelEventHandler(CheckCustomerSupplierReport_CheckCustomerSupplierReportCancel);

            // Each run adds one more subscription of the same handler; because it only copies
            // CancellationPending, repeated calls all set the same value.
            base.OnRunElaboration(e);       
        }

        /// <summary>
        /// Called by the report producer while it works. It sets CancelOperation from the base
        /// worker's CancellationPending, which is how a user cancel reaches BuildPdfReport.
        /// </summary>
        private void CheckCustomerSupplierReport_CheckCustomerSupplierReportCancel(CheckCustomerSupplierReportCancelEventArgs args)
        {
            args.CancelOperation = this.bgwElaborationBase.CancellationPending;
        }

        /// <summary>
        /// Crea il report.
        /// </summary>
        protected override void OnDoWorkBackground(DoWorkEventArgs e)
        {
            // Inizializza.
            e.Result = false;

            // Stays true unless validation fails or the user declines the filter warning; e.Result
            // remains false in those cases.
            Boolean createReport = true;

            // Create the file.
            try
            {
                // Check at least one control selected.
                if (!this.alrilixCEWrongVATRegNo.Checked &&
                    !this.alrilixCEWrongFiscalCode.Checked &&
                    !this.alrilixCEMissedVatRegNo.Checked &&
                    !this.alrilixCEMissedFiscalCode.Checked &&
                    !this.alrilixCEApparentVATRegNo.Checked &&
                    !this.alrilixCEISOPresence.Checked &&
                    !this.alrilixCEIncludePICertified.Checked && 
                    !this.alrilixCESex.Checked &&
                    !this.alrilixCEPrintCustSupplGroup.Checked)
                {
                    // Reached when none of the eight Controlli boxes and not the grouping box is
                    // ticked; SaveResult and PrintOnlyWrongPersons do not count. No report is
                    // built.
                    MessageBox.Show("Selezionare almeno una opzione nella sezione Controlli oppure l'opzione Stampa raggruppamenti clienti/fornitori.");
                    createReport = false;
                }
                    // Check if not "All filter".
                else if (this.alrilixCBCustSupplTypePrint.SelectedIndex + 1 != (int)CustSupplTypePrint.All
                    || this.alrilixCBIntrastatNationAreaPrint.SelectedIndex + 1 != (int)IntrastatNationAreaPrint.All
                    || this.alrilixCBPersonTypePrint.SelectedIndex + 1 != (int)PersonTypePrint.All
                    || this.alrilixCBC3SubjectTypePrint.SelectedIndex != (int)C3SubjectTypePrint.All
                    || this.alrilixCBUsedSubjectTypePrint.SelectedIndex + 1 != (int)UsedSubjectTypePrint.All)
                {
                    // Chek about if grouping selected
                    if (this.alrilixCEPrintCustSupplGroup.Checked &&
                        MessageBox.Show("Attenzione: per ottenere un Report raggruppamenti clienti/fornitori completo si consiglia di non imporre condizioni di filtro sui clienti/fornitori stessi. Proseguire l'elaborazione ?",
                            "eFiscali",
                            MessageBoxButtons.YesNo,
                            MessageBoxIcon.Question,
                            MessageBoxDefaultButton.Button2) == DialogResult.No)
                    {
                        // Reached only when grouping is ticked, at least one combo is off its
                        // "all" value (using the same index-to-enum mapping as
                        // CreateDoWorkArgument), and the user answers No, which is the default
                        // button. Without grouping, filters pass with no prompt.
                        createReport = false;
                    }
                }

                // BuildPdfReport runs first and then the base work step; if either throws, the
                // catch blocks show the message and e.Result stays false.
                if (createReport)
                {
                    // Chiamo la classe di produzione.
                    this.CheckCustomerSupplierReport.BuildPdfReport((CheckCustomerSupplierReportParams)e.Argument);

                    // Execute the code of base class.
                    base.OnDoWorkBackground(e);


                    // Set only after both calls return, and OnWorkCompleted opens the file only
                    // when this is true.
                    e.Result = true;
                }

            }
            catch (WritingException ex)
            {
                // WritingException from the PDF library gets the same error display as any other
                // exception; no file is opened afterwards because the result stays false.
                MessageView.Show(MessageView.Level.Error, ex.Message);
            }
            catch (Exception exc)
            {
                MessageView.Show(MessageView.Level.Error, exc.Message);
            }
        }

        /// <summary>
        /// Evento di operazione completata.
        /// </summary>
        protected override void OnWorkCompleted(RunWorkerCompletedEventArgs e)
        {
            // The base completion logic runs before the result is inspected, and any exception
            // here, including from opening the file, is shown as an error.
            try
            {
                // Execute the code in the base class.
                base.OnWorkCompleted(e);

                // Check task result.
                if ((Boolean)e.Result)
                {
                    // The cancel message is shown only when the work returned true, meaning
                    // BuildPdfReport came back normally after the cancel request.
                    if (!this.operationCancelByUser)
                    {
                        // Open created file.
                        if (File.Exists(this.CheckCustomerSupplierParams.OutputFile))
                        {
                            // Starts a process on the output path so that the new PDF opens; the
                            // File.Exists check skips this when no file was written.
                            System.Diagnostics.Process.Start(this.CheckCustomerSupplierParams.OutputFile);
                        }
                    }
                    else
                    {
                        // Show message for cancelled operation.
                        MessageView.Show(MessageView.Level.Info, "Operazione interrotta dall'utente.");
                    }
                }
            }
            catch (Exception ex)
            {
                MessageView.Show(MessageView.Level.Error, ex.Message);
            }
        }

        /// <summary>
        /// "C" enables the Controlli boxes and clears and disables grouping, "G" does the reverse,
        /// and any other value (the handlers pass "") enables both sides so the user can choose
        /// again.
        /// </summary>
        private void CheckUnchekData(string type)
        {
            if (type == "C") // check group
            {
                this.EnableCheck(true);
                this.EnableGroupingCheck(false); // grouping
            }
            else if (type == "G") // grouping
            {
                this.EnableCheck(false);
                this.EnableGroupingCheck(true); // grouping
            }
            else // uncheck both
            {
                this.EnableCheck(true);
                this.EnableGroupingCheck(true); // grouping
            }
        }

        /// <summary>
        /// When disabling, the box is unticked first, so a disabled grouping box never stays ticked
        /// and PrintCustSupplGroup is sent as false.
        /// </summary>
        private void EnableGroupingCheck(Boolean enable)
        {
            if (enable)
            {
                this.alrilixCEPrintCustSupplGroup.Enabled = true;
            }
            else
            {
                this.alrilixCEPrintCustSupplGroup.Value = false;
                this.alrilixCEPrintCustSupplGroup.Enabled = false;
            }
        }

        /// <summary>
        /// When disabling, each of the eight boxes is unticked before it is disabled, so
        /// CreateDoWorkArgument sends all eight flags as false.
        /// </summary>
        private void EnableCheck(Boolean enable)
        {
            if (enable)
            {
                this.alrilixCEWrongVATRegNo.Enabled = true;
                this.alrilixCEMissedVatRegNo.Enabled = true;
                this.alrilixCEApparentVATRegNo.Enabled = true;
                this.alrilixCEIncludePICertified.Enabled = true;
                this.alrilixCEWrongFiscalCode.Enabled = true;
                this.alrilixCEMissedFiscalCode.Enabled = true;
                this.alrilixCEISOPresence.Enabled = true;
                this.alrilixCESex.Enabled = true;
            }
            else
            {
                this.alrilixCEWrongVATRegNo.Value = false;
                this.alrilixCEWrongVATRegNo.Enabled = false;
                this.alrilixCEMissedVatRegNo.Value = false;
                this.alrilixCEMissedVatRegNo.Enabled = false;
                this.alrilixCEApparentVATRegNo.Value = false;
                this.alrilixCEApparentVATRegNo.Enabled = false;
                this.alrilixCEIncludePICertified.Value = false;
                this.alrilixCEIncludePICertified.Enabled = false;
                this.alrilixCEWrongFiscalCode.Value = false;
                this.alrilixCEWrongFiscalCode.Enabled = false;
                this.alrilixCEMissedFiscalCode.Value = false;
                this.alrilixCEMissedFiscalCode.Enabled = false;
                this.alrilixCEISOPresence.Value = false;
                this.alrilixCEISOPresence.Enabled = false;
                this.alrilixCESex.Value = false;
                this.alrilixCESex.Enabled = false;
            }
        }

        /// <summary>
        /// True if any of the eight Controlli boxes is ticked; the grouping box is not counted.
        /// </summary>
        private Boolean AtLeastOneCheched()
        {
            if (this.alrilixCEWrongVATRegNo.Checked ||
                    this.alrilixCEMissedVatRegNo.Checked ||
                    this.alrilixCEApparentVATRegNo.Checked ||
                    this.alrilixCEIncludePICertified.Checked ||
                    this.alrilixCEWrongFiscalCode.Checked ||
                    this.alrilixCEMissedFiscalCode.Checked ||
                    this.alrilixCEISOPresence.Checked ||
                    this.alrilixCESex.Checked)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Ticking grouping locks out the Controlli boxes; unticking it re-enables everything.
        /// </summary>
        private void alrilixCEPrintCustSupplGroup_CheckedChanged(object sender, EventArgs e)
        {
            if (this.alrilixCEPrintCustSupplGroup.Checked)
                this.CheckUnchekData("G");
            else
                this.CheckUnchekData("");
        }

        /// <summary>
        /// Every Controlli box uses the same handler logic: while any of the eight is ticked,
        /// grouping is cleared and locked, and when the last one is unticked, "" re-enables
        /// grouping.
        /// </summary>
        private void alrilixCEWrongVATRegNo_CheckedChanged(object sender, EventArgs e)
        {
            if (this.AtLeastOneCheched())
                this.CheckUnchekData("C");
            else
                this.CheckUnchekData("");
        }

        private void alrilixCEMissedVatRegNo_CheckedChanged(object sender, EventArgs e)
        {
            if (this.AtLeastOneCheched())
                this.CheckUnchekData("C");
            else
                this.CheckUnchekData("");
        }

        private void alrilixCEApparentVATRegNo_CheckedChanged(object sender, EventArgs e)
        {
            if (this.AtLeastOneCheched())
                this.CheckUnchekData("C");
            else
                this.CheckUnchekData("");
        }

        private void alrilixCEIncludePICertified_CheckedChanged(object sender, EventArgs e)
        {
            if (this.AtLeastOneCheched())
                this.CheckUnchekData("C");
            else
                this.CheckUnchekData("");
        }

        private void alrilixCEWrongFiscalCode_CheckedChanged(object sender, EventArgs e)
        {
            if (this.AtLeastOneCheched())
                this.CheckUnchekData("C");
            else
                this.CheckUnchekData("");
        }

        private void alrilixCEMissedFiscalCode_CheckedChanged(object sender, EventArgs e)
        {
            if (this.AtLeastOneCheched())
                this.CheckUnchekData("C");
            else
                this.CheckUnchekData("");
        }

        private void alrilixCEISOPresence_CheckedChanged(object sender, EventArgs e)
        {
            if (this.AtLeastOneCheched())
                this.CheckUnchekData("C");
            else
                this.CheckUnchekData("");
        }

        /// <summary>
        /// Same rule as the other Controlli handlers, so changing any single box re-evaluates all
        /// eight together.
        /// </summary>
        private void alrilixCESex_CheckedChanged(object sender, EventArgs e)
        {
            if (this.AtLeastOneCheched())
                this.CheckUnchekData("C");
            else
                this.CheckUnchekData("");
        }
        #endregion

        #region Dispose

        /// <summary>
        /// Pulisce le risorse in uso.
        /// </summary>
        /// <param name="disposing">true se le risorse gestite devono essere eliminate; false in caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            // Pulisce i componenti.
            if (disposing && (components != null))
            {
                // Only the designer container is released here; the cloned connection is closed in
                // OnClosing, not here.
                components.Dispose();
            }

            // The base dispose runs in every case, whether or not components was set.
            base.Dispose(disposing);
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Metodo necessario per il supporto della finestra Progettazione. Non modificare 
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem7 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem8 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem9 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem10 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem11 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem12 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem13 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem14 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem15 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem16 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem17 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem18 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem19 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem20 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem21 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem22 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem23 = new Infragistics.Win.ValueListItem();
            this.gbSelections = new System.Windows.Forms.GroupBox();
            this.alrilixLabelUsedSubjectTypePrint = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixCBUsedSubjectTypePrint = new BelriVel.Framework.ListControls.AlrilixComboBox();
            this.alrilixLabelC3SubjectTypePrint = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixCBC3SubjectTypePrint = new BelriVel.Framework.ListControls.AlrilixComboBox();
            this.alrilixLabelPersonTypePrint = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixCBPersonTypePrint = new BelriVel.Framework.ListControls.AlrilixComboBox();
            this.alrilixLabelIntrastatNationAreaPrint = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixCBIntrastatNationAreaPrint = new BelriVel.Framework.ListControls.AlrilixComboBox();
            this.alrilixLabelCustSupplTypePrint = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixCBCustSupplTypePrint = new BelriVel.Framework.ListControls.AlrilixComboBox();
            this.gbCheck = new System.Windows.Forms.GroupBox();
            this.alrilixCESex = new BelriVel.Framework.BaseControls.AlrilixCheckEdit();
            this.alrilixCEMissedFiscalCode = new BelriVel.Framework.BaseControls.AlrilixCheckEdit();
            this.alrilixCEISOPresence = new BelriVel.Framework.BaseControls.AlrilixCheckEdit();
            this.alrilixCEWrongFiscalCode = new BelriVel.Framework.BaseControls.AlrilixCheckEdit();
            this.alrilixCEIncludePICertified = new BelriVel.Framework.BaseControls.AlrilixCheckEdit();
            this.alrilixCEMissedVatRegNo = new BelriVel.Framework.BaseControls.AlrilixCheckEdit();
            this.alrilixCEApparentVATRegNo = new BelriVel.Framework.BaseControls.AlrilixCheckEdit();
            this.alrilixCEWrongVATRegNo = new BelriVel.Framework.BaseControls.AlrilixCheckEdit();
            this.gbPrint = new System.Windows.Forms.GroupBox();
            this.alrilixLabelCheckCustSupplPrintOrderType = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixCBCheckCustSupplPrintOrderType = new BelriVel.Framework.ListControls.AlrilixComboBox();
            this.alrilixCEPrintCustSupplGroup = new BelriVel.Framework.BaseControls.AlrilixCheckEdit();
            this.alrilixCESaveResult = new BelriVel.Framework.BaseControls.AlrilixCheckEdit();
            this.alrilixCEPrintOnlyWrongPersons = new BelriVel.Framework.BaseControls.AlrilixCheckEdit();
            this.gbYear = new System.Windows.Forms.GroupBox();
            this.alrilixIntEditYear = new BelriVel.Framework.BaseControls.AlrilixIntEdit();
            this.lblYear = new System.Windows.Forms.Label();
            this.tabPParameters.SuspendLayout();
            this.tabParameters.SuspendLayout();
            this.gbSelections.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCBUsedSubjectTypePrint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCBC3SubjectTypePrint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCBPersonTypePrint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCBIntrastatNationAreaPrint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCBCustSupplTypePrint)).BeginInit();
            this.gbCheck.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCESex)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCEMissedFiscalCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCEISOPresence)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCEWrongFiscalCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCEIncludePICertified)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCEMissedVatRegNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCEApparentVATRegNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCEWrongVATRegNo)).BeginInit();
            this.gbPrint.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCBCheckCustSupplPrintOrderType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCEPrintCustSupplGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCESaveResult)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCEPrintOnlyWrongPersons)).BeginInit();
            this.gbYear.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixIntEditYear)).BeginInit();
            this.SuspendLayout();
            // 
            // btExecute
            // 
            this.btExecute.Location = new System.Drawing.Point(581, 423);
            // 
            // tabPParameters
            // 
            this.tabPParameters.Controls.Add(this.gbPrint);
            this.tabPParameters.Controls.Add(this.gbCheck);
            this.tabPParameters.Controls.Add(this.gbSelections);
            this.tabPParameters.Controls.Add(this.gbYear);
            this.tabPParameters.Size = new System.Drawing.Size(736, 381);
            // 
            // tabParameters
            // 
            this.tabParameters.Size = new System.Drawing.Size(744, 407);
            // 
            // progressElaboration
            // 
            this.progressElaboration.Location = new System.Drawing.Point(5, 452);
            this.progressElaboration.Size = new System.Drawing.Size(744, 20);
            // 
            // gbSelections
            // 
            this.gbSelections.Controls.Add(this.alrilixLabelUsedSubjectTypePrint);
            this.gbSelections.Controls.Add(this.alrilixCBUsedSubjectTypePrint);
            this.gbSelections.Controls.Add(this.alrilixLabelC3SubjectTypePrint);
            this.gbSelections.Controls.Add(this.alrilixCBC3SubjectTypePrint);
            this.gbSelections.Controls.Add(this.alrilixLabelPersonTypePrint);
            this.gbSelections.Controls.Add(this.alrilixCBPersonTypePrint);
            this.gbSelections.Controls.Add(this.alrilixLabelIntrastatNationAreaPrint);
            this.gbSelections.Controls.Add(this.alrilixCBIntrastatNationAreaPrint);
            this.gbSelections.Controls.Add(this.alrilixLabelCustSupplTypePrint);
            this.gbSelections.Controls.Add(this.alrilixCBCustSupplTypePrint);
            this.gbSelections.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbSelections.Location = new System.Drawing.Point(3, 50);
            this.gbSelections.Name = "gbSelections";
            this.gbSelections.Size = new System.Drawing.Size(730, 105);
            this.gbSelections.TabIndex = 42;
            this.gbSelections.TabStop = false;
            this.gbSelections.Text = "Selezione clienti/fornitori";
            // 
            // alrilixLabelUsedSubjectTypePrint
            // 
            this.alrilixLabelUsedSubjectTypePrint.Location = new System.Drawing.Point(396, 49);
            this.alrilixLabelUsedSubjectTypePrint.Name = "alrilixLabelUsedSubjectTypePrint";
            this.alrilixLabelUsedSubjectTypePrint.Size = new System.Drawing.Size(114, 14);
            this.alrilixLabelUsedSubjectTypePrint.TabIndex = 81;
            this.alrilixLabelUsedSubjectTypePrint.Text = "Movimentazione";
            // 
            // alrilixCBUsedSubjectTypePrint
            // 
            this.alrilixCBUsedSubjectTypePrint.DisplayMember = "Description";
            valueListItem1.DataValue = "Soggetti movimentati nell’anno";
            valueListItem2.DataValue = "Soggetti non movimentati nell’anno";
            valueListItem3.DataValue = "Tutti";
            this.alrilixCBUsedSubjectTypePrint.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3});
            this.alrilixCBUsedSubjectTypePrint.Location = new System.Drawing.Point(516, 45);
            this.alrilixCBUsedSubjectTypePrint.MasterBindingSource = null;
            this.alrilixCBUsedSubjectTypePrint.MasterDataMember = "";
            this.alrilixCBUsedSubjectTypePrint.Name = "alrilixCBUsedSubjectTypePrint";
            this.alrilixCBUsedSubjectTypePrint.Size = new System.Drawing.Size(205, 21);
            this.alrilixCBUsedSubjectTypePrint.TabIndex = 80;
            this.alrilixCBUsedSubjectTypePrint.ValueMember = "Value";
            // 
            // alrilixLabelC3SubjectTypePrint
            // 
            this.alrilixLabelC3SubjectTypePrint.Location = new System.Drawing.Point(396, 23);
            this.alrilixLabelC3SubjectTypePrint.Name = "alrilixLabelC3SubjectTypePrint";
            this.alrilixLabelC3SubjectTypePrint.Size = new System.Drawing.Size(114, 14);
            this.alrilixLabelC3SubjectTypePrint.TabIndex = 79;
            this.alrilixLabelC3SubjectTypePrint.Text = "Ind. Com. 3000 euro";
            // 
            // alrilixCBC3SubjectTypePrint
            // 
            this.alrilixCBC3SubjectTypePrint.DisplayMember = "Description";
            valueListItem4.DataValue = "Non definito";
            valueListItem5.DataValue = "Soggetto non titolare di partita Iva";
            valueListItem6.DataValue = "Soggetto titolare di partita Iva";
            valueListItem7.DataValue = "Soggetto non residente";
            valueListItem8.DataValue = "Soggetto escluso da comunicazione";
            valueListItem9.DataValue = "Tutti";
            this.alrilixCBC3SubjectTypePrint.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem4,
            valueListItem5,
            valueListItem6,
            valueListItem7,
            valueListItem8,
            valueListItem9});
            this.alrilixCBC3SubjectTypePrint.Location = new System.Drawing.Point(516, 19);
            this.alrilixCBC3SubjectTypePrint.MasterBindingSource = null;
            this.alrilixCBC3SubjectTypePrint.MasterDataMember = "";
            this.alrilixCBC3SubjectTypePrint.Name = "alrilixCBC3SubjectTypePrint";
            this.alrilixCBC3SubjectTypePrint.Size = new System.Drawing.Size(205, 21);
            this.alrilixCBC3SubjectTypePrint.TabIndex = 78;
            this.alrilixCBC3SubjectTypePrint.ValueMember = "Value";
            // 
            // alrilixLabelPersonTypePrint
            // 
            this.alrilixLabelPersonTypePrint.Location = new System.Drawing.Point(16, 76);
            this.alrilixLabelPersonTypePrint.Name = "alrilixLabelPersonTypePrint";
            this.alrilixLabelPersonTypePrint.Size = new System.Drawing.Size(114, 14);
            this.alrilixLabelPersonTypePrint.TabIndex = 77;
            this.alrilixLabelPersonTypePrint.Text = "Tipo persona";
            // 
            // alrilixCBPersonTypePrint
            // 
            this.alrilixCBPersonTypePrint.DisplayMember = "Description";
            valueListItem10.DataValue = "Persona fisica";
            valueListItem11.DataValue = "Persona non fisica";
            valueListItem12.DataValue = "Tutti";
            this.alrilixCBPersonTypePrint.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem10,
            valueListItem11,
            valueListItem12});
            this.alrilixCBPersonTypePrint.Location = new System.Drawing.Point(136, 72);
            this.alrilixCBPersonTypePrint.MasterBindingSource = null;
            this.alrilixCBPersonTypePrint.MasterDataMember = "";
            this.alrilixCBPersonTypePrint.Name = "alrilixCBPersonTypePrint";
            this.alrilixCBPersonTypePrint.Size = new System.Drawing.Size(205, 21);
            this.alrilixCBPersonTypePrint.TabIndex = 76;
            this.alrilixCBPersonTypePrint.ValueMember = "Value";
            // 
            // alrilixLabelIntrastatNationAreaPrint
            // 
            this.alrilixLabelIntrastatNationAreaPrint.Location = new System.Drawing.Point(16, 49);
            this.alrilixLabelIntrastatNationAreaPrint.Name = "alrilixLabelIntrastatNationAreaPrint";
            this.alrilixLabelIntrastatNationAreaPrint.Size = new System.Drawing.Size(114, 14);
            this.alrilixLabelIntrastatNationAreaPrint.TabIndex = 75;
            this.alrilixLabelIntrastatNationAreaPrint.Text = "Tipo area nazione";
            // 
            // alrilixCBIntrastatNationAreaPrint
            // 
            this.alrilixCBIntrastatNationAreaPrint.DisplayMember = "Description";
            valueListItem13.DataValue = "Italia";
            valueListItem14.DataValue = "CEE";
            valueListItem15.DataValue = "ExtraCEE";
            valueListItem16.DataValue = "RSM";
            valueListItem17.DataValue = "Vaticano";
            valueListItem18.DataValue = "Tutte";
            this.alrilixCBIntrastatNationAreaPrint.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem13,
            valueListItem14,
            valueListItem15,
            valueListItem16,
            valueListItem17,
            valueListItem18});
            this.alrilixCBIntrastatNationAreaPrint.Location = new System.Drawing.Point(136, 45);
            this.alrilixCBIntrastatNationAreaPrint.MasterBindingSource = null;
            this.alrilixCBIntrastatNationAreaPrint.MasterDataMember = "";
            this.alrilixCBIntrastatNationAreaPrint.Name = "alrilixCBIntrastatNationAreaPrint";
            this.alrilixCBIntrastatNationAreaPrint.Size = new System.Drawing.Size(205, 21);
            this.alrilixCBIntrastatNationAreaPrint.TabIndex = 74;
            this.alrilixCBIntrastatNationAreaPrint.ValueMember = "Value";
            // 
            // alrilixLabelCustSupplTypePrint
            // 
            this.alrilixLabelCustSupplTypePrint.Location = new System.Drawing.Point(16, 22);
            this.alrilixLabelCustSupplTypePrint.Name = "alrilixLabelCustSupplTypePrint";
            this.alrilixLabelCustSupplTypePrint.Size = new System.Drawing.Size(114, 14);
            this.alrilixLabelCustSupplTypePrint.TabIndex = 73;
            this.alrilixLabelCustSupplTypePrint.Text = "Tipo soggetto";
            // 
            // alrilixCBCustSupplTypePrint
            // 
            this.alrilixCBCustSupplTypePrint.DisplayMember = "Description";
            valueListItem19.DataValue = "Clienti";
            valueListItem20.DataValue = "Fornitori";
            valueListItem21.DataValue = "Tutti";
            this.alrilixCBCustSupplTypePrint.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem19,
            valueListItem20,
            valueListItem21});
            this.alrilixCBCustSupplTypePrint.Location = new System.Drawing.Point(136, 18);
            this.alrilixCBCustSupplTypePrint.MasterBindingSource = null;
            this.alrilixCBCustSupplTypePrint.MasterDataMember = "";
            this.alrilixCBCustSupplTypePrint.Name = "alrilixCBCustSupplTypePrint";
            this.alrilixCBCustSupplTypePrint.Size = new System.Drawing.Size(205, 21);
            this.alrilixCBCustSupplTypePrint.TabIndex = 72;
            this.alrilixCBCustSupplTypePrint.ValueMember = "Value";
            // 
            // gbCheck
            // 
            this.gbCheck.Controls.Add(this.alrilixCESex);
            this.gbCheck.Controls.Add(this.alrilixCEMissedFiscalCode);
            this.gbCheck.Controls.Add(this.alrilixCEISOPresence);
            this.gbCheck.Controls.Add(this.alrilixCEWrongFiscalCode);
            this.gbCheck.Controls.Add(this.alrilixCEIncludePICertified);
            this.gbCheck.Controls.Add(this.alrilixCEMissedVatRegNo);
            this.gbCheck.Controls.Add(this.alrilixCEApparentVATRegNo);
            this.gbCheck.Controls.Add(this.alrilixCEWrongVATRegNo);
            this.gbCheck.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbCheck.Location = new System.Drawing.Point(3, 155);
            this.gbCheck.Name = "gbCheck";
            this.gbCheck.Size = new System.Drawing.Size(730, 120);
            this.gbCheck.TabIndex = 43;
            this.gbCheck.TabStop = false;
            this.gbCheck.Text = "Controlli";
            // 
            // alrilixCESex
            // 
            this.alrilixCESex.Location = new System.Drawing.Point(396, 96);
            this.alrilixCESex.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixCESex.MasterBindingSource = null;
            this.alrilixCESex.MasterDataMember = null;
            this.alrilixCESex.Name = "alrilixCESex";
            this.alrilixCESex.SelectionLength = 0;
            this.alrilixCESex.Size = new System.Drawing.Size(255, 22);
            this.alrilixCESex.TabIndex = 8;
            this.alrilixCESex.Text = "Sesso persona fisica";
            this.alrilixCESex.CheckedChanged += new System.EventHandler(this.alrilixCESex_CheckedChanged);
            // 
            // alrilixCEMissedFiscalCode
            // 
            this.alrilixCEMissedFiscalCode.Location = new System.Drawing.Point(396, 44);
            this.alrilixCEMissedFiscalCode.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixCEMissedFiscalCode.MasterBindingSource = null;
            this.alrilixCEMissedFiscalCode.MasterDataMember = null;
            this.alrilixCEMissedFiscalCode.Name = "alrilixCEMissedFiscalCode";
            this.alrilixCEMissedFiscalCode.SelectionLength = 0;
            this.alrilixCEMissedFiscalCode.Size = new System.Drawing.Size(255, 22);
            this.alrilixCEMissedFiscalCode.TabIndex = 6;
            this.alrilixCEMissedFiscalCode.Text = "Codice fiscale mancante";
            this.alrilixCEMissedFiscalCode.CheckedChanged += new System.EventHandler(this.alrilixCEMissedFiscalCode_CheckedChanged);
            // 
            // alrilixCEISOPresence
            // 
            this.alrilixCEISOPresence.Location = new System.Drawing.Point(396, 70);
            this.alrilixCEISOPresence.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixCEISOPresence.MasterBindingSource = null;
            this.alrilixCEISOPresence.MasterDataMember = null;
            this.alrilixCEISOPresence.Name = "alrilixCEISOPresence";
            this.alrilixCEISOPresence.SelectionLength = 0;
            this.alrilixCEISOPresence.Size = new System.Drawing.Size(255, 22);
            this.alrilixCEISOPresence.TabIndex = 7;
            this.alrilixCEISOPresence.Text = "Presenza codici ISO";
            this.alrilixCEISOPresence.CheckedChanged += new System.EventHandler(this.alrilixCEISOPresence_CheckedChanged);
            // 
            // alrilixCEWrongFiscalCode
            // 
            this.alrilixCEWrongFiscalCode.Location = new System.Drawing.Point(396, 18);
            this.alrilixCEWrongFiscalCode.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixCEWrongFiscalCode.MasterBindingSource = null;
            this.alrilixCEWrongFiscalCode.MasterDataMember = null;
            this.alrilixCEWrongFiscalCode.Name = "alrilixCEWrongFiscalCode";
            this.alrilixCEWrongFiscalCode.SelectionLength = 0;
            this.alrilixCEWrongFiscalCode.Size = new System.Drawing.Size(261, 22);
            this.alrilixCEWrongFiscalCode.TabIndex = 5;
            this.alrilixCEWrongFiscalCode.Text = "Codice fiscale errato";
            this.alrilixCEWrongFiscalCode.CheckedChanged += new System.EventHandler(this.alrilixCEWrongFiscalCode_CheckedChanged);
            // 
            // alrilixCEIncludePICertified
            // 
            this.alrilixCEIncludePICertified.Location = new System.Drawing.Point(12, 96);
            this.alrilixCEIncludePICertified.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixCEIncludePICertified.MasterBindingSource = null;
            this.alrilixCEIncludePICertified.MasterDataMember = null;
            this.alrilixCEIncludePICertified.Name = "alrilixCEIncludePICertified";
            this.alrilixCEIncludePICertified.SelectionLength = 0;
            this.alrilixCEIncludePICertified.Size = new System.Drawing.Size(255, 22);
            this.alrilixCEIncludePICertified.TabIndex = 4;
            this.alrilixCEIncludePICertified.Text = "Includi partite IVA certificate";
            this.alrilixCEIncludePICertified.CheckedChanged += new System.EventHandler(this.alrilixCEIncludePICertified_CheckedChanged);
            // 
            // alrilixCEMissedVatRegNo
            // 
            this.alrilixCEMissedVatRegNo.Location = new System.Drawing.Point(12, 44);
            this.alrilixCEMissedVatRegNo.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixCEMissedVatRegNo.MasterBindingSource = null;
            this.alrilixCEMissedVatRegNo.MasterDataMember = null;
            this.alrilixCEMissedVatRegNo.Name = "alrilixCEMissedVatRegNo";
            this.alrilixCEMissedVatRegNo.SelectionLength = 0;
            this.alrilixCEMissedVatRegNo.Size = new System.Drawing.Size(255, 22);
            this.alrilixCEMissedVatRegNo.TabIndex = 2;
            this.alrilixCEMissedVatRegNo.Text = "Partita IVA mancante";
            this.alrilixCEMissedVatRegNo.CheckedChanged += new System.EventHandler(this.alrilixCEMissedVatRegNo_CheckedChanged);
            // 
            // alrilixCEApparentVATRegNo
            // 
            this.alrilixCEApparentVATRegNo.Location = new System.Drawing.Point(12, 70);
            this.alrilixCEApparentVATRegNo.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixCEApparentVATRegNo.MasterBindingSource = null;
            this.alrilixCEApparentVATRegNo.MasterDataMember = null;
            this.alrilixCEApparentVATRegNo.Name = "alrilixCEApparentVATRegNo";
            this.alrilixCEApparentVATRegNo.SelectionLength = 0;
            this.alrilixCEApparentVATRegNo.Size = new System.Drawing.Size(255, 22);
            this.alrilixCEApparentVATRegNo.TabIndex = 3;
            this.alrilixCEApparentVATRegNo.Text = "Partita IVA apparente";
            this.alrilixCEApparentVATRegNo.CheckedChanged += new System.EventHandler(this.alrilixCEApparentVATRegNo_CheckedChanged);
            // 
            // alrilixCEWrongVATRegNo
            // 
            this.alrilixCEWrongVATRegNo.Location = new System.Drawing.Point(12, 18);
            this.alrilixCEWrongVATRegNo.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixCEWrongVATRegNo.MasterBindingSource = null;
            this.alrilixCEWrongVATRegNo.MasterDataMember = null;
            this.alrilixCEWrongVATRegNo.Name = "alrilixCEWrongVATRegNo";
            this.alrilixCEWrongVATRegNo.SelectionLength = 0;
            this.alrilixCEWrongVATRegNo.Size = new System.Drawing.Size(261, 22);
            this.alrilixCEWrongVATRegNo.TabIndex = 1;
            this.alrilixCEWrongVATRegNo.Text = "Partita IVA errata";
            this.alrilixCEWrongVATRegNo.CheckedChanged += new System.EventHandler(this.alrilixCEWrongVATRegNo_CheckedChanged);
            // 
            // gbPrint
            // 
            this.gbPrint.Controls.Add(this.alrilixLabelCheckCustSupplPrintOrderType);
            this.gbPrint.Controls.Add(this.alrilixCBCheckCustSupplPrintOrderType);
            this.gbPrint.Controls.Add(this.alrilixCEPrintCustSupplGroup);
            this.gbPrint.Controls.Add(this.alrilixCESaveResult);
            this.gbPrint.Controls.Add(this.alrilixCEPrintOnlyWrongPersons);
            this.gbPrint.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbPrint.Location = new System.Drawing.Point(3, 275);
            this.gbPrint.Name = "gbPrint";
            this.gbPrint.Size = new System.Drawing.Size(730, 103);
            this.gbPrint.TabIndex = 44;
            this.gbPrint.TabStop = false;
            this.gbPrint.Text = "Stampa";
            // 
            // alrilixLabelCheckCustSupplPrintOrderType
            // 
            this.alrilixLabelCheckCustSupplPrintOrderType.Location = new System.Drawing.Point(396, 22);
            this.alrilixLabelCheckCustSupplPrintOrderType.Name = "alrilixLabelCheckCustSupplPrintOrderType";
            this.alrilixLabelCheckCustSupplPrintOrderType.Size = new System.Drawing.Size(114, 14);
            this.alrilixLabelCheckCustSupplPrintOrderType.TabIndex = 73;
            this.alrilixLabelCheckCustSupplPrintOrderType.Text = "Tipo ordinamento";
            // 
            // alrilixCBCheckCustSupplPrintOrderType
            // 
            this.alrilixCBCheckCustSupplPrintOrderType.DisplayMember = "Description";
            valueListItem22.DataValue = "Codice";
            valueListItem23.DataValue = "Ragione sociale";
            this.alrilixCBCheckCustSupplPrintOrderType.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem22,
            valueListItem23});
            this.alrilixCBCheckCustSupplPrintOrderType.Location = new System.Drawing.Point(516, 18);
            this.alrilixCBCheckCustSupplPrintOrderType.MasterBindingSource = null;
            this.alrilixCBCheckCustSupplPrintOrderType.MasterDataMember = "";
            this.alrilixCBCheckCustSupplPrintOrderType.Name = "alrilixCBCheckCustSupplPrintOrderType";
            this.alrilixCBCheckCustSupplPrintOrderType.Size = new System.Drawing.Size(205, 21);
            this.alrilixCBCheckCustSupplPrintOrderType.TabIndex = 72;
            this.alrilixCBCheckCustSupplPrintOrderType.ValueMember = "Value";
            // 
            // alrilixCEPrintCustSupplGroup
            // 
            this.alrilixCEPrintCustSupplGroup.Location = new System.Drawing.Point(18, 74);
            this.alrilixCEPrintCustSupplGroup.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixCEPrintCustSupplGroup.MasterBindingSource = null;
            this.alrilixCEPrintCustSupplGroup.MasterDataMember = null;
            this.alrilixCEPrintCustSupplGroup.Name = "alrilixCEPrintCustSupplGroup";
            this.alrilixCEPrintCustSupplGroup.SelectionLength = 0;
            this.alrilixCEPrintCustSupplGroup.Size = new System.Drawing.Size(255, 22);
            this.alrilixCEPrintCustSupplGroup.TabIndex = 4;
            this.alrilixCEPrintCustSupplGroup.Text = "Stampa raggruppamenti clienti/fornitori";
            this.alrilixCEPrintCustSupplGroup.CheckedChanged += new System.EventHandler(this.alrilixCEPrintCustSupplGroup_CheckedChanged);
            // 
            // alrilixCESaveResult
            // 
            this.alrilixCESaveResult.Location = new System.Drawing.Point(18, 48);
            this.alrilixCESaveResult.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixCESaveResult.MasterBindingSource = null;
            this.alrilixCESaveResult.MasterDataMember = null;
            this.alrilixCESaveResult.Name = "alrilixCESaveResult";
            this.alrilixCESaveResult.SelectionLength = 0;
            this.alrilixCESaveResult.Size = new System.Drawing.Size(305, 22);
            this.alrilixCESaveResult.TabIndex = 2;
            this.alrilixCESaveResult.Text = "Registra risultato controllo in anagrafica cliente/fornitore";
            // 
            // alrilixCEPrintOnlyWrongPersons
            // 
            this.alrilixCEPrintOnlyWrongPersons.Checked = true;
            this.alrilixCEPrintOnlyWrongPersons.CheckState = System.Windows.Forms.CheckState.Checked;
            this.alrilixCEPrintOnlyWrongPersons.Location = new System.Drawing.Point(17, 22);
            this.alrilixCEPrintOnlyWrongPersons.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixCEPrintOnlyWrongPersons.MasterBindingSource = null;
            this.alrilixCEPrintOnlyWrongPersons.MasterDataMember = null;
            this.alrilixCEPrintOnlyWrongPersons.Name = "alrilixCEPrintOnlyWrongPersons";
            this.alrilixCEPrintOnlyWrongPersons.SelectionLength = 0;
            this.alrilixCEPrintOnlyWrongPersons.Size = new System.Drawing.Size(261, 22);
            this.alrilixCEPrintOnlyWrongPersons.TabIndex = 1;
            this.alrilixCEPrintOnlyWrongPersons.Text = "Stampa solo soggetti con errori";
            // 
            // gbYear
            // 
            this.gbYear.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.gbYear.Controls.Add(this.alrilixIntEditYear);
            this.gbYear.Controls.Add(this.lblYear);
            this.gbYear.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbYear.Location = new System.Drawing.Point(3, 3);
            this.gbYear.Name = "gbYear";
            this.gbYear.Size = new System.Drawing.Size(730, 47);
            this.gbYear.TabIndex = 40;
            this.gbYear.TabStop = false;
            // 
            // alrilixIntEditYear
            // 
            this.alrilixIntEditYear.CustomPromptChar = false;
            this.alrilixIntEditYear.DecimalSettingDependent = false;
            this.alrilixIntEditYear.InsertMode = true;
            this.alrilixIntEditYear.Location = new System.Drawing.Point(136, 17);
            this.alrilixIntEditYear.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixIntEditYear.MaskInput = "-nnn,nnn,nnn,nnn,nnn,nnn,nnn";
            this.alrilixIntEditYear.MasterBindingSource = null;
            this.alrilixIntEditYear.MasterDataMember = null;
            this.alrilixIntEditYear.Name = "alrilixIntEditYear";
            this.alrilixIntEditYear.Nullable = true;
            this.alrilixIntEditYear.NullText = null;
            this.alrilixIntEditYear.PromptChar = ' ';
            this.alrilixIntEditYear.ReadOnly = true;
            this.alrilixIntEditYear.ShowDigitGroupingSymbol = true;
            this.alrilixIntEditYear.Size = new System.Drawing.Size(75, 21);
            this.alrilixIntEditYear.TabIndex = 43;
            this.alrilixIntEditYear.TabStop = false;
            // 
            // lblYear
            // 
            this.lblYear.AutoSize = true;
            this.lblYear.Location = new System.Drawing.Point(14, 17);
            this.lblYear.Name = "lblYear";
            this.lblYear.Size = new System.Drawing.Size(32, 13);
            this.lblYear.TabIndex = 42;
            this.lblYear.Text = "Anno";
            // 
            // CheckCustomerSupplierForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(754, 484);
            this.Name = "CheckCustomerSupplierForm";
            this.Text = "Stampa controllo clienti/fornitori";
            this.tabPParameters.ResumeLayout(false);
            this.tabParameters.ResumeLayout(false);
            this.gbSelections.ResumeLayout(false);
            this.gbSelections.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCBUsedSubjectTypePrint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCBC3SubjectTypePrint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCBPersonTypePrint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCBIntrastatNationAreaPrint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCBCustSupplTypePrint)).EndInit();
            this.gbCheck.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCESex)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCEMissedFiscalCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCEISOPresence)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCEWrongFiscalCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCEIncludePICertified)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCEMissedVatRegNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCEApparentVATRegNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCEWrongVATRegNo)).EndInit();
            this.gbPrint.ResumeLayout(false);
            this.gbPrint.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCBCheckCustSupplPrintOrderType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCEPrintCustSupplGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCESaveResult)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCEPrintOnlyWrongPersons)).EndInit();
            this.gbYear.ResumeLayout(false);
            this.gbYear.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixIntEditYear)).EndInit();
            this.ResumeLayout(false);

		}

        #endregion
    }
}
