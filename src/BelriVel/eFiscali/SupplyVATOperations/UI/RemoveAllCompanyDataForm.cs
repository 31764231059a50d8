using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Forms;
using BelriVel.eFiscali.Messages;
using BelriVel.eFiscali.ObjectsLibrary;
using BelriVel.eFiscali.SharedObjects.UI;
using BelriVel.eFiscali.SupplyVATOperations.BS.Elaborations;
using BelriVel.eFiscali.SupplyVATOperations.BS.Services;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;

namespace BelriVel.eFiscali.SupplyVATOperations.UI
{
    /// <summary>
    /// Form di elaborazione per la cancellazione delle operazioni diverse di una o più aziende.
    /// </summary>
    public partial class RemoveAllCompanyDataForm : CompaniesElaborationForm
    {
        #region Private Fields

        private RemoveAllVatOperationsDataService removeAllDataService;
        private ReportResultManager elabMessages;
        private Connection cnnClone;
        private bool cancelOperation;

        #endregion

        #region Constructors

        /// <summary>
        /// Inizializza una nuova istanza della classe che rappresenta una form di elaborazione
        /// per la cancellazione dei dati di una o più aziende con il messaggio di warning di default
        /// </summary>
        public RemoveAllCompanyDataForm()
        {
            this.InitializeComponent();

            //Scrivo il messaggio di warning
            this.SetWarningMessage("Il programma azzererà tutti i dati aziendali relativi all’anno di lavoro senza possibilità di ripristino!\r\nSi consiglia di effettuare le copie degli archivi prima di procedere con l’azzeramento.");
        }

        /// <summary>
        /// Initializza una nuova istanza della classe che rappresenta una form di elaborazione
        /// per la cancellazione dei dati di una o più aziende
        /// </summary>
        /// <param name="connection">Connessione al database</param>
        /// <param name="infoSystem">Ambiente di lavoro</param>
        public RemoveAllCompanyDataForm(Connection connection, InfoSystem infoSystem)
            : base(connection, infoSystem)
        {
            this.InitializeComponent();

            //Scrivo il messaggio di warning
            this.SetWarningMessage("Il programma azzererà tutti i dati aziendali relativi all’anno di lavoro senza possibilità di ripristino!\r\nSi consiglia di effettuare le copie degli archivi prima di procedere con l’azzeramento.");
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Inizializza l'elenco dei messaggi di elaborazione
        /// </summary>
        private void initializeElaborationMessagesList()
        {
            this.elabMessages = new ReportResultManager();
        }

        #endregion

        #region Overrides

        /// <summary>
        /// Operazioni da eseguire per l'evento Load dell'oggetto Form
        /// </summary>
        /// <param name="e">Parametri per l'evento</param>
        protected override void OnLoad(System.EventArgs e)
        {
            //Invoco il metodo della classe base
            base.OnLoad(e);

            //Deseleziono tutte le aziende
            this.DeselectAllCompanies();

            //Effettuo un clone dell'InfoSystem
            InfoSystem clonedInfoSystem = new InfoSystem(this.InfoSystemIstance.SaveXML());

            //Effettuo il clone della connessione
            this.cnnClone = new Connection(this.ConnectionIstance);
            cnnClone.Open();

            //Istanzio il servizio
            this.removeAllDataService = new RemoveAllVatOperationsDataService(cnnClone, clonedInfoSystem);
        }

        /// <summary>
        /// Operazioni da eseguire per l'evento Closing dell'oggetto Form
        /// </summary>
        /// <param name="e">Parametri dell'evento</param>
        protected override void OnClosing(CancelEventArgs e)
        {
            //Invoco il metodo della classe base
            base.OnClosing(e);

            if (cnnClone != null && !e.Cancel)
                cnnClone.Close();
        }

        /// <summary>
        /// Crea l'argomento utilizzato dal metodo DoWork
        /// </summary>
        protected override object CreateDoWorkArgument()
        {
            //Istanzio i parametri
            RemoveAllCompanyDataElabParams parameters = new RemoveAllCompanyDataElabParams();

            //Recupero le aziende selezionate
            ReadOnlyCollection<string> selectedCompanies = this.GetAllSelectedCompanies();

            //Valorizzo l'anno
            parameters.VatYear = (AlrilixInt)alrilixIntEditYear.Value;

            //Aggiungo le aziende
            parameters.AddCompanies(selectedCompanies);

            //Restituisco i parametri
            return parameters;
        }

        /// <summary>
        /// Operazioni da eseguire per l'elaborazione
        /// </summary>
        /// <param name="e">Parametri per l'evento</param>
        protected override void OnDoWorkBackground(DoWorkEventArgs e)
        {

            RemoveAllCompanyDataElabParams elabParameters = (RemoveAllCompanyDataElabParams)e.Argument;

            //Istanzio la lista dei messaggi
            this.initializeElaborationMessagesList();


            //Richiedo conferma all'utente
            this.cancelOperation = true;
            if (MessageBox.Show("Attenzione! Si vuole davvero cancellare i dati dell'azienda?",
                "Azzera dati azienda",
                MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                if (MessageBox.Show("E' stato scelto di cancellare i dati dell'azienda: verranno eliminati tutti i dati aziendali relativi all'anno di lavoro senza possibilità di ripristino. Si vuole proseguire?",
                 "Azzera dati azienda",
                 MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    this.cancelOperation = false;

                    //Invoco il metodo per l'elaborazione
                    removeAllDataService.RemoveCompanies(
                        elabParameters,
                        this.elabMessages);
                }
            }
        }

        /// <summary>
        /// Operazioni da eseguire al termine dell'elaborazione
        /// </summary>
        /// <param name="e">Parametri per l'evento</param>
        protected override void OnWorkCompleted(RunWorkerCompletedEventArgs e)
        {
            //Invoco il metodo della classe base
            base.OnWorkCompleted(e);

            //Se non viene annullata l'operazione
            if (!this.cancelOperation)
            {
                //Instanzio la form per la visualizzazione dei messaggi
                MessagesLogListDisplayForm messageForm = new MessagesLogListDisplayForm(this.elabMessages, null);

                //Visualizzo la form
                messageForm.Show();
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Imposta il messaggio di warning
        /// </summary>
        /// <param name="msg">Messaggio da visualizzare</param>
        public void SetWarningMessage(string msg)
        {
            this.warningMessage.Text = msg;
            this.warningBox.Visible = !string.IsNullOrEmpty(msg);
        }
        #endregion
    }
}
