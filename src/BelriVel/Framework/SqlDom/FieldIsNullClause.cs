/*
 * An IS NULL or IS NOT NULL test on one column. The base IsNullClause keeps the flag, and this
 * class keeps the table and field names, resolved from descriptors at construction when built that
 * way.
 */
namespace BelriVel.Framework.SqlDom {
    using System;

    /// <summary>
    /// Clause for the [NOT] NULL condition.
    /// </summary>
    [Serializable]
    public class FieldIsNullClause : IsNullClause {
        #region Member variables.....

        /// <summary>
        /// Table for the field.
        /// </summary>
        private readonly string tableInstance;
        /// <summary>
        /// Field is null [condition].
        /// </summary>
        private readonly string fieldInstance;

        #endregion ...member variables

        #region Constructors.....

        /// <summary>
        /// Prevent using the default constructor.
        /// </summary>
        private FieldIsNullClause() {
        }

        /// <summary>
        /// Names are stored as given, and the table may be null.
        /// </summary>
        public FieldIsNullClause(string table, string field, bool isNull)
            : base(isNull) {
            this.tableInstance = table;
            this.fieldInstance = field;
        }

        /// <summary>
        /// Passes a null alias, so the table name is taken from the element.
        /// </summary>
        public FieldIsNullClause(Descriptors.IBaseElementDescriptor element, Descriptors.IBaseField field, bool isNull)
            : this(element, null, field, isNull) {
        }

        public FieldIsNullClause(Descriptors.IBaseElementDescriptor element, string elementAlias, Descriptors.IBaseField field, bool isNull)
            : base(isNull) {
            // An alias takes priority over the element name.
            this.tableInstance = elementAlias ?? SqlDomUtilitiesBase.GetElementName(element);
            // GetFieldName is used when an element is given, GetFieldAlias when it is null.
            this.fieldInstance = element != null ? SqlDomUtilitiesBase.GetFieldName(field) : SqlDomUtilitiesBase.GetFieldAlias(field);
        }

        #endregion ...constructors

        #region Accessors.....
        public string Table {
            get { return tableInstance; }
        }

        public string Field {
            get { return fieldInstance; }
        }

        #endregion ...accessors
    }
}
