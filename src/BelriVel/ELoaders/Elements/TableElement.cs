using System;
using System.Collections.Generic;

namespace BelriVel.ELoaders.Elements
{
    /// <summary>
    /// A row of an E/net table read from the source: field values by column name, and its lines (child rows).
    /// </summary>
    public class TableElement
    {
        private readonly Dictionary<string, object> _fields = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        public TableElement(string tableName)
        {
            TableName = tableName;
            Children = new List<TableElement>();
        }

        public string TableName { get; private set; }
        public List<TableElement> Children { get; private set; }

        public IEnumerable<string> FieldNames { get { return _fields.Keys; } }

        public void SetFieldValue(string name, object value)
        {
            _fields[name] = value;
        }

        public object GetFieldValue(string name)
        {
            object value;
            return _fields.TryGetValue(name, out value) ? value : null;
        }

        public string GetFieldStringValue(string name)
        {
            object value = GetFieldValue(name);
            return value == null || value == DBNull.Value ? String.Empty : value.ToString();
        }

        public bool FieldHasValue(string name)
        {
            return GetFieldStringValue(name).Trim().Length > 0;
        }
    }

    public class CaContatti : TableElement
    {
        public CaContatti() : base("CA_CONTATTI") { }
    }

    public class OrOrdiniR : TableElement
    {
        public OrOrdiniR() : base("OR_ORDINIR") { }
    }
}
