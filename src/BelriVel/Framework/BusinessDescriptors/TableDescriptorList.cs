using System;
using System.Collections;
using System.Collections.Specialized;

namespace BelriVel.Framework.BusinessDescriptors
{
    /// <summary>
    /// Summary description for TableDescriptorList.
    /// </summary>
    [Serializable]
    public class TableDescriptorList : IDictionary
    {
        /// <summary>
        /// Dizionario dei TableDescriptor indicizzati per alias.
        /// </summary>
        private ListDictionary tableDescriptorDict = new ListDictionary();

        /// <summary>
        /// Mantiene l'ordine di inserimento della TableDescriptorList.
        /// </summary>
        private ArrayList keyList = new ArrayList();

        private int revision;

        public int Revision
        {
            get { return revision; }
        }

        #region IList Members

        /// <summary>
        /// Ritorna un TableDescriptor in base alla sua posizione nella lista di inserimento
        /// </summary>
        public ITableDescriptorView this[int index]
        {
            get { return (ITableDescriptorView) tableDescriptorDict[keyList[index]]; }
        }

        private void InnerSwap(
            ref object param1,
            ref object param2)
        {
            object oTemp = param1;
            param1 = param2;
            param2 = oTemp;
        }

        /// <summary>
        /// Scambia la posizione di due elementi.
        /// </summary>
        /// <param name="firstIndex">Posizione del primo elemento.</param>
        /// <param name="secondIndex">Posizione del secondo elemento.</param>
        public void Swap(
            int firstIndex,
            int secondIndex)
        {
            revision++;

            object resTemp1 = tableDescriptorDict[keyList[firstIndex]];
            object resTemp2 = tableDescriptorDict[keyList[secondIndex]];

            object keyTemp1 = keyList[firstIndex];
            object keyTemp2 = keyList[secondIndex];

            InnerSwap(ref resTemp1, ref resTemp2);
            InnerSwap(ref keyTemp1, ref keyTemp2);

            keyList[firstIndex] = keyTemp1;
            keyList[secondIndex] = keyTemp2;

            tableDescriptorDict[keyList[firstIndex]] = resTemp1;
            tableDescriptorDict[keyList[secondIndex]] = resTemp2;
        }

        /// <summary>
        /// Ritorna la chiave di un elemento in posizione index.
        /// </summary>
        /// <param name="index">Posizione dell'elemento.</param>
        /// <returns>Chiave dell'elemento.</returns>
        public string GetKey(
            int index)
        {
            return (string) keyList[index];
        }

        /// <summary>
        /// E' sempre false perche od possibile aggiungere o cancellare elementi.
        /// </summary>
        public bool IsReadOnly
        {
            get { return tableDescriptorDict.IsReadOnly; }
        }

        System.Collections.IDictionaryEnumerator IDictionary.GetEnumerator()
        {
            return new TableDescriptorEnumerator(this);
        }

        object IDictionary.this[object key]
        {
            get { return tableDescriptorDict[key]; }
            set
            {
                revision++;
                bool isNewKey = !tableDescriptorDict.Contains(key);
                tableDescriptorDict[key] = value;
                if (isNewKey)
                {
                    keyList.Add(key);
                }
            }
        }

        public ITableDescriptorView this[string key]
        {
            get { return (ITableDescriptorView) tableDescriptorDict[key]; }
            internal set
            {
                revision++;
                tableDescriptorDict[key] = value;
            }
        }

        /// <summary>
        /// Rimuove un elemento al datamodel.
        /// </summary>
        void IDictionary.Remove(object key)
        {
            revision++;
            tableDescriptorDict.Remove(key);
            keyList.Remove(key);
        }

        /// <summary>
        /// Rimuove un elemento al datamodel.
        /// </summary>
        public void Remove(string key)
        {
            revision++;
            tableDescriptorDict.Remove(key);
            keyList.Remove(key);
        }

        bool IDictionary.Contains(object key)
        {
            return tableDescriptorDict.Contains(key);
        }

