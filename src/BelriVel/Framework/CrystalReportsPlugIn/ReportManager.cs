/*
 * Loads, fills and prints Crystal Reports files. PrintReport either shows a printer dialog or
 * prints one copy with an empty printer name, then calls the overload that prints. That overload
 * uses PrepareReport, which loads the file, sets the data, applies matching layout parameters and
 * rebinds connections through a ReportConnectionManager from the Factory. Any failure is rethrown
 * with the report file name prefixed to the message.
 */
using System;
using System.Collections.Generic;
using CrystalDecisions.CrystalReports.Engine;
using BelriVel.Framework.Factory;

using System.Windows.Forms;
using System.Data;
using CrystalDecisions.Shared;
using System.Collections;

namespace BelriVel.Framework.CrystalReportsPlugIn {
    public class ReportManager {

        /// <summary>
        /// Returns false only when the printer dialog is cancelled; the printer name and copy count
        /// chosen in the dialog are passed on.
        /// </summary>
        public static bool PrintReport(string reportFileName, DataSet data, List<LayoutParameter> layoutParameters , bool askForPrinter, BelriVel.Framework.Connections.Connection connection, BelriVel.Framework.AlrilixSystem.InfoSystem infoSystem) {
            if (askForPrinter == true) {
                PrintDialog dialog = new PrintDialog();
                DialogResult result = dialog.ShowDialog();
                if (result == DialogResult.OK) {
                    string printerName = dialog.PrinterSettings.PrinterName;
                    PrintReport(reportFileName, data, printerName, layoutParameters, connection, infoSystem ,dialog.PrinterSettings.Copies);
                    return true;
                }
                else return false;
            }
            else {
                // Without a dialog, an empty printer name and a single copy are used.
                PrintReport(reportFileName, data, string.Empty, layoutParameters, connection, infoSystem ,1);
                return true;
            }
        }

        public static void PrintReport(string reportFileName, DataSet data, string printerName, List<LayoutParameter> layoutParameters, BelriVel.Framework.Connections.Connection connection, BelriVel.Framework.AlrilixSystem.InfoSystem infoSystem , int copies = 1) {
            try {
                // The using block disposes the report even when printing throws.
                using (ReportDocument report = PrepareReport(reportFileName, data, layoutParameters, connection, infoSystem)) {
                    if (report != null) {
                        report.PrintOptions.PrinterName = printerName;
                        // Prints uncollated, and a page range of 0 to 0 means all pages in Crystal
                        // Reports.
                        report.PrintToPrinter(copies, false, 0, 0);
                        report.Close();
                    }
                }
            }
            catch (Exception ex) {
                // The original exception is kept as InnerException, and the message becomes the
                // file name, a carriage return and the original text.
                throw new Exception(string.Format("{0}:\r{1}", reportFileName, ex.Message), ex);
            }
        }
        
        /// <summary>
        /// The returned document is owned by the caller, who must close and dispose it.
        /// </summary>
        public static ReportDocument PrepareReport(string reportFileName, DataSet data, List<LayoutParameter> layoutParameters, BelriVel.Framework.Connections.Connection connection, BelriVel.Framework.AlrilixSystem.InfoSystem infoSystem) {
            try {
                ReportDocument report = new ReportDocument();
                report.Load(reportFileName);
                // When data is null, the report keeps the data source stored in its file.
                if (data != null) {
                    report.SetDataSource(data);
                }
                // layoutParameters must not be null, because the foreach in SetLayoutParameters
                // would throw.
                SetLayoutParameters(layoutParameters, report);
                // The manager comes from the Factory rather than new, so the type it returns
                // decides which tables are rebound.
                ReportConnectionManager connectionManager = Factory.Factory.CreateInstance<ReportConnectionManager>(null, null);
                connectionManager.ApplyConnections(report, connection, infoSystem);
                return report;
            }
            catch (Exception ex) {
                throw new Exception(string.Format("{0}:\r{1}", reportFileName, ex.Message), ex);
            }
        }

        /// <summary>
        /// Parameters the report does not declare are skipped silently rather than raising an
        /// error.
        /// </summary>
        public static void SetLayoutParameters(List<LayoutParameter> layoutParameters , ReportDocument report) {
            foreach (LayoutParameter param in layoutParameters) {
                if (ParameterFieldsContainsLayoutParam(report.ParameterFields, param.Name)) {
                    report.SetParameterValue(param.Name, param.Value);
                }
            }
        }

        private static bool ParameterFieldsContainsLayoutParam(ParameterFields parameterFields, string parameterName) {
            // Names are compared with ==, so matching is exact and case-sensitive, and the search
            // stops at the first match.
            foreach (ParameterField field in parameterFields as ArrayList ) {
                if (field.Name == parameterName)
                    return true;
            }
            return false;
        }
    }
}
