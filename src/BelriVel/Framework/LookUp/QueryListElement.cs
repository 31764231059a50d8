/*
 * Lookup list entry that pairs a Guid identity with an optional description and sorts by identity
 * first and description second.
 */
using System;

namespace BelriVel.Framework.LookUp
{
    public class QueryListElement : IComparable
    {
        public Guid Identity{ get; private set;}

        public string Description { get; private set; }

        public QueryListElement(Guid identity, string description)
        {
            Identity = identity;
            Description = description;
        }

        public QueryListElement(Guid identity): this(identity, null)
        {
        }

        #region IComparable Members

        /// <summary>
        /// For equal identities, descriptions break the tie only when both are non-null; otherwise
        /// the result is 0. Any other argument, including null, is compared by string form, and
        /// since ToString is not overridden here this side yields the type name while null yields
        /// an empty string, giving a positive result.
        /// </summary>
        public int CompareTo(object obj)
        {
            QueryListElement item = obj as QueryListElement;

            int value = 0;
            if (item != null)
            {
                value = Identity.CompareTo(((QueryListElement)obj).Identity);
                if (value == 0 && Description != null && ((QueryListElement)obj).Description != null)
                    value = Description.CompareTo(((QueryListElement)obj).Description);
            }
            else
            {
                value = (String.Empty + this).CompareTo(String.Empty +  obj);
            }

            return value;
        }

        #endregion
    }
}
