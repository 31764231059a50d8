/*
 * Collects a VAT year, an erase-existing-links flag and an electronic supply type, then runs
 * VATAttachmentItemBS.CreateLinkVATCodes on the background worker of ElaborationForm. OnLoad
 * builds a separate connection and InfoSystem and creates the business object on them.
 * OnRunElaboration then prepares a fresh ReportResultManager and hooks the cancel event.
 * CreateDoWorkArgument reads the controls on the UI thread, OnDoWorkBackground runs the work, and
 * OnWorkCompleted shows the collected messages. Two subclasses fix the supply type to BlackList or
 * ThreeThousandEuro and lock the combo.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Connections;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.BaseTypes;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
using BelriVel.eFiscali.SupplyVATOperations.BS;
using BelriVel.eFiscali.SupplyVATOperations.UI;
using BelriVel.eFiscali.Messages;
using BelriVel.eFiscali.ObjectsLibrary.Elaborations;
using BelriVel.eFiscali.SharedObjects.UI;
using Infragistics.Win.UltraWinEditors;

namespace BelriVel.eFiscali.SupplyVATOperations.UI
{
    public class CreateLinkItemsVATCodesBaseForm : ElaborationForm
    {
        /// <summary>
        /// Created in OnLoad on cnnClone; every background run calls into this one instance.
        /// </summary>
        private VATAttachmentItemBS vatAttachItemBS;
        /// <summary>
        /// Replaced at the start of each run, so only the messages of the latest run reach the
        /// display form.
        /// </summary>
        private ReportResultManager reportResultManager;
        /// <summary>
        /// Opened in OnLoad and closed in OnClosing unless the close is cancelled.
        /// </summary>
        private Connection cnnClone;
        private System.ComponentModel.IContainer components;

        public CreateLinkItemsVATCodesBaseForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// constructor call by MDIParent method
        /// </summary>
        /// <param name="connection">connection object</param>
        /// <param name="infoSystem">infosystem object</param>
        public CreateLinkItemsVATCodesBaseForm(Connection connection, InfoSystem infoSystem) : base(connection, infoSystem)
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            
            // Replaces the designer mask with a four-digit one; the editor is read-only, so the
            // year always comes from GlobalParam.CurrentYear.
            alrilixIntEditYear.MaskInput = "nnnn";
            alrilixIntEditYear.Value = BelriVel.eFiscali.Environment.GlobalParam.Instance.CurrentYear;

            // devo clonare le informazioni di sistema e la connessione perchè utilizzo il thread in background.
            InfoSystem infoSystem = new InfoSystem(InfoSystemIstance.SaveXML());
            this.cnnClone = new Connection(this.ConnectionIstance);
            cnnClone.Open();

            this.vatAttachItemBS = (VATAttachmentItemBS)BusinessObjectFactory.CreateInstance(typeof(VATAttachmentItemBS).FullName, this.cnnClone, infoSystem);

            // Without an InfoSystemInstance the combo gets no data source and stays empty.
            if (base.InfoSystemInstance != null)
                this.alrilixComboBoxElectronicSupplyType.DataSource = ElectronicSupplyTypeManager.GetValidValues(base.InfoSystemInstance);
        }

        // metodo che imposta il tipotracciato
        protected void SelectElectronicSupplyType(ElectronicSupplyType value)
        {
            // Compares each item's DataValue with the requested type; if none matches, the current
            // selection is left as it is.
            foreach (Infragistics.Win.ValueListItem i in alrilixComboBoxElectronicSupplyType.Items)
            {
                if ((ElectronicSupplyType)i.DataValue == value)
                {
                    alrilixComboBoxElectronicSupplyType.SelectedItem = i;
                    break;
                }
            }
        }

        protected ElectronicSupplyType GetSelectedElectronicSupplyType()
        {
            // Needs a selected item whose DataValue is an ElectronicSupplyType, otherwise the cast
            // or the member access throws.
            return (ElectronicSupplyType)alrilixComboBoxElectronicSupplyType.SelectedItem.DataValue;
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            base.OnClosing(e);

            // Runs after base.OnClosing so that any handler can still cancel; the connection is
            // closed only when the form really closes.
            if (this.cnnClone != null && !e.Cancel)
                this.cnnClone.Close();
        }

        protected override object CreateDoWorkArgument()
        {
            // Built on the UI thread so the worker never touches controls; it receives only these
            // three values.
            return new CreateLinkVATCodesParams()
            {
                VatYear = (AlrilixInt)alrilixIntEditYear.Value,
                EraseExistingLinks = (AlrilixBool)alrilixCEEraseExistingLinks.Value,
                ElectronicSupplyType = GetSelectedElectronicSupplyType()
            };
        }

        protected override void OnRunElaboration(RunElaborationEventArgs e)
        {
            this.reportResultManager = new ReportResultManager();
            // The business object raises this event during its work to ask whether it should stop.
            this.vatAttachItemBS.CreateLinkVATCodesCancel += new BelriVel.eFiscali.SupplyVATOperations.BS.CreateLinkVATCodesCancelEventHandler(vatAttachItemBS_CreateLinkVATCodesCancel);

            base.OnRunElaboration(e);
        }

        private void vatAttachItemBS_CreateLinkVATCodesCancel(CreateLinkVATCodesCancelEventArgs args)
        {
            // Passes the worker's CancellationPending flag back, so a user cancel stops
            // CreateLinkVATCodes.
            args.CancelOperation = this.bgwElaborationBase.CancellationPending;
        }

        protected override void OnDoWorkBackground(DoWorkEventArgs e)
        {
            CreateLinkVATCodesParams parameters = (CreateLinkVATCodesParams)e.Argument;
            // Runs on the worker thread; results and messages accumulate in reportResultManager,
            // which OnWorkCompleted then shows.
            this.vatAttachItemBS.CreateLinkVATCodes(parameters, reportResultManager);

            base.OnDoWorkBackground(e);
        }

        protected override void OnWorkCompleted(RunWorkerCompletedEventArgs e)
        {
            base.OnWorkCompleted(e);

            // Opened non-modally once the base has handled completion, listing the messages from
            // this run.
            MessagesLogListDisplayForm msgForm = new MessagesLogListDisplayForm(this.reportResultManager, null);
            msgForm.Show();
        }

        /// <summary>
        /// Clean up any resources being used.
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
        /// Places the year editor, supply-type combo and erase check box on the parameters tab; the
        /// combo shows Description and returns Value.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.lblYear = new System.Windows.Forms.Label();
            this.alrilixCEEraseExistingLinks = new BelriVel.Framework.BaseControls.AlrilixCheckEdit();
            this.alrilixComboBoxElectronicSupplyType = new BelriVel.Framework.ListControls.AlrilixComboBox();
            this.lblElectronicSupplyType = new System.Windows.Forms.Label();
            this.alrilixIntEditYear = new BelriVel.Framework.BaseControls.AlrilixIntEdit();
            this.tabPParameters.SuspendLayout();
            this.tabParameters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCEEraseExistingLinks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixComboBoxElectronicSupplyType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixIntEditYear)).BeginInit();
            this.SuspendLayout();
            // 
            // btExecute
            // 
            this.btExecute.Location = new System.Drawing.Point(476, 199);
            // 
            // tabPParameters
            // 
            this.tabPParameters.Controls.Add(this.alrilixIntEditYear);
            this.tabPParameters.Controls.Add(this.alrilixComboBoxElectronicSupplyType);
            this.tabPParameters.Controls.Add(this.lblElectronicSupplyType);
            this.tabPParameters.Controls.Add(this.alrilixCEEraseExistingLinks);
            this.tabPParameters.Controls.Add(this.lblYear);
            this.tabPParameters.Size = new System.Drawing.Size(631, 165);
            // 
            // tabParameters
            // 
            this.tabParameters.Location = new System.Drawing.Point(5, 2);
            this.tabParameters.Size = new System.Drawing.Size(639, 191);
            // 
            // progressElaboration
            // 
            this.progressElaboration.Location = new System.Drawing.Point(7, 228);
            this.progressElaboration.Size = new System.Drawing.Size(637, 20);
            // 
            // lblYear
            // 
            this.lblYear.AutoSize = true;
            this.lblYear.Location = new System.Drawing.Point(18, 16);
            this.lblYear.Name = "lblYear";
            this.lblYear.Size = new System.Drawing.Size(32, 13);
            this.lblYear.TabIndex = 14;
            this.lblYear.Text = "Anno";
            // 
            // alrilixCEEraseExistingLinks
            // 
            this.alrilixCEEraseExistingLinks.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.alrilixCEEraseExistingLinks.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixCEEraseExistingLinks.Location = new System.Drawing.Point(21, 68);
            this.alrilixCEEraseExistingLinks.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixCEEraseExistingLinks.MasterBindingSource = null;
            this.alrilixCEEraseExistingLinks.MasterDataMember = null;
            this.alrilixCEEraseExistingLinks.Name = "alrilixCEEraseExistingLinks";
            this.alrilixCEEraseExistingLinks.SelectionLength = 0;
            this.alrilixCEEraseExistingLinks.Size = new System.Drawing.Size(243, 20);
            this.alrilixCEEraseExistingLinks.TabIndex = 36;
            this.alrilixCEEraseExistingLinks.Text = "Rigenera eliminando collegamenti esistenti";
            // 
            // alrilixComboBoxElectronicSupplyType
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixComboBoxElectronicSupplyType.Appearance = appearance1;
            this.alrilixComboBoxElectronicSupplyType.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixComboBoxElectronicSupplyType.DisplayMember = "Description";
            this.alrilixComboBoxElectronicSupplyType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.alrilixComboBoxElectronicSupplyType.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixComboBoxElectronicSupplyType.Location = new System.Drawing.Point(151, 42);
            this.alrilixComboBoxElectronicSupplyType.MasterBindingSource = null;
            this.alrilixComboBoxElectronicSupplyType.MasterDataMember = null;
            this.alrilixComboBoxElectronicSupplyType.Name = "alrilixComboBoxElectronicSupplyType";
            this.alrilixComboBoxElectronicSupplyType.Size = new System.Drawing.Size(187, 21);
            this.alrilixComboBoxElectronicSupplyType.SyncWithCurrencyManager = false;
            this.alrilixComboBoxElectronicSupplyType.TabIndex = 38;
            this.alrilixComboBoxElectronicSupplyType.ValueMember = "Value";
            // 
            // lblElectronicSupplyType
            // 
            this.lblElectronicSupplyType.AutoSize = true;
            this.lblElectronicSupplyType.Location = new System.Drawing.Point(18, 42);
            this.lblElectronicSupplyType.Name = "lblElectronicSupplyType";
            this.lblElectronicSupplyType.Size = new System.Drawing.Size(127, 13);
            this.lblElectronicSupplyType.TabIndex = 37;
            this.lblElectronicSupplyType.Text = "Tipo Fornitura Telematica";
            // 
            // alrilixIntEditYear
            // 
            this.alrilixIntEditYear.CustomPromptChar = false;
            this.alrilixIntEditYear.DecimalSettingDependent = false;
            this.alrilixIntEditYear.InsertMode = true;
            this.alrilixIntEditYear.Location = new System.Drawing.Point(151, 16);
            this.alrilixIntEditYear.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixIntEditYear.MaskInput = "-nnn,nnn,nnn,nnn,nnn,nnn,nnn";
            this.alrilixIntEditYear.MasterBindingSource = null;
            this.alrilixIntEditYear.MasterDataMember = null;
            this.alrilixIntEditYear.Name = "alrilixIntEditYear";
            this.alrilixIntEditYear.Nullable = true;
            this.alrilixIntEditYear.NullText = null;
            this.alrilixIntEditYear.PromptChar = ' ';
            this.alrilixIntEditYear.ReadOnly = true;
            this.alrilixIntEditYear.ShowDigitGroupingSymbol = true;
            this.alrilixIntEditYear.Size = new System.Drawing.Size(75, 21);
            this.alrilixIntEditYear.TabIndex = 39;
            this.alrilixIntEditYear.TabStop = false;
            // 
            // CreateLinkItemsVATCodesBaseForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(646, 260);
            this.Name = "CreateLinkItemsVATCodesBaseForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Genera collegamenti voci";
            this.tabPParameters.ResumeLayout(false);
            this.tabPParameters.PerformLayout();
            this.tabParameters.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCEEraseExistingLinks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixComboBoxElectronicSupplyType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixIntEditYear)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Campo del form elettronico.
        /// </summary>
        protected System.Windows.Forms.Label lblYear;
        private BelriVel.Framework.BaseControls.AlrilixCheckEdit alrilixCEEraseExistingLinks;
        private System.Windows.Forms.Label lblElectronicSupplyType;
        private BelriVel.Framework.BaseControls.AlrilixIntEdit alrilixIntEditYear;
        /// <summary>
        /// Campo del form elettronico.
        /// </summary>
        protected BelriVel.Framework.ListControls.AlrilixComboBox alrilixComboBoxElectronicSupplyType;    
    }

    /// <summary>
    /// Form per la generazione dei collegamenti delle voci per trannsazioni black list.
    /// </summary>
    public class CreateLinkItemsVATCodesForm : CreateLinkItemsVATCodesBaseForm
    {
        public CreateLinkItemsVATCodesForm() : base() {
            // InitializeComponent in the base constructor has already set Text, so the title
            // becomes "Genera collegamenti voci (Black list)".
            this.Text = this.Text + " (Black list)";
        }

        public CreateLinkItemsVATCodesForm(Connection connection, InfoSystem infoSystem) : base(connection, infoSystem) 
        {
            this.Text = this.Text + " (Black list)";
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Called after base.OnLoad has filled the combo; ReadOnly then keeps the user from
            // picking another type.
            SelectElectronicSupplyType(ElectronicSupplyType.BlackList);
            this.alrilixComboBoxElectronicSupplyType.ReadOnly = true;
        }
    }

    /// <summary>
    /// Form per la generazione dei collegamenti delle voci per trannsazioni 3000 euro.
    /// </summary>
    public class CreateLinkItemsVATCodes3000Form : CreateLinkItemsVATCodesBaseForm
    {
        public CreateLinkItemsVATCodes3000Form() : base() {
            this.Text = this.Text + " (3000 euro)";
        }

        public CreateLinkItemsVATCodes3000Form(Connection connection, InfoSystem infoSystem) : base(connection, infoSystem) 
        {
            this.Text = this.Text + " (3000 euro)";
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Same pattern as the black list form, but fixed to ThreeThousandEuro.
            SelectElectronicSupplyType(ElectronicSupplyType.ThreeThousandEuro);
            this.alrilixComboBoxElectronicSupplyType.ReadOnly = true;
        }
    }
}
