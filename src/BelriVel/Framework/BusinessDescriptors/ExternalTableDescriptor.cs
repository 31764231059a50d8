/*
 * Describes a table joined to a primary local table, and keeps those descriptors in an ordered
 * collection. ExternalTableDescriptor holds the join: the relation type, the foreign table alias,
 * and binds from foreign key names to its own key fields. It also holds the fields it contributes
 * to the primary table and a list of copy pairings, and it derives parallel key arrays from the
 * binds. CopyFromExternalElement is one such pairing of two field aliases.
 * ExternalTableDescriptorList and its enumerator form an insertion-ordered dictionary: an inner
 * ListDictionary serves lookups, a key ArrayList serves index order, and a revision counter raised
 * by every mutator lets Current detect edits made during a loop.
 */
namespace BelriVel.Framework.BusinessDescriptors
{
    using System.Collections.Generic;
    using BusinessDescriptors;
    using SqlDom;
    using DeserializationLevels;
    using Descriptors;
    using Framework.Descriptors;

    /// <summary>
    /// One external table. Its join to the primary local table is described by RelationType,
    /// ForeignTableAlias and ExternalBinds, and the fields it contributes are kept both here and,
    /// through AddField, in the primary table.
    /// </summary>
    [System.Serializable]
    public class ExternalTableDescriptor : IExternalTableDescriptorView
    {

        DeserializationLevel deserializationLevel;
        string dBName;
        string alias;
        /// <summary>
        /// The table this one is joined to. ForeignKeysName, ForeignKeysDefault, AddField,
        /// GetForeignField and SubstituteStatement (when a delegate is set) all read it, so it must
        /// be set before any of them is used.
        /// </summary>
        ITableDescriptorView primaryLocalTable;
        string localAlias;
        RelationsType joinType;
        /// <summary>
        /// Alias of the table holding the foreign key fields. It is either the primary local
        /// table's own alias, or the alias of another external table of it; in the second case that
        /// table's fields are found under this alias plus an underscore plus the key.
        /// </summary>
        string foreignTableAlias;
        FieldDescriptorList externalFieldList;
        string extBusinessName;
        string substituteStatement;
        List<CopyFromExternalElement> copyFromExternalList;
        int position;

        /// <summary>
        /// When set, SubstituteStatement returns this delegate's result instead of the stored text.
        /// </summary>
        public SubstituteStatementHandler SubstituteStatementDelegate;

        #region IBaseTableDescriptor Members

        public int Position
        {
            get
            {
                return position;
            }
            set
            {
                position = value;
            }
        }

        public string DBName
        {
            get
            {
                return dBName;
            }
            set
            {
                dBName = value;
            }
        }

        /// <summary>
        /// The setter always stores the raw text, and UnboundTable reads that raw text directly,
        /// never the delegate's result.
        /// </summary>
        public virtual string SubstituteStatement
        {
            get
            {
                if (SubstituteStatementDelegate == null)
                {
                    return substituteStatement;
                }
                else
                {
                    // Assumes PrimaryLocalTable and its EntityDefinitionInstance are set; the
                    // delegate receives the stored text together with that table's connection and
                    // info system.
                    return SubstituteStatementDelegate(PrimaryLocalTable.EntityDefinitionInstance.ConnectionInstance, PrimaryLocalTable.EntityDefinitionInstance.InfoSystemInstance, substituteStatement);
                }
                
            }
            set
            {
                substituteStatement=value;
            }
        }
        #endregion

        #region IExternalTableDescriptor
        public string Alias
        {
            get
            {
                return alias;
            }
            set
            {
                alias = value;
            }
        }
        public string LocalAlias
        {
            get
            {
                return localAlias;
            }
            set
            {
                localAlias = value;
            }
        }

        public ITableDescriptorView PrimaryLocalTable
        {
            get
            {
                return primaryLocalTable;
            }
            set
            {
                primaryLocalTable = value;
            }
        }        

