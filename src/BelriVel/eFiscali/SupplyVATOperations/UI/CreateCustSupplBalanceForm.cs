/*
 * Collects the options for producing customer and supplier balance files for a set of selected
 * companies, then runs the generation through the base form's background worker. OnLoad opens a
 * cloned connection, copies the InfoSystem and fills the supply type, month and quarter combos
 * from enums. OnRunElaboration asks a factory for the generator that matches the chosen supply
 * type and hooks its cancel and progress events. CreateDoWorkArgument packs the year and the
 * selected companies. OnDoWorkBackground runs the generator, which writes into the shared report
 * manager, and OnWorkCompleted shows that report or a cancellation message. The cloned connection
 * stays open until the form actually closes.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.Connections;
using BelriVel.Framework.Enums;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.ListControls;
using BelriVel.Framework.Serialization;
using BelriVel.eFiscali.Environment;
using BelriVel.eFiscali.Messages;
using BelriVel.eFiscali.ObjectsLibrary;
using BelriVel.eFiscali.ObjectsLibrary.Elaborations;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.SharedObjects.UI;
using BelriVel.eFiscali.SupplyVATOperations.BS;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTabControl;
using UltraInfragistics = Infragistics.Win;

namespace BelriVel.eFiscali.SupplyVATOperations.UI
{
	/// <summary>
	/// Form per la generazione dei file saldi Clienti / Fornitori
	/// </summary>
    public partial class CreateCustSupplBalanceForm : CompaniesElaborationForm
	{
		/// <summary>
		/// Generator for the current run, created anew in OnRunElaboration; when the factory
		/// returns null, the run is cancelled.
		/// </summary>
		private IVATBalanceCustSuppl	vatBalanceCustSuppl;
		/// <summary>
		/// Collects the journal of processed files. CreateDoWorkArgument replaces it with a new
		/// one, the background work fills it, and OnWorkCompleted displays it.
		/// </summary>
		private ReportResultManager		repResMgr;
		/// <summary>
		/// Separate connection handed to the generator so the background work does not share the
		/// form's own connection.
		/// </summary>
		private Connection				cnnClone;
		private InfoSystem				infoSystemClone;

		#region Constructors

		public CreateCustSupplBalanceForm() : base()
		{
			InitializeComponent();
		}

		/// <param name="connection"></param>
		/// <param name="infoSystem"></param>
		public CreateCustSupplBalanceForm(Connection connection, InfoSystem infoSystem) : base(connection, infoSystem)
		{
			InitializeComponent();
		}

		#endregion

		#region override

		/// <summary>
		/// Evento di Load della form
		/// </summary>
		/// <param name="e"></param>
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);

			// Clono la connessione e il's InfoSystem;
			// Il clone servirà per l'elaborazione File
			// per il thread background
			cnnClone = new Connection(this.ConnectionIstance);
			cnnClone.Open();
			// Building the copy from the XML that SaveXML returns gives the generator its own
			// InfoSystem object, distinct from the form's instance.
			infoSystemClone = new InfoSystem(this.InfoSystemInstance.SaveXML());

			// Starts empty; CreateDoWorkArgument replaces it before each run.
			repResMgr = new ReportResultManager();

			// Inizializzo combo ElectronicSupplyType
			EnumManager enumMgr = new EnumManager(typeof(ElectronicSupplyType), this.InfoSystemIstance.WorkingCulture);
			alrilixComboBoxElectronicSupplyType.DataSource = enumMgr;
			alrilixComboBoxElectronicSupplyType.DisplayMember = "Description";
			alrilixComboBoxElectronicSupplyType.ValueMember = "Value";
			alrilixComboBoxElectronicSupplyType.SelectedIndex = 0;
		
			// Inizializzo combo Mesi
			enumMgr = new EnumManager(typeof(GenericMonth), this.InfoSystemIstance.WorkingCulture);
			alrilixComboBoxMonth.DataSource = enumMgr;
			alrilixComboBoxMonth.DisplayMember = "Description";
			alrilixComboBoxMonth.ValueMember = "Value";
			alrilixComboBoxMonth.SelectedIndex = 0;
			
			// Inizializzo combo Trimestre
			 enumMgr = new EnumManager(typeof(GenericQuarter), this.InfoSystemIstance.WorkingCulture);
			alrilixComboBoxQuarter.DataSource = enumMgr;
			alrilixComboBoxQuarter.DisplayMember = "Description";
			alrilixComboBoxQuarter.ValueMember = "Value";
			alrilixComboBoxQuarter.SelectedIndex = 0;
			
			// The supply type stays at the first entry selected above, and OnRunElaboration reads
			// this value to choose the generator.
			alrilixComboBoxElectronicSupplyType.ReadOnly = true;
		}

		/// <summary>
		/// Evento di Closing della form
		/// </summary>
		/// <param name="e"></param>
		protected override void OnClosing(CancelEventArgs e)
		{
			base.OnClosing (e);
			
			// Rilascio oggetti
			if (cnnClone != null && !e.Cancel)
			{
				// The connection is closed only if the closing goes ahead, so a cancelled close
				// leaves it usable for later runs.
				cnnClone.Close();
			}
		}

		/// <summary>
		/// Restituisco l'oggetto di configurazione dell'elaborazione
		/// </summary>
		/// <returns>Oggetto</returns>
		protected override object CreateDoWorkArgument()
		{
			// Creo il parametro
			CreateCustSupplBalancesParameters param = new CreateCustSupplBalancesParameters();

			// Creo il report result manager che a fine lavorazione mostrerò
			// e dovrà contere i jornal dei file processati (sia OK, sia WARNING, sia ERROR)
			repResMgr = new ReportResultManager();

			// Popolo l'elenco con le aziende selezionate
			param.VatYear = GlobalParam.Instance.CurrentYear;
			// The year comes from GlobalParam's current year, and the company codes come from the
			// base form's selection.
			ReadOnlyCollection<string> companiesToProcess = this.GetAllSelectedCompanies();
			param.AddCompanies(companiesToProcess);

			return param;
		}

		/// <summary>
		/// Evento RunElaboration
		/// </summary>
		/// <param name="e">Argomenti</param>
		protected override void OnRunElaboration(RunElaborationEventArgs e)
		{
			// Creo l'elaborazione
			vatBalanceCustSuppl = VATBalanceCustSupplFactory.Create(cnnClone, infoSystemClone, (ElectronicSupplyType)(alrilixComboBoxElectronicSupplyType.Value));

			// A null result means no generator exists for the chosen type; setting e.Cancel stops
			// the run, but the base handler is still called below.
			if (vatBalanceCustSuppl != null)
			{
				// Eventi di Progress e Cancel
				vatBalanceCustSuppl.CreateCustSupplBalancesCancel		+=new CreateCustSupplBalancesCancelEventHandler(vatBalanceCustSuppl_CreateCustSupplBalancesCancel);
				// The handlers are attached to the new generator object created for this run.
				vatBalanceCustSuppl.CreateCustSupplBalancesProgress		+=new CreateCustSupplBalancesProgressEventHandler(vatBalanceCustSuppl_CreateCustSupplBalancesProgress);
			}
			else
				e.Cancel = true;

			// Magari ci possono essere eventi di Progress e Cancel nella classe base
			base.OnRunElaboration (e);
		}
		/// <summary>
		/// Receives progress notifications but does nothing with them.
		/// </summary>
		void vatBalanceCustSuppl_CreateCustSupplBalancesProgress(CreateCustSupplBalancesProgressEventArgs args)
		{
		}
		void vatBalanceCustSuppl_CreateCustSupplBalancesCancel(CreateCustSupplBalancesCancelEventArgs args)
		{
			// The generator raises this event to ask whether to stop; copying the worker's
			// CancellationPending lets a stop request from the user end the generation.
			args.CancelOperation = this.bgwElaborationBase.CancellationPending;
		}

		/// <summary>
		/// Evento DoWorkBackground
		/// </summary>
		/// <param name="e">Argomenti</param>
		protected override void OnDoWorkBackground(DoWorkEventArgs e)
		{
			// Recupero parametri
			CreateCustSupplBalancesParameters args = (CreateCustSupplBalancesParameters)e.Argument;

			// Creo i files
			vatBalanceCustSuppl.CreateCustSupplBalances(args, repResMgr);

			// The base handler runs only after CreateCustSupplBalances has returned, so by then
			// the report manager holds every journal entry.
			base.OnDoWorkBackground (e);
		}

		/// <summary>
		/// Evento WorkCompleted
		/// </summary>
		/// <param name="e">Argomenti</param>
		protected override void OnWorkCompleted(RunWorkerCompletedEventArgs e)
		{
			base.OnWorkCompleted (e);

			// The flag set by the base form decides between showing the report and telling the
			// user the operation was interrupted.
			if (!base.operationCancelByUser)
			{
				// Mostro il raport dei file elaborati
				MessagesLogListDisplayForm dlg = new MessagesLogListDisplayForm(repResMgr, null);
				// The dialog is shown without being modal, so it stays open alongside this form.
				dlg.Show();
			}
			else
				MessageBox.Show("Operazione interrotta dall'utente.");
		}

        #endregion
               
        #region Eventi
        private void comboBoxElectronicSupplyType_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // YearlyBalance locks the month and quarter combos, and
            // CompilationUnsuitMonthlyBalance unlocks them; any other value leaves their state as
            // it was.
            switch ((ElectronicSupplyType)alrilixComboBoxElectronicSupplyType.Value)
            {
                case ElectronicSupplyType.YearlyBalance:

                    alrilixComboBoxMonth.ReadOnly = true;
                    alrilixComboBoxQuarter.ReadOnly = true;

                    break;

                case ElectronicSupplyType.CompilationUnsuitMonthlyBalance:

                    alrilixComboBoxMonth.ReadOnly = false;
                    alrilixComboBoxQuarter.ReadOnly = false;

                    break;                
            }
        }

        #endregion

        #region Components

        private AlrilixComboBox alrilixComboBoxElectronicSupplyType;
        private AlrilixComboBox alrilixComboBoxMonth;
        private AlrilixComboBox alrilixComboBoxQuarter;
        private Label lblElectronicSupplyType;
        private Label alrilixLabelQuarter;
        private Label alrilixLabelMonth;

        private System.ComponentModel.IContainer components;

		/// <param name="disposing"></param>
		protected override void Dispose( bool disposing )
		{
			// Designer components are released only on an explicit Dispose; on the finalizer path,
			// only the base form cleans up.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Designer layout: places the three combos and their labels on the parameters tab, adjusts
		/// the inherited grid and buttons, and hooks SelectionChangeCommitted.
		/// </summary>
		private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            this.alrilixComboBoxElectronicSupplyType = new BelriVel.Framework.ListControls.AlrilixComboBox();
            this.lblElectronicSupplyType = new System.Windows.Forms.Label();
            this.alrilixLabelMonth = new System.Windows.Forms.Label();
            this.alrilixLabelQuarter = new System.Windows.Forms.Label();
            this.alrilixComboBoxMonth = new BelriVel.Framework.ListControls.AlrilixComboBox();
            this.alrilixComboBoxQuarter = new BelriVel.Framework.ListControls.AlrilixComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixIntEditYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCompanies)).BeginInit();
            this.gbButtons.SuspendLayout();
            this.groupBoxCompanies.SuspendLayout();
            this.tabPParameters.SuspendLayout();
            this.tabParameters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixComboBoxElectronicSupplyType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixComboBoxMonth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixComboBoxQuarter)).BeginInit();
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
            appearance1.BackColorAlpha = Infragistics.Win.Alpha.Opaque;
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
            this.gridCompanies.Size = new System.Drawing.Size(642, 153);
            this.gridCompanies.TabIndex = 30;
            this.gridCompanies.Text = "alrilixUltraGrid1";
            // 
            // gbButtons
            // 
            this.gbButtons.Location = new System.Drawing.Point(3, 175);
            this.gbButtons.Size = new System.Drawing.Size(648, 45);
            // 
            // groupBoxCompanies
            // 
            this.groupBoxCompanies.Size = new System.Drawing.Size(648, 172);
            // 
            // btExecute
            // 
            this.btExecute.Location = new System.Drawing.Point(497, 265);
            // 
            // tabPParameters
            // 
            this.tabPParameters.Controls.Add(this.alrilixComboBoxQuarter);
            this.tabPParameters.Controls.Add(this.alrilixComboBoxMonth);
            this.tabPParameters.Controls.Add(this.alrilixLabelQuarter);
            this.tabPParameters.Controls.Add(this.alrilixLabelMonth);
            this.tabPParameters.Controls.Add(this.lblElectronicSupplyType);
            this.tabPParameters.Controls.Add(this.alrilixComboBoxElectronicSupplyType);
            this.tabPParameters.Size = new System.Drawing.Size(654, 223);
            this.tabPParameters.Controls.SetChildIndex(this.alrilixComboBoxElectronicSupplyType, 0);
            this.tabPParameters.Controls.SetChildIndex(this.lblElectronicSupplyType, 0);
            this.tabPParameters.Controls.SetChildIndex(this.alrilixLabelMonth, 0);
            this.tabPParameters.Controls.SetChildIndex(this.alrilixLabelQuarter, 0);
            this.tabPParameters.Controls.SetChildIndex(this.alrilixComboBoxMonth, 0);
            this.tabPParameters.Controls.SetChildIndex(this.alrilixComboBoxQuarter, 0);
            // 
            // tabParameters
            // 
            this.tabParameters.Size = new System.Drawing.Size(662, 249);
            // 
            // progressElaboration
            // 
            this.progressElaboration.Size = new System.Drawing.Size(662, 20);
            // 
            // alrilixComboBoxElectronicSupplyType
            // 
            appearance4.BackColor = System.Drawing.SystemColors.Window;
            appearance4.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixComboBoxElectronicSupplyType.Appearance = appearance4;
            this.alrilixComboBoxElectronicSupplyType.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixComboBoxElectronicSupplyType.DisplayMember = "Description";
            this.alrilixComboBoxElectronicSupplyType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixComboBoxElectronicSupplyType.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixComboBoxElectronicSupplyType.Location = new System.Drawing.Point(159, 52);
            this.alrilixComboBoxElectronicSupplyType.MasterBindingSource = null;
            this.alrilixComboBoxElectronicSupplyType.MasterDataMember = null;
            this.alrilixComboBoxElectronicSupplyType.Name = "alrilixComboBoxElectronicSupplyType";
            this.alrilixComboBoxElectronicSupplyType.Size = new System.Drawing.Size(197, 21);
            this.alrilixComboBoxElectronicSupplyType.SyncWithCurrencyManager = false;
            this.alrilixComboBoxElectronicSupplyType.TabIndex = 20;
            this.alrilixComboBoxElectronicSupplyType.ValueMember = "Value";
            this.alrilixComboBoxElectronicSupplyType.SelectionChangeCommitted += new System.EventHandler(this.comboBoxElectronicSupplyType_SelectionChangeCommitted);
            // 
            // lblElectronicSupplyType
            // 
            this.lblElectronicSupplyType.AutoSize = true;
            this.lblElectronicSupplyType.Location = new System.Drawing.Point(18, 57);
            this.lblElectronicSupplyType.Name = "lblElectronicSupplyType";
            this.lblElectronicSupplyType.Size = new System.Drawing.Size(127, 13);
            this.lblElectronicSupplyType.TabIndex = 22;
            this.lblElectronicSupplyType.Text = "Tipo Fornitura Telematica";
            // 
            // alrilixLabelMonth
            // 
            this.alrilixLabelMonth.AutoSize = true;
            this.alrilixLabelMonth.Location = new System.Drawing.Point(18, 81);
            this.alrilixLabelMonth.Name = "alrilixLabelMonth";
            this.alrilixLabelMonth.Size = new System.Drawing.Size(33, 13);
            this.alrilixLabelMonth.TabIndex = 23;
            this.alrilixLabelMonth.Text = "Mese";
            // 
            // alrilixLabelQuarter
            // 
            this.alrilixLabelQuarter.AutoSize = true;
            this.alrilixLabelQuarter.Location = new System.Drawing.Point(18, 106);
            this.alrilixLabelQuarter.Name = "alrilixLabelQuarter";
            this.alrilixLabelQuarter.Size = new System.Drawing.Size(50, 13);
            this.alrilixLabelQuarter.TabIndex = 25;
            this.alrilixLabelQuarter.Text = "Trimestre";
            // 
            // alrilixComboBoxMonth
            // 
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixComboBoxMonth.Appearance = appearance5;
            this.alrilixComboBoxMonth.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixComboBoxMonth.DisplayMember = "Description";
            this.alrilixComboBoxMonth.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixComboBoxMonth.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixComboBoxMonth.Location = new System.Drawing.Point(159, 79);
            this.alrilixComboBoxMonth.MasterBindingSource = null;
            this.alrilixComboBoxMonth.MasterDataMember = null;
            this.alrilixComboBoxMonth.Name = "alrilixComboBoxMonth";
            this.alrilixComboBoxMonth.Size = new System.Drawing.Size(144, 21);
            this.alrilixComboBoxMonth.SyncWithCurrencyManager = false;
            this.alrilixComboBoxMonth.TabIndex = 26;
            this.alrilixComboBoxMonth.ValueMember = "Value";
            // 
            // alrilixComboBoxQuarter
            // 
            appearance6.BackColor = System.Drawing.SystemColors.Window;
            appearance6.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixComboBoxQuarter.Appearance = appearance6;
            this.alrilixComboBoxQuarter.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixComboBoxQuarter.DisplayMember = "Description";
            this.alrilixComboBoxQuarter.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixComboBoxQuarter.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixComboBoxQuarter.Location = new System.Drawing.Point(159, 106);
            this.alrilixComboBoxQuarter.MasterBindingSource = null;
            this.alrilixComboBoxQuarter.MasterDataMember = null;
            this.alrilixComboBoxQuarter.Name = "alrilixComboBoxQuarter";
            this.alrilixComboBoxQuarter.Size = new System.Drawing.Size(144, 21);
            this.alrilixComboBoxQuarter.SyncWithCurrencyManager = false;
            this.alrilixComboBoxQuarter.TabIndex = 27;
            this.alrilixComboBoxQuarter.ValueMember = "Value";
            // 
            // CreateCustSupplBalanceForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(671, 326);
            this.Name = "CreateCustSupplBalanceForm";
            this.Text = "Genera saldi clienti/fornitori";
            ((System.ComponentModel.ISupportInitialize)(this.alrilixIntEditYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCompanies)).EndInit();
            this.gbButtons.ResumeLayout(false);
            this.groupBoxCompanies.ResumeLayout(false);
            this.tabPParameters.ResumeLayout(false);
            this.tabPParameters.PerformLayout();
            this.tabParameters.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.alrilixComboBoxElectronicSupplyType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixComboBoxMonth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixComboBoxQuarter)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion
	}
}
