/*
 * Prints, for each selected company, a PDF of customer/supplier VAT item balances, with the
 * companies chosen from a grid inherited from the base form. When a company is added to the grid,
 * its VAT electronic-supply record for the current year is read and its last report date is shown
 * in an extra read-only column. A button uses that column to select only companies with no date.
 * CreateDoWorkArgument copies the control values into a parameters object, OnDoWorkBackground
 * casts e.Argument back to that type and builds the PDFs on a connection clone opened in OnLoad,
 * and OnWorkCompleted opens one of the generated files.
 */
#region Using directives

using System;
using System.IO;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;

using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.Connections;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.BaseControls;
using BelriVel.Framework.ListControls;
using BelriVel.Framework.AlrilixSystem;

using BelriVel.PdfReport;
using BelriVel.PdfReport.Exceptions;

using BelriVel.eFiscali.Environment;
using BelriVel.eFiscali.SupplyVATOperations.BS;
using BelriVel.eFiscali.SupplyVATOperations.BS.Reports;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
using BelriVel.eFiscali.SupplyVATOperations.Objects;
using BelriVel.eFiscali.SharedObjects.UI;
using BelriVel.eFiscali.SharedObjects;

#endregion // Using directives

namespace BelriVel.eFiscali.SupplyVATOperations.UI.Reports
{
	/// <summary>
    /// Form per la stampa delle voci-saldi clienti/fornitori da Registri IVA
	/// </summary>
    public class CheckVATItemsBalanceForm : CompaniesElaborationForm
	{
		#region Constants

        /// <summary>
        /// Suffix of each output file name, which buildUpReportParameters prefixes with company
        /// code and year.
        /// </summary>
        private const string reportName = "StampaSaldiVociElenchi.pdf";

        #endregion // Constants

        #region Private Fields

        /// <summary>
        /// Holds the parameters of the latest run so OnWorkCompleted can find the output files that
        /// CreateDoWorkArgument planned.
        /// </summary>
        private CheckVATItemsBalanceParams reportParams;
        /// <summary>
        /// Grid column index returned by AddColumn in AddReportDateColumn; the click handler,
        /// SetGridLayout and OnAddedCompany all address the date column through it.
        /// </summary>
        private int colReportDateIndex;
        private CheckVATItemsBalance checkVATItemsBalance;
        /// <summary>
        /// Second connection built from the form's connection and opened in OnLoad; the report
        /// builder works on it, and OnClosing closes it.
        /// </summary>
        private Connection cnnClone;

        private AlrilixCheckEdit alrilixChekOneFileForAllCompanies;
        private Label lblPrintedLines;
        private AlrilixComboBox alrilixComboBoxPrintedLines;
        private AlrilixCheckEdit alrilixCheckPrintVATBalanceRows;
        private Button btSelectOnlyNotPrintedCompany;
        
        private System.ComponentModel.IContainer components;
        #endregion

        #region Enumerations

        /// <summary>
        /// Maps the printed-lines combo box by position: index 0 is OnlyValorized and index 1 is
        /// All, matching the two items added in InitializeComponent.
        /// </summary>
        private enum PrintedLinesComboBoxSelectionType : int
        {
            OnlyValorized,
            All
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Costruttore no-args
        /// </summary>
        public CheckVATItemsBalanceForm() : base()
		{
            // Required designer variable.
            InitializeComponent();
		}

        /// <summary>
        /// Costruttore
        /// </summary>
        /// <param name="connection">Oggetto connessione</param>
        /// <param name="infoSystem">Informazioni di sistema</param>
		public CheckVATItemsBalanceForm(Connection connection, InfoSystem infoSystem) : base (connection, infoSystem)
		{
			// Required designer variable.
			InitializeComponent();
		}

        #endregion // Constructors

        #region Protected Method

