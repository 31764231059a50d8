/*
 * Builds the telematic VAT supply file for a chosen year and set of companies, as a company
 * elaboration form with an extra, read-only "file date" grid column. OnLoad checks the protection
 * key and the current year, then opens a second connection and the TelematicVATFileBS that uses
 * it. Each added company row gets its file date from an existing electronic supply, and a button
 * selects only rows with no date. Before a run, OnRunElaboration validates the ASCII activation
 * key and each company's serial number. The background step then writes the file, and the
 * collected results are shown in a log form once the run completes.
 */
namespace BelriVel.eFiscali.SupplyVATOperations.UI {
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;
	using Infragistics.Win.UltraWinToolbars;
	using Infragistics.Win.UltraWinGrid;
	using Infragistics.Win.Misc;

	using BelriVel.Framework.BaseTypes;
	using BelriVel.Framework.Serialization;
	using BelriVel.eFiscali;
	using BelriVel.eFiscali.Environment;
	using BelriVel.eFiscali.PKC;
	using BelriVel.eFiscali.Messages;
	using BelriVel.eFiscali.SupplyVATOperations.BS;
	using BelriVel.eFiscali.SupplyVATOperations.ED;
	using BelriVel.eFiscali.ObjectsLibrary.Elaborations;
	using BelriVel.eFiscali.Exceptions;
    using BelriVel.eFiscali.SharedObjects.UI;
	using BelriVel.eFiscali.SupplyVatOperations.Import;



	using BelriVel.Framework.GenericDataProvider;
	using BelriVel.Framework.AlrilixSystem;
	using BelriVel.Framework.BusinessObjects;
	using BelriVel.Framework.Connections;
	using BelriVel.Framework.BaseControls;

	public class CreateVATFileForm : CompaniesElaborationForm {

		#region Variabili di classe

		private TelematicVATFileBS telematicVATFileBS ;
		private int colFileDateIndex;
		private ReportResultManager reportResultManager;
		/// <summary>
		/// Opened in OnLoad and closed in OnClosing; it stays null when loading stops early, which
		/// is why OnClosing tests it.
		/// </summary>
		private Connection cnnClone;
		private System.ComponentModel.IContainer components;
		private BelriVel.Framework.BaseControls.AlrilixCheckEdit alrilixCEOverwriteSupplies;

        #endregion Variabili di classe

		protected override void OnLoad(EventArgs e) {
			// Skipped in the designer, so no key check or database work runs at design time.
			if (!DesignMode) {
				try {
					ProtectKey protectKey = new ProtectKey();
					// Any exception here, or below, reaches the catch, which shows a fatal message
					// and closes the form.
					protectKey.VerifyModule();

					int currentYear = GlobalParam.Instance.CurrentYear;
					// Years after 2008 are refused before base.OnLoad runs, so the grid and
					// business object are never set up.
					if (currentYear>2008) {
						NotActivatedFunctionalityForYearException ex = new
							NotActivatedFunctionalityForYearException(currentYear);
						MessageView.Show(MessageView.Level.Error,ex.Message);
						this.Close();
					}
					else {
						base.OnLoad(e);
						cnnClone = new Connection(ConnectionIstance);
						// The business object gets its own InfoSystem, rebuilt from the form's
						// XML, together with the second connection.
						InfoSystem infoSystem = new InfoSystem(base.InfoSystemIstance.SaveXML());
						cnnClone.Open();
						telematicVATFileBS = (TelematicVATFileBS) BusinessObjectFactory.CreateInstance(typeof(TelematicVATFileBS).FullName,
							cnnClone,
							infoSystem);

						alrilixCEOverwriteSupplies.Value = true;
						btSelectOnlyNotGeneratedCompany.Click += new EventHandler(btSelectOnlyNotGeneratedCompany_Click);
						reportResultManager = new ReportResultManager();
					}
				}
				catch(Exception ex) {
					MessageView.Show(MessageView.Level.Fatal,ex.Message);
					this.Close();
				}
			}
		}

		protected override void OnClosing(CancelEventArgs e) {
			base.OnClosing(e);
			// Runs after base.OnClosing so that a handler that cancels the close keeps the
			// connection open.
			if (cnnClone!=null && !e.Cancel)
				cnnClone.Close();
		}

