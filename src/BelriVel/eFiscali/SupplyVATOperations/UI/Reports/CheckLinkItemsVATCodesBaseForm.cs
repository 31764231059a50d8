/*
 * Base form for the report that checks how items are linked to VAT codes, driven by a year and an
 * electronic supply type chosen on the parameters tab. OnLoad sets the year editor to the current
 * year, opens a private connection, and creates the report object and one parameter object that
 * every run reuses; it also fills the supply type combo. CreateDoWorkArgument fills that shared
 * parameter object and picks the output folder by supply type, creating the folder when it is
 * missing. OnDoWorkBackground hands the object to BuildPdfReport, and OnWorkCompleted opens the
 * OutputFile stored on it. SelectElectronicSupplyType and GetSelectedElectronicSupplyType let
 * derived forms set and read the combo.
 */
namespace BelriVel.eFiscali.SupplyVATOperations.UI.Reports
{
    using System;
    using System.Diagnostics;
    using System.Windows.Forms;
    using System.IO;

    using Infragistics.Win.UltraWinGrid;
    using Infragistics.Win;
    using Infragistics.Win.Misc;

    using BelriVel.Framework.Connections;
    using BelriVel.Framework.AlrilixSystem;
    using BelriVel.Framework.BaseTypes;
    using BelriVel.eFiscali.SupplyVATOperations.BS.Reports;
    using BelriVel.Framework.Exceptions;
    using BelriVel.eFiscali.SharedObjects.UI;
    using BelriVel.eFiscali.Messages;
    using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
    using BelriVel.eFiscali.PKC;
    using BelriVel.eFiscali.Configurations;

    public partial class CheckLinkItemsVATCodesBaseForm : ElaborationForm
    {
        //Nome file report
        private const string reportName = "ReportControlloCollegamentiCodiciIVA.pdf";

        private CheckLinkItemsVATCodesParams checkLinkItemsVATCodesParams;
        private CheckLinkItemsVATCodes checkLinkItemsVATCodes;
        private Connection cnnClone;
        private ApplicationConfigurations applicationConfigurations;
        
        public CheckLinkItemsVATCodesBaseForm()
        {
            InitializeComponent();
        }

        public CheckLinkItemsVATCodesBaseForm(Connection connection, InfoSystem infoSystem)
            : base(connection, infoSystem)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Imposto le funzionalità dopo l'inizializzazione della form
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // The Designer mask allows a long grouped number, and this four-digit mask replaces it
            // to fit a year. The editor is read-only in the Designer, so the current year set here
            // is the value CreateDoWorkArgument reads.
            this.alrilixIntEditYear.MaskInput = "nnnn";
            this.alrilixIntEditYear.Value = BelriVel.eFiscali.Environment.GlobalParam.Instance.CurrentYear;

            // The report works on its own objects: the InfoSystem is rebuilt from its saved XML,
            // and a separate Connection is built from the form's connection and opened here.
            InfoSystem infoSystemClone = new InfoSystem(this.InfoSystemIstance.SaveXML());

            this.cnnClone = new Connection(this.ConnectionIstance);
            this.cnnClone.Open();

            this.checkLinkItemsVATCodes = new CheckLinkItemsVATCodes(this.cnnClone, infoSystemClone);
            // A single parameter object is kept in a field. Each run overwrites its values, and
            // OnWorkCompleted reads OutputFile from the same instance.
            this.checkLinkItemsVATCodesParams = new CheckLinkItemsVATCodesParams();

            // The combo is filled with the valid supply types only when InfoSystemInstance is set.
            // Otherwise it keeps the two text items added in the Designer.
            if (this.InfoSystemInstance != null)
            {
                // Popolamento combo 
                this.alrilixComboBoxElectronicSupplyType.DataSource = ElectronicSupplyTypeManager.GetValidValues(this.InfoSystemInstance);
            }
        }
        
        protected void SelectElectronicSupplyType(BelriVel.eFiscali.SupplyVATOperations.Enumerations.ElectronicSupplyType value)
        {
            foreach (ValueListItem item in this.alrilixComboBoxElectronicSupplyType.Items)
            {
                // Items are compared by their enumeration value. The first match is selected and
                // the loop stops; with no match the selection stays as it was.
                if ((ElectronicSupplyType)item.DataValue == value)
                {
                    this.alrilixComboBoxElectronicSupplyType.SelectedItem = item;
                    break;
                }
            }
        }

        protected BelriVel.eFiscali.SupplyVATOperations.Enumerations.ElectronicSupplyType GetSelectedElectronicSupplyType()
        {
            // Needs a selected item whose DataValue holds an ElectronicSupplyType, or the cast
            // fails.
            return (BelriVel.eFiscali.SupplyVATOperations.Enumerations.ElectronicSupplyType)((ValueListItem)this.alrilixComboBoxElectronicSupplyType.SelectedItem).DataValue;
        }

        /// <summary>
        /// Imposto le funzionalità prima della chiusura della form
        /// </summary>
        /// <param name="e"></param>
        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            base.OnClosing(e);

