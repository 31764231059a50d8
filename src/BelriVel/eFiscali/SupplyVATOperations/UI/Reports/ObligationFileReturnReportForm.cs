/*
 * Prints a PDF commitment report for the companies selected in the inherited grid, for either the
 * annual or the quarterly 3000 euro supply. OnLoad fills the month and quarter lists and opens a
 * cloned connection that the report object keeps for the form's lifetime; subclasses then call
 * SelectElectronicSupplyType to fix the type and the period controls. A run goes from
 * CreateDoWorkArgument (parameters and output path) to OnDoWorkBackground (PDF build) to
 * OnWorkCompleted (opens the file), and OnClosing closes the cloned connection.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Diagnostics;

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

using BelriVel.Framework.Connections;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Enums;
using BelriVel.Framework.Serialization;
using BelriVel.eFiscali.Environment;
using BelriVel.eFiscali.Configurations;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.SharedObjects.UI;
using BelriVel.eFiscali.PKC;
using BelriVel.eFiscali.SupplyVATOperations.BS.Reports;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
using BelriVel.PdfReport.Exceptions;

namespace BelriVel.eFiscali.SupplyVATOperations.UI.Reports
{
    public class ObligationFileReturnReportBaseForm : CompaniesElaborationForm
    {
        /// <summary>
        /// Rebuilt by CreateDoWorkArgument on each run; OnWorkCompleted reads OutputFile from this
        /// field, so it must be the object passed to the worker.
        /// </summary>
        private ObligationFileReturnReportParams parameters;
        private ObligationFileReturnReport obligationFileReturnReport;
        private ApplicationConfigurations applicationConfigurations;
        /// <summary>
        /// Separate connection opened in OnLoad and used only by the report object; closed in
        /// OnClosing.
        /// </summary>
        private Connection cnnClone;

        /// <summary>
        /// Base file name; each run inserts an underscore and a yyyyMMddHHmmss timestamp before the
        /// extension, so prints made in different seconds do not overwrite each other.
        /// </summary>
        private const string reportName = "ImpegnoAllaPresentazioneTelematica.pdf";
       
        #region DesignerVariables

        private ElectronicSupplyType electronicSupplyType;
        
        #endregion

        #region Constructors

        public ObligationFileReturnReportBaseForm()
        {
            this.InitializeComponent();
        }

        public ObligationFileReturnReportBaseForm(Connection connection, InfoSystem infoSystem)
            : base(connection, infoSystem)
        {
            this.InitializeComponent();
        }

        #endregion

        #region Form Events

        /// <summary>
        /// E' l'evento che viene scatenato quando il form viene caricato in memoria
        /// </summary>
        /// <param name="e">Contiene i dati dell'evento</param>
        protected override void OnLoad(EventArgs e)
        {
            // In the designer nothing here runs, not even base.OnLoad, so no connection is opened
            // there.
            if (!this.DesignMode)
            {
                EnumManager monthManager = new EnumManager(typeof(GenericMonth), this.InfoSystemInstance.WorkingCulture);

                for (int index = 0; index < monthManager.Count; index++)
                {
                    this.monthCombo.Items.Add(monthManager[index]);
                }

                // Selecting the first item gives CreateDoWorkArgument a selection to cast, even
                // when the combo is later disabled or hidden.
                this.monthCombo.SelectedItem = this.monthCombo.Items[0]; 

                EnumManager quarterManager = new EnumManager(typeof(GenericQuarter), this.InfoSystemInstance.WorkingCulture);

                for (int index = 0; index < quarterManager.Count; index++)
                {
                    this.quarterCombo.Items.Add(quarterManager[index]);
                }

                this.quarterCombo.SelectedItem = this.quarterCombo.Items[0];                   

                base.OnLoad(e);

                // The report gets its own InfoSystem, rebuilt from an XML copy, and its own opened
                // connection, so the report work runs on these clones rather than the form's
                // instances.
                InfoSystem cloneInfoSystem = new InfoSystem(this.InfoSystemIstance.SaveXML());

                this.cnnClone = new Connection(this.ConnectionIstance);

                this.cnnClone.Open();

                this.obligationFileReturnReport = new ObligationFileReturnReport(this.cnnClone, cloneInfoSystem);
                
                this.parameters = new ObligationFileReturnReportParams();
            }
        }

        protected void SelectElectronicSupplyType(ElectronicSupplyType value)
        {
            this.electronicSupplyType = value;

            // Annual shows the period group and may disable month and quarter depending on the
            // year; the quarterly type hides the group; any other value leaves visibility as it
            // was.
            if (this.electronicSupplyType == ElectronicSupplyType.Annual)
            {
                periodParameterGroup.Visible = true;

                this.SetDefaultAnnualDic();
            }
            else if (this.electronicSupplyType == ElectronicSupplyType.EuroThreeThousandQuarterly)
            {
                periodParameterGroup.Visible = false;
            }
        }

        #endregion

        #region AnnualDic

        private void SetDefaultAnnualDic()
        {

            // Example: year 2015 with Annual disables both combos, while 2014 enables them. The
            // year comes from the year editor, whereas CreateDoWorkArgument sends the global
            // current year.
            if ((AlrilixInt)this.alrilixIntEditYear.Value >= 2015 && this.electronicSupplyType == ElectronicSupplyType.Annual)
            {
                quarterCombo.Enabled = false;
                monthCombo.Enabled = false;
            }
            else
            {
                quarterCombo.Enabled = true;
                monthCombo.Enabled = true;
            }
        }

        protected ElectronicSupplyType GetSelectedElectronicSupplyType()
        {
            return this.electronicSupplyType;
        }

        #endregion

        #region AbstractElementsFormBase

        protected override void OnClosing(CancelEventArgs e)
        {
            base.OnClosing(e);

            // base.OnClosing runs first so e.Cancel includes any handler's decision; a cancelled
            // close keeps the connection open for further runs.
            if (this.cnnClone != null && !e.Cancel)
            {
                this.cnnClone.Close();
            }
        }

        #region Elaboration

        protected override object CreateDoWorkArgument()
        {
            this.applicationConfigurations = new ApplicationConfigurations(this.ConnectionIstance, this.InfoSystemInstance);
            this.parameters = new ObligationFileReturnReportParams();

            // Month and quarter are read whatever the supply type, even when their combos are
            // disabled or hidden.
            this.parameters.VatYear = GlobalParam.Instance.CurrentYear;            
            this.parameters.ReferenceMonth = (GenericMonth)((EnumItem)this.monthCombo.SelectedItem).Value;            
            this.parameters.ReferenceQuarter = (GenericQuarter)((EnumItem) this.quarterCombo.SelectedItem).Value;
            this.parameters.Companies.AddRange(this.GetAllSelectedCompanies());
            this.parameters.ElectronicSupplyType = this.GetSelectedElectronicSupplyType();

            // The output folder depends on the type: Annual uses the BL report path, quarterly the
            // SP path, anything else the global report output path; the file name is built the
            // same way in all three.
            string outputPath = string.Empty;

            // metto in un percorso diverso dalle altre stampe
            if (this.parameters.ElectronicSupplyType == ElectronicSupplyType.Annual)
            {
                outputPath = applicationConfigurations.GetPathBLReportFile();

                this.parameters.OutputFile = Path.Combine(outputPath, reportName.Replace(".pdf",    "_" + DateTime.Now.ToString("yyyyMMddHHmmss") +  ".pdf"));
            }
            else if (this.parameters.ElectronicSupplyType == ElectronicSupplyType.EuroThreeThousandQuarterly)
            {
                outputPath = applicationConfigurations.GetPathSPReportFile();

                this.parameters.OutputFile = Path.Combine(outputPath, reportName.Replace(".pdf", "_" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".pdf"));
            }
            else
            {
                outputPath = GlobalParam.Instance.ReportPathOutput;

                this.parameters.OutputFile = Path.Combine(outputPath, reportName.Replace(".pdf", "_" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".pdf"));
            }

            

            // Creating the folder here keeps the PDF write from failing on a missing directory;
            // CreateDirectory also creates any missing parent folders.
            if (!Directory.Exists(outputPath))
            {
                Directory.CreateDirectory(outputPath);
            } 
            
            
            return this.parameters;
        }

        protected override void OnDoWorkBackground(DoWorkEventArgs e)
        {
            // False is the default, so if an exception is caught below, OnWorkCompleted sees false
            // and also shows the no-data message after the error.
            e.Result = false;

            try
            {
                base.OnDoWorkBackground(e);
                
                // Casts the worker argument to the report parameters; a false result is reported
                // to the user as nothing to print.
                bool result = this.obligationFileReturnReport.BuildPdfReport((ObligationFileReturnReportParams) e.Argument);
                                
                e.Result = result;
            }
            catch (WritingException ex)
            {
                MessageView.Show(MessageView.Level.Error, ex.Message);
            }
            catch (Exception ex)
            {
                MessageView.Show(MessageView.Level.Error, ex.Message);
            }
        }

        protected override void OnWorkCompleted(RunWorkerCompletedEventArgs e)
        {
            try
            {
                bool result = (bool) e.Result;

                
                if (result)
                {
                    string outputFile = parameters.OutputFile;
                    
                    // Opens the PDF with the shell's default handler only if it exists; a true
                    // result with no file shows nothing.
                    if (File.Exists(outputFile))
                    {
                        Process.Start(outputFile);
                    }
                }
                else
                {
                    MessageView.Show(MessageView.Level.Info, "Nessun dato da stampare");
                }
            }
            catch (Exception ex)
            {
                MessageView.Show(MessageView.Level.Error, ex.Message);
            }
        }

        #endregion  

       
        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Override dispose to clean up the component list.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: adds the period group, docked at the top of the parameters tab and
        /// brought to the front, holding month and quarter drop-down lists that accept only listed
        /// items.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance infragisticsAppearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance infragisticsAppearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance infragisticsAppearance2 = new Infragistics.Win.Appearance();
            this.periodParameterGroup = new System.Windows.Forms.GroupBox();
            this.quarterLabel = new System.Windows.Forms.Label();
            this.monthLabel = new System.Windows.Forms.Label();
            this.quarterCombo = new System.Windows.Forms.ComboBox();
            this.monthCombo = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixIntEditYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCompanies)).BeginInit();
            this.gbButtons.SuspendLayout();
            this.groupBoxCompanies.SuspendLayout();
            this.tabPParameters.SuspendLayout();
            this.tabParameters.SuspendLayout();
            this.periodParameterGroup.SuspendLayout();
            this.SuspendLayout();
            // 
            // alrilixIntEditYear
            // 
            this.alrilixIntEditYear.MaskInput = "nnnn";
            // 
            // gridCompanies
            // 
            this.gridCompanies.AutoResize = true;
            this.gridCompanies.DisableBehavior = false;
            this.gridCompanies.DisableContextMenu = false;
            this.gridCompanies.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            infragisticsAppearance5.AlphaLevel = ((short)(125));
            infragisticsAppearance5.BackColor = System.Drawing.Color.White;
            infragisticsAppearance5.BackColorAlpha = Infragistics.Win.Alpha.Opaque;
            infragisticsAppearance5.BackColorDisabled = System.Drawing.SystemColors.ButtonFace;
            infragisticsAppearance5.ForeColor = System.Drawing.Color.Black;
            infragisticsAppearance5.ForeColorDisabled = System.Drawing.Color.Black;
            infragisticsAppearance5.ForegroundAlpha = Infragistics.Win.Alpha.Transparent;
            this.gridCompanies.DisplayLayout.Override.CellAppearance = infragisticsAppearance5;
            infragisticsAppearance6.BackColor = System.Drawing.Color.Azure;
            this.gridCompanies.DisplayLayout.Override.RowAlternateAppearance = infragisticsAppearance6;
            infragisticsAppearance2.BackColor = System.Drawing.Color.White;
            this.gridCompanies.DisplayLayout.Override.RowAppearance = infragisticsAppearance2;
            this.gridCompanies.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.gridCompanies.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridCompanies.IsEditable = Infragistics.Win.DefaultableBoolean.Default;
            this.gridCompanies.Location = new System.Drawing.Point(3, 16);
            this.gridCompanies.MasterBindingSource = null;
            this.gridCompanies.MasterDataMember = null;
            this.gridCompanies.Name = "gridCompanies";
            this.gridCompanies.SaveLayout = true;
            this.gridCompanies.Size = new System.Drawing.Size(678, 201);
            this.gridCompanies.TabIndex = 30;
            this.gridCompanies.Text = "alrilixUltraGrid1";
            // 
            // gbButtons
            // 
            this.gbButtons.Location = new System.Drawing.Point(3, 223);
            this.gbButtons.Size = new System.Drawing.Size(684, 48);
            // 
            // groupBoxCompanies
            // 
            this.groupBoxCompanies.Size = new System.Drawing.Size(684, 220);
            // 
            // btExecute
            // 
            this.btExecute.Location = new System.Drawing.Point(529, 308);
            // 
            // tabPParameters
            // 
            this.tabPParameters.Controls.Add(this.periodParameterGroup);
            this.tabPParameters.Size = new System.Drawing.Size(690, 274);
            this.tabPParameters.Controls.SetChildIndex(this.periodParameterGroup, 0);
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
            // periodParameterGroup
            // 
            this.periodParameterGroup.Controls.Add(this.quarterLabel);
            this.periodParameterGroup.Controls.Add(this.monthLabel);
            this.periodParameterGroup.Controls.Add(this.quarterCombo);
            this.periodParameterGroup.Controls.Add(this.monthCombo);
            this.periodParameterGroup.Dock = System.Windows.Forms.DockStyle.Top;
            this.periodParameterGroup.Location = new System.Drawing.Point(3, 46);
            this.periodParameterGroup.Name = "periodParameterGroup";
            this.periodParameterGroup.Size = new System.Drawing.Size(684, 43);
            this.periodParameterGroup.TabIndex = 15;
            this.periodParameterGroup.TabStop = false;
            // 
            // quarterLabel
            // 
            this.quarterLabel.AutoSize = true;
            this.quarterLabel.Location = new System.Drawing.Point(291, 19);
            this.quarterLabel.Name = "quarterLabel";
            this.quarterLabel.Size = new System.Drawing.Size(50, 13);
            this.quarterLabel.TabIndex = 3;
            this.quarterLabel.Text = "Trimestre";
            // 
            // monthLabel
            // 
            this.monthLabel.AutoSize = true;
            this.monthLabel.Location = new System.Drawing.Point(15, 19);
            this.monthLabel.Name = "monthLabel";
            this.monthLabel.Size = new System.Drawing.Size(33, 13);
            this.monthLabel.TabIndex = 2;
            this.monthLabel.Text = "Mese";
            // 
            // quarterCombo
            // 
            this.quarterCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.quarterCombo.FormattingEnabled = true;
            this.quarterCombo.Location = new System.Drawing.Point(361, 16);
            this.quarterCombo.Name = "quarterCombo";
            this.quarterCombo.Size = new System.Drawing.Size(121, 21);
            this.quarterCombo.TabIndex = 1;
            // 
            // monthCombo
            // 
            this.monthCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.monthCombo.FormattingEnabled = true;
            this.monthCombo.Location = new System.Drawing.Point(71, 16);
            this.monthCombo.Name = "monthCombo";
            this.monthCombo.Size = new System.Drawing.Size(121, 21);
            this.monthCombo.TabIndex = 0;
            // 
            // ObligationFileReturnReportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(705, 369);
            this.Name = "ObligationFileReturnReportForm";
            this.Text = "Stampa impegno alla presentazione telematica";
            ((System.ComponentModel.ISupportInitialize)(this.alrilixIntEditYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCompanies)).EndInit();
            this.gbButtons.ResumeLayout(false);
            this.groupBoxCompanies.ResumeLayout(false);
            this.tabPParameters.ResumeLayout(false);
            this.tabParameters.ResumeLayout(false);
            this.periodParameterGroup.ResumeLayout(false);
            this.periodParameterGroup.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox periodParameterGroup;
        private System.Windows.Forms.ComboBox quarterCombo;
        private System.Windows.Forms.ComboBox monthCombo;
        private System.Windows.Forms.Label quarterLabel;
        private System.Windows.Forms.Label monthLabel;
        private System.ComponentModel.IContainer components;

        #endregion
    }
}
