using System;
using BelriVel.Framework.BaseTypes;

namespace BelriVel.Framework.BusinessDescriptors
{
    /// <summary>
    /// Summary description for TimeStampFieldDescriptor.
    /// </summary>
    [Serializable]
    public class TimeStampFieldDescriptor : GenericFieldDescriptor, ICloneable
    {
        public TimeStampFieldDescriptor()
        {
            // The constructor sets Type, so a fresh instance made for cloning starts as a
            // timestamp field before InternalClone copies state onto it.
            Type = AlrilixDbTypes.AlrilixTimeStamp;
        }

        #region ICloneable Members

        /// <summary>
        /// Crea un clone della classe
        /// </summary>
        /// <returns></returns>
        public new TimeStampFieldDescriptor Clone()
        {
            // The cast is valid only while InternalCloneCreateObject returns a
            // TimeStampFieldDescriptor. A subclass must override it again.
            TimeStampFieldDescriptor clone = (TimeStampFieldDescriptor)InternalCloneCreateObject();
            InternalClone(clone);
            return clone;
        }

        /// <summary>
        /// Crea un oggetto di tipo TimeStampFieldDescriptor
        /// </summary>
        /// <returns></returns>
        protected override GenericFieldDescriptor InternalCloneCreateObject()
        {
            return new TimeStampFieldDescriptor();
        }

        /// <summary>
        /// This routes to the typed Clone, so both paths return the same kind of copy.
        /// </summary>
        object ICloneable.Clone()
        {
            return Clone();
        }

        #endregion
    }
}
