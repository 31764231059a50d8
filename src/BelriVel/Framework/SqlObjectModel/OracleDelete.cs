/*
 * Oracle form of DeleteStatement: it accepts only Oracle schema and table names, creates its
 * parameters as OracleQualifiedParameter, and creates an OraclePredicateClausesFactory that is
 * given this statement.
 */
using System;

namespace BelriVel.Framework.SqlObjectModel
{
    public class OracleDelete : DeleteStatement
    {
        public OracleDelete(OracleQualifiedSchemaName schema, OracleQualifiedTableName table) : base(schema, table)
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
