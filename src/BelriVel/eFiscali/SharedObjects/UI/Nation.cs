/*
 * Presents one nation record for editing. InitializeComponent points the inherited
 * businessBindingSource at the NationBS type, then ties each text box and combo box to one of its
 * properties by name through MasterBindingSource and MasterDataMember. At load, outside design
 * mode, the base load logic runs first and then the VAT field's length cap is applied.
 */
using System;
using BelriVel.Framework;
using BelriVel.Framework.BaseControls;
using BelriVel.Framework.CommonControls;
using BelriVel.Framework.Menu;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Connections;
using BelriVel.eFiscali.SharedObjects.BS;

namespace BelriVel.eFiscali.SharedObjects.UI
{
    /// <summary>
    /// Form per la gestione delle nazioni
    /// </summary>
    public class NationForm : NationTypedForm
    {
        protected override void OnLoad(EventArgs e)
        {
            // In design mode neither base.OnLoad nor the length cap runs.
            if (!DesignMode)
            {
                base.OnLoad(e);
                // Limits the box bound to VATRegNoCharNumber to two characters, so a count such as
                // 11 can be typed but not 110.
                this.alrilixTEVATRegNoCharNumber.MaxLength = 2;
            
            }

        }

        #region Designer
        private System.ComponentModel.IContainer components = null;
        private Framework.BaseControls.AlrilixTextEdit alrilixTEInternalCode;
        private Framework.BaseControls.AlrilixLabel alrilixLInternalCode;
        private Framework.BaseControls.AlrilixLabel alrilixLNationCode;
        private Framework.BaseControls.AlrilixTextEdit alrilixTENationCode;
        private Framework.BaseControls.AlrilixLabel alrilixLNationName;
        private Framework.BaseControls.AlrilixTextEdit alrilixTENationName;
        private Framework.ListControls.AlrilixComboBox alrilixCBCountryArea;
        private System.Windows.Forms.Label alrilixLCountryArea;
        private Framework.BaseControls.AlrilixLabel alrilixLISOCode;
        private Framework.BaseControls.AlrilixTextEdit alrilixTEISOCode;
        private System.Windows.Forms.Label alrilixLBlackListCounty;
        private Framework.ListControls.AlrilixComboBox alrilixCBBlackListCounty;
        private Framework.BaseControls.AlrilixLabel alrilixLVATRegNoCharNumber;
        private Framework.BaseControls.AlrilixTextEdit alrilixTEVATRegNoCharNumber;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each MasterDataMember string, for example "NationCode" or "CountryArea", must match a
        /// property name on NationBS for its control to bind.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            this.alrilixTEInternalCode = new Framework.BaseControls.AlrilixTextEdit();
            this.alrilixLInternalCode = new Framework.BaseControls.AlrilixLabel();
            this.alrilixTENationCode = new Framework.BaseControls.AlrilixTextEdit();
            this.alrilixLNationCode = new Framework.BaseControls.AlrilixLabel();
            this.alrilixTENationName = new Framework.BaseControls.AlrilixTextEdit();
            this.alrilixLNationName = new Framework.BaseControls.AlrilixLabel();
            this.alrilixCBCountryArea = new Framework.ListControls.AlrilixComboBox();
            this.alrilixLCountryArea = new System.Windows.Forms.Label();
            this.alrilixCBBlackListCounty = new Framework.ListControls.AlrilixComboBox();
            this.alrilixLBlackListCounty = new System.Windows.Forms.Label();
            this.alrilixTEISOCode = new Framework.BaseControls.AlrilixTextEdit();
            this.alrilixLISOCode = new Framework.BaseControls.AlrilixLabel();
            this.alrilixTEVATRegNoCharNumber = new Framework.BaseControls.AlrilixTextEdit();
            this.alrilixLVATRegNoCharNumber = new Framework.BaseControls.AlrilixLabel();
            ((System.ComponentModel.ISupportInitialize)(this.businessBindingSource)).BeginInit();
            this.BaseForm_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.documentStatusBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseToolbarsManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTEInternalCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTENationCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTENationName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCBCountryArea)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCBBlackListCounty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTEISOCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTEVATRegNoCharNumber)).BeginInit();
            this.SuspendLayout();
            // 
            // _businessBindingSource
            // 
            this.businessBindingSource.DataSource = typeof(BelriVel.eFiscali.SharedObjects.BS.NationBS);
            // 
            // BaseForm_Fill_Panel
            // 
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixLVATRegNoCharNumber);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixTEVATRegNoCharNumber);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixLISOCode);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixTEISOCode);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixLBlackListCounty);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixCBBlackListCounty);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixLCountryArea);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixCBCountryArea);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixLNationName);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixTENationName);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixLNationCode);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixTENationCode);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixLInternalCode);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixTEInternalCode);
            this.BaseForm_Fill_Panel.Location = new System.Drawing.Point(0, 48);
            this.BaseForm_Fill_Panel.Size = new System.Drawing.Size(509, 210);
            // 
            // documentStatusBar
            // 
            this.documentStatusBar.Location = new System.Drawing.Point(0, 258);
            this.documentStatusBar.Size = new System.Drawing.Size(509, 23);
            // 
            // _baseToolbarsManager
            // 
            this.baseToolbarsManager.MenuSettings.ForceSerialization = true;
            this.baseToolbarsManager.ToolbarSettings.ForceSerialization = true;
            // 
            // alrilixTEInternalCode
            // 
            this.alrilixTEInternalCode.Location = new System.Drawing.Point(142, 15);
            this.alrilixTEInternalCode.MasterBindingSource = this.businessBindingSource;
            this.alrilixTEInternalCode.MasterDataMember = "InternalCode";
            this.alrilixTEInternalCode.Name = "alrilixTEInternalCode";
            this.alrilixTEInternalCode.Size = new System.Drawing.Size(46, 21);
            this.alrilixTEInternalCode.TabIndex = 98;
            this.alrilixTEInternalCode.Text = "alrilixTextEdit1";
            this.alrilixTEInternalCode.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.DEFAULT;
            this.alrilixTEInternalCode.ZeroFilled = false;
            // 
            // alrilixLInternalCode
            // 
            this.alrilixLInternalCode.AllowDrop = true;
            this.alrilixLInternalCode.AssociatedControl = this.alrilixTEInternalCode;
            this.alrilixLInternalCode.Location = new System.Drawing.Point(12, 15);
            this.alrilixLInternalCode.Name = "alrilixLInternalCode";
            this.alrilixLInternalCode.Size = new System.Drawing.Size(100, 23);
            this.alrilixLInternalCode.TabIndex = 99;
            this.alrilixLInternalCode.Text = "Codice interno";
            // 
            // alrilixTENationCode
            // 
            this.alrilixTENationCode.Location = new System.Drawing.Point(142, 42);
            this.alrilixTENationCode.MasterBindingSource = this.businessBindingSource;
            this.alrilixTENationCode.MasterDataMember = "NationCode";
            this.alrilixTENationCode.Name = "alrilixTENationCode";
            this.alrilixTENationCode.Size = new System.Drawing.Size(46, 21);
            this.alrilixTENationCode.TabIndex = 100;
            this.alrilixTENationCode.Text = "alrilixTextEdit1";
            this.alrilixTENationCode.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.DEFAULT;
            this.alrilixTENationCode.ZeroFilled = false;
            // 
            // alrilixLNationCode
            // 
            this.alrilixLNationCode.AssociatedControl = this.alrilixTENationCode;
            this.alrilixLNationCode.Location = new System.Drawing.Point(12, 44);
            this.alrilixLNationCode.Name = "alrilixLNationCode";
            this.alrilixLNationCode.Size = new System.Drawing.Size(100, 23);
            this.alrilixLNationCode.TabIndex = 101;
            this.alrilixLNationCode.Text = "Codice nazione";
            // 
            // alrilixTENationName
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTENationName.Appearance = appearance1;
            this.alrilixTENationName.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTENationName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTENationName.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTENationName.Location = new System.Drawing.Point(142, 69);
            this.alrilixTENationName.MasterBindingSource = this.businessBindingSource;
            this.alrilixTENationName.MasterDataMember = "NationName";
            this.alrilixTENationName.MaxLength = 50;
            this.alrilixTENationName.Multiline = true;
            this.alrilixTENationName.Name = "alrilixTENationName";
            this.alrilixTENationName.Size = new System.Drawing.Size(349, 23);
            this.alrilixTENationName.TabIndex = 102;
            this.alrilixTENationName.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.DEFAULT;
            this.alrilixTENationName.ZeroFilled = false;
            // 
            // alrilixLNationName
            // 
            this.alrilixLNationName.AssociatedControl = this.alrilixTENationName;
            this.alrilixLNationName.Location = new System.Drawing.Point(12, 71);
            this.alrilixLNationName.Name = "alrilixLNationName";
            this.alrilixLNationName.Size = new System.Drawing.Size(124, 23);
            this.alrilixLNationName.TabIndex = 103;
            this.alrilixLNationName.Text = "Descrizione";
            // 
            // alrilixCBCountryArea
            // 
            appearance2.BackColor = System.Drawing.SystemColors.Window;
            appearance2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixCBCountryArea.Appearance = appearance2;
            this.alrilixCBCountryArea.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixCBCountryArea.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.alrilixCBCountryArea.DisplayMember = "Description";
            this.alrilixCBCountryArea.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixCBCountryArea.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixCBCountryArea.Location = new System.Drawing.Point(142, 98);
            this.alrilixCBCountryArea.MasterBindingSource = this.businessBindingSource;
            this.alrilixCBCountryArea.MasterDataMember = "CountryArea";
            this.alrilixCBCountryArea.Name = "alrilixCBCountryArea";
            this.alrilixCBCountryArea.Size = new System.Drawing.Size(139, 17);
            this.alrilixCBCountryArea.TabIndex = 104;
            this.alrilixCBCountryArea.ValueMember = "Value";
            // 
            // alrilixLCountryArea
            // 
            this.alrilixLCountryArea.AutoSize = true;
            this.alrilixLCountryArea.Location = new System.Drawing.Point(12, 98);
            this.alrilixLCountryArea.Name = "alrilixLCountryArea";
            this.alrilixLCountryArea.Size = new System.Drawing.Size(29, 13);
            this.alrilixLCountryArea.TabIndex = 105;
            this.alrilixLCountryArea.Text = "Area";
            // 
            // alrilixCBBlackListCounty
            // 
            appearance3.BackColor = System.Drawing.SystemColors.Window;
            appearance3.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixCBBlackListCounty.Appearance = appearance3;
            this.alrilixCBBlackListCounty.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixCBBlackListCounty.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.alrilixCBBlackListCounty.DisplayMember = "Description";
            this.alrilixCBBlackListCounty.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixCBBlackListCounty.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixCBBlackListCounty.Location = new System.Drawing.Point(142, 121);
            this.alrilixCBBlackListCounty.MasterBindingSource = this.businessBindingSource;
            this.alrilixCBBlackListCounty.MasterDataMember = "BlackListCounty";
            this.alrilixCBBlackListCounty.Name = "alrilixCBBlackListCounty";
            this.alrilixCBBlackListCounty.Size = new System.Drawing.Size(139, 17);
            this.alrilixCBBlackListCounty.TabIndex = 106;
            this.alrilixCBBlackListCounty.ValueMember = "Value";
            // 
            // alrilixLBlackListCounty
            // 
            this.alrilixLBlackListCounty.AutoSize = true;
            this.alrilixLBlackListCounty.Location = new System.Drawing.Point(12, 121);
            this.alrilixLBlackListCounty.Name = "alrilixLBlackListCounty";
            this.alrilixLBlackListCounty.Size = new System.Drawing.Size(49, 13);
            this.alrilixLBlackListCounty.TabIndex = 107;
            this.alrilixLBlackListCounty.Text = "Black list";
            // 
            // alrilixTEISOCode
            // 
            this.alrilixTEISOCode.Location = new System.Drawing.Point(142, 144);
            this.alrilixTEISOCode.MasterBindingSource = this.businessBindingSource;
            this.alrilixTEISOCode.MasterDataMember = "ISOCode";
            this.alrilixTEISOCode.Name = "alrilixTEISOCode";
            this.alrilixTEISOCode.Size = new System.Drawing.Size(46, 21);
            this.alrilixTEISOCode.TabIndex = 108;
            this.alrilixTEISOCode.Text = "alrilixTextEdit1";
            this.alrilixTEISOCode.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.DEFAULT;
            this.alrilixTEISOCode.ZeroFilled = false;
            // 
            // alrilixLISOCode
            // 
            this.alrilixLISOCode.AssociatedControl = this.alrilixTEISOCode;
            this.alrilixLISOCode.Location = new System.Drawing.Point(12, 144);
            this.alrilixLISOCode.Name = "alrilixLISOCode";
            this.alrilixLISOCode.Size = new System.Drawing.Size(100, 23);
            this.alrilixLISOCode.TabIndex = 109;
            this.alrilixLISOCode.Text = "Codice ISO";
            // 
            // alrilixTEVATRegNoCharNumber
            // 
            this.alrilixTEVATRegNoCharNumber.Location = new System.Drawing.Point(142, 171);
            this.alrilixTEVATRegNoCharNumber.MasterBindingSource = this.businessBindingSource;
            this.alrilixTEVATRegNoCharNumber.MasterDataMember = "VATRegNoCharNumber";
            this.alrilixTEVATRegNoCharNumber.Name = "alrilixTEVATRegNoCharNumber";
            this.alrilixTEVATRegNoCharNumber.Size = new System.Drawing.Size(23, 21);
            this.alrilixTEVATRegNoCharNumber.TabIndex = 110;
            this.alrilixTEVATRegNoCharNumber.Text = "alrilixTextEdit1";
            this.alrilixTEVATRegNoCharNumber.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.DEFAULT;
            this.alrilixTEVATRegNoCharNumber.ZeroFilled = false;
            // 
            // alrilixLVATRegNoCharNumber
            // 
            this.alrilixLVATRegNoCharNumber.AssociatedControl = this.alrilixTEVATRegNoCharNumber;
            this.alrilixLVATRegNoCharNumber.Location = new System.Drawing.Point(12, 171);
            this.alrilixLVATRegNoCharNumber.Name = "alrilixLVATRegNoCharNumber";
            this.alrilixLVATRegNoCharNumber.Size = new System.Drawing.Size(124, 23);
            this.alrilixLVATRegNoCharNumber.TabIndex = 111;
            this.alrilixLVATRegNoCharNumber.Text = "Numero caratteri P.I.";
            // 
            // NationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(509, 281);
            this.Name = "NationForm";
            this.Text = "Nazioni";
            ((System.ComponentModel.ISupportInitialize)(this.businessBindingSource)).EndInit();
            this.BaseForm_Fill_Panel.ResumeLayout(false);
            this.BaseForm_Fill_Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.documentStatusBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseToolbarsManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTEInternalCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTENationCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTENationName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCBCountryArea)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCBBlackListCounty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTEISOCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTEVATRegNoCharNumber)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #region Constructors

        /// <summary>
        /// Passes null for both the connection and the info system, but InitializeComponent still
        /// runs through the two-argument constructor.
        /// </summary>
        public NationForm() : this(null, null)
        { } 
        public NationForm(Connection connection, InfoSystem infoSystem)
            :base(connection, infoSystem)
        {
            InitializeComponent();
        }
        #endregion Constructors

        #region Properties
        public override string Identity
        {
            // Returns the form's full type name as a fixed string.
            get { return "BelriVel.eFiscali.SharedObjects.UI.NationForm"; }
        }


        #endregion Properties
    }
}
