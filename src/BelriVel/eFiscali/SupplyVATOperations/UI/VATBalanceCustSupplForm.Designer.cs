using System;
using System.Windows.Forms;

namespace BelriVel.eFiscali.SupplyVATOperations.UI
{
    public class VATBalanceCustSupplForm : VATBalanceCustSupplTypedForm
    {
        private const string VATRowType = "RowType";
        private const string VATVATCode = "VATCode";
        private const string VATImportedVATTaxable = "ImportedVATTaxable";
        private const string VATImportedVATAmount = "ImportedVATAmount";
        private const string RsnRowType = "RowType";
        private const string RsnReasonCode = "ReasonCode";

        /// <summary>
        /// Variabile di progettazione richiesta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelCompanyCode;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditCompanyCode;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditCompanyName;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelVATYear;
        private BelriVel.Framework.BaseControls.AlrilixNumericEdit alrilixNumericEditVATYear;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelSourceApplType;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelLocationCode;
        private BelriVel.Framework.ListControls.AlrilixComboBox alrilixComboBoxSourceApplType;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditLocationName;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditLocationCode;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelCustSupplType;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelCustSupplCode;
        private BelriVel.Framework.ListControls.AlrilixComboBox alrilixComboBoxCustSupplType;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditCustSupplCode;
        private System.Windows.Forms.TabControl tabControlVATBalanceCustSupplDetails;
        private System.Windows.Forms.TabPage tabPageVATAttachmentBalanceCustSupplVATRows;
        private System.Windows.Forms.TabPage tabPageVATAttachmentBalanceCustSupplItemRows;

        #region Form costruttori e inizializzazioni
        /// <summary>
        /// Form costruttore senza parametri
        /// </summary>
        public VATBalanceCustSupplForm()
            : this(null, null)
        {
        }

        /// <summary>
        /// Form costuttore con parametri: si trata di una form di documento per gestire la chiamata al costruttore di
        /// documenti utilizzato dal DLL di framework
        /// </summary>
        /// <param name="connection">Connessione in ingresso</param>
        /// <param name="infoSystem">Sistema informativo corrente</param>
        public VATBalanceCustSupplForm(BelriVel.Framework.Connections.Connection connection, BelriVel.Framework.AlrilixSystem.InfoSystem infoSystem)
            : base(connection, infoSystem)
        {
            InitializeComponent();
        }
        #endregion Form costruttori e inizializzazioni

        public override string Identity
        {
            get
            {
                return "BelriVel.eFiscali.SupplyVATOperations.UI.VATBalanceCustSupplForm";
            }
        }

        #region Inizializzazioni e gestioni degli stati
        /// <summary>
        /// Overridable di inizializzazione della form
        /// </summary>
        /// <param name="conn">Connessione in ingresso</param>
        /// <param name="info">Info di sistema globale del framework</param>
        protected override void CustomInitialize(BelriVel.Framework.Connections.Connection conn, BelriVel.Framework.AlrilixSystem.InfoSystem info)
        {
           base.CustomInitialize(conn, info);
           ((BelriVel.Framework.BaseBusinessStateFull.IBusinessStateFullEventsObsolete)BusinessStateFullInstance).ChangedDocument += new BelriVel.Framework.BaseBusinessStateFull.DocumentChangedEventHandler(BusinessStateFullInstance_ChangedDocument); 
           // il numero totale dei documenti segue i documenti manuali cambiati nelle righe per causale
           BusinessStateFullInstance.MappingFieldChanged += delegate { foreach (Binding binding in this.alrilixNumericEditTotRowDocCalcField.DataBindings) binding.ReadValue(); };
        }

        /// <summary>
        /// Overridable di inizializzazione della form (viene chiamato ogni volta che si passa da uno stato ad un altro)
        /// </summary>
        /// <param name="sourceOperation">Operazione richiesta in ingresso</param>
        protected override void ManageCurrentStateForm(BelriVel.Framework.BasePresentations.BaseForm.RequestedOperation sourceOperation)
        {
            base.ManageCurrentStateForm(sourceOperation);

            switch (sourceOperation)
            {
                case BelriVel.Framework.BasePresentations.BaseForm.RequestedOperation.SearchingRequest:
                case BelriVel.Framework.BasePresentations.BaseForm.RequestedOperation.Insert:
                    {
                          alrilixTextEditCompanyCode.ReadOnly = true;
                          alrilixNumericEditVATYear.ReadOnly = true;
                          alrilixComboBoxSourceApplType.Focus();
                          break;
                    }
            }
        }

        /// <summary>
        /// OverRide del Load della form
        /// </summary>
        /// <param name="e">Evento di Load</param>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            this.DisableVisibleVATRowsKeyFields();
            this.DisableVisibleRsnRowsKeyFields();

            this.gridVatRows.DisplayLayout.Bands[0].Columns["VatTaxableSummery"].Hidden = false;
            this.gridVatRows.DisplayLayout.Bands[0].Columns["VatAmountSummery"].Hidden = false;

            this.gridVatRows.DisplayLayout.Bands[0].Columns[VATImportedVATTaxable].CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            this.gridVatRows.DisplayLayout.Bands[0].Columns[VATImportedVATAmount].CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;

