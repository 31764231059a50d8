/*
 * Defines two element types. UpdateListElement holds only a field name and is also the base of
 * InsertListElement. FieldListElement adds a source table and field, read through FromSelectTable
 * and FromSelectField. UpdateListElement has only protected constructors, so it is built through
 * derived classes.
 */
namespace BelriVel.Framework.SqlDom {
    using System;

    /// <summary>
    /// Element of the FieldList: it includes TableName and FieldName.
    /// </summary>
    [Serializable]
    public class UpdateListElement {
        #region Member variables.....

        /// <summary>
        /// Name of the field.
        /// </summary>
        private readonly string fieldInstance;

        #endregion ...member variables

        #region Constructors.....

        /// <summary>
        /// Leaves the field null.
        /// </summary>
        protected UpdateListElement() {}

        /// <summary>
        /// The name is stored as given, with no check.
        /// </summary>
        protected UpdateListElement(string field) {
            this.fieldInstance = field;
        }

        #endregion ...constructors

        #region Accessors.....

        public string Field {
            get { return fieldInstance; }
        }

        #endregion ...accessors
    }

    [Serializable]
    public class FieldListElement : UpdateListElement {
        #region Member variables.....

        private readonly string fromSelectTableInstance;
        private readonly string fromSelectFieldInstance;

        #endregion ...member variables

        #region Constructors.....

        /// <summary>
        /// The field goes to the base; the source table and field are kept as given.
        /// </summary>
        public FieldListElement(string field, string fromSelectTable, string fromSelectField)
            : base(field) {
            this.fromSelectTableInstance = fromSelectTable;
            this.fromSelectFieldInstance = fromSelectField;
        }

        #endregion ...constructors

        #region Accessors.....

        public string FromSelectTable {
            get { return fromSelectTableInstance; }
        }

        public string FromSelectField {
            get { return fromSelectFieldInstance; }
        }

        #endregion ...accessors
    }
}
