/*
 * Describes one section column by name, .NET type and an optional default value, with read-only
 * properties; Section takes it to add columns and builds it in GetColumns.
 */
using System;

namespace BelriVel.ReportingServices.DataSources
{
    public class Column
    {
        #region Private fields
        private string name;
        private Type type;
        private object defaultValue;
        #endregion

        #region Constructors
        /// <summary>
        /// Leaves DefaultValue null.
        /// </summary>
        public Column(string name, Type type)
        {
            this.name = name;
            this.type = type;
        }

        public Column(string name, Type type, object defaultValue)
        {
            this.name = name;
            this.type = type;
            this.defaultValue = defaultValue;
        }
        #endregion

        #region Public properties
        public string Name
        {
            get { return name; }
        }

        public Type Type
        {
            get { return type; }
        }

        /// <summary>
        /// Section.AddColumn(Column) uses only Name and Type; GetColumns fills this from
        /// DataColumn.DefaultValue, which is DBNull.Value when unset.
        /// </summary>
        public object DefaultValue
        {
            get { return defaultValue; }
        }
        #endregion
    }
}
