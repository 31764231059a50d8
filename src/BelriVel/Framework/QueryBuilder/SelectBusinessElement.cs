using System;
using System.Collections.Generic;

namespace BelriVel.Framework.QueryBuilder
{
    [Serializable]
	public class SelectBusinessElement
    {
        public BusinessElement Element
        {
            get { return this.element; }
            set { this.element = value; }
        }
        private BusinessElement element;

        public SelectBusinessElement(BusinessElement element)
        {
            this.Element = element;
        }

        private bool CoreEquals(object obj)
        {
            return this.element.Equals((obj as SelectBusinessElement).Element);
        }

        public override bool Equals(object obj)
        {
            // If parameter is null return false.
            if (obj == null)
            {
                return false;
            }

            // If parameter cannot be cast to SelectBusinessElement return false.
            SelectBusinessElement p = obj as SelectBusinessElement;
            if ((object)p == null)
            {
                return false;
            }

            // Return true if the fields match:
            return CoreEquals(obj);
        }

        public bool Equals(SelectBusinessElement obj)
        {
            // If parameter is null return false.
            if ((object)obj == null)
            {
                return false;
            }

            // Return true if the fields match:
            return CoreEquals(obj);
        }

        public override int GetHashCode()
        {
            return this.element == null ? 0 : this.element.GetHashCode();
        }

        public static bool operator ==(SelectBusinessElement a, SelectBusinessElement b)
        {
            // If both are null, or both are same instance, return true.
            if (System.Object.ReferenceEquals(a, b))
            {
                return true;
            }

            // If one is null, but not both, return false.
            if (((object)a == null) || ((object)b == null))
            {
                return false;
            }

            // Return true if the fields match:
            return a.CoreEquals(b);
        }

        public static bool operator !=(SelectBusinessElement a, SelectBusinessElement b)
        {
            return !(a == b);
        }
	}

    [Serializable]
    public class SelectElementsList : List<SelectBusinessElement>
    {
    }
}
