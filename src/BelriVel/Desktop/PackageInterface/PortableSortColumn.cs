/*
 * Names a result column and the direction to sort it. Equality and hashing depend on ColumnName
 * alone, so two entries for the same column with different directions count as equal.
 * PortableSortColumnCollection relies on this when it calls Contains or Remove.
 */
using System;
using System.Globalization;

namespace BelriVel.Desktop.PackageInterface
{
    /// <summary>
    /// Rappresenta la propietà di ordinamento di una colonna ritornata dalla query.
    /// </summary>
    [Serializable]
    public class PortableSortColumn : IEquatable<PortableSortColumn>
    {
        public PortableSortColumn(
            string columnName,
            SortDirection direction)
        {
            ColumnName = columnName;
            Direction = direction;
        }

        /// <summary>
        /// Defaults to ascending order.
        /// </summary>
        public PortableSortColumn(string columnName)
            : this(columnName, SortDirection.Asc)
        {
        }

        /// <summary>
        /// Creates an empty column name sorted ascending, ready for property assignment.
        /// </summary>
        public PortableSortColumn()
            : this(string.Empty, SortDirection.Asc)
        {
        }

        public string ColumnName { get; set; }

        public SortDirection Direction { get; set; }

        public bool Equals(PortableSortColumn other)
        {
            if (ReferenceEquals(other, null))
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // Ignores Direction. For example, ("Name", Asc) equals ("Name", Desc).
            return ColumnName == other.ColumnName;
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj) || GetType() != obj.GetType())
            {
                // Rejects derived types as well as null, since runtime types must match exactly.
                return false;
            }

            var other = (PortableSortColumn)obj;
            return Equals(other);
        }

        public override int GetHashCode()
        {
            // Hashes only ColumnName to stay consistent with Equals. ColumnName must be non-null
            // when this is called.
            return ColumnName.GetHashCode();
        }

        public override string ToString()
        {
            // Produces "column direction" using the enum member name, for example "Name Asc".
            // Invariant culture keeps the format the same on every machine.
            return string.Format(
                CultureInfo.InvariantCulture, 
                "{0} {1}", 
                new object[] { ColumnName, Direction.ToString() });
        }
    }
}
