/*
 * Imports company data for the customer/supplier lists from ASCII files, on top of
 * ImportAsciiForm, and adds one option checkbox to the parameters. When a company code is entered
 * in the import grid, the company is looked up for the current year. If it is found, its group and
 * model code fill and lock the next two cells; if not, they are unlocked for editing. The checkbox
 * value is copied into each company's import parameters. Before the import starts, companies that
 * already have VAT rows are listed and the user must confirm.
 */
namespace BelriVel.eFiscali.SupplyVATOperations.UI {
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;
	using Infragistics.Win.UltraWinToolbars;
	using Infragistics.Win.UltraWinGrid;

	using BelriVel.Framework.BaseTypes;
	using BelriVel.Framework.Serialization;
	using BelriVel.eFiscali;
	using BelriVel.eFiscali.Environment;
	using BelriVel.eFiscali.DataImport;
	using BelriVel.eFiscali.SupplyVATOperations.BS;
	using BelriVel.eFiscali.ObjectsLibrary.Elaborations;
	using BelriVel.eFiscali.Messages;

    using BelriVel.eFiscali.SharedObjects.UI;
	using BelriVel.eFiscali.SharedObjects.Enumerations;
	using BelriVel.eFiscali.SupplyVatOperations.Import;


	using BelriVel.Framework.GenericDataProvider;
	using BelriVel.Framework.AlrilixSystem;
	using BelriVel.Framework.BusinessObjects;
	using BelriVel.Framework.Connections;

	public class VATAttachmentImportForm : ImportAsciiForm {
		/// <summary>
		/// Column positions in dgwImportCompanies: company code, company group and import commands;
		/// DecodeCompany relies on this layout.
		/// </summary>
		private const int CompanyCodeColumn = 2;
		private const int CompanyGroupColumn = 3;
		private const int ImportCommandsColumn = 4;

		/// <summary>
		/// Visual costruttor. Sets ApplModule = ApplicationModules.SuppliesOrSVOp
		/// </summary>
		public VATAttachmentImportForm()
		{
			InitializeComponent();
			// Both constructors set the module after InitializeComponent, so the designer path and
			// the runtime path give the same ApplModule.
			ApplModule = ApplicationModules.SuppliesOrSVOp;
		}
		public VATAttachmentImportForm(Connection connection, InfoSystem infoSystem) : 
			base(connection,infoSystem) {
			InitializeComponent();
			ApplModule = ApplicationModules.SuppliesOrSVOp;
		}
	
