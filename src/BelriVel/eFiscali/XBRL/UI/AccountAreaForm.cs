/*
 * Provides the edit screen for an accounting area record. Its controls are bound to an
 * AccountAreaBS binding source: company code and company name are shown read-only, while area
 * code, description and area type are editable. The company code label is tied to the company code
 * field, and the type combo shows each item's Description and stores its Value. After each add,
 * save or delete, the form keeps the company code locked and moves focus to the area code.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinEditors;
using BelriVel.Framework.ListControls;
using BelriVel.Framework.Connections;
using BelriVel.Framework.BaseControls;
using BelriVel.Framework.Exceptions;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.BasePresentations;
using BelriVel.Framework.BusinessDescriptors;

namespace BelriVel.eFiscali.XBRL.UI
{
    /// <summary>
    /// Windows Form Class : AccountAreaForm.
    /// </summary>
    public class AccountAreaForm : BelriVel.eFiscali.XBRL.UI.AccountAreaTypedForm
    {
		
		#region "Protected methods"

        protected override void CustomInitialize(Connection conn,InfoSystem info)
        {
            base.CustomInitialize(conn,info);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
        }

        protected override void ManageCurrentStateForm(BaseForm.RequestedOperation sourceOperation)
        {
            // The base handling runs first, so the settings below are applied after it and take
            // precedence for these operations.
            base.ManageCurrentStateForm(sourceOperation);

            switch (sourceOperation)
            {
                // AddNew, Save and Delete all lock the company code and focus the area code field.
                // Any other operation keeps only what the base did.
                case RequestedOperation.AddNew:
                case RequestedOperation.Save:
                case RequestedOperation.Delete:

                    alrilixTextEditCompanyCode.Enabled = false;
                    this.alrilixTextEditAreaCode.Focus();

                    break;
            }
          
            
        }

        #endregion

        #region "Form Designer"
        
        /// <summary>
        /// Passes a null connection and info system to the main constructor. The base constructor
        /// decides how those nulls are handled.
        /// </summary>
        public AccountAreaForm() : this(null, null)
        {
        }
        
        /// <summary>
        /// InitializeComponent configures businessBindingSource, BaseForm_Fill_Panel and
        /// baseToolbarsManager without creating them, so it must run after the base constructor has
        /// built them.
        /// </summary>
        public AccountAreaForm(Connection connection,InfoSystem infoSystem) : base(connection, infoSystem)
        {
            InitializeComponent();

        }
        
        public override string Identity
        {
            // Returns a fixed string equal to this form's full type name.
            get { return "BelriVel.eFiscali.XBRL.UI.AccountAreaForm"; }
        }

        private System.ComponentModel.IContainer components;
		
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditCompanyName;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditCompanyCode;
        private BelriVel.Framework.ListControls.AlrilixComboBox alrilixComboBoxAreaTypeIndicator;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelAreaCode;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelCompanyName;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditAreaDescription;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditAreaCode;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabel1;
        // Form overrides dispose to clean up the component list.
        protected override void Dispose( bool disposing )
        {
            // Components are released only on an explicit dispose (disposing true) and only when
            // the container exists. The base dispose always runs.
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }
		
		#region Generated code
		// NOTE: The following procedure is required by the Component Designer
		// It can be modified using the Component Designer.  
		// Do not modify it using the code editor.
		private void InitializeComponent()
		{
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            this.alrilixTextEditCompanyCode = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixTextEditCompanyName = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixTextEditAreaCode = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixTextEditAreaDescription = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixLabelCompanyName = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixLabelAreaCode = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixComboBoxAreaTypeIndicator = new BelriVel.Framework.ListControls.AlrilixComboBox();
            this.alrilixLabel1 = new BelriVel.Framework.BaseControls.AlrilixLabel();
            ((System.ComponentModel.ISupportInitialize)(this.businessBindingSource)).BeginInit();
            this.BaseForm_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.baseToolbarsManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditCompanyCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditCompanyName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditAreaCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditAreaDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixComboBoxAreaTypeIndicator)).BeginInit();
            this.SuspendLayout();
            // 
            // businessBindingSource
            // 
            this.businessBindingSource.DataSource = typeof(BelriVel.eFiscali.XBRL.BS.AccountAreaBS);
            // 
            // BaseForm_Fill_Panel
            // 
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixLabel1);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixComboBoxAreaTypeIndicator);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixLabelAreaCode);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixLabelCompanyName);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixTextEditAreaDescription);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixTextEditAreaCode);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixTextEditCompanyName);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixTextEditCompanyCode);
            this.BaseForm_Fill_Panel.Location = new System.Drawing.Point(0, 44);
            this.BaseForm_Fill_Panel.Size = new System.Drawing.Size(621, 119);
            // 
            // documentStatusBar
            // 
            this.documentStatusBar.Location = new System.Drawing.Point(0, 163);
            this.documentStatusBar.Size = new System.Drawing.Size(621, 23);
            // 
            // baseToolbarsManager
            // 
            this.baseToolbarsManager.MenuSettings.ForceSerialization = true;
            this.baseToolbarsManager.ToolbarSettings.ForceSerialization = true;
            // 
            // alrilixTextEditCompanyCode
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditCompanyCode.Appearance = appearance1;
            this.alrilixTextEditCompanyCode.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextEditCompanyCode.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "CompanyCode", true));
            this.alrilixTextEditCompanyCode.Enabled = false;
            this.alrilixTextEditCompanyCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextEditCompanyCode.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditCompanyCode.Location = new System.Drawing.Point(206, 17);
            this.alrilixTextEditCompanyCode.MasterBindingSource = null;
            this.alrilixTextEditCompanyCode.MasterDataMember = null;
            this.alrilixTextEditCompanyCode.Name = "alrilixTextEditCompanyCode";
            this.alrilixTextEditCompanyCode.Size = new System.Drawing.Size(87, 21);
            this.alrilixTextEditCompanyCode.TabIndex = 0;
            this.alrilixTextEditCompanyCode.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
            this.alrilixTextEditCompanyCode.ZeroFilled = false;
            // 
            // alrilixTextEditCompanyName
            // 
            appearance2.BackColor = System.Drawing.SystemColors.Window;
            appearance2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditCompanyName.Appearance = appearance2;
            this.alrilixTextEditCompanyName.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextEditCompanyName.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "CompanyMaster_CompanyName", true));
            this.alrilixTextEditCompanyName.Enabled = false;
            this.alrilixTextEditCompanyName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextEditCompanyName.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditCompanyName.Location = new System.Drawing.Point(299, 17);
            this.alrilixTextEditCompanyName.MasterBindingSource = null;
            this.alrilixTextEditCompanyName.MasterDataMember = null;
            this.alrilixTextEditCompanyName.Name = "alrilixTextEditCompanyName";
            this.alrilixTextEditCompanyName.Size = new System.Drawing.Size(309, 21);
            this.alrilixTextEditCompanyName.TabIndex = 1;
            this.alrilixTextEditCompanyName.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
            this.alrilixTextEditCompanyName.ZeroFilled = false;
            // 
            // alrilixTextEditAreaCode
            // 
            appearance3.BackColor = System.Drawing.SystemColors.Window;
            appearance3.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditAreaCode.Appearance = appearance3;
            this.alrilixTextEditAreaCode.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextEditAreaCode.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "AreaCode", true));
            this.alrilixTextEditAreaCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextEditAreaCode.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditAreaCode.Location = new System.Drawing.Point(206, 47);
            this.alrilixTextEditAreaCode.MasterBindingSource = null;
            this.alrilixTextEditAreaCode.MasterDataMember = null;
            this.alrilixTextEditAreaCode.Name = "alrilixTextEditAreaCode";
            this.alrilixTextEditAreaCode.Size = new System.Drawing.Size(87, 21);
            this.alrilixTextEditAreaCode.TabIndex = 2;
            this.alrilixTextEditAreaCode.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
            this.alrilixTextEditAreaCode.ZeroFilled = false;
            // 
            // alrilixTextEditAreaDescription
            // 
            appearance4.BackColor = System.Drawing.SystemColors.Window;
            appearance4.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditAreaDescription.Appearance = appearance4;
            this.alrilixTextEditAreaDescription.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextEditAreaDescription.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "AreaDescription", true));
            this.alrilixTextEditAreaDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextEditAreaDescription.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditAreaDescription.Location = new System.Drawing.Point(299, 47);
            this.alrilixTextEditAreaDescription.MasterBindingSource = null;
            this.alrilixTextEditAreaDescription.MasterDataMember = null;
            this.alrilixTextEditAreaDescription.Name = "alrilixTextEditAreaDescription";
            this.alrilixTextEditAreaDescription.Size = new System.Drawing.Size(309, 21);
            this.alrilixTextEditAreaDescription.TabIndex = 3;
            this.alrilixTextEditAreaDescription.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
            this.alrilixTextEditAreaDescription.ZeroFilled = false;
            // 
            // alrilixLabelCompanyName
            // 
            this.alrilixLabelCompanyName.AssociatedControl = this.alrilixTextEditCompanyCode;
            this.alrilixLabelCompanyName.Location = new System.Drawing.Point(12, 17);
            this.alrilixLabelCompanyName.Name = "alrilixLabelCompanyName";
            this.alrilixLabelCompanyName.Size = new System.Drawing.Size(162, 19);
            this.alrilixLabelCompanyName.TabIndex = 4;
            this.alrilixLabelCompanyName.Text = "Codice Azienda";
            // 
            // alrilixLabelAreaCode
            // 
            this.alrilixLabelAreaCode.Location = new System.Drawing.Point(11, 47);
            this.alrilixLabelAreaCode.Name = "alrilixLabelAreaCode";
            this.alrilixLabelAreaCode.Size = new System.Drawing.Size(195, 19);
            this.alrilixLabelAreaCode.TabIndex = 5;
            this.alrilixLabelAreaCode.Text = "Codice Area contabile/extracontabile";
            // 
            // alrilixComboBoxAreaTypeIndicator
            // 
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixComboBoxAreaTypeIndicator.Appearance = appearance5;
            this.alrilixComboBoxAreaTypeIndicator.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixComboBoxAreaTypeIndicator.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "AreaTypeIndicator", true));
            this.alrilixComboBoxAreaTypeIndicator.DisplayMember = "Description";
            this.alrilixComboBoxAreaTypeIndicator.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixComboBoxAreaTypeIndicator.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixComboBoxAreaTypeIndicator.Location = new System.Drawing.Point(206, 84);
            this.alrilixComboBoxAreaTypeIndicator.MasterBindingSource = null;
            this.alrilixComboBoxAreaTypeIndicator.MasterDataMember = null;
            this.alrilixComboBoxAreaTypeIndicator.Name = "alrilixComboBoxAreaTypeIndicator";
            this.alrilixComboBoxAreaTypeIndicator.Size = new System.Drawing.Size(146, 21);
            this.alrilixComboBoxAreaTypeIndicator.SyncWithCurrencyManager = false;
            this.alrilixComboBoxAreaTypeIndicator.TabIndex = 6;
            this.alrilixComboBoxAreaTypeIndicator.ValueMember = "Value";
            // 
            // alrilixLabel1
            // 
            this.alrilixLabel1.Location = new System.Drawing.Point(11, 84);
            this.alrilixLabel1.Name = "alrilixLabel1";
            this.alrilixLabel1.Size = new System.Drawing.Size(163, 20);
            this.alrilixLabel1.TabIndex = 7;
            this.alrilixLabel1.Text = "Tipo Area";
            // 
            // AccountAreaForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(621, 186);
            this.Name = "AccountAreaForm";
            this.Text = "Aree Contabili";
            ((System.ComponentModel.ISupportInitialize)(this.businessBindingSource)).EndInit();
            this.BaseForm_Fill_Panel.ResumeLayout(false);
            this.BaseForm_Fill_Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.baseToolbarsManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditCompanyCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditCompanyName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditAreaCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditAreaDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixComboBoxAreaTypeIndicator)).EndInit();
            this.ResumeLayout(false);

		}
        #endregion
		
		#endregion
    }
}
