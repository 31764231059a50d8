/*
 * Row access by column index or name, bulk value assignment and positional copying; in Row, Count
 * is the number of columns.
 */
namespace BelriVel.ReportingServices.DataSources
{
    public interface IRow
    {
        #region Public properties
        object this[int index] { get; set; }
        object this[string columnName] { get; set; }
        object[] ItemArray { set; }
        #endregion

        #region Public methods
        void CopyValuesFrom(IRow row);
        int Count { get; }
        #endregion
    }
}
