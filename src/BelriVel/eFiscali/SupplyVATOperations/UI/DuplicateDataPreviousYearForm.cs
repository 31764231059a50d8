/*
 * Copies data from the previous year for a set of companies, with a form where the user ticks
 * which archives to copy and picks a year and companies. OnLoad builds the copier on a cloned
 * connection and info system, and a new result manager is made at the start of each run.
 * CreateDoWorkArgument turns the checkboxes, year and selected companies into a parameter object.
 * OnDoWorkBackground passes that object to the copier with the result manager. When the work
 * completes, the collected messages are shown in a log window.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Forms;
using BelriVel.eFiscali.SharedObjects.UI;
using BelriVel.eFiscali.SupplyVATOperations.BS.Services;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.Connections;
using BelriVel.eFiscali.Messages;
using BelriVel.Framework.AlrilixSystem;

namespace BelriVel.eFiscali.SupplyVATOperations.UI
{
    public partial class DuplicateDataPreviousYearForm : CompaniesElaborationForm
    {
        #region DuplicateDataPreviousYearForm methods

        #region Constructors

        public DuplicateDataPreviousYearForm()
        {
            InitializeComponent();
        }

        public DuplicateDataPreviousYearForm(Connection connection, InfoSystem infoSystem)
            : base(connection, infoSystem)
        {
            InitializeComponent();
        }

        #endregion Constructors

        #endregion DuplicateDataPreviousYearForm methods

        #region Private members

        private DuplicateDataPreviousYear copyDataPreviousYear = null;
        private DuplicateDataPreviousYearParams parameters = null;
        private ReportResultManager repResMgr = null;
        private Connection cnnClone = null;

        #endregion Private members

        #region Protected members

        /// <summary>
        /// Returns the base form's year lowered by one, so a base year of 2024 gives 2023.
        /// </summary>
        protected override AlrilixInt CompanieYear
        {
            get
            {
                return base.CompanieYear - 1;
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            //Una clone del InfoSystem e della Connection, questo perchè
            //la companyForm salva delle proprietà di UI che vengono richiamate
            //durante l'elaborazione in un altro thread dando eccezione

            InfoSystem clonedInfoSystem = new InfoSystem(this.InfoSystemIstance.SaveXML());

            // The clone is opened here and is owned by this form, which closes it in OnClosing.
            cnnClone = new Connection(this.ConnectionIstance);
            cnnClone.Open();
            copyDataPreviousYear = new DuplicateDataPreviousYear(cnnClone, clonedInfoSystem);

            parameters = new DuplicateDataPreviousYearParams();
            repResMgr = new ReportResultManager();
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            base.OnClosing(e);

            // If closing was cancelled, the form stays open and the copier still needs the
            // connection, so it is left open.
            if (cnnClone != null && !e.Cancel)
            {
                cnnClone.Close();
            }
        }

        protected override void OnRunElaboration(RunElaborationEventArgs e)
        {
            base.OnRunElaboration(e);

            // A fresh manager per run means the log shown at completion holds only this run's
            // messages.
            repResMgr = new ReportResultManager();
        }

        protected override object CreateDoWorkArgument()
        {
            // A new object per call keeps company codes from an earlier run from being added
            // again.
            parameters = new DuplicateDataPreviousYearParams();

            parameters.VatYear = (AlrilixInt)alrilixIntEditYear.Value;
            parameters.CopyVatCodes = alrilixCECopyVatCodes.Checked;
            parameters.CopyAccountingReasons = alrilixCECopyAccountingReasons.Checked;
            parameters.CopySubjectsIntermediaries = alrilixCECopySubjectsIntermediaries.Checked;
            parameters.CopyVATAttachmentItem = alrilixCECopyVATAttachmentItem.Checked;
            parameters.CopyCompany = alrilixCECopyCompany.Checked;
            parameters.CopyCustomerSupplier = alrilixCECopyCustomerSupplier.Checked;
            parameters.CopyVatRegisters = alrilixCECopyVatRegisters.Checked;
            parameters.CopyLocation = alrilixCECopyLocation.Checked;

            // With no companies selected, the parameters carry no company codes.
            ReadOnlyCollection<string> companies = base.GetAllSelectedCompanies();

            foreach (string company in companies)
            {
                parameters.AddCompanyCode(company);
            }

            return parameters;
        }

        protected override void OnDoWorkBackground(DoWorkEventArgs e)
        {
            // The argument is cast to the type that CreateDoWorkArgument returns, so the two
            // methods must stay in step.
            copyDataPreviousYear.CopyDataFromPreviousYear(
                (DuplicateDataPreviousYearParams)e.Argument,
                this.repResMgr);
        }

        protected override void OnWorkCompleted(RunWorkerCompletedEventArgs e)
        {
            base.OnWorkCompleted(e);
            // The log is shown without blocking, after the base completion handling has run.
            MessagesLogListDisplayForm logResult = new MessagesLogListDisplayForm(this.repResMgr, null);
            logResult.Show();
        }

        #endregion Protected members
    }
}