		#region Funzioni private
		/// <summary>
		/// aggiunge ai campi dei dati delle aziende il campo per la data del file
		/// </summary>
		private void AddFileDateColumn() {
			// The returned index is used by SetGridLayout, OnAddedCompany and the button handler.
			colFileDateIndex = AddColumn(typeof(AlrilixDate),"Data generazione");
		}
		#endregion Funzioni private

		#region Costruttori
		public CreateVATFileForm() {
			InitializeComponent();
		}

		public CreateVATFileForm(Connection connection, InfoSystem infoSystem) : base (connection,infoSystem) {
			InitializeComponent();
		}
	
		protected override object CreateDoWorkArgument() {
			CreateTelematicFileParams createTelematicFileParams = new CreateTelematicFileParams();
			createTelematicFileParams.VatYear = (AlrilixInt) alrilixIntEditYear.Value;
			// Only rows selected in the grid are sent; an empty selection gives a parameter object
			// with no companies.
			IList<String> companyList = GetAllSelectedCompanies();

			createTelematicFileParams.AddCompanies(companyList);
			createTelematicFileParams.OverwriteSupplies = (AlrilixBool) alrilixCEOverwriteSupplies.Value;
			return createTelematicFileParams;
		}

		protected override void OnDoWorkBackground(DoWorkEventArgs e) {
			// The cast requires e.Argument to be the CreateTelematicFileParams built by
			// CreateDoWorkArgument; results and errors accumulate in reportResultManager.
			telematicVATFileBS.CreateTelematicFile((CreateTelematicFileParams) e.Argument,reportResultManager);
			base.OnDoWorkBackground (e);
		}

		protected override void OnWorkCompleted(RunWorkerCompletedEventArgs e) {
			base.OnWorkCompleted (e);
			// The log form receives the same ReportResultManager that the run filled.
			MessagesLogListDisplayForm messagesLogListForm = new MessagesLogListDisplayForm(reportResultManager,null);
			messagesLogListForm.Show();
		}

		protected override void OnAddedFields()	{
			this.AddFileDateColumn();
		}

		protected override void SetGridLayout() {
			base.SetGridLayout ();
			this.SetColumnNotEditable(colFileDateIndex);
			gridCompanies.DisplayLayout.Bands[0].Columns[colFileDateIndex].Format = "d";
		}

        protected override void OnAddedCompany(OnAddedCompanyEventArgs args)
        {
            ElectronicSupplyBS electronicSupplyBS = (ElectronicSupplyBS)BusinessObjectFactory.CreateInstance(typeof(ElectronicSupplyBS).FullName, ConnectionIstance,
                                                                                                       InfoSystemIstance);
            BelriVel.eFiscali.SupplyVATOperations.Objects.ElectronicSupplyKey key = new eFiscali.SupplyVATOperations.Objects.ElectronicSupplyKey();
            key.CompanyCode = args.CompanyCode;
            // The key uses the global current year, the VAT-transactions supply type and the
            // default start date for that year, not the year typed in the editor.
            key.VATYear = GlobalParam.Instance.CurrentYear;
            key.ElectronicSupplyType = SupplyVATOperations.Enumerations.ElectronicSupplyType.VatTransactions;
            key.InitialPeriodDate = eFiscali.SupplyVATOperations.BS.ElectronicSupplyBS.GetDefaultInitialPeriodDate((int)key.VATYear);

            electronicSupplyBS.Read(key);
            // A null CurrentKey means no supply exists, so the cell gets a null date, which the
            // "not generated" button later selects.
            if (electronicSupplyBS.CurrentKey != null)
                AddColumnValue(args.RowIndex, colFileDateIndex, electronicSupplyBS.FileDate);
            else
                AddColumnValue(args.RowIndex, colFileDateIndex, new AlrilixDate(DBNull.Value));
        }
		#endregion Costruttori

