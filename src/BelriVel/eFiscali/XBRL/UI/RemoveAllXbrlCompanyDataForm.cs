/*
 * Lets the user pick companies in a grid and then removes their XBRL data in a background run,
 * showing a message log when the run ends. OnLoad must run first: it clears the selection, opens a
 * private copy of the connection, copies the InfoSystem, creates the removal service and the
 * message manager, calls RemoveTabParameters and subscribes to the service's progress event.
 * CreateDoWorkArgument collects the selected companies and OnDoWorkBackground hands them to the
 * service. Each progress event is relayed through ReportProgress to the handler that moves the
 * progress bar. The private connection is closed when the form actually closes.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;

using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Connections;
using BelriVel.Framework.BaseControls;

using BelriVel.eFiscali.Messages;
using BelriVel.eFiscali.SharedObjects.UI;
using BelriVel.eFiscali.XBRL.BS;

namespace BelriVel.eFiscali.XBRL.UI
{
    /// <summary>
    /// Form di elaborazione per la funzionalità "Rimuovi dati aziendali"
    /// </summary>
    public class RemoveAllXbrlCompanyDataForm : CompaniesElaborationForm
    {
        /// <summary>
        /// Created in OnLoad, so it is null until the form has loaded; it works on elabCnn and on
        /// the InfoSystem copy, not on the form's own instances.
        /// </summary>
        private RemoveAllXbrlDataService  removeAllDataService;        
        private Connection                elabCnn;
        /// <summary>
        /// Filled by the service during a run and read by the log window afterwards; it is cleared
        /// at the start of each run so the log holds only the latest run.
        /// </summary>
        private ReportResultManager       elabMessages;  

        public RemoveAllXbrlCompanyDataForm() : 
            base()
        {
            InitializeComponent();
        }

        public RemoveAllXbrlCompanyDataForm(Connection connection, InfoSystem infoSystem) :
            base(connection, infoSystem)
        {
            InitializeComponent();
        }

        #region Eventi

        protected override void OnLoad(System.EventArgs e)
        {
            base.OnLoad(e);
            
            // Deseleziona tutte le aziende
            DeselectAllCompanies();

            // Crea una copia dell'infosystem
            InfoSystem newInfoSystem = new InfoSystem(InfoSystemIstance.SaveXML());

            // Crea una copia della connessione
            elabCnn = new Connection(ConnectionIstance);
            // Opened once per load and kept open across repeated runs until OnClosing closes it.
            elabCnn.Open();

            removeAllDataService = new RemoveAllXbrlDataService(elabCnn, newInfoSystem);
            elabMessages  = new ReportResultManager();

            // Rimuove il tabbespace "Parametri"
            RemoveTabParameters();            

            // Iscrizione all'evento che notifica il progresso quando si è in elaborazione per singola azienda
            removeAllDataService.RemoveAllXbrlCompanyProgress += new RemoveAllXbrlCompanyProgressEventHandler(removeAllDataService_RemoveAllXbrlCompanyProgress);
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            // Called before the check so that a cancellation set during base closing keeps the
            // connection open.
            base.OnClosing(e);

            // Chiude la connessione eventualmente ancora aperta
            if (elabCnn != null && !e.Cancel)
                elabCnn.Close();
        }

        #endregion

        #region Elaborazione in background

        protected override object CreateDoWorkArgument()
        {
            // Seleziona dalla griglia le aziende da processare
            RemoveAllXbrlCompanyData companiesToProcess = new RemoveAllXbrlCompanyData();
            companiesToProcess.AddCompanies(GetAllSelectedCompanies());

            return companiesToProcess;            
        }

        /// <summary>
        /// The log is cleared even when the argument is null, so a null argument yields an empty
        /// log.
        /// </summary>
        protected override void OnDoWorkBackground(DoWorkEventArgs e)
        {
            // Recupero l'elenco delle aziende da processare
            RemoveAllXbrlCompanyData removeAllXbrlCompanyData = (RemoveAllXbrlCompanyData)e.Argument;

            // Pulisce il logger delle informazioni
            elabMessages.Clear();

            // Esegue la funzionalità  "Remove All Company XBRL Data"
            if (removeAllXbrlCompanyData != null)
                removeAllDataService.RemoveAllCompaniesData(removeAllXbrlCompanyData, elabMessages, null);
        }
        
        protected override void OnWorkCompleted(RunWorkerCompletedEventArgs e)
        {
            base.OnWorkCompleted(e);

            // Mostra il Message Log
            MessagesLogListDisplayForm MessageForm = new MessagesLogListDisplayForm(elabMessages, null);
            MessageForm.Show();
        }

        /// <summary>
        /// Iscrizione all'evento che notifica il progresso quando si è in elaborazione per singola azienda
        /// </summary>        
        private void removeAllDataService_RemoveAllXbrlCompanyProgress(RemoveAllXbrlCompanyProgressEventArgs args)
        {
            // The percentage is always 0 and unused; the handler reads the totals from the event
            // arguments passed as user state.
            bgwElaborationBase.ReportProgress(0, args); // passa come parametro l'argomento dell'evento
        }

        private void bgwElaborationBase_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Both the maximum and the value are reset on each event: for example, TotalElements 5
            // and ProcessedElements 2 put the bar at 2 of 5.
            RemoveAllXbrlCompanyProgressEventArgs args = (RemoveAllXbrlCompanyProgressEventArgs)e.UserState;

            // Imposta il valore massimo della progress bar in base al numero totale di aziende da processare
            SetProgressMaximum(args.TotalElements);

            // Imposta il valore della progress bar in base alle aziende processate
            SetProgressValue(args.ProcessedElements);
        }

        #endregion

        #region Component Designer

        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();

            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.gridCompanies)).BeginInit();
            this.gbButtons.SuspendLayout();
            this.groupBoxCompanies.SuspendLayout();
            this.tabParameters.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridCompanies
            // 
            this.gridCompanies.AutoResize = true;
            this.gridCompanies.DisableBehavior = false;
            this.gridCompanies.DisableContextMenu = false;
            this.gridCompanies.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.gridCompanies.DisplayLayout.Override.CellAppearance.AlphaLevel = ((short)(125));
            this.gridCompanies.DisplayLayout.Override.CellAppearance.BackColor = System.Drawing.Color.White;
            this.gridCompanies.DisplayLayout.Override.CellAppearance.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            this.gridCompanies.DisplayLayout.Override.CellAppearance.BackColorDisabled = System.Drawing.SystemColors.ButtonFace;
            this.gridCompanies.DisplayLayout.Override.CellAppearance.ForeColor = System.Drawing.Color.Black;
            this.gridCompanies.DisplayLayout.Override.CellAppearance.ForeColorDisabled = System.Drawing.Color.Black;
            this.gridCompanies.DisplayLayout.Override.CellAppearance.ForegroundAlpha = Infragistics.Win.Alpha.Opaque;
            this.gridCompanies.DisplayLayout.Override.RowAlternateAppearance.BackColor = System.Drawing.Color.Azure;
            this.gridCompanies.DisplayLayout.Override.RowAppearance.BackColor = System.Drawing.Color.White;
            this.gridCompanies.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.gridCompanies.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridCompanies.IsEditable = Infragistics.Win.DefaultableBoolean.Default;
            this.gridCompanies.Location = new System.Drawing.Point(3, 16);
            this.gridCompanies.MasterBindingSource = null;
            this.gridCompanies.MasterDataMember = null;
            this.gridCompanies.Name = "gridCompanies";
            this.gridCompanies.SaveLayout = true;
            this.gridCompanies.Size = new System.Drawing.Size(626, 155);
            this.gridCompanies.TabIndex = 30;
            this.gridCompanies.Text = "alrilixUltraGrid1";

            this.bgwElaborationBase.ProgressChanged += new ProgressChangedEventHandler(this.bgwElaborationBase_ProgressChanged);
            // 
            // RemoveAllXbrlCompanyDataForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(652, 322);
            this.Name = "RemoveAllXbrlCompanyDataForm";
            this.Text = "Rimuovi dati aziendali";
            ((System.ComponentModel.ISupportInitialize)(this.gridCompanies)).EndInit();
            this.gbButtons.ResumeLayout(false);
            this.groupBoxCompanies.ResumeLayout(false);
            this.tabParameters.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
        #endregion
    }
}
