/*
 * Section for the page header; both constructors pass straight to Section, either wrapping a table
 * or creating a named one.
 */
using System.Data;

namespace BelriVel.ReportingServices.DataSources
{
    public class PageHeader : Section
    {
        #region Constructors
        public PageHeader(DataTable dataTable)
            : base(dataTable)
        {
        }

        public PageHeader(string name)
            : base(name)
        {
        }
        #endregion
    }
}
