/*
 * An IN test on one column, against either a subquery or a literal list of values. Each
 * constructor sets one of the two from its argument and sets the other to null, so a reader can
 * tell the form by which accessor is non-null. The base FieldClause keeps the table and field.
 */
namespace BelriVel.Framework.SqlDom {
    using System;

    /// <summary>
    /// Clause for the in [select statement] condition.
    /// </summary>
    [Serializable]
    public class InClause : FieldClause {
        #region Member variables.....

        /// <summary>
        /// SelectStatement to checks for valuse into.
        /// </summary>
        private SelectStatement selectStatementInstance;

        /// <summary>
        /// Values for the literal form, stored by reference; null in the subquery form.
        /// </summary>
        private object[] valuesInstance;

        #endregion ...member variables

        #region Constructors.....

        /// <summary>
        /// Prevent using the default constructor.
        /// </summary>
        private InClause() { }

        public InClause(string table, string field, SelectStatement selectStatement) : base(table, field) {
            this.selectStatementInstance = selectStatement;
            this.valuesInstance = null;
        }

        /// <summary>
        /// Passes a null alias, so the base resolves the table from the element.
        /// </summary>
        public InClause(Descriptors.IBaseElementDescriptor element, Descriptors.IBaseField field, SelectStatement selectStatement) 
            : this(element, null, field, selectStatement) {
        }

        public InClause(Descriptors.IBaseElementDescriptor element, string elementAlias, Descriptors.IBaseField field, SelectStatement selectStatement) : base(element, elementAlias, field) {
            this.selectStatementInstance = selectStatement;
            this.valuesInstance = null;
        }
        /// <summary>
        /// Literal form. The array is kept as passed, so an empty array stays an empty array.
        /// </summary>
        public InClause(string table, string field, object[] values) : base(table, field) {
            this.selectStatementInstance = null;
            this.valuesInstance = values;
        }

        /// <summary>
        /// Passes a null alias, so the table comes from the element descriptor.
        /// </summary>
        public InClause(Descriptors.IBaseElementDescriptor element, Descriptors.IBaseField field, object[] values) 
            : this(element, null, field, values) {
        }

        public InClause(Descriptors.IBaseElementDescriptor element, string elementAlias, Descriptors.IBaseField field, object[] values) : base(element, elementAlias, field) {
            this.selectStatementInstance = null;
            this.valuesInstance = values;
        }
        #endregion ...constructors

        #region Accessors.....

        public SelectStatement SelectStatement {
            get { return selectStatementInstance; }
        }
        /// <summary>
        /// Null whenever the constructor set a SelectStatement instead.
        /// </summary>
        public object[] Values {
            get { return valuesInstance; }
        }
        #endregion ...accessors
    }
}
