/*
 * Builds an UPDATE against the statement's single default table. Each added column is paired with
 * a parameter that holds its new value, and an optional WHERE condition filters the rows. ToSql
 * emits "UPDATE table SET col = param,..." and adds WHERE only when the condition is not empty;
 * Execute runs that text through the base class's ExecuteNoQuery. The overloads accept a column
 * object, a table and column name, or only a column name, and can create the parameter from a type
 * and a value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using BelriVel.Framework.Connections;
using BelriVel.Framework.Exceptions;
using BelriVel.Framework.Messages;

namespace BelriVel.Framework.SqlObjectModel
{
    public class UpdateStatement : FilteredStatement, ISqlSyntaxItem
    {
        /// <summary>
        /// Created empty in the constructor, so ToSql leaves out WHERE until conditions are added.
        /// </summary>
        private SearchCondition where;
        public SearchCondition Where { get { return where; } }

        /// <summary>
        /// columns and values are parallel lists: entry i of each forms one assignment, so every
        /// add appends to both.
        /// </summary>
        private List<QualifiedColumnName> columns = new List<QualifiedColumnName>();
        private List<QualifiedParameter> values = new List<QualifiedParameter>();

        internal UpdateStatement(QualifiedSchemaName schema, QualifiedTableName table) : base(schema, table)
        {
            where = new SearchCondition(this, string.Empty);
        }

        /// <summary>
        /// Exposes the value parameters in the same order as the assignments.
        /// </summary>
        public IEnumerable<QualifiedParameter> Parameters
        {
            get
            {
                return values;
            }
        }

        /// <summary>
        /// An UPDATE with no columns still renders, as "UPDATE table SET " with nothing after SET,
        /// so callers can check this first.
        /// </summary>
        public bool HasColumns
        {
            get
            {
                return columns.Count != 0;
            }
        }

        public void AddColumn(QualifiedColumnName column, QualifiedParameter value)
        {
            ArgumentNullCheck(column, "column", "AddColumn");
            ArgumentNullCheck(value, "value", "AddColumn");

            columns.Add(column);
            values.Add(value);
        }

        /// <summary>
        /// When no parameter name is given, the column's own name is passed to CreateParameter; for
        /// example, column Price with no name gives the name Price.
        /// </summary>
        public QualifiedParameter AddColumn(QualifiedColumnName column,System.Type dataType, object value, string parameterName = null)
        {
            ArgumentNullCheck(dataType, "dataType", "AddColumn");
            if (parameterName == null)
                parameterName = column.ColumnName;
            QualifiedParameter parameter = CreateParameter(parameterName, dataType, value);

            AddColumn(column, parameter);

            return parameter;
        }

        public void AddColumn(string tableName, string columName, QualifiedParameter value)
        {
            ArgumentNullCheck(tableName, "tableName", "AddColumn");
            ArgumentNullCheck(columName, "columName", "AddColumn");
            ArgumentNullCheck(value, "value", "AddColumn");

            // The name is resolved into a table and compared with the default table; any other
            // table makes the method throw, because this statement updates only its default table.
            QualifiedTableName table = CreateQualifiedTable(tableName, null);
            if (defaultTable != table)
            {
                throw new BelriVel.Framework.Exceptions.BaseException(SystemErrors.SqldomTableAlreadyDefined, "UPDATE", defaultTable.TableName, table.TableName);
            }
            QualifiedColumnName column = CreateQualifiedColumn(table, columName, null);

            columns.Add(column);
            values.Add(value);
        }

        public QualifiedParameter AddColumn(string tableName, string columName, System.Type dataType, object value, string parameterName = null)
        {
            ArgumentNullCheck(dataType, "dataType", "AddColumn");
            if (parameterName == null)
                parameterName = columName;
            QualifiedParameter parameter = CreateParameter(parameterName, dataType, value);

            AddColumn(tableName, columName, parameter);

            return parameter;
        }

        /// <summary>
        /// Uses the default table directly, so no table check is needed here.
        /// </summary>
        public void AddColumn(string columName, QualifiedParameter value)
        {
            ArgumentNullCheck(columName, "columName", "AddColumn");
            ArgumentNullCheck(value, "value", "AddColumn");

            QualifiedColumnName column = CreateQualifiedColumn(defaultTable, columName, null);

            columns.Add(column);
            values.Add(value);
        }

        public QualifiedParameter AddColumn(string columName, System.Type dataType, object value, string parameterName = null)
        {
            ArgumentNullCheck(dataType, "dataType", "AddColumn");
            if (parameterName == null)
                parameterName = columName;
            QualifiedParameter parameter = CreateParameter(parameterName, dataType, value);

            AddColumn(columName, parameter);

            return parameter;
        }

        private static void ArgumentNullCheck(object argument, string argumentName = "", string message = "")
        {
            if (argument == null)
                throw new ArgumentNullException(argumentName, message);
        }

        /// <summary>
        /// Example: with columns A and B it writes "UPDATE " + table + " SET " + A + " = " + pA +
        /// "," + B + " = " + pB, then the optional WHERE part.
        /// </summary>
        virtual public StringBuilder ToSql(StringBuilder sqlTextStatement)
        {
            sqlTextStatement.Append("UPDATE ");
            defaultTable.ToSqlUsing(sqlTextStatement);
            sqlTextStatement.Append(" SET ");

            int
                i = 0;
            foreach (QualifiedColumnName column in columns)
            {
                if (i != 0)
                {
                    sqlTextStatement.Append(",");
                }
                column.ToSqlUsing(sqlTextStatement);
                sqlTextStatement.Append(" = ");
                // The post-increment advances the index shared by both lists, so each column is
                // paired with its own value.
                values[i++].ToSql(sqlTextStatement);
            }
            if (!where.IsEmpty)
            {
                sqlTextStatement.Append(" WHERE ");
                where.ToSql(sqlTextStatement);
            }

            return sqlTextStatement;
        }

        public override string ToString()
        {
            StringBuilder
                sqlTextStatement = new StringBuilder(1024);
            ToSql(sqlTextStatement);
            return sqlTextStatement.ToString();
        }

        /// <summary>
        /// Renders the text fresh on each call and returns the count reported by ExecuteNoQuery.
        /// </summary>
        virtual public int Execute(ApplicationConnectionTransactionManager connectionManager)
        {
            int returnValue = ExecuteNoQuery(connectionManager, ToString());
            return returnValue;
        }
    }
}
