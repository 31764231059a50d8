using System;
using BelriVel.Framework.BaseTypes;

namespace BelriVel.Framework.BusinessDescriptors
{
    /// <summary>
    /// Descrive un tipo Data
    /// </summary>
    [Serializable]
    public class DatetimeFieldDescriptor : DateFieldDescriptor, ICloneable
    {
        /// <summary>
        /// Inizializza una nuova Istanza del tipo
        /// </summary>
        public DatetimeFieldDescriptor()
        {
            // Replaces the AlrilixDate already set by the base constructor, which runs first.
            Type = AlrilixDbTypes.AlrilixDateTime;
        }

        public new DatetimeFieldDescriptor Clone()
        {
            DatetimeFieldDescriptor clone = (DatetimeFieldDescriptor)InternalCloneCreateObject();
            InternalClone(clone);
            return clone;
        }
        /// <summary>
        /// Crea un nuovo tipo DatetimeFieldDescriptor
        /// </summary>
        /// <returns></returns>
        protected override GenericFieldDescriptor InternalCloneCreateObject()
        {
            // Because this override is virtual, DateFieldDescriptor.Clone on a Datetime instance
            // also yields a DatetimeFieldDescriptor.
            return new DatetimeFieldDescriptor();
        }
        /// <summary>
        /// Re-implemented here so ICloneable callers reach this class's typed Clone.
        /// </summary>
        object ICloneable.Clone()
        {
            return Clone();
        }
    }
}
