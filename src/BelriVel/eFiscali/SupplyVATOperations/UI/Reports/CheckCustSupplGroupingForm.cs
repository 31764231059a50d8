/*
 * Builds the customer/supplier grouping PDF report for the companies chosen in the inherited
 * company list and opens it when the run ends. OnLoad prepares a private connection and a report
 * object that every later run reuses. CreateDoWorkArgument packs the current year, the selected
 * company codes and a fresh output path into a parameter object, and OnDoWorkBackground passes
 * that object to BuildPdfReport. The cancel handler lets the report ask the background worker
 * whether a stop was requested, and OnWorkCompleted turns the boolean result into opening the file
 * or showing a message.
 */
namespace BelriVel.eFiscali.SupplyVATOperations.UI.Reports
{
    using System;
    using System.Diagnostics;
    using System.Windows.Forms;
    using System.IO;

    using Infragistics.Win.UltraWinGrid;
    using Infragistics.Win;
    using Infragistics.Win.Misc;

    using BelriVel.Framework.Connections;
    using BelriVel.Framework.AlrilixSystem;
    using BelriVel.eFiscali.SupplyVATOperations.BS.Reports;
    using BelriVel.Framework.Exceptions;
    using BelriVel.eFiscali.SharedObjects.UI;
    using BelriVel.eFiscali.Messages;
    
    public partial class CheckCustSupplGroupingForm : BelriVel.eFiscali.SupplyVATOperations.UI.CompaniesElaborationForm
    {
        //Nome file report
        private const string reportName = "StampaRaggruppamentoCliFor.pdf";
       
        //File di Output
        private string outputFile;

        private CheckCustSupplGrouping checkCustSupplGroupingReport;
        private Connection cnnClone;

        public CheckCustSupplGroupingForm()
        {
            // Gives outputFile a starting value, which buildUpReportParameters replaces on each
            // run. The timestamp goes before the extension, so the name becomes
            // StampaRaggruppamentoCliFor_ followed by 14 digits (year, month, day, hour, minute,
            // second) and .pdf.
            this.outputFile = Path.Combine(
                BelriVel.eFiscali.Environment.GlobalParam.Instance.ReportPathOutput, reportName.Replace(".pdf", "_" + System.DateTime.Now.ToString("yyyyMMddHHmmss") + ".pdf"));
            InitializeComponent();
        }

        public CheckCustSupplGroupingForm(Connection connection, InfoSystem infoSystem): base(connection, infoSystem)
        {
            this.outputFile = Path.Combine(
                BelriVel.eFiscali.Environment.GlobalParam.Instance.ReportPathOutput, reportName.Replace(".pdf", "_" + System.DateTime.Now.ToString("yyyyMMddHHmmss") + ".pdf"));
            InitializeComponent();
        }

        
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            
            // The report works on its own objects: the InfoSystem is rebuilt from its saved XML,
            // and a separate Connection is built from the form's connection and opened here.
            InfoSystem infoSystemClone = new InfoSystem(this.InfoSystemIstance.SaveXML());
            this.cnnClone = new Connection(this.ConnectionIstance);
            this.cnnClone.Open();

            //Istanza report
            this.checkCustSupplGroupingReport = new CheckCustSupplGrouping(this.cnnClone, infoSystemClone);
        }
        
        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            base.OnClosing(e);

            // The clone is closed only when closing goes ahead; if a handler cancelled the close,
            // the form stays open and still needs the connection.
            if (this.cnnClone != null && !e.Cancel)
            {
                this.cnnClone.Close();
            }
        }

        private void buildUpReportParameters(ref CheckCustSupplGroupingReportParams reportParams)
        {
            // The year comes from the global current year, not from the year editor.
            reportParams.VATYear = BelriVel.eFiscali.Environment.GlobalParam.Instance.CurrentYear;

            System.Collections.ObjectModel.ReadOnlyCollection<string> companies = this.GetAllSelectedCompanies();
            foreach(string company in companies)
            {
                reportParams.AddCompanyCode(company);
            }

            // The path is recomputed on each run, so runs started in different seconds write
            // different files. OnWorkCompleted opens the path stored here.
            this.outputFile = Path.Combine(
                BelriVel.eFiscali.Environment.GlobalParam.Instance.ReportPathOutput, reportName.Replace(".pdf", "_" + System.DateTime.Now.ToString("yyyyMMddHHmmss") + ".pdf"));
            reportParams.OutputFile = this.outputFile;
        }

        protected override object CreateDoWorkArgument()
        {
            CheckCustSupplGroupingReportParams args = new CheckCustSupplGroupingReportParams();
            this.buildUpReportParameters(ref args);
            return args;
        }

        protected override void OnRunElaboration(RunElaborationEventArgs e)
        {
            base.OnRunElaboration(e);

            // Each run adds this handler to the report's cancel event.
            this.checkCustSupplGroupingReport.CheckCustSupplGroupingCancel += new CheckCustSupplGroupingCancelEventHandler(checkCustSupplGroupingReport_CheckCustSupplGroupingCancel);
        }

        void checkCustSupplGroupingReport_CheckCustSupplGroupingCancel(CheckCustSupplGroupingCancelEventArgs args)
        {
            // Copies the worker's cancellation flag into the event arguments, so a cancel request
            // reaches the report the next time it raises this event.
            args.CancelOperation = this.bgwElaborationBase.CancellationPending;
        }

        protected override void OnDoWorkBackground(System.ComponentModel.DoWorkEventArgs e)
        {
            // False is the default, so any exception below leaves the result false.
            e.Result = false;
            try
            {
                CheckCustSupplGroupingReportParams args = (CheckCustSupplGroupingReportParams)e.Argument;
                // The boolean from BuildPdfReport becomes the worker result, and OnWorkCompleted
                // treats false as no data to print.
                bool result = this.checkCustSupplGroupingReport.BuildPdfReport(args);
                e.Result = result;
            }
            catch (BelriVel.PdfReport.Exceptions.WritingException wex)
            {
                MessageView.Show(MessageView.Level.Error, wex.Message);
            }
            catch (Exception ex)
            {
                MessageView.Show(MessageView.Level.Error, ex.Message);
            }

        }

        protected override void OnWorkCompleted(System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            try
            {
                base.OnWorkCompleted(e);
                // True opens the report unless the user stopped the run. False, including after an
                // error already shown by OnDoWorkBackground, shows the no-data message.
                if ((bool)e.Result)
                {
                    if (!this.operationCancelByUser)
                    {
                        //Viene mostrato il report
                        if (System.IO.File.Exists(this.outputFile))
                            Process.Start(this.outputFile);
                    }
                    else
                    {
                        BelriVel.eFiscali.SharedObjects.UI.MessageView.Show(BelriVel.eFiscali.SharedObjects.UI.MessageView.Level.Info, "Operazione interrotta dall'utente.");
                    }
                }
                else
                {
                    BelriVel.eFiscali.Exceptions.NoDataToPrintMessage noDataToPrintMessage = new BelriVel.eFiscali.Exceptions.NoDataToPrintMessage();
                    MessageView.Show(MessageView.Level.Info, noDataToPrintMessage.Message);
                }
            }
            catch(Exception ex)
            {
                MessageView.Show(MessageView.Level.Error, ex.Message);
            }
        }
        
    }
}
