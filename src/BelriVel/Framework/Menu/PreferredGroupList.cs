/*
 * Keeps a list of PreferredGroup, finds a group by its identity and enumerates the underlying
 * list.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace BelriVel.Framework.Menu
{
    public class PreferredGroupList : IEnumerable
    {
        #region private variables
        private List<PreferredGroup> list;
        #endregion

        #region ctor
        public PreferredGroupList()
        {
            list = new List<PreferredGroup>();
        }
        #endregion

        #region public properties
        /// <summary>
        /// Returns the live list, so changes through it affect Find and enumeration.
        /// </summary>
        public List<PreferredGroup> Items
        {
            get { return list; }
        }
        #endregion

        #region Public Method
        /// <summary>
        /// The string must parse as a Guid; the Guid constructor throws otherwise.
        /// </summary>
        public PreferredGroup Find(string id)
        {
            return Find(new Guid(id));
        }

        /// <summary>
        /// Linear search that returns the first group with a matching identity, or null.
        /// </summary>
        public PreferredGroup Find(Guid id)
        {
            foreach (PreferredGroup group in list)
                if (group.Identity.Equals(id))
                    return group;
            return null;
        }

        public IEnumerator GetEnumerator()
        {
            return list.GetEnumerator();
        }
        #endregion
    }
}
