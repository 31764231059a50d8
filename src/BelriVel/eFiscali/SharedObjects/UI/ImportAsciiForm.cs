using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using BelriVel.Framework.BusinessObjectDataLayers;
using BelriVel.Framework.Connections;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Enums;
using BelriVel.Framework.ListControls;
using BelriVel.eFiscali.Configurations;
using BelriVel.eFiscali.DataImport;
using BelriVel.eFiscali.DataImport.AsciiConfigurations;
using BelriVel.eFiscali.DataImport.Configurations;
using BelriVel.eFiscali.Environment;
using BelriVel.eFiscali.ObjectsLibrary.Diagnostics;
using BelriVel.eFiscali.SharedObjects.DL;
using BelriVel.eFiscali.SharedObjects.Enumerations;

namespace BelriVel.eFiscali.SharedObjects.UI
{
	/// <summary>
	/// Form base degli import da file ASCII: le aziende trovate nella cartella dei file (azienda sorgente,
	/// azienda eFiscali, gruppo, modello) e, per l'azienda corrente, i tipi di archivio da importare.
	/// Le form dei moduli aggiungono colonne alle due griglie e completano i parametri dell'import.
	/// </summary>
	public class ImportAsciiForm : BaseProcessForm
	{
		#region Controlli
		protected GroupBox gBoxParams;
		protected AlrilixComboBox cmbSourceApplType;
		protected TextBox txtImportPath;
		protected Button btFolderBrowser;
		protected GroupBox gBoxCompaniesSelection;
		protected DataGridView dgwImportCompanies;
		protected GroupBox gbCompanySelection;
		protected GroupBox gBoxDataImportSelection;
		protected DataGridView dgwImportType;
		protected GroupBox gbExecute;
		protected Button btShowLog;
		protected Button btExecuteImport;
		protected GroupBox gbProgress;
		protected ProgressBar progressImport;
		#endregion Controlli

		/// <summary>
		/// Formato dei file ASCII da importare (dal tipo sorgente).
		/// </summary>
		protected ASCIIFormatType asciiFormat = ASCIIFormatType.ASCIIStandard;

		private ApplicationModules applModule;
		private bool useIntegratedEMode;
		private bool loaded;
		// La griglia dei tipi viene riempita dai parametri dell'azienda corrente
		private bool showingCompanyTypes;
		private List<DocumentDefinition> documentDefinitions = new List<DocumentDefinition>();
		// Parametri (tipi di archivio compresi) di ogni azienda sorgente
		private readonly Dictionary<string, CompanyImportParams> companiesParams = new Dictionary<string, CompanyImportParams>();

		#region Costruttori

		public ImportAsciiForm()
		{
			InitializeComponent();
		}

		public ImportAsciiForm(Connection connection, InfoSystem infoSystem)
			: base(connection, infoSystem)
		{
			InitializeComponent();
		}

		#endregion Costruttori

		#region Proprietà

		/// <summary>
		/// Modulo applicativo dell'import.
		/// </summary>
		public ApplicationModules ApplModule
		{
			get { return applModule; }
			set { applModule = value; }
		}

		/// <summary>
		/// I file da importare sono esportati da E/ prima dell'import.
		/// </summary>
		public bool UseIntegratedEMode
		{
			get { return useIntegratedEMode; }
			set { useIntegratedEMode = value; }
		}

		/// <summary>
		/// La form si sta caricando (fino a che le griglie non sono riempite).
		/// </summary>
		protected bool Loading
		{
			get { return !this.DesignMode && !loaded; }
		}

		#endregion Proprietà

		#region Griglie

		public int AddCompanyGridTextColumn(string name, string headerText, bool readOnly)
		{
			return AddColumn(dgwImportCompanies, new DataGridViewTextBoxColumn(), name, headerText, readOnly);
		}

		public int AddCompanyGridDateColumn(string name, string headerText, bool readOnly)
		{
			return AddColumn(dgwImportCompanies, new DataGridViewTextBoxColumn(), name, headerText, readOnly);
		}

		public int AddCompanyGridBolleanColumn(string name, string headerText, bool readOnly)
		{
			return AddColumn(dgwImportCompanies, new DataGridViewCheckBoxColumn(), name, headerText, readOnly);
		}

