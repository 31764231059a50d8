/*
 * Asks for a company group code and, in a background run, removes all XBRL data of that group
 * through the removal service, then shows the message log. The code is either typed, and then
 * checked against the database by Validating, or picked with F6 through a lookup window. Both
 * paths share companyGroupBS, whose CurrentKey is non-null only when a group was found or
 * selected. The service runs on a private opened copy of the connection, which is closed when the
 * form really closes, while the business object and the lookup use the form's own connection.
 */
using System;

using System.Windows.Forms;
using System.ComponentModel;

using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;

using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.BusinessDescriptors;
using BelriVel.Framework.Connections;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.BaseControls;
using BelriVel.Framework.Exceptions;
using BelriVel.Framework.Messages;

using BelriVel.eFiscali.Messages;
using BelriVel.eFiscali.SharedObjects.UI;
using BelriVel.eFiscali.SharedObjects.BS;
using BelriVel.eFiscali.SharedObjects.DL;
using BelriVel.eFiscali.SharedObjects.Objects;
using BelriVel.eFiscali.SharedObjects.LookUp;
using BelriVel.eFiscali.SharedObjects.ED;
using BelriVel.eFiscali.XBRL.BS;

namespace BelriVel.eFiscali.XBRL.UI
{
    /// <summary>
    /// Form di elaborazione per la funzionalità "Rimuovi dati gruppo aziendale"
    /// </summary>
    public class RemoveAllXbrlCompanyGroupDataForm : ElaborationForm
    {
        /// <summary>
        /// Cleared at the start of each run, filled by the service and shown by the log window when
        /// the run completes.
        /// </summary>
        private ReportResultManager       repResMgr;
        private Connection                cnnCopy;
        /// <summary>
        /// Holds the group last read by validation or chosen in the lookup; each Read replaces its
        /// current record.
        /// </summary>
        private CompanyGroupBS            companyGroupBS;        
        private RemoveAllXbrlDataService  removeAllDataService;
        /// <summary>
        /// Built over companyGroupBS, so a selection made in it is read back from that object in
        /// lookUp_LookUpReturn.
        /// </summary>
        private LookUp                    lookUp;

        private System.ComponentModel.IContainer components = null;
        private AlrilixTextEdit               alrilixEditCompanyGroupName;
        private AlrilixTextEdit               alrilixEditCompanyGroupCode;

        public RemoveAllXbrlCompanyGroupDataForm() : 
            base()
        {
            InitializeComponent();
        }

        public RemoveAllXbrlCompanyGroupDataForm(Connection connection, InfoSystem infoSystem) : 
            base(connection, infoSystem)
        {
            InitializeComponent();
        }

        #region Eventi

        protected override void OnLoad(System.EventArgs e)
        {
            base.OnLoad(e);

            // Crea una copia della connessione e degli oggetti di business e li assegna alle rispettive proprietà
            cnnCopy = new Connection(ConnectionIstance);
            cnnCopy.Open();
            
            // Receives the form's InfoSystemInstance itself, while the connection is the copy
            // opened above.
            removeAllDataService = new RemoveAllXbrlDataService(cnnCopy, InfoSystemInstance);
            repResMgr           = new ReportResultManager();
            // Created on ConnectionIstance, not on cnnCopy, so validation reads and lookups go
            // through the form's connection.
            companyGroupBS      = (CompanyGroupBS)BusinessObjectFactory.CreateInstance(typeof(CompanyGroupBS).FullName, ConnectionIstance, InfoSystemInstance, null);
            lookUp              = new LookUp(companyGroupBS, ConnectionIstance, InfoSystemInstance);

            lookUp.LookUpReturn += new LookUp.LookUpReturnEventHandler(lookUp_LookUpReturn);
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            base.OnClosing(e);

            // Chiude la connessione copia se viene chiusa la form
            if (cnnCopy != null && !e.Cancel)
                cnnCopy.Close();
        }        

        #endregion

        #region Elaborazione in background

        /// <summary>
        /// Only the code in the control at run start is passed; the displayed group name plays no
        /// part.
        /// </summary>
        protected override object CreateDoWorkArgument()
        {            
            // I parametri di elaborazione sono il codice di gruppo aziendale 
            return new RemoveAllCompanyGroupDataElabParams { CompanyGroupCode = (String)alrilixEditCompanyGroupCode.Value };
        }