		#region Eventi controlli
		protected override void OnRunElaboration(RunElaborationEventArgs e) {
			base.OnRunElaboration (e);
			if (!e.Cancel) {
				// A fresh result manager per run keeps messages from an earlier run out of the
				// next log.
				reportResultManager = new ReportResultManager();
				// Cancelled by default, so any failed key check, including a failed Initialize
				// that shows no message, stops the elaboration.
				e.Cancel = true;

				SVOpAsciiProtectKey svopAsciiProtectKey = new SVOpAsciiProtectKey (ConnectionIstance,
					InfoSystemIstance);
				//Se non è settata la chiave viene catturata dal seguente if
				if (svopAsciiProtectKey.ActivationKeyIsSet()) {
					//Se la chiave non è inizializzata viene catturata dal seguente if
					if (svopAsciiProtectKey.Initialize()) {
						//se la chiave inizializzata non è valida viene catturata nel seguente if
						if (svopAsciiProtectKey.IsValidKey()) {
							//se il modulo non è abilitato viene catturato nel seguente if
							if (svopAsciiProtectKey.IsModuleEnabled()) {
								//il modulo è abilitato e quindi si può procedere all'elaborazione
								e.Cancel = false;
								
								// Every selected company must match the key's serial number for
								// the current year; the first mismatch cancels the run, reports
								// that company, and ends the loop.
								foreach (string companyCode in GetAllSelectedCompanies()) {
									if (!svopAsciiProtectKey.IsRightSerialNumber(companyCode,GlobalParam.Instance.CurrentYear)) {
										e.Cancel = true;
										NotTheSameSerialNumberOfImportException exProtectionKey = new NotTheSameSerialNumberOfImportException();
										MessageView.Show(MessageView.Level.Fatal,"Azienda "+companyCode+" : "+exProtectionKey.Message);
										break;
									}
								}
							}
							else {
								NotEnabledFunctionalityException nex = new NotEnabledFunctionalityException();
								MessageView.Show(MessageView.Level.Error,nex.Message);
								return;
							}
						}
						else {
							NotValidKeyException nex = new NotValidKeyException();
							MessageView.Show(MessageView.Level.Error,nex.Message);
							return;
						}
					}
				}
				else {
					ActivationKeyNotSetException nex = new ActivationKeyNotSetException();
					MessageView.Show(MessageView.Level.Error,nex.Message);
				}
			}
		}
		#endregion Eventi controlli

		#region Codice generero
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion Codice generero

		private System.Windows.Forms.Button btSelectOnlyNotGeneratedCompany;

