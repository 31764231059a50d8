#region Using Directives

using System;
using BelriVel.Framework.Descriptors;

#endregion

namespace BelriVel.Framework.SqlDom
{
    /// <summary>
    /// This class represent a between clause.
    /// Classe che rappresenta un between.
    /// </summary>
    [Serializable]
    public class BetweenClause : FieldClause
    {
        #region Fields

        //Il valore minimo da confrontare con il campo nella clausola where
        private object minValueInstance;

        //Il valore massimo da confrontare con il campo nella clausola where
        private object maxValueInstance;

        #endregion
        
        #region Constructors

        /// <summary>
        /// Not callable from outside, so every other BetweenClause is built with a table and a
        /// field.
        /// </summary>
        private BetweenClause() { }

        /// <summary>Constructor.</summary>
        /// <param name="table">The table name.</param>
        /// <param name="field">The field name.</param>
        /// <param name="minValue">The minimum value of the range.</param>
        /// <param name="maxValue">The maximum value of the range.</param>
        public BetweenClause(string table, string field, object minValue, object maxValue)
            : base(table, field)
        {
            // No ordering check is made: minValue may exceed maxValue, and either may be null.
            // Both are kept as given.
            this.minValueInstance = minValue;
            this.maxValueInstance = maxValue;
        }

        /// <summary>Constructor.</summary>
        /// <param name="element">L'IBaseElementDescriptor.</param>
        /// <param name="field">L'IBaseField.</param>
        /// <param name="minValue">Il valore minimo da confrontare con il campo nella clausola where.</param>
        /// <param name="maxValue">Il valore Massimo da confrontare con il campo nella clausola where.</param>
        public BetweenClause(IBaseElementDescriptor element, IBaseField field, object minValue, object maxValue)
            : this(element, null, field, minValue, maxValue)
        { }

        /// <summary>Constructor.</summary>
        /// <param name="element">L'IBaseElementDescriptor.</param>
        /// <param name="elementAlias">Il nome di alias dell'elemento.</param>
        /// <param name="field">L'IBaseField.</param>
        /// <param name="minValue">Il valore minimo da confrontare con il campo nella clausola where.</param>
        /// <param name="maxValue">Il valore Massimo da confrontare con il campo nella clausola where.</param>
        public BetweenClause(IBaseElementDescriptor element, string elementAlias, IBaseField field, object minValue, object maxValue)
            : base(element, elementAlias, field)
        {
            // The names come from FieldClause. The alias is used as the table when given. With a
            // null element, the field's alias is used as the column instead of its name.
            this.minValueInstance = minValue;
            this.maxValueInstance = maxValue;
        }

        #endregion
        
        #region Properties

        /// <summary>MinValue: Restituisce il valore minimo da confrontare con il campo nella clausola where.</summary>
        public object MinValue
        {
            get
            {
                // Returned as stored, with no conversion to the field's type.
                return this.minValueInstance;
            }
        }

        /// <summary>MaxValue: Restituisce il valore massimo da confrontare con il campo nella clausola where.</summary>
        public object MaxValue
        {
            get
            {
                return this.maxValueInstance;
            }
        }

        #endregion
    }
}
