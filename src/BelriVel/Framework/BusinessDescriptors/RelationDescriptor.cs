/*
 * Describes a parent–child relation between two table descriptors and keeps relations in an
 * ordered collection. RelationDescriptor stores a bind map from parent key to child key. AddBind
 * keeps that map in step with two field lists taken from each table's primary fields, so both
 * tables must be set before binds are added. RelationDescriptorList pairs a ListDictionary for
 * lookup with an ArrayList of keys for order, plus a revision counter that
 * RelationDescriptorEnumerator.Current checks to detect changes during enumeration.
 */
namespace BelriVel.Framework.BusinessDescriptors
{
    using System.Collections.Generic;
    using SqlDom;
    using BusinessDescriptors;

    /// <summary>
    /// Cardinality is fixed at construction: the parameterless constructor uses Many, and there is
    /// no setter.
    /// </summary>
    [System.Serializable]
    public class RelationDescriptor : IRelationDescriptorView
    {
        string description;
        RelationsType type;
        ITableDescriptorView parentTable;
        /// <summary>
        /// Maps a parent key alias to a child key alias; AddBind and RemoveBind keep this map and
        /// the two field lists in step.
        /// </summary>
        Dictionary<string, string> binds = new Dictionary<string, string>();
        ITableDescriptorView childTable;
        FieldDescriptorList parentFields;
        FieldDescriptorList childFields;
        RelationCardinality relationCardinality;
        bool serializeIfEmpty;

        public RelationDescriptor():
            this(RelationCardinality.Many)
        {
        }
        public RelationDescriptor(RelationCardinality cardinality)
        {
            relationCardinality = cardinality;
        }

        #region IRelationDescriptorView Members

        public ITableDescriptorView ParentTable
        {
            get
            {
                return parentTable;
            }
            set
            {
                parentTable = value;
            }
        }
        
        public ITableDescriptorView ChildTable
        {
            get
            {
                return childTable;
            }
            set
            {
                childTable = value;
            }
        }

        /// <summary>
        /// Created on first read, and recreated if null was assigned, so the getter never returns
        /// null.
        /// </summary>
        public FieldDescriptorList ParentFields
        {
            get
            {
                if (parentFields == null)
                {
                    parentFields = new FieldDescriptorList();
                }
                return parentFields;
            }
            set
            {
                parentFields = value;
            }
        }

        /// <summary>
        /// Same lazy creation as ParentFields.
        /// </summary>
        public FieldDescriptorList ChildFields
        {
            get
            {
                if (childFields == null)
                {
                    childFields = new FieldDescriptorList();
                }
                return childFields;
            }
            set
            {
                childFields = value;
            }
        }
        
        /// <summary>
        /// Needs both tables set. For example, aliases Orders and Rows give Orders_Rows.
        /// </summary>
        public string Name
        {
            get
            {
                return GetName(parentTable.Alias, childTable.Alias);
            }
        }
        internal static string GetName(string parentTableName, string childTableName)
        {
            return parentTableName + "_" + childTableName;
        }

        public string Description 
        {
            get
            {
                return description;
            }
            set
            {
                description = value;
            }
        }

        public RelationsType Type
        {
            get
            {
                return type;
            }
            set
            {
                type = value;
            }
        }

        /// <summary>
        /// There is no setter; AddBind and RemoveBind change the returned dictionary.
        /// </summary>
        public Dictionary<string, string> Binds
        {
            get
            {
                return binds;
            }
        }


        public RelationCardinality Cardinality
        {
            get { return relationCardinality; }
        }

        public bool SerializeIfEmpty
        {
            get
            {
                return serializeIfEmpty;
            }
            set
            {
                serializeIfEmpty = value;
            }
        }
        /// <summary>
        /// Binds.Add throws on a duplicate parent key before either field list changes. The fields
        /// are read from each table's PrimaryFieldList. If the child key is already in ChildFields,
        /// that Add throws after Binds and ParentFields were already updated.
        /// </summary>
        public void AddBind(string parentKey, string childKey)
        {
            Binds.Add(parentKey, childKey);
            ParentFields.Add(parentKey, ParentTable.PrimaryFieldList[parentKey]);
            ChildFields.Add(childKey, ChildTable.PrimaryFieldList[childKey]);
        }

        /// <summary>
        /// Removes by the keys given: the child key is not looked up from Binds, so the caller
        /// passes the pair that was added. All three removals ignore missing keys.
        /// </summary>
        public void RemoveBind(string parentKey, string childKey)
        {
            Binds.Remove(parentKey);
            ParentFields.Remove(parentKey);
            ChildFields.Remove(childKey);
        }

        #endregion
    }