            // The clone is closed only when closing goes ahead; a cancelled close keeps the form
            // and its connection in use.
            if (this.cnnClone != null && !e.Cancel)
            {
                this.cnnClone.Close();
            }
        }
        
        /// <summary>
        /// Creazione del parametro da sbordare al processo di stampa
        /// </summary>
        protected override object CreateDoWorkArgument()
        {

            // A new ApplicationConfigurations is built on each run from the form's own connection,
            // not from the clone, to read the report folders.
            this.applicationConfigurations = new ApplicationConfigurations(this.ConnectionIstance, this.InfoSystemInstance);

            // The editor value is cast first to AlrilixInt and then to int.
            this.checkLinkItemsVATCodesParams.VATYear = (int)(AlrilixInt)this.alrilixIntEditYear.Value;

            this.checkLinkItemsVATCodesParams.ElectronicSupplyType = this.GetSelectedElectronicSupplyType();
            string pathBaseReportFile = string.Empty;

            // The supply type chooses the folder: BlackList uses GetPathBLReportFile, Assiduity
            // uses GetPathSPReportFile, and any other type uses the global ReportPathOutput. The
            // file name is the same in all three cases: ReportControlloCollegamentiCodiciIVA_ plus
            // a 14-digit timestamp and .pdf.
            if (checkLinkItemsVATCodesParams.ElectronicSupplyType == ElectronicSupplyType.BlackList)
            {
                pathBaseReportFile = this.applicationConfigurations.GetPathBLReportFile();
                this.checkLinkItemsVATCodesParams.OutputFile = Path.Combine(
                                                                 pathBaseReportFile,
                                                                 reportName.Replace(".pdf", "_" + System.DateTime.Now.ToString("yyyyMMddHHmmss") + ".pdf"));
            }
            else if (checkLinkItemsVATCodesParams.ElectronicSupplyType == ElectronicSupplyType.Assiduity)
            {
                pathBaseReportFile = this.applicationConfigurations.GetPathSPReportFile();
                this.checkLinkItemsVATCodesParams.OutputFile = Path.Combine(
                                                                pathBaseReportFile,
                                                                reportName.Replace(".pdf", "_" + System.DateTime.Now.ToString("yyyyMMddHHmmss") + ".pdf"));
            }
            else { 
                pathBaseReportFile = BelriVel.eFiscali.Environment.GlobalParam.Instance.ReportPathOutput;
                this.checkLinkItemsVATCodesParams.OutputFile = Path.Combine(
                                                                pathBaseReportFile,
                                                                reportName.Replace(".pdf", "_" + System.DateTime.Now.ToString("yyyyMMddHHmmss") + ".pdf"));
            
            }

            // Creates the chosen folder when it does not exist yet, so the PDF can be written into
            // it.
            if (!System.IO.Directory.Exists(pathBaseReportFile))
            {
                System.IO.Directory.CreateDirectory(pathBaseReportFile);
            }

            // Returns the shared field, so the OutputFile set here is the one OnWorkCompleted
            // later checks.
            return checkLinkItemsVATCodesParams;
        }

        protected override void OnRunElaboration(RunElaborationEventArgs e)
        {
            // The cancel handler is attached before the base call, and each run adds another
            // subscription.
            this.checkLinkItemsVATCodes.CheckLinkVATCodesCancel += new CheckLinkVATCodesCancelEventHandler(checkLinkItemsVATCodes_CheckLinkVATCodesCancel);
            base.OnRunElaboration(e);
        }

        void checkLinkItemsVATCodes_CheckLinkVATCodesCancel(CheckLinkVATCodesCancelEventArgs args)
        {
            // Copies the worker's cancellation flag into the event arguments, so the report sees a
            // stop request when it raises this event.
            args.CancelOperation = this.bgwElaborationBase.CancellationPending;
        }

        protected override void OnDoWorkBackground(System.ComponentModel.DoWorkEventArgs e)
        {
            e.Result = false;
            try
            {
                CheckLinkItemsVATCodesParams args = (CheckLinkItemsVATCodesParams)e.Argument;
                // The value returned by BuildPdfReport is not used. The result becomes true
                // whenever neither the report nor the base step throws, and stays false after any
                // exception.
                checkLinkItemsVATCodes.BuildPdfReport(args);
                base.OnDoWorkBackground(e);
                e.Result = true;
            }
            catch (BelriVel.PdfReport.Exceptions.WritingException wex)
            {
                MessageView.Show(MessageView.Level.Error, wex.Message);
            }
            catch (Exception ex)
            {
                MessageView.Show(MessageView.Level.Error, ex.Message);
            }

        }

        protected override void OnWorkCompleted(System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            try
            {
                base.OnWorkCompleted(e);
                // A false result shows nothing more here, because OnDoWorkBackground has already
                // shown the error. A true result opens the file only if it exists, or shows the
                // interruption message if the user cancelled.
                if ((bool)e.Result)
                {
                    if (!this.operationCancelByUser)
                    {
                        //Entra se non è stata cancellata l'operazione
                        //Viene mostrato il report
                        if (System.IO.File.Exists(this.checkLinkItemsVATCodesParams.OutputFile))
                            Process.Start(this.checkLinkItemsVATCodesParams.OutputFile);
                    }
                    else
                    {
                        BelriVel.eFiscali.SharedObjects.UI.MessageView.Show(BelriVel.eFiscali.SharedObjects.UI.MessageView.Level.Info, "Operazione interrotta dall'utente.");
                    }
                }
            }
            catch (Exception ex)
            {
                MessageView.Show(MessageView.Level.Error, ex.Message);
            }
        }
        
    }
}