        public bool Contains(string key)
        {
            return tableDescriptorDict.Contains(key);
        }

        public void Clear()
        {
            revision++;
            tableDescriptorDict.Clear();
            keyList.Clear();
        }

        public System.Collections.ICollection Values
        {
            get { return (tableDescriptorDict.Values); }
        }

        void IDictionary.Add(object key, object value)
        {
            revision++;
            tableDescriptorDict.Add(key, value);
            keyList.Add(key);
        }

        public void Add(string key, ITableDescriptorView value)
        {
            if (Contains(key))
            {
                this[key] = value;
            }
            else
            {
                ((IDictionary) this).Add(key, value);
            }
        }

        public void Add(ITableDescriptorView tableDescriptorView)
        {
            Add(tableDescriptorView.Alias, tableDescriptorView);
        }

        /// <summary>
        /// An ICollection containing the keys of the IDictionary
        /// </summary>
        public System.Collections.ICollection Keys
        {
            get { return (tableDescriptorDict.Keys); }
        }

        /// <summary>
        /// E' sempre false perche modificare il test del datamodel è impossibile.
        /// </summary>
        public bool IsFixedSize
        {
            get { return tableDescriptorDict.IsFixedSize; }
        }

        public bool IsSynchronized
        {
            get { return tableDescriptorDict.IsSynchronized; }
        }

        public int Count
        {
            get { return tableDescriptorDict.Count; }
        }

        public void CopyTo(Array array, int index)
        {
            tableDescriptorDict.CopyTo(array, index);
        }

        public object SyncRoot
        {
            get { return tableDescriptorDict.SyncRoot; }
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return new TableDescriptorEnumerator(this);
        }

        /// <summary>
        /// Fornisce un enumeratore per visualizzare la collezione degli elementi descrittori delle table.
        /// </summary>
        /// <returns>Un enumeratore della lista di collezione</returns>
        public TableDescriptorEnumerator GetEnumerator()
        {
            return new TableDescriptorEnumerator(this);
        }

        #endregion
    }

    /// <summary>
    /// Enumeratore della lista collezione
    /// </summary>
    [Serializable]
    public class TableDescriptorEnumerator : IDictionaryEnumerator
    {
        private int index;
        private int revision;
        private TableDescriptorList tableDescriptorList;

        internal TableDescriptorEnumerator(
            TableDescriptorList descriptorList)
        {
            tableDescriptorList = descriptorList;
            Reset();
        }

        public object Key
        {
            get { return tableDescriptorList.GetKey(index); }
        }

        object IDictionaryEnumerator.Value
        {
            get { return tableDescriptorList[index]; }
        }

        public ITableDescriptorView Value
        {
            get { return tableDescriptorList[index]; }
        }

        public DictionaryEntry Entry
        {
            get { return new DictionaryEntry(Key, Value); }
        }

        /// <summary>
        /// Imposta l'enumeratore alla sua posizione iniziale, cioè prima del primo elemento della collezione
        /// </summary>
        public void Reset()
        {
            index = -1;
            revision = tableDescriptorList.Revision;
        }

        public ITableDescriptorView Current
        {
            get
            {
                if (revision != tableDescriptorList.Revision)
                {
                    throw new InvalidOperationException("Collection modified while enumerating.");
                }
                return tableDescriptorList[index];
            }
        }

        object IEnumerator.Current
        {
            get
            {
                if (revision != tableDescriptorList.Revision)
                {
                    throw new InvalidOperationException("Collection modified while enumerating.");
                }
                return tableDescriptorList[index];
            }
        }

        /// <summary>
        /// Avanza l'enumeratore al prossimo elemento della collezione
        /// </summary>
        /// <returns>Falso se la posizione è dopo l'ultimo elemento della collezione, vero altrimenti</returns>
        public bool MoveNext()
        {
            index ++;
            if (index >= tableDescriptorList.Count)
            {
                return false;
            }
            return true;
        }
    }
}
