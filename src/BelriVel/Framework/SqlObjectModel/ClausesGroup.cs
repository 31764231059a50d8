namespace BelriVel.Framework.SqlObjectModel
{
    using System.Text;

    /// <summary>
    /// A search condition written inside parentheses, so its predicates bind together when the
    /// group is linked into an outer condition.
    /// </summary>
    public class ClausesGroup : SearchCondition
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ClausesGroup"/> class.
        /// </summary>
        /// <param name="parent">The parent.</param>
        /// <param name="name">The name.</param>
        public ClausesGroup(FilteredStatement parent, string name)
            : base(parent, name)
        {
        }

        /// <summary>
        /// Converts to string.
        /// </summary>
        /// <param name="sqlTextStatement">The SQL text statement.</param>
        /// <returns>The object's string representation</returns>
        public override StringBuilder ToSql(StringBuilder sqlTextStatement)
        {
            // An empty group appends nothing at all rather than an empty pair of parentheses.
            if (!this.IsEmpty)
            {
                sqlTextStatement.Append("(");

                base.ToSql(sqlTextStatement);

                sqlTextStatement.Append(")");
            }

            return sqlTextStatement;
        }
    }
}