        protected override void OnDoWorkBackground(DoWorkEventArgs e)
        {
            // Recupero i parametri di elaborazione
            RemoveAllCompanyGroupDataElabParams elabParams = (RemoveAllCompanyGroupDataElabParams)e.Argument;

            // Pulisce il logger delle informazioni  
            repResMgr.Clear();

            // Esegue la funzionalità "Rimuovi dati gruppo aziendale"
            removeAllDataService.RemoveAllCompanyGroupData(elabParams, repResMgr);
        }

        protected override void OnWorkCompleted(RunWorkerCompletedEventArgs e)
        {
            base.OnWorkCompleted(e);

            // Mostra il messages log
            MessagesLogListDisplayForm MessageForm = new MessagesLogListDisplayForm(repResMgr, null);
            MessageForm.Show();
        }

        #endregion

        #region Gestioni dei controlli

        #region Gruppo aziendale

        /// <summary>
        /// Clears the name first so a stale name never survives a changed code. An empty code
        /// passes with a blank name. A code such as "G1" with no matching group leaves CurrentKey
        /// null, shows an alert and sets e.Cancel, which in WinForms keeps focus on the code field.
        /// </summary>
        private void alrilixEditCompanyGroupCode_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            alrilixEditCompanyGroupName.Value = String.Empty;

            String companyGroupCode = (String)alrilixEditCompanyGroupCode.Value;

            // Se il codice del gruppo societario è specificato, allora va a leggere il gruppo societario (sul database) corrispondente
            if (!String.IsNullOrEmpty(companyGroupCode))
            {
                // Recup. la chiave del gruppo societario
                CompanyGroupKey key = new CompanyGroupKey();
                key.CompanyGroupCode = companyGroupCode;

                // Legge il gruppo societario corrispondente alla chiave
                companyGroupBS.Read(key);

                // A null CurrentKey after Read is taken to mean that no group has that code.
                if (companyGroupBS.CurrentKey != null)
                {
                    // Se il gruppo societario esiste, allora aggiorna il il controllo alrilixEditCompanyGroupName con il nome del gruppo societario
                    alrilixEditCompanyGroupName.Value = companyGroupBS.CompanyGroupName;
                }
                else
                {
                    // Se il gruppo societario non esiste, allora non va oltre e visualizza un messaggio d'errore
                    AlrilixException ex = new AlrilixException(SystemErrors.CompanyGroupNotFoundInElaboration);

                    MessageView.Show(BelriVel.eFiscali.SharedObjects.UI.MessageView.Level.Alert, ex.Message);

                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Only F6 is handled; all other keys pass through unchanged.
        /// </summary>
        private void alrilixTextEditCompanyGroupCode_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Se viene premuto il tasto F6, allora visualizza la finestra di LookUp per Gruppo aziendale
            if (e.KeyCode == Keys.F6)
                ShowCompanyGroupLookUp();
        }

        /// <summary>
        /// Visualizza la finestra di LookUp dei gruppi aziendali
        /// </summary>
        private void ShowCompanyGroupLookUp()
        {
            // Creazione della chiave associato al gruppo aziendale specificato nel controllo alrilixEditCompanyGroupCode
            CompanyGroupKey companyGroupKey = new CompanyGroupKey();
            // The typed code, possibly empty, is passed as the starting key for the lookup window.
            companyGroupKey.CompanyGroupCode = (String)alrilixEditCompanyGroupCode.Value;

            // Mostra la finestra di LookUp posizionando il cursore in base alla chiave del gruppo aziendale specificata
            lookUp.Show(companyGroupKey);
        }

        /// <summary>
        /// Ignores the business argument and reads the selection from companyGroupBS; when its
        /// CurrentKey is null, both controls keep their current values.
        /// </summary>
        private void lookUp_LookUpReturn(object sender, IBusinessObject business)
        {
            // Se l'utente ha selezionato un gruppo aziendale, allora aggiorna il codice e il nome del gruppo aziendale sui relativi controlli
            if (companyGroupBS.CurrentKey != null)
            {
                alrilixEditCompanyGroupCode.Value = companyGroupBS.CompanyGroupCode;
                alrilixEditCompanyGroupName.Value = companyGroupBS.CompanyGroupName;
            }
        }

        #endregion

        #endregion

        #region Component Designer

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            
            base.Dispose(disposing);
        }

