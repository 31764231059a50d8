// Stand-in for Infragistics NetAdvantage UltraDataSource: an in-memory table with the band's columns.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;

namespace Infragistics.Win.UltraWinDataSource
{
    public class UltraDataColumn
    {
        public UltraDataColumn(string key) { Key = key; DataType = typeof(string); }
        public string Key { get; private set; }
        public Type DataType { get; set; }
    }

    public class UltraDataColumnsCollection : IEnumerable<UltraDataColumn>
    {
        private readonly List<UltraDataColumn> columns = new List<UltraDataColumn>();

        public int Count { get { return columns.Count; } }
        public UltraDataColumn this[int index] { get { return columns[index]; } }

        public void AddRange(object[] items)
        {
            foreach (UltraDataColumn column in items) columns.Add(column);
        }

        public IEnumerator<UltraDataColumn> GetEnumerator() { return columns.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class UltraDataBand
    {
        public UltraDataBand() { Columns = new UltraDataColumnsCollection(); }
        public UltraDataColumnsCollection Columns { get; private set; }
    }

    public class UltraDataSource : Component, IListSource, ISupportInitialize
    {
        private DataTable table;

        public UltraDataSource() { Band = new UltraDataBand(); }
        public UltraDataSource(IContainer container) : this() { container.Add(this); }

        public UltraDataBand Band { get; private set; }
        public bool ReadOnly { get; set; }

        bool IListSource.ContainsListCollection { get { return false; } }

        /// <summary>The rows, as a table with the band's columns.</summary>
        IList IListSource.GetList()
        {
            if (table == null)
            {
                table = new DataTable();
                foreach (UltraDataColumn column in Band.Columns) table.Columns.Add(column.Key, column.DataType).ReadOnly = ReadOnly;
            }
            return ((IListSource)table).GetList();
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
