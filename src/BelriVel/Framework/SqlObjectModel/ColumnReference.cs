/*
 * Stores one column's SQL text when constructed and appends it unchanged on every ToSql call.
 */
using System.Linq;
using System.Text;

namespace BelriVel.Framework.SqlObjectModel
{
    internal class ColumnReference : ISqlSyntaxItem
    {
        protected string columnReferenceText;

        public ColumnReference()
        {
            columnReferenceText = string.Empty;
        }

        public ColumnReference(QualifiedColumnName column)
        {
            StringBuilder builder = new StringBuilder(64);
            // Uses the declaration form, so a column with an alias renders as the qualified name
            // followed by AS and the alias.
            columnReferenceText = column.ToSqlDeclaration(builder).ToString();
        }

        public virtual StringBuilder ToSql(StringBuilder sqlTextStatement)
        {
            sqlTextStatement.Append(this.columnReferenceText);
            return sqlTextStatement;
        }
    }

}
