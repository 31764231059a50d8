/*
 * Describes a time-typed field: the constructor sets Type to AlrilixTime. Cloning creates a fresh
 * TimeFieldDescriptor through InternalCloneCreateObject, then lets the inherited InternalClone
 * copy the shared field state into it.
 */
using System;
using BelriVel.Framework.BaseTypes;

namespace BelriVel.Framework.BusinessDescriptors
{
    [Serializable]
    public class TimeFieldDescriptor : GenericFieldDescriptor, ICloneable
    {
        public TimeFieldDescriptor()
        {
            Type = AlrilixDbTypes.AlrilixTime;
        }

        #region ICloneable Members

        public new TimeFieldDescriptor Clone()
        {
            TimeFieldDescriptor clone = (TimeFieldDescriptor)InternalCloneCreateObject();
            InternalClone(clone);
            return clone;
        }

        /// <summary>
        /// Crea un oggetto di tipo TimeFieldDescriptor
        /// </summary>
        /// <returns></returns>
        protected override GenericFieldDescriptor InternalCloneCreateObject()
        {
            return new TimeFieldDescriptor();
        }

        /// <summary>
        /// Delegates to the typed Clone, so both clone paths produce the same kind of copy.
        /// </summary>
        object ICloneable.Clone()
        {
            return Clone();
        }

        #endregion
    }
}
