namespace BelriVel.Framework.CrystalReportsPlugIn{
    /// <summary>
    /// Destinazione della stampa di <see cref="ReportViewerForm"/>.
    /// </summary>
    public enum ReportOutputType{
        ViewReport,
        PrintReport,
        PrintReportImmediate,
        ExportReport,
        SaveSchema,
        SaveSchemaAndData
    }
}
