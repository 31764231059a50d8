/*
 * Parameter form that collects the year, destination folder, selected supplies and file options,
 * then runs the telematic VAT file export through TelematicVATFileBS. OnLoad checks the protection
 * key and the current year, fills defaults, and creates the business object on its own opened
 * clone of the connection, which OnClosing closes. On each run, CreateDoWorkArgument packs the
 * controls into an ExportTelematicFileParams, OnDoWorkBackground hands it with a
 * ReportResultManager to ExportTelematicFile, and OnWorkCompleted shows the collected messages.
 * The sending service chosen in its combo sets the default and upper limit of rows per file and
 * whether the single-file option is available.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using BelriVel.eFiscali.PKC;
using BelriVel.eFiscali.Environment;
using BelriVel.eFiscali.Exceptions;
using BelriVel.eFiscali.Messages;
using BelriVel.eFiscali.SharedObjects.UI;
using BelriVel.eFiscali.SupplyVATOperations.BS;
using BelriVel.eFiscali.SupplyVATOperations.BS.Elaborations;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
using BelriVel.Framework.Connections;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.Serialization;

namespace BelriVel.eFiscali.SupplyVATOperations.UI
{
    /// <summary>
    /// Form per la generazione dei file di interfaccia telematica
    /// </summary>
    public partial class ExportVATFileForm : SuppliesElaborationForm
    {
        /// <summary>
        /// Values follow the order of the customer/supplier combo items (0 = VAT number only, 1 =
        /// VAT number and fiscal code), because they are compared directly with SelectedIndex.
        /// </summary>
        private enum CustSupplDataComboBoxSelectionType
        {
            OnlyVATRegNo,
            VATRegNoAndFiscalCode
        }
        
        /// <summary>
        /// Numero massimo di righe per comunicazione telematica per Entratel
        /// </summary>
        private const int EntratelMaxRowsFile = 12000;

        /// <summary>
        /// Numero massimo di righe per comunicazione telematica Online
        /// </summary>
        private const int FisconlineMaxRowsFile = 1000;
        
        /// <summary>
        /// Business Object.
        /// </summary>
        private TelematicVATFileBS telematicVATFileBS;

        /// <summary>
        /// Clone of the Connection.
        /// </summary>
        private Connection cnnClone;
        
        /// <summary>
        /// Gestore dei informazioni/warning/errori riscontrati dalla elaborazione
        /// </summary>
        private ReportResultManager repResMgr;

        /// <summary>
        /// Costruttore.
        /// </summary>
        public ExportVATFileForm() 
        {
            InitializeComponent();
        }

        public ExportVATFileForm(Connection connection, InfoSystem infoSystem) : base(connection, infoSystem)
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            // Skipped in the designer, where no key check, connection or business object should be
            // created.
            if (!DesignMode)
            {
                try
                {
                    ProtectKey protectKey = new ProtectKey();
                    protectKey.VerifyModule();
                    int eFiscaliYear = GlobalParam.Instance.CurrentYear;
                    //Funzione utilizzabile solo fino a 2008 (compreso)
                    if (eFiscaliYear > 2008)
                    {
                        NotActivatedFunctionalityForYearException exNON = new NotActivatedFunctionalityForYearException(eFiscaliYear);
                        MessageView.Show(MessageView.Level.Warning, exNON.Message);
                        this.Close();
                    }
                    else
                    {   
                        base.OnLoad(e);
                        alrilixNEditYear.MaskInput = "nnnn";
                        alrilixNEditYear.Value = GlobalParam.Instance.CurrentYear;
                        // Defaults to VAT number only, index 0 per the enum.
                        alrilixComboBoxCustSupplData.SelectedIndex = (int)CustSupplDataComboBoxSelectionType.OnlyVATRegNo;
                        // Must be set before SetDefaultMaxRecordsNumber, which reads SelectedIndex
                        // to pick the matching row limit.
                        alrilixComboSendingServiceType.SelectedIndex = 0;
                        SetDefaultMaxRecordsNumber();
                        this.txtDestinationPath.Text = GlobalParam.Instance.ExportPath;
                        // Keeps the field from being left empty once loaded; CreateDoWorkArgument
                        // reads it as an integer.
                        this.alrilixEditMaxRecordsNumber.Nullable = false;
                        this.alrilixChekPreserveSupply.Value = true;

                        // The business object gets its own InfoSystem rebuilt from the XML of the
                        // form's instance rather than the form's object itself.
                        InfoSystem infoSystemCached = new InfoSystem(base.InfoSystemIstance.SaveXML());

                        // La prima form mantiene una connessione sempre aperta, ogni altra istanziazione di BO 
                        // per essere utilizzata in parallelo con la prima deve avere una connection propria
                        cnnClone = new Connection(base.ConnectionIstance);
                        cnnClone.Open();
                        telematicVATFileBS = (TelematicVATFileBS)BusinessObjectFactory.CreateInstance(
                            typeof(TelematicVATFileBS).FullName,
                            cnnClone,
                            infoSystemCached,
                            null);

                        // Replaced by a fresh manager at the start of every run in
                        // OnRunElaboration.
                        repResMgr = new ReportResultManager();
                    }
                }
                catch (Exception ex)
                {
                    // Any failure during setup, including the key check, is shown as an error and
                    // the form is closed; cnnClone may still be null here, which OnClosing guards
                    // against.
                    MessageView.Show(MessageView.Level.Error, ex.Message);
                    this.Close();
                }
            }
        }

        /// <summary>
        /// Chiude il cnnClone creato nell'OnLoad
        /// </summary>
        /// <param name="e"></param>
        protected override void OnClosing(CancelEventArgs e)
        {
            // The base runs first so that e.Cancel reflects its decision; the clone is closed only
            // when the form really closes.
            base.OnClosing(e);

            if (cnnClone != null && !e.Cancel)
            {
                cnnClone.Close();
            }
        }

        /// <summary>
        /// Restituisce l'oggetto da passare al metodo DoWork dell'elaborazione
        /// </summary>
        /// <returns></returns>
        protected override object CreateDoWorkArgument()
        {
            ExportTelematicFileParams exportTelematicFileParams = new ExportTelematicFileParams();
            exportTelematicFileParams.DestinationPath = this.txtDestinationPath.Text;
            // The year is read from the edit rather than from GlobalParam, so a year changed by
            // the user is the one exported.
            exportTelematicFileParams.VatYear = (AlrilixInt)alrilixNEditYear.Value;
            // Every supply selected in the grid is added with the flag set to true.
            foreach (int supplyId in GetSuppliesSelected())
            {
                exportTelematicFileParams.AddTelematicSupply(supplyId, true);
            }
            //Campi Aggiuntivi
            exportTelematicFileParams.OnlyOneFileForAllSupplies = alrilixChekOneFileForAllSupplies.Checked;
            // Any other selection leaves OnlyVATRegNumber at whatever default
            // ExportTelematicFileParams gives it.
            if (alrilixComboBoxCustSupplData.SelectedIndex == (int)CustSupplDataComboBoxSelectionType.OnlyVATRegNo)
            {
                exportTelematicFileParams.OnlyVATRegNumber = true;
            }
            exportTelematicFileParams.MaxRecordsNumber = (int)(AlrilixInt)alrilixEditMaxRecordsNumber.Value;
            exportTelematicFileParams.PreserveSupply = (AlrilixBool)alrilixChekPreserveSupply.Value;
            // The index is cast straight to the enum, so the order of the combo items (Entratel,
            // then Fisconline) must match the enum's values.
            exportTelematicFileParams.SendingServiceType =
                (SendingServiceType)this.alrilixComboSendingServiceType.SelectedIndex;
            return exportTelematicFileParams;
        }

        /// <summary>
        /// Istanzia l'oggetto da utilizzare per i messaggi restituiti dalla elaborazione
        /// </summary>
        /// <param name="e"></param>
        protected override void OnRunElaboration(RunElaborationEventArgs e)
        {
            base.OnRunElaboration(e);
            // A new manager per run means the display form opened in OnWorkCompleted shows only
            // the messages of the latest run.
            repResMgr = new ReportResultManager();
        }

        /// <summary>
        /// Esegue il metodo sul BO
        /// </summary>
        /// <param name="e"></param>
        protected override void OnDoWorkBackground(DoWorkEventArgs e)
        {
            //Invocazione del metodo dell'istanza BS
            telematicVATFileBS.ExportTelematicFile(
                (ExportTelematicFileParams)e.Argument,
                repResMgr);

            // The cast above requires e.Argument to be the ExportTelematicFileParams built by
            // CreateDoWorkArgument; the export runs before the base handler.
            base.OnDoWorkBackground(e);
        }

        /// <summary>
        /// Visualizza l'oggetto contenente i messaggi restituiti dalla elaborazione eseguita
        /// </summary>
        /// <param name="e"></param>
        protected override void OnWorkCompleted(RunWorkerCompletedEventArgs e)
        {
            base.OnWorkCompleted(e);
            
            // Shown non-modally, so this form stays usable while the message list is open.
            MessagesLogListDisplayForm displayListForm = new MessagesLogListDisplayForm(repResMgr, null);
            displayListForm.Show();
        }

        /// <summary>
        /// gestice il pulsante per la selezione della cartella di destinazione tramite il diaolog classico di windows
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btFolderBrowser_Click(object sender, EventArgs e)
        {
            DialogResult resOpenFolder = fbdDestinationPath.ShowDialog(this);
            if (resOpenFolder == DialogResult.OK)
            {
                // The destination text box is disabled, so in the UI the path changes only through
                // this dialog; a cancelled dialog keeps the previous path.
                txtDestinationPath.Text = fbdDestinationPath.SelectedPath;
            }
        }
        
        #region Campi Aggiuntivi

        private void alrilixComboSendingServiceType_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // The row limit is reset first, so switching service always replaces any value typed
            // for the previous one.
            this.SetDefaultMaxRecordsNumber();
            this.SetCheckOneFileForAllSupplies();
        }

        private void SetCheckOneFileForAllSupplies()
        {
            switch (this.alrilixComboSendingServiceType.SelectedIndex)
            {
                case (int)SendingServiceType.Entratel:
                    this.alrilixChekOneFileForAllSupplies.Enabled = true;
                    break;
                case (int)SendingServiceType.Fisconline:
                    // Unchecking as well as disabling makes CreateDoWorkArgument send false for
                    // Fisconline even if the box was ticked under Entratel.
                    this.alrilixChekOneFileForAllSupplies.Enabled = false;
                    this.alrilixChekOneFileForAllSupplies.Checked = false;
                    break;
            }
        }

        /// <summary>
        /// Writes the service's maximum as the default, 12000 for Entratel or 1000 for Fisconline;
        /// an index matching neither case leaves the value unchanged.
        /// </summary>
        private void SetDefaultMaxRecordsNumber()
        {
            switch (this.alrilixComboSendingServiceType.SelectedIndex)
            {
                case (int)SendingServiceType.Entratel:
                    this.alrilixEditMaxRecordsNumber.Value = EntratelMaxRowsFile;
                    break;
                case (int)SendingServiceType.Fisconline:
                    this.alrilixEditMaxRecordsNumber.Value = FisconlineMaxRowsFile;
                    break;
            }
        }

        /// <summary>
        /// Rejects a value above the current service's maximum by cancelling validation, which
        /// keeps focus on the edit; for example 1500 is refused under Fisconline (limit 1000) but
        /// accepted under Entratel (limit 12000), and 12000 itself is accepted.
        /// </summary>
        private void alrilixEditMaxRecordsNumber_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            AlrilixInt valueText = (AlrilixInt)alrilixEditMaxRecordsNumber.Value;
            switch (this.alrilixComboSendingServiceType.SelectedIndex)
            {
                case (int)SendingServiceType.Entratel:
                    if (valueText > (AlrilixInt)EntratelMaxRowsFile)
                    {
                        e.Cancel = true;
                    }
                    break;
                case (int)SendingServiceType.Fisconline:
                    if (valueText > (AlrilixInt)FisconlineMaxRowsFile)
                    {
                        e.Cancel = true;
                    }
                    break;
            }
        }

        #endregion
    }
}