        public RelationsType RelationType
        {
            get
            {
                return joinType;
            }
            set
            {
                joinType = value;
            }
        }

        public string ForeignTableAlias
        {
            get
            {
                return foreignTableAlias;
            }
            set
            {
                foreignTableAlias = value;
            }
        }

        /// <summary>
        /// There is no setter, so callers fill the returned dictionary itself.
        /// </summary>
        public Dictionary<string, GenericFieldDescriptor> ExternalBinds
        {
            get
            {
                return externalBinds;
            }
        }

        /// <summary>
        /// Created on first read, and recreated if null was assigned, so the getter never returns
        /// null.
        /// </summary>
        public FieldDescriptorList ExternalFieldList
        {
            get
            {
                if (externalFieldList == null)
                {
                    externalFieldList = new FieldDescriptorList();
                }
                return externalFieldList;
            }
            set
            {
                externalFieldList = value;
            }
        }

        public string ExternalBusinessName
        {
            get
            {
                return extBusinessName;
            }
            set
            {
                extBusinessName = value;
            }
        }

        /// <summary>
        /// True when there is neither a database name nor a stored substitute statement; null and
        /// empty count alike, and the delegate is not consulted.
        /// </summary>
        public bool UnboundTable
        {
            get
            {
                return string.IsNullOrEmpty(dBName) && string.IsNullOrEmpty(substituteStatement);
            }
        }

        /// <summary>
        /// Created on first read; there is no setter, so entries are added to the returned list.
        /// </summary>
        public List<CopyFromExternalElement> CopyFromExternalList
        {
            get
            {
                if (copyFromExternalList == null)
                {
                    copyFromExternalList = new List<CopyFromExternalElement>();
                }
                return copyFromExternalList;
            } 
        }
        #endregion

        /// <summary>
        /// Keys are foreign key names and values are the fields of this table they bind to. The key
        /// arrays below enumerate Keys and Values of this same dictionary, so position i in each
        /// array belongs to the same bind.
        /// </summary>
        private Dictionary<string, GenericFieldDescriptor> externalBinds = new Dictionary<string, GenericFieldDescriptor>();

        #region IExternalTableDescriptorView Members

        public string[] PrimaryKeys
        {
            get
            {
                // Sized to the bind count, so an empty ExternalBinds gives an empty array.
                string[] returnValue = new string[ExternalBinds.Count];
                int i = 0;
                foreach (GenericFieldDescriptor field in ExternalBinds.Values)
                {
                    returnValue[i++] = field.Alias;
                }
                return returnValue;
            }
        }

        /// <summary>
        /// The bind keys themselves. For binds {CustomerId → field aliased Code}, this gives
        /// ["CustomerId"] where PrimaryKeys gives ["Code"].
        /// </summary>
        public string[] ForeignKeys
        {
            get
            {
                string[] returnValue = new string[ExternalBinds.Count];
                int i = 0;
                foreach (string key in ExternalBinds.Keys)
                {
                    returnValue[i++] = key;
                }
                return returnValue;
            }
        }

        public string[] PrimaryKeysName
        {
            get
            {
                string[] returnValue = new string[ExternalBinds.Count];
                int i = 0;
                foreach (GenericFieldDescriptor field in ExternalBinds.Values)
                {
                    returnValue[i++] = field.DBName;
                }
                return returnValue;
            }
        }

        /// <summary>
        /// A key is first looked up in the primary local table's primary fields, and failing that
        /// in its external fields under ForeignTableAlias plus an underscore. For example, key
        /// CustomerId with foreign alias Ord is read as Ord_CustomerId. A key found in neither list
        /// yields a null field, and reading its DBName then throws.
        /// </summary>
        public string[] ForeignKeysName
        {
            get
            {
                string[] returnValue = new string[ExternalBinds.Count];
                int i = 0;
                GenericFieldDescriptor field;
                foreach (string key in ExternalBinds.Keys)
                {
                    if (PrimaryLocalTable.PrimaryFieldList.Contains(key))
                    {
                        field = PrimaryLocalTable.PrimaryFieldList[key];
                    }
                    else
                    {
                        field = PrimaryLocalTable.ExternalFieldList[ForeignTableAlias + "_" + key];
                    }
                    returnValue[i++] = field.DBName;
                }
                return returnValue;
            }
        }

