/*
 * Holds one named group of records along with the field positions that form each record's key.
 * Records are added one at a time or copied from another element, and they are read back by row
 * index. GetKeyValues uses the key positions to pull key values out of a single row.
 */
using System.Collections.Generic;

namespace BelriVel.eFiscali.ImportSource
{
    /// <summary>
    /// Descrive la classe contenente tutti gli elementi di un documento elettronico della classe DocumentElement
    /// </summary>
    public class DocumentElement
    {
        // Nome dell'elemento documento
        private string name;

        // Posizioni dei campi chiave dell'elemento
        private IList<int> keyFieldsPositions;

        // Records che descrivono i dati dell'elemento
        private List<IRecord> records;

        public string Name
        {
            #region Property
            get { return this.name; }
            #endregion
        }

        #region Public Methods
        public DocumentElement(string name, IList<int> keyFieldsPositions)
        {
            this.name = name;
            this.keyFieldsPositions = keyFieldsPositions;
            this.records = new List<IRecord>();
        }

        public IRecord this[int index]
        {
            get
            {
                return this.records[index];
            }
        }

        /// <summary>
        /// Key values come out in the order of keyFieldsPositions, so positions {0, 2} give
        /// [record[0].Value, record[2].Value]. Through Record's positional indexer, a key position
        /// past the end of a record yields null instead of throwing. A rowIndex outside the list
        /// throws from List.
        /// </summary>
        public object[] GetKeyValues(int rowIndex)
        {
            IRecord record = this.records[rowIndex];
            List<object> values = new List<object>();
            foreach (int keyFieldPos in this.keyFieldsPositions)
            {
                values.Add(record[keyFieldPos].Value);
            }

            return values.ToArray();
        }

        public void Add(IRecord record)
        {
            this.records.Add(record);
        }

        /// <summary>
        /// Only the record references of aggregate are appended, in order; its name and key
        /// positions are not carried over.
        /// </summary>
        public void Add(DocumentElement aggregate)
        {
            for (int i = 0; i < aggregate.Count; i++)
            {
                this.Add(aggregate[i]);
            }
        }

        public int Count
        {
            #region Property
            get { return this.records.Count; }
            #endregion
        }
        #endregion
    }

}
