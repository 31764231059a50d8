/*
 * Describes a boolean field: a GenericFieldDescriptor whose Type starts as AlrilixBoolean and
 * whose cloning plugs into the base clone template.
 */
using System;

using BelriVel.Framework.BaseTypes;

namespace BelriVel.Framework.BusinessDescriptors {
    /// <summary>
    /// Campo bool
    /// </summary>
    [Serializable]
    public class BoolFieldDescriptor : GenericFieldDescriptor, ICloneable {

        //------- Costruttori -------
        /// <summary>
        /// Default constructor
        /// </summary>
        public BoolFieldDescriptor() {
            // Runs after the base constructor; on a clone, InternalClone then copies the source's
            // Type over this preset.
            this.Type = AlrilixDbTypes.AlrilixBoolean;
        }

        //------- Metodi pubblici -------

        protected void InternalClone(BoolFieldDescriptor clone) {
            // This is an overload, not an override, and Clone selects it for its
            // BoolFieldDescriptor argument; it copies only base state because this class adds no
            // fields.
            base.InternalClone(clone);
        }

        public new BoolFieldDescriptor Clone() {
            BoolFieldDescriptor clone = ((BoolFieldDescriptor)this.InternalCloneCreateObject());
            this.InternalClone(clone);
            return clone;
        }

        protected override GenericFieldDescriptor InternalCloneCreateObject() {
            return new BoolFieldDescriptor();
        }

        object ICloneable.Clone() {
            return this.Clone();
        }
    }
}
