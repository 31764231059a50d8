namespace BelriVel.Framework.SqlObjectModel
{
    /// <summary>
    /// Wrapper for [Client].[Owner] qualified identifiers in Sql Server
    /// </summary>
    public class SqlServerQualifiedSchemaName : QualifiedSchemaName
    {
        /// <summary>
        /// Create a schema with a Client and a Owner
        /// </summary>
        /// <param name="catalog">valid Sql Server Client</param>
        /// <param name="owner">valid Sql Server Owner</param>
        public SqlServerQualifiedSchemaName(string catalog, string owner) : base(catalog, owner)
        {
            // Catalog and owner are each bracketed, so Sales and dbo give [Sales].[dbo]. A null
            // catalog concatenates as empty text and gives [].[dbo].
            this.SchemaName = "[" + catalog + "].[" + owner + "]";
        }

        /// <summary>
        /// The cast throws InvalidCastException when given a table of another dialect.
        /// </summary>
        internal override QualifiedColumnName CreateQualifiedColumnName(QualifiedTableName table, string columnName, string columnAlias = null)
        { return new SqlServerQualifiedColumnName((SqlServerQualifiedTableName)table, columnName, columnAlias); }

        internal override QualifiedTableName CreateQualifiedTableName(QualifiedSchemaName schema, string tableName, string tableAlias = null)
        { return new SqlServerQualifiedTableName((SqlServerQualifiedSchemaName)schema, tableName, tableAlias); }

        /// <summary>
        /// Both catalog and owner are kept, unlike the Oracle schema.
        /// </summary>
        internal override QualifiedSchemaName CreateSchemaName(string catalog, string owner)
        { return new SqlServerQualifiedSchemaName(catalog, owner); }
    }
}
