using System;
using System.ComponentModel;
using System.IO;
using System.Diagnostics;
using System.Windows.Forms;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.Connections;
using BelriVel.Framework.Enums;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.eFiscali.Environment;
using BelriVel.eFiscali.SharedObjects.BS;
using BelriVel.eFiscali.SharedObjects.UI;
using BelriVel.eFiscali.SupplyVATOperations.BS;
using BelriVel.eFiscali.SupplyVATOperations.BS.Reports;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
using BelriVel.eFiscali.PKC;
using BelriVel.PdfReport.Exceptions;

namespace BelriVel.eFiscali.SupplyVATOperations.UI.Reports
{
    /// <summary>
    /// VariationNoteReportForm: Form di stampa delle note di variazione
    /// </summary>
    public partial class VariationNoteReportForm : ElaborationQueryForm
    {
        #region Data Member

        private VariationNoteDataParams variationNoteDataParams = null;
        private VariationNoteData variationNoteData = null;

        private Connection cnnClone = null;
        private bool queryExecuted = false;

        #endregion

        #region Construction

        /// <summary>
        /// VariationNoteReportForm: Costruttore base
        /// </summary>
        public VariationNoteReportForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// VariationNoteReportForm: Costruttore esteso
        /// </summary>
        /// <param name="connection">Connessione da utilizzare con database fisico</param>
        /// <param name="infoSystem">Informazioni di sistema</param>
        public VariationNoteReportForm(Connection connection, InfoSystem infoSystem)
            : base(connection, infoSystem)
        {
            InitializeComponent();
        }

        #endregion

        #region Event Handler
        /// <summary>
        /// Gestione dell'evento di load del form:
        /// Impostazione del QueryExecutor in questa form
        /// </summary>
        /// <param name="e">Dati relativi all'evento</param>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            alrilixIntEditYear.MaskInput = "nnnn";
            alrilixIntEditYear.Value = GlobalParam.Instance.CurrentYear;

            InfoSystem isClone = new InfoSystem(this.InfoSystemInstance.SaveXML());
            cnnClone = new Connection(this.ConnectionInstance);
            cnnClone.Open();
            variationNoteData = new VariationNoteData(this.cnnClone, isClone);

            variationNoteDataParams = new VariationNoteDataParams();

            //imposta la combo del tipo di stampa
            if (this.InfoSystemInstance != null)
                this.alrilixComboBoxVariationNoteReportType.DataSource = new EnumManager(typeof(VariationNoteReportType), this.InfoSystemInstance.WorkingCulture);

            alrilixComboBoxVariationNoteReportType.Value = VariationNoteReportType.NoteAggregateResident;
        }

        /// <summary>
        /// Questa funzione setta la tipologia di report
        /// </summary>
        /// <param name="value">Valore del tipo del report di note di variazione</param>
        protected void SelectVariationNoteReportType(VariationNoteReportType value)
        {
            foreach (Infragistics.Win.ValueListItem valueListItem in this.alrilixComboBoxVariationNoteReportType.Items)
            {
                if ((VariationNoteReportType)valueListItem.DataValue == value)
                {
                    this.alrilixComboBoxVariationNoteReportType.SelectedItem = valueListItem;
                    break;
                }
            }
        }

        /// <summary>
        /// Questa proprietà ci permette di recuerare la tipologia di report
        /// </summary>
        /// <returns>Ritorna la tipologia di report</returns>
        protected VariationNoteReportType GetSelectedVariationNoteReportType()
        {
            return (VariationNoteReportType)this.alrilixComboBoxVariationNoteReportType.SelectedItem.DataValue;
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
                cnnClone.Close();
        }

