/*
 * Section for the report header; both constructors pass straight to Section, either wrapping a
 * table or creating a named one.
 */
using System.Data;

namespace BelriVel.ReportingServices.DataSources
{
    public class ReportHeader : Section
    {
        #region Constructors
        public ReportHeader(DataTable dataTable)
            : base(dataTable)
        {
        }

        public ReportHeader(string name)
            : base(name)
        {
        }
        #endregion
    }
}
