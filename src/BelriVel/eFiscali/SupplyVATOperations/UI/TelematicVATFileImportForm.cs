/*
 * Lets the user pick one or more telematic VAT files and imports them in the background through
 * TelematicVATFileBS. On load it verifies the module licence, clones the InfoSystem and opens a
 * separate copy of the form's connection for the business object; closing the form closes that
 * copy unless the close is cancelled. The dialog's FileOk handler appends the chosen paths to a
 * sorted, disabled list box. CreateDoWorkArgument packs those paths, the overwrite flag and the
 * current year into a parameter object, which OnDoWorkBackground passes to the import together
 * with a new ReportResultManager. On completion an error is shown in a message box; otherwise the
 * collected messages open in a log form.
 */
using System;
using System.Windows.Forms;

using BelriVel.Framework.Serialization;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.BaseTypes;
using System.ComponentModel;
using BelriVel.eFiscali.Messages;
using BelriVel.Framework.BusinessObjects;
using BelriVel.eFiscali.SupplyVATOperations.BS;
using BelriVel.eFiscali.PKC;
using BelriVel.eFiscali.Environment;
using BelriVel.eFiscali.SharedObjects.UI;

namespace BelriVel.eFiscali.SupplyVATOperations.UI
{
    /// <summary>
    /// Form di import dei file telematici IVA.
    /// </summary>
    public class TelematicVATFileImportForm : ElaborationForm
    {
        #region Campi privati
        /// <summary>
        /// Created in OnLoad on cnnClone and called from the background work.
        /// </summary>
        TelematicVATFileBS telematicFileBS;
        /// <summary>
        /// Replaced on each run in OnDoWorkBackground and read by OnWorkCompleted, so the log shows
        /// only the latest run's messages.
        /// </summary>
        ReportResultManager repResMgr;
        /// <summary>
        /// Copy of the form's connection, opened in OnLoad and closed in OnClosing, so the business
        /// object works on its own connection.
        /// </summary>
        Connection cnnClone;
        #endregion
        
        #region Campi privati controlli
        private System.ComponentModel.IContainer components;
        #endregion

        #region Controlli grafici
        private System.Windows.Forms.OpenFileDialog openTelematicFileDialog;
        private System.Windows.Forms.GroupBox gbTelematicFiles;
        private System.Windows.Forms.ListBox lbTelematicFiles;
        private System.Windows.Forms.Button btFolderBrowser;
        private BelriVel.Framework.BaseControls.AlrilixCheckEdit alrilixCEOverwriteSupplies;
        #endregion
        /// <summary>
        /// Costruttore di default needed for Designer Support.
        /// </summary>
        public TelematicVATFileImportForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Costruttore.
        /// </summary>
        /// <param name="connection">Connessione.</param>
        /// <param name="infoSystem">Info System.</param>
        public TelematicVATFileImportForm(Connection connection, InfoSystem infoSystem)
            : base(connection, infoSystem)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Eventi di comando.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            // In the designer the licence check, base.OnLoad and the connection setup are all
            // skipped.
            if (!DesignMode)
            {
                try
                {
                    //Verifica la licenza.
                    ProtectKey pkcModule = new ProtectKey();
                    // If this throws, the catch shows the message and closes the form before
                    // base.OnLoad or any connection setup runs.
                    pkcModule.VerifyModule();
                    base.OnLoad(e);

                    //Clone infosystem.
                    InfoSystem infoSystemCloned = new InfoSystem(InfoSystemIstance.SaveXML());

                    //Gestione connessione.
                    cnnClone = new Framework.Connections.Connection(ConnectionIstance);
                    cnnClone.Open();

                    telematicFileBS = (TelematicVATFileBS)BusinessObjectFactory.CreateInstance(typeof (TelematicVATFileBS).FullName, cnnClone, infoSystemCloned, (GenericTransaction)null);

                    // Inizializzazione parametri di form per multiselect
                    openTelematicFileDialog.Multiselect = true;

                    //Disabilito listbox
                    lbTelematicFiles.Enabled = false;

                    //Setto a true il valore del campo overwriteSupplies
                    alrilixCEOverwriteSupplies.Value = true;

                    openTelematicFileDialog.FileOk += new CancelEventHandler(openTelematicFileDialog_FileOk);
                    
                    //Ordino la lista.
                    lbTelematicFiles.Sorted = true;

                }
                catch (Exception ex)
                {
                    // Any failure during setup, including the licence check, is shown and the form
                    // closes.
                    BelriVel.eFiscali.SharedObjects.UI.MessageView.Show(MessageView.Level.Error, ex.Message);
                    Close();
                }
            }
        }