        /// <summary>
        /// A string default containing a space is wrapped in single quotes, so "A B" becomes 'A B'.
        /// Anything else is concatenated to an empty string: 5 becomes "5", "AB" stays "AB", and
        /// null becomes "".
        /// </summary>
        public string[] PrimaryKeysDefault
        {
            get
            {
                string[] returnValue = new string[ExternalBinds.Count];
                int i = 0;
                foreach (GenericFieldDescriptor field in ExternalBinds.Values)
                {
                    if (field.DefaultValue is string && ((string)field.DefaultValue).Contains(" "))
                    {
                        returnValue[i++] = "'" + field.DefaultValue + "'";
                    }
                    else
                    {
                        returnValue[i++] = "" + field.DefaultValue;
                    }
                }
                return returnValue;
            }
        }

        /// <summary>
        /// Same rendering as PrimaryKeysDefault, applied to the foreign fields found by the same
        /// two-step lookup ForeignKeysName uses.
        /// </summary>
        public string[] ForeignKeysDefault
        {
            get
            {
                string[] returnValue = new string[ExternalBinds.Count];
                int i = 0;
                GenericFieldDescriptor field;
                foreach (string key in ExternalBinds.Keys)
                {
                    if (PrimaryLocalTable.PrimaryFieldList.Contains(key))
                    {
                        field = PrimaryLocalTable.PrimaryFieldList[key];
                    }
                    else
                    {
                        field = PrimaryLocalTable.ExternalFieldList[ForeignTableAlias + "_" + key];
                    }
                    if (field.DefaultValue is string && ((string)field.DefaultValue).Contains(" "))
                    {
                        returnValue[i++] = "'" + field.DefaultValue + "'";
                    }
                    else
                    {
                        returnValue[i++] = "" + field.DefaultValue;
                    }
                }
                return returnValue;
            }
        }

        #endregion

        #region ExternalTableDescriptorBase

        /// <summary>
        /// Sets the field's back-reference, stores it here under its alias, then registers it with
        /// the primary table. The primary table must be a TableDescriptor for the cast to succeed.
        /// A duplicate alias makes the Add throw before the primary table is touched, while a
        /// failed cast leaves the field in this list only.
        /// </summary>
        public void AddField(GenericFieldDescriptor fieldDescriptor)
        {
            fieldDescriptor.ParentExternalTable = this;
            ExternalFieldList.Add(fieldDescriptor.Alias, fieldDescriptor);
            ((TableDescriptor)primaryLocalTable).AddExternalField(fieldDescriptor);
        }

        #endregion

        #region IExternalTableDescriptorView Members

        /// <summary>
        /// Only builds the element; it is not stored until it is passed to AddCopyFromExternal.
        /// </summary>
        public CopyFromExternalElement CreateCopyFromExternal(string fromExternalFieldAlias, string intoPrimaryFieldAlias)
        {
            return new CopyFromExternalElement(fromExternalFieldAlias, intoPrimaryFieldAlias);
        }

        public void AddCopyFromExternal(CopyFromExternalElement copyFromExternalElement)
        {
            // List.Add does not check for duplicates, so the same pairing can be added twice.
            CopyFromExternalList.Add(copyFromExternalElement);
        }
	

        /// <summary>
        /// Resolves, for each bind, the field that holds the foreign value, and returns the results
        /// keyed by the alias of this table's bound field. The binds are first copied into key →
        /// alias strings so the recursive helper can swap keys while keeping the target aliases.
        /// </summary>
        public FieldDescriptorList GetForeignField()
        {
            var binds=new Dictionary<string,string>();
            foreach (var key in ExternalBinds.Keys)
            {
                binds.Add(key, ExternalBinds[key].Alias);
            }

            var returnField = new FieldDescriptorList();

            GetForeignField(this, binds, returnField);

            return returnField;
        }

