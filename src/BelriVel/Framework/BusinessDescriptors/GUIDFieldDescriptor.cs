/*
 * Field descriptor for GUID values. The constructor sets its database type, and cloning returns a
 * new GUIDFieldDescriptor whose state the base class's InternalClone fills.
 */
namespace BelriVel.Framework.BusinessDescriptors
{
    using System;
    using BelriVel.Framework.BaseTypes;
    using BelriVel.Framework.Configuration;
    using Framework.Messages;

    [Serializable]
    public class GUIDFieldDescriptor : GenericFieldDescriptor, ICloneable
    {

        public GUIDFieldDescriptor():base()
        {
            Type = AlrilixDbTypes.AlrilixGUIDType;
        }




        #region ICloneable Members

        /// <summary>
        /// Hides the base Clone so callers get the typed descriptor; InternalCloneCreateObject
        /// supplies the empty instance.
        /// </summary>
        public new GUIDFieldDescriptor Clone()
        {
            GUIDFieldDescriptor clone = (GUIDFieldDescriptor)InternalCloneCreateObject();
            InternalClone(clone);
            return clone;
        }

        protected override GenericFieldDescriptor InternalCloneCreateObject()
        {
            return new GUIDFieldDescriptor();
        }


        object ICloneable.Clone()
        {
            return this.Clone();
        }

        #endregion
    }
}
