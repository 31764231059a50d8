namespace BelriVel.Framework.SqlObjectModel
{
    using System;
    using System.Text;

    using BelriVel.Framework.Connections;

    /// <summary>
    /// Class to create or alter a delete statement.
    /// </summary>
    public class DeleteStatement : FilteredStatement, ISqlSyntaxItem
    {
        /// <summary>
        /// To store the delete where clause.
        /// </summary>
        private SearchCondition where;

        /// <summary>
        /// Gets the where.
        /// </summary>
        /// <value>The where.</value>
        public SearchCondition Where
        {
            get { return where; }
        }

        /// <summary>
        /// Initializes a new instance of the DeleteStatement class using
        /// the schema and table passed in.
        /// </summary>
        /// <param name="schema">The qualified schema (defines alias) and the owner.</param>
        /// <param name="table">The qualified table (defines alias) being deleted.</param>
        internal DeleteStatement(QualifiedSchemaName schema, QualifiedTableName table)
            : base(schema, table)
        {
            // The condition starts empty and with an empty name. While it holds no predicates,
            // ToSql leaves out the WHERE keyword, so the statement deletes every row of the
            // default table.
            this.where = new SearchCondition(this, string.Empty);
        }

        /// <summary>
        /// Argument null check.
        /// </summary>
        /// <param name="argument">The argument.</param>
        /// <param name="argumentName">Name of the argument.</param>
        /// <param name="message">The message.</param>
        private static void ArgumentNullCheck(object argument, string argumentName = "", string message = "")
        {
            if (argument == null)
            {
                throw new System.ArgumentNullException(argumentName, message);
            }
        }

        /// <summary>
        /// Converts the delete statement to its SQL command.
        /// </summary>
        /// <param name="sqlTextStatement">A System.Text.StringBuilder
        /// 	where the biulded SQL command will be appended
        /// </param>
        /// <returns>The same sqlTextStatement object,
        /// 	appended the delete SQL command
        /// </returns>
        public virtual StringBuilder ToSql(StringBuilder sqlTextStatement)
        {
            sqlTextStatement.Append("DELETE FROM ");

            // The target is always the default table given at construction, never a table added
            // later.
            this.defaultTable.ToSqlUsing(sqlTextStatement);

            // WHERE is written only when at least one predicate exists. The leading and trailing
            // spaces separate it from the table and from the first predicate.
            if (!where.IsEmpty)
            {
                sqlTextStatement.Append(" WHERE ");
                this.where.ToSql(sqlTextStatement);
            }

            return sqlTextStatement;
        }

        /// <summary>
        /// Converts the current SQL statement to a StringBuilder and
        /// then to a string and return it.
        /// </summary>
        /// <returns>The delete command as string.</returns>
        public override string ToString()
        {
            // This is only an initial capacity; the builder grows as needed.
            StringBuilder bd = new StringBuilder(1024);
            this.ToSql(bd);
            return bd.ToString();
        }

        /// <summary>
        /// Executes the a delete statement based on
        /// the parameter in the connection manager.
        /// </summary>
        /// <param name="connectionManager">An active connection manager.</param>
        /// <returns>The affected rows</returns>
        /// <seealso cref="BelriVel.Framework.SqlObjectModel.DeleteStatement.ToString()"/>
        public virtual int Execute(ApplicationConnectionTransactionManager connectionManager)
        {
            // The text is rebuilt on every call, but SqlStatement caches the command after the
            // first execution. Later calls keep that first text and only refresh parameter values
            // until RestartCommand is called.
            int affectedrows = this.ExecuteNoQuery(connectionManager, this.ToString());
            return affectedrows;
        }
    }
}
