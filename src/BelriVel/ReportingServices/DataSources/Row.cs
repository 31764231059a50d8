/*
 * Wraps an ADO.NET DataRow so callers see null where the table stores DBNull.Value, converting in
 * both directions on each indexer read and write. Section creates a new wrapper for each access,
 * and a wrapper holds no state beyond its DataRow.
 */
using System;
using System.Data;

namespace BelriVel.ReportingServices.DataSources
{
    public class Row : IRow
    {
        #region Private fields
        private DataRow dataRow;
        #endregion

        #region Constructors
        public Row(DataRow dataRow)
        {
            this.dataRow = dataRow;
        }
        #endregion

        #region Public properties
        public object this[int index]
        {
            get
            {
                return ConvertValueToGet(dataRow[index]); 
            }
            set
            {
                dataRow[index] = ConvertValueToSet(value);
            }
        }

        public object this[string columnName]
        {
            get
            {
                return ConvertValueToGet(dataRow[columnName]);
            }
            set
            {
                dataRow[columnName] = ConvertValueToSet(value);
            }
        }

        public object ConvertValueToGet(object value)
        {
            // An unset column reads from DataRow as DBNull.Value and is returned here as null.
            if (value != DBNull.Value)
            {
                return value;
            }

            return null;
        }

        public object ConvertValueToSet(object value)
        {
            if (value != null)
            {
                return value;
            }

            return DBNull.Value;
        }

        public object[] ItemArray
        {
            set
            {
                // Values go straight to DataRow without ConvertValueToSet, and DataRow throws if
                // the array is longer than the column count.
                dataRow.ItemArray = value;
            }
        }

        public int Count
        {
            get { return dataRow.Table.Columns.Count; }
        }
        #endregion

        #region Public methods
        public void CopyValuesFrom(IRow row)
        {
            // Copies by position up to the source's column count: a three-column source fills
            // indexes 0 to 2, so the target needs at least as many columns. A null read from the
            // source is stored back as DBNull.Value.
            for (int i = 0; i < row.Count; i++)
            {
                this[i] = row[i];
            }
        }
        #endregion
    }
}
