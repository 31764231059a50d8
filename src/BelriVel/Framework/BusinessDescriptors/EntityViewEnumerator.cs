namespace BelriVel.Framework.BusinessDescriptors
{
    using System;
    using System.Collections;
    using BelriVel.Framework.Business;
    using BelriVel.Framework.BaseBusiness;

    /// <summary>
    /// Enumeratore di collezioni di entityView
    /// </summary>
    [Serializable]
    public class EntityViewEnumerator : IDictionaryEnumerator
    {
        /// <summary>
        /// Starts at -1, before the first element, so MoveNext must be called before Current, Key
        /// or Value.
        /// </summary>
        private  int index;
        /// <summary>
        /// Snapshot of the list revision taken at Reset. Only the two Current getters compare it
        /// with the list's revision.
        /// </summary>
        private int revision;
        private EntityViewList entityViewList;

        /// <summary>
        /// inizializza la collezione di Entity view
        /// </summary>
        /// <param name="list">collezione EntityView</param>
        internal EntityViewEnumerator(EntityViewList list)
        {
            this.entityViewList = list;
            // Reset also takes a fresh revision snapshot, so after a Reset any earlier changes to
            // the list no longer make Current throw.
            this.Reset();
        }

        /// <summary>
        /// Obtain the Entry
        /// </summary>
        public object Key
        {
            get
            {
                return this.entityViewList.GetKey(this.index);
            }
        }

        /// <summary>
        /// Value (casted) for the current entity
        /// </summary>
        object IDictionaryEnumerator.Value
        {
            get
            {
                return this.entityViewList[this.index];
            }
        }

        /// <summary>
        /// Obtain the Value
        /// </summary>
        public IEntityView Value
        {
            get
            {
                return this.entityViewList[this.index];
            }
        }

        /// <summary>
        /// Obtain the Entry
        /// </summary>
        public DictionaryEntry Entry
        {
            get
            {
                // Built from Key and Value, neither of which checks the revision.
                return new DictionaryEntry(this.Key, this.Value);
            }
        }

        /// <summary>
        /// Reset the current entity
        /// </summary>
        public void Reset()
        {
            this.index = -1;
            this.revision = this.entityViewList.Revision;
        }

        /// <summary>
        /// Current entity
        /// </summary>
        public IEntityView Current
        {
            get
            {
                if (this.revision != this.entityViewList.Revision)
                {
                    throw new InvalidOperationException("Collection modified while enumerating.");
                }
                return this.entityViewList[this.index];
            }
        }

        /// <summary>
        /// Current entity
        /// </summary>
        object IEnumerator.Current
        {
            get
            {
                if (this.revision != this.entityViewList.Revision)
                {
                    throw new InvalidOperationException("Collection modified while enumerating.");
                }
                return this.entityViewList[this.index];
            }
        }

        /// <summary>
        /// Move the current entity
        /// </summary>
        /// <returns>returns true if there are other entities in the collection, otherwise false</returns>
        public bool MoveNext()
        {
            this.index++;
            // An empty list returns false on the first call. Once index reaches Count, every later
            // call also returns false.
            if (this.index >= this.entityViewList.Count)
            {
                return false;
            }
            return true;
        }
    }
}