		protected override void OnLoad(EventArgs e)
		{
			// The base load runs first, so the defaults below are applied on top of whatever it
			// sets up.
			base.OnLoad (e);

            // Index 0 makes the default choice print only rows with a value.
            this.alrilixComboBoxPrintedLines.SelectedIndex = 0;
            // This option is hidden in the designer, so unless other code shows it, it stays
            // false.
            this.alrilixChekOneFileForAllCompanies.Checked = false;
            this.alrilixCheckPrintVATBalanceRows.Checked = true;
            this.btSelectOnlyNotPrintedCompany.Click += new System.EventHandler(this.btSelectOnlyNotPrintedCompany_Click);

            // The report builder gets its own InfoSystem rebuilt from the serialized XML of the
            // form's instance, not the form's object itself.
            InfoSystem infosystem = new InfoSystem(InfoSystemIstance.SaveXML());
            this.cnnClone = new Connection(this.ConnectionIstance);
            this.cnnClone.Open();
            this.checkVATItemsBalance = new CheckVATItemsBalance(this.cnnClone, infosystem);
		}

        protected override void OnClosing(CancelEventArgs e)
        {
            base.OnClosing(e);

            // base.OnClosing runs first so any handler can set Cancel; the clone is closed only
            // when closing actually proceeds, and is left open if it never got created.
            if (this.cnnClone != null && !e.Cancel)
            {
                this.cnnClone.Close();
            }
        }

        private void btSelectOnlyNotPrintedCompany_Click(object sender, EventArgs e)
        {
            // Clearing the selection first means the result is exactly the set of companies
            // without a last report date, not added to an earlier selection.
            this.DeselectAllCompanies();
            AlrilixDateTime stampingDate;
            for (int i = 0; i < gridCompanies.Rows.Count; i++)
            {
                stampingDate = (AlrilixDateTime)gridCompanies.Rows[i].Cells[colReportDateIndex].Value;
                // A null date comes from OnAddedCompany when no supply record was found for the
                // company.
                if (stampingDate == AlrilixDateTime.Null)
                {
                    this.SelectRow(i);//imposto che l'azienda å da stampare
                }
            }
        }

        /// <summary>
        /// Imposta il layout della griglia delle aziende
        /// </summary>
        protected override void SetGridLayout()
        {
            base.SetGridLayout();
            // The last print date comes from the stored record, so the user may not edit it;
            // format "d" shows it as a short date.
            this.SetColumnNotEditable(colReportDateIndex);
            this.gridCompanies.DisplayLayout.Bands[0].Columns[colReportDateIndex].Format = "d";
        }

		/// <summary>
		/// Aggiunge la colonna data di ultima stampa alla griglia delle aziende
		/// </summary>
		private void AddReportDateColumn()
		{
			colReportDateIndex  = AddColumn (typeof(AlrilixDate), "Data ultima stampa");
		}

		/// <summary>
        /// Gestisce l'aggiunta di campi alla griglia delle aziende
		/// </summary>
		protected override void OnAddedFields()
		{
			AddReportDateColumn();
		}


        /// <summary>
        /// Gestisce l'evento di aggiunta di una nuova azienda alla griglia aziende.
        /// </summary>
        /// <param name="args">Parametri dell'evento</param>
        protected override void OnAddedCompany(OnAddedCompanyEventArgs args)
        {
            // Looks up the company's electronic supply of type Vat100P1 for the current VAT year,
            // keyed by its default initial period date.
            ElectronicSupplyBS businessObject = (ElectronicSupplyBS)BusinessObjectFactory.CreateInstance(typeof(ElectronicSupplyBS).FullName, ConnectionIstance, InfoSystemIstance);

            ElectronicSupplyKey electronicSupplyKey = new ElectronicSupplyKey();
            electronicSupplyKey.CompanyCode = args.CompanyCode;
            electronicSupplyKey.VATYear = GlobalParam.Instance.CurrentYear;
            electronicSupplyKey.ElectronicSupplyType = ElectronicSupplyType.Vat100P1;
            electronicSupplyKey.InitialPeriodDate = ElectronicSupplyBS.GetDefaultInitialPeriodDate((int)electronicSupplyKey.VATYear);
            
            businessObject.Read(electronicSupplyKey);

            // A null CurrentKey after Read is taken to mean no record exists, so the row gets a
            // null date and counts as not yet printed.
            if (businessObject.CurrentKey != null)
            {
                AddColumnValue(args.RowIndex, colReportDateIndex, businessObject.ReportDate);//data ultima stampa
            }
            else
            {
                AddColumnValue(args.RowIndex, colReportDateIndex, new AlrilixDate(DBNull.Value));
            }
        }

