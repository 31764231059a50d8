namespace BelriVel.Framework.SqlDom {
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// List of the elements of the select clause.
    /// </summary>
    [Serializable]
    public class SelectList {
        #region Member variables.....

        private readonly List<GenericSelectListElement> elementsInstance;

        #endregion ...member variables

        #region Constructors.....

        public SelectList() {
            this.elementsInstance = new List<GenericSelectListElement>();
        }

        #endregion ...constructors

        #region Accessors.....

        internal List<GenericSelectListElement> Elements {
            get { return elementsInstance; }
        }

        #endregion ...accessors

        #region Methods.....

        public virtual void Clear() {
            elementsInstance.Clear();
        }

        public void AddElement(GenericSelectListElement element) {
            elementsInstance.Add(element);
        }

        public virtual void AddField(string table, string field, string alias) {
            elementsInstance.Add(new FieldSelectListElement(table, field, alias));
        }

        public void AddField(string table, string field) {
            this.AddField(table, field, null);
        }

        public void AddField(string field) {
            this.AddField(null, field, null);
        }

        /// <summary>
        /// Adds all the fields of the table (table.*).
        /// </summary>
        public void AddAllField(string table) {
            elementsInstance.Add(new FieldSelectListElement(table, null, null));
        }

        public void AddValue(object value, string alias) {
            elementsInstance.Add(new ValueSelectListElement(value, alias));
        }

        public void AddValue(object value) {
            this.AddValue(value, null);
        }

        /// <summary>
        /// Aggregate function over an element of the select list (null element: COUNT(*)).
        /// </summary>
        public void AddFunction(FunctionTypes functionType, SelectListElement selectListElement, string alias) {
            elementsInstance.Add(new FunctionSelectListElement(functionType, selectListElement, alias));
        }

        public void AddFunction(FunctionTypes functionType, string table, string field, string alias) {
            this.AddFunction(functionType, field == null ? null : new FieldSelectListElement(table, field, null), alias);
        }

        /// <summary>
        /// COUNT(*) with no alias (read by position).
        /// </summary>
        public void AddCount() {
            this.AddCount((string)null);
        }

        /// <summary>
        /// COUNT(*) with the given alias.
        /// </summary>
        public void AddCount(string alias) {
            this.AddFunction(FunctionTypes.Count, (SelectListElement)null, alias);
        }

        public void AddCount(string table, string field) {
            this.AddFunction(FunctionTypes.Count, table, field, null);
        }

        public void AddCount(string table, string field, string alias) {
            this.AddFunction(FunctionTypes.Count, table, field, alias);
        }

        public void AddCount(SelectListElement selectListElement, string alias) {
            this.AddFunction(FunctionTypes.Count, selectListElement, alias);
        }

        public void AddSum(string table, string field) {
            this.AddFunction(FunctionTypes.Sum, table, field, null);
        }

        public void AddSum(string table, string field, string alias) {
            this.AddFunction(FunctionTypes.Sum, table, field, alias);
        }

        public void AddSum(SelectListElement selectListElement, string alias) {
            this.AddFunction(FunctionTypes.Sum, selectListElement, alias);
        }

        public void AddMax(string table, string field) {
            this.AddFunction(FunctionTypes.Max, table, field, null);
        }

        public void AddMax(string table, string field, string alias) {
            this.AddFunction(FunctionTypes.Max, table, field, alias);
        }

        public void AddMax(SelectListElement selectListElement, string alias) {
            this.AddFunction(FunctionTypes.Max, selectListElement, alias);
        }

        public void AddMin(string table, string field) {
            this.AddFunction(FunctionTypes.Min, table, field, null);
        }

        public void AddMin(string table, string field, string alias) {
            this.AddFunction(FunctionTypes.Min, table, field, alias);
        }

        public void AddMin(SelectListElement selectListElement, string alias) {
            this.AddFunction(FunctionTypes.Min, selectListElement, alias);
        }

        public void AddAvg(string table, string field) {
            this.AddFunction(FunctionTypes.Avg, table, field, null);
        }

        public void AddAvg(string table, string field, string alias) {
            this.AddFunction(FunctionTypes.Avg, table, field, alias);
        }

        public void AddAvg(SelectListElement selectListElement, string alias) {
            this.AddFunction(FunctionTypes.Avg, selectListElement, alias);
        }

        /// <summary>
        /// ISNULL(element, defaultValue) (NVL on Oracle).
        /// </summary>
        public void AddIsNull(SelectListElement selectListElement, object defaultValue, string alias) {
            elementsInstance.Add(new IsNullSelectListElement(selectListElement, defaultValue, alias));
        }

        public void AddIsNull(string table, string field, object defaultValue, string alias) {
            this.AddIsNull(new FieldSelectListElement(table, field, null), defaultValue, alias);
        }

        public void AddIsNull(string table, string field, object defaultValue) {
            this.AddIsNull(table, field, defaultValue, null);
        }

        public void AddNestedSelect(SelectStatement nestedSelect, string alias) {
            elementsInstance.Add(new NestedSelectListElement(nestedSelect, alias));
        }

        public void AddUnChecked(string text, string alias) {
            elementsInstance.Add(new UnCheckedSelectListElement(text, alias));
        }

        public void AddUnChecked(string text) {
            this.AddUnChecked(text, null);
        }

        #endregion ...methods
    }

    /// <summary>
    /// Select list that keeps the type of each field, to convert the read values.
    /// </summary>
    [Serializable]
    public class SelectTypedList : SelectList, System.Collections.IEnumerable {
        private readonly FieldTypeDictionary fieldTypesInstance = new FieldTypeDictionary();

        internal FieldTypeDictionary FieldTypes {
            get { return fieldTypesInstance; }
        }

        public void AddField(string table, string field, string alias, Type fieldType) {
            base.AddField(table, field, alias);
            this.AddFieldToTypeDictionary(new FieldSelectListTypedElement(table, field, alias, fieldType));
        }

        /// <summary>
        /// Records the type of a field of the select list (by alias, or by name when it has no alias).
        /// </summary>
        protected internal void AddFieldToTypeDictionary(FieldSelectListTypedElement element) {
            fieldTypesInstance.Add(element.Alias ?? element.Field, element);
        }

        public override void Clear() {
            base.Clear();
            fieldTypesInstance.Clear();
        }

        public System.Collections.IEnumerator GetEnumerator() {
            return fieldTypesInstance.GetEnumerator();
        }
    }
}