		public int AddTypeGridDateColumn(string name, string headerText, bool readOnly)
		{
			return AddColumn(dgwImportType, new DataGridViewTextBoxColumn(), name, headerText, readOnly);
		}

		public int AddTypeGridBolleanColumn(string name, string headerText, bool readOnly)
		{
			return AddColumn(dgwImportType, new DataGridViewCheckBoxColumn(), name, headerText, readOnly);
		}

		private static int AddColumn(DataGridView grid, DataGridViewColumn column, string name, string headerText, bool readOnly)
		{
			column.Name = name;
			column.HeaderText = headerText;
			column.ReadOnly = readOnly;
			return grid.Columns.Add(column);
		}

		protected void EnableCellImportGrid(int rowIndex, int columnIndex)
		{
			DataGridViewCell cell = dgwImportCompanies.Rows[rowIndex].Cells[columnIndex];
			cell.ReadOnly = false;
			cell.Style.BackColor = System.Drawing.Color.White;
		}

		protected void DisableCellImportGrid(int rowIndex, int columnIndex)
		{
			DataGridViewCell cell = dgwImportCompanies.Rows[rowIndex].Cells[columnIndex];
			cell.ReadOnly = true;
			cell.Style.BackColor = System.Drawing.Color.LightGray;
		}

		#endregion Griglie

		#region Metodi virtuali

		/// <summary>
		/// Imposta il formato ASCII dal tipo sorgente: formato Trasglob per i file di e/satto e co., standard per gli altri.
		/// </summary>
		protected virtual void SetAsciiFormat(SourceApplType sourceApplType)
		{
			this.asciiFormat = FactorySource.Instance.IsEsattoAndCo(sourceApplType) ? ASCIIFormatType.Trasglob : ASCIIFormatType.ASCIIStandard;
		}

		/// <summary>
		/// Parametri dei tipi di archivio di un'azienda, dai documenti del formato ASCII (tutti da importare).
		/// </summary>
		protected virtual ICollection<DataTypeParams> CreateDocumentsParams(ICollection<DocumentDefinition> documentsDefintions)
		{
			List<DataTypeParams> documentsParams = new List<DataTypeParams>();
			foreach (DocumentDefinition definition in documentsDefintions)
			{
				DataTypeParams dataTypeParams = new DataTypeParams(definition.Name);
				dataTypeParams.Description = definition.Description;
				dataTypeParams.ImportingAssembly = definition.ImportingAssembly;
				dataTypeParams.ImportingClass = definition.ImportingClass;
				dataTypeParams.IsSelectedForImport = true;
				documentsParams.Add(dataTypeParams);
			}
			return documentsParams;
		}

		/// <summary>
		/// Riempie la griglia dei tipi di archivio con i documenti del formato ASCII e del modulo.
		/// </summary>
		protected virtual void CreateGridDocuments()
		{
			documentDefinitions = new AsciiSourceConfiguration(this.ConnectionIstance).GetDocumentDefinitions(this.asciiFormat, this.applModule);
			dgwImportType.Rows.Clear();
			foreach (DocumentDefinition definition in documentDefinitions)
			{
				int index = dgwImportType.Rows.Add();
				DataGridViewRow row = dgwImportType.Rows[index];
				row.Cells["typeName"].Value = definition.Name;
				row.Cells["select"].Value = true;
				row.Cells["typeDescription"].Value = definition.Description;
				row.Cells["overwrite"].Value = false;
				row.Cells["importingClass"].Value = definition.ImportingClass;
				InitializeCheckCells(row);
				OnTypeGridRowAdded(row);
			}
		}

		/// <summary>
		/// Riporta nei parametri del tipo di archivio i dati delle colonne aggiunte dalla form del modulo.
		/// </summary>
		protected virtual void PopulateCustomData(CompanyImportParams companyParams, DataTypeParams param, DataGridViewRow row)
		{
		}

		/// <summary>
		/// Riporta nelle colonne aggiunte dalla form del modulo i dati del tipo di archivio dell'azienda.
		/// </summary>
		protected virtual void UpdateGridCustomData(int rowIndex, DataGridViewRow row, DataTypeParams dataTypeParams)
		{
		}

		protected virtual void OnTypeGridRowAdded(DataGridViewRow row)
		{
		}

		protected virtual void OnCompanyGridRowAdded(DataGridViewRow row)
		{
		}

