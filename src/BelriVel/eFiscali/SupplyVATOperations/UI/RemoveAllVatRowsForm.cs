/*
 * Shows companies in a grid and, in a background run, removes VAT rows for the global current year
 * for each selected company, then shows a log of the outcome. The grid's table gets an extra
 * column with each company's last generation date, looked up one company at a time. OnLoad opens a
 * private copy of the connection and builds the data service on it. CreateDoWorkArgument stores
 * the parameters in a field, OnRunElaboration creates a fresh result manager, and the background
 * step hands both to the service. The completion step then displays the collected messages.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Collections;
using System.Windows.Forms;
using BelriVel.Framework.BaseTypes;
using Infragistics.Win.UltraWinGrid;
using BelriVel.Framework.Factory;
using BelriVel.Framework.Messages;
using BelriVel.eFiscali.Environment;
using BelriVel.eFiscali.ObjectsLibrary.Elaborations;
using BelriVel.eFiscali.SupplyVATOperations.Objects;
using BelriVel.eFiscali.SupplyVATOperations.BS;
using BelriVel.eFiscali.SupplyVATOperations.BS.Services;
using BelriVel.eFiscali.Messages;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Connections;
using BelriVel.eFiscali.SharedObjects.UI;

namespace BelriVel.eFiscali.SupplyVATOperations.UI
{
	/// <summary>
	/// Data elaboration
	/// </summary>
	public partial class  RemoveAllVatRowsForm : CompaniesElaborationForm
	{
        /// <summary>
        /// Built in OnLoad on the cloned connection and null before that, so a run needs the form
        /// to have loaded.
        /// </summary>
        private RemoveAllVatOperationsDataService removeAllDataService;
        private RemoveAllCompanyDataElabParams parameters;
        /// <summary>
        /// A new instance is made at each run start, so the log shown on completion holds only
        /// messages gathered from that run onward.
        /// </summary>
        private ReportResultManager repResMgr;
        /// <summary>
        /// A connection owned by this form alone: opened in OnLoad and closed in OnClosing,
        /// separate from ConnectionIstance.
        /// </summary>
        private Connection cnnClone;

        private const string LastGenerationDateColumn = "LastGenerationDate";

        /// <summary>
		/// Constructor inizializzazione componenti
		/// </summary>
		public RemoveAllVatRowsForm()
		{
			// Inizializzazione componenti 
			InitializeComponent();

            SetWarningMessage("Il programma azzera le righe IVA importate limitatamente alle date successive " +
                "quella di ultima generazione del file telematico relativo alla Comunicazione Black-List o alla Comunicazione 3000 euro: " +
                "vengono di conseguenza azzerati i dati delle Comunicazione che derivano dalle righe IVA cancellate");
        }
		
		public RemoveAllVatRowsForm(Connection connection, InfoSystem infoSystem)
            : base(connection, infoSystem)
        {
			// Inizializzazione componenti 
			InitializeComponent();

            SetWarningMessage("Il programma azzera le righe IVA importate limitatamente alle date successive " +
                "quella di ultima generazione del file telematico relativo alla Comunicazione Black-List o alla Comunicazione 3000 euro: " +
                "vengono di conseguenza azzerati i dati delle Comunicazione che derivano dalle righe IVA cancellate");

        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // The InfoSystem is rebuilt from its saved XML, so the service, which is called from
            // the background step, works on its own instance rather than the form's.
            InfoSystem safeInfoSystem = new InfoSystem(InfoSystemIstance.SaveXML());
            cnnClone = new Connection(ConnectionIstance);
            cnnClone.Open();
            removeAllDataService = new RemoveAllVatOperationsDataService(cnnClone, safeInfoSystem);
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            base.OnClosing(e);
            // The connection is closed only when closing goes ahead; a cancelled close leaves the
            // form and its connection usable.
            if (cnnClone != null && !e.Cancel)
                cnnClone.Close();
        }

        protected override object CreateDoWorkArgument()
        {
            this.parameters = new RemoveAllCompanyDataElabParams();
            // The year comes from the global current year, not from alrilixIntEditYear.
            this.parameters.VatYear = new AlrilixInt(GlobalParam.Instance.CurrentYear);
            System.Collections.Generic.IList<string> companiesToElab = this.GetAllSelectedCompanies();
            this.parameters.AddCompanies(companiesToElab);

            return this.parameters;
        }

        #region Evento Start Elaborazione

        protected override void OnRunElaboration(RunElaborationEventArgs e)
        {
            base.OnRunElaboration(e);
            this.repResMgr = new ReportResultManager();
        }

        protected override void OnDoWorkBackground(DoWorkEventArgs e)
        {
            // Uses the fields set by CreateDoWorkArgument and OnRunElaboration, not e.Argument, so
            // both must have run before this step.
            this.removeAllDataService.RemoveAllVatRows(parameters, this.repResMgr);
        }

        protected override void OnWorkCompleted(RunWorkerCompletedEventArgs e)
        {
            base.OnWorkCompleted(e);

            MessagesLogListDisplayForm fm
                = new MessagesLogListDisplayForm(this.repResMgr, null);
            fm.Show();
        }

        #endregion


        protected override System.Data.DataTable CustomizeDataSource(DataTable dataTable)
        {
            // aggiungo colonna per indicare la data di ultima generazione
            DataColumn col = new DataColumn(LastGenerationDateColumn);
            col.Caption = "Data ultima generazione";
            col.DataType = typeof(AlrilixDate);

            dataTable.Columns.Add(col);

            // These lookups run on the form's main connection, not on the clone used for the
            // removal.
            CompanyBS cBs = Factory.CreateInstance<CompanyBS>(ConnectionIstance, null, ConnectionIstance, InfoSystemInstance);
            // One key is reused for every row: the year stays fixed and only CompanyCode changes
            // per row.
            CompanyKey key = new CompanyKey();
            key.VATYear = new AlrilixInt(GlobalParam.Instance.CurrentYear);

            foreach(DataRow row in dataTable.Rows)
            {
                // Each row needs a string CompanyCode; a DBNull value makes this cast throw
                // InvalidCastException.
                key.CompanyCode = (string)row["CompanyCode"];
                row[LastGenerationDateColumn] = cBs.GetLastGenerationDate(key);
            }

            // ritorno il datatable per la visualizzazione della grid
            return dataTable;
        }

        #region Eventi di sistema

        public void SetWarningMessage(string msg)
        {
            this.warningMessage.Text = msg;
            // A null or empty message hides the whole warning box instead of showing an empty one.
            this.warningBox.Visible = !string.IsNullOrEmpty(msg);          
        }


        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }


        #endregion
	}
}
