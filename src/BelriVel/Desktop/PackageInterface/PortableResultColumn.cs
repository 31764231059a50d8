using System;

namespace BelriVel.Desktop.PackageInterface
{
    /// <summary>
    /// Rappresenta le informazioni su una colonna ritornata dalla query.
    /// </summary>
    [Serializable]
    public class PortableResultColumn
    {
        public PortableResultColumn(string columnName, Type columnType)
        {
            ColumnName = columnName;
            ColumnType = columnType;
        }

        public PortableResultColumn(string columnName)
            : this(columnName, typeof(object))
        {
        }

        public string ColumnName { get; private set; }

        public Type ColumnType { get; set; }

        /// <summary>
        /// La posizione della colonna nel risultato.
        /// </summary>
        public int Position { get; set; }

        public string Caption { get; set; }

        public string Description { get; set; }

        /// <summary>
        /// Definisce se la colonna fa parte della chiave della riga.
        /// </summary>
        public bool IsKey { get; set; }

        /// <summary>
        /// Definisce se la colonna non deve essere mostrata.
        /// </summary>
        public bool Hidden { get; set; }

        public override string ToString()
        {
            return ColumnName;
        }
    }
}
