/*
 * Lets the user pick an intermediary, a commitment type and a commitment date, then applies them
 * to the VAT file supplies selected in the inherited grid. OnLoad reads the configuration and
 * creates two business components: one on the form's own connection for intermediary decoding and
 * lookup, and one on a cloned, separately opened connection for the change itself. OnAddSupply
 * filters which supplies are listed, and OnRunElaboration validates the inputs and creates the
 * result log. CreateDoWorkArgument then packs the inputs, OnDoWorkBackground runs the change, and
 * OnWorkCompleted shows the log. The report manager created in OnRunElaboration is shared by the
 * background work and the final log window, so that step must come first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using BelriVel.eFiscali.Configurations;
using BelriVel.eFiscali.Environment;
using BelriVel.eFiscali.Messages;
using BelriVel.eFiscali.SharedObjects.LookUp;
using BelriVel.eFiscali.SharedObjects.UI;
using BelriVel.eFiscali.SupplyVATOperations.BS;
using BelriVel.eFiscali.SupplyVATOperations.ED;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
using BelriVel.eFiscali.SupplyVATOperations.Objects;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.Business;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.Connections;
using BelriVel.Framework.Exceptions;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.ListControls;
using BelriVel.Framework.Messages;

namespace BelriVel.eFiscali.SupplyVATOperations.UI
{
    /// <summary>
    /// Form che gestisce i parametri e che permette di avviare l'elaborazione di variazione codice 
    /// intermediario per forniture presenti su un file IVA.
    /// </summary>
    public partial class ChangeIntermediaryOfVATAttachmentForm : SuppliesElaborationForm
    {
        private const string backupECFDirectoryName = "eFiscaliECFBackup";

        /// <summary>
        /// Serves both the Validated decode and the F6 lookup; after a lookup its current record is
        /// what the form reads back.
        /// </summary>
        private IntermediaryBS intermediaryBS;
        /// <summary>
        /// Bound to cnnClone and a cloned InfoSystem, not to the form's connection.
        /// </summary>
        private TelematicVATFileBS telematicVATFileBS;

        /// <summary>
        /// Read from the configuration in OnLoad; OnAddSupply uses it to hide generated VAT files
        /// when modification is not allowed.
        /// </summary>
        private AlrilixBool allowModifyGeneratedVatFile;
        private string backupFilesDirectory = string.Empty;

        // Questa proprietà rappresenta le configurazioni dell'applicazione
        private ApplicationConfigurations applicationConfigurations;

        // Visualizzatore eventi
        private ReportResultManager reportResultManager;

        /// <summary>
        /// Questo campo rappresenta la connessione (clone) da utilizzare internamente.
        /// </summary>
        private Connection cnnClone;

        
        /// <summary>
        /// Only builds the controls; the connection and InfoSystem are handed to the base class
        /// only by the other constructor.
        /// </summary>
        public ChangeIntermediaryOfVATAttachmentForm()
        {
            // Inizializza tutti i controlli
            this.InitializeComponent();
        }

        public ChangeIntermediaryOfVATAttachmentForm(Connection connection, BelriVel.Framework.AlrilixSystem.InfoSystem infoSystem) : base(connection, infoSystem)
        {
            this.InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            // Recupero delle configurazioni
            applicationConfigurations =
                new ApplicationConfigurations(this.ConnectionIstance, this.InfoSystemIstance);

            // Assigned before base.OnLoad, so the flag already holds the configured value if the
            // base load adds supplies through OnAddSupply.
            allowModifyGeneratedVatFile = (AlrilixBool)this.applicationConfigurations.GetAllowModifyGeneratedVatFile();

            base.OnLoad(e);

            // Index 1 is the second combo item, which CreateDoWorkArgument maps to
            // CommitmentType.FromIntermediary.
            alrilixComboBoxCommitmentType.SelectedIndex = 1;

            // Creo l'istanza della BS(Business Component) degli Intermediari
            this.intermediaryBS =
                (IntermediaryBS)BusinessObjectFactory.CreateInstance(
                typeof(IntermediaryBS).FullName, this.ConnectionIstance, this.InfoSystemIstance, null);

            // Devo serializzare/deserializzare per creare un nuovo istanza "pulita" del InfoSystem
            // in modo da poter creare una nuova connessione e una nuova transazione.
            BelriVel.Framework.AlrilixSystem.InfoSystem infoSystemClone =
                new BelriVel.Framework.AlrilixSystem.InfoSystem(this.InfoSystemIstance.SaveXML());

            // Recupero la connessione da utilizzare internamente per operazioni su altre tabelle.
            this.cnnClone = new Connection(this.ConnectionIstance);
            // Stays open for the form's lifetime and is closed in OnClosing.
            this.cnnClone.Open();

            this.telematicVATFileBS =
                (TelematicVATFileBS)BusinessObjectFactory.CreateInstance(
                typeof(TelematicVATFileBS).FullName, this.cnnClone, infoSystemClone, null);
        }

        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            // The base runs first so that a cancel set there is seen below, and the connection
            // stays open while the form remains.
            base.OnClosing(e);

            // Chiudo la connessione
            if (this.cnnClone != null && !e.Cancel)
                this.cnnClone.Close();
        }

        protected override void OnAddSupply(TelematicVATFileBS supply, ref bool cancel)
        {
            // A supply is excluded only when both hold: the configuration forbids changes and the
            // file was generated.
            if (allowModifyGeneratedVatFile.IsFalse && supply.CreationType == VATFileCreationType.Generated)
                cancel = true;
        }

        protected override void OnRunElaboration(RunElaborationEventArgs e)
        {
            // Invoco la classe base.
            base.OnRunElaboration(e);

            // Inputs are checked only when the base class has not already cancelled the run.
            if (!e.Cancel)
            {
                // Inizializzo il visualizzatore eventi.
                this.reportResultManager =
                    new ReportResultManager();

                // Verifica codice intermediario provenienza
                if (string.IsNullOrEmpty(this.alrilixEditIntermediaryCode.Text))
                {
                    // The return stops after the first failed check, so only one warning appears.
                    e.Cancel = true;
                    MessageView.Show(SharedObjects.UI.MessageView.Level.Warning, "Non è stato indicato l'intermediario.");

                    return;
                }

                // This read-only field is filled only by a successful decode in
                // alrilixEditIntermediaryCode_Validated, so an empty value means the typed code
                // was never decoded.
                if (string.IsNullOrEmpty(this.alrilixEditIntermediaryFiscalCode.Text))
                {
                    e.Cancel = true;
                    MessageView.Show(SharedObjects.UI.MessageView.Level.Warning, "Non è stato indicato il codice fiscale per l'intermediario.");
                }
            }
        }

        protected override object CreateDoWorkArgument()
        {
            // Creazione degli argomenti necessari per il metodo "ChangeIntermediary" del Business Operation
            ChangeIntermediaryParams changeIntermediaryParams = new ChangeIntermediaryParams();
            // The year is cast to AlrilixInt, narrowed to short, then wrapped again as AlrilixInt.
            changeIntermediaryParams.VatYear = (AlrilixInt)(short)(AlrilixInt)this.alrilixNEditYear.Value;
            changeIntermediaryParams.IntermediaryCode = (string)this.alrilixEditIntermediaryCode.Value;

            // Index 0 maps to FromTaxpayer and index 1 to FromIntermediary; any other index, such
            // as -1 with nothing selected, leaves CommitmentType at whatever
            // ChangeIntermediaryParams holds by default.
            switch (this.alrilixComboBoxCommitmentType.SelectedIndex)
            {
                case 0:
                    changeIntermediaryParams.CommitmentType = CommitmentType.FromTaxpayer;
                    break;
                case 1:
                    changeIntermediaryParams.CommitmentType = CommitmentType.FromIntermediary;
                    break;
            }

            changeIntermediaryParams.CommitmentDate = (AlrilixDate)this.alrilixDateTimeEditCommitmentDate.Value;

            // Recupero delle forniture file IVA selezionate
            List<int> vatFileSuppliesIDUpdated = this.GetSuppliesSelected();

            // The IDs come from the rows selected in the inherited grid.
            changeIntermediaryParams.AddTelematicSupplies(vatFileSuppliesIDUpdated, true);
            
            return changeIntermediaryParams;
        }

        protected override void OnDoWorkBackground(DoWorkEventArgs e)
        {
            // Recupero degli argomenti necessari per il metodo "ChangeIntermediary" del Business Operation
            ChangeIntermediaryParams changeIntermediaryParams = (ChangeIntermediaryParams)e.Argument;

            // Runs on the background worker, writing messages into the reportResultManager created
            // in OnRunElaboration.
            this.telematicVATFileBS.ChangeIntermediary(changeIntermediaryParams, this.reportResultManager);

            base.OnDoWorkBackground(e);
        }

        protected override void OnWorkCompleted(RunWorkerCompletedEventArgs e)
        {
            base.OnWorkCompleted(e);
            
            //  Visualizza log
            MessagesLogListDisplayForm form =
                new MessagesLogListDisplayForm(this.reportResultManager, null);
            // Shown modelessly, so the form stays usable while the log is open.
            form.Show();
        }


        /// <summary>
        /// Decodifica il codice intermediario inserito.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void alrilixEditIntermediaryCode_Validated(object sender, EventArgs e)
        {
            // Any failure only shows a message box; the typed code stays in the field, and the
            // name, fiscal code and CAF fields keep their earlier values.
            try
            {
                if (!string.IsNullOrEmpty((string)this.alrilixEditIntermediaryCode.Value))
                {
                    // The key pairs the code with the year field, so the same code can decode
                    // differently in another year.
                    IntermediaryKey intermediaryKey =
                        new IntermediaryKey();
                    intermediaryKey.IntermediaryCode = (string)this.alrilixEditIntermediaryCode.Value;
                    intermediaryKey.VATYear = (AlrilixInt)this.alrilixNEditYear.Value;

                    this.intermediaryBS.Read(intermediaryKey);

                    // A read with no match leaves CurrentKey null; throwing here sends the case to
                    // the catch block and its error message.
                    if (this.intermediaryBS.CurrentKey == null)
                        throw new AlrilixException(SystemErrors.aBusinessConstraint);

                    this.alrilixEditIntermediaryName.Value = this.intermediaryBS.IntermediaryName;

                    this.alrilixEditIntermediaryFiscalCode.Value = this.intermediaryBS.FiscalCode;

                    this.alrilixEditCAFNumber.Value = this.intermediaryBS.CAFNumber;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(
                    string.Format("Errore durante la decodifica del codice inserito: {0}", ex.Message),
                    "eFiscali", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// F6 is the only key handled here.
        /// </summary>
        private void alrilixEditIntermediaryCode_KeyDown(object sender, KeyEventArgs e)
        {
            // Look up
            if (e.KeyCode == Keys.F6)
                this.ShowIntermediaryLookUp();
        }

        private void ShowIntermediaryLookUp()
        {
            // Reuses the form's intermediaryBS, so whatever record the lookup selects becomes the
            // current record of that same component.
            LookUp lookUp = new LookUp(this.intermediaryBS, this.ConnectionIstance, this.InfoSystemIstance);
            lookUp.LookUpReturn += lookUp_LookUpReturn;

            IntermediaryKey intermediaryKey = new IntermediaryKey();
            intermediaryKey.IntermediaryCode = (string)this.alrilixEditIntermediaryCode.Value;
            intermediaryKey.VATYear = (AlrilixInt)this.alrilixNEditYear.Value;

            // The lookup is seeded with the typed code and the current year.
            lookUp.Show(intermediaryKey);
        }

        private void lookUp_LookUpReturn(object sender, IBusinessObject business)
        {
            // Values are read from the shared intermediaryBS, not from the business parameter;
            // nothing changes if no record is current.
            if (this.intermediaryBS.CurrentKey != null)
            {
                alrilixEditIntermediaryCode.Value = intermediaryBS.IntermediaryCode;
                alrilixEditIntermediaryName.Value = intermediaryBS.IntermediaryName;
            }
        }
    }
}
