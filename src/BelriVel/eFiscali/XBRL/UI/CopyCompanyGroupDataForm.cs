/*
 * Copies XBRL archives from a source company group to a destination company group, with the copy
 * running as a background elaboration. OnLoad prepares everything the form needs: the company
 * group business object, two look-ups, a separate connection and info system, and the copy service
 * that runs on them. On each run, the chosen codes and check boxes are packed into a parameter
 * object that OnDoWorkBackground passes to CopyAll together with the shared report manager. The
 * service's progress and cancel callbacks are bridged to the BackgroundWorker, and the collected
 * messages are shown when the run completes.
 */
using System;
using System.Windows.Forms;
using System.Data.Common;
using System.ComponentModel;
using BelriVel.Framework.BaseControls;
using BelriVel.Framework.BusinessObjects;
using BelriVel.eFiscali.Messages;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Exceptions;
using BelriVel.Framework.Messages;
using BelriVel.eFiscali.XBRL.BS;
using BelriVel.eFiscali.SharedObjects.Objects;
using BelriVel.eFiscali.SharedObjects.BS;
using BelriVel.eFiscali.SharedObjects.UI;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.eFiscali.SharedObjects.LookUp;

namespace BelriVel.eFiscali.XBRL.UI
{
    public partial class CopyCompanyGroupDataForm : SharedObjects.UI.ElaborationForm
    {
        #region Variabili

        /// <summary>
        /// Collects the messages produced by CopyAll; it is cleared at the start of every run and
        /// then handed to the log window, so one instance serves all runs.
        /// </summary>
        private ReportResultManager repResMgr;

        /// <summary>
        /// Connessione dedicata all'elaborazione
        /// </summary>
        Connection elabCnn;

        /// <summary>
        /// Info system dedicato all'elaborazione
        /// </summary>
        InfoSystem elabInfoSystem;

        /// <summary>
        /// Look-Up del Gruppo aziende origine
        /// </summary>
        private LookUp lookUpFrom;

        /// <summary>
        /// Look-Up del Gruppo aziende destinazione
        /// </summary>
        private LookUp lookUpTo;

        /// <summary>
        /// Business del Gruppo Aziende
        /// </summary>
        private BelriVel.eFiscali.SharedObjects.BS.CompanyGroupBS companyGroupBS;
        /// <summary>
        /// Built once in OnLoad on the dedicated connection and info system, then reused for every
        /// run.
        /// </summary>
        private CopyAllXbrlDataService copyAllXbrlDataService;

        #endregion

        #region Costruttore

        /// <summary>
        /// Constructor.
        /// </summary>
        public CopyCompanyGroupDataForm()
        {
            InitializeComponent();
        }

        public CopyCompanyGroupDataForm(Connection connection, InfoSystem infoSystem)
            : base(connection, infoSystem)
        {
            InitializeComponent();
        }

        #endregion

        /// <summary>
        /// Eventi di load del form.
        /// </summary>
        /// <param name="e">Eventi di load del form</param>
        protected override void OnLoad(System.EventArgs e)
        {
            base.OnLoad(e);

            this.repResMgr = new ReportResultManager();

            // Shared by code decoding and by both look-ups, so its current record is whichever
            // group was read or picked last.
            this.companyGroupBS = (CompanyGroupBS)BusinessObjectFactory.CreateInstance(typeof(BelriVel.eFiscali.SharedObjects.BS.CompanyGroupBS).FullName, this.ConnectionIstance, this.InfoSystemInstance);

            // Pre-fills the source with the demo group; the destination validation rejects this
            // same code, so demo data can be copied from but never written to.
            alrilixTextEditCompanyGroupCodeFrom.Value = CompanyGroupBS.GetCompanyGroupDemo();
            alrilixTextEditCompanyGroupNameFrom.Value = this.ExeDecodCompanyGroupCode((string)alrilixTextEditCompanyGroupCodeFrom.Value);
            alrilixCheckEditXbrlOnly.Checked = true;

            this.lookUpFrom = new LookUp(this.companyGroupBS, this.ConnectionIstance, this.InfoSystemInstance);
            this.lookUpFrom.LookUpReturn += new LookUp.LookUpReturnEventHandler(lookUpFrom_LookUpReturn);

            this.lookUpTo = new LookUp(this.companyGroupBS, this.ConnectionIstance, this.InfoSystemInstance);
            this.lookUpTo.LookUpReturn += new LookUp.LookUpReturnEventHandler(lookUpTo_LookUpReturn);

            // The info system is rebuilt from its saved XML and a new connection is made from the
            // form's, so the elaboration does not run on the instances the form itself uses.
            elabInfoSystem = new InfoSystem(InfoSystemIstance.SaveXML());
            elabCnn = new Connection(this.ConnectionIstance as BaseConnection);
            // Opened here and closed only in OnClosing, so it stays open across repeated runs.
            elabCnn.Open();

            this.copyAllXbrlDataService = new CopyAllXbrlDataService(elabCnn, elabInfoSystem);
            this.copyAllXbrlDataService.CopyAllXbrlProgress += new CopyAllXbrlProgressEventHandler(copyAllXbrlDataService_CopyAllXbrlProgress);
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            base.OnClosing(e);

            // Base runs first so e.Cancel reflects every closing handler; if closing was cancelled
            // the form stays usable and the connection must remain open.
            if (elabCnn != null && !e.Cancel)
            {
                elabCnn.Close();
            }
        }

