/*
 * A Windows Forms editor for one accounting activity. Its header fields (company code, company
 * name, activity code and description) are bound to AccountActivityBS through
 * businessBindingSource. A grid below lists the ActivityAccountingPeriods child list of that same
 * source. The constructor builds the layout with InitializeComponent, OnLoad adjusts the grid's
 * period editors, and ManageCurrentStateForm reacts to the base's operation states.
 */
namespace BelriVel.eFiscali.XBRL.UI {
    #region using... 

    using Infragistics.Win;
    using Infragistics.Win.UltraWinGrid;
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Xml.Serialization;
    using System.Collections.Generic;

    using BelriVel.Framework.Connections;
    using BelriVel.Framework.AlrilixSystem;
    using BelriVel.Framework.Exceptions;
    using BelriVel.Framework.GridControls;
    using BelriVel.Framework.BaseControls;
    using BelriVel.Framework.BusinessDescriptors;
    using BelriVel.Framework.BasePresentations;


    using BelriVel.eFiscali.XBRL.BS;
    using BelriVel.eFiscali.XBRL.DL;

    #endregion

    /// <summary>
    /// Closes TypedDocumentForm over AccountActivityBS, so the form below derives from a
    /// non-generic class; the parameterless constructor passes a null connection and info system.
    /// </summary>
    public class AccountActivityTypedForm : TypedDocumentForm<AccountActivityBS> {
        public AccountActivityTypedForm() :
            this(null, null) { }
        public AccountActivityTypedForm(Connection connection, InfoSystem infoSystem) : 
            base(connection, 
                infoSystem
            ) { }
    }

    public class AccountActivityForm : AccountActivityTypedForm {
        #region [ Private Members ]
        private System.ComponentModel.IContainer components;
        private GroupBox gbHeader;
        private AlrilixLabel alrilixLabelAreaCode;
        private AlrilixTextEdit alrilixTextEditActivityDescription;
        private AlrilixTextEdit alrilixTextEditActivityCode;
        private AlrilixLabel alrilixLabelCompanyName;
        private AlrilixTextEdit alrilixTextEditCompanyCode;
        private AlrilixTextEdit alrilixTextEditCompanyName;
        private GroupBox gbDetails;
        private TabControl tabControlEsercizi;
        private TabPage tabPage1;
        private AlrilixUltraGrid alrilixUltraGridActivityAccountingPeriod;
        #endregion
        #region [ Protected Members ]

        #region [ CustomInitialize ]
        protected override void CustomInitialize(Connection conn, InfoSystem info) {
            base.CustomInitialize(conn, info);
        }
        #endregion [ CustomInitialize ]

        #region [ OnLoad ]
        protected override void OnLoad(EventArgs e) {
            base.OnLoad(e);

            // Runs after base.OnLoad and expects band 0 columns whose key matches a period column
            // to have an AlrilixNumericEdit as EditorControl, since the cast assumes that type.
            SetAlrilixIntervalEditInGrid();
        }
        #endregion [ OnLoad ]

        #region [ ManageCurrentStateForm ]

        /// <summary>
        /// Base state handling runs first. For New, Update and Delete the company code stays locked
        /// (the designer already disables it) and focus moves to the activity code. Other
        /// operations keep what the base set.
        /// </summary>
        protected override void ManageCurrentStateForm(RequestedOperation sourceOperation) {
            base.ManageCurrentStateForm(sourceOperation);

            switch (sourceOperation) {
                case RequestedOperation.New :
                case RequestedOperation.Update :
                case RequestedOperation.Delete :
                    alrilixTextEditCompanyCode.Enabled = false;
                    alrilixTextEditActivityCode.Focus();
                    break;
            }
        }

        #endregion [ ManageCurrentStateForm ]
        #region [ SetAlrilixIntervalEditInGrid ]
        /// <summary>
        /// The new DataTable is used only for its column names, which are matched against grid
        /// column keys. For both period columns digit grouping is turned off, so a value 2023 shows
        /// as 2023 rather than 2,023.
        /// </summary>
        private void SetAlrilixIntervalEditInGrid() {
            ActivityAccountingPeriodDataTable DT = new ActivityAccountingPeriodDataTable();
            foreach (UltraGridColumn uGCol in alrilixUltraGridActivityAccountingPeriod.DisplayLayout.Bands[0].Columns) {
                if (uGCol.Key.Equals(DT.AccountingPeriodColumn.ColumnName)) {
                    ((AlrilixNumericEdit)uGCol.EditorControl).ShowDigitGroupingSymbol = false;
                }
                if (uGCol.Key.Equals(DT.FiscalPeriodColumn.ColumnName)) {
                    ((AlrilixNumericEdit)uGCol.EditorControl).ShowDigitGroupingSymbol = false;
                }
            }
        }
        #endregion
        #endregion [ Protected Members ]

