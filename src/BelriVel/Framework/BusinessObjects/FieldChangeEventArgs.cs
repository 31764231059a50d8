using System;
using BelriVel.Framework.DataProvider;

namespace BelriVel.Framework.BusinessObjects
{
    /// <summary>
    /// Arguments class for FieldChanging and FieldChangete event
    /// </summary>
    public sealed class FieldChangeEventArgs : EventArgs
    {
        /// <summary>
        /// Name of field changed
        /// </summary>
        private readonly string fieldName;

        /// <summary>
        /// The row interessated
        /// </summary>
        private readonly AlrilixDataRow row;

        /// <summary>
        /// The table name
        /// </summary>
        private readonly string tableName;

        /// <summary>
        /// Default constructor
        /// </summary>
        public FieldChangeEventArgs(string tableName, AlrilixDataRow row, String fieldName)
        {
            // Values are stored as given and the class is sealed with readonly fields, so every
            // handler of the same event sees the same table, row and field name.
            this.tableName = tableName;
            this.row = row;
            this.fieldName = fieldName;
        }

        /// <summary>
        /// Get the property that contain the name of the table interessated
        /// </summary>
        public string TableName { get { return tableName; } }

        /// <summary>
        /// Get the property that contain the row interessated
        /// </summary>
        public AlrilixDataRow Row { get { return row; } }

        /// <summary>
        /// Get the property that contain the field name interessated
        /// </summary>
        public string FieldName { get { return fieldName; } }
    }
}