        /// <summary>
        /// Adds the code and name editors to the parameters tab and wires the Validating and
        /// KeyDown handlers of the code editor; the name editor is disabled and read-only.
        /// </summary>
        private void InitializeComponent()
        {
            this.alrilixEditCompanyGroupName = new AlrilixTextEdit();
            this.alrilixEditCompanyGroupCode = new AlrilixTextEdit();
            this.tabPParameters.SuspendLayout();
            this.tabParameters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixEditCompanyGroupName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixEditCompanyGroupCode)).BeginInit();
            this.SuspendLayout();
            // 
            // progressElaboration
            // 
            this.progressElaboration.Size = new System.Drawing.Size(545, 20);
            // 
            // btExecute
            // 
            this.btExecute.Location = new System.Drawing.Point(376, 242);
            // 
            // tabPParameters
            // 
            this.tabPParameters.Controls.Add(this.alrilixEditCompanyGroupName);
            this.tabPParameters.Controls.Add(this.alrilixEditCompanyGroupCode);
            this.tabPParameters.Size = new System.Drawing.Size(537, 208);
            // 
            // tabParameters
            // 
            this.tabParameters.Size = new System.Drawing.Size(545, 234);
            // 
            // alrilixEditCompanyGroupName
            // 
            this.alrilixEditCompanyGroupName.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.alrilixEditCompanyGroupName.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.alrilixEditCompanyGroupName.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.alrilixEditCompanyGroupName.Enabled = false;
            this.alrilixEditCompanyGroupName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixEditCompanyGroupName.ForeColor = System.Drawing.SystemColors.ControlText;
            this.alrilixEditCompanyGroupName.Location = new System.Drawing.Point(143, 16);
            this.alrilixEditCompanyGroupName.MasterBindingSource = null;
            this.alrilixEditCompanyGroupName.MasterDataMember = null;
            this.alrilixEditCompanyGroupName.Name = "alrilixEditCompanyGroupName";
            this.alrilixEditCompanyGroupName.ReadOnly = true;
            this.alrilixEditCompanyGroupName.Size = new System.Drawing.Size(381, 21);
            this.alrilixEditCompanyGroupName.TabIndex = 29;
            this.alrilixEditCompanyGroupName.TabStop = false;
            this.alrilixEditCompanyGroupName.TrimType = TrimTypes.LeftRight;
            this.alrilixEditCompanyGroupName.ZeroFilled = false;
            // 
            // alrilixEditCompanyGroupCode
            // 
            this.alrilixEditCompanyGroupCode.Appearance.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixEditCompanyGroupCode.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixEditCompanyGroupCode.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixEditCompanyGroupCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixEditCompanyGroupCode.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixEditCompanyGroupCode.Location = new System.Drawing.Point(11, 16);
            this.alrilixEditCompanyGroupCode.MasterBindingSource = null;
            this.alrilixEditCompanyGroupCode.MasterDataMember = null;
            this.alrilixEditCompanyGroupCode.Name = "alrilixEditCompanyGroupCode";
            this.alrilixEditCompanyGroupCode.Size = new System.Drawing.Size(126, 21);
            this.alrilixEditCompanyGroupCode.TabIndex = 28;
            this.alrilixEditCompanyGroupCode.TrimType = TrimTypes.LeftRight;
            this.alrilixEditCompanyGroupCode.ZeroFilled = false;
            this.alrilixEditCompanyGroupCode.Validating += new System.ComponentModel.CancelEventHandler(this.alrilixEditCompanyGroupCode_Validating);
            this.alrilixEditCompanyGroupCode.KeyDown += new KeyEventHandler(alrilixTextEditCompanyGroupCode_KeyDown);
            // 
            // RemoveAllXbrlCompanyGroupDataForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(546, 266);
            this.Name = "RemoveAllXbrlCompanyGroupDataForm";
            this.Text = "Rimuovi dati gruppo aziendale";
            this.tabPParameters.ResumeLayout(false);
            this.tabPParameters.PerformLayout();
            this.tabParameters.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.alrilixEditCompanyGroupName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixEditCompanyGroupCode)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
