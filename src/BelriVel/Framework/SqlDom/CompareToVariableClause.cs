/*
 * A comparison of a left-hand column against an EnvironmentGroupVariable. The clause stores the
 * variable object itself and reads nothing from it; the base CompareClause keeps the column and
 * the operator.
 */
namespace BelriVel.Framework.SqlDom {
    using System;

    using Environment;

    [Serializable]
    public class CompareToVariableClause : CompareClause {
        #region Member variables.....

        /// <summary>
        /// Only the constructors assign this field, although it is not marked readonly.
        /// </summary>
        private EnvironmentGroupVariable variable;

        #endregion ...member variables

        #region Constructors.....

        /// <summary>
        /// Prevent using the default constructor.
        /// </summary>
        private CompareToVariableClause() {
        }

        public CompareToVariableClause(string leftTable, string leftField, CompareOperators compareOperator, EnvironmentGroupVariable environmentVariable)
            : base(leftTable, leftField, compareOperator) {
            this.variable = environmentVariable;
        }

        /// <summary>
        /// Passes a null alias, so the table name comes from the element descriptor through the
        /// base.
        /// </summary>
        public CompareToVariableClause(Descriptors.IBaseElementDescriptor leftElement, Descriptors.IBaseField leftField, CompareOperators compareOperator, EnvironmentGroupVariable environmentVariable)
            : this(leftElement, null, leftField, compareOperator, environmentVariable) {
        }

        public CompareToVariableClause(Descriptors.IBaseElementDescriptor leftElement, string leftElementAlias, Descriptors.IBaseField leftField, CompareOperators compareOperator, EnvironmentGroupVariable environmentVariable)
            : base(leftElement, leftElementAlias, leftField, compareOperator) {
            this.variable = environmentVariable;
        }

        #endregion ...constructors

        #region Accessors.....
        /// <summary>
        /// Returns the same variable object that was passed in.
        /// </summary>
        public EnvironmentGroupVariable Variable {
            get { return variable; }
        }
        #endregion ...accessors
    }
}
