namespace BelriVel.Framework.SqlDom {
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Holds the fields to set in an update statement and their new values.
    /// </summary>
    [Serializable]
    public class UpdateList {
        private readonly List<UpdateListElement> elementsInstance;

        public UpdateList() {
            this.elementsInstance = new List<UpdateListElement>();
        }

        internal List<UpdateListElement> Elements {
            get { return elementsInstance; }
        }

        public void SetValueToField(string field, object value) {
            elementsInstance.Add(new ValueListElement(field, value));
        }

        public void SetParameterToField(string field, string parameter) {
            elementsInstance.Add(new ParameterListElement(field, parameter));
        }

        /// <summary>
        /// field = fromSelectTable.fromSelectField
        /// </summary>
        public void SetFieldFromSelectListToField(string field, string fromSelectTable, string fromSelectField) {
            elementsInstance.Add(new FieldListElement(field, fromSelectTable, fromSelectField));
        }

        public void SetFieldFromSelectListToField(string field, string fromSelectField) {
            this.SetFieldFromSelectListToField(field, null, fromSelectField);
        }

        /// <summary>
        /// field = [fromSelectTable.]fromSelectField (operator) value
        /// </summary>
        public void SetOperationToField(string field, string fromSelectTable, string fromSelectField, MathematicalOperators mathOperator, object value) {
            elementsInstance.Add(new OperatorFieldListElement(field, fromSelectTable, fromSelectField, mathOperator, value));
        }

        public void SetOperationToField(string field, string fromSelectField, MathematicalOperators mathOperator, object value) {
            this.SetOperationToField(field, null, fromSelectField, mathOperator, value);
        }
    }

    /// <summary>
    /// field = value
    /// </summary>
    [Serializable]
    public class ValueListElement : InsertListElement {
        private readonly object valueInstance;

        public ValueListElement(string field, object value) : base(field) {
            this.valueInstance = value;
        }

        public object Value {
            get { return valueInstance; }
        }
    }

    /// <summary>
    /// field = @parameter
    /// </summary>
    [Serializable]
    public class ParameterListElement : InsertListElement {
        private readonly string parameterNameInstance;

        public ParameterListElement(string field, string parameterName) : base(field) {
            this.parameterNameInstance = parameterName;
        }

        public string ParameterName {
            get { return parameterNameInstance; }
        }
    }

    /// <summary>
    /// field = [table.]field (operator) value
    /// </summary>
    [Serializable]
    public class OperatorFieldListElement : UpdateListElement {
        private readonly string fromSelectTableInstance;
        private readonly string fromSelectFieldInstance;
        private readonly MathematicalOperators mathOperatorInstance;
        private readonly object valueInstance;

        public OperatorFieldListElement(string field, string fromSelectTable, string fromSelectField, MathematicalOperators mathOperator, object value)
            : base(field) {
            this.fromSelectTableInstance = fromSelectTable;
            this.fromSelectFieldInstance = fromSelectField;
            this.mathOperatorInstance = mathOperator;
            this.valueInstance = value;
        }

        public string FromSelectTable {
            get { return fromSelectTableInstance; }
        }

        public string FromSelectField {
            get { return fromSelectFieldInstance; }
        }

        public MathematicalOperators MathOperator {
            get { return mathOperatorInstance; }
        }

        public object Value {
            get { return valueInstance; }
        }
    }
}
