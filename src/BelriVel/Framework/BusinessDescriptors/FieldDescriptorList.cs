/*
 * Keeps field descriptors in a dictionary that also remembers insertion order. A HybridDictionary
 * answers lookups by alias, and an ArrayList of keys gives positional access and the order of
 * enumeration. A revision number raised by every mutator lets FieldDescriptorEnumerator.Current
 * throw if the list was changed after the enumerator was created or reset. Reading a missing
 * string key returns null rather than throwing.
 */
namespace BelriVel.Framework.BusinessDescriptors
{
    using System.Collections;
    using System.Collections.Generic;
    using BaseTypes;
    using System;
    using System.Collections.Specialized;

    [Serializable]
    public class FieldDescriptorList : IDictionary
    {
        HybridDictionary fieldDescriptorDict = new HybridDictionary();
        ArrayList keyList = new ArrayList();
        /// <summary>
        /// Incremented before each mutation, even a Remove of an absent key or an Add that throws
        /// on a duplicate.
        /// </summary>
        int revision = 0;

        public int Revision
        {
            get
            {
                return revision;
            }
        }

        public GenericFieldDescriptor this[int index]
        {
            get
            {
                // The key comes from keyList and the value from the dictionary; an index outside
                // keyList throws.
                return ((GenericFieldDescriptor)(fieldDescriptorDict[keyList[index]]));
            }
            set
            {
                // The setter overwrites the value at that key without moving the key in keyList.
                revision++;
                fieldDescriptorDict[keyList[index]] = value;
            }
        }
        public string GetKey(int index)
        {
            return (string)keyList[index];
        }
        public bool IsReadOnly
        {
            get
            {
                return fieldDescriptorDict.IsReadOnly;
            }
        }
        #region IDictionary
        IDictionaryEnumerator IDictionary.GetEnumerator()
        {
            return new FieldDescriptorEnumerator(this);
        }

        object IDictionary.this[object key]
        {
            get
            {
                return fieldDescriptorDict[key];
            }
            set
            {
                // A new key is appended to keyList; assigning to an existing key keeps its
                // position.
                revision++;
                if (!fieldDescriptorDict.Contains(key))
                    keyList.Add(key);
                fieldDescriptorDict[key] = value;
            }
        }

        public GenericFieldDescriptor this[string key]
        {
            get
            {
                return ((GenericFieldDescriptor)(fieldDescriptorDict[key]));
            }
            set
            {
                // Same rule as the object indexer: a new key is appended, and an existing key
                // keeps its place.
                revision++;
                if (!fieldDescriptorDict.Contains(key))
                    keyList.Add(key);
                fieldDescriptorDict[key] = value;
            }
        }

        void IDictionary.Remove(object key)
        {
            revision++;
            fieldDescriptorDict.Remove(key);
            keyList.Remove(key);
        }

        public void Remove(string key)
        {
            // Both stores ignore a missing key, so removing an unknown alias changes only
            // revision.
            revision++;
            fieldDescriptorDict.Remove(key);
            keyList.Remove(key);
        }

        bool IDictionary.Contains(object key)
        {
            return fieldDescriptorDict.Contains(key);
        }

        public bool Contains(string key)
        {
            return fieldDescriptorDict.Contains(key);
        }

        public void Clear()
        {
            revision++;
            fieldDescriptorDict.Clear();
            keyList.Clear();
        }
        /// <summary>
        /// Values, Keys and CopyTo read the HybridDictionary directly rather than keyList.
        /// </summary>
        public ICollection Values
        {
            get
            {
                return fieldDescriptorDict.Values;
            }
        }
        void IDictionary.Add(object key, object value)
        {
            revision++;
            // HybridDictionary.Add throws on a duplicate key before keyList is touched, which
            // keeps the two stores aligned.
            fieldDescriptorDict.Add(key, value);
            keyList.Add(key);
        }

        public void Add(string key, GenericFieldDescriptor value)
        {
            ((IDictionary)this).Add(key, value);
        }

        public ICollection Keys
        {
            get
            {
                return fieldDescriptorDict.Keys;
            }
        }

        public bool IsFixedSize
        {
            get
            {
                return fieldDescriptorDict.IsFixedSize;
            }
        }
        public bool IsSynchronized
        {
            get
            {
                return fieldDescriptorDict.IsSynchronized;
            }
        }
        public int Count
        {
            get
            {
                return fieldDescriptorDict.Count;
            }
        }
        public void CopyTo(Array array, int index)
        {
            fieldDescriptorDict.CopyTo(array, index);
        }
        public object SyncRoot
        {
            get
            {
                return fieldDescriptorDict.SyncRoot;
            }
        }
        IEnumerator IEnumerable.GetEnumerator()
        {
            return new FieldDescriptorEnumerator(this);
        }
        #endregion

        public FieldDescriptorEnumerator GetEnumerator()
        {
            return new FieldDescriptorEnumerator(this);
        }
    }
    /// <summary>
    /// Position-based walk over keyList. Only the Current properties check the revision; Key, Value
    /// and Entry read the current position without that check.
    /// </summary>
    [Serializable]
    public class FieldDescriptorEnumerator : System.Collections.IDictionaryEnumerator
    {
        int index;
        int revision;
        FieldDescriptorList fieldDescriptorList;
        
        internal FieldDescriptorEnumerator(FieldDescriptorList descriptorList)
        {
            fieldDescriptorList = descriptorList;
            Reset();
        }
        
        public object Key
        {
            get
            {
                return fieldDescriptorList.GetKey(index);
            }
        }
        object System.Collections.IDictionaryEnumerator.Value
        {
            get
            {
                return fieldDescriptorList[index];
            }
        }
        public GenericFieldDescriptor Value
        {
            get
            {
                return fieldDescriptorList[index];
            }
        }
        public System.Collections.DictionaryEntry Entry
        {
            get
            {
                return new System.Collections.DictionaryEntry(Key, Value);
            }
        }
        public void Reset()
        {
            // Starts before the first element, so Current needs a MoveNext first.
            index = -1;
            revision = fieldDescriptorList.Revision;
        }
        public GenericFieldDescriptor Current
        {
            get
            {
                if (revision != fieldDescriptorList.Revision)
                {
                    throw new System.InvalidOperationException("Collection modified while enumerating.");
                }
                return fieldDescriptorList[index];
            }
        }
        object System.Collections.IEnumerator.Current
        {
            get
            {
                if (revision != fieldDescriptorList.Revision)
                {
                    throw new System.InvalidOperationException("Collection modified while enumerating.");
                }
                return fieldDescriptorList[index];
            }
        }

        public bool MoveNext()
        {
            // Increments, then compares with Count, so an empty list returns false on the first
            // call.
            index++;
            if (index >= fieldDescriptorList.Count)
                return false;
            else
                return true;
        }
    }
}