		/// <summary>
		/// Completa i parametri di import di un'azienda dalla sua riga della griglia.
		/// </summary>
		protected virtual void OnCreatingCompanyImportParams(ImportParams importParams, CompanyImportParams companyImportParams, DataGridViewRow row)
		{
		}

		/// <summary>
		/// Prima dell'import: la form del modulo controlla i parametri e può annullare.
		/// </summary>
		protected virtual void OnStartImport(ImportParams importParams, ref bool cancelOperation)
		{
		}

		protected virtual void OnFinishImport()
		{
		}

		/// <summary>
		/// Parametri dell'import: le aziende scelte, ognuna con i suoi tipi di archivio.
		/// </summary>
		protected virtual ImportParams CreateImportParams()
		{
			ImportParams importParams = new ImportParams();
			importParams.ApplicationModule = this.applModule;
			importParams.SourceId = SourceId.FileASCII;
			importParams.SourceApplType = GetSourceApplType();
			importParams.Year = GlobalParam.Instance.CurrentYear;
			importParams.ExecuteExportFromE = this.useIntegratedEMode;
			importParams.ImportPath = txtImportPath.Text;

			foreach (DataGridViewRow row in dgwImportCompanies.Rows)
			{
				if (!(bool)row.Cells["Select"].Value)
					continue;

				string sourceCompany = (string)row.Cells["SourceCompany"].Value;
				CompanyImportParams companyImportParams = new CompanyImportParams(companiesParams[sourceCompany]);
				companyImportParams.SourceCompanyCode = sourceCompany;
				companyImportParams.CompanyCode = (string)row.Cells["DestinationCompany"].Value;
				companyImportParams.CompanyGroup = (string)row.Cells["CompanyGroup"].Value;
				companyImportParams.Model = (string)row.Cells["Model"].Value;
				companyImportParams.Year = importParams.Year;
				companyImportParams.SourceApplType = importParams.SourceApplType;
				companyImportParams.ApplicationModule = this.applModule;
				companyImportParams.ASCIIFormat = this.asciiFormat;
				companyImportParams.ImportPath = importParams.ImportPath;

				OnCreatingCompanyImportParams(importParams, companyImportParams, row);
				importParams.CompaniesImportParams.Add(sourceCompany, companyImportParams);
			}
			return importParams;
		}

		#endregion Metodi virtuali

		#region Metodi protetti

		protected SourceApplType GetSourceApplType()
		{
			return cmbSourceApplType.Value == null ? SourceApplType.Unknown : (SourceApplType)cmbSourceApplType.Value;
		}

		/// <summary>
		/// Riporta la riga <paramref name="typeRowIndex"/> della griglia dei tipi nei parametri dell'azienda sorgente.
		/// </summary>
		protected void ApplyTypeToImport(string companyCode, int typeRowIndex)
		{
			CompanyImportParams companyParams;
			if (companyCode == null || !companiesParams.TryGetValue(companyCode, out companyParams))
				return;

			DataGridViewRow row = dgwImportType.Rows[typeRowIndex];
			if (row.Cells["typeName"].Value == null || row.Cells["overwrite"].Value == null)
				return;
			DataTypeParams param = companyParams.GetDataType((string)row.Cells["typeName"].Value);
			if (param == null)
				return;

			param.IsSelectedForImport = (bool)row.Cells["select"].Value;
			param.Overwrite = (bool)row.Cells["overwrite"].Value;
			PopulateCustomData(companyParams, param, row);
		}

		#endregion Metodi protetti

		#region Eventi

		/// <summary>Mono scales every child again at each derived form's InitializeComponent (as 017 ElaborationForm): under Mono
		/// the children are scaled once, when the form is loaded, by the factor the form was scaled by.</summary>
		protected override bool ScaleChildren { get { return Type.GetType("Mono.Runtime") == null && base.ScaleChildren; } }
		private System.Drawing.SizeF childrenScale = new System.Drawing.SizeF(1, 1);
		protected override void ScaleControl(System.Drawing.SizeF factor, BoundsSpecified specified) { childrenScale = factor; base.ScaleControl(factor, specified); }

		protected override void OnLoad(EventArgs e)
		{
			if (!ScaleChildren) foreach (Control child in Controls) child.Scale(childrenScale);
			base.OnLoad(e);
			if (this.DesignMode)
				return;

			EnumManager sourceTypes = new EnumManager(typeof(SourceApplType), this.InfoSystemInstance.WorkingCulture);
			cmbSourceApplType.DataSource = sourceTypes;
			cmbSourceApplType.DisplayMember = "Description";
			cmbSourceApplType.ValueMember = "Value";
		}

