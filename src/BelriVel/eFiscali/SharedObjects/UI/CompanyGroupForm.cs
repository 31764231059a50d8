/*
 * Editing form for a company group: a code box (up to 80 characters) and a multiline description
 * box (up to 255) are bound through the inherited binding source to CompanyGroupCode and
 * CompanyGroupName of CompanyGroupBS. The base form is constructed first, and then
 * InitializeComponent adds the controls to the inherited fill panel. CustomInitialize then hooks
 * the business instance's document-changed event.
 */
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinTree;

using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.UserInterfaces;
using BelriVel.Framework.BaseBusinessStateFull;
using BelriVel.Framework.BaseControls;
using BelriVel.Framework.BusinessDescriptors;
using BelriVel.Framework.Business;

using BelriVel.eFiscali.SharedObjects.BS;
using BelriVel.eFiscali.SharedObjects;


namespace BelriVel.eFiscali.SharedObjects.UI
{
	public class CompanyGroupForm : CompanyGroupTypedForm
	{
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Each label is tied to its text edit through AssociatedControl, and the text edits come
		/// first in tab order.
		/// </summary>
		private AlrilixLabel alrilixLabelCompanyGroupName;
		private AlrilixTextEdit alrilixTextEditCompanyGroupName;
		private AlrilixLabel alrilixLabelCompanyGroupCode;
		private AlrilixTextEdit alrilixTextEditCompanyGroupCode;

		/// <summary>
		/// Inizializza le componenet specifiche associate al modulo
		/// </summary>
		/// <param name="conn">La connessione ad eventuale database</param>
		/// <param name="info">Il riferimento alle informazioni sul sistema</param>
		protected override void CustomInitialize(Connection conn, InfoSystem info)
		{
			// The base setup runs before the handler is attached to the business instance's
			// ChangedDocument event.
			base.CustomInitialize(conn, info);
			((IBusinessStateFullEventsObsolete)BusinessStateFullInstance).ChangedDocument += new DocumentChangedEventHandler(BusinessStateFullInstance_ChangedDocument);
		}

		private void BusinessStateFullInstance_ChangedDocument(object sender, DocumentChangeEventArgsBase e)
		{

		}

