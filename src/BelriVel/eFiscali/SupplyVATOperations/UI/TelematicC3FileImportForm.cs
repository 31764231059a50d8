using System;
using System.ComponentModel;
using System.Windows.Forms;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.eFiscali.Elaboration;
using BelriVel.eFiscali.Environment;
using BelriVel.eFiscali.Messages;
using BelriVel.eFiscali.SharedObjects.UI;
using BelriVel.eFiscali.DataImport;
using BelriVel.eFiscali.SupplyVATOperations.BS;
using BelriVel.eFiscali.SupplyVATOperations.UI.Reports;
using BelriVel.eFiscali.PKC;

namespace BelriVel.eFiscali.SupplyVATOperations.UI
{
    /// <summary>
    /// Form per l'importazione forniture da file telematico 
    /// </summary>
    public partial class TelematicC3FileImportForm : ElaborationForm
    {
        private ITelematicSupply telematicFileBS = null;

        private ReportResultManager repResMgr = null;
        private Connection cnnClone = null;

        #region Function

        /// <summary>
        /// Costruttore
        /// </summary>
        public TelematicC3FileImportForm()
        {
            InitializeComponent();
        }

        /// <summary>
		/// Costruttore
		/// </summary>
        /// <param name="connection">Connessione col database</param>
        /// <param name="infoSystem">Informazioni di sistema</param>
		public TelematicC3FileImportForm(Connection connection, InfoSystem infoSystem)
            : base(connection, infoSystem)
        {
            InitializeComponent();
        }

        #endregion

        #region Event

        /// <summary>
        /// Evento sul caricamento della form
        /// </summary>
        /// <param name="e">Argomenti dell'evento</param>
        protected override void OnLoad(EventArgs e)
        {
            /// Se non siamo nel DesignMode
            if (!this.DesignMode)
            {
                try
                {
                    //eseguo la verifica se il modulo non è stato manomesso
                    ProtectKey pk = new ProtectKey();
                    pk.VerifyModule();

                    base.OnLoad(e);

                    /// Copia del sistema informativo
                    InfoSystem isClone = new InfoSystem(this.InfoSystemIstance.SaveXML());
                    /// Clono la connessione
                    cnnClone = new Connection(this.ConnectionIstance);
                    /// Apro la connessione
                    cnnClone.Open();

                    if (GlobalParam.Instance.Spesometro)
                        telematicFileBS = (SPFileCommunicationBS)BusinessObjectFactory.CreateInstance(typeof(SPFileCommunicationBS).FullName, cnnClone, isClone, null);
                    else
                        telematicFileBS = (C3FileCommunicationBS)BusinessObjectFactory.CreateInstance(typeof(C3FileCommunicationBS).FullName, cnnClone, isClone, null);

                    telematicFileBS.ProgressChanged += new ProgressElaborationEventHandler(telematicFileBS_ProgressChanged);

                    openTelematicFileDialog.Multiselect = true;
                    alrilixCEOverwriteSupplies.Value = true;
                    openTelematicFileDialog.FileOk += new CancelEventHandler(openTelematicFileDialog_FileOk);
                    lbTelematicFiles.Sorted = true;
                }
                catch (Exception Ex)
                {
                    MessageView.Show(MessageView.Level.Error, Ex.Message);
                    this.Close();
                }
            }
        }

        /// <summary>
        /// Questo evento viene chiamato dalla business class di comunicazione
        /// ogni volta che l'importazione fa un passo avanti e calcola il progresso
        /// </summary>
        private void telematicFileBS_ProgressChanged(ProgressElaborationArgs args)
        {
            this.SetProgressMaximum(args.Maximum);
            this.SetProgressValue(args.Value);
        }

        /// <summary>
        /// Evento sulla chiusura della form
        /// </summary>
        /// <param name="e">Argomenti dell'evento</param>
        protected override void OnClosing(CancelEventArgs e)
        {
            base.OnClosing(e);

            /// Controllo di aver inizializzato "cnnClone" anche perche "OnClosing" viene 
            /// chiamato anche in caso di errore di "OnLoad" (Es.: se manca un parametro all'interno del sistema informativo)
            if (cnnClone != null && !e.Cancel)
            {
                if (telematicFileBS != null)
                    telematicFileBS.ProgressChanged -= telematicFileBS_ProgressChanged;
                cnnClone.Close();
            }
        }

        /// <summary>
        /// OpenFileDialog: Gestore dell'evento che viene generato alla conferma della Ok-Button
        /// </summary>
        /// <param name="sender">Soggetto</param>
        /// <param name="e">Dati relativi all'evento</param>
        private void openTelematicFileDialog_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // per ogni file selezionato aggiungilo alla lista
            foreach (var fileName in openTelematicFileDialog.FileNames)
            {
                lbTelematicFiles.Items.Add(fileName);
            }
        }

        /// <summary>
        /// Questo evento viene generato quando viene avviato il processo I/O
        /// eseguito in Background.
        /// In questo evento dovrebbero configurarsi le proprietà che devono essere trasferite
        /// al thread di I/O.
        /// E' importante accertarsi che le proprietà configurate siano thread-safe.
        /// </summary>
        protected override object CreateDoWorkArgument()
        {
            ImportTelematicFileParams importTelematicFileParams = new ImportTelematicFileParams();
            foreach (string fileName in lbTelematicFiles.Items)
            {
                importTelematicFileParams.AddTelematicFile(fileName);
            }

            importTelematicFileParams.OverwriteSupplies = (AlrilixBool)alrilixCEOverwriteSupplies.Value;
            importTelematicFileParams.VatYear = GlobalParam.Instance.CurrentYear;

            return importTelematicFileParams;
        }

        /// <summary>
        /// Evento generato quando la business rule deve essere eseguita
        /// </summary>
        /// <param name="e">Parametri dell'evento</param>
        protected override void OnRunElaboration(RunElaborationEventArgs e)
        {
            base.OnRunElaboration(e);
        }

        /// <summary>
        /// Avviato il thread di I/O in background
        /// </summary>
        /// <param name="e">Argomenti</param>
        protected override void OnDoWorkBackground(DoWorkEventArgs e)
        {
            ImportTelematicFileParams importTelematicFileParams = (ImportTelematicFileParams)e.Argument;
            repResMgr = new ReportResultManager();

            /// Imposta forniture
            telematicFileBS.ImportTelematicFile(importTelematicFileParams, repResMgr);

            base.OnDoWorkBackground(e);
        }

        /// <summary>
        /// Evento generato quando il thread di I/O ha completato la sua esecuzione
        /// </summary>
        /// <param name="e">Argomenti</param>
        protected override void OnWorkCompleted(RunWorkerCompletedEventArgs e)
        {
            /// Mostra la finestra con l'esito dell'importazione.
            MessagesLogListDisplayForm messageslogListDisplayForm = new MessagesLogListDisplayForm(this.repResMgr, null);
            messageslogListDisplayForm.Show();
        }

        #endregion

        private void btFolderBrowser_Click(object sender, EventArgs e)
        {
            openTelematicFileDialog.RestoreDirectory = true;
            openTelematicFileDialog.ShowDialog(this);
        }
    }
}
