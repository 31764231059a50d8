/*
 * Section for the report's detail rows; both constructors pass straight to Section, either
 * wrapping a table or creating a named one.
 */
using System.Data;

namespace BelriVel.ReportingServices.DataSources
{
    public class Details : Section
    {
        #region Constructors
        public Details(DataTable dataTable)
            : base(dataTable)
        {
        }

        public Details(string name)
            : base(name)
        {
        }
        #endregion
    }
}
