/*
 * Section for the page footer; both constructors pass straight to Section, either wrapping a table
 * or creating a named one.
 */
using System.Data;

namespace BelriVel.ReportingServices.DataSources
{
    public class PageFooter : Section
    {
        #region Constructors
        public PageFooter(DataTable dataTable)
            : base(dataTable)
        {
        }

        public PageFooter(string name)
            : base(name)
        {
        }
        #endregion
    }
}
