/*
 * Plain informational message with no fields beyond its base. Equality and hashing defer to
 * BaseMessage after a type check. The parameterless constructor is marked obsolete as an error, so
 * ordinary code cannot call it.
 */
using System;
using System.Runtime.Serialization;

namespace BelriVel.Framework.SolvoNia
{
    [DataContract(IsReference = true)]
    public class Information : BaseMessage, IExtensibleDataObject
    {
        #region "WCF"

        ExtensionDataObject IExtensibleDataObject.ExtensionData
        {
            get
            {
                return extensionData;
            }
            set
            {
                extensionData = value;
            }
        }

        private ExtensionDataObject extensionData;

        [Obsolete("NOT USE THIS PROPERTY, IS ONLY FOR WCF PURPOSE.", true)]
        public Information()
        {
            
        }
        #endregion
        public Information(int codeArg, params string[] descriptionArgs):
            base(codeArg, descriptionArgs)
        { }

        public Information(string nameArg, params string[] descriptionArgs) :
            base(nameArg, descriptionArgs)
        { }

        public Information(string nameArg, CodeValueCollection codeValueCollection) : base(nameArg, codeValueCollection) { }

        public Information(int codeArg, CodeValueCollection codeValueCollection) : base(codeArg, codeValueCollection) { }

        #region Object Override

        /// <summary>
        /// Any object that is not an Information is unequal, whatever its base fields hold.
        /// Reference identity short-circuits before the base comparison.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null || !(obj is Information))
                return false;

            if (object.ReferenceEquals(this, obj))
                return true;

            Information raw = (Information)obj;
            return base.Equals(raw);
        }

        /// <summary>
        /// Matches Equals, which adds nothing beyond the base comparison.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Casting to object keeps the null test from calling this operator again; null equals only
        /// null.
        /// </summary>
        public static bool operator == (Information o1, Information o2)
        {
            return (object)o1 == null ? (object)o2 == null : o1.Equals(o2);
        }

        public static bool operator !=(Information o1, Information o2)
        {
            return !(o1 == o2);
        }
        #endregion
    }
}
