/*
 * Contract for a report's data: a name, six typed sections, and calls that write its schema or
 * rows as XML and empty it. AdoReportSource implements it over one DataSet.
 */
namespace BelriVel.ReportingServices.DataSources
{
    public interface IReportDataSource
    {
        #region Public properties
        string Name { get; }
        ReportParameters ReportParameters { get; }
        ReportHeader ReportHeader { get; }
        PageHeader PageHeader { get; }
        Details Details { get; }
        PageFooter PageFooter { get; }
        ReportFooter ReportFooter { get; }
        #endregion

        #region Public methods
        void WriteXmlSchema(string fileName);
        /// <summary>
        /// sectionTypes is a SectionTypes bit mask choosing whose schemas are written.
        /// </summary>
        void WriteXmlSchema(string fileName, string schemaName, SectionTypes sectionTypes);
        void WriteXml(string fileName);
        void Clear();
        #endregion
    }
}
