/*
 * A comparison whose right-hand side is another column rather than a value. The base CompareClause
 * keeps the left table, field and operator, and this class adds the right table and field as plain
 * strings. The descriptor constructors resolve those strings once, at construction, so later
 * readers see only the resolved names.
 */
namespace BelriVel.Framework.SqlDom {
    using System;

    [Serializable]
    public class CompareToFieldClause : CompareClause {
        #region Member variables.....

        /// <summary>
        /// Right-hand table name or alias. The string constructor stores it as passed, so it may be
        /// null.
        /// </summary>
        private string rightTableInstance;
        private string rightFieldInstance;

        #endregion ...member variables

        #region Constructors.....

        /// <summary>
        /// Prevent using the default constructor.
        /// </summary>
        private CompareToFieldClause() {
        }

        /// <summary>
        /// Stores the right table and field exactly as given, with no lookup.
        /// </summary>
        public CompareToFieldClause(string leftTable, string leftField, CompareOperators compareOperator, string rightTable, string rightField)
            : base(leftTable, leftField, compareOperator) {
            this.rightTableInstance = rightTable;
            this.rightFieldInstance = rightField;
        }

        /// <summary>
        /// Delegates to the alias overload with both aliases null, so both table names come from
        /// the element descriptors.
        /// </summary>
        public CompareToFieldClause(Descriptors.IBaseElementDescriptor leftElement, Descriptors.IBaseField leftField, CompareOperators compareOperator, Descriptors.IBaseElementDescriptor rightElement, Descriptors.IBaseField rightField)
            : this(leftElement, null, leftField, compareOperator, rightElement, null, rightField) {
        }

        public CompareToFieldClause(Descriptors.IBaseElementDescriptor leftElement, string leftElementAlias, Descriptors.IBaseField leftField, CompareOperators compareOperator, Descriptors.IBaseElementDescriptor rightElement, string rightElementAlias, Descriptors.IBaseField rightField)
            : base(leftElement, leftElementAlias, leftField, compareOperator) {
            // A non-null alias wins over the element's name. The field name comes from
            // GetFieldName when an element is given and from GetFieldAlias when the element is
            // null.
            this.rightTableInstance = rightElementAlias ?? SqlDomUtilitiesBase.GetElementName(rightElement);
            this.rightFieldInstance = rightElement != null ? SqlDomUtilitiesBase.GetFieldName(rightField) : SqlDomUtilitiesBase.GetFieldAlias(rightField);
        }

        #endregion ...constructors

        #region Accessors.....

        public string RightTable {
            get { return rightTableInstance; }
        }

        public string RightField {
            get { return rightFieldInstance; }
        }

        #endregion ...accessors
    }
}
