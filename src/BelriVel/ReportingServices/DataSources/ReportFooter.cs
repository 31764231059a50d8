/*
 * Section for the report footer; both constructors pass straight to Section, either wrapping a
 * table or creating a named one.
 */
using System.Data;

namespace BelriVel.ReportingServices.DataSources
{
    public class ReportFooter : Section
    {
        #region Constructors
        public ReportFooter(DataTable dataTable)
            : base(dataTable)
        {
        }

        public ReportFooter(string name)
            : base(name)
        {
        }
        #endregion
    }
}