		protected override void OnShown(EventArgs e)
		{
			base.OnShown(e);
			if (this.DesignMode)
				return;

			SetAsciiFormat(GetSourceApplType());
			if (string.IsNullOrEmpty(txtImportPath.Text))
				txtImportPath.Text = new AsciiSourceConfiguration(this.ConnectionIstance).GetDefaultFileAsciiPath(this.asciiFormat);
			RefreshGrids();
			loaded = true;

			cmbSourceApplType.ValueChanged += new EventHandler(cmbSourceApplType_ValueChanged);
			btShowLog.Enabled = File.Exists(LogWriter.Instance.GetFileName(this.InfoSystemInstance.UserName));
		}

		private void RefreshGrids()
		{
			CreateGridDocuments();
			FillCompaniesGrid();
			ShowCompanyTypes();
		}

		/// <summary>
		/// Una riga per ogni azienda dei file della cartella di import.
		/// </summary>
		private void FillCompaniesGrid()
		{
			dgwImportCompanies.Rows.Clear();
			companiesParams.Clear();
			if (!Directory.Exists(txtImportPath.Text))
				return;

			SourceApplType sourceApplType = GetSourceApplType();
			CompanyMasterDL companyMasterDl = (CompanyMasterDL)BusinessObjectDataLayerFactory.CreateInstance(typeof(CompanyMasterDL).FullName, this.ConnectionIstance, this.InfoSystemInstance, (GenericTransaction)null);
			foreach (string fileName in Directory.GetFiles(txtImportPath.Text))
			{
				string companyCode = AsciiSourceConfiguration.ExtractCompanyCodeFromFile(fileName, sourceApplType, this.applModule);
				if (string.IsNullOrEmpty(companyCode) || companiesParams.ContainsKey(companyCode))
					continue;

				CompanyImportParams companyParams = new CompanyImportParams();
				companyParams.SourceCompanyCode = companyCode;
				companyParams.CompanyCode = companyCode;
				companyParams.AddDataTypesParams(CreateDocumentsParams(documentDefinitions));
				companiesParams.Add(companyCode, companyParams);

				int index = dgwImportCompanies.Rows.Add();
				DataGridViewRow row = dgwImportCompanies.Rows[index];
				row.Cells["Select"].Value = true;
				row.Cells["SourceCompany"].Value = companyCode;
				row.Cells["DestinationCompany"].Value = companyCode;
				row.Cells["CompanyGroup"].Value = companyMasterDl.GetCompanyGroupCodeByCompanyCode(this.ConnectionIstance, companyCode, null);
				row.Cells["Model"].Value = companyMasterDl.GetModelCodeByCompanyCode(this.ConnectionIstance, companyCode, null);
				InitializeCheckCells(row);
				OnCompanyGridRowAdded(row);
			}
		}

		/// <summary>
		/// Mostra nella griglia dei tipi le scelte dell'azienda corrente.
		/// </summary>
		private void ShowCompanyTypes()
		{
			DataGridViewRow companyRow = dgwImportCompanies.CurrentRow;
			CompanyImportParams companyParams;
			if (companyRow == null || companyRow.Cells["SourceCompany"].Value == null || !companiesParams.TryGetValue((string)companyRow.Cells["SourceCompany"].Value, out companyParams))
				return;

			showingCompanyTypes = true;
			try
			{
				foreach (DataGridViewRow row in dgwImportType.Rows)
				{
					DataTypeParams param = companyParams.GetDataType((string)row.Cells["typeName"].Value);
					if (param == null)
						continue;
					row.Cells["select"].Value = param.IsSelectedForImport;
					row.Cells["overwrite"].Value = param.Overwrite;
					UpdateGridCustomData(companyRow.Index, row, param);
				}
			}
			finally
			{
				showingCompanyTypes = false;
			}
		}

		private static void InitializeCheckCells(DataGridViewRow row)
		{
			foreach (DataGridViewCell cell in row.Cells)
			{
				if (cell is DataGridViewCheckBoxCell && cell.Value == null)
					cell.Value = false;
			}
		}

