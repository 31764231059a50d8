using System;

using BelriVel.Framework.DataProvider;

namespace BelriVel.Framework.BusinessObjects
{
    /// <summary>
    /// Arguments class for DataError event.
    /// </summary>
    public sealed class DataErrorEventArgs : EventArgs
    {
        /// <summary>
        /// Name of class who send this event
        /// </summary>
        private readonly string className;

        /// <summary>
        /// Exception that throw
        /// </summary>
        private readonly Exception exception;

        /// <summary>
        /// Name of field interessated
        /// </summary>
        private readonly string fieldName;

        /// <summary>
        /// Name of method interessated
        /// </summary>
        private readonly string methodName;

        /// <summary>
        /// Row interessated
        /// </summary>
        private readonly AlrilixDataRow row;

        /// <summary>
        /// Name of table interessated
        /// </summary>
        private readonly string tableName;

        /// <summary>
        /// Identify if exceptions will be rethrown
        /// </summary>
        private bool throwException = true;

        /// <summary>
        /// Default construcotr
        /// </summary>
        /// <param name="className">Class where exception was generate</param>
        /// <param name="methodName">Method where exception was generate</param>
        /// <param name="exception">Contains the genarate event error</param>
        /// <param name="tableName">Involved tablename for exception</param>
        /// <param name="row">Invoaled row catched after first layer exception evaluation</param>
        /// <param name="fieldName">Involved field after second layer exception evaluation</param>
        public DataErrorEventArgs(string className, string methodName, Exception exception, string tableName, AlrilixDataRow row, string fieldName)
        {
            // Every value is stored as given, with no validation. Row and fieldName depend on how
            // far the error was traced, so a handler checks them for null before use.
            this.className = className;
            this.methodName = methodName;
            this.exception = exception;
            this.tableName = tableName;
            this.row = row;
            this.fieldName = fieldName;
        }

        /// <summary>
        /// Get the property that contain the Class where exception is generate
        /// </summary>
        public string ClassName
        { get { return className; } }

        /// <summary>
        /// Get the property that contain the Method where exception is generate
        /// </summary>
        public string MethodName
        { get { return methodName; } }

        /// <summary>
        /// Get the property that contain the exception was generate
        /// </summary>
        public Exception Exception
        { get { return exception; } }

        /// <summary>
        /// Get the property that contain the table name in instance
        /// </summary>
        public string TableName
        { get { return tableName; } }

        /// <summary>
        /// Get the property that contain the row interessated
        /// </summary>
        public AlrilixDataRow Row
        { get { return row; } }

        /// <summary>
        /// Get the property that contain the field name interessated
        /// </summary>
        public string FieldName
        { get { return fieldName; } }

        /// <summary>
        /// Setting the property with Exception to be rethrown
        /// </summary>
        public bool ThrowException
        {
            // This starts as true, so the exception counts as rethrown unless a handler sets it to
            // false. The value is read only after the handlers run, so the last handler to write
            // it decides.
            get { return throwException; }
            set { throwException = value; }
        }
    }
}
