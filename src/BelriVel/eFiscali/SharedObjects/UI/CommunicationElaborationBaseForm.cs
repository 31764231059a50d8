/*
 * Shows the supplies to process in a grid with a checkbox column and cancels the run when none is
 * checked. Pressing the load button rebuilds an unnamed-column DataTable through CreateFields and
 * FillDataSource, binds it to the grid, applies the layout by column index and then checks every
 * supply with no generation date. Selection buttons and subclass hooks change only the Selection
 * cell of table rows. At run time, subclasses read the checked rows or supply numbers back from
 * the same table.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTabControl;

using BelriVel.Framework.UserInterfaces;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Connections;
using BelriVel.Framework.Utilities;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.GridControls;


using BelriVel.eFiscali.ObjectsLibrary;
using BelriVel.eFiscali.DataImport;

using BelriVel.eFiscali.Messages;
using BelriVel.eFiscali.Exceptions;



using BelriVel.eFiscali.SharedObjects.BS;


namespace BelriVel.eFiscali.SharedObjects.UI
{
	public class CommunicationElaborationBaseForm : ElaborationForm
	{
		/// <summary>
		/// Each value is the ordinal of a column in dtSupplies and in grid band 0. The members must
		/// follow the order in which CreateFields adds columns. The base CreateFields adds only
		/// indices 0 to 10, so Type and FormatType have a column only if an override adds them.
		/// </summary>
		protected enum SuppliesColumns
		{
			Selection = 0,
            SupplyNumber = 1,
            Denomination = 2,
            VATRegNo = 3,
            FiscalCode = 4,
            CreationDate = 5,
            CreationType = 6,
            GenerationDate = 7,
            PrintDate = 8,
            OverThreshold = 9,
			CompanyCode = 10,
			Type = 11,
			FormatType = 12,
			// Gli stessi campi con i nomi usati dalle form dei moduli
			ImportSelection = Selection, Select = Selection,
			forLogProg = SupplyNumber, ProgrHidden = SupplyNumber, Progressivo = SupplyNumber,
			Name = Denomination, Nominativo = Denomination,
			forPIva = VATRegNo, PartitaIVA = VATRegNo, VatRegNo = VATRegNo,
			forCF = FiscalCode, CodiceFiscale = FiscalCode,
			MadeDate = CreationDate, DataProduzione = CreationDate,
			forInvioCom = CreationType,
			forElabDataEFiscali = GenerationDate,
			forElabReportDataEFiscali = PrintDate,
			CodiceDitta = CompanyCode,
			VatYear = CompanyCode, // colonna chiave nascosta
			ToAdvise = OverThreshold, InvoiceDate = GenerationDate, DataOraProd = GenerationDate,
			Status = CreationType, IsAggregatedFormat = FormatType,
			// colonne che la stampa Dati fattura non valorizza (e nasconde)
			NatGiu = CreationType, COR = Type, Email = PrintDate
        }


        #region Fields
        /// <summary>
        /// Null until the first load. Each load replaces it with a new table, dropping earlier
        /// selections.
        /// </summary>
        private DataTable dtSupplies;
        #endregion


        #region Properties
        protected DataTable DtSupplies
		{
			get { return dtSupplies; }
		}
		#endregion


		#region Constructors
		public CommunicationElaborationBaseForm()
            : base()
        {
            InitializeComponent();
        }

        public CommunicationElaborationBaseForm(Connection connection, InfoSystem infoSystem)
			: base(connection, infoSystem)
        {
            InitializeComponent();
        }
        #endregion


        #region Form events
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (DesignMode)
                return;
        }
        #endregion


        #region Layout modification methods
		/// <summary>
		/// The data source must be set before SetGridLayout, because the grid's band 0 columns only
		/// exist once the table is bound. Hiding CompanyCode last overrides any visibility an
		/// overriding SetGridLayout gives it.
		/// </summary>
		private void CreateGridSupplies()
		{
			CreateDataSource();
			gridSupplies.DataSource = dtSupplies;
			SetGridLayout();
			SetColumnVisible(SuppliesColumns.CompanyCode, false);
		}

        private void CreateDataSource()
        {
            dtSupplies = new DataTable();
            CreateFields(dtSupplies);
            FillDataSource();
        }

        /// <summary>
        /// CreateDataSource's argument-less call binds to this overload rather than the
        /// optional-parameter one, so a subclass must override this one to fill the table.
        /// </summary>
        protected virtual void FillDataSource()
        {
        }

        protected virtual void FillDataSource(bool selectOverThreshold = true)
        {
        }

        /// <summary>
        /// No ColumnName is set, so DataTable names the columns Column1, Column2 and so on, and
        /// every read and write in the class goes through the column index from SuppliesColumns. An
        /// override that adds or reorders columns must keep the enum in step. Selection defaults to
        /// false so its cell is never null, which the bool casts elsewhere rely on.
        /// </summary>
        protected virtual void CreateFields(DataTable dt)
		{
			DataColumn column;

			column = new DataColumn();
			column.Caption = "Selezione";
			column.DataType = typeof(bool);
			column.DefaultValue = false;
			dt.Columns.Add(column);
			
			column = new DataColumn();
			column.Caption = "Fornitura";
			column.DataType = typeof(AlrilixInt);
			dt.Columns.Add(column);

			column = new DataColumn();
			column.Caption = "Contribuente";
			column.DataType = typeof(string);
			dt.Columns.Add(column);

			column = new DataColumn();
			column.Caption = "Partita IVA";
			column.DataType = typeof(string);
			dt.Columns.Add(column);

			column = new DataColumn();
			column.Caption = "Codice fiscale";
			column.DataType = typeof(string);
			dt.Columns.Add(column);

			column = new DataColumn();
			column.Caption = "Data creazione";
			column.DataType = typeof(AlrilixDateTime);
			column.AllowDBNull = true;
			dt.Columns.Add(column);

			column = new DataColumn();
			column.Caption = "Tipo creazione";
			column.DataType = typeof(string);
			dt.Columns.Add(column);		

			column = new DataColumn();
			column.Caption = "Data generazione";
			column.DataType = typeof(AlrilixDate);
			column.AllowDBNull = true;
			dt.Columns.Add(column);

			column = new DataColumn();
			column.Caption = "Data di stampa";
			column.DataType = typeof(AlrilixDate);
			column.AllowDBNull = true;
			dt.Columns.Add(column);

			column = new DataColumn();
			column = new DataColumn();
			column.Caption = "Sopra soglia";
			column.DataType = typeof(bool);
			dt.Columns.Add(column);
            column = new DataColumn();
            column = new DataColumn();
            column.Caption = "Cod. Azi.";
            column.DataType = typeof(string);
            dt.Columns.Add(column);
        }

        /// <summary>
        /// All columns except Selection are read-only, so the checkbox is the only cell a user can
        /// edit. OverThreshold stays in the table for DoSelectAllOverthresholdSupplies but is
        /// hidden from view.
        /// </summary>
        protected virtual void SetGridLayout()
        {
			SetColumnNotEditable(SuppliesColumns.SupplyNumber);
			SetColumnNotEditable(SuppliesColumns.Denomination);
			SetColumnNotEditable(SuppliesColumns.VATRegNo);
			SetColumnNotEditable(SuppliesColumns.FiscalCode);
			SetColumnNotEditable(SuppliesColumns.CreationDate);
			SetColumnNotEditable(SuppliesColumns.CreationType);
			SetColumnNotEditable(SuppliesColumns.GenerationDate);
			SetColumnNotEditable(SuppliesColumns.PrintDate);
			SetColumnNotEditable(SuppliesColumns.OverThreshold);

			SetColumnVisible(SuppliesColumns.OverThreshold, false);

			SetColumnWidth(SuppliesColumns.Denomination, 300);

			SetColumnDateFormat(SuppliesColumns.GenerationDate);
			SetColumnDateFormat(SuppliesColumns.PrintDate);
		}

		/// <summary>
		/// Shared by the Set* helpers: the enum is cast to its int index in band 0. This works only
		/// after the grid is bound, and the index must exist in the table.
		/// </summary>
		protected void SetColumnNotEditable(SuppliesColumns colum)
		{
			int index =  (int)colum;
			gridSupplies.DisplayLayout.Bands[0].Columns[index].CellActivation = Activation.NoEdit;
		}

		protected void SetColumnDateFormat(SuppliesColumns colum)
		{
			int index = (int)colum;
			// Format "d" is the short date pattern of the current culture.
			gridSupplies.DisplayLayout.Bands[0].Columns[index].Format = "d";
		}

		protected void SetColumnWidth(SuppliesColumns colum, int width)
        {
			int index = (int)colum;
			gridSupplies.DisplayLayout.Bands[0].Columns[index].Width = width;
        }

		protected void SetColumnVisible(SuppliesColumns colum, bool state)
		{
			int index = (int)colum;
			gridSupplies.DisplayLayout.Bands[0].Columns[index].Hidden = !state;
		}

		/// <summary>
		/// The index argument is a display position, not a column index.
		/// </summary>
		protected void SetColumnposition(SuppliesColumns colum, int index)
		{
			int i = (int)colum;
			gridSupplies.DisplayLayout.Bands[0].Columns[i].Header.VisiblePosition = index;
		}
		#endregion


		#region Controls management
		private void ControlsEnable(bool enable)
        {
            gbButtons.Enabled = enable;
        }
        #endregion


        #region Supplies selection methods
        /// <summary>
        /// Loops over the grid's row count but writes table rows by the same index. This covers
        /// every supply while the grid shows exactly the table's rows.
        /// </summary>
        private void SelectAllSupplies(bool selection)
        {
            for (int i = 0; i < gridSupplies.Rows.Count; i++)
            {
                SelectSupply(i, selection);
            }
        }
		#endregion


		#region Elaborations methods
        /// <summary>
        /// The base runs first. The run is then cancelled and an info message shown when nothing
        /// was loaded yet (dtSupplies is null) or no row is checked.
        /// </summary>
        protected override void OnRunElaboration(RunElaborationEventArgs e)
        {
            base.OnRunElaboration(e);

            if (dtSupplies == null || SuppliesSelectedCount <= 0)
            {
                e.Cancel = true;
                NoSuppliesSelectedMessage message = new NoSuppliesSelectedMessage();
                MessageView.Show(MessageView.Level.Info, message.Message);
            }
        }

        /// <summary>
        /// Precondition: the table is loaded, and every checked row has a non-null SupplyNumber,
        /// since it is cast to AlrilixInt before being stored as an int. Rows come back in table
        /// order.
        /// </summary>
        protected List<int> GetSuppliesSelected()
        {
            List<int> suppliesCodes = new List<int>();

            for (int i = 0; i < dtSupplies.Rows.Count; ++i)
            {

                if ((bool)dtSupplies.Rows[i][(int)SuppliesColumns.Selection])
                {
                    suppliesCodes.Add((AlrilixInt)dtSupplies.Rows[i][(int)SuppliesColumns.SupplyNumber]);
                }
            }

            return suppliesCodes;
        }

        protected List<DataRow> GetSuppliesSelectedRows()
        {
            List<DataRow> suppliesCodes = new List<DataRow>();

            for (int i = 0; i < dtSupplies.Rows.Count; ++i)
            {
                if ((bool)dtSupplies.Rows[i][(int)SuppliesColumns.Selection])
                {
                    suppliesCodes.Add(dtSupplies.Rows[i]);
                }
            }

            return suppliesCodes;
        }

        /// <summary>
        /// Rebuilds the whole list on each read, so the cost grows with the number of rows.
        /// </summary>
        protected int SuppliesSelectedCount
        {
            get
            {
                List<int> lista = GetSuppliesSelected();
                return lista.Count;
            }
        }

        protected int SuppliesCount
        {
            get
            {
                return dtSupplies.Rows.Count;
            }
        }
        #endregion


        #region Event handlers
        private void btSelectAllSupplies_Click(object sender, EventArgs e)
        {
            SelectAllSupplies(true);
        }

        private void btDeselectAllSupplies_Click(object sender, EventArgs e)
        {
            SelectAllSupplies(false);
        }

        protected virtual void SelectAllNotGeneratedSupplies()
        {
            DoSelectAllNotGeneratedSupplies();
        }

        /// <summary>
        /// Checks the rows whose GenerationDate is DBNull or AlrilixDate.Null and unchecks the
        /// rest. For example, with dates [null, 01/03, null], rows 0 and 2 end up checked. The
        /// IsNull test comes first because the column allows DBNull, which cannot be cast to
        /// AlrilixDate.
        /// </summary>
        protected virtual void DoSelectAllNotGeneratedSupplies()
        {
            bool select = false;

            for (int i = 0; i < dtSupplies.Rows.Count; ++i)
            {
                AlrilixDate generationDate = AlrilixDate.Null;

                if (!ValueChecker.IsNull(dtSupplies.Rows[i][(int)SuppliesColumns.GenerationDate]))
                    generationDate = (AlrilixDate)dtSupplies.Rows[i][(int)SuppliesColumns.GenerationDate];

                select = generationDate == AlrilixDate.Null;
                SelectSupply(i, select);
            }
        }

        /// <summary>
        /// Same rule as the generation-date variant, applied to PrintDate.
        /// </summary>
        protected virtual void DoSelectAllNotPrintedSupplies()
        {
            bool select = false;

            for (int i = 0; i < dtSupplies.Rows.Count; ++i)
            {
                AlrilixDate printDate = AlrilixDate.Null;

                if (!ValueChecker.IsNull(dtSupplies.Rows[i][(int)SuppliesColumns.PrintDate]))
                    printDate = (AlrilixDate)dtSupplies.Rows[i][(int)SuppliesColumns.PrintDate];

                select = printDate == AlrilixDate.Null;
                SelectSupply(i, select);
            }
        }

        /// <summary>
        /// Leaves at most one row checked: the one whose CompanyCode text equals companyCode and
        /// whose SupplyNumber is highest. Rows with a null company or number are skipped. With rows
        /// ("01",3), ("02",9), ("01",7) and companyCode "01", only row 2 is checked. The strict
        /// &gt; keeps the first row on ties, and starting at -1 means a negative number is never
        /// picked. With no match, every row is left unchecked.
        /// </summary>
        protected virtual void DoSelectLastCompanyGeneratedSupply(string companyCode)
        {
            int lastSupplySelected = -1;
            int lastProgrSelected = -1;

            for (int i = 0; i < dtSupplies.Rows.Count; ++i)
            {
                SelectSupply(i, false);

                if ((!ValueChecker.IsNull(dtSupplies.Rows[i][(int)SuppliesColumns.CompanyCode])) &&
                    (!ValueChecker.IsNull(dtSupplies.Rows[i][(int)SuppliesColumns.SupplyNumber])) &&
                    (dtSupplies.Rows[i][(int)SuppliesColumns.CompanyCode].ToString() == companyCode) &&
                    (Convert.ToInt32(dtSupplies.Rows[i][(int)SuppliesColumns.SupplyNumber]) > lastProgrSelected)
                   )
                {
                    lastSupplySelected = i;
                    lastProgrSelected = Convert.ToInt32(dtSupplies.Rows[i][(int)SuppliesColumns.SupplyNumber]);
                }

            }

            if (lastSupplySelected >= 0)
                SelectSupply(lastSupplySelected, true);
        }

        protected virtual void SelectAllOverthresholdSupplies()
        {
            DoSelectAllOverthresholdSupplies();
        }

        /// <summary>
        /// OverThreshold has no default value, so FillDataSource must set it on every row for the
        /// bool cast to succeed.
        /// </summary>
        protected virtual void DoSelectAllOverthresholdSupplies()
        {
            bool select = false;

            for (int i = 0; i < dtSupplies.Rows.Count; ++i)
            {
                select = (bool)dtSupplies.Rows[i][(int)SuppliesColumns.OverThreshold];
                SelectSupply(i, select);
            }
        }

        /// <summary>
        /// Writes only the table cell; the bound grid shows the change through data binding.
        /// </summary>
        protected void SelectSupply(int rowIndex, bool select)
        {
            dtSupplies.Rows[rowIndex][(int)SuppliesColumns.Selection] = select;
        }

        private void btSelectOnlyNotGeneratedSupplies_Click(object sender, EventArgs e)
        {
            SelectAllNotGeneratedSupplies();
        }

        private void btLoadAllSupplies_Click(object sender, EventArgs e)
        {
            LoadAllSupplies();
        }

        /// <summary>
        /// Recreates and rebinds the table on every call, then applies the default selection of
        /// supplies with no generation date.
        /// </summary>
        protected virtual void LoadAllSupplies()
        {
            CreateGridSupplies();
            SelectAllNotGeneratedSupplies();
        }


        #endregion

        #region Designer generated code

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TabPage tabPSuppliesSelection;
        protected BelriVel.Framework.GridControls.AlrilixUltraGrid gridSupplies;
        protected System.Windows.Forms.Button btDeselectAllSupplies;
        protected System.Windows.Forms.Button btSelectAllSupplies;
        protected System.Windows.Forms.GroupBox gbButtons;
        protected System.Windows.Forms.GroupBox groupBoxCompanies;
        protected System.Windows.Forms.Button btLoadAllSupplies;
        protected System.Windows.Forms.Button btSelectOnlyNotGeneratedSupplies;

        /// <summary>
        /// Standard designer disposal of the components container, followed by the base form's
        /// cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Adds the supply-selection tab to the inherited tabParameters. The SetChildIndex calls
        /// fix the order of the two tab pages. The grid fills the group box above a bottom-docked
        /// bar holding the four buttons.
        /// </summary>
        private void InitializeComponent()
        {
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			this.tabPSuppliesSelection = new System.Windows.Forms.TabPage();
			this.groupBoxCompanies = new System.Windows.Forms.GroupBox();
			this.gridSupplies = new BelriVel.Framework.GridControls.AlrilixUltraGrid();
			this.gbButtons = new System.Windows.Forms.GroupBox();
			this.btLoadAllSupplies = new System.Windows.Forms.Button();
			this.btSelectOnlyNotGeneratedSupplies = new System.Windows.Forms.Button();
			this.btDeselectAllSupplies = new System.Windows.Forms.Button();
			this.btSelectAllSupplies = new System.Windows.Forms.Button();
			this.tabParameters.SuspendLayout();
			this.tabPSuppliesSelection.SuspendLayout();
			this.groupBoxCompanies.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridSupplies)).BeginInit();
			this.gbButtons.SuspendLayout();
			this.SuspendLayout();
			// 
			// btExecute
			// 
			this.btExecute.Location = new System.Drawing.Point(530, 306);
			this.btExecute.Size = new System.Drawing.Size(172, 23);
			// 
			// tabPParameters
			// 
			this.tabPParameters.Size = new System.Drawing.Size(691, 272);
			// 
			// tabParameters
			// 
			this.tabParameters.Controls.Add(this.tabPSuppliesSelection);
			this.tabParameters.Size = new System.Drawing.Size(699, 298);
			this.tabParameters.Controls.SetChildIndex(this.tabPSuppliesSelection, 0);
			this.tabParameters.Controls.SetChildIndex(this.tabPParameters, 0);
			// 
			// progressElaboration
			// 
			this.progressElaboration.Location = new System.Drawing.Point(3, 335);
			this.progressElaboration.Size = new System.Drawing.Size(699, 22);
			// 
			// tabPSuppliesSelection
			// 
			this.tabPSuppliesSelection.Controls.Add(this.groupBoxCompanies);
			this.tabPSuppliesSelection.Controls.Add(this.gbButtons);
			this.tabPSuppliesSelection.Location = new System.Drawing.Point(4, 22);
			this.tabPSuppliesSelection.Name = "tabPSuppliesSelection";
			this.tabPSuppliesSelection.Padding = new System.Windows.Forms.Padding(3);
			this.tabPSuppliesSelection.Size = new System.Drawing.Size(691, 272);
			this.tabPSuppliesSelection.TabIndex = 1;
			this.tabPSuppliesSelection.Text = "Selezione forniture";
			this.tabPSuppliesSelection.UseVisualStyleBackColor = true;
			// 
			// groupBoxCompanies
			// 
			this.groupBoxCompanies.Controls.Add(this.gridSupplies);
			this.groupBoxCompanies.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBoxCompanies.Location = new System.Drawing.Point(3, 3);
			this.groupBoxCompanies.Name = "groupBoxCompanies";
			this.groupBoxCompanies.Size = new System.Drawing.Size(685, 193);
			this.groupBoxCompanies.TabIndex = 1;
			this.groupBoxCompanies.TabStop = false;
			// 
			// gridSupplies
			// 
			this.gridSupplies.AutoResize = true;
			this.gridSupplies.DisableBehavior = false;
			this.gridSupplies.DisableContextMenu = false;
			this.gridSupplies.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			appearance1.AlphaLevel = ((short)(125));
			appearance1.BackColor = System.Drawing.Color.White;
			appearance1.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
			appearance1.BackColorDisabled = System.Drawing.SystemColors.ButtonFace;
			appearance1.ForeColor = System.Drawing.Color.Black;
			appearance1.ForeColorDisabled = System.Drawing.Color.Black;
			appearance1.ForegroundAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
			this.gridSupplies.DisplayLayout.Override.CellAppearance = appearance1;
			appearance2.BackColor = System.Drawing.Color.Azure;
			this.gridSupplies.DisplayLayout.Override.RowAlternateAppearance = appearance2;
			appearance3.BackColor = System.Drawing.Color.White;
			this.gridSupplies.DisplayLayout.Override.RowAppearance = appearance3;
			this.gridSupplies.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.Standard;
			this.gridSupplies.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridSupplies.IsEditable = Infragistics.Win.DefaultableBoolean.Default;
			this.gridSupplies.Location = new System.Drawing.Point(3, 16);
			this.gridSupplies.MasterBindingSource = null;
			this.gridSupplies.MasterDataMember = null;
			this.gridSupplies.Name = "gridSupplies";
			this.gridSupplies.SaveLayout = true;
			this.gridSupplies.Size = new System.Drawing.Size(679, 174);
			this.gridSupplies.TabIndex = 30;
			this.gridSupplies.Text = "alrilixUltraGrid1";
			// 
			// gbButtons
			// 
			this.gbButtons.Controls.Add(this.btLoadAllSupplies);
			this.gbButtons.Controls.Add(this.btSelectOnlyNotGeneratedSupplies);
			this.gbButtons.Controls.Add(this.btDeselectAllSupplies);
			this.gbButtons.Controls.Add(this.btSelectAllSupplies);
			this.gbButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.gbButtons.Location = new System.Drawing.Point(3, 196);
			this.gbButtons.Name = "gbButtons";
			this.gbButtons.Size = new System.Drawing.Size(685, 73);
			this.gbButtons.TabIndex = 0;
			this.gbButtons.TabStop = false;
			// 
			// btLoadAllSupplies
			// 
			this.btLoadAllSupplies.Location = new System.Drawing.Point(411, 16);
			this.btLoadAllSupplies.Name = "btLoadAllSupplies";
			this.btLoadAllSupplies.Size = new System.Drawing.Size(129, 51);
			this.btLoadAllSupplies.TabIndex = 29;
			this.btLoadAllSupplies.Text = "Carica le forniture";
			this.btLoadAllSupplies.UseVisualStyleBackColor = true;
			this.btLoadAllSupplies.Click += new System.EventHandler(this.btLoadAllSupplies_Click);
			// 
			// btSelectOnlyNotGeneratedSupplies
			// 
			this.btSelectOnlyNotGeneratedSupplies.Location = new System.Drawing.Point(276, 16);
			this.btSelectOnlyNotGeneratedSupplies.Name = "btSelectOnlyNotGeneratedSupplies";
			this.btSelectOnlyNotGeneratedSupplies.Size = new System.Drawing.Size(129, 51);
			this.btSelectOnlyNotGeneratedSupplies.TabIndex = 28;
			this.btSelectOnlyNotGeneratedSupplies.Text = "Seleziona solo le forniture con file da generare";
			this.btSelectOnlyNotGeneratedSupplies.UseVisualStyleBackColor = true;
			this.btSelectOnlyNotGeneratedSupplies.Click += new System.EventHandler(this.btSelectOnlyNotGeneratedSupplies_Click);
			// 
			// btDeselectAllSupplies
			// 
			this.btDeselectAllSupplies.Location = new System.Drawing.Point(6, 16);
			this.btDeselectAllSupplies.Name = "btDeselectAllSupplies";
			this.btDeselectAllSupplies.Size = new System.Drawing.Size(129, 51);
			this.btDeselectAllSupplies.TabIndex = 26;
			this.btDeselectAllSupplies.Text = "Deseleziona tutte le forniture";
			this.btDeselectAllSupplies.UseVisualStyleBackColor = true;
			this.btDeselectAllSupplies.Click += new System.EventHandler(this.btDeselectAllSupplies_Click);
			// 
			// btSelectAllSupplies
			// 
			this.btSelectAllSupplies.Location = new System.Drawing.Point(141, 16);
			this.btSelectAllSupplies.Name = "btSelectAllSupplies";
			this.btSelectAllSupplies.Size = new System.Drawing.Size(129, 51);
			this.btSelectAllSupplies.TabIndex = 27;
			this.btSelectAllSupplies.Text = "Seleziona tutte le forniture";
			this.btSelectAllSupplies.UseVisualStyleBackColor = true;
			this.btSelectAllSupplies.Click += new System.EventHandler(this.btSelectAllSupplies_Click);
			// 
			// CommunicationElaborationBaseForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(705, 369);
			this.Name = "CommunicationElaborationBaseForm";
			this.Text = "BLCountryCommunicationElaborationForm";
			this.tabParameters.ResumeLayout(false);
			this.tabPSuppliesSelection.ResumeLayout(false);
			this.groupBoxCompanies.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridSupplies)).EndInit();
			this.gbButtons.ResumeLayout(false);
			this.ResumeLayout(false);

        }
        #endregion Designer generated code
    }
}
