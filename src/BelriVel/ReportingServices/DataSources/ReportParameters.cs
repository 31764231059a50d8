/*
 * Section holding report parameter values; both constructors pass straight to Section, either
 * wrapping a table or creating a named one.
 */
using System.Data;

namespace BelriVel.ReportingServices.DataSources
{
    public class ReportParameters : Section
    {
        #region Constructors
        public ReportParameters(DataTable dataTable)
            : base(dataTable)
        {
        }

        public ReportParameters(string name)
            : base(name)
        {
        }
        #endregion
    }
}
