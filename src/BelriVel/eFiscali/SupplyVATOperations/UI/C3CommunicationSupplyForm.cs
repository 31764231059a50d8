/*
 * Lists the telematic supplies of one year in a grid so the user can pick which ones to process.
 * On load, the form fixes the year to the current one, builds its supply business object through
 * an overridable factory method and asks the base form to load. FillDataSource then reads that
 * year's supplies and turns each one into a grid row through AddSupply. Rows are written by column
 * index, so the columns that CreateFields appends must line up with the SuppliesColumns values
 * used by SetGridLayout and AddSupply. Subclasses can replace the business object, filter rows in
 * OnAddSupply or change how a supply becomes a row.
 */
#region Using Direttive
using System;
using System.Collections.Generic;
using System.Data;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Connections;
using BelriVel.Framework.BaseControls;
using BelriVel.Framework.Serialization;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.BaseTypes;
using System.Xml.Serialization;
using BelriVel.eFiscali.SharedObjects;
using BelriVel.eFiscali.SharedObjects.UI;
using BelriVel.eFiscali.SharedObjects.BS;
using BelriVel.eFiscali.Configurations;
using BelriVel.eFiscali.Environment;
using BelriVel.eFiscali.SupplyVATOperations.BS;
#endregion
namespace BelriVel.eFiscali.SupplyVATOperations.UI
{
    /// <summary>
    /// Form di selezione delle forniture e delle relative comunicazioni da elaborare
    /// </summary>
    public class C3CommunicationElaborationForm : CommunicationElaborationBaseForm
    {
        #region Private Variables
        private IContainer components;
        private GroupBox gbParameters;
        protected System.Windows.Forms.Label lblYear;
        protected BelriVel.Framework.BaseControls.AlrilixIntEdit alrilixNEditYear;
        /// <summary>
        /// Set in OnLoad, and FillDataSource calls it, so it must exist before the grid is filled.
        /// </summary>
        protected ITelematicSupply communicationBS;
        #endregion
        #region Constructors
        /// <summary>
        /// Overridable factory that builds a C3FileCommunicationBS by its full type name; the
        /// non-virtual AddSupply overload later casts each supply back to that type.
        /// </summary>
        protected virtual ITelematicSupply CreateTelematicSupply(Connection connection, InfoSystem infoSystem)
        {
            return (ITelematicSupply) BusinessObjectFactory.CreateInstance(typeof(C3FileCommunicationBS).FullName, connection, infoSystem);
        }

