/*
 * Builds a PDF check report of black-list country communication data for the supplies selected in
 * the grid, on a background worker. The constructors work out the report folder and create it if
 * missing. OnLoad sets the print type and the period combos, and opens a cloned connection and
 * InfoSystem for the report builder. Each run then flows through CreateDoWorkArgument on the UI
 * side, OnDoWorkBackground, and OnWorkCompleted, which opens the produced file. OnClosing closes
 * the cloned connection.
 */
using System;
using System.ComponentModel;
using System.IO;

using System.Windows.Forms;

using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Serialization;

using BelriVel.eFiscali.Configurations;
using BelriVel.eFiscali.Environment;
using BelriVel.eFiscali.Exceptions;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.SharedObjects.UI;
using BelriVel.eFiscali.SupplyVATOperations.BS.Reports;
using BelriVel.eFiscali.SupplyVATOperations.Objects;
using BelriVel.PdfReport.Exceptions;
using BelriVel.eFiscali.Messages;

namespace BelriVel.eFiscali.SupplyVATOperations.UI.Reports
{
    public partial class CheckBLCountryCommunicationDataForm : BLCountryCommunicationElaborationForm
    {
        #region Constants
        private const string reportName = "ReportControlloComunicazionePaesiBlackList.pdf";
        #endregion

        /// <summary>
        /// Recreated at the start of each run in OnRunElaboration.
        /// </summary>
        private BelriVel.eFiscali.Messages.ReportResultManager repResMgr;
        private BelriVel.eFiscali.Configurations.ApplicationConfigurations applicationConfigurations;
        private CheckBLCountryCommunicationDataParams parameters;
        /// <summary>
        /// Report File param
        /// </summary>
        private string outputFile;
        /// <summary>
        /// The report builder; it works over cnnClone, not over the form's own connection.
        /// </summary>
        private CheckBLCountryCommunicationData checkBLCountryCommunicationDataForm;
        /// <summary>
        /// Opened in OnLoad and closed in OnClosing, only when closing is not cancelled.
        /// </summary>
        private Connection cnnClone;

        private System.Windows.Forms.Button btLoadAllOverThreshold;

        /// <summary>
        /// Override to select all the supplies not printed
        /// </summary>
        protected override void SelectAllNotGeneratedSupplies()
        {
            // The base "only not generated" button is relabelled in the constructors, and here it
            // selects the supplies not yet printed.
            this.DoSelectAllNotPrintedSupplies();
        }

        /// <summary>
        /// Selects all the supplies over threshold
        /// </summary>
        protected override void SelectAllOverthresholdSupplies()
        {
            this.DoSelectAllOverthresholdSupplies();
        }

        /// <summary>
        /// Sets the grid layout
        /// </summary>
        protected override void SetGridLayout()
        {
            base.SetGridLayout();
            // Shows the GenerationDate column, which the base layout would otherwise leave with
            // its own visibility setting.
            this.SetColumnVisible(SuppliesColumns.GenerationDate, true);
        }

        /// <summary>
        /// Constructor of this class
        /// </summary>
        public CheckBLCountryCommunicationDataForm()
        {
            // The folder comes from the application configuration and is created here if missing.
            // Each run later rebuilds the file name with a timestamp.
            applicationConfigurations = new ApplicationConfigurations(ConnectionIstance, InfoSystemInstance);
            string outputFolder = applicationConfigurations.GetPathBLReportFile();
            this.outputFile = System.IO.Path.Combine(outputFolder, CheckBLCountryCommunicationDataForm.reportName);
            if (!System.IO.Directory.Exists(outputFolder))
            {
                System.IO.Directory.CreateDirectory(outputFolder);
            }
            InitializeComponent();
            this.btSelectOnlyNotGeneratedSupplies.Text = "Seleziona solo le forniture da stampare";
        }

        /// <summary>
        /// Constructor of this class
        /// </summary>
        public CheckBLCountryCommunicationDataForm(Connection connection, InfoSystem infoSystem)
            : base(connection, infoSystem)
        {
            // Same setup as the parameterless constructor, after the base has received the
            // connection and InfoSystem.
            applicationConfigurations = new ApplicationConfigurations(ConnectionIstance, InfoSystemInstance);
            string outputFolder = applicationConfigurations.GetPathBLReportFile();
            this.outputFile = System.IO.Path.Combine(outputFolder, CheckBLCountryCommunicationDataForm.reportName);
            if (!System.IO.Directory.Exists(outputFolder))
            {
                System.IO.Directory.CreateDirectory(outputFolder);
            }
            InitializeComponent();
            this.btSelectOnlyNotGeneratedSupplies.Text = "Seleziona solo le forniture da stampare";
        }

