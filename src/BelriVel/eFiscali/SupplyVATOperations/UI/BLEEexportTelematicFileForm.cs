/*
 * Collects the options for exporting the selected supplies to telematic files and runs the export
 * in the background through a business service bound to a cloned connection. OnLoad checks the
 * module, opens the clone, builds the service, and fills in default year, row limit and
 * destination folder. CreateDoWorkArgument copies the control values into
 * ExportTelematicFileParams. OnDoWorkBackground passes those parameters and the shared
 * ReportResultManager to ExportTelematicFile, and OnWorkCompleted shows that manager's messages.
 * The default row limit depends on the sending service and the multi-communication check, and is
 * recomputed whenever the service, month or quarter changes.
 */
using BelriVel.eFiscali.Configurations;
using BelriVel.eFiscali.Messages;
using BelriVel.eFiscali.PKC;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.SharedObjects.UI;
using BelriVel.eFiscali.SupplyVATOperations.BS;
using BelriVel.eFiscali.SupplyVATOperations.BS.Elaborations;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.UserInterfaces;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace BelriVel.eFiscali.SupplyVATOperations.UI
{

    /// <summary>
    /// Esportazione forniture per Black List sul formato file telematico
    /// </summary>
    public partial class BLExportTelematicFileForm : BLCountryCommunicationElaborationForm
    {

        #region Variabili
        /// <summary>
        /// Default row limits written into the max-rows edit by SetDefaultMaxRecordsNumber; the
        /// BLPol pair applies only when IsMultiCommunication reports true.
        /// </summary>
        private const int EntratelMaxRowsFile = 1600;
        private const int FisconlineMaxRowsFile = 1600;
        private const int BLPolEntratelMaxRowsFile = 40000;
        private const int BLPolFisconlineMaxRowsFile = 1500;

        /// <summary>
        /// Created in OnLoad on cnnClone; while it is null, both row-limit methods treat the period
        /// as a single communication.
        /// </summary>
        BLCountryCommunicationBS blCountryCommunicationBS = null;
        Connection cnnClone = null;
        /// <summary>
        /// Collects the export's anomalies; OnDoWorkBackground fills it and OnWorkCompleted
        /// displays it.
        /// </summary>
        ReportResultManager repResMgr = null;

        BelriVel.eFiscali.Configurations.ApplicationConfigurations applicationConfigurations = null;
        #endregion

        #region Inizializzazioni
        public BLExportTelematicFileForm()
        {
            InitializeComponent();
        }

        public BLExportTelematicFileForm(Connection connection, InfoSystem infoSystem) : base(connection, infoSystem)
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            if (!this.DesignMode)
            {
                try
                {
                    // Verifica il modulo attivo
                    ProtectKey pk = new ProtectKey();
                    // Any exception from this block, including this module check, is shown as an
                    // error and the form closes.
                    pk.VerifyBlacklistModule();

                    // A separate InfoSystem rebuilt from the form's serialized state, handed to
                    // the new business service.
                    InfoSystem infoSystem = new InfoSystem(this.InfoSystemInstance.SaveXML());

                    //Crea una connessione clone per evitare che il wizard di caricamento fornitura prosegua su azienda errata
                    this.cnnClone = new Connection(this.ConnectionIstance);
                    cnnClone.Open();
                    //Creo un nuovo BS utilizzando la nuova connessione
                    this.blCountryCommunicationBS = (BLCountryCommunicationBS)BusinessObjectFactory.CreateInstance(typeof(BLCountryCommunicationBS).FullName, cnnClone, infoSystem, null);

                    // Set before base.OnLoad so the base load already sees the anomalies print
                    // type.
                    this.PrintType = SPPrintType.Anomalies;
                    base.OnLoad(e);
                    this.alrilixNEditYear.MaskInput = "nnnn";
                    this.alrilixNEditYear.Value = BelriVel.eFiscali.Environment.GlobalParam.Instance.CurrentYear;

                    // Only evaluated at load: from 2015 on, month and quarter cannot be chosen and
                    // the load button says it loads only supplies above the threshold.
                    if ((AlrilixInt)this.alrilixNEditYear.Value >= 2015)
                    {
                        this.monthCombo.Enabled = false;
                        this.quarterCombo.Enabled = false;
                        this.btLoadAllSupplies.Text = "Carica le forniture sopra la soglia";
                    }
                    else
                    {
                        this.btLoadAllSupplies.Text = "Carica le forniture";
                    }

                    // Must run before SetDefaultMaxRecordsNumber, whose switch sets nothing for
                    // any index other than 0 or 1.
                    this.alrilixComboSendingServiceType.SelectedIndex = 0;
                    this.alrilixIntEditMaxRecNumber.MaskInput = "nn,nnn";
                    this.SetDefaultMaxRecordsNumber();
                    this.applicationConfigurations = new ApplicationConfigurations(ConnectionIstance, InfoSystemInstance);
                    // The configured folder is created if it is missing, so the export starts with
                    // a destination that exists.
                    this.txtDestinationPath.Text = this.applicationConfigurations.GetPathBLTelematicFile();
                    if (!System.IO.Directory.Exists(this.txtDestinationPath.Text))
                    {
                        System.IO.Directory.CreateDirectory(txtDestinationPath.Text);
                    }
                    alrilixChekPreserveSupply.Value = true;


                    // Replaced again by OnRunElaboration, so each elaboration logs into an empty
                    // manager.
                    this.repResMgr = new ReportResultManager();
                }
                catch (Exception ex)
                {
                    MessageView.Show(MessageView.Level.Error, ex.Message);
                    this.Close();
                }
            }

        }

        protected override void OnClosing(CancelEventArgs e)
        {
            base.OnClosing(e);
            // The clone is closed only when no handler cancelled the close, because a cancelled
            // close leaves the form open and still in use.
            if (this.cnnClone != null && !e.Cancel)
            {
                this.cnnClone.Close();
            }
        }

        #region Worker
        protected override object CreateDoWorkArgument()
        {
            BelriVel.eFiscali.SupplyVATOperations.BS.ExportTelematicFileParams parms = new BS.ExportTelematicFileParams();
            parms.DestinationPath = this.txtDestinationPath.Text;
            parms.VatYear = (AlrilixInt)this.alrilixNEditYear.Value;
            parms.Month = (GenericMonth)this.monthCombo.Value;
            parms.Quarter = (GenericQuarter)this.quarterCombo.Value;
            List<int> suppliesIds = base.GetSuppliesSelected();

            // Selected supply ids come from the base grid; OnlyOneFileForAllSupplies is false
            // whenever Fisconline is chosen, since SetCheckOneFileForAllSupplies unchecks the box.
            parms.AddTelematicSupplies(suppliesIds, true);
            parms.OnlyOneFileForAllSupplies = this.alrilixChekOneFileForAllSupplies.Checked;
            parms.MaxRecordsNumber = (int)(AlrilixInt)this.alrilixIntEditMaxRecNumber.Value;
            parms.PreserveSupply = (AlrilixBool)this.alrilixChekPreserveSupply.Value;
            // The combo index maps to the enum by position: 0 is the Entratel item and 1 is the
            // Fisconline item.
            parms.SendingServiceType = (SendingServiceType)alrilixComboSendingServiceType.SelectedIndex;

            return parms;
        }


        protected override void OnRunElaboration(RunElaborationEventArgs e)
        {
            base.OnRunElaboration(e);
            this.repResMgr = new ReportResultManager();
        }


        protected override void OnDoWorkBackground(DoWorkEventArgs e)
        {
            ((BelriVel.eFiscali.SupplyVATOperations.BS.BLCountryCommunicationBS)this.blCountryCommunicationBS).ExportTelematicFile((BelriVel.eFiscali.SupplyVATOperations.BS.ExportTelematicFileParams)e.Argument, repResMgr);
            base.OnDoWorkBackground(e);
        }


        protected override void OnWorkCompleted(RunWorkerCompletedEventArgs e)
        {
            base.OnWorkCompleted(e);
            //Visualizza il resoconto delle anomalie
            BelriVel.eFiscali.SharedObjects.UI.MessagesLogListDisplayForm frmMessage = new BelriVel.eFiscali.SharedObjects.UI.MessagesLogListDisplayForm(this.repResMgr, null);
            // Opened without blocking, so the export form stays usable while the anomaly report is
            // shown.
            frmMessage.Show();
        }

        #endregion
        #endregion


        #region Gestione eventi
        /// <summary>
        /// Fisconline (index 1) forces separate files by unchecking and disabling the option;
        /// Entratel re-enables it but keeps the user's last choice.
        /// </summary>
        private void SetCheckOneFileForAllSupplies()
        {
            switch (this.alrilixComboSendingServiceType.SelectedIndex)
            {
                // Servizi Entratel               
                case 0:
                    this.alrilixChekOneFileForAllSupplies.Enabled = true;

                    break;
                // Servizi Fisconline
                case 1:
                    this.alrilixChekOneFileForAllSupplies.Enabled = false;
                    this.alrilixChekOneFileForAllSupplies.Checked = false;

                    break;
                default:
                    break;
            }
        }

        private void SetDefaultMaxRecordsNumber()
        {
            bool multiCommunication = false;
            if (this.blCountryCommunicationBS != null)
            {
                // A null month or quarter is passed as enum value 0, so the check can run before a
                // period is chosen.
                multiCommunication = (bool)this.blCountryCommunicationBS.IsMultiCommunication((this.monthCombo.Value == null ? (GenericMonth)0 : (GenericMonth)this.monthCombo.Value),
                                                                                                                        (this.quarterCombo.Value == null ? (GenericQuarter)0 : (GenericQuarter)this.quarterCombo.Value),
                                                                                                                        (int)(AlrilixInt)this.alrilixNEditYear.Value);
            }
            // For example, Entratel with multi-communication gives 40000 and Fisconline gives
            // 1500; without multi-communication both services give 1600.
            switch (this.alrilixComboSendingServiceType.SelectedIndex)
            {
                // Servizi Entratel               
                case 0:
                    if (multiCommunication)
                    {
                        this.alrilixIntEditMaxRecNumber.Value = BLPolEntratelMaxRowsFile;
                    }
                    else
                    {

                        this.alrilixIntEditMaxRecNumber.Value = EntratelMaxRowsFile;
                    }

                    break;
                // Servizi Fisconline
                case 1:
                    if (multiCommunication)
                    {
                        this.alrilixIntEditMaxRecNumber.Value = BLPolFisconlineMaxRowsFile;
                    }
                    else
                    {
                        this.alrilixIntEditMaxRecNumber.Value = FisconlineMaxRowsFile;
                    }

                    break;
                default:
                    break;
            }
        }

        private void btFolderBrowser_Click(object sender, EventArgs e)
        {
            DialogResult result = fbdDestinationPath.ShowDialog(this);
            if (result == DialogResult.OK)
            {
                // The path box is disabled, so this dialog is the only way to change the
                // destination.
                this.txtDestinationPath.Text = fbdDestinationPath.SelectedPath;
            }
        }

        private void alrilixComboSendingServiceType_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // The row limit is reset before the checkbox state changes, so switching service
            // discards any limit the user typed.
            this.SetDefaultMaxRecordsNumber();
            this.SetCheckOneFileForAllSupplies();
        }


        private void alrilixIntEditMaxRecNumber_Validating(object sender, CancelEventArgs e)
        {
            bool multiCommunication = false;
            if (this.blCountryCommunicationBS != null)
            {
                multiCommunication = (bool)this.blCountryCommunicationBS.IsMultiCommunication((this.monthCombo.Value == null ? (GenericMonth)0 : (GenericMonth)this.monthCombo.Value),
                                                                                                (this.quarterCombo.Value == null ? (GenericQuarter)0 : (GenericQuarter)this.quarterCombo.Value),
                                                                                                (int)(AlrilixInt)this.alrilixNEditYear.Value);
            }

            if (multiCommunication)
            {
                // The lower bound is 5 rows for a multi-communication and 4 otherwise; for
                // example, typing 2 in a single communication puts "4" back in the edit.
                if ((AlrilixInt)this.alrilixIntEditMaxRecNumber.Value < 5)
                {
                    this.alrilixIntEditMaxRecNumber.Text = "5";
                }
            }
            else
            {
                if ((AlrilixInt)this.alrilixIntEditMaxRecNumber.Value < 4)
                {
                    this.alrilixIntEditMaxRecNumber.Text = "4";
                }
            }
        }

        protected override void monthCombo_ValueChanged(object sender, EventArgs e)
        {
            base.monthCombo_ValueChanged(sender, e);
            // Recomputed because the chosen period can change the IsMultiCommunication result and
            // so the default limit.
            this.SetDefaultMaxRecordsNumber();
        }

        protected override void quarterCombo_ValueChanged(object sender, EventArgs e)
        {
            base.quarterCombo_ValueChanged(sender, e);
            // Same reason as for the month: the quarter feeds IsMultiCommunication.
            this.SetDefaultMaxRecordsNumber();
        }
        #endregion
    }
}