            this.gridVatRows.DisplayLayout.Bands[0].Columns["VatTaxableSummery"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            this.gridVatRows.DisplayLayout.Bands[0].Columns["VatAmountSummery"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;

            this.gridVatRows.DisplayLayout.Bands[0].Columns["VatAmountSummery"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            this.gridVatRows.DisplayLayout.Bands[0].Columns["VATCodeCode_VATName"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;

            this.gridAccountingReasons.DisplayLayout.Bands[0].Columns["TotalDocumentsNumber"].Hidden = false;
            this.gridAccountingReasons.DisplayLayout.Bands[0].Columns["TotalDocumentsNumber"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;

            this.gridAccountingReasons.DisplayLayout.Bands[0].Columns["ImportedNumber"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            this.gridAccountingReasons.DisplayLayout.Bands[0].Columns["AccountingRsn_ReasonName"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;

            this.tabControlVATBalanceCustSupplDetails.SelectedIndexChanged += new EventHandler(tabControlVATBalanceCustSupplDetails_SelectedIndexChanged);
        }
        /// <summary>
        /// Evento di change del documento  
        /// </summary>
        /// <param name="sender">BusinessStateFullInstance</param>
        /// <param name="e">DocumentChangeEventArgsBase</param>
        private void BusinessStateFullInstance_ChangedDocument(object sender, BelriVel.Framework.BaseBusinessStateFull.DocumentChangeEventArgsBase e)
        {
            this.DisableVisibleVATRowsKeyFields();
            this.DisableVisibleRsnRowsKeyFields();
            this.alrilixNumericEditTotRowDocCalcField.Enabled = false;
        }


        /// <summary>
        /// Escludo i key field (RowType e VATCode) dalle righe IVA visualizzate
        /// </summary>
        private void DisableVisibleVATRowsKeyFields()
        {
            if ((this.gridVatRows.Rows).Count > 0)
            {
                for (int i = 0; i < (this.gridVatRows.Rows).Count; i++)
                {
                    if (!this.gridVatRows.Rows[i].IsAddRow)
                    {
                        this.gridVatRows.Rows[i].Cells[VATRowType].Activation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
                        this.gridVatRows.Rows[i].Cells[VATVATCode].Activation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
                    }
                }
            }
        }
        /// <summary>
        /// Escludo i key field (RowType e ReasonCode) dalle righe causale contabile visualizzate
        /// </summary>
        private void DisableVisibleRsnRowsKeyFields()
        {
            if ((this.gridAccountingReasons.Rows).Count > 0)
            {
                for (int i = 0; i < (this.gridAccountingReasons.Rows).Count; i++)
                {
                    if (!this.gridAccountingReasons.Rows[i].IsAddRow)
                    {
                        this.gridAccountingReasons.Rows[i].Cells[RsnRowType].Activation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
                        this.gridAccountingReasons.Rows[i].Cells[RsnReasonCode].Activation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
                    }
                }
            }
        }   

        /// <summary>
        /// Evento di delete di una riga della griglia
        /// </summary>
        /// <param name="sender">Sorgente dell'evento</param> 
        /// <param name="e">DataGridViewRowCancelEventArgs dell'evento in corso</param> 
        private void baseGridVATAttachmentBalanceCustSupplVATRows_UserDeletingRow(object sender, System.Windows.Forms.DataGridViewRowCancelEventArgs e)
        {
            System.Windows.Forms.DataGridViewRow dtgRow = e.Row;
            if (Convert.ToDecimal(dtgRow.Cells[VATImportedVATTaxable].Value) != 0 ||
                Convert.ToDecimal(dtgRow.Cells[VATImportedVATAmount].Value) != 0)
            {
                e.Cancel = true;
                MessageBox.Show("Impossibile cancellare una riga importata");
            }
            else
            {
                this.StateFormManager.Editing();
            }
        }

        /// <summary>
        /// Evento di delete di una riga della griglia
        /// </summary>
        /// <param name="sender">Sorgente dell'evento</param> 
        /// <param name="e">DataGridViewRowCancelEventArgs dell'evento in corso</param> 
        private void baseGridVATAttachmentBalanceCustSupplItemRows_UserDeletingRow(object sender, System.Windows.Forms.DataGridViewRowCancelEventArgs e)
        {
            System.Windows.Forms.DataGridViewRow dtgRow = e.Row;
            if (Convert.ToInt32(dtgRow.Cells[2].Value) != 0)
            {
                e.Cancel = true;
                MessageBox.Show("Impossibile cancellare una riga importata");
            }
            else
            {
                this.StateFormManager.Editing();
            }
            
        }
        /// <summary>
        /// Evento di cambio della pagina selezionata
        /// </summary>
        /// <param name="sender">Sorgente dell'evento</param> 
        /// <param name="e">EventArgs dell'evento in corso</param> 
        private void tabControlVATBalanceCustSupplDetails_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (this.tabControlVATBalanceCustSupplDetails.SelectedIndex)
            {
                case 0:
                    this.DisableVisibleVATRowsKeyFields();
                    break;
                case 1:
                    this.DisableVisibleRsnRowsKeyFields();
                    break;
            }
        }

        
        #endregion Inizializzazioni e gestioni degli stati
	
        #region Clean up delle risorse in uso
		/// <summary> 
		/// Liberare le risorse in uso.
		/// </summary>
		/// <param name="disposing">Se è vero, libera le risorse gestite; in caso contrario, libera solo le risorse native.</param>
		protected override void Dispose( bool disposing )
		{
			if( disposing && (components != null) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}
        #endregion Clean up delle risorse in uso

        #region Codice generato da Progettazione Windows Form

        /// <summary> 
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare 
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("VATAttachmentBalanceCustSupplVATRows", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RowType");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VATCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CompanyCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CompanyGroupCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CustSupplCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CustSupplType");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LocationCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MadeDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MadeUser");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SourceApplType");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UpdateDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UpdateUser");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VATYear");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ManualVATAmount");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ManualVATTaxable");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ImportedVATAmount");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ImportedVATTaxable");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VatTaxableSummery");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VatAmountSummery");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VATCodeCode_VATName");
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("VATAttachmentBalanceCustSupplRsnRows", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CompanyCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CustSupplCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CompanyGroupCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CustSupplType");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ImportedNumber");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LocationCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MadeDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MadeUser");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ManualNumber");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ModelCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ReasonCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RowType");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SourceApplType");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UpdateDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UpdateUser");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VATYear");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TotalDocumentsNumber");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountingRsn_ReasonName");
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            this.alrilixLabelCompanyCode = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixTextEditCompanyCode = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixTextEditCompanyName = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixLabelVATYear = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixNumericEditVATYear = new BelriVel.Framework.BaseControls.AlrilixNumericEdit();
            this.alrilixLabelSourceApplType = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixComboBoxSourceApplType = new BelriVel.Framework.ListControls.AlrilixComboBox();
            this.alrilixComboBoxCustSupplType = new BelriVel.Framework.ListControls.AlrilixComboBox();
            this.alrilixLabelLocationCode = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixTextEditLocationCode = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixTextEditLocationName = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixLabelCustSupplType = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixLabelCustSupplCode = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixTextEditCustSupplCode = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixTextEditCustSupplName = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.tabControlVATBalanceCustSupplDetails = new System.Windows.Forms.TabControl();
            this.tabPageVATAttachmentBalanceCustSupplVATRows = new System.Windows.Forms.TabPage();
            this.gridVatRows = new BelriVel.Framework.GridControls.AlrilixUltraGrid();
            this.tabPageVATAttachmentBalanceCustSupplItemRows = new System.Windows.Forms.TabPage();
            this.gridAccountingReasons = new BelriVel.Framework.GridControls.AlrilixUltraGrid();
            this.alrilixNumericEditTotRowDocCalcField = new BelriVel.Framework.BaseControls.AlrilixNumericEdit();
            this.alrilixLabelTotRowDocCalcField = new BelriVel.Framework.BaseControls.AlrilixLabel();
            ((System.ComponentModel.ISupportInitialize)(this.businessBindingSource)).BeginInit();
            this.BaseForm_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.baseToolbarsManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditCompanyCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditCompanyName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixNumericEditVATYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixComboBoxSourceApplType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixComboBoxCustSupplType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditLocationCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditLocationName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditCustSupplCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditCustSupplName)).BeginInit();
            this.tabControlVATBalanceCustSupplDetails.SuspendLayout();
            this.tabPageVATAttachmentBalanceCustSupplVATRows.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridVatRows)).BeginInit();
            this.tabPageVATAttachmentBalanceCustSupplItemRows.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridAccountingReasons)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixNumericEditTotRowDocCalcField)).BeginInit();
            this.SuspendLayout();
            // 
            // businessBindingSource
            // 
            this.businessBindingSource.DataSource = typeof(BelriVel.eFiscali.SupplyVATOperations.BS.VATBalanceCustSupplBS);
            // 
            // BaseForm_Fill_Panel
            // 
            this.BaseForm_Fill_Panel.AutoSize = true;
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixLabelTotRowDocCalcField);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixNumericEditTotRowDocCalcField);
            this.BaseForm_Fill_Panel.Controls.Add(this.tabControlVATBalanceCustSupplDetails);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixTextEditCustSupplName);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixTextEditCustSupplCode);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixLabelCustSupplCode);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixComboBoxCustSupplType);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixLabelCustSupplType);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixTextEditLocationName);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixTextEditLocationCode);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixLabelLocationCode);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixComboBoxSourceApplType);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixLabelSourceApplType);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixNumericEditVATYear);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixLabelVATYear);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixTextEditCompanyName);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixTextEditCompanyCode);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixLabelCompanyCode);
            this.BaseForm_Fill_Panel.Location = new System.Drawing.Point(0, 46);
            this.BaseForm_Fill_Panel.Size = new System.Drawing.Size(792, 450);
            // 
            // documentStatusBar
            // 
            this.documentStatusBar.Location = new System.Drawing.Point(0, 496);
            this.documentStatusBar.Size = new System.Drawing.Size(792, 23);
            // 
            // baseToolbarsManager
            // 
            this.baseToolbarsManager.MenuSettings.ForceSerialization = true;
            this.baseToolbarsManager.ToolbarSettings.ForceSerialization = true;
            // 
            // alrilixLabelCompanyCode
            // 
            appearance1.FontData.BoldAsString = "True";
            this.alrilixLabelCompanyCode.Appearance = appearance1;
            this.alrilixLabelCompanyCode.AssociatedControl = this.alrilixTextEditCompanyCode;
            this.alrilixLabelCompanyCode.Location = new System.Drawing.Point(12, 46);
            this.alrilixLabelCompanyCode.Name = "alrilixLabelCompanyCode";
            this.alrilixLabelCompanyCode.Size = new System.Drawing.Size(169, 14);
            this.alrilixLabelCompanyCode.TabIndex = 0;
            this.alrilixLabelCompanyCode.Text = "Codice azienda";
            // 
            // alrilixTextEditCompanyCode
            // 
            appearance2.BackColor = System.Drawing.SystemColors.Window;
            appearance2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditCompanyCode.Appearance = appearance2;
            this.alrilixTextEditCompanyCode.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextEditCompanyCode.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "CompanyCode", true));
            this.alrilixTextEditCompanyCode.Enabled = false;
            this.alrilixTextEditCompanyCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextEditCompanyCode.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditCompanyCode.Location = new System.Drawing.Point(187, 46);
            this.alrilixTextEditCompanyCode.MasterBindingSource = null;
            this.alrilixTextEditCompanyCode.MasterDataMember = null;
            this.alrilixTextEditCompanyCode.MaxLength = 10;
            this.alrilixTextEditCompanyCode.Name = "alrilixTextEditCompanyCode";
            this.alrilixTextEditCompanyCode.Size = new System.Drawing.Size(100, 21);
            this.alrilixTextEditCompanyCode.TabIndex = 20;
            this.alrilixTextEditCompanyCode.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
            this.alrilixTextEditCompanyCode.ZeroFilled = false;
            // 
            // alrilixTextEditCompanyName
            // 
            appearance3.BackColor = System.Drawing.SystemColors.ButtonFace;
            appearance3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.alrilixTextEditCompanyName.Appearance = appearance3;
            this.alrilixTextEditCompanyName.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.alrilixTextEditCompanyName.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "Company_CompanyName", true));
            this.alrilixTextEditCompanyName.Enabled = false;
            this.alrilixTextEditCompanyName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextEditCompanyName.ForeColor = System.Drawing.SystemColors.ControlText;
            this.alrilixTextEditCompanyName.Location = new System.Drawing.Point(293, 46);
            this.alrilixTextEditCompanyName.MasterBindingSource = null;
            this.alrilixTextEditCompanyName.MasterDataMember = null;
            this.alrilixTextEditCompanyName.MaxLength = 0;
            this.alrilixTextEditCompanyName.Name = "alrilixTextEditCompanyName";
            this.alrilixTextEditCompanyName.ReadOnly = true;
            this.alrilixTextEditCompanyName.Size = new System.Drawing.Size(345, 21);
            this.alrilixTextEditCompanyName.TabIndex = 30;
            this.alrilixTextEditCompanyName.TabStop = false;
            this.alrilixTextEditCompanyName.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
            this.alrilixTextEditCompanyName.ZeroFilled = false;
            // 
            // alrilixLabelVATYear
            // 
            appearance29.FontData.BoldAsString = "True";
            this.alrilixLabelVATYear.Appearance = appearance29;
            this.alrilixLabelVATYear.AssociatedControl = this.alrilixNumericEditVATYear;
            this.alrilixLabelVATYear.Location = new System.Drawing.Point(12, 19);
            this.alrilixLabelVATYear.Name = "alrilixLabelVATYear";
            this.alrilixLabelVATYear.Size = new System.Drawing.Size(169, 14);
            this.alrilixLabelVATYear.TabIndex = 3;
            this.alrilixLabelVATYear.Text = "Anno";
            // 
            // alrilixNumericEditVATYear
            // 
            appearance31.BackColor = System.Drawing.SystemColors.ButtonFace;
            appearance31.ForeColor = System.Drawing.SystemColors.ControlText;
            this.alrilixNumericEditVATYear.Appearance = appearance31;
            this.alrilixNumericEditVATYear.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.alrilixNumericEditVATYear.CustomPromptChar = false;
            this.alrilixNumericEditVATYear.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "VATYear", true));
            this.alrilixNumericEditVATYear.DecimalSettingDependent = false;
            this.alrilixNumericEditVATYear.Enabled = false;
            this.alrilixNumericEditVATYear.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixNumericEditVATYear.ForeColor = System.Drawing.SystemColors.ControlText;
            this.alrilixNumericEditVATYear.InsertMode = true;
            this.alrilixNumericEditVATYear.Location = new System.Drawing.Point(187, 19);
            this.alrilixNumericEditVATYear.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixNumericEditVATYear.MaskInput = "-nnnnnnnnnnnnnn.nnnnnnn";
            this.alrilixNumericEditVATYear.MasterBindingSource = null;
            this.alrilixNumericEditVATYear.MasterDataMember = null;
            this.alrilixNumericEditVATYear.Name = "alrilixNumericEditVATYear";
            this.alrilixNumericEditVATYear.Nullable = true;
            this.alrilixNumericEditVATYear.NullText = null;
            this.alrilixNumericEditVATYear.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.alrilixNumericEditVATYear.PromptChar = ' ';
            this.alrilixNumericEditVATYear.ReadOnly = true;
            this.alrilixNumericEditVATYear.ShowDigitGroupingSymbol = false;
            this.alrilixNumericEditVATYear.Size = new System.Drawing.Size(100, 21);
            this.alrilixNumericEditVATYear.TabIndex = 10;
            this.alrilixNumericEditVATYear.TabStop = false;
            // 
            // alrilixLabelSourceApplType
            // 
            appearance32.FontData.BoldAsString = "True";
            this.alrilixLabelSourceApplType.Appearance = appearance32;
            this.alrilixLabelSourceApplType.Location = new System.Drawing.Point(12, 73);
            this.alrilixLabelSourceApplType.Name = "alrilixLabelSourceApplType";
            this.alrilixLabelSourceApplType.Size = new System.Drawing.Size(169, 14);
            this.alrilixLabelSourceApplType.TabIndex = 5;
            this.alrilixLabelSourceApplType.Text = "Applicazione di provenienza";
            // 
            // alrilixComboBoxSourceApplType
            // 
            appearance33.BackColor = System.Drawing.SystemColors.Window;
            appearance33.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixComboBoxSourceApplType.Appearance = appearance33;
            this.alrilixComboBoxSourceApplType.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixComboBoxSourceApplType.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "SourceApplType", true));
            this.alrilixComboBoxSourceApplType.DisplayMember = "Description";
            this.alrilixComboBoxSourceApplType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixComboBoxSourceApplType.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixComboBoxSourceApplType.Location = new System.Drawing.Point(187, 73);
            this.alrilixComboBoxSourceApplType.MasterBindingSource = null;
            this.alrilixComboBoxSourceApplType.MasterDataMember = null;
            this.alrilixComboBoxSourceApplType.Name = "alrilixComboBoxSourceApplType";
            this.alrilixComboBoxSourceApplType.Size = new System.Drawing.Size(184, 21);
            this.alrilixComboBoxSourceApplType.SyncWithCurrencyManager = false;
            this.alrilixComboBoxSourceApplType.TabIndex = 40;
            this.alrilixComboBoxSourceApplType.ValueMember = "Value";
            // 
            // alrilixComboBoxCustSupplType
            // 
            appearance34.BackColor = System.Drawing.SystemColors.Window;
            appearance34.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixComboBoxCustSupplType.Appearance = appearance34;
            this.alrilixComboBoxCustSupplType.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixComboBoxCustSupplType.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "CustSupplType", true));
            this.alrilixComboBoxCustSupplType.DisplayMember = "Description";
            this.alrilixComboBoxCustSupplType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixComboBoxCustSupplType.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixComboBoxCustSupplType.Location = new System.Drawing.Point(187, 127);
            this.alrilixComboBoxCustSupplType.MasterBindingSource = null;
            this.alrilixComboBoxCustSupplType.MasterDataMember = null;
            this.alrilixComboBoxCustSupplType.Name = "alrilixComboBoxCustSupplType";
            this.alrilixComboBoxCustSupplType.Size = new System.Drawing.Size(121, 21);
            this.alrilixComboBoxCustSupplType.SyncWithCurrencyManager = false;
            this.alrilixComboBoxCustSupplType.TabIndex = 70;
            this.alrilixComboBoxCustSupplType.ValueMember = "Value";
            // 
            // alrilixLabelLocationCode
            // 
            appearance36.FontData.BoldAsString = "True";
            this.alrilixLabelLocationCode.Appearance = appearance36;
            this.alrilixLabelLocationCode.AssociatedControl = this.alrilixTextEditLocationCode;
            this.alrilixLabelLocationCode.Location = new System.Drawing.Point(12, 100);
            this.alrilixLabelLocationCode.Name = "alrilixLabelLocationCode";
            this.alrilixLabelLocationCode.Size = new System.Drawing.Size(169, 14);
            this.alrilixLabelLocationCode.TabIndex = 7;
            this.alrilixLabelLocationCode.Text = "Sede";
            // 
            // alrilixTextEditLocationCode
            // 
            appearance35.BackColor = System.Drawing.SystemColors.Window;
            appearance35.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditLocationCode.Appearance = appearance35;
            this.alrilixTextEditLocationCode.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextEditLocationCode.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "LocationCode", true));
            this.alrilixTextEditLocationCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextEditLocationCode.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditLocationCode.Location = new System.Drawing.Point(187, 100);
            this.alrilixTextEditLocationCode.MasterBindingSource = null;
            this.alrilixTextEditLocationCode.MasterDataMember = null;
            this.alrilixTextEditLocationCode.MaxLength = 10;
            this.alrilixTextEditLocationCode.Name = "alrilixTextEditLocationCode";
            this.alrilixTextEditLocationCode.Size = new System.Drawing.Size(100, 21);
            this.alrilixTextEditLocationCode.TabIndex = 50;
            this.alrilixTextEditLocationCode.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
            this.alrilixTextEditLocationCode.ZeroFilled = false;
            // 
            // alrilixTextEditLocationName
            // 
            appearance37.BackColor = System.Drawing.SystemColors.ButtonFace;
            appearance37.ForeColor = System.Drawing.SystemColors.ControlText;
            this.alrilixTextEditLocationName.Appearance = appearance37;
            this.alrilixTextEditLocationName.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.alrilixTextEditLocationName.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "Location_LocationName", true));
            this.alrilixTextEditLocationName.Enabled = false;
            this.alrilixTextEditLocationName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextEditLocationName.ForeColor = System.Drawing.SystemColors.ControlText;
            this.alrilixTextEditLocationName.Location = new System.Drawing.Point(293, 100);
            this.alrilixTextEditLocationName.MasterBindingSource = null;
            this.alrilixTextEditLocationName.MasterDataMember = null;
            this.alrilixTextEditLocationName.MaxLength = 0;
            this.alrilixTextEditLocationName.Name = "alrilixTextEditLocationName";
            this.alrilixTextEditLocationName.ReadOnly = true;
            this.alrilixTextEditLocationName.Size = new System.Drawing.Size(345, 21);
            this.alrilixTextEditLocationName.TabIndex = 60;
            this.alrilixTextEditLocationName.TabStop = false;
            this.alrilixTextEditLocationName.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
            this.alrilixTextEditLocationName.ZeroFilled = false;
            // 
            // alrilixLabelCustSupplType
            // 
            appearance38.FontData.BoldAsString = "True";
            this.alrilixLabelCustSupplType.Appearance = appearance38;
            this.alrilixLabelCustSupplType.Location = new System.Drawing.Point(12, 127);
            this.alrilixLabelCustSupplType.Name = "alrilixLabelCustSupplType";
            this.alrilixLabelCustSupplType.Size = new System.Drawing.Size(169, 14);
            this.alrilixLabelCustSupplType.TabIndex = 11;
            this.alrilixLabelCustSupplType.Text = "Tipo cli/for";
            // 
            // alrilixLabelCustSupplCode
            // 
            appearance39.FontData.BoldAsString = "True";
            this.alrilixLabelCustSupplCode.Appearance = appearance39;
            this.alrilixLabelCustSupplCode.AssociatedControl = this.alrilixTextEditCustSupplCode;
            this.alrilixLabelCustSupplCode.Location = new System.Drawing.Point(12, 154);
            this.alrilixLabelCustSupplCode.Name = "alrilixLabelCustSupplCode";
            this.alrilixLabelCustSupplCode.Size = new System.Drawing.Size(169, 14);
            this.alrilixLabelCustSupplCode.TabIndex = 13;
            this.alrilixLabelCustSupplCode.Text = "Codice cli/for";
            // 
            // alrilixTextEditCustSupplCode
            // 
            appearance40.BackColor = System.Drawing.SystemColors.Window;
            appearance40.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditCustSupplCode.Appearance = appearance40;
            this.alrilixTextEditCustSupplCode.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextEditCustSupplCode.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "CustSupplCode", true));
            this.alrilixTextEditCustSupplCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextEditCustSupplCode.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditCustSupplCode.Location = new System.Drawing.Point(187, 154);
            this.alrilixTextEditCustSupplCode.MasterBindingSource = null;
            this.alrilixTextEditCustSupplCode.MasterDataMember = null;
            this.alrilixTextEditCustSupplCode.MaxLength = 13;
            this.alrilixTextEditCustSupplCode.Name = "alrilixTextEditCustSupplCode";
            this.alrilixTextEditCustSupplCode.Size = new System.Drawing.Size(100, 21);
            this.alrilixTextEditCustSupplCode.TabIndex = 80;
            this.alrilixTextEditCustSupplCode.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
            this.alrilixTextEditCustSupplCode.ZeroFilled = false;
            // 
            // alrilixTextEditCustSupplName
            // 
            appearance30.BackColor = System.Drawing.SystemColors.ButtonFace;
            appearance30.ForeColor = System.Drawing.SystemColors.ControlText;
            this.alrilixTextEditCustSupplName.Appearance = appearance30;
            this.alrilixTextEditCustSupplName.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.alrilixTextEditCustSupplName.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "CustomerSupplier_CompanyName", true));
            this.alrilixTextEditCustSupplName.Enabled = false;
            this.alrilixTextEditCustSupplName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextEditCustSupplName.ForeColor = System.Drawing.SystemColors.ControlText;
            this.alrilixTextEditCustSupplName.Location = new System.Drawing.Point(293, 154);
            this.alrilixTextEditCustSupplName.MasterBindingSource = null;
            this.alrilixTextEditCustSupplName.MasterDataMember = null;
            this.alrilixTextEditCustSupplName.MaxLength = 0;
            this.alrilixTextEditCustSupplName.Name = "alrilixTextEditCustSupplName";
            this.alrilixTextEditCustSupplName.ReadOnly = true;
            this.alrilixTextEditCustSupplName.Size = new System.Drawing.Size(345, 21);
            this.alrilixTextEditCustSupplName.TabIndex = 90;
            this.alrilixTextEditCustSupplName.TabStop = false;
            this.alrilixTextEditCustSupplName.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
            this.alrilixTextEditCustSupplName.ZeroFilled = false;
            // 
            // tabControlVATBalanceCustSupplDetails
            // 
            this.tabControlVATBalanceCustSupplDetails.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControlVATBalanceCustSupplDetails.Controls.Add(this.tabPageVATAttachmentBalanceCustSupplVATRows);
            this.tabControlVATBalanceCustSupplDetails.Controls.Add(this.tabPageVATAttachmentBalanceCustSupplItemRows);
            this.tabControlVATBalanceCustSupplDetails.Location = new System.Drawing.Point(3, 208);
            this.tabControlVATBalanceCustSupplDetails.Name = "tabControlVATBalanceCustSupplDetails";
            this.tabControlVATBalanceCustSupplDetails.SelectedIndex = 0;
            this.tabControlVATBalanceCustSupplDetails.Size = new System.Drawing.Size(789, 246);
            this.tabControlVATBalanceCustSupplDetails.TabIndex = 110;
            // 
            // tabPageVATAttachmentBalanceCustSupplVATRows
            // 
            this.tabPageVATAttachmentBalanceCustSupplVATRows.Controls.Add(this.gridVatRows);
            this.tabPageVATAttachmentBalanceCustSupplVATRows.Location = new System.Drawing.Point(4, 22);
            this.tabPageVATAttachmentBalanceCustSupplVATRows.Name = "tabPageVATAttachmentBalanceCustSupplVATRows";
            this.tabPageVATAttachmentBalanceCustSupplVATRows.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageVATAttachmentBalanceCustSupplVATRows.Size = new System.Drawing.Size(781, 220);
            this.tabPageVATAttachmentBalanceCustSupplVATRows.TabIndex = 0;
            this.tabPageVATAttachmentBalanceCustSupplVATRows.Text = "Saldi per codice IVA";
            this.tabPageVATAttachmentBalanceCustSupplVATRows.UseVisualStyleBackColor = true;
            // 
            // gridVatRows
            // 
            this.gridVatRows.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridVatRows.AutoResize = true;
            this.gridVatRows.DisableBehavior = false;
            this.gridVatRows.DisableContextMenu = false;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 54;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 55;
            ultraGridColumn13.Header.VisiblePosition = 8;
            ultraGridColumn13.Hidden = true;
            ultraGridColumn13.Width = 8;
            ultraGridColumn3.Header.VisiblePosition = 4;
            ultraGridColumn3.Hidden = true;
            ultraGridColumn3.Width = 8;
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn6.Width = 8;
            ultraGridColumn18.Header.VisiblePosition = 17;
            ultraGridColumn18.Hidden = true;
            ultraGridColumn18.Width = 8;
            ultraGridColumn19.Header.VisiblePosition = 18;
            ultraGridColumn19.Hidden = true;
            ultraGridColumn19.Width = 8;
            ultraGridColumn4.Header.VisiblePosition = 6;
            ultraGridColumn5.Header.VisiblePosition = 9;
            ultraGridColumn9.Header.VisiblePosition = 7;
            ultraGridColumn9.Hidden = true;
            ultraGridColumn9.Width = 8;
            ultraGridColumn7.Header.VisiblePosition = 11;
            ultraGridColumn8.Header.VisiblePosition = 13;
            ultraGridColumn14.Header.VisiblePosition = 16;
            ultraGridColumn14.Hidden = true;
            ultraGridColumn14.Width = 8;
            ultraGridColumn15.Header.VisiblePosition = 12;
            ultraGridColumn15.Width = 104;
            ultraGridColumn16.Header.VisiblePosition = 10;
            ultraGridColumn16.Width = 106;
            ultraGridColumn17.Header.VisiblePosition = 3;
            ultraGridColumn17.Width = 112;
            ultraGridColumn20.Header.VisiblePosition = 2;
            ultraGridColumn20.Width = 113;
            ultraGridColumn10.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn10.Header.VisiblePosition = 14;
            ultraGridColumn10.Width = 112;
            ultraGridColumn11.Header.VisiblePosition = 15;
            ultraGridColumn11.Width = 111;
            ultraGridColumn12.Header.VisiblePosition = 19;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn13,
            ultraGridColumn3,
            ultraGridColumn6,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn9,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn20,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12});
            this.gridVatRows.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.gridVatRows.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance19.AlphaLevel = ((short)(125));
            appearance19.BackColor = System.Drawing.Color.White;
            appearance19.BackColorAlpha = Infragistics.Win.Alpha.Opaque;
            appearance19.BackColorDisabled = System.Drawing.SystemColors.ButtonFace;
            appearance19.ForeColor = System.Drawing.Color.Black;
            appearance19.ForeColorDisabled = System.Drawing.Color.Black;
            appearance19.ForegroundAlpha = Infragistics.Win.Alpha.Transparent;
            this.gridVatRows.DisplayLayout.Override.CellAppearance = appearance19;
            appearance22.BackColor = System.Drawing.Color.Azure;
            this.gridVatRows.DisplayLayout.Override.RowAlternateAppearance = appearance22;
            appearance28.BackColor = System.Drawing.Color.White;
            this.gridVatRows.DisplayLayout.Override.RowAppearance = appearance28;
            this.gridVatRows.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.gridVatRows.IsEditable = Infragistics.Win.DefaultableBoolean.Default;
            this.gridVatRows.Location = new System.Drawing.Point(5, 3);
            this.gridVatRows.MasterBindingSource = this.businessBindingSource;
            this.gridVatRows.MasterDataMember = "VATAttachmentBalanceCustSupplVATRowss";
            this.gridVatRows.Name = "gridVatRows";
            this.gridVatRows.SaveLayout = true;
            this.gridVatRows.Size = new System.Drawing.Size(773, 220);
            this.gridVatRows.TabIndex = 0;
            this.gridVatRows.Text = "alrilixUltraGridVATAttachmentBalanceCustSupplVATRows";
            // 
            // tabPageVATAttachmentBalanceCustSupplItemRows
            // 
            this.tabPageVATAttachmentBalanceCustSupplItemRows.Controls.Add(this.gridAccountingReasons);
            this.tabPageVATAttachmentBalanceCustSupplItemRows.Location = new System.Drawing.Point(4, 22);
            this.tabPageVATAttachmentBalanceCustSupplItemRows.Name = "tabPageVATAttachmentBalanceCustSupplItemRows";
            this.tabPageVATAttachmentBalanceCustSupplItemRows.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageVATAttachmentBalanceCustSupplItemRows.Size = new System.Drawing.Size(281, 0);
            this.tabPageVATAttachmentBalanceCustSupplItemRows.TabIndex = 1;
            this.tabPageVATAttachmentBalanceCustSupplItemRows.Text = "Contatori documenti per causale contabile";
            this.tabPageVATAttachmentBalanceCustSupplItemRows.UseVisualStyleBackColor = true;
            // 
            // gridAccountingReasons
            // 
            this.gridAccountingReasons.AutoResize = true;
            this.gridAccountingReasons.DisableBehavior = false;
            this.gridAccountingReasons.DisableContextMenu = false;
            ultraGridColumn21.Header.VisiblePosition = 11;
            ultraGridColumn21.Hidden = true;
            ultraGridColumn21.Width = 32;
            ultraGridColumn22.Header.VisiblePosition = 6;
            ultraGridColumn22.Hidden = true;
            ultraGridColumn22.Width = 32;
            ultraGridColumn23.Header.VisiblePosition = 5;
            ultraGridColumn23.Hidden = true;
            ultraGridColumn23.Width = 32;
            ultraGridColumn24.Header.VisiblePosition = 13;
            ultraGridColumn24.Hidden = true;
            ultraGridColumn24.Width = 8;
            ultraGridColumn25.Header.VisiblePosition = 3;
            ultraGridColumn25.Width = 91;
            ultraGridColumn26.Header.VisiblePosition = 16;
            ultraGridColumn26.Hidden = true;
            ultraGridColumn26.Width = 32;
            ultraGridColumn27.Header.VisiblePosition = 7;
            ultraGridColumn28.Header.VisiblePosition = 8;
            ultraGridColumn29.Header.VisiblePosition = 4;
            ultraGridColumn29.Width = 84;
            ultraGridColumn30.Header.VisiblePosition = 14;
            ultraGridColumn30.Hidden = true;
            ultraGridColumn30.Width = 32;
            ultraGridColumn31.Header.VisiblePosition = 1;
            ultraGridColumn31.Width = 72;
            ultraGridColumn32.Header.VisiblePosition = 0;
            ultraGridColumn32.Width = 55;
            ultraGridColumn33.Header.VisiblePosition = 9;
            ultraGridColumn33.Hidden = true;
            ultraGridColumn33.Width = 8;
            ultraGridColumn34.Header.VisiblePosition = 15;
            ultraGridColumn35.Header.VisiblePosition = 17;
            ultraGridColumn36.Header.VisiblePosition = 12;
            ultraGridColumn36.Hidden = true;
            ultraGridColumn36.Width = 8;
            ultraGridColumn37.Header.VisiblePosition = 10;
            ultraGridColumn37.Width = 129;
            ultraGridColumn38.Header.VisiblePosition = 2;
            ultraGridColumn38.Width = 158;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25,
            ultraGridColumn26,
            ultraGridColumn27,
            ultraGridColumn28,
            ultraGridColumn29,
            ultraGridColumn30,
            ultraGridColumn31,
            ultraGridColumn32,
            ultraGridColumn33,
            ultraGridColumn34,
            ultraGridColumn35,
            ultraGridColumn36,
            ultraGridColumn37,
            ultraGridColumn38});
            this.gridAccountingReasons.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.gridAccountingReasons.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance41.AlphaLevel = ((short)(125));
            appearance41.BackColor = System.Drawing.Color.White;
            appearance41.BackColorAlpha = Infragistics.Win.Alpha.Opaque;
            appearance41.BackColorDisabled = System.Drawing.SystemColors.ButtonFace;
            appearance41.ForeColor = System.Drawing.Color.Black;
            appearance41.ForeColorDisabled = System.Drawing.Color.Black;
            appearance41.ForegroundAlpha = Infragistics.Win.Alpha.Transparent;
            this.gridAccountingReasons.DisplayLayout.Override.CellAppearance = appearance41;
            appearance42.BackColor = System.Drawing.Color.Azure;
            this.gridAccountingReasons.DisplayLayout.Override.RowAlternateAppearance = appearance42;
            appearance43.BackColor = System.Drawing.Color.White;
            this.gridAccountingReasons.DisplayLayout.Override.RowAppearance = appearance43;
            this.gridAccountingReasons.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.gridAccountingReasons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridAccountingReasons.IsEditable = Infragistics.Win.DefaultableBoolean.Default;
            this.gridAccountingReasons.Location = new System.Drawing.Point(3, 3);
            this.gridAccountingReasons.MasterBindingSource = this.businessBindingSource;
            this.gridAccountingReasons.MasterDataMember = "VATAttachmentBalanceCustSupplRsnRowss";
            this.gridAccountingReasons.Name = "gridAccountingReasons";
            this.gridAccountingReasons.SaveLayout = true;
            this.gridAccountingReasons.Size = new System.Drawing.Size(275, 0);
            this.gridAccountingReasons.TabIndex = 0;
            this.gridAccountingReasons.Text = "baseGridVATAttachmentBalanceCustSupplItemRows";
            // 
            // alrilixNumericEditTotRowDocCalcField
            // 
            appearance44.BackColor = System.Drawing.SystemColors.Window;
            appearance44.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixNumericEditTotRowDocCalcField.Appearance = appearance44;
            this.alrilixNumericEditTotRowDocCalcField.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixNumericEditTotRowDocCalcField.CustomPromptChar = false;
            this.alrilixNumericEditTotRowDocCalcField.DecimalSettingDependent = false;
            this.alrilixNumericEditTotRowDocCalcField.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixNumericEditTotRowDocCalcField.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixNumericEditTotRowDocCalcField.InsertMode = true;
            this.alrilixNumericEditTotRowDocCalcField.Location = new System.Drawing.Point(187, 181);
            this.alrilixNumericEditTotRowDocCalcField.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixNumericEditTotRowDocCalcField.MaskInput = "-nn,nnn,nnn,nnn,nnn.nnnnnnn";
            this.alrilixNumericEditTotRowDocCalcField.MasterBindingSource = this.businessBindingSource;
            this.alrilixNumericEditTotRowDocCalcField.MasterDataMember = "HowManyDocuments";
            this.alrilixNumericEditTotRowDocCalcField.Name = "alrilixNumericEditTotRowDocCalcField";
            this.alrilixNumericEditTotRowDocCalcField.Nullable = true;
            this.alrilixNumericEditTotRowDocCalcField.NullText = null;
            this.alrilixNumericEditTotRowDocCalcField.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.alrilixNumericEditTotRowDocCalcField.PromptChar = ' ';
            this.alrilixNumericEditTotRowDocCalcField.ShowDigitGroupingSymbol = true;
            this.alrilixNumericEditTotRowDocCalcField.Size = new System.Drawing.Size(99, 21);
            this.alrilixNumericEditTotRowDocCalcField.TabIndex = 111;
            // 
            // alrilixLabelTotRowDocCalcField
            // 
            this.alrilixLabelTotRowDocCalcField.Location = new System.Drawing.Point(12, 181);
            this.alrilixLabelTotRowDocCalcField.Name = "alrilixLabelTotRowDocCalcField";
            this.alrilixLabelTotRowDocCalcField.Size = new System.Drawing.Size(126, 20);
            this.alrilixLabelTotRowDocCalcField.TabIndex = 112;
            this.alrilixLabelTotRowDocCalcField.Text = "N. totale documenti";
            // 
            // VATBalanceCustSupplForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 519);
            this.MinimumSize = new System.Drawing.Size(624, 524);
            this.Name = "VATBalanceCustSupplForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Gestione saldi per cli/for";
            ((System.ComponentModel.ISupportInitialize)(this.businessBindingSource)).EndInit();
            this.BaseForm_Fill_Panel.ResumeLayout(false);
            this.BaseForm_Fill_Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.baseToolbarsManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditCompanyCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditCompanyName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixNumericEditVATYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixComboBoxSourceApplType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixComboBoxCustSupplType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditLocationCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditLocationName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditCustSupplCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditCustSupplName)).EndInit();
            this.tabControlVATBalanceCustSupplDetails.ResumeLayout(false);
            this.tabPageVATAttachmentBalanceCustSupplVATRows.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridVatRows)).EndInit();
            this.tabPageVATAttachmentBalanceCustSupplItemRows.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridAccountingReasons)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixNumericEditTotRowDocCalcField)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion Codice generato da Progettazione Windows Form
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditCustSupplName;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelTotRowDocCalcField;
        private BelriVel.Framework.BaseControls.AlrilixNumericEdit alrilixNumericEditTotRowDocCalcField;
        private BelriVel.Framework.GridControls.AlrilixUltraGrid gridVatRows;
        private BelriVel.Framework.GridControls.AlrilixUltraGrid gridAccountingReasons;
        
    }
}
