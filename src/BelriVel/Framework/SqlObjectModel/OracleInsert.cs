/*
 * Oracle form of InsertStatement: it requires Oracle schema and table names and creates each
 * parameter as an OracleQualifiedParameter.
 */
using System;

namespace BelriVel.Framework.SqlObjectModel
{
    public class OracleInsert : InsertStatement
    {
        public OracleInsert(OracleQualifiedSchemaName schema, OracleQualifiedTableName table) : base(schema, table)
        { }

        protected override QualifiedParameter CreateQualifiedParameter(string name, Type type, object value)
        {
            return new OracleQualifiedParameter(name, type, value);
        }
    }
}