        /// <summary>
        /// Parameterless constructor for the designer; it sets no connection or info system.
        /// </summary>
        public C3CommunicationElaborationForm()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }
        public C3CommunicationElaborationForm(Connection connection, InfoSystem infoSystem)
               : base(connection, infoSystem)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }
        #endregion
        #region Override Methods
        /// <summary>
        /// OnLoad
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            //
            // Init controls
            //
            if (!DesignMode)
            {
                // Replaces the wide designer mask with four digits; the editor is read-only, so
                // the year stays at the current year set next.
                alrilixNEditYear.MaskInput = "nnnn"; 
                alrilixNEditYear.Value = GlobalParam.Instance.CurrentYear;

                // Created before the load because FillDataSource calls communicationBS. The base
                // implementation is called directly because this class's own LoadAllSupplies
                // override does nothing.
                communicationBS = CreateTelematicSupply(ConnectionIstance, InfoSystemInstance);
                base.LoadAllSupplies();
            }
        }

        /// <summary>
        /// Adds every value of the enum as an item, in the order that Enum.GetValues returns them.
        /// </summary>
        private void PopulateComboBox(UltraComboEditor box, Type enumType)
        {
            foreach (object item in Enum.GetValues(enumType))
            {
                box.Items.Add(item);
            }            
        }

        /// <summary>
        /// The new columns are appended after the base ones, so they take the indexes that follow
        /// the base columns.
        /// </summary>
        protected override void CreateFields(DataTable dt)
        {
            base.CreateFields(dt);

            //
            // *** Unbound Fields ***
            //
            DataColumn dataColumn = new DataColumn();
            dataColumn.Caption = "Tipo";
            dataColumn.DataType = typeof(string);
            dt.Columns.Add(dataColumn);
            // The aggregated-format column exists only when Spesometro is on; SetGridLayout checks
            // the same flag before making it read-only.
            if (GlobalParam.Instance.Spesometro)
            {
                dataColumn = new DataColumn();
                dataColumn.Caption = "Formato aggregato";
                dataColumn.DataType = typeof(bool);
                dataColumn.DefaultValue = false;
                dt.Columns.Add(dataColumn);
            }
        }

        /// <summary>
        /// SetGridLayout
        /// </summary>
        protected override void SetGridLayout()
        {
            base.SetGridLayout();

            // Without Spesometro, the report generation date column is hidden.
            if (!GlobalParam.Instance.Spesometro)
            {
                SetColumnVisible(SuppliesColumns.forElabReportDataEFiscali, false);
            }

            SetColumnNotEditable(SuppliesColumns.Type);
            if (GlobalParam.Instance.Spesometro)
            {
                SetColumnNotEditable(SuppliesColumns.IsAggregatedFormat);
            }

            SetColumnposition(SuppliesColumns.Type, 2);
        }

        protected override void FillDataSource()
        {
            // The cast needs the year editor to hold a value, which OnLoad provides.
            List<ITelematicSupply> supplies = communicationBS.GetTelematicSupplies((AlrilixInt)alrilixNEditYear.Value);
            for (int index = 0; index < supplies.Count; index++)
            {
                AddSupply(supplies[index]);
            }
        }

        protected virtual void AddSupply(ITelematicSupply vatFile)
        {
            // Each supply must be a C3FileCommunicationBS, or this cast throws. The cast also
            // routes the call to the private overload, so the method does not call itself.
            AddSupply((C3FileCommunicationBS)vatFile);
        }

        private void AddSupply(C3FileCommunicationBS vatFile)
        {
            // OnAddSupply may set this to true to leave the supply out of the grid.
            bool cancel = false;

            OnAddSupply(vatFile, ref cancel);
            if (!cancel)
            {
                DataRow dr = DtSupplies.NewRow();
                dr[(int) SuppliesColumns.ImportSelection] = false;
                dr[(int) SuppliesColumns.forLogProg] = vatFile.SupplyProgr;
                // A supply without a company name is shown by its family name, then a space, then
                // its first name.
                if (String.IsNullOrEmpty(vatFile.CompanyName))
                    dr[(int) SuppliesColumns.Name] = vatFile.FamilyName + " " + vatFile.FirstName;
                else
                    dr[(int) SuppliesColumns.Name] = vatFile.CompanyName;

                dr[(int) SuppliesColumns.forPIva] = vatFile.VATRegNo;
                dr[(int) SuppliesColumns.forCF] = vatFile.FiscalCode;
                // Null dates are skipped, so those cells stay DBNull and show as empty.
                if (!vatFile.MadeDate.IsNull)
                {
                    dr[(int) SuppliesColumns.MadeDate] = vatFile.MadeDate;
                }
                dr[(int) SuppliesColumns.forInvioCom] = vatFile.CreationType;

                if (!vatFile.FileGenerationDate.IsNull)
                {
                    dr[(int) SuppliesColumns.forElabDataEFiscali] = (AlrilixDate) vatFile.FileGenerationDate;
                }
                if (!vatFile.ReportGenerationDate.IsNull)
                {
                    dr[(int) SuppliesColumns.forElabReportDataEFiscali] = (AlrilixDate) vatFile.ReportGenerationDate;
                }

                // Concatenating with an empty string turns SendingType into text for the
                // string-typed Type column.
                dr[(int) SuppliesColumns.Type] = String.Empty + vatFile.SendingType;

                DtSupplies.Rows.Add(dr);
            }
        }

        protected virtual void OnAddSupply(ITelematicSupply supply, ref bool cancel)
        {

        }

        /// <summary>
        /// Calls through this virtual method do nothing here; the grid loads only through the
        /// explicit base call in OnLoad.
        /// </summary>
        protected override void LoadAllSupplies()
        {
        }
        #endregion
        #region Private Methods
        #region Windows Form Designer generated code
        /// <summary>
        ///Clean up any resources being used.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // The components container is released only on an explicit Dispose, not from a
            // finalizer.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }
        #endregion

        #region InitializeComponent
        /// <summary>
        /// Configures the inherited supplies grid and adds a group box holding the year label and
        /// the read-only year editor to the parameters tab. Layout is suspended first and resumed
        /// at the end, so the controls are arranged once.
        /// </summary>
        private void InitializeComponent()
        
        {
            this.gbParameters = new System.Windows.Forms.GroupBox();
            this.alrilixNEditYear = new BelriVel.Framework.BaseControls.AlrilixIntEdit();
            this.lblYear = new System.Windows.Forms.Label();

            ((System.ComponentModel.ISupportInitialize)(this.gridSupplies)).BeginInit();
            this.gbButtons.SuspendLayout();
            this.groupBoxCompanies.SuspendLayout();

            this.tabPParameters.SuspendLayout();
            this.tabParameters.SuspendLayout();
            this.gbParameters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixNEditYear)).BeginInit();
            this.SuspendLayout();
            //
            // gridSupplies
            //
            this.gridSupplies.AutoResize = true;
            this.gridSupplies.DisableBehavior = false;
            this.gridSupplies.DisableContextMenu = false;
            this.gridSupplies.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.gridSupplies.DisplayLayout.Override.CellAppearance.AlphaLevel = ((short)(125));
            this.gridSupplies.DisplayLayout.Override.CellAppearance.BackColor = System.Drawing.Color.White;
            this.gridSupplies.DisplayLayout.Override.CellAppearance.BackColorAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            this.gridSupplies.DisplayLayout.Override.CellAppearance.BackColorDisabled = System.Drawing.SystemColors.ButtonFace;
            this.gridSupplies.DisplayLayout.Override.CellAppearance.ForeColor = System.Drawing.Color.Black;
            this.gridSupplies.DisplayLayout.Override.CellAppearance.ForeColorDisabled = System.Drawing.Color.Black;
            this.gridSupplies.DisplayLayout.Override.CellAppearance.ForegroundAlpha = Infragistics.Win.Alpha.Opaque;
            this.gridSupplies.DisplayLayout.Override.RowAlternateAppearance.BackColor = System.Drawing.Color.Azure;
            this.gridSupplies.DisplayLayout.Override.RowAppearance.BackColor = System.Drawing.Color.White;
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
            this.tabPParameters.Controls.Add(this.gbParameters);
            
            //
            // gbParameters
            //
            this.gbParameters.Controls.Add(this.alrilixNEditYear);
            this.gbParameters.Controls.Add(this.lblYear);
            this.gbParameters.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbParameters.Name = "gbParameters";
            this.gbParameters.Location = new System.Drawing.Point(3, 3);
            this.gbParameters.TabIndex = 14;
            this.gbParameters.TabStop = false;
            this.gbParameters.Size = new System.Drawing.Size(685, 49);
            // 
            // alrilixNEditYear
            // 
            this.alrilixNEditYear.CustomPromptChar = false;
            this.alrilixNEditYear.DecimalSettingDependent = false;
            this.alrilixNEditYear.InsertMode = true;
            this.alrilixNEditYear.Location = new System.Drawing.Point(71, 16);
            this.alrilixNEditYear.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixNEditYear.MaskInput = "-nnn,nnn,nnn,nnn,nnn,nnn,nnn";
            this.alrilixNEditYear.MasterBindingSource = null;
            this.alrilixNEditYear.MasterDataMember = null;
            this.alrilixNEditYear.Name = "alrilixNEditYear";
            this.alrilixNEditYear.Nullable = true;
            this.alrilixNEditYear.NullText = null;
            this.alrilixNEditYear.PromptChar = ' ';
            this.alrilixNEditYear.ReadOnly = true;
            this.alrilixNEditYear.ShowDigitGroupingSymbol = true;
            this.alrilixNEditYear.Size = new System.Drawing.Size(76, 21);
            this.alrilixNEditYear.TabIndex = 16;
            this.alrilixNEditYear.TabStop = false;
            //
            // lblYear
            //
            this.lblYear.AutoSize = true;
            this.lblYear.Location = new System.Drawing.Point(15, 16);
            this.lblYear.Name = "lblYear";
            this.lblYear.Size = new System.Drawing.Size(32, 13);
            this.lblYear.TabIndex = 14;
            this.lblYear.Text = "Anno";
            // 
            // C3CommunicationElaborationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(705, 369);
            this.Name = "C3CommunicationElaborationForm";
            this.Text = "Forniture";
            ((System.ComponentModel.ISupportInitialize)(this.gridSupplies)).EndInit();
            this.gbButtons.ResumeLayout(false);
            this.groupBoxCompanies.ResumeLayout(false);
            this.tabPParameters.ResumeLayout(false);
            this.tabParameters.ResumeLayout(false);
            this.gbParameters.ResumeLayout(false);
            this.gbParameters.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixNEditYear)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        #endregion
    }
}