        protected override object CreateDoWorkArgument()
        {
            // Reads the current control values into the parameter object that OnDoWorkBackground
            // receives as e.Argument.
            return new CopyAllXbrlParameters()
            {
                CompanyGroupCodeFrom = (string)alrilixTextEditCompanyGroupCodeFrom.Value,
                CompanyGroupCodeTo = (string)alrilixTextEditCompanyGroupCodeTo.Value,
                Update = alrilixCheckEditUpdate.Checked,
                OnlyXbrlData = alrilixCheckEditXbrlOnly.Checked,

                CopyBalanceSheetModels = alrilixCheckEditBalanceSheetModelFlag.Checked,
                CopyItemBalanceSheets = alrilixCheckEditItemBalanceSheetFlag.Checked
            };

        }

        protected override void OnRunElaboration(SharedObjects.UI.RunElaborationEventArgs e)
        {
            base.OnRunElaboration(e);

            // The service asks through this event whether to stop, and the answer comes from the
            // worker's cancellation flag.
            this.copyAllXbrlDataService.CopyAllXbrlCancel +=new CopyAllXbrlCancelEventHandler(copyAllXbrlDataService_CopyAllXbrlCancel);
        }

        void copyAllXbrlDataService_CopyAllXbrlCancel(CopyAllXbrlCancelEventArgs args)
        {
            // True once cancellation has been requested on the background worker, which tells the
            // service to abandon the copy.
            args.CancelOperation = bgwElaborationBase.CancellationPending;
        }
        protected override void OnDoWorkBackground(System.ComponentModel.DoWorkEventArgs e)
        {
            CopyAllXbrlParameters par = (CopyAllXbrlParameters)e.Argument;

            // Cleared before copying so the log window shows only the messages from this run.
            this.repResMgr.Clear();
            this.copyAllXbrlDataService.CopyAll(par, this.repResMgr);
        }

        protected override void OnWorkCompleted(RunWorkerCompletedEventArgs e)
        {
            base.OnWorkCompleted(e);

            // Opened non-modally, so the log can stay on screen while the form remains in use.
            SharedObjects.UI.MessagesLogListDisplayForm mlf = new SharedObjects.UI.MessagesLogListDisplayForm(this.repResMgr);
            mlf.Show();
        }

        private void alrilixTextEditCompanyGroupCodeFrom_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The name is blanked first, so an empty code passes validation with no name shown
            // instead of a stale one.
            alrilixTextEditCompanyGroupNameFrom.Value = string.Empty;
            string CompanyGroupCode = (string)alrilixTextEditCompanyGroupCodeFrom.Value;
            if (!string.IsNullOrEmpty(CompanyGroupCode))
            {
                alrilixTextEditCompanyGroupNameFrom.Value = this.ExeDecodCompanyGroupCode(CompanyGroupCode);
                if (alrilixTextEditCompanyGroupNameFrom.Value == null)
                    e.Cancel = true;
            }
        }

