/*
 * Renders a column reference with SQL Server square brackets. The constructor computes SqlUsing,
 * the table prefix plus the bracketed column, and SqlDeclaration, which adds an AS clause when an
 * alias exists. ToSqlByAlias writes into a caller's builder instead.
 */
using System.Text;

namespace BelriVel.Framework.SqlObjectModel
{
    public class SqlServerQualifiedColumnName : QualifiedColumnName
    {
        public SqlServerQualifiedColumnName(SqlServerQualifiedTableName qualifiedTable, string columnName, string columnAlias = null) : base(qualifiedTable, columnName, columnAlias)
        {
            LoadSqlString();
        }

        /// <summary>
        /// With an alias, only [alias] is written; otherwise the table's using text, a dot and
        /// [column]. The builder is returned for chaining.
        /// </summary>
        public override StringBuilder ToSqlByAlias(StringBuilder sqlTextStatement)
        {
            if (!string.IsNullOrEmpty(this.ColumnAlias))
            {
                sqlTextStatement.AppendFormat("[{0}]", this.ColumnAlias);
            }
            else
            {
                if (!this.Table.IsEmpty)
                { this.Table.ToSqlUsing(sqlTextStatement).Append("."); }
                sqlTextStatement.AppendFormat("[{0}]", this.ColumnName);
            }
            return sqlTextStatement;
        }

        private void LoadSqlString()
        {
            StringBuilder sbString = new StringBuilder(128);

            if (!this.Table.IsEmpty)
            { this.Table.ToSqlUsing(sbString).Append("."); }

            // SqlUsing never includes the alias; with alias Total, column AMT still gives a text
            // ending in [AMT].
            sbString.AppendFormat("[{0}]", this.ColumnName);
            this.SqlUsing = sbString.ToString();

            // Clear is needed because the builder is reused; the declaration for the same column
            // ends in [AMT] AS [Total].
            sbString.Clear();
            if (!this.Table.IsEmpty)
            { this.Table.ToSqlUsing(sbString).Append("."); }

            sbString.AppendFormat("[{0}]", this.ColumnName);
            if (!string.IsNullOrEmpty(this.ColumnAlias))
            {
                sbString.AppendFormat(" AS [{0}]", this.ColumnAlias);
            }
            this.SqlDeclaration = sbString.ToString();
        }
    }
}
