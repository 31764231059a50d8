/*
 * A select-list entry that names one column by table and field. The output alias is kept by the
 * base SelectListElement.
 */
namespace BelriVel.Framework.SqlDom {
    using System;

    [Serializable]
    public class FieldSelectListElement : SelectListElement {
        #region Member variables.....

        private readonly string tableInstance;
        private readonly string fieldInstance;

        #endregion ...member variables

        #region Constructors.....

        /// <summary>
        /// For derived classes; the table and field stay null.
        /// </summary>
        protected FieldSelectListElement() {
        }

        public FieldSelectListElement(string table, string field, string alias)
            : base(alias) {
            this.tableInstance = table;
            this.fieldInstance = field;
        }
        #endregion ...constructors

        #region Accessors.....

        /// <summary>
        /// Internal, so only code inside the assembly can read these names.
        /// </summary>
        internal string Table {
            get { return tableInstance; }
        }

        internal string Field {
            get { return fieldInstance; }
        }

        #endregion ...accessors
    }
}
