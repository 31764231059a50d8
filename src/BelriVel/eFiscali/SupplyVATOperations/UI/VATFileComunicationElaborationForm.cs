/*
 * Lists the VAT supply records for a chosen year and quarter in a selectable grid. OnLoad sets the
 * year to the current one, creates the two business objects, binds the quarter combo to the
 * GenericQuarter values and then calls LoadAllSupplies. The FillDataSource override fetches the
 * supplies and passes each one to AddSupply. AddSupply lets a subclass veto the row through
 * OnAddSupply, then looks up the company name and writes one row into DtSupplies. Because
 * FillDataSource uses the business objects, it needs OnLoad to have created them first.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using BelriVel.eFiscali.SupplyVATOperations.BS;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
using BelriVel.eFiscali.SupplyVATOperations.ED;
using BelriVel.eFiscali.SupplyVATOperations.Objects;
using BelriVel.Framework.BaseControls;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.Connections;
using BelriVel.Framework.ListControls;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Utilities;
using Infragistics.Win.UltraWinEditors;
using BelriVel.Framework.Enums;
using System.Drawing;
using BelriVel.eFiscali.Environment;
using BelriVel.Framework.Messages;
using BelriVel.eFiscali.SharedObjects.UI;
using BelriVel.eFiscali.SharedObjects.Enumerations;

namespace BelriVel.eFiscali.SupplyVATOperations.UI
{
    public class VATFileComunicationElaborationForm : CommunicationElaborationBaseForm
    {

        private VATFileComunicationBS vatFileComunicationBS;
        /// <summary>
        /// A single instance is reused for every row, so each Read in AddSupply replaces the
        /// company state left by the previous row.
        /// </summary>
        private CompanyBS companyBS;
		private VATPrintType printType;

        protected VATPrintType PrintType
        {
            get { return printType; }
            set { printType = value; }
        }

        protected GenericQuarter SelectedQuarter
        {
            // This cast relies on the combo's ValueMember being "Value", which OnLoad sets on the
            // bound enum items.
            get { return (GenericQuarter)quarterCombo.Value; }
        }

        /// <summary>
        /// Set to true for the whole of OnLoad's setup and cleared only after the first load. In
        /// design mode it is never cleared.
        /// </summary>
        bool onLoadActive;

        public VATFileComunicationElaborationForm()
            : base()
        {
            InitializeComponent();
        }

        public VATFileComunicationElaborationForm(Connection connection, InfoSystem infoSystem)
            : base(connection, infoSystem)
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {

            // This is raised before base.OnLoad, so anything that runs during the base load
            // already sees the flag set.
            onLoadActive = true;
            base.OnLoad(e);

            if (!this.DesignMode)
            {

                // This mask replaces the designer's grouped numeric mask, so the year shows as
                // four plain digits.
                this.alrilixNEditYear.MaskInput = "nnnn";
                this.alrilixNEditYear.Value = GlobalParam.Instance.CurrentYear;

                // Both objects must exist before LoadAllSupplies runs, because FillDataSource and
                // AddSupply call them without a null check.
                this.vatFileComunicationBS = (VATFileComunicationBS)BusinessObjectFactory.CreateInstance(typeof(VATFileComunicationBS).FullName, this.ConnectionIstance, this.InfoSystemIstance, null);
                this.companyBS = (CompanyBS)BusinessObjectFactory.CreateInstance(typeof(CompanyBS).FullName, this.ConnectionIstance, this.InfoSystemIstance, null);

                EnumManager enumManager = null;    

                enumManager = new EnumManager(typeof(GenericQuarter), this.InfoSystemIstance.WorkingCulture);                
                this.quarterCombo.DataSource = enumManager;
                this.quarterCombo.DisplayMember = "Description";
                this.quarterCombo.ValueMember = "Value";
                // Selecting an item here gives SelectedQuarter a value before the first load reads
                // it.
                this.quarterCombo.SelectedIndex = 0;

                this.LoadAllSupplies();
                this.onLoadActive = false;
            }
        }

        protected override void FillDataSource()
        {
            List<ITelematicSupply> vatFiles = null;

            // AllQuarters selects the overload that takes only the year, so every quarter of that
            // year is returned.
            if (this.SelectedQuarter != GenericQuarter.AllQuarters)
            {
                vatFiles = this.vatFileComunicationBS.GetTelematicSupplies((AlrilixInt)alrilixNEditYear.Value, this.SelectedQuarter);
            }
            else
            {
                vatFiles = this.vatFileComunicationBS.GetTelematicSupplies((AlrilixInt)alrilixNEditYear.Value);
            }

            for (int i = 0; i < vatFiles.Count; i++)
            {

                // Each item is cast to VATFileComunicationBS, so an item of any other
                // ITelematicSupply type throws an InvalidCastException.
                this.AddSupply((VATFileComunicationBS)vatFiles[i]);
            }           
        }

        private void AddSupply(VATFileComunicationBS vatFile)
        {

            // A subclass can set cancel to true in OnAddSupply to leave this supply out of the
            // grid.
            bool cancel = false;
            this.OnAddSupply(vatFile, ref cancel);

            if (!cancel)
            {
                // The company is looked up by its code together with the supply's VAT year. If no
                // record is found, CurrentKey is null and the name cell is left empty.
                CompanyKey companyKey = new CompanyKey( vatFile.CompanyCode,vatFile.VATYear);
                this.companyBS.Read(companyKey);

                DataRow dr = DtSupplies.NewRow();
                // The columns are filled by position. Column 0 holds the unchecked selection flag,
                // 1 the progressive number, 2 the name and 3 and 4 the tax identifiers. Columns 5,
                // 7 and 8 hold the dates and column 10 the company code, while 6 and 9 are not set
                // here.
                dr[0] = false;

                if (this.companyBS.CurrentKey != null)
                {
                    dr[2] = this.companyBS.CompanyName;
                }

                dr[1] = vatFile.SupplyProgr;
                dr[3] = vatFile.TaxPayerVATRegNo;
                dr[4] = vatFile.TaxPayerFiscalCode;

                // Null dates are skipped, so those cells keep the DataTable default instead of
                // holding a null wrapper value.
                if (!vatFile.FileGenerationDate.IsNull)
                {
                    dr[7] = (AlrilixDate)vatFile.FileGenerationDate;
                }
                if (!vatFile.MadeDate.IsNull)
                {
                    dr[5] = (AlrilixDateTime)vatFile.MadeDate;
                }

                if (!vatFile.ReportGenerationDate.IsNull)
                {
                    dr[8] = vatFile.ReportGenerationDate;
                }

                dr[10] = vatFile.CompanyCode;

                DtSupplies.Rows.Add(dr);
            }
        }

        /// <summary>
        /// This hook is called once per supply before its row is built. The base version does
        /// nothing and so keeps every supply.
        /// </summary>
        protected virtual void OnAddSupply(VATFileComunicationBS supply, ref bool cancel)
        {

		}		

		/// <summary>
		/// These handlers are empty extension points. The designer wires only
		/// quarterCombo_ValueChanged, so a quarter change does not reload the grid unless a
		/// subclass overrides it.
		/// </summary>
		protected virtual void monthCombo_ValueChanged(object sender, EventArgs e)
		{
		}
        protected virtual void quarterCombo_ValueChanged(object sender, EventArgs e)
        {
        }
		private void tabPParameters_Click(object sender, EventArgs e)
		{
		}

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da progettazione Windows Form

        /// <summary>
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            this.gbParameters = new System.Windows.Forms.GroupBox();
            this.alrilixNEditYear = new BelriVel.Framework.BaseControls.AlrilixIntEdit();
            this.lblYear = new System.Windows.Forms.Label();
            this.quarterCombo = new BelriVel.Framework.ListControls.AlrilixComboBox();
            this.quarterLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.gridSupplies)).BeginInit();
            this.gbButtons.SuspendLayout();
            this.groupBoxCompanies.SuspendLayout();
            this.tabPParameters.SuspendLayout();
            this.tabParameters.SuspendLayout();
            this.gbParameters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixNEditYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.quarterCombo)).BeginInit();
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
			appearance1.BackColorAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
			appearance1.BackColorDisabled = System.Drawing.SystemColors.ButtonFace;
			appearance1.ForeColor = System.Drawing.Color.Black;
			appearance1.ForeColorDisabled = System.Drawing.Color.Black;
			appearance1.ForegroundAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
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
			this.gridSupplies.Size = new System.Drawing.Size(679, 174);
			this.gridSupplies.TabIndex = 30;
			this.gridSupplies.Text = "alrilixUltraGrid1";
			// 
			// tabPParameters
			// 
			this.tabPParameters.Controls.Add(this.gbParameters);
			this.tabPParameters.Click += new System.EventHandler(this.tabPParameters_Click);
            // 
            // gbParameters
            // 
			this.gbParameters.Controls.Add(this.quarterCombo);
			this.gbParameters.Controls.Add(this.alrilixNEditYear);
			this.gbParameters.Controls.Add(this.quarterLabel);
			this.gbParameters.Controls.Add(this.lblYear);
            this.gbParameters.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbParameters.Location = new System.Drawing.Point(3, 3);
            this.gbParameters.Name = "gbParameters";
			this.gbParameters.Size = new System.Drawing.Size(685, 43);
            this.gbParameters.TabIndex = 14;
            this.gbParameters.TabStop = false;
			// 
			// alrilixNEditYear
			// 
			this.alrilixNEditYear.CustomPromptChar = false;
			this.alrilixNEditYear.DecimalSettingDependent = false;
			this.alrilixNEditYear.InsertMode = true;
			this.alrilixNEditYear.Location = new System.Drawing.Point(71, 16);
			this.alrilixNEditYear.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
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
			// quarterCombo
			// 
			appearance4.BackColor = System.Drawing.SystemColors.Window;
			appearance4.ForeColor = System.Drawing.SystemColors.WindowText;
			this.quarterCombo.Appearance = appearance4;
			this.quarterCombo.BackColor = System.Drawing.SystemColors.Window;
			this.quarterCombo.DisplayMember = "Description";
			this.quarterCombo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.quarterCombo.ForeColor = System.Drawing.SystemColors.WindowText;
			this.quarterCombo.Location = new System.Drawing.Point(281, 16);
			this.quarterCombo.MasterBindingSource = null;
			this.quarterCombo.MasterDataMember = null;
			this.quarterCombo.Name = "quarterCombo";
			this.quarterCombo.Size = new System.Drawing.Size(144, 21);
			this.quarterCombo.TabIndex = 34;
			this.quarterCombo.ValueMember = "Value";
			this.quarterCombo.ValueChanged += new System.EventHandler(this.quarterCombo_ValueChanged);
			// 
			// quarterLabel
			// 
			this.quarterLabel.AutoSize = true;
			this.quarterLabel.Location = new System.Drawing.Point(207, 19);
			this.quarterLabel.Name = "quarterLabel";
			this.quarterLabel.Size = new System.Drawing.Size(50, 13);
			this.quarterLabel.TabIndex = 3;
			this.quarterLabel.Text = "Trimestre";
			// 
			// VATFileComunicationElaborationForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(705, 369);
			this.Name = "VATFileComunicationElaborationForm";
			this.Text = "Forniture";
			((System.ComponentModel.ISupportInitialize)(this.gridSupplies)).EndInit();
			this.gbButtons.ResumeLayout(false);
			this.groupBoxCompanies.ResumeLayout(false);
			this.tabPParameters.ResumeLayout(false);
			this.tabParameters.ResumeLayout(false);
			this.gbParameters.ResumeLayout(false);
			this.gbParameters.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.alrilixNEditYear)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.quarterCombo)).EndInit();
			this.ResumeLayout(false);
		}
        private System.Windows.Forms.GroupBox gbParameters;
		protected System.Windows.Forms.Label lblYear;
		protected BelriVel.Framework.BaseControls.AlrilixIntEdit alrilixNEditYear;
        #endregion
        private System.Windows.Forms.Label quarterLabel;
        protected BelriVel.Framework.ListControls.AlrilixComboBox quarterCombo;
    }
}
