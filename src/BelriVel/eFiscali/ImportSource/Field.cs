/*
 * A named field with a raw value and a normalized value. Setting Value saves the input as
 * OriginalValue and stores a copy with leading and trailing spaces trimmed, which becomes null if
 * nothing is left. Equality and ordering depend only on the name and ignore case. Record's name
 * lookup relies on this Equals.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace BelriVel.eFiscali.ImportSource
{
    public class Field : IField, IComparable
    {
        private string fieldName;
        private object fieldValue;
        private object fieldOriginalValue;
        private int fieldType;

        public Field(string fieldName)
        {
            this.fieldName = fieldName;
        }

        public string Name
        {
            get { return this.fieldName; }
        }

        public object Value
        {
            get { return this.fieldValue; }
            set
            {
                // The raw input is saved before conversion, so OriginalValue keeps the exact
                // assigned value, spaces included.
                this.fieldOriginalValue = value;
                this.fieldValue = ConvertInputValue(value);
            }
        }

        /// <summary>
        /// Any non-null value is cast to string, so assigning a non-string throws
        /// InvalidCastException. The trim set is built from byte 32 through ASCII, which is the
        /// space character alone, so tabs and line breaks stay. For example, "  12 " becomes "12",
        /// while "   " and "" become null.
        /// </summary>
        private object ConvertInputValue(object oriFieldValue)
        {
            object retvalue = oriFieldValue;
            if (oriFieldValue != null)
            {
                string currentFieldValue = (string)oriFieldValue; 
                char[] charsToTrim;
                // Trowed away only whitespces for now
                IList<byte> withespaces = new List<byte>();
                withespaces.Add(32);
                byte[] subbytes = new byte[withespaces.Count];
                withespaces.CopyTo(subbytes, 0);                
                charsToTrim = Encoding.ASCII.GetChars(subbytes);
                retvalue = currentFieldValue.Trim(charsToTrim);
                if(String.IsNullOrEmpty((string)retvalue))
                {
                    retvalue = null;
                }
                      
            }

            return retvalue;
        }
      

        public object OriginalValue
        {
            get { return this.fieldOriginalValue; }
        }

        public int FieldType
        {
            get { return this.fieldType; }
            set { this.fieldType = value; }
        }


        #region Methods
        /// <summary>
        /// Two fields are equal when their exact runtime types match and their names match ignoring
        /// case, so "IVA" equals "iva". Values are not compared.
        /// </summary>
        public override bool Equals(object obj)
        {
            bool retValue = false;

            if (obj != null && GetType() == obj.GetType())
            {
                Field field = (Field)obj;
                
                if (String.Compare(field.Name, this.Name, true) == 0)
                {
                     retValue = true;
                }
            }

            return retValue;                       
        }

        /// <summary>
        /// The casts to object avoid calling this operator again. Two null references count as
        /// equal, and a null on the left only equals a null on the right.
        /// </summary>
        public static bool operator ==(Field fieldL, Field fieldR)
        {
            // Handle case when one or both variables are null
            if ((object)fieldL == null)
            {
                if ((object)fieldR == null)
                {
                    return true;
                }
                return false;
            }

            return fieldL.Equals(fieldR);
        }

        /// <summary>
        /// Mirrors operator == so that != always gives the opposite answer, including when one or
        /// both sides are null.
        /// </summary>
        public static bool operator !=(Field fieldL, Field fieldR)
        {
            // Handle case when one or both variables are null
            if ((object)fieldL == null)
            {
                return (object)fieldR != null;
            }

            return !fieldL.Equals(fieldR);
        }

        public override int GetHashCode()
        {
            return this.Name.GetHashCode();
        }

        public override string ToString()
        {
            return this.Name;
        }
        #endregion

        #region *** IComparable Members ***
        /// <summary>
        /// Throws for a null argument or a different runtime type. Otherwise it orders by name
        /// ignoring case, so "abc" compared with "ABD" gives a negative result.
        /// </summary>
        public int CompareTo(object obj)
        {
            if (obj == null)
                throw new ArgumentNullException("Field.CompareTo");

            if (GetType() != obj.GetType())
            {
                throw new ArgumentException("Field.CompareTo:obj non è del tipo giusto");
            }

            Field field = (Field)obj;

            // Ingnora se maiuscolo o minuscolo
            return String.Compare(this.Name, field.Name, true);
        }
        #endregion
    }
}
