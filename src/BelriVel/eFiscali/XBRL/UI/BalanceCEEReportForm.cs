/*
 * Lets the user pick a balance sheet model, a current account situation and an optional previous
 * one, then builds the report on the base form's background worker and shows it either in a
 * Crystal Report plug-in viewer or as a PDF file. The model and situation boxes are filled either
 * by an F6 lookup or by their Validating handlers; each reads a business object and copies its
 * fields into the read-only display controls. Choosing a model clears both situations, and
 * choosing a current situation also loads its model and the previous situation recorded on it. A
 * run goes OnRunElaboration (date check, lock the inputs), CreateDoWorkArgument (copy the UI into
 * a parameters object), OnDoWorkBackground (Build on elabConnection), then OnWorkCompleted
 * (unlock, report errors or render). Progress raised by the report builder is forwarded through
 * the worker's ReportProgress to the progress bar.
 */
using System;
using System.IO;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinMaskedEdit;

using BelriVel.Framework.BaseControls;
using BelriVel.Framework.Connections;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Exceptions;

using BelriVel.eFiscali.Environment;
using BelriVel.eFiscali.Exceptions;
using BelriVel.eFiscali.Configurations;
using BelriVel.eFiscali.Messages;
using BelriVel.eFiscali.SharedObjects.BS;
using BelriVel.eFiscali.SharedObjects.UI;
using BelriVel.eFiscali.SharedObjects.LookUp;
using BelriVel.eFiscali.DataImport;
using BelriVel.eFiscali.XBRL.BS;
using BelriVel.eFiscali.XBRL.BS.Reports;
using BelriVel.eFiscali.XBRL.Objects;
using BelriVel.eFiscali.ObjectsLibrary.Elaborations;
using BelriVel.ReportingServices;
using BelriVel.ReportingServices.PlugInInterfaces;

namespace BelriVel.eFiscali.XBRL.UI
{
    public partial class BalanceCEEReportForm : ElaborationForm
    {
        #region Private Fields

        /// <summary>
        /// File name of the Crystal Report layout; OnWorkCompleted looks for it in the "Reports"
        /// folder under the installation path. That path is built by plain concatenation, so
        /// InstallationPath must end with a separator.
        /// </summary>
        private const string crReportName = "BalanceCee.rpt";

        /// <summary>
        /// Report builder created in OnLoad on elabConnection. Its Build runs inside
        /// OnDoWorkBackground, and its progress event is wired to
        /// balanceCEEReport_BalanceCeeReportProgress.
        /// </summary>
        private BalanceCEEReport balanceCEEReport;
        /// <summary>
        /// Holds the current situation record. Lookups, Read calls and Validating move its
        /// CurrentKey, and the run and parameter code test that key for null to decide whether a
        /// current situation is selected.
        /// </summary>
        private AccountSituationCEEBS accountSituationCEEBs;
        /// <summary>
        /// A second instance of the same business object, so the previous situation keeps its own
        /// record and CurrentKey separate from the current one.
        /// </summary>
        private AccountSituationCEEBS previousAccountSituationCEEBs;
        /// <summary>
        /// Holds the last model read. It is reused both when a model is chosen and when a current
        /// situation loads its model, and the model Validating handler compares against its code to
        /// skip a re-read.
        /// </summary>
        private BalanceSheetModelBS balanceSheetModelBS;

        /// <summary>
        /// Company keys set once in OnLoad and copied into every situation or model key the form
        /// builds.
        /// </summary>
        private string companyGroupCode;
        private string companyCode;
        /// <summary>
        /// Root folder for generated PDFs; OnWorkCompleted adds a subfolder named after the
        /// situation year.
        /// </summary>
        private string pathXbrlInstance;

        /// <summary>
        /// Connection and info system handed only to balanceCEEReport, separate from the ones the
        /// business objects use. The connection is opened in OnLoad and closed in OnClosed, so it
        /// stays open for the form's whole life.
        /// </summary>
        private Connection elabConnection;
        private InfoSystem elabInfoSystem;

        private ApplicationConfigurations applicationConfigurations;

        /// <summary>
        /// Collects messages from Build. It is cleared at the start of each run, filled during the
        /// background work and checked in OnWorkCompleted. If it holds errors, it is passed to the
        /// message list form.
        /// </summary>
        private ReportResultManager repResMgr;

        #endregion
        
        #region Constructors

        public BalanceCEEReportForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The connection and info system go to the base form. OnLoad then reads the base form's
        /// ConnectionIstance and InfoSystemIstance.
        /// </summary>
        public BalanceCEEReportForm(Connection connection, InfoSystem infoSystem) :
            base(connection, infoSystem)
        {
            InitializeComponent();
        }

