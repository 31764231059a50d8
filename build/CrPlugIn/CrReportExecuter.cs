using System.Data;
using BelriVel.ReportingServices.DataSources;
using BelriVel.ReportingServices.PlugInInterfaces;
using CrystalDecisions.CrystalReports.Engine;

namespace BelriVel.eFiscali.CrPlugIn
{
    /// <summary>
    /// Esecuzione di una stampa in Crystal Report: carica il report dal suo file e gli passa come dati le sezioni
    /// della sorgente (una tabella per sezione, col nome della sezione).
    /// </summary>
    public class CrReportExecuter : IReportExecuter
    {
        private IReportDataSource reportDataSource;
        private string reportFileName;

        public CrReportExecuter(IReportDataSource reportDataSource, string reportFileName)
        {
            this.reportDataSource = reportDataSource;
            this.reportFileName = reportFileName;
        }

        /// <summary>
        /// Il report caricato con i dati della sorgente (ResultRendering.RenderedDocument).
        /// </summary>
        public ResultRendering Render()
        {
            DataSet dataSet = new DataSet(reportDataSource.Name);
            AddSection(dataSet, reportDataSource.ReportParameters);
            AddSection(dataSet, reportDataSource.ReportHeader);
            AddSection(dataSet, reportDataSource.PageHeader);
            AddSection(dataSet, reportDataSource.Details);
            AddSection(dataSet, reportDataSource.PageFooter);
            AddSection(dataSet, reportDataSource.ReportFooter);

            ReportDocument report = new ReportDocument();
            report.Load(reportFileName);
            report.SetDataSource(dataSet);

            ResultRendering result = new ResultRendering();
            result.RenderedDocument = report;
            result.RenderedFile = reportFileName;
            return result;
        }

        private static void AddSection(DataSet dataSet, Section section)
        {
            if (section != null && section.GetDataTable() != null)
            {
                dataSet.Tables.Add(section.GetDataTable().Copy());
            }
        }
    }
}