    #region RelationDescriptorList
    /// <summary>
    /// Ordered dictionary of relation descriptors. keyList records keys in first-added order for
    /// index access and enumeration, and every mutator raises revision.
    /// </summary>
    [System.Serializable]
    public class RelationDescriptorList : System.Collections.IDictionary
    {
        readonly System.Collections.Specialized.ListDictionary relationDescriptorDict =
            new System.Collections.Specialized.ListDictionary();
        readonly System.Collections.ArrayList keyList = new System.Collections.ArrayList();
        /// <summary>
        /// Raised before each change, including removals of absent keys and Adds that then throw on
        /// a duplicate.
        /// </summary>
        int revision = 0;
        public int Revision
        {
            get
            {
                return revision;
            }
        }
        public IRelationDescriptorView this[int index]
        {
            get
            {
                // The key comes from keyList and the value from the dictionary; an index outside
                // keyList throws.
                return ((IRelationDescriptorView)(relationDescriptorDict[keyList[index]]));
            }
            set
            {
                // Overwrites the value at an existing key without moving the key.
                revision++;
                relationDescriptorDict[keyList[index]] = value;
            }
        }
        public string GetKey(int index)
        {
            return (string)keyList[index];
        }
        public IRelationDescriptorView this[string key]
        {
            get
            {
                return ((IRelationDescriptorView)(relationDescriptorDict[key]));
            }
            set
            {
                // A new key is appended to keyList; an existing key keeps its position and only
                // gets the new value.
                revision++;
                if (!relationDescriptorDict.Contains(key))
                {
                    keyList.Add(key);
                }
                relationDescriptorDict[key] = value;
            }
        }
        public bool IsReadOnly
        {
            get
            {
                return relationDescriptorDict.IsReadOnly;
            }
        }
        System.Collections.IDictionaryEnumerator System.Collections.IDictionary.GetEnumerator()
        {
            return new RelationDescriptorEnumerator(this);
        }

        object System.Collections.IDictionary.this[object key]
        {
            get
            {
                return relationDescriptorDict[key];
            }
            set
            {
                revision++;
                // Same rule as the string indexer: a new key is appended, and an existing key
                // keeps its place.
                if (!relationDescriptorDict.Contains(key))
                {
                    keyList.Add(key);
                }
                relationDescriptorDict[key] = value;
            }
        }
        void System.Collections.IDictionary.Remove(object key)
        {
            revision++;
            relationDescriptorDict.Remove(key);
            keyList.Remove(key);
        }
        public void Remove(string key)
        {
            // Both stores ignore a missing key, so removing an unknown key changes only revision.
            revision++;
            relationDescriptorDict.Remove(key);
            keyList.Remove(key);
        }
        bool System.Collections.IDictionary.Contains(object key)
        {
            return relationDescriptorDict.Contains(key);
        }
        public bool Contains(string key)
        {
            return relationDescriptorDict.Contains(key);
        }
        public void Clear()
        {
            revision++;
            relationDescriptorDict.Clear();
            keyList.Clear();
        }
        /// <summary>
        /// Values, Keys and CopyTo read the ListDictionary directly rather than keyList.
        /// </summary>
        public System.Collections.ICollection Values
        {
            get
            {
                return relationDescriptorDict.Values;
            }
        }
        void System.Collections.IDictionary.Add(object key, object value)
        {
            revision++;
            // ListDictionary.Add throws on a duplicate key before keyList.Add runs, keeping the
            // two stores aligned.
            relationDescriptorDict.Add(key, value);
            keyList.Add(key);
        }
        public void Add(string key, IRelationDescriptorView value)
        {
            ((System.Collections.IDictionary)this).Add(key, value);
        }
        public System.Collections.ICollection Keys
        {
            get
            {
                return relationDescriptorDict.Keys;
            }
        }
        public bool IsFixedSize
        {
            get
            {
                return relationDescriptorDict.IsFixedSize;
            }
        }
        public bool IsSynchronized
        {
            get
            {
                return relationDescriptorDict.IsSynchronized;
            }
        }
        public int Count
        {
            get
            {
                return relationDescriptorDict.Count;
            }
        }
        public void CopyTo(System.Array array, int index)
        {
            relationDescriptorDict.CopyTo(array, index);
        }
        public object SyncRoot
        {
            get
            {
                return relationDescriptorDict.SyncRoot;
            }
        }
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return new RelationDescriptorEnumerator(this);
        }
        public RelationDescriptorEnumerator GetEnumerator()
        {
            return new RelationDescriptorEnumerator(this);
        }
    }
    /// <summary>
    /// Position-based walk over keyList. Only the Current properties compare revisions and throw
    /// after a change; Value, Key and Entry read without that check.
    /// </summary>
    [System.Serializable]
    public class RelationDescriptorEnumerator : System.Collections.IDictionaryEnumerator
    {
        readonly RelationDescriptorList relationDescriptorList;
        int index;
        int revision;
        internal RelationDescriptorEnumerator(RelationDescriptorList descriptorList)
        {
            relationDescriptorList = descriptorList;
            Reset();
        }
        public IRelationDescriptorView Value
        {
            get
            {
                return relationDescriptorList[index];
            }
        }
        public IRelationDescriptorView Current
        {
            get
            {
                if (revision != relationDescriptorList.Revision)
                {
                    throw new System.InvalidOperationException("Collection modified while enumerating.");
                }
                return relationDescriptorList[index];
            }
        } 
        public object Key
        {
            get
            {
                return relationDescriptorList.GetKey(index);
            }
        }
        object System.Collections.IDictionaryEnumerator.Value
        {
            get
            {
                return relationDescriptorList[index];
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
            // -1 means before the first entry, so MoveNext must run before Current.
            index = -1;
            revision = relationDescriptorList.Revision;
        }
        object System.Collections.IEnumerator.Current
        {
            get
            {
                if (revision != relationDescriptorList.Revision)
                {
                    throw new System.InvalidOperationException("Collection modified while enumerating.");
                }
                return relationDescriptorList[index];
            }
        }
        public bool MoveNext()
        {
            // Advances first, then compares with Count, so an empty list returns false on the
            // first call and an exhausted one keeps returning false.
            index++;
            if (index >= relationDescriptorList.Count)
                return false;
            else
                return true;
        }
    }
    #endregion    
}
