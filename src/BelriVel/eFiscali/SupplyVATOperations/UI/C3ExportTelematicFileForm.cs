/*
 * Collects the parameters for exporting telematic supply files, runs the export on the base form's
 * background elaboration and shows the resulting message log. OnLoad checks the module protection
 * key, fills in defaults, makes sure the destination folder exists, opens a second connection and
 * subscribes to the business object's progress events. When a run starts, CreateDoWorkArgument
 * turns the selected grid rows and option controls into an ExportTelematicFileParams.
 * OnDoWorkBackground passes it to ExportTelematicFile together with repResMgr, and OnWorkCompleted
 * opens a log window on that same manager. The service-type combo drives both the default row
 * limit and whether the single-file option is allowed.
 */
namespace BelriVel.eFiscali.SupplyVATOperations.UI
{
    using BelriVel.Framework.BaseControls;
	using BelriVel.Framework.BaseTypes;
    using BelriVel.Framework.Connections;
    using BelriVel.Framework.AlrilixSystem;
    using BelriVel.Framework.ListControls;
    using BelriVel.eFiscali.Configurations;
    using BelriVel.eFiscali.Elaboration;
    using BelriVel.eFiscali.Environment;
    using BelriVel.eFiscali.Messages;
    using BelriVel.eFiscali.PKC;
    using BelriVel.eFiscali.SharedObjects.BS;
    using BelriVel.eFiscali.SharedObjects.UI;
    using BelriVel.eFiscali.SupplyVATOperations.BS;
    using BelriVel.eFiscali.SupplyVATOperations.BS.Elaborations;
    using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
    using Infragistics.Win.UltraWinEditors;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Forms;

    public partial class C3ExportTelematicFileForm : C3CommunicationElaborationForm
    {
        #region Data Members

        /// <summary>
        /// Opened in OnLoad and closed in OnClosing, but only when the close is not cancelled.
        /// </summary>
        private Connection cnnClone;
        /// <summary>
        /// Collects the export's result messages; a new one is made at each run so the log window
        /// shows only the latest run.
        /// </summary>
        private ReportResultManager repResMgr;
        private ApplicationConfigurations applicationConfigurations;
        private bool disableFunctionality = false;

        #endregion

        #region Properties

        /// <summary>
        /// Default row limits per file for each sending service; virtual so derived forms can
        /// supply other values.
        /// </summary>
        protected virtual int EntratelMaxRowsFile { get { return 15000; } }
        protected virtual int FisconlineMaxRowsFile { get { return 1500; } }

        #endregion

        #region Constructor

        public C3ExportTelematicFileForm()
            : base()
        {
            InitializeComponent();
        }

        public C3ExportTelematicFileForm(Connection connection, InfoSystem infoSystem)
            : base(connection, infoSystem)
        {
            this.InitializeComponent();
        }

        #endregion

        #region Method

        #region Override

        protected override void OnLoad(EventArgs e)
        {
            if (!this.DesignMode)
            {
                if (disableFunctionality)
                {
                    MessageView.Show(MessageView.Level.Info, "Funzione attualmente non disponibile");
                    this.Close();
                    return;
                }

                try
                {
                    // If the protection check throws, the catch shows the message and closes the
                    // form, so base.OnLoad never runs without a valid key.
                    ProtectKey pKey = new ProtectKey();
                    pKey.VerifyC3Module();
                    base.OnLoad(e);
                    this.alrilixNEditYear.MaskInput = "nnnn";
                    this.alrilixNEditYear.Value = GlobalParam.Instance.CurrentYear;
                    // Must be set before SetDefaultMaxRecordsNumber, which switches on this index;
                    // index 0 gives the Entratel limit of 15000.
                    this.alrilixComboSendingServiceType.SelectedIndex = 0; // Entratel
                    this.alrilixComboFormatType.SelectedIndex = 0; // Analitici

                    this.alrilixIntEditMaxRecNumber.MaskInput = "nn,nnn";
                    this.SetDefaultMaxRecordsNumber();

                    // Imposata a partire dalla wizard di installazione
                    this.applicationConfigurations = new ApplicationConfigurations(this.ConnectionIstance, this.InfoSystemInstance);
                    this.txtDestinationPath.Text = this.applicationConfigurations.GetPathSPTelematicFile();
                    
                    // The configured path is created when missing; any IO failure falls into the
                    // catch and closes the form.
                    if (!System.IO.Directory.Exists(this.txtDestinationPath.Text))
                    {
                        System.IO.Directory.CreateDirectory(this.txtDestinationPath.Text);
                    }

                    this.alrilixChekPreserveSupply.Value = true;
                    this.tCDataMode.Visible = false; // Nascondere il tab predefinito e utilizzare il controllo specifico

                    InfoSystem infoSys = new InfoSystem(this.InfoSystemInstance.SaveXML());

                    this.cnnClone = new Connection(this.ConnectionIstance);
                    this.cnnClone.Open();

                    this.communicationBS.ProgressChanged += new ProgressElaborationEventHandler(communicationBS_ProgressChanged);

                    this.repResMgr = new ReportResultManager();
                }
                catch (Exception ex)
                {
                    MessageView.Show(MessageView.Level.Error, ex.Message);
                    this.Close();
                }
            }
        }

        /// <summary>
        /// Forwards the maximum before the value so the progress bar range is set first.
        /// </summary>
        private void communicationBS_ProgressChanged(ProgressElaborationArgs args)
        {
            base.SetProgressMaximum(args.Maximum);
            base.SetProgressValue(args.Value);
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            base.OnClosing(e);

            if (this.cnnClone != null && !e.Cancel)
                this.cnnClone.Close();
        }

