/*
 * Wraps one DataTable as a report section, either creating an empty table under a name or adopting
 * an existing one. Columns and rows are exposed through the Column and Row wrappers. New rows join
 * the table before their values are set. CopyFrom appends another section's columns and rows, and
 * Clear drops rows but keeps columns. The table itself is exposed so AdoReportSource can add it to
 * its DataSet.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace BelriVel.ReportingServices.DataSources
{
    public class Section : ISection
    {
        #region Private fields
        private DataTable dataTable;
        #endregion

        #region Protected properties
        /// <summary>
        /// Derived classes and the same assembly can see this; AdoReportSource reads it to fill and
        /// clone its DataSet. GetDataTable returns the same table publicly.
        /// </summary>
        protected internal DataTable DataTable
        {
            get { return dataTable; }
        }
        #endregion

        #region Constructors
        public Section(string name)
        {
            dataTable = new DataTable(name);
        }

        public Section(DataTable dataTable)
        {
            this.dataTable = dataTable;
        }
        #endregion

        #region Public properties
        public string Name
        {
            get { return dataTable.TableName; }
        }
        #endregion

        #region Public methods
        public void AddColumn(Column column)
        {
            // Only Name and Type reach the table here; the three-argument overload is the one that
            // applies a default value.
            dataTable.Columns.Add(column.Name, column.Type);
        }

        public void AddColumn(string name)
        {
            // With no type given, DataColumnCollection.Add creates a string column.
            dataTable.Columns.Add(name);
        }

        public void AddColumn(string name, Type type)
        {
            dataTable.Columns.Add(name, type);
        }

        public void AddColumn(string name, Type type, object defaultValue)
        {
            DataColumn dc = dataTable.Columns.Add(name, type);
            dc.DefaultValue = defaultValue;
        }

        public void AddColumns(List<Column> columns)
        {
            foreach(Column col in columns)
            {
                AddColumn(col);
            }
        }

        public List<Column> GetColumns()
        {
            Column c = null;
            List<Column> result = new List<Column>();

            foreach (DataColumn dc in dataTable.Columns)
            {
                // DefaultValue comes back as DBNull.Value for columns that never had one set.
                c = new Column(dc.ColumnName, dc.DataType, dc.DefaultValue);
                result.Add(c);
            }

            return result;
        }

        public List<IRow> GetRows()
        {
            Row r = null;
            List<IRow> result = new List<IRow>();

            // The list is a snapshot: rows added later are missing, but each wrapper still sees
            // later changes to its own row's values.
            foreach (DataRow dr in dataTable.Rows)
            {
                r = new Row(dr);
                result.Add(r);
            }

            return result;
        }

        public IRow AddNewRow()
        {
            DataRow dr = dataTable.NewRow();
            // NewRow gives a detached row filled with column defaults; adding it now means values
            // set through the wrapper land in a row already in the table.
            dataTable.Rows.Add(dr);
            IRow result = new Row(dr);

            return result;
        }

        public IRow AddNewRow(params object[] args)
        {
            IRow result = AddNewRow();
            // args fill columns from index 0 onward; more args than columns makes DataRow throw.
            result.ItemArray = args;

            return result;
        }

        public virtual IRow this[int index]
        {
            get
            {
                // Rows[index] throws outside 0 to Rows.Count - 1, and each call makes a new
                // wrapper.
                IRow result = new Row(dataTable.Rows[index]);
                return result;
            }
        }

        public virtual void Clear()
        {
            dataTable.Rows.Clear();
        }

        public void CopyFrom(ISection section)
        {
            IRow row = null;
            // A column name already present makes Columns.Add throw. Row values are copied by
            // position, so they line up only when this section starts without columns of its own.
            AddColumns(section.GetColumns());
            List<IRow> rows = section.GetRows();

            foreach (IRow r in rows)
            {
                row = AddNewRow();
                row.CopyValuesFrom(r);
            }
        }

        public void WriteXmlSchema(string fileName)
        {
            dataTable.WriteXmlSchema(fileName);
        }
        #endregion

        #region Public methods
        public DataTable GetDataTable()
        {
            return dataTable;
        }
        #endregion
    }
}
