namespace BelriVel.Framework.SqlObjectModel
{
    using System;
    using System.Text;

    using BelriVel.Framework.Configuration;

    /// <summary>
    /// A named, typed placeholder. The SQL text carries DBParameterName, and the value is bound
    /// separately when the command is built.
    /// </summary>
    public class QualifiedParameter : ISqlSyntaxItem
    {
        private string name;

        private System.Type type;

        private object parameterValue;

        /// <summary>
        /// Gets the name of the parameter.
        /// </summary>
        /// <value>The name of the parameter.</value>
        public string ParameterName
        {
            get
            {
                return this.name;
            }
        }

        /// <summary>
        /// Gets or sets the name of the DB parameter.
        /// </summary>
        /// <value>The name of the DB parameter.</value>
        internal string DBParameterName
        {
            // The base constructor never sets this; OracleQualifiedParameter sets it to the marker
            // followed by the name.
            get;
            set;
        }

        /// <summary>
        /// Gets the type of the parameter.
        /// </summary>
        /// <value>The type of the parameter.</value>
        public System.Type ParameterType
        {
            get
            {
                return type;
            }
        }

        /// <summary>
        /// Gets or sets the value.
        /// </summary>
        /// <value>The value.</value>
        public object Value
        {
            get
            {
                return parameterValue;
            }
            set
            {
                parameterValue = value;
            }
        }

        public string CharHeaderName
        {
            get
            {
                return this.charHeaderName;
            }
        }

        /// <summary>
        /// BuildCommand takes the first character of this as the marker that precedes each
        /// parameter name in OleDb command text.
        /// </summary>
        protected string charHeaderName = string.Empty;

        /// <summary>
        /// Initializes a new instance of the <see cref="QualifiedParameter"/> class.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="type">The type.</param>
        /// <param name="value">The value.</param>
        public QualifiedParameter(string name, System.Type type, object value = null)
        {
            this.name = name;
            this.type = type;
            this.name = name;
            this.parameterValue = value;
        }

        /// <summary>
        /// Converts to sql.
        /// </summary>
        /// <param name="sqlTextStatement">The SQL text statement.</param>
        public StringBuilder ToSql(StringBuilder sqlTextStatement)
        {
            // Writes the placeholder name only; the value never enters the SQL text.
            sqlTextStatement.Append(this.DBParameterName);

            return sqlTextStatement;
        }
    }

    /// <summary>
    /// Enables the nullability of parameters for use in Oracle databases
    /// </summary>
    public class OracleQualifiedParameter : QualifiedParameter
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="OracleQualifiedParameter"/> class.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="type">The type.</param>
        /// <param name="value">The value.</param>
        public OracleQualifiedParameter(string name, System.Type type, object value = null)
            : base(name, type, value)
        {
            // A parameter named "id" is written as "&id". The "&" marker lets the OleDb path find
            // it and replace it with "?".
            this.DBParameterName = "&" + name;
            this.charHeaderName = "&";
        }
    }
}