        /// <summary>
        /// Costruisce i parametri di stampa
        /// </summary>
        /// <param name="reportParams">parametri di stampa</param>
        private void buildUpReportParameters(ref CheckVATItemsBalanceParams reportParams)
        {            
            // The VAT year comes from the global current year, while the file names below use the
            // year typed in the year editor; the two can differ.
            reportParams.VATYear = GlobalParam.Instance.CurrentYear;

            switch (this.getCurrentlySelectedPrintedLinesInfo())
            {
                case PrintedLinesComboBoxSelectionType.OnlyValorized:
                    reportParams.OnlyVATItemsRowsNoZero = true;
                    break;
                case PrintedLinesComboBoxSelectionType.All:
                    reportParams.OnlyVATItemsRowsNoZero = false;
                    break;
            }

            reportParams.OneFileForAllCompanies = this.alrilixChekOneFileForAllCompanies.Checked;

            // One Company object is created and refilled on every pass of the loop before each
            // AddCompany call.
            CheckVATItemsBalanceParams.Company company = new CheckVATItemsBalanceParams.Company();

            int reportYear = (int)(AlrilixInt)this.alrilixIntEditYear.Value;
            string outputDirectory = GlobalParam.Instance.ReportPathOutput;

            ReadOnlyCollection<string> companiesList = this.GetAllSelectedCompanies();
            foreach (string companyCode in companiesList)
            {
                company.CompanyCode = companyCode;
                // Each file goes to the global report folder as
                // code_year_StampaSaldiVociElenchi.pdf, for example company ABC gives
                // ABC_<year>_StampaSaldiVociElenchi.pdf. Path.Combine inserts the separator.
                company.OutputFile = Path.Combine(outputDirectory, company.CompanyCode + '_' + reportYear.ToString() + "_" + reportName);
                reportParams.AddCompany(company);
            }

            reportParams.PrintVATBalanceSection = this.alrilixCheckPrintVATBalanceRows.Checked;
        }

        private PrintedLinesComboBoxSelectionType getCurrentlySelectedPrintedLinesInfo()
        {
            // Any index other than 1, including -1 when nothing is selected, falls back to
            // OnlyValorized.
            PrintedLinesComboBoxSelectionType returnValue = PrintedLinesComboBoxSelectionType.OnlyValorized;

            if (this.alrilixComboBoxPrintedLines.SelectedIndex == 1)
            {
                returnValue = PrintedLinesComboBoxSelectionType.All;
            }

            return returnValue;
        }

        #endregion // Protected Methods

        #region IFormWorkerWithException Members
        /// <summary>
        /// Costruisce l'oggetto che verrÓ passato al BackGroundWorker come argomento
        /// </summary>
        /// <returns>Il parametro che verrÓ passato al BackGroundWorker</returns>
        protected override object CreateDoWorkArgument()
        {
            // A new object on every run, so values changed in the form between runs are picked up,
            // and the field then points at this run's parameters for OnWorkCompleted.
            reportParams = new CheckVATItemsBalanceParams();//sempre istanza locale perche l'utente puo cambiare i parametri di stampa nella form e rientrare
            buildUpReportParameters(ref reportParams);
            return reportParams;
        }

