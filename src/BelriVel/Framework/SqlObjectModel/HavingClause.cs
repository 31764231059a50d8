namespace BelriVel.Framework.SqlObjectModel
{
    using System.Text;

    /// <summary>
    /// Search condition written as " HAVING (...)". An empty clause writes nothing.
    /// </summary>
    public class HavingClause : SearchCondition
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="HavingClause"/> class.
        /// </summary>
        /// <param name="parentStatement">The parent statement.</param>
        public HavingClause(FilteredStatement parentStatement) 
            : base(parentStatement, string.Empty)
        {
        }

        public override StringBuilder ToSql(StringBuilder sqlTextStatement)
        {
            if (!this.IsEmpty)
            {
                sqlTextStatement.Append(" HAVING (");
                base.ToSql(sqlTextStatement);
                sqlTextStatement.Append(")");
            }
            return sqlTextStatement;
        }
    }
}