        /// <summary>
        /// Looks up each bind key among the foreign table's fields. Keys not found are traced
        /// through that foreign external table's own binds, and the search repeats one table
        /// further along. Results are added to the shared fields list.
        /// </summary>
        private void GetForeignField(IExternalTableDescriptorView exTable,Dictionary<string, string> binds, FieldDescriptorList fields)
        {
            var newBinds = new Dictionary<string, string>();
            FieldDescriptorList fieldListToSeek;
            string prefix="";
            // A foreign alias equal to the primary table's own alias means the foreign keys are
            // ordinary fields of that table, searched in all its fields without a prefix.
            if (exTable.PrimaryLocalTable.Alias.Equals(exTable.ForeignTableAlias))
            {
                fieldListToSeek = exTable.PrimaryLocalTable.AllFieldsList;
            }
            else
            {
                // Otherwise the foreign table is another external table of the same primary table,
                // and its fields are stored under its alias plus an underscore, the same form
                // ForeignKeysName assumes.
                fieldListToSeek = exTable.PrimaryLocalTable.ExternalTableList[exTable.ForeignTableAlias].ExternalFieldList;
                prefix = exTable.ForeignTableAlias + "_";
            }
            foreach (var key in binds.Keys)
            {
                if (fieldListToSeek.Contains(prefix + key))
                {
                    // FieldDescriptorList.Add throws if two binds lead to the same target alias.
                    fields.Add(binds[key], fieldListToSeek[prefix + key]);
                }
                else if (!exTable.PrimaryLocalTable.Alias.Equals(exTable.ForeignTableAlias))
                {
                    // For example, with binds {ArtCode → Code} and foreign alias Ord, Ord_ArtCode
                    // is sought first. If it is missing and Ord binds OrdArt to a field aliased
                    // ArtCode, the next call seeks OrdArt in Ord's own foreign table, still
                    // storing any hit under Code.
                    var foreignBinds = ((ExternalTableDescriptor)exTable.PrimaryLocalTable.ExternalTableList[exTable.ForeignTableAlias]).ExternalBinds;
                    foreach (var subKey in foreignBinds.Keys)
                    {
                        if (foreignBinds[subKey].Alias.Equals(key))
                        {
                            newBinds.Add(subKey, binds[key]);
                        }
                    }

                }

            }
            // Recursion stops once no key needed tracing, or when the foreign table is the primary
            // table itself, which has no further binds to follow.
            if (newBinds.Count > 0 && !exTable.PrimaryLocalTable.Alias.Equals(exTable.ForeignTableAlias))
            {
                GetForeignField(exTable.PrimaryLocalTable.ExternalTableList[exTable.ForeignTableAlias], newBinds, fields);
            }
        }

        public bool IsBusiness
        {
            get
            {
                // True only for a table that contributes no fields of its own but has a
                // deserialization level set.
                return (ExternalFieldList.Count == 0 && DeserializationLevel!=null);
            }
        }

        public DeserializationLevel DeserializationLevel
        {
            get
            {
                return deserializationLevel;
            }
            set
            {
                deserializationLevel = value;
            }
        }
        #endregion

    }

    #region CopyFromExternalElement
    /// <summary>
    /// Pairs an alias read from the external table with an alias in the primary table. The
    /// parameterless constructor leaves both aliases null until the setters fill them.
    /// </summary>
    [System.Serializable]
    public class CopyFromExternalElement
    {
        string fromExternalFieldAlias;
        string intoPrimaryFieldAlias;

        public CopyFromExternalElement()
        {
        }

        public CopyFromExternalElement(string fromExternalFieldAlias, string intoPrimaryFieldAlias)
        {
            this.fromExternalFieldAlias = fromExternalFieldAlias;
            this.intoPrimaryFieldAlias = intoPrimaryFieldAlias;
        }
        