        /// <summary>
        /// Gestisce l'esecuzione in background
        /// </summary>
        /// <param name="e">Il parametro che viene passato al BackGroundWorker</param>
        protected override void OnDoWorkBackground(DoWorkEventArgs e)
        {
            // Starts as false so any exception leaves a false result, and OnWorkCompleted then
            // skips opening a file.
            e.Result = false;

            try
            {
                CheckVATItemsBalanceParams checkVatItemsBalanceParams = (CheckVATItemsBalanceParams)e.Argument;
                // Builds the PDF output for the companies listed in the parameters.
                this.checkVATItemsBalance.BuildPdfReport(checkVatItemsBalanceParams);

                e.Result = true;
            }
            catch (WritingException ex)
            {
                MessageView.Show(MessageView.Level.Error, ex.Message);
            }
            catch (Exception ex)
            {
                MessageView.Show(MessageView.Level.Error, ex.Message);
            }
        }

        /// <summary>
        /// Gestisce l'evento di fine elaborazione nel BackGroundWorker
        /// </summary>
        /// <param name="e">Il parametro che viene restituito in uscita dal BackGroundWorker</param>
        protected override void OnWorkCompleted(RunWorkerCompletedEventArgs e)
        {
            base.OnWorkCompleted(e);

            try
            {
                // Result is the boxed bool set in OnDoWorkBackground, so ToString gives "True" or
                // "False" for bool.Parse. With no selected companies there is no file to open.
                if (bool.Parse(e.Result.ToString()) && reportParams.Companies.Count > 0)
                {
                    // Defaults to the first company's file, replaced below by the file of the
                    // company whose code matches the current InfoSystem company name.
                    string spreadsheetFilePath = reportParams.Companies[0].OutputFile;
                    foreach (CheckVATItemsBalanceParams.Company company in reportParams.Companies)
                    {
                        if (company.CompanyCode == this.InfoSystemIstance.CompanyName)
                        {
                            spreadsheetFilePath = company.OutputFile;
                            break;
                        }
                    }

                    // The file may not exist, for example when one file was written for all
                    // companies; then nothing opens.
                    if (File.Exists(spreadsheetFilePath))
                    {
                        // Opens the PDF with the shell's associated application; an error is shown
                        // through the catch below.
                        Process.Start(spreadsheetFilePath);
                    }
                }
            }
            catch (Exception ex)
            {
              MessageView.Show(MessageView.Level.Error, ex.Message);
            }
        }
		#endregion