		/// <summary>
		/// Rilascia le risorse utilizzate dal componente.
		/// </summary>
		/// <param name="disposing">true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
		protected override void Dispose(bool disposing)
		{
			// Child components are released only on an explicit dispose, not during finalization.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Codice generato da Progettazione Windows Form

		/// <summary>
		/// Metodo richiesto per il supporto della finestra di progettazione. Non modificare 
		/// il contenuto del metodo con l'editor di codice.
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
			this.alrilixTextEditCompanyGroupCode = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
			this.alrilixLabelCompanyGroupCode = new BelriVel.Framework.BaseControls.AlrilixLabel();
			this.alrilixTextEditCompanyGroupName = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
			this.alrilixLabelCompanyGroupName = new BelriVel.Framework.BaseControls.AlrilixLabel();
			((System.ComponentModel.ISupportInitialize)(this.businessBindingSource)).BeginInit();
			this.BaseForm_Fill_Panel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.baseToolbarsManager)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditCompanyGroupCode)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditCompanyGroupName)).BeginInit();
			this.SuspendLayout();
			// 
			// businessBindingSource
			// 
			this.businessBindingSource.DataSource = typeof(BelriVel.eFiscali.SharedObjects.BS.CompanyGroupBS);
			// 
			// BaseForm_Fill_Panel
			// 
			this.BaseForm_Fill_Panel.Controls.Add(this.alrilixLabelCompanyGroupName);
			this.BaseForm_Fill_Panel.Controls.Add(this.alrilixTextEditCompanyGroupName);
			this.BaseForm_Fill_Panel.Controls.Add(this.alrilixLabelCompanyGroupCode);
			this.BaseForm_Fill_Panel.Controls.Add(this.alrilixTextEditCompanyGroupCode);
			this.BaseForm_Fill_Panel.Location = new System.Drawing.Point(0, 44);
			this.BaseForm_Fill_Panel.Size = new System.Drawing.Size(430, 176);
			// 
			// documentStatusBar
			// 
			this.documentStatusBar.Location = new System.Drawing.Point(0, 220);
			this.documentStatusBar.Size = new System.Drawing.Size(430, 23);
			// 
			// baseToolbarsManager
			// 
			this.baseToolbarsManager.MenuSettings.ForceSerialization = true;
			this.baseToolbarsManager.ToolbarSettings.ForceSerialization = true;
			// 
			// alrilixTextEditCompanyGroupCode
			// 
			appearance8.BackColor = System.Drawing.SystemColors.Window;
			appearance8.ForeColor = System.Drawing.SystemColors.WindowText;
			this.alrilixTextEditCompanyGroupCode.Appearance = appearance8;
			this.alrilixTextEditCompanyGroupCode.BackColor = System.Drawing.SystemColors.Window;
			this.alrilixTextEditCompanyGroupCode.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "CompanyGroupCode", true));
			this.alrilixTextEditCompanyGroupCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.alrilixTextEditCompanyGroupCode.ForeColor = System.Drawing.SystemColors.WindowText;
			this.alrilixTextEditCompanyGroupCode.Location = new System.Drawing.Point(151, 20);
			this.alrilixTextEditCompanyGroupCode.MasterBindingSource = null;
			this.alrilixTextEditCompanyGroupCode.MasterDataMember = null;
			this.alrilixTextEditCompanyGroupCode.MaxLength = 80;
			this.alrilixTextEditCompanyGroupCode.Name = "alrilixTextEditCompanyGroupCode";
			this.alrilixTextEditCompanyGroupCode.Size = new System.Drawing.Size(270, 21);
			this.alrilixTextEditCompanyGroupCode.TabIndex = 0;
			this.alrilixTextEditCompanyGroupCode.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.Blanks;
			this.alrilixTextEditCompanyGroupCode.ZeroFilled = false;
			// 
			// alrilixLabelCompanyGroupCode
			// 
			appearance10.FontData.BoldAsString = "True";
			this.alrilixLabelCompanyGroupCode.Appearance = appearance10;
			this.alrilixLabelCompanyGroupCode.AssociatedControl = this.alrilixTextEditCompanyGroupCode;
			this.alrilixLabelCompanyGroupCode.Location = new System.Drawing.Point(12, 19);
			this.alrilixLabelCompanyGroupCode.Name = "alrilixLabelCompanyGroupCode";
			this.alrilixLabelCompanyGroupCode.Size = new System.Drawing.Size(133, 14);
			this.alrilixLabelCompanyGroupCode.TabIndex = 1;
			this.alrilixLabelCompanyGroupCode.Text = "Codice Gruppo Aziende";
			// 
			// alrilixTextEditCompanyGroupName
			// 
			appearance12.BackColor = System.Drawing.SystemColors.Window;
			appearance12.ForeColor = System.Drawing.SystemColors.WindowText;
			this.alrilixTextEditCompanyGroupName.Appearance = appearance12;
			this.alrilixTextEditCompanyGroupName.BackColor = System.Drawing.SystemColors.Window;
			this.alrilixTextEditCompanyGroupName.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "CompanyGroupName", true));
			this.alrilixTextEditCompanyGroupName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.alrilixTextEditCompanyGroupName.ForeColor = System.Drawing.SystemColors.WindowText;
			this.alrilixTextEditCompanyGroupName.Location = new System.Drawing.Point(151, 47);
			this.alrilixTextEditCompanyGroupName.MasterBindingSource = null;
			this.alrilixTextEditCompanyGroupName.MasterDataMember = null;
			this.alrilixTextEditCompanyGroupName.MaxLength = 255;
			this.alrilixTextEditCompanyGroupName.Multiline = true;
			this.alrilixTextEditCompanyGroupName.Name = "alrilixTextEditCompanyGroupName";
			this.alrilixTextEditCompanyGroupName.Scrollbars = System.Windows.Forms.ScrollBars.Vertical;
			this.alrilixTextEditCompanyGroupName.Size = new System.Drawing.Size(270, 112);
			this.alrilixTextEditCompanyGroupName.TabIndex = 2;
			this.alrilixTextEditCompanyGroupName.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.Blanks;
			this.alrilixTextEditCompanyGroupName.ZeroFilled = false;
			// 
			// alrilixLabelCompanyGroupName
			// 
			this.alrilixLabelCompanyGroupName.AssociatedControl = this.alrilixTextEditCompanyGroupName;
			this.alrilixLabelCompanyGroupName.Location = new System.Drawing.Point(12, 47);
			this.alrilixLabelCompanyGroupName.Name = "alrilixLabelCompanyGroupName";
			this.alrilixLabelCompanyGroupName.Size = new System.Drawing.Size(133, 14);
			this.alrilixLabelCompanyGroupName.TabIndex = 3;
			this.alrilixLabelCompanyGroupName.Text = "Descrizione";
			// 
			// CompanyGroupForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(430, 243);
			this.MaximizeBox = false;
			this.MinimumSize = new System.Drawing.Size(378, 255);
			this.Name = "CompanyGroupForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Gruppi Aziende";
			((System.ComponentModel.ISupportInitialize)(this.businessBindingSource)).EndInit();
			this.BaseForm_Fill_Panel.ResumeLayout(false);
			this.BaseForm_Fill_Panel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.baseToolbarsManager)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditCompanyGroupCode)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditCompanyGroupName)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		#region COSTRUZIONE DELL'OGGETTO

		/// <summary>
		/// Chains to the two-argument constructor with no connection and no system info.
		/// </summary>
		public CompanyGroupForm()
			: this(null, null)
		{
		}

		public CompanyGroupForm(Connection connection, InfoSystem infoSystem)
			: base(connection, infoSystem)
		{
			// This must follow the base constructor because it configures inherited members such
			// as businessBindingSource, BaseForm_Fill_Panel and baseToolbarsManager.
			InitializeComponent();
		}

		#endregion

		#region PROPRIETA'

		/// <summary>
		/// Returns a fixed literal rather than a name read at runtime, so renaming or moving the
		/// class does not change it.
		/// </summary>
		public override string Identity
		{
			get { return "BelriVel.eFiscali.SharedObjects.UI.CompanyGroupForm"; }
		}

		#endregion
	}
}
