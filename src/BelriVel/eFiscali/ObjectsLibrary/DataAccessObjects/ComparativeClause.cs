/*
 * Holds one immutable comparison: a field name, an operator and a value, all fixed at
 * construction. The two-argument constructor defaults the operator to Equal. SelectionClause pairs
 * an instance with a logical operator.
 */
using BelriVel.Framework.SqlDom;

namespace BelriVel.eFiscali.ObjectsLibrary.DataAccessObjects
{
    public abstract class ComparativeClause
    {
        #region Member variables
        private string fieldName;
        private CompareOperators compareOperator;
        private object value;
        #endregion

        #region Poperties
        public string FieldName
        {
            get { return fieldName; }
        }
        #endregion
        #region Constructors

        public ComparativeClause(string fieldName, CompareOperators compareOperator, object value)
        {
            this.fieldName = fieldName;
            this.compareOperator = compareOperator;
            this.value = value;
        }

        /// <summary>
        /// For example, ("Code", x) is the same as ("Code", CompareOperators.Equal, x).
        /// </summary>
        public ComparativeClause(string fieldName, object value)
            : this(fieldName, CompareOperators.Equal, value)
        { }
        #endregion

        public CompareOperators CompareOperator
        {
            get { return compareOperator; }
        }

        public object Value
        {
            get { return value; }
        }


    }
}
