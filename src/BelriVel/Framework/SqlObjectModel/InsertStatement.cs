/*
 * Builds a single-row INSERT statement from pairs of column and parameter, renders it as SQL text
 * and runs it through the inherited execute helper. Every AddColumn overload ends by appending
 * exactly one column and one parameter, so the two lists stay the same length and are matched by
 * position when ToSql writes the column list and the VALUES list. Overloads taking a Type create
 * the parameter through the base class and return it to the caller. String-based overloads resolve
 * the column against the statement's default table.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using BelriVel.Framework.Connections;

namespace BelriVel.Framework.SqlObjectModel
{
    public class InsertStatement : SqlStatement, ISqlSyntaxItem
    {
        #region Member Variables

        /// <summary>
        /// Kept parallel with values: entry i of each list forms one column/value pair in the
        /// rendered statement.
        /// </summary>
        List<QualifiedColumnName> columns = new List<QualifiedColumnName>();
        List<QualifiedParameter> values = new List<QualifiedParameter>();

        #endregion //Member Variables


        #region Constructors
        internal InsertStatement(QualifiedSchemaName schema, QualifiedTableName table)
            : base(schema, table)
        {
        }

        #endregion //Constructors

        /// <summary>
        /// Returns the live list, so parameters added after this call still appear when the
        /// enumeration is walked.
        /// </summary>
        public IEnumerable<QualifiedParameter> Parameters
        {// Calling code doesn't care that this is a list.  Provide an enumeration and an expansion path in the future, should we need it.
            get
            {
                return values;
            }
        }

        #region Add column definitions

        public void AddColumn(QualifiedColumnName column, QualifiedParameter value)
        {
            ArgumentNullCheck(column, "column", "AddColumn");
            ArgumentNullCheck(value, "value", "AddColumn");

            columns.Add(column);
            values.Add(value);
        }

        public QualifiedParameter AddColumn(QualifiedColumnName column, Type dataType, object value, string parameterName = null)
        {
            ArgumentNullCheck(dataType, "dataType", "AddColumn");

            #region Determine a parameter name

            // Use column names whenever possible.
            if (parameterName == null)
            {
                // Example: a column named Price with no parameterName gives a parameter named
                // Price; two columns sharing a name get the same parameter name unless one is
                // passed explicitly.
                parameterName = column.ColumnName;
            }

            #endregion //Determine a parameter name

            // Use the same connection as the query.
            QualifiedParameter parameter = CreateParameter(parameterName, dataType, value);

            AddColumn(column, parameter);
            return parameter;
        }

        public void AddColumn(string tableName, string columName, QualifiedParameter value)
        {
            ArgumentNullCheck(tableName, "tableName", "AddColumn");
            ArgumentNullCheck(columName, "columName", "AddColumn");
            ArgumentNullCheck(value, "value", "AddColumn");

            // The named table must be the statement's default table.
            QualifiedTableName dbObject = base.CreateQualifiedTable(tableName, null);
            // QualifiedTableName equality requires schema, table name and alias to all match the
            // default table.
            if (defaultTable != dbObject)
            {
                // Message arguments are the statement kind, the default table's name and the
                // requested table's name.
                throw new Exceptions.BaseException(Messages.SystemErrors.SqldomTableAlreadyDefined, new string[] { "INSERT", defaultTable.TableName, dbObject.TableName });
            }

            QualifiedColumnName columnName = base.CreateQualifiedColumn(dbObject, columName, null);

            columns.Add(columnName);
            values.Add(value);
        }

        public QualifiedParameter AddColumn(string tableName, string columName, Type dataType, object value, string parameterName = null)
        {
            ArgumentNullCheck(dataType, "dataType", "AddColumn");

            #region Determine a parameter name

            // Use column names whenever possible.
            if (parameterName == null)
            {
                parameterName = columName;
            }

            #endregion //Determine a parameter name


            // Use the same connection as the query.
            QualifiedParameter parameter = CreateParameter(parameterName, dataType, value);

            AddColumn(tableName, columName, parameter);
            return parameter;
        }

        public void AddColumn(string columName, QualifiedParameter value)
        {
            ArgumentNullCheck(columName, "columName", "AddColumn");
            ArgumentNullCheck(value, "value", "AddColumn");

            // Binding to the default table directly means no table check is needed here.
            QualifiedColumnName columnName = base.CreateQualifiedColumn(base.defaultTable, columName, null);

            columns.Add(columnName);
            values.Add(value);
        }

        public QualifiedParameter AddColumn(string columName, Type dataType, object value, string parameterName = null)
        {
            ArgumentNullCheck(dataType, "dataType", "AddColumn");

            #region Determine a parameter name

            // Use column names whenever possible.
            if (parameterName == null)
            {
                parameterName = columName;
            }

            #endregion //Determine a parameter name

            // Use the same connection as the query.
            QualifiedParameter parameter = CreateParameter(parameterName, dataType, value);
            AddColumn(columName, parameter);

            return parameter;
        }

        #endregion //Add column definitions
        /// <summary>
        /// Throws ArgumentNullException carrying the argument's name, with the calling method's
        /// name as the message.
        /// </summary>
        private static void ArgumentNullCheck(object argument, string argumentName = "", string message = "")
        {
            if (argument == null)
            {
                throw new ArgumentNullException(argumentName, message);
            }
        }

        #region ISqlSyntax Interface
        public virtual StringBuilder ToSql(StringBuilder sqlTextStatement)
        {
            sqlTextStatement.Append("INSERT INTO ");
            defaultTable.ToSqlUsing(sqlTextStatement);
            sqlTextStatement.Append("(");

            bool isFirstTime = true;
            // Example: columns Name and Price on a table with no aliases give INSERT INTO
            // schema.table(schema.table.Name,schema.table.Price) VALUES ( then each parameter's
            // own SQL, comma separated, then ). With no columns added, both parentheses are
            // written empty.
            foreach (var it in columns)
            {
                // Comma delimiter between clause syntax.
                if (isFirstTime)
                    isFirstTime = false;
                else
                    sqlTextStatement.Append(",");

                it.ToSqlUsing(sqlTextStatement);
            }// End foreach

            sqlTextStatement.Append(") VALUES (");

            isFirstTime = true;
            foreach (var it in values)
            {
                if (isFirstTime)
                    isFirstTime = false;
                else
                    sqlTextStatement.Append(",");

                // Values are written in the same order as the columns above, which is what pairs
                // each parameter with its column.
                it.ToSql(sqlTextStatement);
            }

            sqlTextStatement.Append(")");
            return sqlTextStatement;
        }

        public override string ToString()
        {
            StringBuilder sqlTextStatement = new StringBuilder(1024);

            ToSql(sqlTextStatement);

            return sqlTextStatement.ToString();
        }
        #endregion //ISqlSyntax Interface

        #region ISqlStatement Interface
        /// <summary>
        /// Renders the statement with ToString and passes that text and the connection manager to
        /// the base ExecuteNoQuery, returning its integer result unchanged.
        /// </summary>
        public virtual int Execute(ApplicationConnectionTransactionManager connectionManager)
        {
            int ret = ExecuteNoQuery(connectionManager, this.ToString());
            return ret;
        }
        #endregion //ISqlStatement Interface
    }
}