		private void dgwImportCompanies_CurrentCellChanged(object sender, EventArgs e)
		{
			if (loaded)
				ShowCompanyTypes();
		}

		private void dgwImportType_CellValueChanged(object sender, DataGridViewCellEventArgs e)
		{
			if (loaded && !showingCompanyTypes && e.RowIndex >= 0 && dgwImportCompanies.CurrentRow != null)
				ApplyTypeToImport((string)dgwImportCompanies.CurrentRow.Cells["SourceCompany"].Value, e.RowIndex);
		}

		private void grid_CurrentCellDirtyStateChanged(object sender, EventArgs e)
		{
			// Le caselle di spunta valgono subito, non all'uscita dalla cella
			DataGridView grid = (DataGridView)sender;
			if (grid.IsCurrentCellDirty && grid.CurrentCell is DataGridViewCheckBoxCell)
				grid.CommitEdit(DataGridViewDataErrorContexts.Commit);
		}

		private void cmbSourceApplType_ValueChanged(object sender, EventArgs e)
		{
			SetAsciiFormat(GetSourceApplType());
			RefreshGrids();
		}

		private void btFolderBrowser_Click(object sender, EventArgs e)
		{
			string path = PathChooser.Choose(txtImportPath.Text);
			if (path != txtImportPath.Text)
			{
				txtImportPath.Text = path;
				FillCompaniesGrid();
				ShowCompanyTypes();
			}
		}

		private void btSelectAll_Click(object sender, EventArgs e)
		{
			SelectAllCompanies(true);
		}

		private void btDeselectAll_Click(object sender, EventArgs e)
		{
			SelectAllCompanies(false);
		}

		private void SelectAllCompanies(bool select)
		{
			foreach (DataGridViewRow row in dgwImportCompanies.Rows)
				row.Cells["Select"].Value = select;
		}

		private void btExecuteImport_Click(object sender, EventArgs e)
		{
			dgwImportCompanies.EndEdit();
			dgwImportType.EndEdit();

			ImportParams importParams = CreateImportParams();
			bool cancelOperation = false;
			OnStartImport(importParams, ref cancelOperation);
			if (cancelOperation)
				return;

			string logFileName = LogWriter.Instance.GetFileName(this.InfoSystemInstance.UserName);
			if (File.Exists(logFileName))
				File.Delete(logFileName);

			ImportManager importManager = new ImportManager(this.ConnectionIstance, this.InfoSystemInstance);
			importManager.CompanyImportProgress += new ImportManager.CompanyImportProgressEventHandler(importManager_CompanyImportProgress);

			Cursor = Cursors.WaitCursor;
			btExecuteImport.Enabled = false;
			try
			{
				importManager.ExecuteCompaniesImport(importParams);
			}
			finally
			{
				btExecuteImport.Enabled = true;
				Cursor = Cursors.Default;
				progressImport.Value = 0;
			}

			OnFinishImport();
			btShowLog.Enabled = File.Exists(logFileName);
			MessageView.Show(MessageView.Level.Information, "Import terminato.");
		}

		private void importManager_CompanyImportProgress(CompanyImportProgressEventArgs args)
		{
			progressImport.Maximum = Math.Max(args.DataImportCount, 1);
			progressImport.Value = Math.Min(args.ProcessedDataImport, progressImport.Maximum);
			gbProgress.Text = args.CompanyCode + " " + args.ProcessingDataImport;
			Application.DoEvents();
		}

		private void btShowLog_Click(object sender, EventArgs e)
		{
			string logFileName = LogWriter.Instance.GetFileName(this.InfoSystemInstance.UserName);
			if (File.Exists(logFileName))
				Process.Start(logFileName);
		}

		#endregion Eventi

