/*
 * Describes a numeric field whose values map to a fixed enumeration: whole numbers, any sign and a
 * numeric database type, plus the enum type and its name. Cloning creates a new instance through
 * InternalCloneCreateObject, copies the base fields, then both enum fields.
 */
using System;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.Business;
using BelriVel.Framework.Descriptors;
using BelriVel.Framework.SqlDom;
using BelriVel.Framework.Utilities;

namespace BelriVel.Framework.BusinessDescriptors
{
	/// <summary>
	/// Descriptor de un campo de tipo enumerado con datos fijos
	/// </summary>
	[Serializable]
	public class EnumeratedFieldDescriptor : NumericFieldDescriptor, ICloneable
	{
		private string enumeratedName;
		
		private Type enumeratedType;

        public EnumeratedFieldDescriptor()
		{
			DecimalDigits = 0;
			AllowedSigns = AllowedSigns.All;
			Type = AlrilixDbTypes.Numeric;
        }

        public String EnumeratedName
        {
            get { return enumeratedName; }
            set { enumeratedName = value; }
        }

        public Type EnumeratedType
        {
            get { return enumeratedType; }
            set
            {
                enumeratedType = value;

                // For a generic type such as Nullable<T>, the full name of its first type argument
                // is stored; setting null throws when IsGenericType is read.
                if (enumeratedType.IsGenericType)
                {
                    Type[] genericTypes = enumeratedType.GetGenericArguments();
                    enumeratedName = genericTypes[0].FullName;
                }
                else
                {
                    enumeratedName = enumeratedType.FullName;
                }
            }
        }

        #region ICloneable Members

        protected override void InternalClone(GenericFieldDescriptor clone)
        {
            base.InternalClone(clone);
            ((EnumeratedFieldDescriptor)clone).enumeratedName = enumeratedName;
            ((EnumeratedFieldDescriptor)clone).enumeratedType = enumeratedType;
        }

        public new EnumeratedFieldDescriptor Clone()
		{
			EnumeratedFieldDescriptor clone = (EnumeratedFieldDescriptor) InternalCloneCreateObject();
			InternalClone(clone);
			return clone;
		}

		protected override GenericFieldDescriptor InternalCloneCreateObject()
		{
			return new EnumeratedFieldDescriptor();
		}

		/// <summary>
		/// The interface method returns the typed clone.
		/// </summary>
		object ICloneable.Clone()
		{
			return this.Clone();
		}

		#endregion
	}
}
