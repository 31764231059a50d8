/*
 * Schema name made of an Oracle owner only: the base gets a null catalog, and SchemaName is the
 * owner in double quotes, so HR becomes "HR". Its factory overrides build Oracle table and column
 * names.
 */
namespace BelriVel.Framework.SqlObjectModel
{
    /// <summary>
    /// Wrapper for "Owner" qualified identifiers in Oracle
    /// </summary>
    public class OracleQualifiedSchemaName : QualifiedSchemaName
    {
        /// <summary>
        /// Create a schema with an Owner
        /// </summary>
        /// <param name="owner">valid Oracle Owner</param>
        public OracleQualifiedSchemaName(string owner) : base(null, owner)
        {
            this.SchemaName = "\"" + Owner + "\"";
        }

        /// <summary>
        /// The cast throws InvalidCastException when given a table of another dialect.
        /// </summary>
        internal override QualifiedColumnName CreateQualifiedColumnName(QualifiedTableName table, string columnName, string columnAlias = null)
        { return new OracleQualifiedColumnName((OracleQualifiedTableName)table, columnName, columnAlias); }

        internal override QualifiedTableName CreateQualifiedTableName(QualifiedSchemaName schema, string tableName, string tableAlias = null)
        { return new OracleQualifiedTableName((OracleQualifiedSchemaName)schema, tableName, tableAlias); }

        /// <summary>
        /// The catalog argument is ignored; only the owner is kept.
        /// </summary>
        internal override QualifiedSchemaName CreateSchemaName(string catalog, string owner)
        { return new OracleQualifiedSchemaName(owner); }
    }
}