        private void alrilixTextEditCompanyGroupCodeTo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            alrilixTextEditCompanyGroupNameTo.Value = string.Empty;
            string CompanyGroupCode = (string)alrilixTextEditCompanyGroupCodeTo.Value;
            if (!string.IsNullOrEmpty(CompanyGroupCode))
            {
                // The demo group may not be a destination: an error is shown and e.Cancel keeps
                // focus in the field.
                if (CompanyGroupCode.Equals(CompanyGroupBS.GetCompanyGroupDemo()))
                {
                    MessageView.Show(MessageView.Level.Error, "Non è possibile modificare i dati demo");
                    e.Cancel = true;
                }
                else
                {
                    alrilixTextEditCompanyGroupNameTo.Value = this.ExeDecodCompanyGroupCode(CompanyGroupCode);
                    // ExeDecodCompanyGroupCode returns null for an unknown code after it has
                    // already shown its error, so only the focus needs holding here.
                    if (alrilixTextEditCompanyGroupNameTo.Value == null)
                        e.Cancel = true;
                }
            }
        }

        #region  di ricerca

        /// <summary>
        /// Reads the group by code into the shared companyGroupBS and returns its name, or null
        /// when no record was found (CurrentKey null), after showing a record-not-found message. As
        /// a side effect it moves companyGroupBS to the record it read.
        /// </summary>
        private string ExeDecodCompanyGroupCode(string companyGroupCode)
        {
            string result = null;

            CompanyGroupKey key = new CompanyGroupKey();
            key.CompanyGroupCode = companyGroupCode;
            this.companyGroupBS.Read(key);
            if (this.companyGroupBS.CurrentKey != null)
                result = this.companyGroupBS.CompanyGroupName;
            else
            {
                AlrilixException ese = new AlrilixException(SystemErrors.RecordNotFound);
                MessageView.Show(MessageView.Level.Error, ese.Message);
            }

            return result;
        }

        #endregion of di ricerca

        #region Eventi Look-Up

        private void alrilixTextEditCompanyGroupCodeFrom_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // F6 opens the source look-up, positioned on whatever code is already typed.
            if (e.KeyCode == Keys.F6)
                this.ShowCompanyGroupLookUpFrom();
        }

        private void ShowCompanyGroupLookUpFrom()
        {
            CompanyGroupKey key = new CompanyGroupKey();
            key.CompanyGroupCode = (string)alrilixTextEditCompanyGroupCodeFrom.Value;
            this.lookUpFrom.Show(key);
        }

        private void lookUpFrom_LookUpReturn(object sender, IBusinessObject business)
        {
            // The look-up was built on companyGroupBS, so the choice is read from that object
            // rather than from the business argument; a null CurrentKey leaves both fields
            // unchanged.
            if (this.companyGroupBS.CurrentKey != null)
            {
                alrilixTextEditCompanyGroupCodeFrom.Value = this.companyGroupBS.CompanyGroupCode;
                alrilixTextEditCompanyGroupNameFrom.Value = this.companyGroupBS.CompanyGroupName;
            }
        }

        private void alrilixTextEditCompanyGroupCodeTo_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // F6 opens the destination look-up; a demo code picked here is still rejected when the
            // field is validated.
            if (e.KeyCode == Keys.F6)
                this.ShowCompanyGroupLookUpTo();
        }

        private void ShowCompanyGroupLookUpTo()
        {
            CompanyGroupKey key = new CompanyGroupKey();
            key.CompanyGroupCode = (string)alrilixTextEditCompanyGroupCodeTo.Value;
            this.lookUpTo.Show(key);
        }

        private void lookUpTo_LookUpReturn(object sender, IBusinessObject business)
        {
            // Same as the source handler; the destination look-up shares the same companyGroupBS.
            if (this.companyGroupBS.CurrentKey != null)
            {
                alrilixTextEditCompanyGroupCodeTo.Value = this.companyGroupBS.CompanyGroupCode;
                alrilixTextEditCompanyGroupNameTo.Value = this.companyGroupBS.CompanyGroupName;
            }
        }
        #endregion

        void copyAllXbrlDataService_CopyAllXbrlProgress(CopyAllXbrlProgressEventArgs args)
        {
            // Does not update the progress bar directly: the arguments are passed as UserState
            // through ReportProgress, and ProgressChanged applies them; the percentage argument 0
            // is not used.
            this.bgwElaborationBase.ReportProgress(0, args);
        }

        private void bgwElaborationBase_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            var args = (CopyAllXbrlProgressEventArgs)e.UserState;
            // The maximum is reset on every report, so a total that changes during the run is
            // picked up. For example, TotalElements 40 with ProcessedElements 10 fills a quarter
            // of the bar.
            SetProgressMaximum(args.TotalElements);
            SetProgressValue(args.ProcessedElements);
        }
    }
}
