/*
 * Holds the element and field names that one property is bound to, with a flag for external
 * bindings and the business type the binding belongs to. Equality and hashing use only the two
 * names, compared ignoring case under the current culture, so the flag and the business type never
 * affect matching.
 */
using System;

namespace BelriVel.Framework.BusinessObjects {
    public class BindingFieldInfo {

        public static BindingFieldInfo Empty = new BindingFieldInfo(String.Empty, String.Empty);

        private readonly string elementName;
        private readonly string fieldName;
        private readonly bool isExternalBusiness;
        private readonly Type parentType;

        /// <summary>
        /// Creates a non-external binding with no business type.
        /// </summary>
        public BindingFieldInfo(string elementName, string fieldName)
            : this(elementName, fieldName, false, null) {
        }

        public BindingFieldInfo(string elementName, string fieldName, bool extBusiness, Type parentType) {
            this.elementName = elementName;
            this.fieldName = fieldName;
            this.isExternalBusiness = extBusiness;
            this.parentType = parentType;
        }

        public string FieldName {
            get { return this.fieldName; }
        }

        public string ElementName {
            get { return this.elementName; }
        }

        public bool IsExternalBusiness {
            get {return this.isExternalBusiness; }
        }

        public Type BusinessType {
            get { return this.parentType; }
        }

        public override bool Equals(object obj) {
            if (obj == null || GetType() != obj.GetType()) {
                return false;
            }

            BindingFieldInfo fieldInfo = (BindingFieldInfo)obj;
            return ((String.Compare(fieldInfo.elementName, this.elementName, true) == 0) &&
                        (String.Compare(fieldInfo.fieldName, this.fieldName, true) == 0));
        }

        /// <summary>
        /// Hashes with the same current-culture, case-ignoring rules as Equals, so equal instances
        /// hash alike. Because of the XOR, swapping the two names gives the same hash.
        /// </summary>
        public override int GetHashCode() {
            return StringComparer.CurrentCultureIgnoreCase.GetHashCode(this.elementName) ^ StringComparer.CurrentCultureIgnoreCase.GetHashCode(this.fieldName);
        }

        public override string ToString() {
            return string.Format("{0},{1}", elementName, fieldName);
        }
    }
}
