/*
 * Represents a lookup parameter or return value. The inherited coordinates name the field on the
 * lookup side; LocalElement names the form field it is bound to, and Value carries the data.
 * LocalElement falls back to the parameter itself, and equality also takes the local field and the
 * value into account.
 */
using System;

namespace BelriVel.Framework.LookUp
{
    /// <summary>
    /// Classe che definisce un parametro per il LookUp
    /// </summary>
    public class LookUpParameter : LookUpField, IComparable,  ICloneable
    {
        #region private variables
        /// <summary>
        /// Null means the parameter serves as its own local field.
        /// </summary>
        private LookUpField localElement;
        private object value;
        #endregion

        #region ctor
        public LookUpParameter(string businessName, string elementAlias, string fieldAlias, LookUpField localElement, object value)
            :base(businessName,elementAlias,fieldAlias)   
        {
            LocalElement = localElement;
            Value = value;
        }
        public LookUpParameter(string businessName, string elementAlias, string fieldAlias, LookUpField localElement)
            : this(businessName, elementAlias, fieldAlias, localElement, null)
        {
           
        }

        public LookUpParameter(string businessName, string elementAlias, string fieldAlias, object value)
            : this(businessName, elementAlias, fieldAlias, null, value)
        {
           
        }
        public LookUpParameter(string businessName, string elementAlias, string fieldAlias)
            : this(businessName, elementAlias, fieldAlias, null, null)
        {
           
        }
        #endregion
        #region public properties

        /// <summary>
        /// Campo locale a cui é legato il parametro
        /// </summary>
        public LookUpField LocalElement
        {
            // Returns this when no local field is set, so callers can always read the coordinates
            // from LocalElement.
            get
            {
                if (localElement != null)
                    return localElement;
                return this;
            }
            private set { localElement = value; }
        }
        public object Value
        {
            get { return value; }
            set { this.value = value; }
        }
        #endregion
        #region Operator overload operator

        /// <summary>
        /// When obj is a LookUpParameter, the base result is overwritten: the local fields are
        /// compared, and if they tie, values are compared with object.Equals, where any difference
        /// gives 1.
        /// </summary>
        public override int CompareTo(object obj)
        {
            LookUpParameter parameter=obj as LookUpParameter;
            int result = base.CompareTo(obj);
            if (parameter!=null)
            {
                // Without its own local field, this parameter's coordinates are compared with the
                // other's LocalElement.
                result = localElement != null ? localElement.CompareTo(parameter.LocalElement) : base.CompareTo(parameter.LocalElement);
                if (result == 0)
                    if (!object.Equals(Value, parameter.Value))
                        result = 1;
            }
            return result;
        }
        #endregion
        #region ICloneable Members

        /// <summary>
        /// The local field is cloned, while Value is assigned as a reference.
        /// </summary>
        public override object Clone()
        {
            LookUpParameter parameter = new LookUpParameter(this.BusinessName, this.ElementAlias, this.FieldAlias);
            if (this.localElement != null)
                parameter.LocalElement = (LookUpField)this.localElement.Clone();
            parameter.Value = this.value;
            return parameter;
        }

        #endregion

    }
}
