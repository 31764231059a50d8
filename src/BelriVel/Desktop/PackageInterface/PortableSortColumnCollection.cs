/*
 * Holds the ordered list of sort columns for a query behind ICollection. The Add overloads build
 * PortableSortColumn entries and route through the single guarded Add. Contains and Remove inherit
 * the column's name-only equality. As a MarshalByRefObject, an instance passed across an AppDomain
 * boundary is used through a proxy rather than copied.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace BelriVel.Desktop.PackageInterface
{
    /// <summary>
    /// Rappresenta la collezione di colonne a cui applicare l'ordinamento per una query.
    /// </summary>
    /// <remarks>Deriva da MarshalByRefObject perchè viene valorizzata da Desktop.</remarks>
    public class PortableSortColumnCollection : MarshalByRefObject, ICollection<PortableSortColumn>
    {
        /// <summary>
        /// Keeps insertion order, which is the order the enumerator yields. It accepts duplicate
        /// column names.
        /// </summary>
        private List<PortableSortColumn> sortColumns = new List<PortableSortColumn>();

        public void Add(PortableSortColumn item)
        {
            // IsReadOnly returns false, so this check passes as written. It throws
            // NotSupportedException only if that property returns true.
            if (IsReadOnly)
            {
                throw new NotSupportedException("is read-only");
            }

            sortColumns.Add(item);
        }

        public void Add(string columnName)
        {
            // Uses the one-argument constructor, so the column sorts ascending.
            var column = new PortableSortColumn(columnName);
            Add(column);
        }

        public void Add(string columnName, SortDirection direction)
        {
            // Delegates to the guarded Add, so the read-only rule applies to every overload.
            var column = new PortableSortColumn(columnName, direction);
            Add(column);
        }

        public void Clear()
        {
            if (IsReadOnly)
            {
                throw new NotSupportedException("is read-only");
            }

            sortColumns.Clear();
        }

        public bool Contains(PortableSortColumn item)
        {
            // Matches by column name only. A column already present with the opposite direction
            // still returns true.
            return sortColumns.Contains(item);
        }

        public void CopyTo(PortableSortColumn[] array, int arrayIndex)
        {
            // List.CopyTo throws if the array is null, the index is negative, or too little space
            // remains.
            sortColumns.CopyTo(array, arrayIndex);
        }

        public int Count
        {
            get { return sortColumns.Count; }
        }

        public bool IsReadOnly
        {
            get { return false; }
        }

        public bool Remove(PortableSortColumn item)
        {
            if (IsReadOnly)
            {
                throw new NotSupportedException("is read-only");
            }

            // Removes the first entry whose name matches, whatever its direction, and returns
            // false if none exists.
            return sortColumns.Remove(item);
        }

        public IEnumerator<PortableSortColumn> GetEnumerator()
        {
            // Returns the list's own enumerator, which throws InvalidOperationException if the
            // collection changes during enumeration.
            return sortColumns.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return sortColumns.GetEnumerator();
        }
    }
}
