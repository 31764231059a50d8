/*
 * Prints a PDF report for each supply selected in the grid, for the chosen VAT year. On load it
 * checks a protection key and the current year. It then clones the form's connection and builds a
 * report object over that clone. When the background work starts, CreateDoWorkArgument gathers the
 * year, one output path per selected supply and the two section flags. OnDoWorkBackground hands
 * these to the report, and OnWorkCompleted opens the resulting file. The cloned connection is
 * closed when the form closes without being cancelled.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BaseControls;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;

using BelriVel.PdfReport.Exceptions;

using BelriVel.eFiscali.Environment;
using BelriVel.eFiscali.Exceptions;
using BelriVel.eFiscali.PKC;
using BelriVel.eFiscali.SharedObjects.UI;

using BelriVel.eFiscali.SupplyVATOperations.BS.Reports;

namespace BelriVel.eFiscali.SupplyVATOperations.UI.Reports
{
    /// <summary>
    /// Stampa formulario forniture.
    /// </summary>
    public class TelematicVATFileReportForm : SuppliesElaborationForm
    {
        #region Constants
        /// <summary>
        /// Suffix of every output file name: each supply's file is its number, an underscore, then
        /// this name, inside the report output folder.
        /// </summary>
        private const string reportName = "StampaBrogliaccioForniture.pdf";
        #endregion

        #region Fields
        /// <summary>
        /// Rebuilt in CreateDoWorkArgument and read again in OnWorkCompleted to find the file to
        /// open, so it carries the last run's arguments between the two.
        /// </summary>
        private TelematicVATFileReportParams parameters;
        private TelematicVATFileReport telematicVATFileReport;
        /// <summary>
        /// A second connection, opened in OnLoad, that the report uses instead of the form's own
        /// connection; OnClosing closes it.
        /// </summary>
        private Connection cnnClone;
        #endregion

        #region Controls
        private AlrilixCheckEdit alrilixCEPrintCustomersSection;
        private AlrilixCheckEdit alrilixCEPrintSuppliersSection;
        private System.ComponentModel.IContainer components;
        #endregion

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the ReportRegisterForm class.
        /// </summary>
        public TelematicVATFileReportForm()
        {
            // Needed by the windows forms designer
            InitializeComponent();
        }

        public TelematicVATFileReportForm(Connection connection, InfoSystem infoSystem) : base(connection, infoSystem)
        {
            InitializeComponent();
        }
        #endregion

        #region Events
        /// <summary>
        /// Occurs on the loading of the form.
        /// </summary>
        /// 
        /// <param name="e">
        /// An EventArgs containing the event data.
        /// </param>
        protected override void OnLoad(EventArgs e)
        {
            if (!DesignMode)
            {
                try
                {
                    ProtectKey protectKey = new ProtectKey();
                    // Any exception from the key check goes to the catch below, which shows the
                    // message and closes the form.
                    protectKey.VerifyModule();

                    //first verify correct launch version.
                    int year = GlobalParam.Instance.CurrentYear;
                    // Years after 2008 are refused: a warning is shown and the form closes before
                    // base loading or the connection clone happen, leaving cnnClone null.
                    if (year > 2008)
                    {
                        NotActivatedFunctionalityForYearException ex = new NotActivatedFunctionalityForYearException(year);
                        MessageView.Show(MessageView.Level.Warning, ex.Message);
                        Close();
                        return;
                    }

                    // Base loading runs only after both checks pass; the year editor is then
                    // preset to the current year.
                    base.OnLoad(e);

                    this.alrilixNEditYear.Value = GlobalParam.Instance.CurrentYear;

                    // The report gets its own InfoSystem, rebuilt from the form's serialized XML,
                    // together with the cloned and opened connection.
                    InfoSystem infoSystemIstance = new InfoSystem(InfoSystemIstance.SaveXML());
                    this.cnnClone = new Connection(this.ConnectionIstance);
                    this.cnnClone.Open();

                    this.telematicVATFileReport = new TelematicVATFileReport(cnnClone, infoSystemIstance);
                    this.parameters = new TelematicVATFileReportParams();
                }
                catch (Exception ex) 
                {
                    MessageView.Show(MessageView.Level.Error, ex.Message);
                    this.Close();
                    return;
                }
            }
        }

        /// <summary>
        /// Occurs while the form is closed.
        /// </summary>
        /// 
        /// <param name="e">
        /// A CancelEventArgs that contains the event data.
        /// </param>
        protected override void OnClosing(CancelEventArgs e)
        {
            base.OnClosing(e);

            // The clone is closed only if OnLoad created it and no handler cancelled the close, so
            // a cancelled close keeps it usable.
            if (this.cnnClone != null && !e.Cancel)
                this.cnnClone.Close();
        }
        #endregion

        #region Methods
        /// <summary>
        /// Il seguente metodo permette di creare un istanze di tipo
        /// TelematicVATFileReportParams che verrà elaborata nell'evento
        /// OnDoWork del BackGroundWorker
        /// </summary>
        /// <returns></returns>
        protected override object CreateDoWorkArgument()
        { 
            // A new params object on every run, so supplies added by an earlier run do not carry
            // over.
            parameters = new TelematicVATFileReportParams ();
            parameters.VatYear = (AlrilixInt)this.alrilixNEditYear.Value;

            TelematicSupplyParams telematicParams;
            
            foreach (int supplyNumber in GetSuppliesSelected())
            {
                telematicParams = new TelematicSupplyParams();
                telematicParams.SupplyNumber = (AlrilixInt)supplyNumber;
                string directory = GlobalParam.Instance.ReportPathOutput;
                // Example: supply 12 with output folder "C:\Out" gives
                // "C:\Out\12_StampaBrogliaccioForniture.pdf".
                directory = Path.Combine(directory, telematicParams.SupplyNumber.ToString () + "_" + reportName);
                telematicParams.OutputFile = directory;
                parameters.AddTelematicSupplyParams (telematicParams);
            }

            // The section flags apply to every supply in this run, not to each one separately.
            parameters.PrintCustomersSection = (AlrilixBool) this.alrilixCEPrintCustomersSection.Value;
            parameters.PrintSuppliersSection = (AlrilixBool) this.alrilixCEPrintSuppliersSection.Value;
            
            return parameters;
        }

        /// <summary>
        /// Occurs on the loading of the backgroundworker.
        /// </summary>
        /// 
        /// <param name="e">
        /// DoWorkEventArgs containing the event data.
        /// </param>
        protected override void OnDoWorkBackground(DoWorkEventArgs e)
        {
            // Result starts false and becomes true only if both the report build and the base work
            // finish without throwing; exceptions are shown, not rethrown.
            e.Result = false;
            try
            {
                this.telematicVATFileReport.BuildPdfReport((TelematicVATFileReportParams)e.Argument);
                base.OnDoWorkBackground(e);
                e.Result = true;
            }
			catch (WritingException we)
			{
                MessageView.Show(MessageView.Level.Error,we.Message);
			}
			catch (Exception ex)
			{
                MessageView.Show(MessageView.Level.Error, ex.Message);
			}
        }

        /// <summary>
        /// Occurs on the completitions of the BackGroundWorker.
        /// </summary>
        /// 
        /// <param name="e">
        /// RunWorkerCompletedEventArgs.
        /// </param>
        protected override void OnWorkCompleted(RunWorkerCompletedEventArgs e)
        {
			try
			{
                // Only the first selected supply's output file is opened, and only if it exists on
                // disk.
                string filePath = parameters.TelematicSuppliesParams[0].OutputFile;

                //verifica l'esistenza del file
                if (File.Exists(filePath))
                {
                    //visualizzo ilfile
                    Process.Start(filePath);
                }
			}
			catch (Exception ex)
			{
                MessageView.Show(MessageView.Level.Error,ex.Message);
			}
        }

        protected void SelectAllNotPrintedSupplies()
        {
            bool selected = false;
            AlrilixDate telematicVATFileDate;
            // Every row is visited, so each row's selection is reset: rows whose value in column 8
            // is a null date are selected and all others are deselected.
            for (int i = 0; i < this.DtSupplies.Rows.Count; i++)
            {
                telematicVATFileDate = (AlrilixDate)DtSupplies.Rows[i][8];
                selected = (telematicVATFileDate == AlrilixDate.Null);
                this.SelectSupply(i, selected);
            }
        }

        /// <summary>
        /// Seleziona automaticamente tutte le singole forniture.
        /// </summary>
        protected override void SelectAllNotGeneratedSupplies()
        {
            // Routes the base class's "select not generated" action to the not-printed rule above.
            this.SelectAllNotPrintedSupplies();
        }
        #endregion

        #region Methods Windows

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Releases the designer container's components before the base form disposes
                // itself.
                if (components != null) components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            this.alrilixCEPrintCustomersSection = new BelriVel.Framework.BaseControls.AlrilixCheckEdit();
            this.alrilixCEPrintSuppliersSection = new BelriVel.Framework.BaseControls.AlrilixCheckEdit();
            this.gbButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixNEditYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSupplies)).BeginInit();
            this.tabPParameters.SuspendLayout();
            this.tabParameters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCEPrintCustomersSection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCEPrintSuppliersSection)).BeginInit();
            this.SuspendLayout();
            // 
            // gbButtons
            // 
            this.gbButtons.Location = new System.Drawing.Point(3, 223);
            this.gbButtons.Size = new System.Drawing.Size(684, 48);
            // 
            // gridSupplies
            // 
            this.gridSupplies.AutoResize = true;
            this.gridSupplies.DisableBehavior = false;
            this.gridSupplies.DisableContextMenu = false;
            appearance1.AlphaLevel = ((short)(125));
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColorAlpha = Infragistics.Win.Alpha.Opaque;
            appearance1.BackColorDisabled = System.Drawing.SystemColors.ButtonFace;
            appearance1.ForeColor = System.Drawing.Color.Black;
            appearance1.ForeColorDisabled = System.Drawing.Color.Black;
            appearance1.ForegroundAlpha = Infragistics.Win.Alpha.Transparent;
            this.gridSupplies.DisplayLayout.Override.CellAppearance = appearance1;
            appearance2.BackColor = System.Drawing.Color.Azure;
            this.gridSupplies.DisplayLayout.Override.RowAlternateAppearance = appearance2;
            appearance3.BackColor = System.Drawing.Color.White;
            this.gridSupplies.DisplayLayout.Override.RowAppearance = appearance3;
            this.gridSupplies.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.gridSupplies.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridSupplies.IsEditable = Infragistics.Win.DefaultableBoolean.Default;
            this.gridSupplies.Location = new System.Drawing.Point(3, 16);
            this.gridSupplies.MasterBindingSource = null;
            this.gridSupplies.MasterDataMember = null;
            this.gridSupplies.Name = "gridSupplies";
            this.gridSupplies.SaveLayout = true;
            this.gridSupplies.Size = new System.Drawing.Size(678, 201);
            this.gridSupplies.TabIndex = 0;
            this.btSelectOnlyNotGeneratedSupplies.TabStop = false;
            this.btSelectOnlyNotGeneratedSupplies.Text = "Seleziona solo le forniture da stampare";
            // 
            // btExecute
            // 
            this.btExecute.Location = new System.Drawing.Point(529, 308);
            // 
            // tabPParameters
            // 
            this.tabPParameters.Controls.Add(this.alrilixCEPrintSuppliersSection);
            this.tabPParameters.Controls.Add(this.alrilixCEPrintCustomersSection);
            this.tabPParameters.Size = new System.Drawing.Size(690, 274);
            this.tabPParameters.Controls.SetChildIndex(this.alrilixCEPrintCustomersSection, 0);
            this.tabPParameters.Controls.SetChildIndex(this.alrilixCEPrintSuppliersSection, 0);
            this.tabPParameters.Controls.SetChildIndex(this.lblYear, 0);
            this.tabPParameters.Controls.SetChildIndex(this.alrilixNEditYear, 0);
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
            // alrilixCEPrintCustomersSection
            // 
            this.alrilixCEPrintCustomersSection.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixCEPrintCustomersSection.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixCEPrintCustomersSection.Location = new System.Drawing.Point(24, 51);
            this.alrilixCEPrintCustomersSection.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.alrilixCEPrintCustomersSection.MasterBindingSource = null;
            this.alrilixCEPrintCustomersSection.MasterDataMember = null;
            this.alrilixCEPrintCustomersSection.Name = "alrilixCEPrintCustomersSection";
            this.alrilixCEPrintCustomersSection.SelectionLength = 0;
            this.alrilixCEPrintCustomersSection.Size = new System.Drawing.Size(177, 20);
            this.alrilixCEPrintCustomersSection.TabIndex = 10;
            this.alrilixCEPrintCustomersSection.Text = "Stampa sezione clienti";
            // 
            // alrilixCEPrintSuppliersSection
            // 
            this.alrilixCEPrintSuppliersSection.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixCEPrintSuppliersSection.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixCEPrintSuppliersSection.Location = new System.Drawing.Point(24, 75);
            this.alrilixCEPrintSuppliersSection.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.alrilixCEPrintSuppliersSection.MasterBindingSource = null;
            this.alrilixCEPrintSuppliersSection.MasterDataMember = null;
            this.alrilixCEPrintSuppliersSection.Name = "alrilixCEPrintSuppliersSection";
            this.alrilixCEPrintSuppliersSection.SelectionLength = 0;
            this.alrilixCEPrintSuppliersSection.Size = new System.Drawing.Size(177, 20);
            this.alrilixCEPrintSuppliersSection.TabIndex = 11;
            this.alrilixCEPrintSuppliersSection.Text = "Stampa sezione fornitori";
            // 
            // TelematicVATFileReportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(705, 369);
            this.Name = "TelematicVATFileReportForm";
            this.Text = "Stampa brogliaccio forniture";
            this.gbButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.alrilixNEditYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSupplies)).EndInit();
            this.tabPParameters.ResumeLayout(false);
            this.tabPParameters.PerformLayout();
            this.tabParameters.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCEPrintCustomersSection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCEPrintSuppliersSection)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