		private void InitializeComponent()
		{
			this.gBoxParams = new GroupBox();
			this.cmbSourceApplType = new AlrilixComboBox();
			this.txtImportPath = new TextBox();
			this.btFolderBrowser = new Button();
			this.gBoxCompaniesSelection = new GroupBox();
			this.dgwImportCompanies = new DataGridView();
			this.gbCompanySelection = new GroupBox();
			this.gBoxDataImportSelection = new GroupBox();
			this.dgwImportType = new DataGridView();
			this.gbExecute = new GroupBox();
			this.btShowLog = new Button();
			this.btExecuteImport = new Button();
			this.gbProgress = new GroupBox();
			this.progressImport = new ProgressBar();
			Label lblSourceApplType = new Label();
			Label lblImportPath = new Label();
			Button btSelectAll = new Button();
			Button btDeselectAll = new Button();
			this.SuspendLayout();

			// gBoxParams
			lblSourceApplType.Text = "Tipo sorgente";
			lblSourceApplType.Location = new System.Drawing.Point(6, 17);
			lblSourceApplType.Size = new System.Drawing.Size(80, 18);
			this.cmbSourceApplType.Location = new System.Drawing.Point(90, 14);
			this.cmbSourceApplType.Size = new System.Drawing.Size(200, 21);
			this.cmbSourceApplType.Name = "cmbSourceApplType";
			lblImportPath.Text = "Percorso";
			lblImportPath.Location = new System.Drawing.Point(300, 17);
			lblImportPath.Size = new System.Drawing.Size(60, 18);
			this.txtImportPath.Location = new System.Drawing.Point(380, 14);
			this.txtImportPath.Size = new System.Drawing.Size(264, 20);
			this.txtImportPath.Name = "txtImportPath";
			this.btFolderBrowser.Text = "...";
			this.btFolderBrowser.Location = new System.Drawing.Point(655, 13);
			this.btFolderBrowser.Size = new System.Drawing.Size(26, 23);
			this.btFolderBrowser.Name = "btFolderBrowser";
			this.btFolderBrowser.Click += new EventHandler(this.btFolderBrowser_Click);
			this.gBoxParams.Text = "Parametri";
			this.gBoxParams.Location = new System.Drawing.Point(0, 0);
			this.gBoxParams.Size = new System.Drawing.Size(687, 99);
			this.gBoxParams.Name = "gBoxParams";
			this.gBoxParams.Controls.Add(lblSourceApplType);
			this.gBoxParams.Controls.Add(this.cmbSourceApplType);
			this.gBoxParams.Controls.Add(lblImportPath);
			this.gBoxParams.Controls.Add(this.txtImportPath);
			this.gBoxParams.Controls.Add(this.btFolderBrowser);

			// gBoxCompaniesSelection
			this.dgwImportCompanies.Dock = DockStyle.Fill;
			this.dgwImportCompanies.AllowUserToAddRows = false;
			this.dgwImportCompanies.AllowUserToDeleteRows = false;
			this.dgwImportCompanies.RowHeadersVisible = false;
			this.dgwImportCompanies.Name = "dgwImportCompanies";
			AddColumn(this.dgwImportCompanies, new DataGridViewCheckBoxColumn(), "Select", "Importa", false);
			AddColumn(this.dgwImportCompanies, new DataGridViewTextBoxColumn(), "SourceCompany", "Azienda sorgente", true);
			AddColumn(this.dgwImportCompanies, new DataGridViewTextBoxColumn(), "DestinationCompany", "Azienda", false);
			AddColumn(this.dgwImportCompanies, new DataGridViewTextBoxColumn(), "CompanyGroup", "Gruppo", false);
			AddColumn(this.dgwImportCompanies, new DataGridViewTextBoxColumn(), "Model", "Modello", false);
			this.dgwImportCompanies.CurrentCellChanged += new EventHandler(this.dgwImportCompanies_CurrentCellChanged);
			this.dgwImportCompanies.CurrentCellDirtyStateChanged += new EventHandler(this.grid_CurrentCellDirtyStateChanged);
			this.gBoxCompaniesSelection.Text = "Aziende";
			this.gBoxCompaniesSelection.Location = new System.Drawing.Point(0, 99);
			this.gBoxCompaniesSelection.Size = new System.Drawing.Size(687, 113);
			this.gBoxCompaniesSelection.Name = "gBoxCompaniesSelection";
			this.gBoxCompaniesSelection.Controls.Add(this.dgwImportCompanies);

			// gbCompanySelection
			btSelectAll.Text = "Seleziona tutte";
			btSelectAll.Location = new System.Drawing.Point(6, 9);
			btSelectAll.Size = new System.Drawing.Size(110, 23);
			btSelectAll.Click += new EventHandler(this.btSelectAll_Click);
			btDeselectAll.Text = "Deseleziona tutte";
			btDeselectAll.Location = new System.Drawing.Point(122, 9);
			btDeselectAll.Size = new System.Drawing.Size(110, 23);
			btDeselectAll.Click += new EventHandler(this.btDeselectAll_Click);
			this.gbCompanySelection.Location = new System.Drawing.Point(0, 212);
			this.gbCompanySelection.Size = new System.Drawing.Size(687, 36);
			this.gbCompanySelection.Name = "gbCompanySelection";
			this.gbCompanySelection.Controls.Add(btSelectAll);
			this.gbCompanySelection.Controls.Add(btDeselectAll);

			// gBoxDataImportSelection
			this.dgwImportType.Dock = DockStyle.Fill;
			this.dgwImportType.AllowUserToAddRows = false;
			this.dgwImportType.AllowUserToDeleteRows = false;
			this.dgwImportType.RowHeadersVisible = false;
			this.dgwImportType.Name = "dgwImportType";
			AddColumn(this.dgwImportType, new DataGridViewCheckBoxColumn(), "select", "Importa", false);
			AddColumn(this.dgwImportType, new DataGridViewTextBoxColumn(), "typeName", "Archivio", true);
			AddColumn(this.dgwImportType, new DataGridViewTextBoxColumn(), "typeDescription", "Descrizione", true);
			AddColumn(this.dgwImportType, new DataGridViewCheckBoxColumn(), "overwrite", "Sovrascrivi", false);
			AddColumn(this.dgwImportType, new DataGridViewTextBoxColumn(), "importingClass", "Classe di import", true);
			this.dgwImportType.Columns["typeDescription"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			this.dgwImportType.Columns["importingClass"].Visible = false;
			this.dgwImportType.CellValueChanged += new DataGridViewCellEventHandler(this.dgwImportType_CellValueChanged);
			this.dgwImportType.CurrentCellDirtyStateChanged += new EventHandler(this.grid_CurrentCellDirtyStateChanged);
			this.gBoxDataImportSelection.Text = "Archivi da importare";
			this.gBoxDataImportSelection.Location = new System.Drawing.Point(0, 248);
			this.gBoxDataImportSelection.Size = new System.Drawing.Size(687, 280);
			this.gBoxDataImportSelection.Name = "gBoxDataImportSelection";
			this.gBoxDataImportSelection.Controls.Add(this.dgwImportType);

			// gbExecute
			this.btShowLog.Text = "Visualizza Log";
			this.btShowLog.Location = new System.Drawing.Point(477, 13);
			this.btShowLog.Size = new System.Drawing.Size(96, 23);
			this.btShowLog.Name = "btShowLog";
			this.btShowLog.Enabled = false;
			this.btShowLog.Click += new EventHandler(this.btShowLog_Click);
			this.btExecuteImport.Text = "Esegui";
			this.btExecuteImport.Location = new System.Drawing.Point(579, 13);
			this.btExecuteImport.Size = new System.Drawing.Size(96, 23);
			this.btExecuteImport.Name = "btExecuteImport";
			this.btExecuteImport.Click += new EventHandler(this.btExecuteImport_Click);
			this.gbExecute.Location = new System.Drawing.Point(0, 528);
			this.gbExecute.Size = new System.Drawing.Size(687, 42);
			this.gbExecute.Name = "gbExecute";
			this.gbExecute.Controls.Add(this.btShowLog);
			this.gbExecute.Controls.Add(this.btExecuteImport);

			// gbProgress
			this.progressImport.Location = new System.Drawing.Point(5, 20);
			this.progressImport.Size = new System.Drawing.Size(677, 20);
			this.progressImport.Name = "progressImport";
			this.gbProgress.Location = new System.Drawing.Point(0, 570);
			this.gbProgress.Size = new System.Drawing.Size(687, 52);
			this.gbProgress.Name = "gbProgress";
			this.gbProgress.Controls.Add(this.progressImport);

			// ImportAsciiForm
			this.ClientSize = new System.Drawing.Size(687, 622);
			this.Controls.Add(this.gBoxParams);
			this.Controls.Add(this.gBoxCompaniesSelection);
			this.Controls.Add(this.gbCompanySelection);
			this.Controls.Add(this.gBoxDataImportSelection);
			this.Controls.Add(this.gbExecute);
			this.Controls.Add(this.gbProgress);
			this.Name = "ImportAsciiForm";
			this.Text = "Import da file Ascii";
			this.ResumeLayout(false);
		}
	}
}
