/*
 * Lets the user pick a document type and whether parties above the threshold count, then selects
 * VAT attachment rows. It either marks them as manually included or, in simulation, only reports
 * which rows would be marked. ValidRow first totals every row per customer/supplier key, then
 * filters the rows through RowValidate against the threshold loaded in OnLoad, writing each
 * outcome into the Valid column added by ProcessQuery. CreateDoWorkArgument copies the selected
 * rows into an argument that OnDoWorkBackground processes while building a PDF control report,
 * which OnWorkCompleted saves and opens. The simulation flag is set by the simulation button and
 * cleared when the background work ends; it switches both the update and the report layout.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using BelriVel.Framework.Exceptions;
using BelriVel.Framework.Factory;
using BelriVel.eFiscali.SupplyVATOperations.BS;
using BelriVel.eFiscali.SupplyVATOperations.UI;
using BelriVel.eFiscali.Configurations;
using BelriVel.eFiscali.SharedObjects.UI;
using BelriVel.Framework.BaseTypes;
using BelriVel.eFiscali.SupplyVATOperations.DL;
using BelriVel.eFiscali.SupplyVATOperations.ED;
using BelriVel.eFiscali.SupplyVATOperations.Objects;
using BelriVel.Framework.BusinessObjects;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using Infragistics.Win.UltraWinTabControl;
using BelriVel.eFiscali.Environment;
using BelriVel.PdfReport;
using BelriVel.PdfReport.Exceptions;
using System.IO;
using System.Diagnostics;

namespace BelriVel.eFiscali.SupplyVATOperations.UI
{
    /// <summary>
    /// Form per la gestione dell'inclusione massiva delle righe iva
    /// </summary>
    public partial class ManageMassiveVATRowsForm : ElaborationQueryForm
    {
        #region Membri e proprietà

        /// <summary>
        /// Titolo del report per la stampa di controllo
        /// </summary>
        private const string ReportTitle = "Stampa controllo Inclusione massiva righe IVA";
        /// <summary>
        /// Dimensione dei caratteri del report per la stampa di controllo
        /// </summary>
        private const short ReportFontSize = 8;

        /// <summary>
        /// Indica se devo eseguire l'elaborazione vera o fare una simulazione
        /// </summary>
        private bool simulation;

        /// <summary>
        /// Indica se devo processare solo documenti iva o documenti senza dettagli di iva
        /// </summary>
        protected bool processVAT;

        /// <summary>
        /// Elemento che mantiene le attuali soglie utente
        /// </summary>
        private ThresholdAmount thresholdAmount;

        /// <summary>
        /// Business dei clienti/fornitori
        /// </summary>
        private CustomerSupplierBS customerSupplierBS;

        /// <summary>
        /// Path del file di output
        /// </summary>
        private string outputFile;

        /// <summary>
        /// Elemento per la gestione della stampa
        /// </summary>
        private AlrilixPdfReport alrilixPdfReport;

        /// <summary>
        /// Dizionario per la gestione dei totali dele righe raggruppati per cliente e fornitore
        /// </summary>
        private Dictionary<string, TotalsItem> totals = new Dictionary<string, TotalsItem>();

        /// <summary>
        /// Classe per la gestione dei totali delle righe
        /// </summary>
        private class TotalsItem
        {
            /// <summary>
            /// Chosen once, when the party's first row is totalled, from the document type being
            /// processed. None means no threshold is configured, and the party's rows are then
            /// never selected.
            /// </summary>
            public ThresholdTypes ThresholdType;
            /// <summary>
            /// Sum of the signed amounts of the party's rows that are each below the threshold.
            /// </summary>
            public decimal UnderThresholdAmount;
            /// <summary>
            /// Sum of the signed amounts of all the party's rows, of either document type.
            /// </summary>
            public decimal TotalAmount;

            public enum ThresholdTypes
            {
                None,
                Taxable,
                Total
            };

            public TotalsItem()
            {
                this.ThresholdType = ThresholdTypes.None;
                this.UnderThresholdAmount = 0;
                this.TotalAmount = 0;
            }
        };
        #endregion

        #region Costruttori e distruttori

        public ManageMassiveVATRowsForm() : base()
        {
            InitializeComponent();

            // Index 0 is the VAT item defined in the designer, so invoices and credit notes are
            // processed by default.
            this.alrilixCBDocType.SelectedIndex = 0;
        }
        public ManageMassiveVATRowsForm(BelriVel.Framework.Connections.Connection connection, BelriVel.Framework.AlrilixSystem.InfoSystem infoSystem) : base(connection, infoSystem)
        {

            InitializeComponent();

            // Same default as the parameterless constructor.
            this.alrilixCBDocType.SelectedIndex = 0;
        }

        #endregion

        #region Metodi e funzioni

        /// <summary>
        /// Funzione di controllo aggiuntiva chiamata prima dell'elaborazione definitiva
        /// </summary>
        /// <returns>True se eseguire  l'elaborazione, false altrimenti</returns>
        override protected bool AllowExecute()
        {
            // A simulation changes no data, so it goes ahead without prompting. A real run goes
            // ahead only if the user answers Yes.
            if( simulation )
                return true;
            else
                return ErrorWarningForm.ShowStandardDialog(System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question,
                    "ATTENZIONE: si è richiesto di eseguire l’elaborazione DEFINITIVA !!!\nQuesta aggiornerà in modo massivo l’archivio delle Righe IVA.\n\nVuoi continuare ?") == DialogResult.Yes;
        }

        private void btSimulation_Click(object sender, EventArgs e)
        {
            // Set before starting, so RowValidate, BuildTitle and OnDoWorkBackground all see
            // simulation mode. It is cleared in the finally block of OnDoWorkBackground.
            this.simulation = true;
            this.InternalExecuteClick();
        }

        /// <summary>
        /// Restituisce true se devo processare righe iva di tipo documento, false per quelle non di documento
        /// </summary>
        protected bool ProcessVAT
        {
            get { return this.processVAT; }
        }

        /// <summary>
        /// Restituisce le righe da considerare, cioè quelle al di sotto della soglia utente
        /// </summary>
        /// <returns>Collezione di data row</returns>
        protected IEnumerable<DataRow> ValidRow()
        {
            // Checked keeps a party even when its below-threshold rows alone do not reach the
            // threshold; see RowValidate.
            bool underThreshold = this.alrilixCEIncludeAll.Checked;
            // Read only when enumeration begins, because this method is an iterator.
            // GetThresholdType and RowValidate both depend on this value.
            processVAT = "VAT".Equals(alrilixCBDocType.SelectedItem.DataValue);

            // A row's outcome depends on its party's full total, so every row must be totalled
            // before any is validated. Clearing first stops a previous run from adding to the
            // totals.
            ClearTotals();
            foreach (DataRow row in this.Data.DataTable)
            {
                AddTotals(row);
            }

            if (this.Data != null)
                foreach (DataRow row in this.Data.DataTable.Rows)
                {
                    // Rows of a non-qualifying party or of the other document type are skipped. In
                    // simulation, RowValidate also lets through qualifying rows whose Valid is
                    // false.
                    if (!RowValidate(row, underThreshold))
                        continue;
                    yield return row;
                }
        }

        /// <summary>
        /// Prepara la query, inserendo la colonna calcolata Valid
        /// </summary>
        public override void ProcessQuery()
        {
            base.ProcessQuery();
            // RowValidate writes this column and CreateDoWorkArgument reads it, so the query must
            // be processed before ValidRow runs.
            this.Data.DataTable.AddColumn("Valid", AlrilixDbTypes.AlrilixBool);
        }

        /// <summary>
        /// Intercetta il caricamento della form
        /// </summary>
        /// <param name="e">parametro di default</param>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Thresholds are read only at run time. GetThreshold dereferences thresholdAmount, so
            // the selection methods need this block to have run.
            if (!DesignMode && LicenseManager.UsageMode != LicenseUsageMode.Designtime)
            {
                C3ThresholdAmount c = new C3ThresholdAmount();
                c.Read(this.ConnectionInstance, null);
                // Only the current year's threshold is kept, so every row is compared against it
                // whatever the row's own VAT year.
                thresholdAmount = c.GetThreshold(GlobalParam.Instance.CurrentYear);

                this.tabControlProcess.Tabs["data"].Text = "Elaborazione";

                // Execution is started by the form's own buttons, with the query's command panel
                // hidden.
                this.processQueryExecutorInputParameters.CommandPanelVisible = false;
            }
        }

        /// <summary>
        /// Business dei clienti/fornitori
        /// </summary>
        protected CustomerSupplierBS CustomerSupplierBS
        {
            get
            {
                // Created through the business object factory on first access, then reused for the
                // form's lifetime.
                if (this.customerSupplierBS == null)
                    this.customerSupplierBS = (CustomerSupplierBS)BelriVel.Framework.BusinessObjects.BusinessObjectFactory.CreateInstance(typeof(CustomerSupplierBS).FullName, this.ConnectionInstance, this.InfoSystemInstance, null);

                return this.customerSupplierBS;
            }
        }

        /// <summary>
        /// Azzera il dizionario dei totali raggruppati per cliente/fornitore
        /// </summary>
        private void ClearTotals()
        {
            this.totals.Clear();
        }

        /// <summary>
        /// Restituisce la chiave del dizionario (tipo intestatario + codice intestatario]
        /// </summary>
        /// <param name="row">Riga della data table</param>
        /// <returns>Chiave</returns>
        private string GetKey(DataRow row)
        {
            if (row == null)
                return string.Empty;

            // Keys combine party type and code, so a customer and a supplier with the same code
            // are totalled separately.
            return string.Format("{0}_{1}", row["VATAttachmentRow_0_CustSupplType"], row["VATAttachmentRow_0_CustSupplCode"]);
        }

        /// <summary>
        /// Aggiunge i totali della riga ai valori già presenti sul dizionario
        /// </summary>
        /// <param name="row">Riga della data table</param>
        private void AddTotals(DataRow row)
        {
            string key = GetKey(row);
            
            // The threshold type is fixed when the party is first seen. processVAT must already be
            // set, which ValidRow does before calling this.
            if (!this.totals.ContainsKey(key))
            {
                this.totals.Add(key, new TotalsItem());
                this.totals[key].ThresholdType = GetThresholdType(row);
            }
            decimal amount = GetTotalAmount(this.totals[key], row);
            AlrilixDecimal thresholdAmount = GetThreshold(this.totals[key].ThresholdType);

            // With no configured threshold nothing is accumulated. RowValidate then rejects the
            // party because its type is None.
            if (thresholdAmount.IsNull)
                return;

            // Example with a threshold of 3000 and sale rows of 2000, 1500 and 4000:
            // UnderThresholdAmount ends at 3500 and TotalAmount at 7500.
            if (amount < thresholdAmount)
                this.totals[key].UnderThresholdAmount += amount;

            this.totals[key].TotalAmount += amount;
        }

        /// <summary>
        /// Indica se validare o meno la riga di iva passata in input
        /// </summary>
        /// <param name="row">Riga della data table</param>
        /// <param name="underThreshold">true = valide tutte le righe, false = considera solo quelle tutte <= a quella parametrizzata</param>
        /// <returns>true se la riga è valida, false altrimenti</returns>
        private bool RowValidate(DataRow row, bool underThreshold)
        {
            // The item is found because ValidRow totalled every row before validating any.
            TotalsItem totalsItem = GetTotals(row);
            decimal amount = GetTotalAmount(totalsItem, row);

            if (totalsItem.ThresholdType == TotalsItem.ThresholdTypes.None)
                return false;

            AlrilixDecimal thresholdAmount = GetThreshold(totalsItem.ThresholdType);

            // The party is rejected when its total is below the threshold. Unless include-all is
            // checked, it is also rejected when its below-threshold rows alone sum to less than
            // the threshold. With a threshold of 3000 and rows of 2000 and 4000, the
            // under-threshold sum is 2000, so the party is kept only when include-all is checked.
            if (thresholdAmount.IsNull || totalsItem.TotalAmount < thresholdAmount || (!underThreshold && totalsItem.UnderThresholdAmount < thresholdAmount))
                return false;

            // Totals cover both document types, but only rows of the chosen type pass. NoReceipt
            // rows pass when VAT documents are processed; all other rows pass otherwise.
            if ((ReceiptPaymentType)row["VATAttachmentRow_0_ReceiptPaymentType"] == ReceiptPaymentType.NoReceipt) // riga senza scontrino/ricevuta: documento IVA
            {
                if (!this.ProcessVAT)
                    return false;
            }
            else if (this.ProcessVAT)
                return false;
                        
            // A row is valid only if its own amount is below the threshold and it is currently
            // Included. In the 3000 example, the 4000 row is not valid.
            bool valid = amount < thresholdAmount;
            if (valid)
                valid = ((C3UsageType)row["VATAttachmentRow_0_C3UsageType"]) == C3UsageType.Included;

            // Written before the simulation check, so the report can mark which rows a real run
            // would update.
            row["Valid"] = new AlrilixBool(valid);
            // In simulation, every row of a qualifying party and of the chosen type is returned,
            // valid or not. A real run returns only valid rows.
            if (this.simulation)
                return true;

            return valid;
        }

        /// <summary>
        /// Restituisce il tetto in base al tipo
        /// </summary>
        /// <param name="thresholdType">Tipo di tetto</param>
        /// <returns>AlrilixDecimal (null se nessun tetto indicato)</returns>
        private AlrilixDecimal GetThreshold(TotalsItem.ThresholdTypes thresholdType)
        {
            // Total uses the cash threshold and Taxable the taxable one. Any other type yields
            // Null, which callers treat as no threshold.
            switch (thresholdType)
            {
                case TotalsItem.ThresholdTypes.Total:
                    return this.thresholdAmount.CashThreshold;
                case TotalsItem.ThresholdTypes.Taxable:
                    return this.thresholdAmount.TaxableThreshold;
                default:
                    return AlrilixDecimal.Null;
            }
        }

        /// <summary>
        /// Restituisce il tipo tetto relativo alla riga di documento
        /// </summary>
        /// <param name="row">Riga della data table</param>
        /// <returns>Tipo tetto</returns>
        private TotalsItem.ThresholdTypes GetThresholdType(DataRow row)
        {
            TotalsItem.ThresholdTypes thresholdType = TotalsItem.ThresholdTypes.None;
            // VAT documents are compared on taxable amount only; receipts are compared on taxable
            // amount plus tax.
            if (this.processVAT)
                thresholdType = TotalsItem.ThresholdTypes.Taxable;
            else
                thresholdType = TotalsItem.ThresholdTypes.Total;

            // If the chosen threshold is not configured, the party gets None and is never
            // selected.
            if (GetThreshold(thresholdType).IsNull)
                return TotalsItem.ThresholdTypes.None;

            return thresholdType;
        }

        /// <summary>
        /// Restituisce il "totalizzatore" di una riga di iva
        /// </summary>
        /// <param name="row">Riga della data table</param>
        /// <returns>Totale cliente fornitore</returns>
        private TotalsItem GetTotals(DataRow row)
        {
            string key = GetKey(row);
            // Returns null for an unknown key. RowValidate relies on AddTotals having created
            // every key first.
            if (this.totals.ContainsKey(key))
                return this.totals[key];

            return null;
        }

        /// <summary>
        /// Restituisce l'importo di testata della riga this.processVAT true = imponibile, false = imponibile + imposta
        /// </summary>
        /// <param name="item">Riga aggregata</param>
        /// <param name="row">Riga della data table</param>
        /// <returns>importo di testata</returns>
        private decimal GetTotalAmount(TotalsItem item, DataRow row)
        {
            // Sales add, purchases subtract, and not-valued or any other operation counts as zero,
            // so purchase rows lower a party's totals.
            int sign = 0;
            switch ((ValueOperation)row["AccountingRsn_2_ValueOperation"])
            {
                case ValueOperation.Sale:
                    sign = 1;
                    break;
                case ValueOperation.Purchase:
                    sign = -1;
                    break;
                case ValueOperation.NotValued:
                    sign = 0;
                    break;
            }

            // Example: a purchase with taxable 100 and tax 22 gives -122 for Total and -100 for
            // Taxable. A None type yields 0.
            switch (item.ThresholdType)
            {
                case TotalsItem.ThresholdTypes.Total:
                    return sign * (decimal)row["VATAttachmentRow_0_VATTaxable"] + sign * (decimal)row["VATAttachmentRow_0_VATAmount"];
                case TotalsItem.ThresholdTypes.Taxable:
                    return sign * (decimal)row["VATAttachmentRow_0_VATTaxable"];
            }
            return 0;
        }

        /// <summary>
        /// Costruisce l'oggetto per il passaggio parametri in asincrono
        /// </summary>
        /// <returns>Oggetto per il passaggio parametri in asincrono</returns>
        protected override object CreateDoWorkArgument()
        {
            ManageMassiveVATRowsArgumentItem item;
            ManageMassiveVATRowsArgument argument = new ManageMassiveVATRowsArgument();
            // Enumerating ValidRow here is what recalculates the totals, applies the filters and
            // fills the Valid column. Rows arrive in data table order.
            foreach (DataRow row in this.ValidRow()) 
            {
                // Key parts are wrapped as AlrilixInt. The party type is read as an integer and
                // cast to CustSupplType.
                item = new ManageMassiveVATRowsArgumentItem(new AlrilixInt(row["VATAttachmentRow_0_VATYear"]), (string)row["VATAttachmentRow_0_CompanyCode"], new AlrilixInt(row["VATAttachmentRow_0_DocCumulative"]), new AlrilixInt(row["VATAttachmentRow_0_DocCumulativeRow"]));
                item.CustSupplType = (CustSupplType)(int)new AlrilixInt(row["VATAttachmentRow_0_CustSupplType"]);
                item.CustSupplCode = (string)row["VATAttachmentRow_0_CustSupplCode"];
                item.RecordingDate = new AlrilixDate(row["VATAttachmentRow_0_RecordingDate"]);
                item.DocumentDate = new AlrilixDate(row["VATAttachmentRow_0_DocumentDate"]);
                item.ReasonCode = (string)row["VATAttachmentRow_0_ReasonCode"];
                item.VATTaxable = new AlrilixDecimal(row["VATAttachmentRow_0_VATTaxable"]);
                item.VATAmount = new AlrilixDecimal(row["VATAttachmentRow_0_VATAmount"]);
                // Carries RowValidate's outcome, so the background work can tell rows to update
                // from rows only shown in a simulation.
                item.IsValid = new AlrilixBool(row["Valid"]).IsTrue;

                // Document and protocol numbers may be database nulls; in that case they stay null
                // on the item.
                if (row["VATAttachmentRow_0_DocumentNumber"] != DBNull.Value)
                    item.DocumentNumber = (string)row["VATAttachmentRow_0_DocumentNumber"];

                if (row["VATAttachmentRow_0_ProtocolNumber"] != DBNull.Value)
                    item.ProtocolNumber = (string)row["VATAttachmentRow_0_ProtocolNumber"];

                item.CompanyName = (string)row["CustomerSupplier_1_CompanyName"];
                argument.Items.Add(item);
            }
            return argument;
        }

        /// <summary>
        /// Metodo per processare il job
        /// </summary>
        /// <param name="e">Lista di parametri da processare</param>
        protected override void OnDoWorkBackground(System.ComponentModel.DoWorkEventArgs e)
        {
            // Holds the previous item's party label, so a party header is printed only when the
            // party changes between consecutive items.
            string code = "";
            string codeNew = "";
            // Stays false if an exception is caught, which makes OnWorkCompleted skip the
            // completion message.
            e.Result = false;
            try
            {
                if (e.Argument is ManageMassiveVATRowsArgument)
                {
                    ManageMassiveVATRowsArgument argument = (ManageMassiveVATRowsArgument)e.Argument;
                    // The business object is disposed when the block ends, also when an exception
                    // leaves it.
                    using (VATAttachmentRowBS bs = Factory.CreateInstance<VATAttachmentRowBS>(this.ConnectionInstance, null, this.ConnectionInstance, this.InfoSystemInstance))
                    {
                        // Must come before any logging. It creates the report and its header,
                        // whose extra column depends on simulation.
                        this.LogBegin();
                        // The maximum is the full item count, including items skipped in
                        // simulation.
                        this.SetProgressMaximum(argument.Items.Count);
                        int i = 0;

                        List<string> keyList = new List<string>();
                        // In simulation, collects parties with at least one valid row, so parties
                        // with nothing to update are left out of the report.
                        if (this.simulation)
                        {
                            string subKey;
                            foreach (ManageMassiveVATRowsArgumentItem item in argument.Items)
                            {
                                if (!item.IsValid)
                                    continue;
                                
                                subKey = string.Format("{0}_{1}", item.CustSupplType, item.CustSupplCode);
                                if (!keyList.Contains(subKey))
                                    keyList.Add(subKey);
                            }
                        }

                        foreach (ManageMassiveVATRowsArgumentItem item in argument.Items)
                        {
                            if (!this.simulation)
                            {
                                // Each row is re-read by its key, marked as manually included and
                                // saved one at a time.
                                bs.Read(item.Key);
                                bs.C3UsageType = C3UsageType.ManuallyIncluded;
                                bs.SaveAndNew();

                                // Customers are labelled with C and every other party type with F.
                                codeNew = item.CustSupplType == CustSupplType.Customer ? string.Format("C {0}", item.CustSupplCode) : string.Format("F {0}", item.CustSupplCode);
                                if (code == null || code != codeNew)
                                    this.LogAddCustSuppl(item);

                                this.LogAdd(item);
                            }
                            else
                            {
                                // Only the parties collected above are printed, including their
                                // non-valid rows, which appear without the X mark.
                                if (keyList.Contains(string.Format("{0}_{1}",item.CustSupplType, item.CustSupplCode)))
                                {
                                    codeNew = item.CustSupplType == CustSupplType.Customer ? string.Format("C {0}", item.CustSupplCode) : string.Format("F {0}", item.CustSupplCode);
                                    if (code == null || code != codeNew)
                                        this.LogAddCustSuppl(item);

                                    this.LogAdd(item);
                                }
                            }
                            // Updated for every item, even those skipped in simulation. A party
                            // whose rows are not consecutive therefore gets a header for each run
                            // of rows.
                            code = item.CustSupplType == CustSupplType.Customer ? string.Format("C {0}", item.CustSupplCode) : string.Format("F {0}", item.CustSupplCode);
                            // Post-increment reports 0 for the first item and the count minus one
                            // for the last.
                            this.SetProgressValue(i++);
                        }
                    }
                }
                base.OnDoWorkBackground(e);
                e.Result = true;
            }
            catch (WritingException ex)
            {
                // Write errors and any other exception are both shown as error messages, and the
                // work ends with Result still false.
                BelriVel.eFiscali.SharedObjects.UI.MessageView.Show(BelriVel.eFiscali.SharedObjects.UI.MessageView.Level.Error, ex.Message);
            }
            catch (Exception ex)
            {
                BelriVel.eFiscali.SharedObjects.UI.MessageView.Show(BelriVel.eFiscali.SharedObjects.UI.MessageView.Level.Error, ex.Message);
            }
            finally
            {
                // Cleared even on failure, so the next run from the execute button is a real run.
                this.simulation = false;
            }
        }

        /// <summary>
        /// Visualizza un messaggio di avvenuta esecuzione dell'operazione
        /// </summary>
        /// <param name="e">Standard event argument</param>
        protected override void OnWorkCompleted(System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            try
            {
                base.OnWorkCompleted(e);
                // Result is false after a caught error, so no completion message is shown in that
                // case.
                if ((bool)e.Result)
                    if (!this.operationCancelByUser)
                        BelriVel.eFiscali.SharedObjects.UI.MessageView.Show(BelriVel.eFiscali.SharedObjects.UI.MessageView.Level.Info, "Operazione terminata.");
                    else
                        BelriVel.eFiscali.SharedObjects.UI.MessageView.Show(BelriVel.eFiscali.SharedObjects.UI.MessageView.Level.Info, "Operazione interrotta dall'utente.");
                // The report is saved and opened whether the work succeeded or not.
                this.LogEnd();
            }
            catch (Exception ex)
            {
                BelriVel.eFiscali.SharedObjects.UI.MessageView.Show(BelriVel.eFiscali.SharedObjects.UI.MessageView.Level.Error, ex.Message);
            }
        }

        #region Logger

        /// <summary>
        /// Inizializza il necessario per la stampa
        /// </summary>
        protected void LogBegin()
        {
            this.outputFile = GlobalParam.Instance.ReportPathOutput;
            // The file name carries a timestamp to the second, so two runs within the same second
            // share a path.
            this.outputFile = Path.Combine(this.outputFile, "ReportControlloInclusioneRigheIva_" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".pdf");
            this.alrilixPdfReport = new AlrilixPdfReport();
            this.BuildTitle();
        }
        /// <summary>
        /// Chiude il file di stampa
        /// </summary>
        protected void LogEnd()
        {
            this.alrilixPdfReport.Save(this.outputFile);

            // Opened with the system's default handler only if saving produced the file.
            if (File.Exists(this.outputFile))
                System.Diagnostics.Process.Start(this.outputFile);

            // With the report dropped, LogBegin must run again before any further logging.
            this.alrilixPdfReport = null;
        }
        /// <summary>
        /// Aggiunge l'intestazione di cliente fornitore
        /// </summary>
        /// <param name="item">Prima riga dei prospetti</param>
        protected void LogAddCustSuppl(ManageMassiveVATRowsArgumentItem item)
        {
            AlrilixPdfField field = null;
            AlrilixPdfRow row = null;

            // The interline is added before the row, leaving a blank line above each party header.
            row = this.alrilixPdfReport.Detail.NewRow();
            this.alrilixPdfReport.Detail.AddInterline();

            field = row.NewField(); field.Left = 1; field.Width = 12; field.SeparatorSpace = 3; field.Value = item.CustSupplType == CustSupplType.Customer ? "C " + item.CustSupplCode : "F " + item.CustSupplCode; row.AddField(field);
            field = row.NewField(); field.Width = 80; field.Value = item.CompanyName; row.AddField(field);
            this.alrilixPdfReport.Detail.AddRow(row);
        }

        /// <summary>
        /// Rappresenta la riga di dettaglio dell'iva
        /// </summary>
        /// <param name="item">Riga di dettaglio degli attached rows selezionati</param>
        protected void LogAdd(ManageMassiveVATRowsArgumentItem item)
        {
            AlrilixPdfField field;
            AlrilixPdfRow row = this.alrilixPdfReport.Detail.NewRow();

            // The blank 17-wide first column keeps detail fields under the column headings built
            // in BuildTitle. Widths and order here must match that header row.
            field = row.NewField(); field.Left = 1; field.Width = 17; field.SeparatorSpace = 3; field.Value = "                 "; row.AddField(field); // blank
            field = row.NewField(); field.Width = 10; field.SeparatorSpace = 3; field.Value = item.RecordingDate; row.AddField(field);
            field = row.NewField(); field.Width = 10; field.SeparatorSpace = 3; field.Value = item.DocumentDate; row.AddField(field);
            field = row.NewField(); field.Width = 9; field.SeparatorSpace = 3; field.Value = item.DocumentNumber; row.AddField(field);
            field = row.NewField(); field.Width = 9; field.SeparatorSpace = 3; field.Value = item.ProtocolNumber; row.AddField(field);
            field = row.NewField(); field.Width = 5; field.SeparatorSpace = 3; field.Value = item.ReasonCode; row.AddField(field);
            field = row.NewField(); field.Width = 13; field.Alignment = AlignmentType.csRight; field.SeparatorSpace = 3; field.Value = item.VATTaxable.ToString("0,0.00"); row.AddField(field);
            field = row.NewField(); field.Width = 13; field.Alignment = AlignmentType.csRight; field.SeparatorSpace = 3; field.Value = item.VATAmount.ToString("0,0.00"); row.AddField(field);

            // This X column matches the Da elab. heading that BuildTitle adds only in simulation,
            // and marks rows a real run would update.
            if (this.simulation)
            {
                field = row.NewField(); field.Width = 8; field.Alignment = AlignmentType.csCenter; field.SeparatorSpace = 3; field.Value = item.IsValid ? "X" : ""; row.AddField(field);
            }
            
            this.alrilixPdfReport.Detail.AddRow(row);
        }

        /// <summary>
        /// Costruisce la testata di stampa
        /// </summary>
        private void BuildTitle()
        {
            AlrilixPdfField field;
            AlrilixPdfRow row;

            // Adds title, subtitle, party heading and column headings, with blank lines between
            // the groups.
            row = this.alrilixPdfReport.PageHeader.NewRow();
            field = row.NewField(); field.Left = 1; field.Value = ReportTitle; row.AddField(field);
            this.alrilixPdfReport.PageHeader.AddRow(row);

            this.alrilixPdfReport.PageHeader.AddInterline();
            
            row = this.alrilixPdfReport.PageHeader.NewRow();
            field = row.NewField(); field.Left = 1; field.Value = @"Righe iva processate"; row.AddField(field);

            this.alrilixPdfReport.PageHeader.AddRow(row);

            this.alrilixPdfReport.PageHeader.AddInterline();
            
            row = this.alrilixPdfReport.PageHeader.NewRow();
            field = row.NewField(); field.Left = 1; field.Width = 17; field.SeparatorSpace = 3; field.Value = "Cliente/Fornitore"; row.AddField(field);

            this.alrilixPdfReport.PageHeader.AddRow(row);

            row = this.alrilixPdfReport.PageHeader.NewRow();

            field = row.NewField(); field.Width = 17; field.SeparatorSpace = 3; field.Value = "                 "; row.AddField(field); // blank
            field = row.NewField(); field.Width = 10; field.SeparatorSpace = 3; field.Value = "Data reg."; row.AddField(field);
            field = row.NewField(); field.Width = 10; field.SeparatorSpace = 3; field.Value = "Data doc."; row.AddField(field);
            field = row.NewField(); field.Width = 9; field.SeparatorSpace = 3; field.Value = "Num. doc."; row.AddField(field);
            field = row.NewField(); field.Width = 9; field.SeparatorSpace = 3; field.Value = "Prot."; row.AddField(field);
            field = row.NewField(); field.Width = 5; field.SeparatorSpace = 3; field.Value = "Caus."; row.AddField(field);
            field = row.NewField(); field.Width = 13; field.Alignment = AlignmentType.csRight; field.SeparatorSpace = 3; field.Value = "Imponibile"; row.AddField(field);
            field = row.NewField(); field.Width = 13; field.Alignment = AlignmentType.csRight; field.SeparatorSpace = 3; field.Value = "Imposta"; row.AddField(field);

            // simulation is read when LogBegin runs at the start of the background work, so header
            // and detail rows agree on the extra column.
            if (this.simulation)
            {
                field = row.NewField(); field.Width = 8; field.Alignment = AlignmentType.csCenter; field.SeparatorSpace = 3; field.Value = "Da elab."; row.AddField(field);

            }
            this.alrilixPdfReport.PageHeader.AddRow(row);
        }

        #endregion
        #endregion

        #region Gestione cambio tab per esecuzione

        private void tabControlProcess_SelectedTabChanged(object sender, SelectedTabChangedEventArgs e)
        {
            // Entering the data tab confirms the input parameters and swaps the confirm button for
            // the progress bar. Leaving it restores both.
            if (e.Tab.Key == "data")
            {
                this.processQueryExecutorInputParameters.ConfirmParameters();
                this.btConfirmParameter.Visible = false;
                this.progressElaboration.Visible = true;
            }
            else
            {
                this.btConfirmParameter.Visible = true;
                this.progressElaboration.Visible = false;
            }
        }

        private void btSecureExecute_Click(object sender, EventArgs e)
        {
            // simulation is still false here, so this run updates rows and AllowExecute answers
            // with the confirmation dialog.
            this.InternalExecuteClick();
        }

        private void btConfirmParameter_Click(object sender, EventArgs e)
        {
            // Selecting the data tab goes through tabControlProcess_SelectedTabChanged, which
            // confirms the parameters. Nothing happens if the tab is already selected.
            if (!this.tabControlProcess.Tabs["data"].Selected)
            {
                this.tabControlProcess.Tabs["data"].Selected = true;
                this.tabControlProcess.Tabs["data"].Active = true;
            }
        }

        #endregion
    }
}
