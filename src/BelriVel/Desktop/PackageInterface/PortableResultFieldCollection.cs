using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace BelriVel.Desktop.PackageInterface
{
    /// <summary>
    /// Rappresenta la collezione delle "righe" ritornate dai comandi.
    /// </summary>
    /// <remarks>Deriva da MarshalByRefObject perchè viene valorizzata da Desktop.</remarks>
    public class PortableResultFieldCollection : MarshalByRefObject, IEnumerable<PortableResultField>
    {
        /// <summary>
        /// Keeps insertion order and allows several fields with the same column name.
        /// </summary>
        private List<PortableResultField> fields = new List<PortableResultField>();

        public void Add(PortableResultField field)
        {
            fields.Add(field);
        }

        public IEnumerator<PortableResultField> GetEnumerator()
        {
            return fields.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return fields.GetEnumerator();
        }

        /// <summary>
        /// Accede al campo corrispondente alla colonna specificata per nome.
        /// </summary>
        /// <param name="columnName">Il nome della colonna.</param>
        /// <returns>Il campo corrispondente.</returns>
        public PortableResultField this[string columnName]
        {
            get
            {
                // Linear, case-sensitive match on column name. Returns the first match, or null
                // when none matches.
                return fields.FirstOrDefault(rf => rf.Column.ColumnName == columnName);
            }
        }

        /// <summary>
        /// Accede alla colonna corrispondente alla colonna specificata per nome.
        /// </summary>
        /// <param name="column">La colonna.</param>
        /// <returns>Il campo corrispondente.</returns>
        public PortableResultField this[PortableResultColumn column]
        {
            get 
            {
                // Matches by name only, so a different column object with the same name still
                // finds the field. The column argument must not be null.
                return fields.FirstOrDefault(rf => rf.Column.ColumnName == column.ColumnName); 
            }
        }
    }
}
