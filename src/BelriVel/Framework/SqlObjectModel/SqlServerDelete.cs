/*
 * SQL Server form of DeleteStatement: it accepts SQL Server schema and table names, creates
 * SqlServerQualifiedParameter values, and creates a SqlServerPredicateClausesFactory that is given
 * this statement.
 */
using System;

namespace BelriVel.Framework.SqlObjectModel
{
    public class SqlServerDelete : DeleteStatement
    {
        public SqlServerDelete(SqlServerQualifiedSchemaName schema, SqlServerQualifiedTableName table) : base(schema, table)
        { }

        protected override QualifiedParameter CreateQualifiedParameter(string name, Type type, object value)
        {
            return new SqlServerQualifiedParameter(name, type, value);
        }

        internal override PredicateClausesFactory CreatePredicateClausesFactory()
        {
            return new SqlServerPredicateClausesFactory(this);
        }
    }
}