        #endregion

        #region Override

        /// <summary>
        /// Runs after base.OnLoad, so the base form's connection and info system are available. It
        /// sets up the report builder and three business objects, with automatic decode and
        /// validation switched off, and loads the company codes and PDF folder. It also sets the
        /// print options to their starting state.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Builds elabConnection from the form's connection, and elabInfoSystem from the XML
            // that the form's info system saves.
            elabConnection = new Connection(ConnectionIstance);
            elabInfoSystem = new InfoSystem(InfoSystemIstance.SaveXML());

            elabConnection.Open();

            balanceCEEReport = new BalanceCEEReport(elabConnection, elabInfoSystem);

            // The business objects are created on the form's own connection, not on
            // elabConnection.
            accountSituationCEEBs = (AccountSituationCEEBS)BusinessObjectFactory.
                CreateInstance(typeof(AccountSituationCEEBS).FullName, ConnectionIstance, InfoSystemIstance);
            accountSituationCEEBs.AutoDecodField = false;
            accountSituationCEEBs.AutoValidateField = false;
            accountSituationCEEBs.AutoValidateRow = false;
            accountSituationCEEBs.ReadPreviousTotalAmount = false;

            previousAccountSituationCEEBs = (AccountSituationCEEBS)BusinessObjectFactory.
                CreateInstance(typeof(AccountSituationCEEBS).FullName, ConnectionIstance, InfoSystemIstance);
            previousAccountSituationCEEBs.AutoDecodField = false;
            previousAccountSituationCEEBs.AutoValidateField = false;
            previousAccountSituationCEEBs.AutoValidateRow = false;
            previousAccountSituationCEEBs.ReadPreviousTotalAmount = false;

            balanceSheetModelBS = (BalanceSheetModelBS)BusinessObjectFactory.
                CreateInstance(typeof(BalanceSheetModelBS).FullName, ConnectionIstance, InfoSystemIstance);
            balanceSheetModelBS.AutoDecodField = false;
            balanceSheetModelBS.AutoValidateRow = false;
            balanceSheetModelBS.AutoValidateField = false;

            companyGroupCode = CompanyMasterBS.GetCurrentCompanyGroupCode(this.ConnectionIstance, InfoSystemIstance, null);
            companyCode = InfoSystemIstance.CompanyName;

            applicationConfigurations = new ApplicationConfigurations(ConnectionIstance, InfoSystemInstance);
            pathXbrlInstance = applicationConfigurations.GetPathXbrlInstance();

            // The two difference options stay disabled until SetPreviousSituationCEEControls loads
            // a previous situation. ClearPreviousSituationCEEControls disables them again.
            chkPrintAmountDifference.Enabled = false;
            chkPrintPercentageDifference.Enabled = false;
            // The combo's index doubles as the NegativeNumbersIndicator value, in both directions.
            // Index 0 becomes enum value 0 in CreateDoWorkArgument, and the model's enum is cast
            // to an index when a model loads. The item order must therefore match the enum order.
            cmbNegativeNumbersIndicator.SelectedIndex = 0;
            chkPrintAmountsRoundedUnit.Checked = true;

            repResMgr = new ReportResultManager();

            this.EnableCancelOperation = false;

            // Subscribed once here; the handler forwards each progress event to the worker.
            balanceCEEReport.BalanceCeeReportProgress += new BalanceCeeReportProgressEventHandler(balanceCEEReport_BalanceCeeReportProgress);
        }

        /// <summary>
        /// Closes the connection opened in OnLoad before the base form finishes closing.
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            elabConnection.Close();

