namespace BelriVel.Framework.SqlDom {
    using System;
    using BelriVel.Framework.Environment;

    /// <summary>
    /// Clause for the value [NOT] NULL condition.
    /// </summary>
    [Serializable]
    public class ValueIsNullClause : IsNullClause {
        private readonly object valueInstance;

        public ValueIsNullClause(object value, bool isNull) : base(isNull) {
            this.valueInstance = value;
        }

        public object Value {
            get { return valueInstance; }
        }
    }

    /// <summary>
    /// Clause for the parameter [NOT] NULL condition.
    /// </summary>
    [Serializable]
    public class ParameterIsNullClause : IsNullClause {
        private readonly string parameterNameInstance;

        public ParameterIsNullClause(string parameterName, bool isNull) : base(isNull) {
            this.parameterNameInstance = parameterName;
        }

        public string ParameterName {
            get { return parameterNameInstance; }
        }
    }

    /// <summary>
    /// Clause for the environment variable [NOT] NULL condition.
    /// </summary>
    [Serializable]
    public class VariableIsNullClause : IsNullClause {
        private readonly EnvironmentGroupVariable variableInstance;

        public VariableIsNullClause(EnvironmentGroupVariable variable, bool isNull) : base(isNull) {
            this.variableInstance = variable;
        }

        public EnvironmentGroupVariable Variable {
            get { return variableInstance; }
        }
    }

    /// <summary>
    /// Clause written as plain sql text, not checked.
    /// </summary>
    [Serializable]
    public class UnCheckedClause : GenericClause {
        private readonly string clauseInstance;

        public UnCheckedClause(string clause) {
            this.clauseInstance = clause;
        }

        public string Clause {
            get { return clauseInstance; }
        }
    }
}
