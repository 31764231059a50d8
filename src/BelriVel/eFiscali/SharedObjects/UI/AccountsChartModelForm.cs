/*
 * Edits one AccountsChartModelBS document in a WinForms window built on the framework's
 * TypedDocumentForm, through a thin typed subclass that only passes the connection and info system
 * to its base. The constructor runs InitializeComponent, which binds four editors to
 * businessBindingSource: ModelCode, ModelName, CompanyGroupCode, and the disabled, read-only
 * CompanyGroup_CompanyGroupName. CustomInitialize subscribes a handler with an empty body to the
 * document's ChangedDocument event.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Infragistics.Win;
using BelriVel.eFiscali.SharedObjects.BS;
using BelriVel.Framework.BaseControls;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.BaseBusiness;
using BelriVel.Framework.BasePresentations;
using BelriVel.Framework.Configuration;
using BelriVel.Framework.BaseBusinessStateFull;
using Infragistics.Win.UltraWinToolbars;
using BelriVel.eFiscali.Messages;
using BelriVel.eFiscali.PKC;


namespace BelriVel.eFiscali.SharedObjects.UI
{
    public class AccountsChartModelTypedForm : TypedDocumentForm<AccountsChartModelBS>
    {
        /// <summary>
        /// Forwards null for both connection and info system, leaving their handling to the base
        /// form.
        /// </summary>
        public AccountsChartModelTypedForm()
            : this(null, null)
        {
        }

        public AccountsChartModelTypedForm(
            Connection connection,
            InfoSystem infoSystem)
            : base(connection, infoSystem)
        {
        }
    }

    public class AccountsChartModelForm : AccountsChartModelTypedForm
    {

        #region Initializations

        private System.ComponentModel.IContainer components;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditModelCode;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditModelName;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelModelCode;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelCompanyGroupCode;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditCompanyGroupCode;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditCompanyGroupName;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelModelName;

        #endregion


        #region Custom initializations

        /// <summary>
        /// Runs the base initialization first, then casts BusinessStateFullInstance to the obsolete
        /// events interface; the cast throws if the instance does not implement it.
        /// </summary>
        protected override void CustomInitialize(Connection conn, InfoSystem info)
        {
            // Call the base class method
            base.CustomInitialize(conn, info);

            // Attach event handlers
            ((IBusinessStateFullEventsObsolete)this.BusinessStateFullInstance).ChangedDocument += new DocumentChangedEventHandler(
                BusinessStateFullInstance_ChangedDocument);
        }

        private void BusinessStateFullInstance_ChangedDocument(
            object sender, DocumentChangeEventArgsBase e)
        {
        }

        #endregion

        #region Windows Form Designer generated code

        protected override void Dispose(bool disposing)
        {
            // components is null when the designer created no container-owned components.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            this.alrilixTextEditModelCode = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixLabelModelCode = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixTextEditModelName = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixTextEditCompanyGroupCode = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixLabelCompanyGroupCode = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixTextEditCompanyGroupName = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixLabelModelName = new BelriVel.Framework.BaseControls.AlrilixLabel();
            ((System.ComponentModel.ISupportInitialize)(this.businessBindingSource)).BeginInit();
            this.BaseForm_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.baseToolbarsManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditModelCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditModelName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditCompanyGroupCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditCompanyGroupName)).BeginInit();
            this.SuspendLayout();
            // 
            // businessBindingSource
            // 
            this.businessBindingSource.DataSource = typeof(BelriVel.eFiscali.SharedObjects.BS.AccountsChartModelBS);
            // 
            // BaseForm_Fill_Panel
            // 
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixLabelModelName);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixTextEditCompanyGroupName);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixLabelCompanyGroupCode);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixTextEditCompanyGroupCode);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixTextEditModelName);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixLabelModelCode);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixTextEditModelCode);
            this.BaseForm_Fill_Panel.Location = new System.Drawing.Point(0, 44);
            this.BaseForm_Fill_Panel.Size = new System.Drawing.Size(522, 204);
            // 
            // documentStatusBar
            // 
            this.documentStatusBar.Location = new System.Drawing.Point(0, 248);
            this.documentStatusBar.Size = new System.Drawing.Size(522, 23);
            // 
            // baseToolbarsManager
            // 
            this.baseToolbarsManager.MenuSettings.ForceSerialization = true;
            this.baseToolbarsManager.ToolbarSettings.ForceSerialization = true;
            // 
            // alrilixTextEditModelCode
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditModelCode.Appearance = appearance1;
            this.alrilixTextEditModelCode.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextEditModelCode.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "ModelCode", true));
            this.alrilixTextEditModelCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextEditModelCode.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditModelCode.Location = new System.Drawing.Point(128, 46);
            this.alrilixTextEditModelCode.MasterBindingSource = null;
            this.alrilixTextEditModelCode.MasterDataMember = null;
            this.alrilixTextEditModelCode.MaxLength = 10;
            this.alrilixTextEditModelCode.Name = "alrilixTextEditModelCode";
            this.alrilixTextEditModelCode.Size = new System.Drawing.Size(126, 21);
            this.alrilixTextEditModelCode.TabIndex = 1;
            this.alrilixTextEditModelCode.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
            this.alrilixTextEditModelCode.ZeroFilled = false;
            // 
            // alrilixLabelModelCode
            // 
            appearance2.FontData.BoldAsString = "True";
            this.alrilixLabelModelCode.Appearance = appearance2;
            this.alrilixLabelModelCode.AssociatedControl = this.alrilixTextEditModelCode;
            this.alrilixLabelModelCode.Location = new System.Drawing.Point(12, 46);
            this.alrilixLabelModelCode.Name = "alrilixLabelModelCode";
            this.alrilixLabelModelCode.Size = new System.Drawing.Size(100, 14);
            this.alrilixLabelModelCode.TabIndex = 1;
            this.alrilixLabelModelCode.Text = "Codice modello";
            // 
            // alrilixTextEditModelName
            // 
            appearance3.BackColor = System.Drawing.SystemColors.Window;
            appearance3.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditModelName.Appearance = appearance3;
            this.alrilixTextEditModelName.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextEditModelName.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "ModelName", true));
            this.alrilixTextEditModelName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextEditModelName.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditModelName.Location = new System.Drawing.Point(128, 73);
            this.alrilixTextEditModelName.MasterBindingSource = null;
            this.alrilixTextEditModelName.MasterDataMember = null;
            this.alrilixTextEditModelName.MaxLength = 255;
            this.alrilixTextEditModelName.Multiline = true;
            this.alrilixTextEditModelName.Name = "alrilixTextEditModelName";
            this.alrilixTextEditModelName.Scrollbars = System.Windows.Forms.ScrollBars.Vertical;
            this.alrilixTextEditModelName.Size = new System.Drawing.Size(382, 112);
            this.alrilixTextEditModelName.TabIndex = 2;
            this.alrilixTextEditModelName.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
            this.alrilixTextEditModelName.ZeroFilled = false;
            // 
            // alrilixTextEditCompanyGroupCode
            // 
            appearance4.BackColor = System.Drawing.SystemColors.Window;
            appearance4.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditCompanyGroupCode.Appearance = appearance4;
            this.alrilixTextEditCompanyGroupCode.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextEditCompanyGroupCode.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "CompanyGroupCode", true));
            this.alrilixTextEditCompanyGroupCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextEditCompanyGroupCode.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditCompanyGroupCode.Location = new System.Drawing.Point(128, 19);
            this.alrilixTextEditCompanyGroupCode.MasterBindingSource = null;
            this.alrilixTextEditCompanyGroupCode.MasterDataMember = "";
            this.alrilixTextEditCompanyGroupCode.MaxLength = 80;
            this.alrilixTextEditCompanyGroupCode.Name = "alrilixTextEditCompanyGroupCode";
            this.alrilixTextEditCompanyGroupCode.Size = new System.Drawing.Size(126, 21);
            this.alrilixTextEditCompanyGroupCode.TabIndex = 20;
            this.alrilixTextEditCompanyGroupCode.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
            this.alrilixTextEditCompanyGroupCode.ZeroFilled = false;
            // 
            // alrilixLabelCompanyGroupCode
            // 
            appearance5.FontData.BoldAsString = "True";
            this.alrilixLabelCompanyGroupCode.Appearance = appearance5;
            this.alrilixLabelCompanyGroupCode.AssociatedControl = this.alrilixTextEditCompanyGroupCode;
            this.alrilixLabelCompanyGroupCode.Location = new System.Drawing.Point(12, 19);
            this.alrilixLabelCompanyGroupCode.Name = "alrilixLabelCompanyGroupCode";
            this.alrilixLabelCompanyGroupCode.Size = new System.Drawing.Size(110, 14);
            this.alrilixLabelCompanyGroupCode.TabIndex = 5;
            this.alrilixLabelCompanyGroupCode.Text = "Gruppo aziende";
            // 
            // alrilixTextEditCompanyGroupName
            // 
            appearance6.BackColor = System.Drawing.SystemColors.ButtonFace;
            appearance6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.alrilixTextEditCompanyGroupName.Appearance = appearance6;
            this.alrilixTextEditCompanyGroupName.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.alrilixTextEditCompanyGroupName.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "CompanyGroup_CompanyGroupName", true));
            this.alrilixTextEditCompanyGroupName.Enabled = false;
            this.alrilixTextEditCompanyGroupName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextEditCompanyGroupName.ForeColor = System.Drawing.SystemColors.ControlText;
            this.alrilixTextEditCompanyGroupName.Location = new System.Drawing.Point(260, 19);
            this.alrilixTextEditCompanyGroupName.MasterBindingSource = null;
            this.alrilixTextEditCompanyGroupName.MasterDataMember = null;
            this.alrilixTextEditCompanyGroupName.MaxLength = 0;
            this.alrilixTextEditCompanyGroupName.Name = "alrilixTextEditCompanyGroupName";
            this.alrilixTextEditCompanyGroupName.ReadOnly = true;
            this.alrilixTextEditCompanyGroupName.Size = new System.Drawing.Size(250, 21);
            this.alrilixTextEditCompanyGroupName.TabIndex = 21;
            this.alrilixTextEditCompanyGroupName.TabStop = false;
            this.alrilixTextEditCompanyGroupName.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
            this.alrilixTextEditCompanyGroupName.ZeroFilled = false;
            // 
            // alrilixLabelModelName
            // 
            this.alrilixLabelModelName.AssociatedControl = this.alrilixTextEditCompanyGroupName;
            this.alrilixLabelModelName.Location = new System.Drawing.Point(12, 73);
            this.alrilixLabelModelName.Name = "alrilixLabelModelName";
            this.alrilixLabelModelName.Size = new System.Drawing.Size(110, 18);
            this.alrilixLabelModelName.TabIndex = 22;
            this.alrilixLabelModelName.Text = "Descrizione";
            // 
            // AccountsChartModelForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(522, 271);
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(530, 286);
            this.Name = "AccountsChartModelForm";
            this.Text = "Modello piano dei conti";
            ((System.ComponentModel.ISupportInitialize)(this.businessBindingSource)).EndInit();
            this.BaseForm_Fill_Panel.ResumeLayout(false);
            this.BaseForm_Fill_Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.baseToolbarsManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditModelCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditModelName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditCompanyGroupCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditCompanyGroupName)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #region Constructors

        public AccountsChartModelForm()
            : this(null, null)
        {
        }


        public AccountsChartModelForm(
            Connection connection,
            InfoSystem infoSystem)
            : base(connection, infoSystem)
        {
            // InitializeComponent configures the inherited binding source, fill panel, status bar
            // and toolbars manager without creating them, so it must run after the base
            // constructor.
            InitializeComponent();
        }

        #endregion

        #region Public attributes

        /// <summary>
        /// Returns a fixed string equal to this class's full name, so subclasses report the same
        /// value unless they override it.
        /// </summary>
        public override String Identity
        {
            get
            {
                return "BelriVel.eFiscali.SharedObjects.UI.AccountsChartModelForm";
            }
        }

        #endregion
    }

}
