/*
 * A comparison of a left-hand column against a literal object, held read-only. CompositionClause
 * builds one of these with EqualTo for each field and value pair it chains.
 */
namespace BelriVel.Framework.SqlDom {
    using System;

    [Serializable]
    public class CompareToValueClause : CompareClause {
        #region Member variables.....

        /// <summary>
        /// Any object, null included, is kept by reference as passed. Being readonly, it cannot
        /// point to another object after construction.
        /// </summary>
        private readonly object valueInstance;

        #endregion ...member variables

        #region Constructors.....

        /// <summary>
        /// Prevent using the default constructor.
        /// </summary>
        private CompareToValueClause() {
        }

        public CompareToValueClause(string leftTable, string leftField, CompareOperators compareOperator, object value)
            : base(leftTable, leftField, compareOperator) {
            this.valueInstance = value;
        }

        /// <summary>
        /// Passes a null alias so that the base resolves the table from the element descriptor.
        /// </summary>
        public CompareToValueClause(Descriptors.IBaseElementDescriptor leftElement, Descriptors.IBaseField leftField, CompareOperators compareOperator, object value)
            : this(leftElement, null, leftField, compareOperator, value) {
        }

        public CompareToValueClause(Descriptors.IBaseElementDescriptor leftElement, string leftElementAlias, Descriptors.IBaseField leftField, CompareOperators compareOperator, object value)
            : base(leftElement, leftElementAlias, leftField, compareOperator) {
            this.valueInstance = value;
        }

        #endregion ...constructors

        #region Accessors.....

        public object Value {
            get { return valueInstance; }
        }

        #endregion ...accessors
    }
}
