using System;
using BelriVel.Framework.BaseTypes;

namespace BelriVel.Framework.BusinessDescriptors
{
    /// <summary>
    /// Descrive un tipo Data
    /// </summary>
    [Serializable]
    public class DateFieldDescriptor : GenericFieldDescriptor, ICloneable
    {
        /// <summary>
        /// Inizializza una nuova Istanza del tipo
        /// </summary>
        public DateFieldDescriptor()
        {
            // Runs before any subclass constructor, so DatetimeFieldDescriptor overwrites this
            // Type afterwards.
            Type = AlrilixDbTypes.AlrilixDate;
        }

        public new DateFieldDescriptor Clone()
        {
            // The cast holds because InternalCloneCreateObject is virtual and always returns this
            // type or a subclass.
            DateFieldDescriptor clone = (DateFieldDescriptor)InternalCloneCreateObject();
            InternalClone(clone);
            return clone;
        }
        /// <summary>
        /// Crea un nuovo tipo DateFieldDescriptor
        /// </summary>
        /// <returns></returns>
        protected override GenericFieldDescriptor InternalCloneCreateObject()
        {
            return new DateFieldDescriptor();
        }
        object ICloneable.Clone()
        {
            return Clone();
        }  

    }
}