        #region [ Dispose ]

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion [ Dispose ]

        #region [ InitializeComponent ]

        /// <summary>
        /// The header group docks at the top and the details tab fills the rest. The grid reads
        /// "ActivityAccountingPeriods" from businessBindingSource, with the CompanyCode,
        /// ActivityCode and company name columns hidden.
        /// </summary>
        private void InitializeComponent() {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ActivityAccountingPeriod", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountingPeriod");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountingPeriodStartDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountingTypeIndicator");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BalanceSheetRatificationDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FiscalPeriod");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MadeDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MadeUser");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UpdateDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UpdateUser");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CompanyCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ActivityCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountingPeriodCondition");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountingPeriodFinalDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CompanyMaster_CompanyName");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            this.gbHeader = new System.Windows.Forms.GroupBox();
            this.alrilixLabelAreaCode = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixTextEditActivityDescription = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixTextEditActivityCode = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixLabelCompanyName = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixTextEditCompanyCode = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixTextEditCompanyName = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.gbDetails = new System.Windows.Forms.GroupBox();
            this.tabControlEsercizi = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.alrilixUltraGridActivityAccountingPeriod = new BelriVel.Framework.GridControls.AlrilixUltraGrid();
            ((System.ComponentModel.ISupportInitialize)(this.businessBindingSource)).BeginInit();
            this.BaseForm_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.baseToolbarsManager)).BeginInit();
            this.gbHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditActivityDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditActivityCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditCompanyCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditCompanyName)).BeginInit();
            this.gbDetails.SuspendLayout();
            this.tabControlEsercizi.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixUltraGridActivityAccountingPeriod)).BeginInit();
            this.SuspendLayout();
            // 
            // businessBindingSource
            // 
            this.businessBindingSource.DataSource = typeof(BelriVel.eFiscali.XBRL.BS.AccountActivityBS);
            // 
            // BaseForm_Fill_Panel
            // 
            this.BaseForm_Fill_Panel.Controls.Add(this.gbDetails);
            this.BaseForm_Fill_Panel.Controls.Add(this.gbHeader);
            this.BaseForm_Fill_Panel.Location = new System.Drawing.Point(0, 44);
            this.BaseForm_Fill_Panel.Size = new System.Drawing.Size(681, 315);
            // 
            // documentStatusBar
            // 
            this.documentStatusBar.Location = new System.Drawing.Point(0, 359);
            this.documentStatusBar.Size = new System.Drawing.Size(681, 23);
            // 
            // baseToolbarsManager
            // 
            this.baseToolbarsManager.MenuSettings.ForceSerialization = true;
            this.baseToolbarsManager.ToolbarSettings.ForceSerialization = true;
            // 
            // gbHeader
            // 
            this.gbHeader.Controls.Add(this.alrilixLabelAreaCode);
            this.gbHeader.Controls.Add(this.alrilixTextEditActivityDescription);
            this.gbHeader.Controls.Add(this.alrilixTextEditActivityCode);
            this.gbHeader.Controls.Add(this.alrilixLabelCompanyName);
            this.gbHeader.Controls.Add(this.alrilixTextEditCompanyName);
            this.gbHeader.Controls.Add(this.alrilixTextEditCompanyCode);
            this.gbHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbHeader.Location = new System.Drawing.Point(0, 0);
            this.gbHeader.Name = "gbHeader";
            this.gbHeader.Size = new System.Drawing.Size(681, 100);
            this.gbHeader.TabIndex = 10;
            this.gbHeader.TabStop = false;
            // 
            // alrilixLabelAreaCode
            // 
            this.alrilixLabelAreaCode.Location = new System.Drawing.Point(6, 44);
            this.alrilixLabelAreaCode.Name = "alrilixLabelAreaCode";
            this.alrilixLabelAreaCode.Size = new System.Drawing.Size(162, 19);
            this.alrilixLabelAreaCode.TabIndex = 14;
            this.alrilixLabelAreaCode.Text = "Codice Attivita\' contabile";
            // 
            // alrilixTextEditActivityDescription
            // 
            this.alrilixTextEditActivityDescription.AcceptsReturn = true;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditActivityDescription.Appearance = appearance1;
            this.alrilixTextEditActivityDescription.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextEditActivityDescription.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "ActivityDescription", true));
            this.alrilixTextEditActivityDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextEditActivityDescription.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditActivityDescription.Location = new System.Drawing.Point(174, 73);
            this.alrilixTextEditActivityDescription.MasterBindingSource = null;
            this.alrilixTextEditActivityDescription.MasterDataMember = null;
            this.alrilixTextEditActivityDescription.Name = "alrilixTextEditActivityDescription";
            this.alrilixTextEditActivityDescription.Size = new System.Drawing.Size(482, 21);
            this.alrilixTextEditActivityDescription.TabIndex = 13;
            this.alrilixTextEditActivityDescription.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.SAFETY;
            this.alrilixTextEditActivityDescription.ZeroFilled = false;
            // 
            // alrilixTextEditActivityCode
            // 
            appearance2.BackColor = System.Drawing.SystemColors.Window;
            appearance2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditActivityCode.Appearance = appearance2;
            this.alrilixTextEditActivityCode.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextEditActivityCode.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "ActivityCode", true));
            this.alrilixTextEditActivityCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextEditActivityCode.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditActivityCode.Location = new System.Drawing.Point(174, 46);
            this.alrilixTextEditActivityCode.MasterBindingSource = null;
            this.alrilixTextEditActivityCode.MasterDataMember = null;
            this.alrilixTextEditActivityCode.Name = "alrilixTextEditActivityCode";
            this.alrilixTextEditActivityCode.Size = new System.Drawing.Size(87, 21);
            this.alrilixTextEditActivityCode.TabIndex = 12;
            this.alrilixTextEditActivityCode.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.SAFETY;
            this.alrilixTextEditActivityCode.ZeroFilled = false;
            // 
            // alrilixLabelCompanyName
            // 
            this.alrilixLabelCompanyName.AssociatedControl = this.alrilixTextEditCompanyCode;
            this.alrilixLabelCompanyName.Location = new System.Drawing.Point(6, 19);
            this.alrilixLabelCompanyName.Name = "alrilixLabelCompanyName";
            this.alrilixLabelCompanyName.Size = new System.Drawing.Size(162, 19);
            this.alrilixLabelCompanyName.TabIndex = 11;
            this.alrilixLabelCompanyName.Text = "Codice Azienda";
            // 
            // alrilixTextEditCompanyCode
            // 
            appearance3.BackColor = System.Drawing.SystemColors.Window;
            appearance3.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditCompanyCode.Appearance = appearance3;
            this.alrilixTextEditCompanyCode.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextEditCompanyCode.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "CompanyCode", true));
            this.alrilixTextEditCompanyCode.Enabled = false;
            this.alrilixTextEditCompanyCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextEditCompanyCode.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditCompanyCode.Location = new System.Drawing.Point(174, 19);
            this.alrilixTextEditCompanyCode.MasterBindingSource = null;
            this.alrilixTextEditCompanyCode.MasterDataMember = null;
            this.alrilixTextEditCompanyCode.Name = "alrilixTextEditCompanyCode";
            this.alrilixTextEditCompanyCode.Size = new System.Drawing.Size(87, 21);
            this.alrilixTextEditCompanyCode.TabIndex = 9;
            this.alrilixTextEditCompanyCode.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.SAFETY;
            this.alrilixTextEditCompanyCode.ZeroFilled = false;
            // 
            // alrilixTextEditCompanyName
            // 
            appearance4.BackColor = System.Drawing.SystemColors.Window;
            appearance4.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditCompanyName.Appearance = appearance4;
            this.alrilixTextEditCompanyName.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextEditCompanyName.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "CompanyMaster_CompanyName", true));
            this.alrilixTextEditCompanyName.Enabled = false;
            this.alrilixTextEditCompanyName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextEditCompanyName.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditCompanyName.Location = new System.Drawing.Point(267, 19);
            this.alrilixTextEditCompanyName.MasterBindingSource = null;
            this.alrilixTextEditCompanyName.MasterDataMember = null;
            this.alrilixTextEditCompanyName.Name = "alrilixTextEditCompanyName";
            this.alrilixTextEditCompanyName.Size = new System.Drawing.Size(389, 21);
            this.alrilixTextEditCompanyName.TabIndex = 10;
            this.alrilixTextEditCompanyName.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.SAFETY;
            this.alrilixTextEditCompanyName.ZeroFilled = false;
            // 
            // gbDetails
            // 
            this.gbDetails.Controls.Add(this.tabControlEsercizi);
            this.gbDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbDetails.Location = new System.Drawing.Point(0, 100);
            this.gbDetails.Name = "gbDetails";
            this.gbDetails.Size = new System.Drawing.Size(681, 215);
            this.gbDetails.TabIndex = 11;
            this.gbDetails.TabStop = false;
            // 
            // tabControlEsercizi
            // 
            this.tabControlEsercizi.Controls.Add(this.tabPage1);
            this.tabControlEsercizi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlEsercizi.Location = new System.Drawing.Point(3, 16);
            this.tabControlEsercizi.Name = "tabControlEsercizi";
            this.tabControlEsercizi.SelectedIndex = 0;
            this.tabControlEsercizi.Size = new System.Drawing.Size(675, 196);
            this.tabControlEsercizi.TabIndex = 10;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.alrilixUltraGridActivityAccountingPeriod);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(667, 170);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Esercizi";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // alrilixUltraGridActivityAccountingPeriod
            // 
            this.alrilixUltraGridActivityAccountingPeriod.AutoResize = true;
            this.alrilixUltraGridActivityAccountingPeriod.DisableBehavior = false;
            this.alrilixUltraGridActivityAccountingPeriod.DisableContextMenu = false;
            ultraGridColumn1.Header.VisiblePosition = 2;
            ultraGridColumn2.Header.VisiblePosition = 4;
            ultraGridColumn3.Header.VisiblePosition = 3;
            ultraGridColumn4.Header.VisiblePosition = 8;
            ultraGridColumn5.Header.VisiblePosition = 7;
            ultraGridColumn6.Header.VisiblePosition = 9;
            ultraGridColumn7.Header.VisiblePosition = 10;
            ultraGridColumn8.Header.VisiblePosition = 11;
            ultraGridColumn9.Header.VisiblePosition = 12;
            ultraGridColumn10.Header.VisiblePosition = 1;
            ultraGridColumn10.Hidden = true;
            ultraGridColumn11.Header.VisiblePosition = 0;
            ultraGridColumn11.Hidden = true;
            ultraGridColumn12.Header.VisiblePosition = 6;
            ultraGridColumn13.Header.VisiblePosition = 5;
            ultraGridColumn14.Header.VisiblePosition = 13;
            ultraGridColumn14.Hidden = true;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14});
            this.alrilixUltraGridActivityAccountingPeriod.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            appearance5.AlphaLevel = ((short)(125));
            appearance5.BackColor = System.Drawing.Color.White;
            appearance5.BackColorAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            appearance5.BackColorDisabled = System.Drawing.SystemColors.ButtonFace;
            appearance5.BackColorDisabled2 = System.Drawing.Color.White;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance5.ForeColor = System.Drawing.Color.Black;
            appearance5.ForeColorDisabled = System.Drawing.Color.Black;
            appearance5.ForegroundAlpha = Infragistics.Win.Alpha.Opaque;
            this.alrilixUltraGridActivityAccountingPeriod.DisplayLayout.Override.CellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.Color.Azure;
            this.alrilixUltraGridActivityAccountingPeriod.DisplayLayout.Override.RowAlternateAppearance = appearance6;
            appearance7.BackColor = System.Drawing.Color.White;
            this.alrilixUltraGridActivityAccountingPeriod.DisplayLayout.Override.RowAppearance = appearance7;
            this.alrilixUltraGridActivityAccountingPeriod.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.alrilixUltraGridActivityAccountingPeriod.Dock = System.Windows.Forms.DockStyle.Fill;
            this.alrilixUltraGridActivityAccountingPeriod.IsEditable = Infragistics.Win.DefaultableBoolean.Default;
            this.alrilixUltraGridActivityAccountingPeriod.Location = new System.Drawing.Point(3, 3);
            this.alrilixUltraGridActivityAccountingPeriod.MasterBindingSource = this.businessBindingSource;
            this.alrilixUltraGridActivityAccountingPeriod.MasterDataMember = "ActivityAccountingPeriods";
            this.alrilixUltraGridActivityAccountingPeriod.Name = "alrilixUltraGridActivityAccountingPeriod";
            this.alrilixUltraGridActivityAccountingPeriod.SaveLayout = true;
            this.alrilixUltraGridActivityAccountingPeriod.Size = new System.Drawing.Size(661, 164);
            this.alrilixUltraGridActivityAccountingPeriod.TabIndex = 0;
            // 
            // AccountActivityForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(681, 382);
            this.Name = "AccountActivityForm";
            this.Text = "Attività Contabili";
            ((System.ComponentModel.ISupportInitialize)(this.businessBindingSource)).EndInit();
            this.BaseForm_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.baseToolbarsManager)).EndInit();
            this.gbHeader.ResumeLayout(false);
            this.gbHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditActivityDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditActivityCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditCompanyCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditCompanyName)).EndInit();
            this.gbDetails.ResumeLayout(false);
            this.tabControlEsercizi.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.alrilixUltraGridActivityAccountingPeriod)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion [ InitializeComponent ]

        #region [ Constructors ]
        public AccountActivityForm() :
            this(null, null) {
        }


        /// <summary>
        /// InitializeComponent runs after the base constructor, because it configures base members
        /// such as businessBindingSource and BaseForm_Fill_Panel.
        /// </summary>
        public AccountActivityForm(Connection connection, InfoSystem infoSystem)
            : base(connection, infoSystem) {
            // inizializzazione da parte di designer      
            InitializeComponent();
        }

        #endregion [ Constructors ]

        #region [ Identity ]
        /// <summary>
        /// Returns the full type name as a fixed string.
        /// </summary>
        public override String Identity {
            get { return "BelriVel.eFiscali.XBRL.UI.AccountActivityForm"; }
        }
        #endregion [ Identity ]
    }
}
