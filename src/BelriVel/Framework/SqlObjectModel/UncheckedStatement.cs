/*
 * Holds SQL text supplied directly through CommandText rather than built from clauses. Execute
 * hands that text to the inherited ExecuteNoQuery with the given connection manager and returns
 * its integer result.
 */
using BelriVel.Framework.Connections;
using BelriVel.Framework.DataProvider;

namespace BelriVel.Framework.SqlObjectModel
{
    public class UncheckedStatement : SqlStatement
    {
        private string commandText;

        public UncheckedStatement(QualifiedSchemaName schema) : base(schema, null) { }

        public string CommandText
        {
            get { return commandText; }
            set { commandText = value; }
        }

        /// <summary>
        /// CommandText should be set before this call, since the field is passed as it is.
        /// </summary>
        public virtual int Execute(IConnectionTransactionManager connectionManager)
        {
            int totalReverts = this.ExecuteNoQuery(connectionManager, this.commandText);
            return totalReverts;
        }

        public virtual AlrilixDataReader ExecuteReader(IConnectionTransactionManager connectionManager)
        {
            AlrilixDataReader reader = null;
            return reader;
        }

        public virtual object ExecuteScalar(IConnectionTransactionManager connectionManager)
        {
            object result = null;
            return result;
        }
    }
}