        #region Proprietà

        public string FromExternalFieldAlias
        {
            get
            {
                return fromExternalFieldAlias;
            }
            set
            {
                fromExternalFieldAlias = value;
            }
        }
        public string IntoPrimaryFieldAlias
        {
            get
            {
                return intoPrimaryFieldAlias;
            }
            set
            {
                intoPrimaryFieldAlias = value;
            }
        }
        #endregion
    }
    #endregion

    #region ExternalTableDescriptorList
    /// <summary>
    /// Ordered dictionary of external table descriptors. keyList records keys in the order they
    /// were first added, so index access and enumeration follow that order, and every mutator
    /// raises revision.
    /// </summary>
    [System.Serializable]
    public class ExternalTableDescriptorList : System.Collections.IDictionary
    {
        System.Collections.Specialized.ListDictionary externalTableDescriptorDict =
            new System.Collections.Specialized.ListDictionary();
        System.Collections.ArrayList keyList = new System.Collections.ArrayList();
        /// <summary>
        /// Raised before each change, including a Remove of an absent key and an Add that then
        /// throws on a duplicate.
        /// </summary>
        int revision = 0;
        public int Revision
        {
            get
            {
                return revision;
            }
        }
        public IExternalTableDescriptorView this[int index]
        {
            get
            {
                // keyList[index] yields the key and the dictionary yields the value; an index
                // outside keyList throws.
                return ((IExternalTableDescriptorView)(externalTableDescriptorDict[keyList[index]]));
            }
            set
            {
                // Overwrites the value at an existing key, so the key keeps its position.
                revision++;
                externalTableDescriptorDict[keyList[index]] = value;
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
                return externalTableDescriptorDict.IsReadOnly;
            }
        }
        System.Collections.IDictionaryEnumerator System.Collections.IDictionary.GetEnumerator()
        {
            return new ExternalTableDescriptorEnumerator(this);
        }

        object System.Collections.IDictionary.this[object key]
        {
            get
            {
                return externalTableDescriptorDict[key];
            }
            set
            {
                revision++;
                // A new key is appended to keyList; assigning to an existing key keeps its
                // position and only replaces the value.
                if (!externalTableDescriptorDict.Contains(key))
                {
                    keyList.Add(key);
                }
                externalTableDescriptorDict[key] = value;
            }
        }

        public IExternalTableDescriptorView this[string key]
        {
            get
            {
                return ((IExternalTableDescriptorView)(externalTableDescriptorDict[key]));
            }
            // Routed through the object indexer so that keyList stays in step.
            set
            {
                ((System.Collections.IDictionary)this)[key] = value;
            }
        }

        void System.Collections.IDictionary.Remove(object key)
        {
            // Both stores ignore a missing key, so removing an unknown alias changes only
            // revision.
            revision++;
            externalTableDescriptorDict.Remove(key);
            keyList.Remove(key);
        }

        public void Remove(string key)
        {
            revision++;
            externalTableDescriptorDict.Remove(key);
            keyList.Remove(key);
        }

        bool System.Collections.IDictionary.Contains(object key)
        {
            return externalTableDescriptorDict.Contains(key);
        }

        public bool Contains(string key)
        {
            return externalTableDescriptorDict.Contains(key);
        }
        /// <summary>
        /// Matches by LocalAlias, the key Add(view) uses, not by reference.
        /// </summary>
        public bool Contains(IExternalTableDescriptorView external)
        {
            return Contains(external.LocalAlias);
        }

        public void Clear()
        {
            revision++;
            externalTableDescriptorDict.Clear();
            keyList.Clear();
        }
        /// <summary>
        /// Values, Keys and CopyTo read the inner dictionary directly rather than keyList.
        /// </summary>
        public System.Collections.ICollection Values
        {
            get
            {
                return externalTableDescriptorDict.Values;
            }
        }
        void System.Collections.IDictionary.Add(object key, object value)
        {
            revision++;
            // ListDictionary.Add throws on a duplicate key before keyList.Add runs, which keeps
            // the two stores aligned.
            externalTableDescriptorDict.Add(key, value);
            keyList.Add(key);
        }

