/*
 * Runs a batch that builds the VAT telematic communication for the selected companies. The user
 * picks up to four operations, and CreateDoWorkArgument turns each checked one into its own
 * parameter block inside a single CreateTelematicFileBatchParams. OnLoad sets the defaults and
 * opens a cloned connection. OnRunElaboration validates the input and gets a
 * TelematicSupplyManager from a virtual factory. OnDoWorkBackground runs the batch on the worker
 * thread, progress events tick the phase boxes, and OnWorkCompleted opens the message log. Several
 * virtual hooks return neutral values (null manager, zero record limit, null log name), so a
 * derived form must override CreateTelematicSupplyManager or every run is cancelled.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Forms;
using BelriVel.eFiscali.SharedObjects.UI;
using BelriVel.eFiscali.SupplyVATOperations.BS;
using BelriVel.eFiscali.SupplyVATOperations.ED;
using BelriVel.eFiscali.SupplyVATOperations.Objects;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.eFiscali.SharedObjects.LookUp;
using BelriVel.Framework.Exceptions;
using BelriVel.Framework.Messages;
using BelriVel.eFiscali.Messages;
using Infragistics.Win.UltraWinEditors;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.eFiscali.Environment;
using BelriVel.eFiscali.Elaboration;

namespace BelriVel.eFiscali.SupplyVATOperations.UI
{
    public partial class ExportVatFileBatchBaseForm : CompaniesElaborationForm
    {
        #region Fields

        /// <summary>
        /// Created anew on each run by OnRunElaboration and then used on the worker thread by
        /// OnDoWorkBackground.
        /// </summary>
        private TelematicSupplyManager telematicSupplyMgr;
        /// <summary>
        /// Built in OnLoad on the form's own connection, not the clone. It is shared by code
        /// decoding and the lookup, and its CurrentKey and fields are read after each Read or
        /// lookup.
        /// </summary>
        private IntermediaryBS intermediaryBS;
        /// <summary>
        /// Replaced on each run. The same instance is passed to the batch and then to the log
        /// viewer, so the viewer shows that run's results.
        /// </summary>
        private ReportResultManager repResMgr;

        /// <summary>
        /// Opened in OnLoad and handed to the manager. OnClosing closes it only when the close goes
        /// ahead, and it stays null if OnLoad failed before creating it.
        /// </summary>
        private Connection cnnClone;
        /// <summary>
        /// A copy rebuilt from the XML of InfoSystemInstance, paired with cnnClone for the manager.
        /// </summary>
        private InfoSystem infoSystemClone;

        #endregion

        #region Private controls

        private GroupBox gbCreateTelematicFile;
        private Button btFolderBrowser;
        protected TextBox txtDestinationPath;
        private Label lblDestinationPath;
        private Label lblSendingType;
        private GroupBox gbCreateTelematicSupplies;
        private GroupBox gbCreateVatCodesLinks;
        private GroupBox gbOperations;
        private FolderBrowserDialog fbdDestinationPath;
        private GroupBox gbIntermediary;
        private Label lblCAFNumber;
        private Label lblFiscalCode;
        private Label lblCommitmentDate;
        private Label lblCommitmentType;
        private Label lblIntermediaryCode;
        private CheckBox checkBoxFase4;
        private CheckBox checkBoxFase3;
        private CheckBox checkBoxFase2;
        private CheckBox checkBoxFase1;

        #endregion

        #region Protected controls

        protected BelriVel.Framework.BaseControls.AlrilixCheckEdit alrilixChekPreserveSupply;
        protected BelriVel.Framework.ListControls.AlrilixComboBox alrilixComboSendingServiceType;
        protected BelriVel.Framework.BaseControls.AlrilixCheckEdit alrilixCEOverwriteSupplies;
        protected BelriVel.Framework.BaseControls.AlrilixCheckEdit alrilixCEEraseExistingLinks;
        protected BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixEditIntermediaryFiscalCode;
        protected BelriVel.Framework.ListControls.AlrilixComboBox alrilixComboBoxCommitmentType;
        protected BelriVel.Framework.BaseControls.AlrilixDateTimeEdit alrilixDateTimeEditCommitmentDate;
        protected BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixEditIntermediaryName;
        protected BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixEditIntermediaryCode;
        protected CheckBox checkCreateTelematicFile;
        protected CheckBox checkCreateTelematicSupplies;
        protected CheckBox checkCreateBalances;
        protected CheckBox checkCreateVatCodesLinks;
        protected CheckBox alrilixChekOneFileForAllSupplies;
        protected BelriVel.Framework.BaseControls.AlrilixIntEdit alrilixIntEditMaxRecordsNumber;
        protected BelriVel.Framework.BaseControls.AlrilixIntEdit alrilixIntEditCAFNumber;
        protected GroupBox gbCustomParameters;
        private Label lblMaxRecordsNumber;
        #endregion

        #region ctors

        /// <summary>
        /// The AddCustomParameters hook runs after InitializeComponent, so an override can use
        /// every designer control, including the hidden gbCustomParameters. It runs before any
        /// derived constructor body, so it must not rely on fields that body sets.
        /// </summary>
        public ExportVatFileBatchBaseForm()
        {
            this.InitializeComponent();

            this.AddCustomParameters();
        }

        public ExportVatFileBatchBaseForm(Connection connection, InfoSystem infoSystem)
            : base(connection, infoSystem)
        {
            this.InitializeComponent();

            this.AddCustomParameters();
        }
        #endregion

        #region Protected Methods

        /// <summary>
        /// Hook for derived forms to fill gbCustomParameters, which the designer leaves invisible.
        /// The base version adds nothing.
        /// </summary>
        protected virtual void AddCustomParameters()
        {
        }

        /// <summary>
        /// Called first in OnLoad, before base.OnLoad. An exception thrown here reaches the catch
        /// below, which shows the message and closes the form.
        /// </summary>
        protected virtual void VerifyModule()
        {
        }
        #endregion

        #region Override

        /// <summary>
        /// Skipped in the designer. The steps depend on order: the sending service must be set
        /// before SetDefaultMaxRecordsNumber reads it, and the connection is cloned only after the
        /// controls are configured.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            if (!this.DesignMode)
            {
                try
                {
                    this.VerifyModule();

                    base.OnLoad(e);

                    // These groups start disabled. Setting the operation boxes to true below
                    // raises CheckedChanged, and the handlers enable each matching group again. A
                    // box that was already checked raises no event and would leave its group
                    // disabled.
                    gbCreateTelematicFile.Enabled = false;
                    this.gbCreateTelematicSupplies.Enabled = false;
                    this.gbCreateVatCodesLinks.Enabled = false;
                    this.gbIntermediary.Enabled = false;
                    
                    // Index 1 is the second commitment item, which CreateDoWorkArgument maps to
                    // CommitmentType.SenderIntermediary.
                    this.alrilixComboBoxCommitmentType.SelectedIndex = 1;
                    this.checkCreateVatCodesLinks.Checked = true;
                    this.checkCreateBalances.Checked = true;
                    this.checkCreateTelematicSupplies.Checked = true;
                    this.checkCreateTelematicFile.Checked = true;
                    // Virtual hook so a derived form can choose the initial state of the file
                    // operation. The base version sets the box to the value it already has.
                    this.CheckCreateTelematicFile(true);

                    // Forzo a Entratel
                    this.alrilixComboSendingServiceType.SelectedIndex = 0;

                    // Index 0 is the first format item, "Dati analitici". The index is later cast
                    // straight to FormatType.
                    this.alrilixComboFormatType.SelectedIndex = 0;

                    // Narrows the designer's wide mask to at most five digits with grouping, so
                    // input stops at 99,999.
                    this.alrilixIntEditMaxRecordsNumber.MaskInput = "nn,nnn";
                    // Reads the sending service chosen just above (index 0), sets the one-file box
                    // state and loads the default limit from GetDefaultMaxRecordsNumber.
                    this.SetDefaultMaxRecordsNumber();
                    this.txtDestinationPath.Text = GlobalParam.Instance.ExportPath;
                    // The editor becomes non-nullable only after a default value is in place.
                    // CreateDoWorkArgument casts its value to int.
                    this.alrilixIntEditMaxRecordsNumber.Nullable = false;
                    this.alrilixChekPreserveSupply.Value = true;
                    this.tCDataMode.Visible = false;
                    
                    infoSystemClone = new InfoSystem(this.InfoSystemInstance.SaveXML());
                    cnnClone = new Connection(base.ConnectionIstance);
                    cnnClone.Open();

                    intermediaryBS = (IntermediaryBS)(BusinessObjectFactory.CreateInstance(typeof(IntermediaryBS).FullName, base.ConnectionIstance, base.InfoSystemInstance));

                    string tmp = String.Empty;
                    // PadLeft on an empty string gives PrecisionDigits copies of 'n'. For example,
                    // a precision of 5 gives the mask "nnnnn", which caps the CAF number at five
                    // digits.
                    tmp = tmp.PadLeft(intermediaryBS.Definition.Intermediary_CAFNumber.PrecisionDigits, 'n');

                    this.alrilixIntEditCAFNumber.MaskInput = tmp;
                }
                catch (Exception ex)
                {
                    // Any failure in loading shows the message and closes the form. cnnClone may
                    // still be null at this point, which OnClosing checks for.
                    MessageView.Show(MessageView.Level.Error, ex.Message);
                    this.Close();
                }
            }
        }

        /// <summary>
        /// Called last by CreateDoWorkArgument, so an override sees the fully built parameters and
        /// can add to or change them.
        /// </summary>
        protected virtual void InternalSetDoWorkArgument(CreateTelematicFileBatchParams createTelematicFileBatchParams)
        {
        }

        /// <summary>
        /// Each checked operation gets its own parameter object. Unchecked ones leave their
        /// property on the batch parameters unassigned. All blocks share the year from
        /// alrilixIntEditYear, and the balances and supplies blocks share the same selected
        /// companies.
        /// </summary>
        protected override object CreateDoWorkArgument()
        {
            CreateTelematicFileBatchParams createTelematicFileBatchParams = new CreateTelematicFileBatchParams();

            AlrilixInt vatYear = (AlrilixInt)this.alrilixIntEditYear.Value;
            ReadOnlyCollection<string> companies = this.GetAllSelectedCompanies();

            if (this.checkCreateVatCodesLinks.Checked)
            {
                CreateLinkVATCodesParams createLinkVATCodesParams = new CreateLinkVATCodesParams();
                createLinkVATCodesParams.VatYear = vatYear;
                createLinkVATCodesParams.EraseExistingLinks = (AlrilixBool)this.alrilixCEEraseExistingLinks.Value;

                createTelematicFileBatchParams.CreateLinkVatCodesParams = createLinkVATCodesParams;
            }
            if (this.checkCreateBalances.Checked)
            {
                CreateCustSupplBalancesParameters createCustSupplBalancesParameters = new CreateCustSupplBalancesParameters();
                createCustSupplBalancesParameters.VatYear = vatYear;
                createCustSupplBalancesParameters.AddCompanies(companies);

                createTelematicFileBatchParams.CreateCustSupplBalancesParameters = createCustSupplBalancesParameters; 
            }
            if (this.checkCreateTelematicSupplies.Checked)
            {
                CreateTelematicFileParams createTelematicFileParams = new CreateTelematicFileParams();
                createTelematicFileParams.AddCompanies(companies);
                createTelematicFileParams.VatYear = vatYear;
                createTelematicFileParams.OverwriteSupplies = (AlrilixBool)this.alrilixCEOverwriteSupplies.Value;
                // The combo index is cast directly to the enum, so the order of the items must
                // match the enum order. With nothing selected the index is -1.
                createTelematicFileParams.FormatType = (BelriVel.eFiscali.SupplyVATOperations.Enumerations.FormatType)this.alrilixComboFormatType.SelectedIndex;
                // Intermediary data is sent only when a code is entered. The same
                // ChangeIntermediaryParams instance is attached to both the batch and the supply
                // parameters.
                if (!String.IsNullOrEmpty((string)this.alrilixEditIntermediaryCode.Value))
                {
                    ChangeIntermediaryParams changeIntermediaryParams = new ChangeIntermediaryParams();
                    changeIntermediaryParams.VatYear = vatYear;
                    changeIntermediaryParams.IntermediaryCode = (string)this.alrilixEditIntermediaryCode.Value;
                    // Index 0 maps to TransmitterTaxpayer and 1 to SenderIntermediary. Any other
                    // index, such as -1, leaves CommitmentType at its default.
                    switch (this.alrilixComboBoxCommitmentType.SelectedIndex)
                    {
                        case 0:
                            changeIntermediaryParams.CommitmentType = SupplyVATOperations.Enumerations.CommitmentType.TransmitterTaxpayer;
                            break;
                        case 1:
                            changeIntermediaryParams.CommitmentType = SupplyVATOperations.Enumerations.CommitmentType.SenderIntermediary;
                            break;
                        default:
                            break;
                    }
                    changeIntermediaryParams.CommitmentDate = (AlrilixDate)this.alrilixDateTimeEditCommitmentDate.Value;

                    createTelematicFileBatchParams.ChangeIntermediaryParams = changeIntermediaryParams;
                    createTelematicFileParams.ChangeIntermediaryParams = changeIntermediaryParams;
                }
                createTelematicFileBatchParams.CreateTelematicFileParams = createTelematicFileParams;
            }
            if (this.checkCreateTelematicFile.Checked)
            {
                ExportTelematicFileParams exportTelematicFileParams = new ExportTelematicFileParams();
                exportTelematicFileParams.VatYear = vatYear;                
                exportTelematicFileParams.DestinationPath = this.txtDestinationPath.Text;
                exportTelematicFileParams.MaxRecordsNumber = (int)(AlrilixInt)this.alrilixIntEditMaxRecordsNumber.Value;
                exportTelematicFileParams.OnlyOneFileForAllSupplies = this.alrilixChekOneFileForAllSupplies.Checked;
                exportTelematicFileParams.PreserveSupply = (AlrilixBool)this.alrilixChekPreserveSupply.Value;
                // Like FormatType, the service enum comes from the combo index. OnlyVATRegNumber
                // below is always false from this form.
                exportTelematicFileParams.SendingServiceType = (BelriVel.eFiscali.SupplyVATOperations.Enumerations.SendingServiceType)this.alrilixComboSendingServiceType.SelectedIndex;
                exportTelematicFileParams.FormatType = (BelriVel.eFiscali.SupplyVATOperations.Enumerations.FormatType)this.alrilixComboFormatType.SelectedIndex;
                exportTelematicFileParams.OnlyVATRegNumber = false;

                createTelematicFileBatchParams.ExportTelematicFileParams = exportTelematicFileParams;
            }

            InternalSetDoWorkArgument(createTelematicFileBatchParams);

            return createTelematicFileBatchParams;
        }

        /// <summary>
        /// Passes the manager's progress event through the background worker with a percentage of
        /// 0. bgwElaborationBase_ProgressChanged then receives the args as UserState and updates
        /// the phase boxes.
        /// </summary>
        void telematicSupplyMgr_CreateTelematicFileBatchProgressEventHandler(CreateTelematicFileBatchProgressEventArgs args)
        {
            bgwElaborationBase.ReportProgress(0, args);
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            // The base runs first so any cancellation is known before the cloned connection is
            // closed.
            base.OnClosing(e);

            if (cnnClone != null && !e.Cancel)
                cnnClone.Close();
        }

        /// <summary>
        /// The limit for the chosen sending service. The base returns 0, and
        /// alrilixIntEditMaxRecordsNumber_Validating rejects values above it, so derived forms
        /// override this to allow any positive limit.
        /// </summary>
        protected virtual int GetDefaultMaxRecordsNumber(BelriVel.eFiscali.SupplyVATOperations.Enumerations.SendingServiceType sendingServiceType)
        {
            return 0;
        }

        protected virtual void SetDefaultMaxRecordsNumber()
        {
            // Entratel enables the one-file option. Fisconline disables and clears it. Any other
            // index leaves the box as it is but still loads the default limit.
            BelriVel.eFiscali.SupplyVATOperations.Enumerations.SendingServiceType sendingServiceType = (BelriVel.eFiscali.SupplyVATOperations.Enumerations.SendingServiceType)this.alrilixComboSendingServiceType.SelectedIndex;
            switch (sendingServiceType)
            {
                case BelriVel.eFiscali.SupplyVATOperations.Enumerations.SendingServiceType.entratel:
                    alrilixChekOneFileForAllSupplies.Enabled = true;
                    break;
                case BelriVel.eFiscali.SupplyVATOperations.Enumerations.SendingServiceType.fisconline:
                    alrilixChekOneFileForAllSupplies.Enabled = false;
                    alrilixChekOneFileForAllSupplies.Checked = false;
                    break;
            }
            
            this.alrilixIntEditMaxRecordsNumber.Value = GetDefaultMaxRecordsNumber(sendingServiceType);
        }

        /// <summary>
        /// Same enabling rule as SetDefaultMaxRecordsNumber, switching on the raw int index.
        /// </summary>
        private void SetCheckOneFileForAllSupplies()
        {
            switch (this.alrilixComboSendingServiceType.SelectedIndex)
            {
                case (int)BelriVel.eFiscali.SupplyVATOperations.Enumerations.SendingServiceType.entratel:
                    alrilixChekOneFileForAllSupplies.Enabled = true;
                    break;
                case (int)BelriVel.eFiscali.SupplyVATOperations.Enumerations.SendingServiceType.fisconline:
                    alrilixChekOneFileForAllSupplies.Enabled = false;
                    alrilixChekOneFileForAllSupplies.Checked = false;
                    break;
            }
        }
        /// <summary>
        /// Factory hook. The base returns null, which makes OnRunElaboration cancel the run.
        /// </summary>
        protected virtual TelematicSupplyManager CreateTelematicSupplyManager(Connection connection, InfoSystem infoSystem)
        {
            return null;
        }
        /// <summary>
        /// Only when the parameters pass validation does it create a fresh result manager, clear
        /// the four phase boxes and build a manager on the cloned connection. A failed check or a
        /// null manager sets e.Cancel.
        /// </summary>
        protected override void OnRunElaboration(RunElaborationEventArgs e)
        {
            base.OnRunElaboration(e);

            if(this.ValidateParameters())
            {
                repResMgr = new ReportResultManager();

                checkBoxFase1.Checked = false;
                checkBoxFase2.Checked = false;
                checkBoxFase3.Checked = false;
                checkBoxFase4.Checked = false;

                telematicSupplyMgr = this.CreateTelematicSupplyManager(cnnClone, this.infoSystemClone);
                RegisterProgressElaborationEvent(telematicSupplyMgr);
                if(telematicSupplyMgr != null)
                {
                    // A new manager is created on each run, so this subscription is made once per
                    // instance.
                    telematicSupplyMgr.CreateTelematicFileBatchProgressEventHandler += new CreateTelematicFileBatchProgressEventHandler(telematicSupplyMgr_CreateTelematicFileBatchProgressEventHandler);
                }
                else
                {
                    e.Cancel = true;
                }                
            }
            else
            {
                e.Cancel = true;
            }
        }
        protected virtual bool ValidateCustomParameters()
        {
            return true;
        }
        /// <summary>
        /// Three checks in order: at least one operation must be chosen, a commitment date is
        /// required once an intermediary code is entered, and ValidateCustomParameters runs only
        /// when both pass. Each failure shows a warning.
        /// </summary>
        bool ValidateParameters()
        {
            bool ret = true;

            if (!this.checkCreateVatCodesLinks.Checked && !this.checkCreateBalances.Checked && !this.checkCreateTelematicSupplies.Checked && !this.checkCreateTelematicFile.Checked)
            {
                ret = false;
                MessageView.Show(MessageView.Level.Warning, "Selezionare almeno un'operazione da effettuare.");
            }
            else
            {
                if (!String.IsNullOrEmpty((string)this.alrilixEditIntermediaryCode.Value))
                {
                    if (((AlrilixDate)this.alrilixDateTimeEditCommitmentDate.Value).IsNull)
                    {
                        ret = false;
                        MessageView.Show(MessageView.Level.Warning, "Attenzione, se è indicato l'intermediario il campo 'Data dell'impegno' è obbligatorio.");
                        alrilixDateTimeEditCommitmentDate.Focus();
                    }
                }

                if (ret)
                {
                    ret = this.ValidateCustomParameters();
                }
            }

            return ret;
        }

        /// <summary>
        /// Runs on the worker thread and relies on OnRunElaboration having set telematicSupplyMgr
        /// for this run. Results go into repResMgr.
        /// </summary>
        protected override void OnDoWorkBackground(DoWorkEventArgs e)
        {
            telematicSupplyMgr.CreateTelematicFileBatch((CreateTelematicFileBatchParams)e.Argument, repResMgr);

            base.OnDoWorkBackground(e);
        }

        /// <summary>
        /// Opens a non-modal log viewer over this run's repResMgr, using the log file name from the
        /// GetLogFileName hook (null in the base).
        /// </summary>
        protected override void OnWorkCompleted(RunWorkerCompletedEventArgs e)
        {
            base.OnWorkCompleted(e);

            // Show completed message
            BelriVel.eFiscali.SharedObjects.UI.MessagesLogListDisplayForm msgViewer = new MessagesLogListDisplayForm(repResMgr, this.GetLogFileName());
            msgViewer.Show();
        }

        protected virtual string GetLogFileName()
        {
            return null;
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// F6 opens the intermediary lookup. Other keys pass through unchanged.
        /// </summary>
        private void alrilixEditIntermediaryCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F6)
                ShowIntermediaryLookUp();
        }

        /// <summary>
        /// Decodes the typed code for GlobalParam's current year, not the year in
        /// alrilixIntEditYear that the lookup uses. An empty code does nothing and leaves the
        /// previously decoded name, fiscal code and CAF number in place.
        /// </summary>
        private void alrilixEditIntermediaryCode_Validated(object sender, EventArgs e)
        {
            try
            {
                if (!String.IsNullOrEmpty((string)this.alrilixEditIntermediaryCode.Value))
                {
                    IntermediaryKey key = new IntermediaryKey();
                    key.IntermediaryCode = (string)this.alrilixEditIntermediaryCode.Value;
                    key.VATYear = GlobalParam.Instance.CurrentYear;

                    intermediaryBS.Read(key);

                    // A Read that finds no record leaves CurrentKey null, which is turned into a
                    // RecordNotFound error. The catch reports it and the displayed fields stay as
                    // they were.
                    if (intermediaryBS.CurrentKey == null)
                        throw new AlrilixException(SystemErrors.RecordNotFound);

                    this.alrilixEditIntermediaryName.Value = intermediaryBS.IntermediaryName;
                    this.alrilixEditIntermediaryFiscalCode.Value = intermediaryBS.FiscalCode;
                    this.alrilixIntEditCAFNumber.Value = intermediaryBS.CAFNumber;
                }
            }
            catch (Exception exc)
            {
                System.Windows.Forms.MessageBox.Show(System.String.Format("Errore durante la decodifica del codice inserito: {0}", exc.Message), "eFiscali", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
        }

        private void ShowIntermediaryLookUp()
        {
            // The lookup works on the shared intermediaryBS, so on return the chosen record is
            // read from it rather than from the business argument.
            LookUp lookUp = new LookUp(intermediaryBS, base.ConnectionIstance, base.InfoSystemInstance);
            lookUp.LookUpReturn += new LookUp.LookUpReturnEventHandler(this.lookUp_LookUpReturn);
            IntermediaryKey key = new IntermediaryKey();
            key.IntermediaryCode = (string)this.alrilixEditIntermediaryCode.Value;
            key.VATYear = (AlrilixInt)this.alrilixIntEditYear.Value;

            lookUp.Show(key);
        }

        /// <summary>
        /// Copies only the code and name from intermediaryBS. The fiscal code and CAF number are
        /// filled by the Validated decoding, not here.
        /// </summary>
        private void lookUp_LookUpReturn(object sender, BelriVel.Framework.BusinessObjects.IBusinessObject business)
        {
            if (intermediaryBS.CurrentKey != null)
            {
                this.alrilixEditIntermediaryCode.Value = intermediaryBS.IntermediaryCode;
                this.alrilixEditIntermediaryName.Value = intermediaryBS.IntermediaryName;
            }
        }

        /// <summary>
        /// The path text box is disabled, so this dialog and OnLoad's default are the only ways to
        /// set the destination. A cancelled dialog keeps the current path.
        /// </summary>
        private void btFolderBrowser_Click(object sender, EventArgs e)
        {
            DialogResult result = fbdDestinationPath.ShowDialog(this);
            if (result == DialogResult.OK)
            {
                txtDestinationPath.Text = fbdDestinationPath.SelectedPath;
            }

        }

        /// <summary>
        /// Recomputes the default limit and the one-file state each time the service changes,
        /// replacing any limit the user typed.
        /// </summary>
        private void alrilixComboSendingServiceType_SelectionChangeCommitted(object sender, EventArgs e)
        {
            SetDefaultMaxRecordsNumber();
            SetCheckOneFileForAllSupplies();
        }

        private void checkCreateVatCodesLinks_CheckedChanged(object sender, EventArgs e)
        {
            this.gbCreateVatCodesLinks.Enabled = checkCreateVatCodesLinks.Checked;
        }
        /// <summary>
        /// The supplies box also controls the intermediary group, because intermediary data is sent
        /// only with the supplies parameters.
        /// </summary>
        protected virtual void checkCreateTelematicSupplies_CheckedChanged(object sender, EventArgs e)
        {
            this.gbCreateTelematicSupplies.Enabled = checkCreateTelematicSupplies.Checked;
            this.gbIntermediary.Enabled = checkCreateTelematicSupplies.Checked;
        }

        protected virtual void checkCreateTelematicFile_CheckedChanged(object sender, EventArgs e)
        {
            this.gbCreateTelematicFile.Enabled = checkCreateTelematicFile.Checked;
        }

        /// <summary>
        /// UserState is cast without checking, which holds because the relay above is the only
        /// caller of ReportProgress here. A state outside the four phases changes nothing.
        /// </summary>
        private void bgwElaborationBase_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            CreateTelematicFileBatchProgressEventArgs args = (CreateTelematicFileBatchProgressEventArgs)e.UserState;
            switch (args.State)
            {
                case CreateTelematicFileBatchProgressEventArgs.ProgressState.phase1:
                    checkBoxFase1.Checked = true;
                    break;
                case CreateTelematicFileBatchProgressEventArgs.ProgressState.phase2:
                    checkBoxFase2.Checked = true;
                    break;
                case CreateTelematicFileBatchProgressEventArgs.ProgressState.phase3:
                    checkBoxFase3.Checked = true;
                    break;
                case CreateTelematicFileBatchProgressEventArgs.ProgressState.phase4:
                    checkBoxFase4.Checked = true;
                    break;
            }
        }

        /// <summary>
        /// Virtual hook for the initial file-operation state. Setting a new value raises
        /// CheckedChanged and updates gbCreateTelematicFile.
        /// </summary>
        protected virtual void CheckCreateTelematicFile(bool value)
        {
            this.checkCreateTelematicFile.Checked = value;
        }
        #endregion

        /// <summary>
        /// Hook a derived form can use to lock or unlock the file operation box.
        /// </summary>
        protected virtual void EnableCreateTelematicFile(bool value)
        {
            this.checkCreateTelematicFile.Enabled = value;
        }

        private void lblMaxRecordsNumber_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Cancelling keeps focus in the editor until the value fits the service's default limit.
        /// For example, with a default of 20,000, entering 25,000 is rejected, while any value up
        /// to 20,000 passes.
        /// </summary>
        protected virtual void alrilixIntEditMaxRecordsNumber_Validating(object sender, CancelEventArgs e)
        {
            AlrilixInt value = (AlrilixInt)this.alrilixIntEditMaxRecordsNumber.Value;

            if (value > GetDefaultMaxRecordsNumber((SupplyVATOperations.Enumerations.SendingServiceType)this.alrilixComboSendingServiceType.SelectedIndex))
            {
                e.Cancel = true;
            }
        }
    }
}