        #region Component Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        ///
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Frees designer components only on an explicit dispose; the base form then releases
            // its own resources.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        /// <summary>
        ///	Required method for Designer support - do not modify
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            this.alrilixChekOneFileForAllCompanies = new BelriVel.Framework.BaseControls.AlrilixCheckEdit();
            this.lblPrintedLines = new System.Windows.Forms.Label();
            this.alrilixComboBoxPrintedLines = new BelriVel.Framework.ListControls.AlrilixComboBox();
            this.alrilixCheckPrintVATBalanceRows = new BelriVel.Framework.BaseControls.AlrilixCheckEdit();
            this.btSelectOnlyNotPrintedCompany = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixIntEditYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCompanies)).BeginInit();
            this.gbButtons.SuspendLayout();
            this.groupBoxCompanies.SuspendLayout();
            this.tabPParameters.SuspendLayout();
            this.tabParameters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixChekOneFileForAllCompanies)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixComboBoxPrintedLines)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCheckPrintVATBalanceRows)).BeginInit();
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
            appearance34.AlphaLevel = ((short)(125));
            appearance34.BackColor = System.Drawing.Color.White;
            appearance34.BackColorAlpha = Infragistics.Win.Alpha.Opaque;
            appearance34.BackColorDisabled = System.Drawing.SystemColors.ButtonFace;
            appearance34.ForeColor = System.Drawing.Color.Black;
            appearance34.ForeColorDisabled = System.Drawing.Color.Black;
            appearance34.ForegroundAlpha = Infragistics.Win.Alpha.Transparent;
            this.gridCompanies.DisplayLayout.Override.CellAppearance = appearance34;
            appearance32.BackColor = System.Drawing.Color.Azure;
            this.gridCompanies.DisplayLayout.Override.RowAlternateAppearance = appearance32;
            appearance31.BackColor = System.Drawing.Color.White;
            this.gridCompanies.DisplayLayout.Override.RowAppearance = appearance31;
            this.gridCompanies.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.gridCompanies.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridCompanies.IsEditable = Infragistics.Win.DefaultableBoolean.Default;
            this.gridCompanies.Location = new System.Drawing.Point(3, 16);
            this.gridCompanies.MasterBindingSource = null;
            this.gridCompanies.MasterDataMember = null;
            this.gridCompanies.Name = "gridCompanies";
            this.gridCompanies.SaveLayout = true;
            this.gridCompanies.Size = new System.Drawing.Size(593, 172);
            this.gridCompanies.TabIndex = 30;
            this.gridCompanies.Text = "alrilixUltraGrid1";
            // 
            // gbButtons
            // 
            this.gbButtons.Controls.Add(this.btSelectOnlyNotPrintedCompany);
            this.gbButtons.Location = new System.Drawing.Point(3, 194);
            this.gbButtons.Size = new System.Drawing.Size(599, 45);
            this.gbButtons.Controls.SetChildIndex(this.btSelectOnlyNotPrintedCompany, 0);
            this.gbButtons.Controls.SetChildIndex(this.btSelectAllCompanies, 0);
            this.gbButtons.Controls.SetChildIndex(this.btDeselectAllCompanies, 0);
            // 
            // groupBoxCompanies
            // 
            this.groupBoxCompanies.Size = new System.Drawing.Size(599, 191);
            // 
            // btExecute
            // 
            this.btExecute.Location = new System.Drawing.Point(446, 276);
            // 
            // tabPParameters
            // 
            this.tabPParameters.Controls.Add(this.alrilixCheckPrintVATBalanceRows);
            this.tabPParameters.Controls.Add(this.alrilixComboBoxPrintedLines);
            this.tabPParameters.Controls.Add(this.lblPrintedLines);
            this.tabPParameters.Controls.Add(this.alrilixChekOneFileForAllCompanies);
            this.tabPParameters.Size = new System.Drawing.Size(605, 242);
            this.tabPParameters.Controls.SetChildIndex(this.alrilixChekOneFileForAllCompanies, 0);
            this.tabPParameters.Controls.SetChildIndex(this.lblPrintedLines, 0);
            this.tabPParameters.Controls.SetChildIndex(this.alrilixComboBoxPrintedLines, 0);
            this.tabPParameters.Controls.SetChildIndex(this.alrilixCheckPrintVATBalanceRows, 0);
            // 
            // tabParameters
            // 
            this.tabParameters.Size = new System.Drawing.Size(613, 268);
            // 
            // progressElaboration
            // 
            this.progressElaboration.Location = new System.Drawing.Point(9, 305);
            this.progressElaboration.Size = new System.Drawing.Size(605, 24);
            // 
            // alrilixChekOneFileForAllCompanies
            // 
            this.alrilixChekOneFileForAllCompanies.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.alrilixChekOneFileForAllCompanies.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixChekOneFileForAllCompanies.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixChekOneFileForAllCompanies.Location = new System.Drawing.Point(19, 79);
            this.alrilixChekOneFileForAllCompanies.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.alrilixChekOneFileForAllCompanies.MasterBindingSource = null;
            this.alrilixChekOneFileForAllCompanies.MasterDataMember = null;
            this.alrilixChekOneFileForAllCompanies.Name = "alrilixChekOneFileForAllCompanies";
            this.alrilixChekOneFileForAllCompanies.SelectionLength = 0;
            this.alrilixChekOneFileForAllCompanies.Size = new System.Drawing.Size(194, 20);
            this.alrilixChekOneFileForAllCompanies.TabIndex = 0;
            this.alrilixChekOneFileForAllCompanies.Text = "Unica stampa per tutte le aziende";
            this.alrilixChekOneFileForAllCompanies.Visible = false;
            // 
            // lblPrintedLines
            // 
            this.lblPrintedLines.AutoSize = true;
            this.lblPrintedLines.Location = new System.Drawing.Point(16, 52);
            this.lblPrintedLines.Name = "lblPrintedLines";
            this.lblPrintedLines.Size = new System.Drawing.Size(83, 13);
            this.lblPrintedLines.TabIndex = 10;
            this.lblPrintedLines.Text = "Righe in stampa";
            // 
            // alrilixComboBoxPrintedLines
            // 
            appearance39.BackColor = System.Drawing.SystemColors.Window;
            appearance39.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixComboBoxPrintedLines.Appearance = appearance39;
            this.alrilixComboBoxPrintedLines.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixComboBoxPrintedLines.DisplayMember = "Description";
            this.alrilixComboBoxPrintedLines.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixComboBoxPrintedLines.ForeColor = System.Drawing.SystemColors.WindowText;
            valueListItem1.DataValue = "Solo righe valorizzate";
            valueListItem2.DataValue = "Tutte";
            this.alrilixComboBoxPrintedLines.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.alrilixComboBoxPrintedLines.Location = new System.Drawing.Point(129, 52);
            this.alrilixComboBoxPrintedLines.MasterBindingSource = null;
            this.alrilixComboBoxPrintedLines.MasterDataMember = null;
            this.alrilixComboBoxPrintedLines.Name = "alrilixComboBoxPrintedLines";
            this.alrilixComboBoxPrintedLines.Size = new System.Drawing.Size(194, 21);
            this.alrilixComboBoxPrintedLines.SyncWithCurrencyManager = false;
            this.alrilixComboBoxPrintedLines.TabIndex = 11;
            this.alrilixComboBoxPrintedLines.ValueMember = "Value";
            // 
            // alrilixCheckPrintVATBalanceRows
            // 
            this.alrilixCheckPrintVATBalanceRows.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.alrilixCheckPrintVATBalanceRows.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixCheckPrintVATBalanceRows.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixCheckPrintVATBalanceRows.Location = new System.Drawing.Point(19, 103);
            this.alrilixCheckPrintVATBalanceRows.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.alrilixCheckPrintVATBalanceRows.MasterBindingSource = null;
            this.alrilixCheckPrintVATBalanceRows.MasterDataMember = null;
            this.alrilixCheckPrintVATBalanceRows.Name = "alrilixCheckPrintVATBalanceRows";
            this.alrilixCheckPrintVATBalanceRows.SelectionLength = 0;
            this.alrilixCheckPrintVATBalanceRows.Size = new System.Drawing.Size(194, 20);
            this.alrilixCheckPrintVATBalanceRows.TabIndex = 13;
            this.alrilixCheckPrintVATBalanceRows.Text = "Stampa dettaglio saldi IVA";
            // 
            // btSelectOnlyNotPrintedCompany
            // 
            this.btSelectOnlyNotPrintedCompany.Location = new System.Drawing.Point(366, 16);
            this.btSelectOnlyNotPrintedCompany.Name = "btSelectOnlyNotPrintedCompany";
            this.btSelectOnlyNotPrintedCompany.Size = new System.Drawing.Size(227, 23);
            this.btSelectOnlyNotPrintedCompany.TabIndex = 29;
            this.btSelectOnlyNotPrintedCompany.Text = "Seleziona solo aziende da stampare";
            this.btSelectOnlyNotPrintedCompany.UseVisualStyleBackColor = true;
            // 
            // CheckVATItemsBalanceForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(622, 341);
            this.Name = "CheckVATItemsBalanceForm";
            this.Text = "Stampa voci-saldi clienti/fornitori";
            ((System.ComponentModel.ISupportInitialize)(this.alrilixIntEditYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCompanies)).EndInit();
            this.gbButtons.ResumeLayout(false);
            this.groupBoxCompanies.ResumeLayout(false);
            this.tabPParameters.ResumeLayout(false);
            this.tabPParameters.PerformLayout();
            this.tabParameters.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.alrilixChekOneFileForAllCompanies)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixComboBoxPrintedLines)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCheckPrintVATBalanceRows)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
