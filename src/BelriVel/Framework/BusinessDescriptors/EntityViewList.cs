namespace BelriVel.Framework.BusinessDescriptors
{
    using System.Collections;
    using System.Collections.Specialized;
    using BelriVel.Framework.DeserializationLevels;
    using BelriVel.Framework.Business;
    using BelriVel.Framework.Business.Entity;
    using BelriVel.Framework.BaseBusiness;

    /// <summary>
    /// Classe collezione utilizzata per determinare il descrittore da utilizzare durante una sospensione di oggetto
    /// </summary>
    [System.Serializable]
    public class EntityViewList : IDictionary
    {
        private ListDictionary entityViewDict = new ListDictionary();
        private ArrayList keyList = new ArrayList();
        private int revision;

        /// <summary>
        /// Obtain the Revision
        /// </summary>
        public int Revision
        {
            get { return this.revision; }
        }

        /// <summary>
        /// Obtain or set the IEntityView instance at the specified index
        /// </summary>
        /// <param name="index">The index</param>
        /// <returns>The IEntityView instance, null if no IEntityView exist at the specified index</returns>
        public IEntityView this[int index]
        {
            get { return (IEntityView)this.entityViewDict[this.keyList[index]]; }
            set 
            { 
                this.revision++;
                this.entityViewDict[this.keyList[index]] = value; 
            }
        }

        /// <summary>
        /// Ottiene la chiave alla posizione indicata
        /// </summary>
        /// <param name="index">posizione della chiave</param>
        /// <returns>chiave associata alla posizione</returns>
        public string GetKey(int index)
        {
            return this.keyList[index].ToString();
        }

        /// <summary>
        /// Obtain the IsReadOnly
        /// </summary>
        public bool IsReadOnly
        {
            get { return this.entityViewDict.IsReadOnly; }
        }

        #region IDictionaryMemebers

        ////IDictionary IDictionary::GetEnumerator
        System.Collections.IDictionaryEnumerator IDictionary.GetEnumerator()
        {
            return new EntityViewEnumerator(this);
        }

        ////object IDictionary::this[(object)key]
        object IDictionary.this[object key]
        {
            get
            {
                return this.entityViewDict[key];
            }

            set
            {
                this.revision++;
                if (!this.entityViewDict.Contains(key))
                {
                    this.keyList.Add(key);
                }
                this.entityViewDict[key] = value;
            }
        }

        /// <summary>
        /// Obtain or set the IEntityView instance for the specified deserialization level
        /// </summary>
        /// <param name="key">The deserialization level</param>
        /// <returns>The IEntityView instance</returns>
        public IEntityView this[DeserializationLevel key]
        {
            get
            {
                return (IEntityView)this.entityViewDict[key];
            }

            set
            {
                this.revision++;
                if (!this.entityViewDict.Contains(key))
                {
                    this.keyList.Add(key);
                }
                this.entityViewDict[key] = value;
            }
        }

        ////void IDictionary::Remove(object key)
        void IDictionary.Remove(object key)
        {
            this.revision++;
            this.entityViewDict.Remove(key);
            this.keyList.Remove(key);
        }

        /// <summary>
        /// Removes the IEntityView instance for the specified deserialization level
        /// </summary>
        /// <param name="key">The deserialization level</param>
        public void Remove(DeserializationLevel key)
        {
            this.revision++;
            this.entityViewDict.Remove(key);
            this.keyList.Remove(key);
        }

        ////bool IDictionary::Contains(object key)
        bool IDictionary.Contains(object key)
        {
            return this.entityViewDict.Contains(key);
        }

        /// <summary>
        /// Checks if the list contains the specified deserialization level
        /// </summary>
        /// <param name="key">The deserialization level</param>
        /// <returns>True if the level exists, otherwise false</returns>
        public bool Contains(DeserializationLevel key)
        {
            return this.entityViewDict.Contains(key);
        }

        /// <summary>
        /// Removes all the entities
        /// </summary>
        public void Clear()
        {
            this.revision++;
            this.entityViewDict.Clear();
            this.keyList.Clear();
        }

        /// <summary>
        /// Obtain the Values
        /// </summary>
        public ICollection Values
        {
            get { return this.entityViewDict.Values; }
        }

        ////void IDictionary::Add(object key, object value)
        void IDictionary.Add(object key, object value)
        {
            this.revision++;
            this.entityViewDict.Add(key, value);
            this.keyList.Add(key);
        }

        /// <summary>
        /// Adds the IEntityView instance for the specified deserialization level
        /// </summary>
        /// <param name="key">The deserialization level</param>
        /// <param name="value">The IEntityView instance</param>
        public void Add(DeserializationLevel key, IEntityView value)
        {
            ((IDictionary)this).Add(key, value);
        }

        /// <summary>
        /// Obtain the Keys
        /// </summary>
        public ICollection Keys
        {
            get { return this.entityViewDict.Keys; }
        }

        #endregion

        #region ICollection Members

        /// <summary>
        /// Obtain the IsFixedSize
        /// </summary>
        public bool IsFixedSize
        {
            get { return this.entityViewDict.IsFixedSize; }
        }

        /// <summary>
        /// Obtain the IsSynchronized
        /// </summary>
        public bool IsSynchronized
        {
            get { return this.entityViewDict.IsSynchronized; }
        }

        /// <summary>
        /// Obtain the number of the entities
        /// </summary>
        public int Count
        {
            get { return this.entityViewDict.Count; }
        }

        /// <summary>
        /// Copies the list to a array
        /// </summary>
        /// <param name="array">The array</param>
        /// <param name="index">The index to begin</param>
        public void CopyTo( System.Array array,int index)
        {
            this.entityViewDict.CopyTo(array, index);
        }

        /// <summary>
        /// Obtain the SyncRoot
        /// </summary>
        public object SyncRoot
        {
            get { return this.entityViewDict.SyncRoot; }
        }

        #endregion

        #region IEnumerable Members

        /// <summary>
        /// Restituisce l'oggetto enumeratore
        /// </summary>
        /// <returns>enumeratore degli entityView</returns>
        IEnumerator IEnumerable.GetEnumerator()
        {
            return new EntityViewEnumerator(this);
        }

        /// <summary>
        /// Restituisce l'oggetto enumeratore
        /// </summary>
        /// <returns>enumeratore degli entityView</returns>
        public EntityViewEnumerator GetEnumerator()
        {
            return new EntityViewEnumerator(this);
        }
        #endregion
    }
}
