using System;
using BelriVel.Framework.BaseTypes;

namespace BelriVel.Framework.QueryBuilder
{
    /// <summary>
    /// Permet de k'encapsuler n'importe quelle valeur, qu'elle soit fixe ou paramétrable.
    /// </summary>
    [Serializable]
    public class ClauseElementValue : ICloneable
    {
        /// <summary>Behaviour identifier for parameters.</summary>
        public const string PARAMETER_TAG = "?-";

        /// <summary>Behaviour identifier for value.</summary>
        public const string VALUE_TAG = "!-";

        /// <summary>Is it a value (false) or a parameter (true).</summary>
        private bool isParameter;

        /// <summary>Value.</summary>
        private object value;

        /// <summary>Type of the field value.</summary>
        private AlrilixDbTypes type = AlrilixDbTypes.String;

        /// <summary>
        /// Permet d'initier un élément avec une valeur.
        /// </summary>
        /// <param name="type">Type de la valeur.</param>
        /// <param name="isParameter">true si c'est un paramètre</param>
        /// <param name="value">Valeur à enapsuler</param>
        public ClauseElementValue(AlrilixDbTypes type, bool isParameter, object value)
        {
            this.type = type;
            this.isParameter = isParameter;
            this.value = value;
        }

        /// <summary>
        /// Permet d'initier un élément sans valeur.
        /// </summary>
        public ClauseElementValue(AlrilixDbTypes type, bool isParameter)
            : this(type, isParameter, null)
        {
        }

        /// <summary>
        /// Permet d'initier un élément valeur sans valeur.
        /// </summary>
        public ClauseElementValue(AlrilixDbTypes type)
            : this(type, false, null)
        {
        }


        /// <summary>Type de la valeur.</summary>
        public AlrilixDbTypes Type
        {
            get { return type; }
            internal set { type = value; }
        }

        /// <summary>Obtient ou passe la valeur.</summary>
        public object Value
        {
            get { return this.value; }
            set { this.value = value; }
        }

        /// <summary>Obtient ou passe un booléen indiquant si l'élément est 
        /// un paramètre ou une valeur</summary>
        public bool IsParameter
        {
            get { return isParameter; }
            set { this.isParameter = value; }
        }

        /// <summary>Obtient un valeur marquant le type de valeur</summary>
        public override string ToString()
        {
            string res = "";
            if (IsParameter)
            {
                res += PARAMETER_TAG;
            }
            else
            {
                res += VALUE_TAG;
            }
            return res;
        }

        #region ICloneable implementation

        /// <summary>Creates a new instance of a clone of this object.</summary>
        /// <returns>A new instance of the clone of this.</returns>
        public object Clone()
        {
            return new ClauseElementValue(type, isParameter, value);
        }

        #endregion
    }
}