            base.OnClosed(e);
        }

        /// <summary>
        /// Runs before the work starts. Setting e.Cancel stops the run, and the base call may
        /// already have set it.
        /// </summary>
        protected override void OnRunElaboration(RunElaborationEventArgs e)
        {
            base.OnRunElaboration(e);

            if (accountSituationCEEBs.CurrentKey != null &&
                previousAccountSituationCEEBs.CurrentKey != null)
            {
                // Only checked when both situations are loaded. If the current situation starts
                // before, or ends before, the previous one, the user gets a Yes/No warning. For
                // example, if the current period ends a year before the previous one ends, the
                // warning is shown even when both periods start on the same day. Answering No
                // cancels the run.
                if (accountSituationCEEBs.StartDate < previousAccountSituationCEEBs.StartDate ||
                    accountSituationCEEBs.FinalDate < previousAccountSituationCEEBs.FinalDate)
                {
                    SituazionCEEDatesOutOfRangeWarning situationCEEDatesOutOfRangeWarning = new SituazionCEEDatesOutOfRangeWarning();
                    string message = situationCEEDatesOutOfRangeWarning.Message;

                    DialogResult result = MessageBox.Show(message, Text, MessageBoxButtons.YesNo);
                    if (result == DialogResult.No)
                    {
                        e.Cancel = true;
                    }
                }
            }

            // Cleared even when the run is cancelled, so messages from an earlier run never mix
            // with the next one.
            repResMgr.Clear();

            // The inputs are locked only when the run goes ahead. OnWorkCompleted unlocks them.
            // While locked, the business objects that OnWorkCompleted reads for the PDF name
            // cannot be changed by the user.
            if (e.Cancel == false)
            {
                gbCurrentAccountSituationCEE.Enabled = false;
                gbPreviousAccountSituationCEE.Enabled = false;
                gbParameters.Enabled = false;
            }
        }

        /// <summary>
        /// Copies the control values into a BalanceCEEReportParameters on the UI thread, so the
        /// background work reads only this object and not the controls.
        /// </summary>
        protected override object CreateDoWorkArgument()
        {
            BalanceCEEReportParameters repParam = new BalanceCEEReportParameters();

            repParam.NoPrintRowsZero = chkNoPrintRowsZero.Checked;
            repParam.IndentationByLevel = chkIndentationLevel.Checked;
            repParam.PrintAmountDifference = chkPrintAmountDifference.Checked;
            repParam.PrintPercentageDifference = chkPrintPercentageDifference.Checked;

            // A situation key is set only when its code box has text and its business object holds
            // a record. Otherwise that key is left as the parameters object's default. A new key
            // object is built from the business object's key.
            if (!String.IsNullOrEmpty((string)alrilixTxtSituationCode.Value) &&
                accountSituationCEEBs.CurrentKey != null)
            {
                AccountSituationCEEKey key = new AccountSituationCEEKey((AccountSituationCEEKey)accountSituationCEEBs.CurrentKey);
                repParam.CurrentSituationCEEKey = key;
            }

            if (!String.IsNullOrEmpty((string)alrilixTxtPreviousSituationCode.Value) &&
                previousAccountSituationCEEBs.CurrentKey != null)
            {
                AccountSituationCEEKey key = new AccountSituationCEEKey((AccountSituationCEEKey)previousAccountSituationCEEBs.CurrentKey);
                repParam.PreviousSituationCEEKey = key;
            }

            // The selected index is cast straight to the enum; see the note in OnLoad about
            // keeping the order aligned.
            repParam.NegativeNumbersIndicator = (NegativeNumbersIndicator)cmbNegativeNumbersIndicator.SelectedIndex;
            repParam.PrintAmountsRoundedUnit = chkPrintAmountsRoundedUnit.Checked;

            return repParam;
        }

        /// <summary>
        /// e.Argument must be the BalanceCEEReportParameters from CreateDoWorkArgument. Build adds
        /// its messages to repResMgr and returns the result that OnWorkCompleted casts back.
        /// </summary>
        protected override void OnDoWorkBackground(DoWorkEventArgs e)
        {
            base.OnDoWorkBackground(e);

            BalanceCEEReportParameters repParam = (BalanceCEEReportParameters)e.Argument;

            e.Result = balanceCEEReport.Build(repParam,repResMgr);
        }

        /// <summary>
        /// Unlocks the inputs before anything else, so the form stays usable even if rendering
        /// fails. If repResMgr holds errors, they are listed. Otherwise a result that has a data
        /// source is rendered, either through the Crystal Report plug-in or as a PDF.
        /// </summary>
        protected override void OnWorkCompleted(RunWorkerCompletedEventArgs e)
        {
            gbCurrentAccountSituationCEE.Enabled = true;
            gbPreviousAccountSituationCEE.Enabled = true;
            gbParameters.Enabled = true;

            base.OnWorkCompleted(e);

            try
            {
                // Se non si sono verificati errori
                if (repResMgr.ThereAreErrors == false)
                {
                    // Reperimento risultato dell'elaborazione
                    BalanceCEEReportResult balanceCEEReportResult = (BalanceCEEReportResult)e.Result;
                    
                    // Se il risultato non è nullo e la sorgente di stampa non è nulla
                    if (balanceCEEReportResult != null &&
                        balanceCEEReportResult.ReportDataSource != null)
                    {
                        // Failures while rendering are shown in a plain message box here. Failures
                        // outside this block, such as the cast of e.Result, reach the outer catch.
                        try
                        {
                            // The wait cursor is put back to default in the catch below.
                            Cursor.Current = Cursors.WaitCursor;

                            // Se necessario stampa in Crystal Report
                            if (chkPrintWithCr.Checked)
                            {
                                // Crea il visualizzatore di stampe
                                IReportViewer reportViewer = (IReportViewer)BelriVel.eFiscali.ObjectsLibrary.
                                    PlugIns.LoadPlugIn("BelriVel.eFiscali.CrPlugIn.dll", "IReportViewer");

                                // Se il visualizzatore di stampe è stato creato
                                if (reportViewer != null)
                                {
                                    // Costruisce il percorso e il nome del file come report in Crystal Report
                                    string reportFullFileName = Path.Combine(GlobalParam.Instance.InstallationPath + "Reports",
                                        crReportName);

                                    // Crea un'istanza di stampa in Crystal Report
                                    BalanceCEECrReport balanceCEECrReport = new BalanceCEECrReport(
                                        balanceCEEReportResult.ReportDataSource, reportFullFileName);

                                    // Render
                                    ResultRendering resultRendering = balanceCEECrReport.Render();

                                    // Se il render non è nullo visualizza la stampa
                                    if (resultRendering != null)
                                    {
                                        // Shows the rendered document only when Render returned a
                                        // result.
                                        reportViewer.Show(resultRendering.RenderedDocument);
                                    }
                                }
                                else
                                {
                                    // Reached when LoadPlugIn returned null for the viewer
                                    // interface; nothing is rendered.
                                    MessageBox.Show("Non è stato possibile creare il plug-in " +
                                        "di esecuzione stampa in Crystal Report.");
                                }
                            }
                            // Se non è necessario stampare in Crystal Report
                            else
                            {
                                // Crea un'istanza di stampa in pdf
                                BalanceCEEReportSource balanceCEEReportSource =
                                    balanceCEEReportResult.ReportDataSource as
                                    BalanceCEEReportSource;

                                // The year of the current situation names the subfolder, so each
                                // year's PDFs go into their own folder under pathXbrlInstance.
                                AlrilixInt situationYear = accountSituationCEEBs.GetSituationYear();

                                string pathFile = Path.Combine(pathXbrlInstance, situationYear.ToString());

                                // Creates the year folder the first time a PDF is written for that
                                // year.
                                if (!Directory.Exists(pathFile))
                                {
                                    Directory.CreateDirectory(pathFile);
                                }

                                // The name is company code, situation code and a timestamp to the
                                // second, joined by underscores, so repeated runs for the same
                                // situation produce separate files.
                                string nameFile = accountSituationCEEBs.CompanyCode + @"_" + accountSituationCEEBs.AccountSituationCode + @"_" +
                                    DateTime.Now.ToString("yyyyMMddHHmmss") + ".pdf";
                                string fileFullName = Path.Combine(pathFile, nameFile);

                                // Stampa pdf report
                                BelriVel.ReportingServices.PlugInInterfaces.IReportExecuter balanceCEEpdfReport = new BalanceCEEpdfReport(
                                        balanceCEEReportSource, fileFullName);

                                // Writes the PDF to fileFullName through the IReportExecuter
                                // interface.
                                balanceCEEpdfReport.Render();

                                // Opens the file with Process.Start only if Render actually
                                // created it; otherwise no message is given.
                                if (File.Exists(fileFullName))
                                {
                                    Process.Start(fileFullName);
                                }
                            }
                        }
                        catch (Exception exc)
                        {
                            Cursor.Current = Cursors.Default;
                            MessageBox.Show(exc.Message);
                        }
                    }
                }
                // Altrimenti se ci sono degli errori mostra gli errori
                else
                {
                    // Visualizza le segnalazioni di errore
                    MessagesLogListDisplayForm messagesLogListDisplayForm = new MessagesLogListDisplayForm(repResMgr, null);
                    // Opened non-modally to list the messages collected in repResMgr during the
                    // run.
                    messagesLogListDisplayForm.Show();
                }
            }
            catch (Exception exc)
            {
                // Catches failures outside the inner rendering block and shows them as error
                // messages.
                MessageView.Show(MessageView.Level.Error, exc.Message);
            }
        }

        #endregion

        #region Private Methods

        #region Current Situation CEE

        /// <summary>
        /// F6 opens the lookup for the current situation; other keys pass through.
        /// </summary>
        private void alrilixTxtSituationCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F6)
            {
                ShowLookUpAccountSituationCEECode();
            }
        }

        /// <summary>
        /// Each call creates a new LookUp on accountSituationCEEBs itself and starts it from the
        /// key built from the text boxes. The lookup's choice is therefore read back from the
        /// business object in lookUpSituationCEE_LookUpReturn, not from the event argument.
        /// </summary>
        private void ShowLookUpAccountSituationCEECode()
        {
            AccountSituationCEEKey accountSituationCEEKey = CreateCurrentSituationCEEKey();

            BelriVel.eFiscali.SharedObjects.LookUp.LookUp lookUpAccountSituationCEE =
                new BelriVel.eFiscali.SharedObjects.LookUp.LookUp(accountSituationCEEBs, ConnectionIstance, InfoSystemIstance);

            lookUpAccountSituationCEE.LookUpReturn +=
                new BelriVel.eFiscali.SharedObjects.LookUp.LookUp.LookUpReturnEventHandler(lookUpSituationCEE_LookUpReturn);

            lookUpAccountSituationCEE.Show(accountSituationCEEKey);
        }

        /// <summary>
        /// The key combines the typed situation code and the model code in the model box with the
        /// company codes loaded in OnLoad.
        /// </summary>
        private AccountSituationCEEKey CreateCurrentSituationCEEKey()
        {
            AccountSituationCEEKey accountSituationCEEKey =
                new AccountSituationCEEKey();
            accountSituationCEEKey.AccountSituationCode = (string)alrilixTxtSituationCode.Value;
            accountSituationCEEKey.CompanyCode = companyCode;
            accountSituationCEEKey.CompanyGroupCode = companyGroupCode;
            accountSituationCEEKey.BalanceSheetModelCode = (string)alrilixTxtModelCEE.Value;

            return accountSituationCEEKey;
        }

        /// <summary>
        /// Same pattern as the current lookup, but works on previousAccountSituationCEEBs and
        /// returns to lookUpPreviousSituationCEE_LookUpReturn.
        /// </summary>
        private void ShowLookUpPreviousAccountSituationCEECode()
        {
            AccountSituationCEEKey accountSituationCEEKey = CreatePreviousSituationCEEKey();

            BelriVel.eFiscali.SharedObjects.LookUp.LookUp lookUpAccountSituationCEE =
                new BelriVel.eFiscali.SharedObjects.LookUp.LookUp(previousAccountSituationCEEBs, ConnectionIstance, InfoSystemIstance);

            lookUpAccountSituationCEE.LookUpReturn +=
                new BelriVel.eFiscali.SharedObjects.LookUp.LookUp.LookUpReturnEventHandler(lookUpPreviousSituationCEE_LookUpReturn);

            lookUpAccountSituationCEE.Show(accountSituationCEEKey);
        }

        /// <summary>
        /// Clears the previous details first. If the chosen previous situation uses a different
        /// model from the one in the model box, an error is shown and the details and difference
        /// options stay cleared.
        /// </summary>
        private void lookUpPreviousSituationCEE_LookUpReturn(object sender, IBusinessObject business)
        {
            ClearPreviousSituationCEEControls();

            if (previousAccountSituationCEEBs.CurrentKey != null)
            {
                string modelCode = (string)alrilixTxtModelCEE.Value;

                if (previousAccountSituationCEEBs.BalanceSheetModelCode != modelCode)
                {
                    Exception exception = new PreviousModelDifferentFromCurrentModelException(
                        previousAccountSituationCEEBs.BalanceSheetModelCode, modelCode);
                    ErrorWarningForm.ShowStandardDialog(MessageBoxButtons.OK, MessageBoxIcon.Error, exception.Message);
                    return;
                }

                SetPreviousSituationCEEControls();
            }
        }

        /// <summary>
        /// Clears the current details. They are refilled only if the lookup left a record in
        /// accountSituationCEEBs.
        /// </summary>
        private void lookUpSituationCEE_LookUpReturn(object sender, IBusinessObject business)
        {
            ClearCurrentSituationCEEControls();

            if (accountSituationCEEBs.CurrentKey != null)
            {
                SetCurrentSituationCEEControls();
            }
        }

        /// <summary>
        /// Fills the current situation fields, then reads the situation's model. This refreshes the
        /// model description and takes the negative-number style and indentation defaults from that
        /// model. It then puts the situation's PreviousAccountSituationCode in the previous box and
        /// reads that record, so choosing a current situation also chooses its previous one.
        /// </summary>
        private void SetCurrentSituationCEEControls()
        {
            alrilixTxtSituationCode.Value = accountSituationCEEBs.AccountSituationCode;
            alrilixTxtSituationDes.Value = accountSituationCEEBs.AccountSituationDescription;
            alrilixTxtModelCEE.Value = accountSituationCEEBs.BalanceSheetModelCode;

            alrilixDtFromDate.Value = accountSituationCEEBs.StartDate;
            alrilixDtToDate.Value = accountSituationCEEBs.FinalDate;

            chkDefinitiveHeadingFlag.Checked = accountSituationCEEBs.DefinitiveHeadingFlag.IsTrue;
            chkDefinitiveSituationFlag.Checked = accountSituationCEEBs.DefinitiveSituationFlag.IsTrue;

            BalanceSheetModelKey key = new BalanceSheetModelKey();
            key.CompanyGroupCode = accountSituationCEEBs.CompanyGroupCode;
            key.BalanceSheetModelCode = accountSituationCEEBs.BalanceSheetModelCode;

            // If the model is not found, CurrentKey is null and the model description and print
            // options keep their earlier values.
            balanceSheetModelBS.Read(key);
            if (balanceSheetModelBS.CurrentKey != null)
            {
                alrilixTxtModelCEEDes.Value = balanceSheetModelBS.BalanceSheetModelDescription;

                cmbNegativeNumbersIndicator.SelectedIndex = (int)balanceSheetModelBS.NegativeNumbersIndicator;

                chkIndentationLevel.Checked = balanceSheetModelBS.ComebackDescriptionFlag.IsTrue;
            }

            alrilixTxtPreviousSituationCode.Value = accountSituationCEEBs.PreviousAccountSituationCode;

            // Cleared before the read, so a previous situation that no longer exists leaves no
            // stale dates or flags behind.
            ClearPreviousSituationCEEControls();
    
            AccountSituationCEEKey previousKey = CreatePreviousSituationCEEKey();

            previousAccountSituationCEEBs.Read(previousKey,
                BelriVel.Framework.DeserializationLevels.DeserializationLevel.MasterNoExternals);

            if (previousAccountSituationCEEBs.CurrentKey != null)
            {
                SetPreviousSituationCEEControls();
            }
        }

        /// <summary>
        /// This is the only place that enables the amount and percentage difference options,
        /// because both need a previous situation to compare against.
        /// </summary>
        private void SetPreviousSituationCEEControls()
        {
            alrilixTxtPreviousSituationCode.Value = previousAccountSituationCEEBs.AccountSituationCode;
            alrilixTxtPreviousSituationDes.Value = previousAccountSituationCEEBs.AccountSituationDescription;

            alrilixDtPreviousFromDate.Value = previousAccountSituationCEEBs.StartDate;
            alrilixDtPreviousToDate.Value = previousAccountSituationCEEBs.FinalDate;

            chkPreviousDefinitiveHeadingFlag.Checked = previousAccountSituationCEEBs.DefinitiveHeadingFlag.IsTrue;
            chkPreviousDefinitiveSituationFlag.Checked = previousAccountSituationCEEBs.DefinitiveSituationFlag.IsTrue;

            chkPrintAmountDifference.Enabled = true;
            chkPrintPercentageDifference.Enabled = true;
        }

        /// <summary>
        /// Uses the model code from the current model box, so a previous situation is always looked
        /// up under the same model as the current one.
        /// </summary>
        private AccountSituationCEEKey CreatePreviousSituationCEEKey()
        {
            AccountSituationCEEKey accountSituationCEEKey =
                new AccountSituationCEEKey();
            accountSituationCEEKey.AccountSituationCode = (string)alrilixTxtPreviousSituationCode.Value;
            accountSituationCEEKey.BalanceSheetModelCode = (string)alrilixTxtModelCEE.Value;
            accountSituationCEEKey.CompanyCode = companyCode;
            accountSituationCEEKey.CompanyGroupCode = companyGroupCode;

            return accountSituationCEEKey;
        }

        /// <summary>
        /// Clears the details and also unchecks and disables both difference options. The previous
        /// code text itself is left as it is.
        /// </summary>
        private void ClearPreviousSituationCEEControls()
        {
            alrilixTxtPreviousSituationDes.Value = String.Empty;
            alrilixDtPreviousFromDate.Value = AlrilixDate.Null;
            alrilixDtPreviousToDate.Value = AlrilixDate.Null;

            chkPreviousDefinitiveHeadingFlag.Checked = false;
            chkPreviousDefinitiveSituationFlag.Checked = false;
            chkPrintAmountDifference.Checked = false;
            chkPrintPercentageDifference.Checked = false;
            chkPrintAmountDifference.Enabled = false;
            chkPrintPercentageDifference.Enabled = false;
        }

        /// <summary>
        /// Clears only the details of the current situation. Its code, the model and the print
        /// options are left unchanged.
        /// </summary>
        private void ClearCurrentSituationCEEControls()
        {
            alrilixTxtSituationDes.Value = String.Empty;
            alrilixDtFromDate.Value = AlrilixDate.Null;
            alrilixDtToDate.Value = AlrilixDate.Null;

            chkDefinitiveSituationFlag.Checked = false;
            chkDefinitiveHeadingFlag.Checked = false;
        }

        #endregion
        
        #region Previous Situation CEE

        /// <summary>
        /// F6 opens the lookup for the previous situation.
        /// </summary>
        private void alrilixTxtPreviousSituationCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F6)
            {
                ShowLookUpPreviousAccountSituationCEECode();
            }
        }

        #endregion
        
        #region Balance Sheet Model CEE

        /// <summary>
        /// F6 opens the model lookup.
        /// </summary>
        private void alrilixTxtModelCEE_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F6)
            {
                ShowLookUpBalanceSheetModel();
            }
        }

        /// <summary>
        /// Same pattern as the situation lookups; the chosen model is read back from
        /// balanceSheetModelBS.
        /// </summary>
        private void ShowLookUpBalanceSheetModel()
        {
            BalanceSheetModelKey balanceSheetModelKey = CreateBalanceSheetModelKey();

            BelriVel.eFiscali.SharedObjects.LookUp.LookUp lookUpBalanceSheetModel =
                new BelriVel.eFiscali.SharedObjects.LookUp.LookUp(balanceSheetModelBS, ConnectionIstance, InfoSystemIstance);

            lookUpBalanceSheetModel.LookUpReturn +=
                new BelriVel.eFiscali.SharedObjects.LookUp.LookUp.LookUpReturnEventHandler(lookUpBalanceSheetModel_LookUpReturn);

            lookUpBalanceSheetModel.Show(balanceSheetModelKey);
        }

        /// <summary>
        /// A model is keyed only by company group and model code, not by company.
        /// </summary>
        private BalanceSheetModelKey CreateBalanceSheetModelKey()
        {
            BalanceSheetModelKey balanceSheetModelKey =
                new BalanceSheetModelKey();
            balanceSheetModelKey.CompanyGroupCode = companyGroupCode;
            balanceSheetModelKey.BalanceSheetModelCode = (string)alrilixTxtModelCEE.Value;

            return balanceSheetModelKey;
        }

        /// <summary>
        /// Applies the model only if the lookup left a record loaded.
        /// </summary>
        private void lookUpBalanceSheetModel_LookUpReturn(object sender, IBusinessObject business)
        {
            if (balanceSheetModelBS.CurrentKey != null)
            {
                SetBalanceSheetModelCEEControls();
            }
        }

        /// <summary>
        /// Situations belong to a model, so picking a model first empties both situation codes and
        /// their details. It then shows the model and applies its print defaults through the same
        /// enum-to-index cast used elsewhere.
        /// </summary>
        private void SetBalanceSheetModelCEEControls()
        {
            // Svuota i controlli relativi alla situazione contabile CEE

            alrilixTxtSituationCode.Value = String.Empty;
            ClearCurrentSituationCEEControls();
            alrilixTxtPreviousSituationCode.Value = String.Empty;
            ClearPreviousSituationCEEControls();

            // Imposta i controlli relativi al modello bilancio CEE

            alrilixTxtModelCEE.Value = balanceSheetModelBS.BalanceSheetModelCode;
            alrilixTxtModelCEEDes.Value = balanceSheetModelBS.BalanceSheetModelDescription;

            cmbNegativeNumbersIndicator.SelectedIndex = (int)balanceSheetModelBS.NegativeNumbersIndicator;

            chkIndentationLevel.Checked = balanceSheetModelBS.ComebackDescriptionFlag.IsTrue;
        }

        #endregion

        #region Current Situation CEE

        /// <summary>
        /// An empty code clears the details and is accepted. Otherwise the code is normalized, and
        /// the record is re-read only when nothing is loaded or the normalized code differs from
        /// the loaded one. This avoids resetting the previous situation and print options when
        /// focus leaves without a change. An unknown code shows a warning and sets e.Cancel, which
        /// keeps focus in the box.
        /// </summary>
        private void alrilixTxtSituationCode_Validating(object sender, CancelEventArgs e)
        {
            if (String.IsNullOrEmpty((string)alrilixTxtSituationCode.Value))
            {
                ClearCurrentSituationCEEControls();
                return;
            }
            
            // The text returned by FillSituationCode replaces what was typed before the comparison
            // and key building below.
            alrilixTxtSituationCode.Value = accountSituationCEEBs.FillSituationCode((string)alrilixTxtSituationCode.Value);

            if (accountSituationCEEBs.IsEmpty ||
                (string)alrilixTxtSituationCode.Value != accountSituationCEEBs.AccountSituationCode)
            {
                AccountSituationCEEKey accountSituationCEEKey = CreateCurrentSituationCEEKey();

                accountSituationCEEBs.Read(accountSituationCEEKey,
                    BelriVel.Framework.DeserializationLevels.DeserializationLevel.MasterExternals);


                if (accountSituationCEEBs.CurrentKey != null)
                {
                    SetCurrentSituationCEEControls();
                }
                else
                {
                    Exception exception = new AccountSituationCEENotFoundException();
                    MessageView.Show(MessageView.Level.Warning, exception.Message);
                    e.Cancel = true;
                }
            }
        }

        #endregion

        #region Balance Sheet Model CEE

        /// <summary>
        /// An empty model clears the model description and both situations, and is accepted. A
        /// changed or first model code is read. When found, SetBalanceSheetModelCEEControls also
        /// empties the situations. When not found, a warning is shown and e.Cancel keeps focus in
        /// the box.
        /// </summary>
        private void alrilixTxtModelCEE_Validating(object sender, CancelEventArgs e)
        {
            if (String.IsNullOrEmpty((string)alrilixTxtModelCEE.Value))
            {
                alrilixTxtModelCEEDes.Value = String.Empty;
                alrilixTxtSituationCode.Value = String.Empty;
                ClearCurrentSituationCEEControls();
                alrilixTxtPreviousSituationCode.Value = String.Empty;
                ClearPreviousSituationCEEControls();
                return;
            }

            if (balanceSheetModelBS.IsEmpty ||
                (string)alrilixTxtModelCEE.Value != balanceSheetModelBS.BalanceSheetModelCode)
            {
                BalanceSheetModelKey balanceSheetModelKey = CreateBalanceSheetModelKey();

                balanceSheetModelBS.Read(balanceSheetModelKey);


                if (balanceSheetModelBS.CurrentKey != null)
                {
                    SetBalanceSheetModelCEEControls();
                }
                else
                {
                    Exception exception = new BalanceSheetModelCEENotFoundException();
                    MessageView.Show(MessageView.Level.Warning, exception.Message);
                    e.Cancel = true;
                }
            }
        }

        #endregion

        #region Previous Situation CEE

        /// <summary>
        /// Unlike the current code, this always clears first and re-reads the record, even when the
        /// code has not changed. Leaving the box therefore unchecks both difference options. An
        /// empty code is accepted with them left disabled.
        /// </summary>
        private void alrilixTxtPreviousSituationCode_Validating(object sender, CancelEventArgs e)
        {
            ClearPreviousSituationCEEControls();

            if (!String.IsNullOrEmpty((string)alrilixTxtPreviousSituationCode.Value))
            {
                alrilixTxtPreviousSituationCode.Value = previousAccountSituationCEEBs.FillSituationCode((string)alrilixTxtPreviousSituationCode.Value);

                AccountSituationCEEKey accountSituationCEEKey = CreatePreviousSituationCEEKey();

                previousAccountSituationCEEBs.Read(accountSituationCEEKey,
                    BelriVel.Framework.DeserializationLevels.DeserializationLevel.MasterNoExternals);


                if (previousAccountSituationCEEBs.CurrentKey != null)
                {
                    SetPreviousSituationCEEControls();
                }
                else
                {
                    Exception exception = new AccountSituationCEENotFoundException();
                    MessageView.Show(MessageView.Level.Warning, exception.Message);
                    e.Cancel = true;
                }
            }
        }

        #endregion

        /// <summary>
        /// Called from Build during the background work. It passes the event data as the worker's
        /// UserState with a percentage of 0, which the handler below ignores.
        /// </summary>
        private void balanceCEEReport_BalanceCeeReportProgress(BalanceCeeReportProgressEventArgs args)
        {
            bgwElaborationBase.ReportProgress(0, args);
        }

        /// <summary>
        /// The worker raises ProgressChanged on the UI thread, so the bar can be updated here. Both
        /// the maximum and the value come from the event. For example, TotalElements 200 and
        /// ProcessedElements 50 puts the bar a quarter full.
        /// </summary>
        private void bgwElaborationBase_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            BalanceCeeReportProgressEventArgs args =
                (BalanceCeeReportProgressEventArgs)e.UserState;

            SetProgressMaximum(args.TotalElements);
            SetProgressValue(args.ProcessedElements);
        }

        #endregion
    }
}
