using System;

namespace BelriVel.Desktop.PackageInterface
{
    /// <summary>
    /// Rappresenta il valore di una colonna in una "riga" ritornata dalla query.
    /// </summary>
    [Serializable]
    public class PortableResultField
    {
        public PortableResultField(PortableResultColumn column, object value)
        {
            Column = column;
            Value = value;
        }

        public PortableResultColumn Column { get; private set; }

        public object Value { get; private set; }

        public override string ToString()
        {
            return Column.ColumnName + "=" + Value;
        }
    }
}