		private void InitializeComponent() {
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			this.alrilixCEOverwriteSupplies = new BelriVel.Framework.BaseControls.AlrilixCheckEdit();
			this.btSelectOnlyNotGeneratedCompany = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.alrilixIntEditYear)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridCompanies)).BeginInit();
			this.gbButtons.SuspendLayout();
			this.groupBoxCompanies.SuspendLayout();
			this.tabPParameters.SuspendLayout();
			this.tabParameters.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.alrilixCEOverwriteSupplies)).BeginInit();
			this.SuspendLayout();
			// 
			// alrilixIntEditYear
			// 
			this.alrilixIntEditYear.MaskInput = "nnnn";
			// 
			// gridCompanies
			// 
			this.gridCompanies.AutoResize = true;
			this.gridCompanies.DisableBehavior = false;
			this.gridCompanies.DisableContextMenu = false;
			this.gridCompanies.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			appearance1.AlphaLevel = ((short)(125));
			appearance1.BackColor = System.Drawing.Color.White;
			appearance1.BackColorAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
			appearance1.BackColorDisabled = System.Drawing.SystemColors.ButtonFace;
			appearance1.ForeColor = System.Drawing.Color.Black;
			appearance1.ForeColorDisabled = System.Drawing.Color.Black;
			appearance1.ForegroundAlpha = Infragistics.Win.Alpha.Transparent;
			this.gridCompanies.DisplayLayout.Override.CellAppearance = appearance1;
			appearance2.BackColor = System.Drawing.Color.Azure;
			this.gridCompanies.DisplayLayout.Override.RowAlternateAppearance = appearance2;
			appearance3.BackColor = System.Drawing.Color.White;
			this.gridCompanies.DisplayLayout.Override.RowAppearance = appearance3;
			this.gridCompanies.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
			this.gridCompanies.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridCompanies.IsEditable = Infragistics.Win.DefaultableBoolean.Default;
			this.gridCompanies.Location = new System.Drawing.Point(3, 16);
			this.gridCompanies.MasterBindingSource = null;
			this.gridCompanies.MasterDataMember = null;
			this.gridCompanies.Name = "gridCompanies";
			this.gridCompanies.SaveLayout = true;
			this.gridCompanies.Size = new System.Drawing.Size(620, 169);
			this.gridCompanies.TabIndex = 30;
			this.gridCompanies.Text = "alrilixUltraGrid1";
			// 
			// gbButtons
			// 
			this.gbButtons.Controls.Add(this.btSelectOnlyNotGeneratedCompany);
			this.gbButtons.Location = new System.Drawing.Point(3, 191);
			this.gbButtons.Size = new System.Drawing.Size(626, 45);
			this.gbButtons.Controls.SetChildIndex(this.btSelectOnlyNotGeneratedCompany, 0);
			this.gbButtons.Controls.SetChildIndex(this.btSelectAllCompanies, 0);
			this.gbButtons.Controls.SetChildIndex(this.btDeselectAllCompanies, 0);
			// 
			// groupBoxCompanies
			// 
			this.groupBoxCompanies.Size = new System.Drawing.Size(626, 188);
			// 
			// btExecute
			// 
			this.btExecute.Location = new System.Drawing.Point(468, 273);
			// 
			// tabPParameters
			// 
			this.tabPParameters.Controls.Add(this.alrilixCEOverwriteSupplies);
			this.tabPParameters.Size = new System.Drawing.Size(632, 239);
			this.tabPParameters.Controls.SetChildIndex(this.alrilixCEOverwriteSupplies, 0);
			// 
			// tabParameters
			// 
			this.tabParameters.Size = new System.Drawing.Size(640, 265);
			// 
			// progressElaboration
			// 
			this.progressElaboration.Location = new System.Drawing.Point(3, 303);
			this.progressElaboration.Size = new System.Drawing.Size(633, 20);
			// 
			// alrilixCEOverwriteSupplies
			// 
			this.alrilixCEOverwriteSupplies.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.alrilixCEOverwriteSupplies.ForeColor = System.Drawing.SystemColors.WindowText;
			this.alrilixCEOverwriteSupplies.Location = new System.Drawing.Point(25, 56);
			this.alrilixCEOverwriteSupplies.Margin = new System.Windows.Forms.Padding(2);
			this.alrilixCEOverwriteSupplies.MasterBindingSource = null;
			this.alrilixCEOverwriteSupplies.MasterDataMember = null;
			this.alrilixCEOverwriteSupplies.Name = "alrilixCEOverwriteSupplies";
			this.alrilixCEOverwriteSupplies.SelectionLength = 0;
			this.alrilixCEOverwriteSupplies.Size = new System.Drawing.Size(180, 20);
			this.alrilixCEOverwriteSupplies.TabIndex = 34;
			this.alrilixCEOverwriteSupplies.Text = "Sovrascrivi forniture esistenti";
			// 
			// btSelectOnlyNotGeneratedCompany
			// 
			this.btSelectOnlyNotGeneratedCompany.Location = new System.Drawing.Point(366, 16);
			this.btSelectOnlyNotGeneratedCompany.Name = "btSelectOnlyNotGeneratedCompany";
			this.btSelectOnlyNotGeneratedCompany.Size = new System.Drawing.Size(254, 23);
			this.btSelectOnlyNotGeneratedCompany.TabIndex = 29;
			this.btSelectOnlyNotGeneratedCompany.Text = "Seleziona solo aziende da generare";
			this.btSelectOnlyNotGeneratedCompany.UseVisualStyleBackColor = true;
			// 
			// CreateVATFileForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(643, 336);
			this.Name = "CreateVATFileForm";
			this.Text = "Genera archivio forniture";
			((System.ComponentModel.ISupportInitialize)(this.alrilixIntEditYear)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridCompanies)).EndInit();
			this.gbButtons.ResumeLayout(false);
			this.groupBoxCompanies.ResumeLayout(false);
			this.tabPParameters.ResumeLayout(false);
			this.tabParameters.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.alrilixCEOverwriteSupplies)).EndInit();
			this.ResumeLayout(false);

		}

		/// <summary>
		/// All rows are deselected first, so afterwards only rows whose file date equals
		/// AlrilixDate.Null remain selected.
		/// </summary>
		private void btSelectOnlyNotGeneratedCompany_Click(object sender, EventArgs e) {
			this.DeselectAllCompanies();
			for (int rowIndex = 0; rowIndex < gridCompanies.Rows.Count; rowIndex++) {
				AlrilixDate fileDate = (AlrilixDate) gridCompanies.Rows[rowIndex].Cells[colFileDateIndex].Value;
				if (fileDate == AlrilixDate.Null)
					base.SelectRow(rowIndex);
			}
		}
	}
}