        /// <summary>
        /// Called when the form is loaded
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            // Everything here is skipped in the designer, so no connection is opened at design
            // time.
            if (!this.DesignMode)
            {
                // abitilito le combo quadrimestre e mese
                this.monthCombo.Enabled = true;
                this.quarterCombo.Enabled = true;

                // The combos and PrintType are set before base.OnLoad, so the base load sees them.
                PrintType = SPPrintType.Black;

                base.OnLoad(e);

                // The year is read only after base.OnLoad. From 2015 on, month and quarter are
                // disabled and only the year applies.
                if ((AlrilixInt)this.alrilixNEditYear.Value >= (AlrilixInt)2015)
                {
                    this.monthCombo.Enabled = false;
                    this.quarterCombo.Enabled = false;
                }

                // The InfoSystem is copied through its XML form, so the report builder gets its
                // own instance.
                InfoSystem infoSystemClone = new InfoSystem(this.InfoSystemInstance.SaveXML());

                this.cnnClone = new Connection(this.ConnectionIstance);
                this.cnnClone.Open();
                this.checkBLCountryCommunicationDataForm = new CheckBLCountryCommunicationData(this.cnnClone, infoSystemClone);

                this.repResMgr = new BelriVel.eFiscali.Messages.ReportResultManager();
            }
        }

        /// <summary>
        /// Filla the data source
        /// </summary>
        protected override void FillDataSource()
        {
            base.FillDataSource(false);
        }

        /// <summary>
        /// Override to close the connection
        /// </summary>
        /// <param name="e"></param>
        protected override void OnClosing(CancelEventArgs e)
        {
            base.OnClosing(e);
            if (this.cnnClone != null && !e.Cancel)
            {
                this.cnnClone.Close();
            }
        }

        #region Do work background overrides
        protected override object CreateDoWorkArgument()
        {
            // Collects year, month, quarter and the selected supply ids from the controls into a
            // parameter object. OnDoWorkBackground receives it as e.Argument.
            CheckBLCountryCommunicationDataParams param = new CheckBLCountryCommunicationDataParams();
            param.VatYear = (AlrilixInt)this.alrilixNEditYear.Value;
            param.Month = (GenericMonth)this.monthCombo.Value;
            param.Quarter = (GenericQuarter)this.quarterCombo.Value;

            string outputFolder = applicationConfigurations.GetPathBLReportFile();
            this.outputFile = System.IO.Path.Combine(outputFolder, CheckBLCountryCommunicationDataForm.reportName);

            // Adds a timestamp before the extension, as "_yyyyMMddHHmmss.pdf", so each run writes
            // to a new file.
            this.outputFile = outputFile.Replace(".pdf", "_"+System.DateTime.Now.ToString("yyyyMMddHHmmss")+".pdf");

            param.OutputFile = outputFile;

            foreach (int supplyId in this.GetSuppliesSelected())
            {
                // Each selected supply is added with the flag set to true.
                param.AddTelematicSupply(supplyId, true);
            }

            // Deletes any file already at the output path. If that fails, FileAlreadyOpenException
            // is thrown before the parameters are returned.
            this.ValidateElaboration();

            return param;
        }

        protected override void OnDoWorkBackground(DoWorkEventArgs e)
        {
            // Set to false first, so any exception caught below leaves a false result.
            // OnWorkCompleted then shows "no data" instead of opening a file.
            e.Result = false;

            try
            {
                base.OnDoWorkBackground(e);
                
                // BuildPdfReport's boolean becomes the result; false is what leads to the "no
                // data" message.
                bool resultRoutineBuildReport = this.checkBLCountryCommunicationDataForm.BuildPdfReport((CheckBLCountryCommunicationDataParams)e.Argument);
                e.Result = resultRoutineBuildReport;
            }
            catch (WritingException ex)
            {
                MessageView.Show(MessageView.Level.Error, ex.Message);
            }
            catch(Exception ex)
            {
                MessageView.Show(MessageView.Level.Error, ex.Message);
            }
        }
        #endregion

        protected override void OnRunElaboration(RunElaborationEventArgs e)
        {
            base.OnRunElaboration(e);
            this.repResMgr = new ReportResultManager();
        }

        #region Work Completed overrides
        protected override void OnWorkCompleted(RunWorkerCompletedEventArgs e)
        {
            try
            {
                // When the report reported success, the PDF is opened with the shell's default
                // program, and only if the file actually exists.
                bool resultElaboration = (bool)e.Result;
                if (resultElaboration)
                {
                    if (File.Exists(this.outputFile))
                    {
                        System.Diagnostics.Process.Start(this.outputFile);
                    }
                }
                else
                {
                    MessageView.Show(MessageView.Level.Information, "Nessun dato da stampare");
                }
            }
            catch (Exception ex)
            {
                MessageView.Show(MessageView.Level.Error, ex.Message);
            }
        }
        #endregion

        /// <summary>
        /// Validate the elaboration
        /// </summary>
        private void ValidateElaboration()
        {
            this.OutputFileVerify();
        }

        /// <summary>
        /// Verifies the existance of the output file
        /// </summary>
        private void OutputFileVerify()
        {
            try
            {
                if (System.IO.File.Exists(this.outputFile))
                {
                    System.IO.File.Delete(this.outputFile);
                }
            }
            catch
            {
                // Any failure to delete is reported as the file being open, whatever the
                // underlying cause.
                throw new FileAlreadyOpenException(this.outputFile);
            }
        }

        private void btLoadAllOverThreshold_Click(object sender, EventArgs e)
        {
            // Same action as the SelectAllOverthresholdSupplies override, bound to the button
            // added in the designer file.
            this.DoSelectAllOverthresholdSupplies();
        }
    }
}
