/*
 * Edit form for a location record bound to LocationMasterBS. Company code and name are read-only,
 * while location code, name and type can be edited. After the base class sets the form state,
 * input, copy and correction lock the company code and move focus to the location code. Other
 * operations are left to the base class.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BelriVel.Framework.BaseControls;
using BelriVel.Framework.BasePresentations;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.ListControls;
using BelriVel.eFiscali.SharedObjects.BS;

namespace BelriVel.eFiscali.SharedObjects.UI
{
	public class LocationMasterForm: LocationMasterTypedForm
	{
		private System.ComponentModel.IContainer components;
		private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditCompanyCode;
		private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditCompanyName;
		private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabel;
		private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelCompanyCode;
		private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditLocationCode;
		private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditLocationName;
		private BelriVel.Framework.ListControls.AlrilixComboBox alrilixComboBoxLocationTypeIndicator;
		private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelLocationTypeIndicator;

		/// <summary>
		/// The parameterless constructor passes a null connection and a null info system.
		/// </summary>
		public LocationMasterForm()
			: this(null, null)
		{
		}

		public LocationMasterForm(Connection connection, InfoSystem infoSystem)
			: base(connection, infoSystem)
		{
			this.InitializeComponent();
		}

		protected override void CustomInitialize(Connection conn, InfoSystem info)
		{
			base.CustomInitialize(conn, info);
		}

		protected override void ManageCurrentStateForm(BaseForm.RequestedOperation sourceOperation)
		{
			// The base runs first, so the settings below take effect over whatever it applied.
			base.ManageCurrentStateForm(sourceOperation);

			switch (sourceOperation)
			{
				case (BaseForm.RequestedOperation.Input):
				case (BaseForm.RequestedOperation.Copy):
				case (BaseForm.RequestedOperation.Correction):
					this.alrilixTextEditCompanyCode.Enabled = false;
					this.alrilixTextEditLocationCode.Focus();
					break;
			}
		}

		public override string Identity
		{
			get
			{
				return "BelriVel.eFiscali.SharedObjects.UI.LocationMasterForm";
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}

			base.Dispose(disposing);
		}

		/// <summary>
		/// Binds each editor's Value to a LocationMasterBS property through businessBindingSource.
		/// The type combo shows Description and stores Value. Layout and initialization are
		/// suspended until every control is configured.
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			this.alrilixTextEditCompanyCode = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
			this.alrilixTextEditCompanyName = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
			this.alrilixTextEditLocationCode = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
			this.alrilixLabelCompanyCode = new BelriVel.Framework.BaseControls.AlrilixLabel();
			this.alrilixLabel = new BelriVel.Framework.BaseControls.AlrilixLabel();
			this.alrilixTextEditLocationName = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
			this.alrilixLabelLocationTypeIndicator = new BelriVel.Framework.BaseControls.AlrilixLabel();
			this.alrilixComboBoxLocationTypeIndicator = new BelriVel.Framework.ListControls.AlrilixComboBox();
			((System.ComponentModel.ISupportInitialize)(this.businessBindingSource)).BeginInit();
			this.BaseForm_Fill_Panel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.baseToolbarsManager)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditCompanyCode)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditCompanyName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditLocationCode)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditLocationName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixComboBoxLocationTypeIndicator)).BeginInit();
			this.SuspendLayout();
			// 
			// businessBindingSource
			// 
			this.businessBindingSource.DataSource = typeof(BelriVel.eFiscali.SharedObjects.BS.LocationMasterBS);
			// 
			// BaseForm_Fill_Panel
			// 
			this.BaseForm_Fill_Panel.Controls.Add(this.alrilixComboBoxLocationTypeIndicator);
			this.BaseForm_Fill_Panel.Controls.Add(this.alrilixLabelLocationTypeIndicator);
			this.BaseForm_Fill_Panel.Controls.Add(this.alrilixTextEditLocationName);
			this.BaseForm_Fill_Panel.Controls.Add(this.alrilixLabel);
			this.BaseForm_Fill_Panel.Controls.Add(this.alrilixLabelCompanyCode);
			this.BaseForm_Fill_Panel.Controls.Add(this.alrilixTextEditLocationCode);
			this.BaseForm_Fill_Panel.Controls.Add(this.alrilixTextEditCompanyName);
			this.BaseForm_Fill_Panel.Controls.Add(this.alrilixTextEditCompanyCode);
			this.BaseForm_Fill_Panel.Location = new System.Drawing.Point(0, 44);
			this.BaseForm_Fill_Panel.Size = new System.Drawing.Size(522, 275);
			// 
			// BaseForm_Document_StatusBar
			// 
			this.documentStatusBar.Location = new System.Drawing.Point(0, 319);
			this.documentStatusBar.Size = new System.Drawing.Size(522, 23);
			// 
			// baseToolbarsManager
			// 
			this.baseToolbarsManager.MenuSettings.ForceSerialization = true;
			this.baseToolbarsManager.ToolbarSettings.ForceSerialization = true;
			// 
			// alrilixTextEditCompanyCode
			// 
			appearance1.BackColor = System.Drawing.SystemColors.ButtonFace;
			appearance1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.alrilixTextEditCompanyCode.Appearance = appearance1;
			this.alrilixTextEditCompanyCode.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.alrilixTextEditCompanyCode.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "CompanyCode", true));
			this.alrilixTextEditCompanyCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.alrilixTextEditCompanyCode.ForeColor = System.Drawing.SystemColors.ControlText;
			this.alrilixTextEditCompanyCode.Location = new System.Drawing.Point(93, 30);
			this.alrilixTextEditCompanyCode.MasterBindingSource = null;
			this.alrilixTextEditCompanyCode.MasterDataMember = null;
			this.alrilixTextEditCompanyCode.Name = "alrilixTextEditCompanyCode";
			this.alrilixTextEditCompanyCode.ReadOnly = true;
			this.alrilixTextEditCompanyCode.Size = new System.Drawing.Size(100, 21);
			this.alrilixTextEditCompanyCode.TabIndex = 0;
			this.alrilixTextEditCompanyCode.TabStop = false;
			this.alrilixTextEditCompanyCode.Text = "alrilixTextEdit1";
			this.alrilixTextEditCompanyCode.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
			this.alrilixTextEditCompanyCode.ZeroFilled = false;
			// 
			// alrilixTextEditCompanyName
			// 
			appearance2.BackColor = System.Drawing.SystemColors.ButtonFace;
			appearance2.ForeColor = System.Drawing.SystemColors.ControlText;
			this.alrilixTextEditCompanyName.Appearance = appearance2;
			this.alrilixTextEditCompanyName.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.alrilixTextEditCompanyName.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "CompanyMaster_CompanyName", true));
			this.alrilixTextEditCompanyName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.alrilixTextEditCompanyName.ForeColor = System.Drawing.SystemColors.ControlText;
			this.alrilixTextEditCompanyName.Location = new System.Drawing.Point(199, 30);
			this.alrilixTextEditCompanyName.MasterBindingSource = null;
			this.alrilixTextEditCompanyName.MasterDataMember = null;
			this.alrilixTextEditCompanyName.Name = "alrilixTextEditCompanyName";
			this.alrilixTextEditCompanyName.ReadOnly = true;
			this.alrilixTextEditCompanyName.Size = new System.Drawing.Size(304, 21);
			this.alrilixTextEditCompanyName.TabIndex = 1;
			this.alrilixTextEditCompanyName.TabStop = false;
			this.alrilixTextEditCompanyName.Text = "alrilixTextEdit1";
			this.alrilixTextEditCompanyName.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
			this.alrilixTextEditCompanyName.ZeroFilled = false;
			// 
			// alrilixTextEditLocationCode
			// 
			appearance3.BackColor = System.Drawing.SystemColors.Window;
			appearance3.ForeColor = System.Drawing.SystemColors.WindowText;
			this.alrilixTextEditLocationCode.Appearance = appearance3;
			this.alrilixTextEditLocationCode.BackColor = System.Drawing.SystemColors.Window;
			this.alrilixTextEditLocationCode.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "LocationCode", true));
			this.alrilixTextEditLocationCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.alrilixTextEditLocationCode.ForeColor = System.Drawing.SystemColors.WindowText;
			this.alrilixTextEditLocationCode.Location = new System.Drawing.Point(93, 57);
			this.alrilixTextEditLocationCode.MasterBindingSource = null;
			this.alrilixTextEditLocationCode.MasterDataMember = null;
			this.alrilixTextEditLocationCode.Name = "alrilixTextEditLocationCode";
			this.alrilixTextEditLocationCode.Size = new System.Drawing.Size(100, 21);
			this.alrilixTextEditLocationCode.TabIndex = 2;
			this.alrilixTextEditLocationCode.Text = "alrilixTextEdit1";
			this.alrilixTextEditLocationCode.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
			this.alrilixTextEditLocationCode.ZeroFilled = false;
			// 
			// alrilixLabelCompanyCode
			// 
			this.alrilixLabelCompanyCode.AssociatedControl = this.alrilixTextEditCompanyCode;
			this.alrilixLabelCompanyCode.Location = new System.Drawing.Point(8, 29);
			this.alrilixLabelCompanyCode.Name = "alrilixLabelCompanyCode";
			this.alrilixLabelCompanyCode.Size = new System.Drawing.Size(75, 21);
			this.alrilixLabelCompanyCode.TabIndex = 3;
			this.alrilixLabelCompanyCode.Text = "alrilixLabel1";
			// 
			// alrilixLabel
			// 
			this.alrilixLabel.AssociatedControl = this.alrilixTextEditLocationCode;
			this.alrilixLabel.Location = new System.Drawing.Point(8, 61);
			this.alrilixLabel.Name = "alrilixLabel";
			this.alrilixLabel.Size = new System.Drawing.Size(74, 16);
			this.alrilixLabel.TabIndex = 4;
			this.alrilixLabel.Text = "alrilixLabel2";
			// 
			// alrilixTextEditLocationName
			// 
			appearance4.BackColor = System.Drawing.SystemColors.Window;
			appearance4.ForeColor = System.Drawing.SystemColors.WindowText;
			this.alrilixTextEditLocationName.Appearance = appearance4;
			this.alrilixTextEditLocationName.BackColor = System.Drawing.SystemColors.Window;
			this.alrilixTextEditLocationName.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "LocationName", true));
			this.alrilixTextEditLocationName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.alrilixTextEditLocationName.ForeColor = System.Drawing.SystemColors.WindowText;
			this.alrilixTextEditLocationName.Location = new System.Drawing.Point(93, 84);
			this.alrilixTextEditLocationName.MasterBindingSource = null;
			this.alrilixTextEditLocationName.MasterDataMember = null;
			this.alrilixTextEditLocationName.Multiline = true;
			this.alrilixTextEditLocationName.Name = "alrilixTextEditLocationName";
			this.alrilixTextEditLocationName.Size = new System.Drawing.Size(410, 122);
			this.alrilixTextEditLocationName.TabIndex = 5;
			this.alrilixTextEditLocationName.Text = "alrilixTextEdit2";
			this.alrilixTextEditLocationName.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
			this.alrilixTextEditLocationName.ZeroFilled = false;
			// 
			// alrilixLabelLocationTypeIndicator
			// 
			this.alrilixLabelLocationTypeIndicator.AssociatedControl = this.alrilixComboBoxLocationTypeIndicator;
			this.alrilixLabelLocationTypeIndicator.Location = new System.Drawing.Point(15, 216);
			this.alrilixLabelLocationTypeIndicator.Name = "alrilixLabelLocationTypeIndicator";
			this.alrilixLabelLocationTypeIndicator.Size = new System.Drawing.Size(66, 17);
			this.alrilixLabelLocationTypeIndicator.TabIndex = 6;
			this.alrilixLabelLocationTypeIndicator.Text = "Tipo Sede";
			// 
			// alrilixComboBoxLocationTypeIndicator
			// 
			appearance5.BackColor = System.Drawing.SystemColors.Window;
			appearance5.ForeColor = System.Drawing.SystemColors.WindowText;
			this.alrilixComboBoxLocationTypeIndicator.Appearance = appearance5;
			this.alrilixComboBoxLocationTypeIndicator.BackColor = System.Drawing.SystemColors.Window;
			this.alrilixComboBoxLocationTypeIndicator.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "LocationTypeIndicator", true));
			this.alrilixComboBoxLocationTypeIndicator.DisplayMember = "Description";
			this.alrilixComboBoxLocationTypeIndicator.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.alrilixComboBoxLocationTypeIndicator.ForeColor = System.Drawing.SystemColors.WindowText;
			this.alrilixComboBoxLocationTypeIndicator.Location = new System.Drawing.Point(93, 212);
			this.alrilixComboBoxLocationTypeIndicator.MasterBindingSource = null;
			this.alrilixComboBoxLocationTypeIndicator.MasterDataMember = null;
			this.alrilixComboBoxLocationTypeIndicator.Name = "alrilixComboBoxLocationTypeIndicator";
			this.alrilixComboBoxLocationTypeIndicator.Size = new System.Drawing.Size(148, 21);
			this.alrilixComboBoxLocationTypeIndicator.SyncWithCurrencyManager = false;
			this.alrilixComboBoxLocationTypeIndicator.TabIndex = 7;
			this.alrilixComboBoxLocationTypeIndicator.ValueMember = "Value";
			// 
			// LocationMasterForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(522, 342);
			this.Name = "LocationMasterForm";
			this.Text = "Sedi";
			((System.ComponentModel.ISupportInitialize)(this.businessBindingSource)).EndInit();
			this.BaseForm_Fill_Panel.ResumeLayout(false);
			this.BaseForm_Fill_Panel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.baseToolbarsManager)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditCompanyCode)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditCompanyName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditLocationCode)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditLocationName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixComboBoxLocationTypeIndicator)).EndInit();
			this.ResumeLayout(false);

		}
	}
}
