/*
 * Extends the inherited VAT attachment import form by adding one checkbox to the inherited
 * parameters group, then resizing and moving inherited controls to make room for it. Both
 * constructors build the layout first and then set UseIntegratedEMode to true.
 */
using System.Windows.Forms;



using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.eFiscali.SharedObjects.UI;
using BelriVel.eFiscali.ObjectsLibrary;


namespace BelriVel.eFiscali.SupplyVATOperations.UI
{
	/// <summary>
	/// Summary description for EImportAsciiCompaniesForm.
	/// </summary>
	public class EImportAsciiCompaniesForm : BelriVel.eFiscali.SupplyVATOperations.UI.VATAttachmentImportForm
	{
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Protected so subclasses can read it; this class itself never reads its Checked state.
		/// </summary>
		protected System.Windows.Forms.CheckBox checkCliForInVATAttach;


		public EImportAsciiCompaniesForm() : base()
		{
			//
			// Required for Windows Form Designer support
			//			
			InitializeComponent();
            // Set after the layout is built; the other constructor does the same, so either path
            // ends in the same mode.
            this.UseIntegratedEMode = true;
		}

        /// <summary>
        /// Costruttore.
        /// </summary>
        /// <param name="connection">oggetto Connection.</param>
        /// <param name="infoSystem">Dati di sistema</param>
        public EImportAsciiCompaniesForm(Connection connection, InfoSystem infoSystem)
            : base(connection, infoSystem)
		{			
			//
			// Required for Windows Form Designer support
			//

			InitializeComponent();
            this.UseIntegratedEMode = true;
        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Designer components are released only on explicit disposal, not when called from a
			// finalizer.
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Codice generato da Windows Form Designer
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.checkCliForInVATAttach = new System.Windows.Forms.CheckBox();
            this.gBoxParams.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSourceApplType)).BeginInit();
            this.gbProgress.SuspendLayout();
            this.gbExecute.SuspendLayout();
            this.SuspendLayout();
            // 
            // gBoxParams
            // 
            this.gBoxParams.Controls.Add(this.checkCliForInVATAttach);
            this.gBoxParams.Controls.SetChildIndex(this.btFolderBrowser, 0);
            this.gBoxParams.Controls.SetChildIndex(this.cmbSourceApplType, 0);
            this.gBoxParams.Controls.SetChildIndex(this.txtImportPath, 0);
            this.gBoxParams.Controls.SetChildIndex(this.checkCliForInVATAttach, 0);
            // 
            // gBoxCompaniesSelection
            // 
            this.gBoxCompaniesSelection.Size = new System.Drawing.Size(692, 134);
            // 
            // txtImportPath
            // 
            this.txtImportPath.Size = new System.Drawing.Size(272, 20);
            // 
            // gBoxDataImportSelection
            // 
            this.gBoxDataImportSelection.Location = new System.Drawing.Point(0, 272);
            this.gBoxDataImportSelection.Size = new System.Drawing.Size(692, 281);
            // 
            // gbProgress
            // 
            this.gbProgress.Location = new System.Drawing.Point(0, 589);
            this.gbProgress.Size = new System.Drawing.Size(692, 54);
            // 
            // progressImport
            // 
            this.progressImport.Location = new System.Drawing.Point(4, 28);
            // 
            // btFolderBrowser
            // 
            this.btFolderBrowser.Location = new System.Drawing.Point(663, 13);
            // 
            // btShowLog
            // 
            this.btShowLog.Location = new System.Drawing.Point(480, 7);
            // 
            // btExecuteImport
            // 
            this.btExecuteImport.Location = new System.Drawing.Point(582, 7);
            // 
            // gbExecute
            // 
            this.gbExecute.Location = new System.Drawing.Point(0, 553);
            this.gbExecute.Size = new System.Drawing.Size(692, 36);
            // 
            // gbCompanySelection
            // 
            this.gbCompanySelection.Location = new System.Drawing.Point(0, 233);
            this.gbCompanySelection.Size = new System.Drawing.Size(692, 39);
            // 
            // checkCliForInVATAttach
            // 
            this.checkCliForInVATAttach.AutoSize = true;
            this.checkCliForInVATAttach.Location = new System.Drawing.Point(311, 69);
            this.checkCliForInVATAttach.Name = "checkCliForInVATAttach";
            this.checkCliForInVATAttach.Size = new System.Drawing.Size(248, 17);
            this.checkCliForInVATAttach.TabIndex = 21;
            this.checkCliForInVATAttach.Text = "Cliente/Fornitore non in Elenchi se P.IVA vuota";
            this.checkCliForInVATAttach.UseVisualStyleBackColor = true;
            // 
            // EImportAsciiCompaniesForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(692, 643);
            this.Name = "EImportAsciiCompaniesForm";
            this.Text = "Import diretto da E/";
            this.gBoxParams.ResumeLayout(false);
            this.gBoxParams.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSourceApplType)).EndInit();
            this.gbProgress.ResumeLayout(false);
            this.gbExecute.ResumeLayout(false);
            this.ResumeLayout(false);

		}

        #endregion
	}
}