        /// <summary>
        /// Eventi di comando.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            // The base runs first so that its handlers can set e.Cancel; the connection is closed
            // only when the close goes ahead.
            base.OnClosing(e);

            // cnnClone stays null when OnLoad failed before creating it.
            if (cnnClone != null && !e.Cancel)
                cnnClone.Close();
        }

        private void openTelematicFileDialog_FileOk(object sender, CancelEventArgs e)
        {
            // Paths are appended with no duplicate check, so picking the same file twice lists it
            // twice.
            foreach (string file in openTelematicFileDialog.FileNames)
            {
                lbTelematicFiles.Items.Add(file);
            }
        }
        protected override object CreateDoWorkArgument()
        {
            ImportTelematicFileParams par = new ImportTelematicFileParams();
            // Files follow the sorted list order; an empty list produces parameters with no files.
            foreach (string telematicFile in lbTelematicFiles.Items)
            {
                par.AddTelematicFile(telematicFile);              
            }
            par.OverwriteSupplies = (AlrilixBool)alrilixCEOverwriteSupplies.Value;
            // The year comes from the global parameters when the run starts, not from any control
            // on the form.
            par.VatYear = (AlrilixInt)GlobalParam.Instance.CurrentYear;

            return par;
        }

        protected override void OnRunElaboration(RunElaborationEventArgs e)
        {
            base.OnRunElaboration(e);
        }

        /// <summary>
        /// Expects e.Argument to be the ImportTelematicFileParams built by CreateDoWorkArgument.
        /// </summary>
        protected override void OnDoWorkBackground(DoWorkEventArgs e)
        {
            //Creazione report result manager
            ImportTelematicFileParams par = (ImportTelematicFileParams)e.Argument;
            repResMgr = new ReportResultManager();
            telematicFileBS.ImportTelematicFile(par, repResMgr);
            base.OnDoWorkBackground(e);
        }

        protected override void OnWorkCompleted(RunWorkerCompletedEventArgs e)
        {
            base.OnWorkCompleted(e);
            // When the work failed, the log form is not opened and the message is shown instead.
            if (e.Error != null)
            {
                BelriVel.eFiscali.SharedObjects.UI.MessageView.Show(MessageView.Level.Error, e.Error.Message);
                return;
            }
            //Visualizzazione risultati al completamento operazione
            MessagesLogListDisplayForm msgLog = new MessagesLogListDisplayForm(repResMgr, (string)null);
            msgLog.Show();
        }


        /// <summary>
        /// Pulsante per la selezione del file con il finder di windows.
        /// </summary>
        private void btFolderBrowser_Click(object sender, EventArgs e)
        {
            // Makes the dialog restore the current directory after it closes.
            openTelematicFileDialog.RestoreDirectory = true;
            openTelematicFileDialog.ShowDialog(this);
        }

        #region Dispose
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
        /// Inizializzazione dei controlli tipica generata da Visual Studio Designer.
        /// </summary>
        private void InitializeComponent() {
            this.openTelematicFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.gbTelematicFiles = new System.Windows.Forms.GroupBox();
            this.btFolderBrowser = new System.Windows.Forms.Button();
            this.lbTelematicFiles = new System.Windows.Forms.ListBox();
            this.alrilixCEOverwriteSupplies = new BelriVel.Framework.BaseControls.AlrilixCheckEdit();
            this.tabPParameters.SuspendLayout();
            this.tabParameters.SuspendLayout();
            this.gbTelematicFiles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCEOverwriteSupplies)).BeginInit();
            this.SuspendLayout();
            // 
            // btExecute
            // 
            this.btExecute.Location = new System.Drawing.Point(505, 225);
            // 
            // tabPParameters
            // 
            this.tabPParameters.Controls.Add(this.alrilixCEOverwriteSupplies);
            this.tabPParameters.Controls.Add(this.gbTelematicFiles);
            this.tabPParameters.Size = new System.Drawing.Size(662, 191);
            // 
            // tabParameters
            // 
            this.tabParameters.Size = new System.Drawing.Size(670, 217);
            // 
            // progressElaboration
            // 
            this.progressElaboration.Location = new System.Drawing.Point(3, 254);
            this.progressElaboration.Size = new System.Drawing.Size(670, 20);
            // 
            // gbTelematicFiles
            // 
            this.gbTelematicFiles.Controls.Add(this.btFolderBrowser);
            this.gbTelematicFiles.Controls.Add(this.lbTelematicFiles);
            this.gbTelematicFiles.Location = new System.Drawing.Point(6, 6);
            this.gbTelematicFiles.Name = "gbTelematicFiles";
            this.gbTelematicFiles.Size = new System.Drawing.Size(650, 154);
            this.gbTelematicFiles.TabIndex = 32;
            this.gbTelematicFiles.TabStop = false;
            this.gbTelematicFiles.Text = "Lista file telematici";
            // 
            // btFolderBrowser
            // 
            this.btFolderBrowser.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btFolderBrowser.Location = new System.Drawing.Point(619, 19);
            this.btFolderBrowser.Name = "btFolderBrowser";
            this.btFolderBrowser.Size = new System.Drawing.Size(25, 22);
            this.btFolderBrowser.TabIndex = 33;
            this.btFolderBrowser.Text = "...";
            this.btFolderBrowser.UseVisualStyleBackColor = true;
            this.btFolderBrowser.Click += new System.EventHandler(this.btFolderBrowser_Click);
            // 
            // lbTelematicFiles
            // 
            this.lbTelematicFiles.FormattingEnabled = true;
            this.lbTelematicFiles.Location = new System.Drawing.Point(6, 19);
            this.lbTelematicFiles.Name = "lbTelematicFiles";
            this.lbTelematicFiles.Size = new System.Drawing.Size(607, 121);
            this.lbTelematicFiles.TabIndex = 32;
            // 
            // alrilixCEOverwriteSupplies
            // 
            this.alrilixCEOverwriteSupplies.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixCEOverwriteSupplies.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixCEOverwriteSupplies.Location = new System.Drawing.Point(12, 165);
            this.alrilixCEOverwriteSupplies.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixCEOverwriteSupplies.MasterBindingSource = null;
            this.alrilixCEOverwriteSupplies.MasterDataMember = null;
            this.alrilixCEOverwriteSupplies.Name = "alrilixCEOverwriteSupplies";
            this.alrilixCEOverwriteSupplies.SelectionLength = 0;
            this.alrilixCEOverwriteSupplies.Size = new System.Drawing.Size(180, 20);
            this.alrilixCEOverwriteSupplies.TabIndex = 33;
            this.alrilixCEOverwriteSupplies.Text = "Sovrascrivi forniture esistenti";
            // 
            // TelematicVATFileImportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(679, 296);
            this.Name = "TelematicVATFileImportForm";
            this.Text = "Import file telematico";
            this.tabPParameters.ResumeLayout(false);
            this.tabParameters.ResumeLayout(false);
            this.gbTelematicFiles.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCEOverwriteSupplies)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
