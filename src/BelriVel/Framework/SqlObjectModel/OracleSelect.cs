/*
 * Oracle form of SelectStatement: built from an Oracle schema, it creates Oracle parameters and an
 * Oracle predicate factory that is given this statement.
 */
using System;

namespace BelriVel.Framework.SqlObjectModel
{
    public class OracleSelect : SelectStatement
    {
        public OracleSelect(OracleQualifiedSchemaName schema) : base(schema)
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
