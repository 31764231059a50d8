/*
 * Exposes a DataTable as a portable query result. The constructor copies each DataTable column
 * into a column descriptor at once, but row conversion waits: the first read of
 * QueryResultIterator turns every row into a field collection, one field per descriptor in order.
 * Later reads return that same cached list, and lookups by name or position search the descriptor
 * list built at construction.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using BelriVel.Desktop.PackageInterface;

namespace Bratelix.SDK
{
    public class QueryResultDataTable : MarshalByRefObject, IPortableQueryResult
    {

        /// <summary>
        /// Created with isThreadSafe set to true, so concurrent first reads run the factory only
        /// once and share its list.
        /// </summary>
        private System.Lazy<List<PortableResultFieldCollection>> resultsIterator;
        private DataTable queryResultData;

        /// <summary>
        /// The result has no columns and no rows, TotalResults is zero, and iterating it yields an
        /// empty list.
        /// </summary>
        public static QueryResultDataTable GetEmptyResult(IPortablePagedQuerySortable parent)
        {
            return new QueryResultDataTable(parent, new DataTable(), 0);
        }
        List<PortableResultColumn> columns = new List<PortableResultColumn>();

        public QueryResultDataTable(IPortablePagedQuerySortable actualParent, System.Data.DataTable dataResult, int totalRows)
        {
            queryResultData = dataResult;
            Parent = actualParent;
            // Columns are filled here, before any row conversion, because the factory reads them
            // to choose which cells to take from each row.
            CreateColumns();
            // This is the caller's count and is not checked against the table's row count; a page
            // of 20 rows can report 500.
            TotalResults = totalRows;
            resultsIterator = new System.Lazy<System.Collections.Generic.List<PortableResultFieldCollection>>(ResultIteratorFactory, true);
        }

        public IEnumerable<PortableResultColumn> Columns
        {
            get { return columns; }
        }


        public string Description
        {
            get;
            set;
        }

        public string ExecutionContext
        {
            get;
            set;
        }

        public IEnumerable<PortableResultFieldCollection> QueryResultIterator
        {
            get { return resultsIterator.Value; }
        }

        public IPortableQuery Parent
        {
            get;
            private set;
        }

        public int TotalResults
        {
            get;
            private set;
        }

        /// <summary>
        /// The scan compares names ordinally and case-sensitively, and returns the first match or
        /// null when none matches.
        /// </summary>
        public PortableResultColumn GetColumn(string ColumnName)
        {
            PortableResultColumn rv = null;
            foreach (PortableResultColumn col in Columns)
            {
                if (col.ColumnName == ColumnName)
                {
                    rv = col;
                    break;
                }
            }
            return rv;
        }

        /// <summary>
        /// Position holds the DataColumn ordinal, so 0 is the first column, and a position outside
        /// the range returns null.
        /// </summary>
        public PortableResultColumn GetColumn(int Position)
        {
            PortableResultColumn rv = null;
            foreach (PortableResultColumn col in Columns)
            {
                if (col.Position == Position)
                {
                    rv = col;
                    break;
                }
            }
            return rv;
        }

        #region Private methods
        private void CreateColumns()
        {
            for (Int32 i = 0; i < queryResultData.Columns.Count; i++)
            {
                PortableResultColumn tmpC = new PortableResultColumn(queryResultData.Columns[i].ColumnName);
                tmpC.Position = queryResultData.Columns[i].Ordinal;
                tmpC.ColumnType = queryResultData.Columns[i].DataType;
                tmpC.Description = queryResultData.Columns[i].Caption;
                tmpC.Caption = queryResultData.Columns[i].Caption;
                // A missing IsKey entry means false. A present entry is cast to bool, so a
                // non-bool value throws InvalidCastException.
                if (queryResultData.Columns[i].ExtendedProperties["IsKey"] != null)
                {
                    tmpC.IsKey = (bool)queryResultData.Columns[i].ExtendedProperties["IsKey"];
                }
                else
                {
                    tmpC.IsKey = false;
                }
                // Every column starts out visible.
                tmpC.Hidden = false;
                columns.Add(tmpC);
            }
        }

        private List<PortableResultFieldCollection> ResultIteratorFactory()
        {
            List<PortableResultFieldCollection> entities = new List<PortableResultFieldCollection>();
            foreach (DataRow row in queryResultData.Rows)
            {
                PortableResultFieldCollection entity = new PortableResultFieldCollection();
                foreach (PortableResultColumn column in Columns)
                {
                    // Each cell is read by column name and passed on unchanged, so a database null
                    // reaches the field as DBNull.Value.
                    Object columnVal = row[column.ColumnName];
                    PortableResultField field = new PortableResultField(column, columnVal);
                    entity.Add(field);

                }
                entities.Add(entity);
            }
            return entities;
        }
        #endregion
    }
}
