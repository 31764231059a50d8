/*
 * Identifies a field by business name, element alias and field alias. Ordering compares these
 * three in that order, and Equals, the == and != operators build on that comparison; Clone copies
 * the three values.
 */
using System;

namespace BelriVel.Framework.LookUp
{
    public class LookUpField:IComparable,ICloneable
    {
        #region private variables
        string businessName;
        string elementAlias;
        string fieldAlias;
        #endregion

        #region ctor
        public LookUpField(string businessName, string elementAlias, string fieldAlias)
        {
            BusinessName = businessName;
            ElementAlias = elementAlias;
            FieldAlias = fieldAlias;
        }
        #endregion
        #region public properties
        public string BusinessName
        {
            get { return businessName; }
            protected set { businessName = value; }
        }
        public string ElementAlias
        {
            get { return elementAlias; }
            protected set { elementAlias = value; }
        }
        public string FieldAlias
        {
            get { return fieldAlias; }
            protected set { fieldAlias = value; }
        }
        #endregion
        #region Operator overload operator
        /// <summary>
        /// Example: ("A","T","X") against ("A","T","Y") ties on the first two values, so the field
        /// alias decides and the result is negative. A non-LookUpField is compared through its
        /// string form; concatenating with "" turns null into an empty string.
        /// </summary>
        public virtual int CompareTo(object obj)
        {
            LookUpField field = obj as LookUpField;
            int result=0;
            if (field != null)
            {
                result = BusinessName.CompareTo(field.BusinessName);
                if (result == 0)
                    result = ElementAlias.CompareTo(field.ElementAlias);
                if (result == 0)
                    result = FieldAlias.CompareTo(field.FieldAlias);
            }
            else
                result =    (""+this).CompareTo("" +obj);
            return result;
        }

        /// <summary>
        /// Equality comes from CompareTo, so an override such as the one in LookUpParameter also
        /// changes equality.
        /// </summary>
        public override bool Equals(object obj)
        {
            return CompareTo(obj) == 0;
        }
        
        public override int GetHashCode()
        {
            // Unchecked lets the multiply-add wrap on overflow instead of throwing; null values
            // hash like empty strings.
            unchecked
            {
                int hash = 17;
                hash = hash * 31 + StringComparer.CurrentCulture.GetHashCode(businessName ?? "");
                hash = hash * 31 + StringComparer.CurrentCulture.GetHashCode(elementAlias ?? "");
                hash = hash * 31 + StringComparer.CurrentCulture.GetHashCode(fieldAlias ?? "");
                return hash;
            }
        }

        /// <summary>
        /// ReferenceEquals avoids calling this operator recursively. Two nulls are equal; null
        /// against non-null is false.
        /// </summary>
        public static bool operator ==(LookUpField x, LookUpField y)
        {

            if (object.ReferenceEquals(x, null))
                return object.ReferenceEquals(y, null);
            return x.Equals(y);
        }
        
        public static bool operator !=(LookUpField x, LookUpField y)
        {
            return !(x == y);
        }

        #endregion
        #region ICloneable Members

        /// <summary>
        /// Virtual, so LookUpParameter can return a copy of its own type.
        /// </summary>
        public virtual object Clone()
        {
            LookUpField field = new LookUpField(businessName, elementAlias, fieldAlias);
            return field;
        }

        #endregion
    }
}