        /// <summary>
        /// Runs on the UI thread before the background work starts, so every control is read here
        /// rather than in OnDoWorkBackground.
        /// </summary>
        protected override Object CreateDoWorkArgument()
        {
            ExportTelematicFileParams expTelParams = new ExportTelematicFileParams();
            expTelParams.DestinationPath = this.txtDestinationPath.Text;
            expTelParams.VatYear = (AlrilixInt)this.alrilixNEditYear.Value;
            
            List<DataRow> listSelRows = base.GetSuppliesSelectedRows();

            // Column 1 holds the supply number; column 12 is read as the per-supply flag only in
            // Spesometro mode, otherwise every supply gets true.
            foreach (DataRow dr in listSelRows)
                expTelParams.AddTelematicSupply((int)(AlrilixInt)dr[1], GlobalParam.Instance.Spesometro ? (bool)dr[12] : true);

            expTelParams.OnlyOneFileForAllSupplies = this.alrilixChekOneFileForAllSupplies.Checked;
            expTelParams.MaxRecordsNumber = (int)(AlrilixInt)this.alrilixIntEditMaxRecNumber.Value;
            // Per le forniture centralizzate attualmente non utilizzato, questo option è sempre true
            expTelParams.PreserveSupply = (AlrilixBool)this.alrilixChekPreserveSupply.Value;
            // The combo index is cast straight to the enum, so the item order (Entratel,
            // Fisconline) must match the enum values, as the switches below also assume.
            expTelParams.SendingServiceType = (SendingServiceType)this.alrilixComboSendingServiceType.SelectedIndex;
            
            return expTelParams;
        }

        protected override void OnRunElaboration(RunElaborationEventArgs e)
        {
            base.OnRunElaboration(e);

            this.repResMgr = new ReportResultManager();
        }

        /// <summary>
        /// Runs on the worker thread; the export finishes before the base processing, so repResMgr
        /// is complete by OnWorkCompleted.
        /// </summary>
        protected override void OnDoWorkBackground(DoWorkEventArgs e)
        {
            this.communicationBS.ExportTelematicFile((ExportTelematicFileParams)e.Argument, this.repResMgr);

            base.OnDoWorkBackground(e);
        }

        protected override void OnWorkCompleted(RunWorkerCompletedEventArgs e)
        {
            base.OnWorkCompleted(e);

            // Shown non-modally, so the user can keep the export form open while reading the log.
            MessagesLogListDisplayForm msgLogListForm = new MessagesLogListDisplayForm(this.repResMgr, null);
            msgLogListForm.Show();
        }

        #endregion

        /// <summary>
        /// Fisconline disables and unchecks the single-file option; Entratel re-enables it but
        /// keeps its current state. Any other index, such as -1, changes nothing.
        /// </summary>
        private void SetCheckOneFileForAllSupplies()
        {
            switch (this.alrilixComboSendingServiceType.SelectedIndex)
            {
                case (int)SendingServiceType.Entratel:
                    this.alrilixChekOneFileForAllSupplies.Enabled = true;
                    break;

                case (int)SendingServiceType.Fisconline:
                    this.alrilixChekOneFileForAllSupplies.Enabled = false;
                    this.alrilixChekOneFileForAllSupplies.Checked = false;
                    break;
            }
        }

        /// <summary>
        /// Any index other than the two services leaves the current value untouched.
        /// </summary>
        private void SetDefaultMaxRecordsNumber()
        {
            switch (this.alrilixComboSendingServiceType.SelectedIndex)
            {
                case (int)SendingServiceType.Entratel:
                    this.alrilixIntEditMaxRecNumber.Value = this.EntratelMaxRowsFile;
                    break;

                case (int)SendingServiceType.Fisconline:
                    this.alrilixIntEditMaxRecNumber.Value = this.FisconlineMaxRowsFile;
                    break;
            }
        }

        #endregion

        #region Component Events Handlers

        private void btFolderBrowser_Click(object sender, EventArgs e)
        {
            DialogResult result = this.fbdDestinationPath.ShowDialog(this);
            if (result == DialogResult.OK)
            {
                this.txtDestinationPath.Text = this.fbdDestinationPath.SelectedPath;
            }
        }

        /// <summary>
        /// Changing service overwrites any row limit the user typed with that service's default,
        /// for example 1500 for Fisconline.
        /// </summary>
        private void alrilixComboSendingServiceType_SelectionChangeCommitted(object sender, EventArgs e)
        {
            this.SetDefaultMaxRecordsNumber();
            this.SetCheckOneFileForAllSupplies();
        }

        /// <summary>
        /// Enforces a minimum row limit of 5 in Spesometro mode and 3 otherwise: a typed 2 becomes
        /// "3". The text is corrected instead of cancelling the event, so focus can always leave
        /// the field.
        /// </summary>
        private void alrilixIntEditMaxRecNumber_Validating(object sender, CancelEventArgs e)
        {
            if (GlobalParam.Instance.Spesometro)
            {
                if ((AlrilixInt)this.alrilixIntEditMaxRecNumber.Value < (AlrilixInt)5)
                    this.alrilixIntEditMaxRecNumber.Text = "5";
            }
            else
            {
                if ((AlrilixInt)this.alrilixIntEditMaxRecNumber.Value < (AlrilixInt)3)
                    this.alrilixIntEditMaxRecNumber.Text = "3";
            }
        }

        #endregion
    }
}
