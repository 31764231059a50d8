using System;
using System.Collections.Generic;

namespace BelriVel.ReportingServices.DataSources
{
    /// <summary>
    /// Contract for one report section seen as a table: define columns, add and read rows, copy
    /// another section's columns and rows, clear rows and write the schema. Section implements it
    /// over a DataTable.
    /// </summary>
    public interface ISection
    {
        #region Public properties
        string Name { get; }
        #endregion

        #region Public methods
        void AddColumn(Column column);
        void AddColumn(string name);
        void AddColumn(string name, Type type);
        void AddColumn(string name, Type type, object defaultValue);
        void AddColumns(List<Column> columns);
        IRow AddNewRow();
        IRow AddNewRow(params object[] args);
        void CopyFrom(ISection section);
        List<Column> GetColumns();
        List<IRow> GetRows();
        IRow this[int index] { get; }
        void Clear();
        void WriteXmlSchema(string filename);
        #endregion
    }
}
