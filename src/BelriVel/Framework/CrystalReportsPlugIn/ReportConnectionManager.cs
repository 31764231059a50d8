/*
 * Rebinds the database tables of a Crystal report and its subreports to a given connection.
 * ApplyConnections walks every table of the main report, then every table of each subreport. For
 * each table it asks ConnectionVerificationReport whether to rebind, and if so passes the table to
 * UpdateReportConnectionInfo. Both hooks return false in this class, so tables are only rebound
 * when a subclass overrides them.
 */
using CrystalDecisions.CrystalReports.Engine;
using BelriVel.Framework.Factory;

namespace BelriVel.Framework.CrystalReportsPlugIn
{
    public class ReportConnectionManager
    {
        public ReportConnectionManager(){
        }
        
        public void ApplyConnections(ReportDocument report, BelriVel.Framework.Connections.Connection connection, BelriVel.Framework.AlrilixSystem.InfoSystem infoSystem) {
            // A report with no data source connections is left as is, including its subreports.
            if (report.DataSourceConnections.Count > 0) {
                foreach (Table tableReport in report.Database.Tables) {
                    if (ConnectionVerificationReport(tableReport)) {
                        ApplyConnection(tableReport, connection, infoSystem);
                    }
                }
                Subreports subreports = report.Subreports;
                if (subreports != null){
                    for (int i = 0;i < subreports.Count;i++){
                        foreach (Table tableReport in subreports[i].Database.Tables) {
                            if (ConnectionVerificationReport(tableReport)) {
                                ApplyConnection(tableReport, connection, infoSystem);
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// The bool returned by UpdateReportConnectionInfo is discarded, so a failed update is not
        /// reported to ApplyConnections.
        /// </summary>
        protected void ApplyConnection(CrystalDecisions.CrystalReports.Engine.Table tableReport, BelriVel.Framework.Connections.Connection connection, BelriVel.Framework.AlrilixSystem.InfoSystem infoSystem) {
            UpdateReportConnectionInfo(tableReport, connection, infoSystem);
        }
        
        /// <summary>
        /// Override point that rewrites a table's connection info; the base version changes
        /// nothing.
        /// </summary>
        protected virtual bool UpdateReportConnectionInfo(CrystalDecisions.CrystalReports.Engine.Table tableReport, BelriVel.Framework.Connections.Connection connection, BelriVel.Framework.AlrilixSystem.InfoSystem infoSystem) {
            return false;
        }
        
        /// <summary>
        /// Override point that decides whether a table should be rebound; the base version rejects
        /// every table.
        /// </summary>
        protected virtual bool ConnectionVerificationReport(CrystalDecisions.CrystalReports.Engine.Table tableReport) {
            return false;
        }
    }
}
