namespace BelriVel.Framework.SqlDom {
    using System;

    /// <summary>
    /// Constant value in the select list.
    /// </summary>
    [Serializable]
    public class ValueSelectListElement : SelectListElement {
        private readonly object valueInstance;

        public ValueSelectListElement(object value, string alias) : base(alias) {
            this.valueInstance = value;
        }

        internal object Value {
            get { return valueInstance; }
        }
    }

    /// <summary>
    /// ISNULL(element, default) in the select list.
    /// </summary>
    [Serializable]
    public class IsNullSelectListElement : SelectListElement {
        private readonly SelectListElement selectListElementInstance;
        private readonly object defaultValueInstance;

        public IsNullSelectListElement(SelectListElement selectListElement, object defaultValue, string alias) : base(alias) {
            this.selectListElementInstance = selectListElement;
            this.defaultValueInstance = defaultValue;
        }

        internal SelectListElement SelectListElement {
            get { return selectListElementInstance; }
        }

        internal object DefaulValue {
            get { return defaultValueInstance; }
        }
    }

    /// <summary>
    /// Nested select (subquery) in the select list.
    /// </summary>
    [Serializable]
    public class NestedSelectListElement : SelectListElement {
        private readonly SelectStatement nestedSelectInstance;

        public NestedSelectListElement(SelectStatement nestedSelect, string alias) : base(alias) {
            this.nestedSelectInstance = nestedSelect;
        }

        internal SelectStatement NestedSelect {
            get { return nestedSelectInstance; }
        }
    }

    /// <summary>
    /// Select list element written as plain sql text, not checked.
    /// </summary>
    [Serializable]
    public class UnCheckedSelectListElement : GenericSelectListElement {
        private readonly string textInstance;
        private readonly string aliasInstance;

        public UnCheckedSelectListElement(string text, string alias) {
            this.textInstance = text;
            this.aliasInstance = alias;
        }

        internal string Text {
            get { return textInstance; }
        }

        internal string Alias {
            get { return aliasInstance; }
        }
    }

    /// <summary>
    /// Field of the select list that knows the type of its values.
    /// </summary>
    [Serializable]
    public class FieldSelectListTypedElement {
        private readonly string tableInstance;
        private readonly string fieldInstance;
        private readonly string aliasInstance;
        private readonly Type elementTypeInstance;

        public FieldSelectListTypedElement(string table, string field, string alias, Type elementType) {
            this.tableInstance = table;
            this.fieldInstance = field;
            this.aliasInstance = alias;
            this.elementTypeInstance = elementType;
        }

        public string Table {
            get { return tableInstance; }
        }

        public string Field {
            get { return fieldInstance; }
        }

        public string Alias {
            get { return aliasInstance; }
        }

        public Type ElementType {
            get { return elementTypeInstance; }
        }
    }
}