		#region Codice generato da Visual Studio
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			if( disposing ) {
				if(components != null) {
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#endregion Codice generato da Visual Studio

		#region Controlli
		protected System.Windows.Forms.CheckBox checkCliForInVATAttach;
		#endregion Controlli

		#region " Codice generato dalla Progettazione Windows Form "
		private System.ComponentModel.IContainer components;

		#region Gestione grafica dei controlli
		private void InitializeComponent() {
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
			this.gBoxParams.Size = new System.Drawing.Size(687, 99);
			this.gBoxParams.Controls.SetChildIndex(this.btFolderBrowser, 0);
			this.gBoxParams.Controls.SetChildIndex(this.cmbSourceApplType, 0);
			this.gBoxParams.Controls.SetChildIndex(this.txtImportPath, 0);
			this.gBoxParams.Controls.SetChildIndex(this.checkCliForInVATAttach, 0);
			// 
			// gBoxCompaniesSelection
			// 
			this.gBoxCompaniesSelection.Size = new System.Drawing.Size(687, 113);
			// 
			// txtImportPath
			// 
			this.txtImportPath.Size = new System.Drawing.Size(264, 20);
			// 
			// gBoxDataImportSelection
			// 
			this.gBoxDataImportSelection.Location = new System.Drawing.Point(0, 248);
			this.gBoxDataImportSelection.Size = new System.Drawing.Size(687, 280);
			// 
			// gbProgress
			// 
			this.gbProgress.Location = new System.Drawing.Point(0, 570);
			this.gbProgress.Size = new System.Drawing.Size(687, 52);
			// 
			// progressImport
			// 
			this.progressImport.Size = new System.Drawing.Size(677, 20);
			// 
			// btFolderBrowser
			// 
			this.btFolderBrowser.Location = new System.Drawing.Point(655, 13);
			// 
			// btShowLog
			// 
			this.btShowLog.Location = new System.Drawing.Point(477, 13);
			// 
			// btExecuteImport
			// 
			this.btExecuteImport.Location = new System.Drawing.Point(579, 13);
			// 
			// gbExecute
			// 
			this.gbExecute.Location = new System.Drawing.Point(0, 528);
			this.gbExecute.Size = new System.Drawing.Size(687, 42);
			// 
			// gbCompanySelection
			// 
			this.gbCompanySelection.Location = new System.Drawing.Point(0, 212);
			this.gbCompanySelection.Size = new System.Drawing.Size(687, 36);
			// 
			// checkCliForInVATAttach
			// 
			this.checkCliForInVATAttach.AutoSize = true;
			this.checkCliForInVATAttach.Location = new System.Drawing.Point(311, 69);
			this.checkCliForInVATAttach.Name = "checkCliForInVATAttach";
			this.checkCliForInVATAttach.Size = new System.Drawing.Size(248, 17);
			this.checkCliForInVATAttach.TabIndex = 20;
			this.checkCliForInVATAttach.Text = "Cliente/Fornitore non in Elenchi se P.IVA vuota";
			this.checkCliForInVATAttach.UseVisualStyleBackColor = true;
			// 
			// VATAttachmentImportForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(687, 622);
			this.Name = "VATAttachmentImportForm";
			this.Text = "Elenchi cli/for : import aziende";
			this.gBoxParams.ResumeLayout(false);
			this.gBoxParams.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.cmbSourceApplType)).EndInit();
			this.gbProgress.ResumeLayout(false);
			this.gbExecute.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion Gestione grafica dei controlli

		#endregion " Codice generato dalla Progettazione Windows Form "

		#region Eventi controlli

		protected override void OnLoad(EventArgs e) {
			base.OnLoad (e);
			// The handler is attached only while the base reports Loading, so it is not added
			// again.
			if (Loading) {
				dgwImportCompanies.CellValidated +=new DataGridViewCellEventHandler(dgwImportCompanies_CellValidated);
			}
		}

		private void dgwImportCompanies_CellValidated(object sender, DataGridViewCellEventArgs e)
		{	
			// Only an edited company-code cell with a value triggers a lookup; clearing the code
			// leaves the other cells unchanged.
			if (e.ColumnIndex==CompanyCodeColumn && dgwImportCompanies.Rows[e.RowIndex].Cells[e.ColumnIndex].Value !=null) {
				DecodeCompany(e);
			}
		}

		private void DecodeCompany(DataGridViewCellEventArgs e) {
			CompanyBS companyBS = (CompanyBS) BusinessObjectFactory.CreateInstance(typeof(CompanyBS).FullName,
				ConnectionIstance,InfoSystemIstance);
			BelriVel.eFiscali.SupplyVATOperations.Objects.CompanyKey key = new BelriVel.eFiscali.SupplyVATOperations.Objects.CompanyKey();
			key.CompanyCode = (string) dgwImportCompanies.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
			key.VATYear = GlobalParam.Instance.CurrentYear;
			companyBS.Read(key);
			// A non-null CurrentKey means the company exists for the current year, so its group
			// and model code are used and those cells are locked against editing.
			if (companyBS.CurrentKey != null) {
				dgwImportCompanies.Rows[e.RowIndex].Cells[CompanyGroupColumn].Value = companyBS.CompanyGroupCode;
				dgwImportCompanies.Rows[e.RowIndex].Cells[ImportCommandsColumn].Value = companyBS.ModelCode;
				DisableCellImportGrid(e.RowIndex,CompanyGroupColumn);
				DisableCellImportGrid(e.RowIndex,ImportCommandsColumn);
			}
			else {
				// For an unknown company the typed code is copied into both the group and commands
				// cells, which stay editable so the user can change them.
				dgwImportCompanies.Rows[e.RowIndex].Cells[CompanyGroupColumn].Value = dgwImportCompanies.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
				dgwImportCompanies.Rows[e.RowIndex].Cells[ImportCommandsColumn].Value = dgwImportCompanies.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
				EnableCellImportGrid(e.RowIndex,CompanyGroupColumn);
				EnableCellImportGrid(e.RowIndex,ImportCommandsColumn);
			}
		}
		#endregion Eventi controlli

		#region Override funzioni virtuali
			
		protected override void OnCreatingCompanyImportParams(ImportParams importParams, CompanyImportParams companyImportParams, DataGridViewRow row)
		{
			// The base fills the per-company parameters first, then the checkbox state is added to
			// them.
			base.OnCreatingCompanyImportParams (importParams, companyImportParams, row);
			companyImportParams.CustSupplInVATAttachment = checkCliForInVATAttach.Checked;
		}


		protected override void OnStartImport(BelriVel.eFiscali.DataImport.ImportParams importParams, ref bool cancelOperation) {

			ReportResultManager reportResultManager = new ReportResultManager();

			// Any existing VAT rows for the companies being imported are recorded as exception
			// entries in reportResultManager.
			DataImportVATRows.CheckVatRowsExistence(
				ConnectionIstance, InfoSystemIstance,
				importParams,reportResultManager);
			
			if (reportResultManager.ExceptionCount>0) {
				string messageAlert = String.Concat("Attenzione per le aziende elencate esistono già righe IVA.\n",
					"Procedere con l'import ?");
				// Each entry is cast to ReportResultExceptionElement, and its message is added as
				// a new line of the confirmation text.
				foreach (ReportResultElement reportResultElement in reportResultManager) {
					ReportResultExceptionElement ex = (ReportResultExceptionElement) reportResultElement;
					messageAlert = String.Concat(messageAlert,"\n",ex.Message);
				}

				DialogResult dialogResult =
					MessageBox.Show(messageAlert,this.Text,MessageBoxButtons.YesNo);

				// Only "No" cancels; "Yes" leaves cancelOperation as it was, and with no existing
				// rows no dialog is shown.
				if (dialogResult== DialogResult.No)
					cancelOperation = true;
			}
		}
		#endregion Override funzioni virtuali
	}
}
