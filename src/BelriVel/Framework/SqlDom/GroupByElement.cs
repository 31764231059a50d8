namespace BelriVel.Framework.SqlDom {
    using System;

    /// <summary>
    /// Element of the GroupByList: it includes TableName and FieldName.
    /// </summary>
    [Serializable]
    public class GroupByElement {
        #region Member variables.....

        /// <summary>
        /// Name of the table.
        /// </summary>
        private readonly string tableInstance;
        /// <summary>
        /// Name of the field.
        /// </summary>
        private readonly string fieldInstance;

        #endregion ...member variables

        #region Constructors.....

        /// <summary>
        /// Table may be null when only a field is given; both are stored as passed.
        /// </summary>
        public GroupByElement(string table, string field) {
            this.tableInstance = table;
            this.fieldInstance = field;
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
