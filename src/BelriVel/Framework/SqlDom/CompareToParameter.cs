/*
 * A comparison of a left-hand column against a named parameter. The base CompareClause holds the
 * column and operator, and this class keeps only the parameter name, exactly as passed, with
 * nothing added to it.
 */
namespace BelriVel.Framework.SqlDom {
    using System;

    [Serializable]
    public class CompareToParameter : CompareClause {
        #region Member variables.....

        private string parameterNameInstance;

        #endregion ...member variables

        #region Constructors.....

        /// <summary>
        /// Prevent using the default constructor.
        /// </summary>
        private CompareToParameter() {
        }

        /// <summary>
        /// String form: the table and field names pass straight to the base.
        /// </summary>
        public CompareToParameter(string leftTable, string leftField, CompareOperators compareOperator, string parameterName)
            : base(leftTable, leftField, compareOperator) {
            this.parameterNameInstance = parameterName;
        }

        /// <summary>
        /// Chains to the alias overload with a null alias, so the base takes the table name from
        /// the element descriptor.
        /// </summary>
        public CompareToParameter(Descriptors.IBaseElementDescriptor leftElement, Descriptors.IBaseField leftField, CompareOperators compareOperator, string parameterName)
            : this(leftElement, null, leftField, compareOperator, parameterName) {
            this.parameterNameInstance = parameterName;
        }

        public CompareToParameter(Descriptors.IBaseElementDescriptor leftElement, string leftElementAlias, Descriptors.IBaseField leftField, CompareOperators compareOperator, string parameterName)
            : base(leftElement, leftElementAlias, leftField, compareOperator) {
            this.parameterNameInstance = parameterName;
        }

        #endregion ...constructors

        #region Accessors.....

        /// <summary>
        /// The name as it was given to the constructor.
        /// </summary>
        public string ParameterName {
            get { return parameterNameInstance; }
        }

        #endregion ...accessors
    }
}
