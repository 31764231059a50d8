using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
using BelriVel.Framework.QueryBuilder;

namespace BelriVel.eFiscali.SupplyVATOperations.BS.Reports
{
    /// <summary>
    /// The container of the variation note data parameters.
    /// </summary>
    public class VariationNoteDataParams
    {
        /// <summary>
        /// Nothing here sets a default, so until assigned the year is 0, the output file and data
        /// are null, and the report type holds its enum's zero value.
        /// </summary>
        private int vatYear;
        private string outputFile;
        private VariationNoteReportType variationNoteReportType;
        private QueryDataTableResultSet data;

        /// <summary>
        /// Gets or sets the query data that buils the report table.
        /// </summary>
        public QueryDataTableResultSet Data
        {
            get { return data; }
            // The setter stores the value as given, with no check for null.
            set { data = value; }
        }

        /// <summary>
        /// Gets or sets the vat year.
        /// </summary>
        public int VATYear
        {
            get { return vatYear; }
            set { vatYear = value; }
        }

        /// <summary>
        /// Gets or sets the path of the file to be generated.
        /// </summary>
        public string OutputFile
        {
            get { return outputFile; }
            set { outputFile = value; }
        }

        /// <summary>
        /// Gets or sets the variation note report type.
        /// </summary>
        public VariationNoteReportType VariationNoteReportType
        {
            get { return variationNoteReportType; }
            set { variationNoteReportType = value; }
        }
    }
}