        public void Add(string key, IExternalTableDescriptorView value)
        {
           ((System.Collections.IDictionary ) this).Add(key, value);
        }

        /// <summary>
        /// Keyed by LocalAlias: an existing entry with that alias is replaced in place, otherwise
        /// the view is appended at the end.
        /// </summary>
        public void Add(IExternalTableDescriptorView externalTableDescriptorView)
        {
            if(Contains(externalTableDescriptorView.LocalAlias))
            {
                this[externalTableDescriptorView.LocalAlias]=externalTableDescriptorView;
            }
            else
            {
                Add(externalTableDescriptorView.LocalAlias,externalTableDescriptorView);
            }
        }

        public System.Collections.ICollection Keys
        {
            get
            {
                return externalTableDescriptorDict.Keys;
            }
        }
        public bool IsFixedSize
        {
            get
            {
                return externalTableDescriptorDict.IsFixedSize;
            }
        }
        public bool IsSynchronized
        {
            get
            {
                return externalTableDescriptorDict.IsSynchronized;
            }
        }
        public int Count
        {
            get
            {
                return externalTableDescriptorDict.Count;
            }
        }
        public void CopyTo(System.Array array, int index)
        {
            externalTableDescriptorDict.CopyTo(array, index);
        }
        public object SyncRoot
        {
            get
            {
                return externalTableDescriptorDict.SyncRoot;
            }
        }
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return new ExternalTableDescriptorEnumerator(this);
        }
        public ExternalTableDescriptorEnumerator GetEnumerator()
        {
            return new ExternalTableDescriptorEnumerator(this);
        }
    }
    /// <summary>
    /// Walks the list by position through keyList, starting before the first entry. Only the two
    /// Current properties compare the saved revision with the list's and throw after a change; Key,
    /// Value and Entry read without that check.
    /// </summary>
    [System.Serializable]
    public class ExternalTableDescriptorEnumerator : System.Collections.IDictionaryEnumerator
    {
        int index;
        int revision;
        ExternalTableDescriptorList externalTableDescriptorList;
        internal ExternalTableDescriptorEnumerator(ExternalTableDescriptorList descriptorList)
        {
            externalTableDescriptorList = descriptorList;
            Reset();
        }
        public object Key
        {
            get
            {
                return externalTableDescriptorList.GetKey(index);
            }
        }
        object System.Collections.IDictionaryEnumerator.Value
        {
            get
            {
                return externalTableDescriptorList[index];
            }
        }
        public IExternalTableDescriptorView Value
        {
            get
            {
                return externalTableDescriptorList[index];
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
            // -1 means before the first entry, so MoveNext must run before Current, otherwise
            // keyList[-1] throws.
            index = -1;
            revision = externalTableDescriptorList.Revision;
        }

        public IExternalTableDescriptorView Current
        {
            get
            {
                if (revision != externalTableDescriptorList.Revision)
                {
                    throw new System.InvalidOperationException("Collection modified while enumerating.");
                }
                return externalTableDescriptorList[index];
            }
        }
        
        object System.Collections.IEnumerator.Current
        {
            get
            {
                if (revision != externalTableDescriptorList.Revision)
                {
                    throw new System.InvalidOperationException("Collection modified while enumerating.");
                }
                return externalTableDescriptorList[index];
            }
        }

        /// <summary>
        /// Advances first, then tests. With two entries the calls return true, true, false, leaving
        /// index at 2, and later calls keep returning false.
        /// </summary>
        public bool MoveNext()
        {
            index++;
            if (index >= externalTableDescriptorList.Count)
                return false;
            else
                return true;
        }
    }
    #endregion
}
