/*
 * Holds a mutable name, type and value for one report parameter. All three properties are
 * settable, and Value is stored as given without being checked against Type.
 */
using System;

namespace BelriVel.ReportingServices.DataSources
{
    public class Parameter
    {
        #region Private fields
        private string name;
        private Type type;
        private object value;
        #endregion

        #region Constructors
        /// <summary>
        /// Leaves Name, Type and Value null so they can be set through the properties afterwards.
        /// </summary>
        public Parameter(){}

        public Parameter(string name, Type type, object value)
        {
            this.name = name;
            this.type = type;
            this.value = value;
        }
        #endregion

        #region Public properties
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public Type Type
        {
            get { return type; }
            set { type = value; }
        }

        public object Value
        {
            get { return value; }
            set { this.value = value; }
        }
        #endregion
    }
}
