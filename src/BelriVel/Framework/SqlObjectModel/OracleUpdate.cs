/*
 * Oracle form of UpdateStatement: it takes Oracle schema and table names, creates
 * OracleQualifiedParameter values, and creates an OraclePredicateClausesFactory that is given this
 * statement.
 */
using System;

namespace BelriVel.Framework.SqlObjectModel
{
    public class OracleUpdate : UpdateStatement
    {
        public OracleUpdate(OracleQualifiedSchemaName schema, OracleQualifiedTableName table) : base(schema, table)
        { }

        protected override QualifiedParameter CreateQualifiedParameter(string name, Type type, object value)
        {
            return new OracleQualifiedParameter(name, type, value);
        }

        internal override PredicateClausesFactory CreatePredicateClausesFactory()
        {
            return new OraclePredicateClausesFactory(this);
        }
    }
}