        /// <summary>
        /// Questo evento viene chiamato quando il Framework deve avviare il processo asincrono.
        /// In questo evento dovrebbero essere configurate le proprietà che devono essere passate al codice
        /// eseguito in background.
        /// E' importante accertarsi che le proprietà che impostate qui siano thread-safe
        /// </summary>
        protected override object CreateDoWorkArgument()
        {
            /// Prepariamo il percorso del file PDF che verrà generato.
            string outputFile = GlobalParam.Instance.ReportPathOutput;
            /// Build output file name
            outputFile = Path.Combine(outputFile, "ReportNoteVariazione_" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".pdf");

            variationNoteDataParams.VATYear = (int)(AlrilixInt)alrilixIntEditYear.Value;
            variationNoteDataParams.VariationNoteReportType = GetSelectedVariationNoteReportType();
            variationNoteDataParams.OutputFile = outputFile;
            variationNoteDataParams.Data = Data;

            return variationNoteDataParams;
        }

        /// <summary>
        /// Evento generato quando la business rule deve essere eseguita
        /// </summary>
        /// <param name="e">Parametri dell'evento</param>
        protected override void OnRunElaboration(RunElaborationEventArgs e)
        {
            variationNoteData.VariationNoteDataCancel += new VariationNoteDataCancelEventHandler(VariationNoteData_VariationNoteDataCancel);

            base.OnRunElaboration(e);
        }
        private void checkLinkItemsVATCodes_CheckLinkVATCodesCancel(CheckLinkVATCodesCancelEventArgs args)
        {
            args.CancelOperation = bgwElaborationBase.CancellationPending;
        }

        private void VariationNoteData_VariationNoteDataCancel(VariationNoteDataCancelEventArgs args)
        {
            args.CancelOperation = bgwElaborationBase.CancellationPending;
        }

        /// <summary>
        /// Avviato il thread di I/O in background
        /// </summary>
        /// <param name="e">Argomenti</param>
        protected override void OnDoWorkBackground(DoWorkEventArgs e)
        {
            /// Avvio l'estrazione in background
            e.Result = false;
            try
            {
                variationNoteData.BuildPdfReport((VariationNoteDataParams)e.Argument);

                base.OnDoWorkBackground(e);
                e.Result = true;
            }
            catch (WritingException wrtEx)
            {
                MessageView.Show(MessageView.Level.Error, wrtEx.Message);
                return;
            }
            catch (Exception ex)
            {
                MessageView.Show(MessageView.Level.Error, ex.Message);
                return;
            }
        }

        /// <summary>
        /// Evento generato quando il thread di I/O ha completato la sua esecuzione
        /// </summary>
        /// <param name="e">Argomenti</param>
        protected override void OnWorkCompleted(RunWorkerCompletedEventArgs e)
        {
            try
            {
                base.OnWorkCompleted(e);
                if ((bool)e.Result)
                {
                    if (!operationCancelByUser)
                    {
                        /// Apro il file PDF generato
                        if (File.Exists(variationNoteDataParams.OutputFile))
                        {
                            System.Diagnostics.Process.Start(variationNoteDataParams.OutputFile);
                        }
                    }
                    else
                        MessageView.Show(MessageView.Level.Info, "Operazione interrotta dall'utente.");
                }
            }
            catch (Exception ex)
            {
                MessageView.Show(MessageView.Level.Error, ex.Message);
            }
        }

        /// <summary>
        /// Ridefinisce l'esecuzione attiva del processo per accertarsi che la query window sia stata lanciata
        /// </summary>
        protected override void Execute()
        {
            base.Execute();
            queryExecuted = true;
        }

        /// <summary>
        /// Evento di cambio del tab corrente.
        /// </summary>
        /// <param name="sender">Soggetto che genera l'evento</param>
        /// <param name="e">Dati relativi all'evento</param>
        private void tabControlProcess_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
        {
            /// Se è stata eseguita una query e si è posizionati sulla tab dei dati, allora si abiliti il bottone di avvio della procedura
            btExecute.Enabled = queryExecuted && tabControlProcess.Tabs["data"].Selected;
        }

        /// <summary>
        /// Gestore dell'evento di caricamento del pannello dei parametri
        /// </summary>
        /// <param name="sender">Soggetto</param>
        /// <param name="e">Dati relativi all'evento</param>
        private void processQueryExecutorInputParameters_Load(object sender, EventArgs e)
        {

        }
        #endregion
    }
}
