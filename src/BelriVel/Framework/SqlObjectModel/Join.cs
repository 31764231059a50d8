using System;
using System.Linq;
using System.Text;

namespace BelriVel.Framework.SqlObjectModel
{
    /// <summary>  Supported table joins { Inner Join , Left Outer Join , Right Outer Join }  </summary>
    internal class QualifiedJoin : ISqlSyntaxItem
    {
        #region Member Variables
        JoinType joinType;
        QualifiedTableName joinedTable;
        SearchCondition joinCondition;
        #endregion//Member Variables

        #region Construtors 
        /// <summary>  Defines a join of the given type to a table on a search condition.  </summary>
        public QualifiedJoin(JoinType joinType, QualifiedTableName joinedTable, SearchCondition joinCondition)
        {
            this.joinedTable = joinedTable;
            this.joinType = joinType;
            this.joinCondition = joinCondition;
        }
        #endregion//Construtors 

        #region Public Properties

        // Handy for any SQL where defining a Join can extend outside the select statement
        public JoinType Join { get { return joinType; } }
        public QualifiedTableName Table { get { return joinedTable; } }
        public SearchCondition JoinCondition { get { return joinCondition; } }

        #endregion //Public Properties

        #region Public Methods
        public virtual StringBuilder ToSql(StringBuilder sqlTextStatement)
        {
            // The keywords carry spaces on both sides so they can follow the previous text
            // directly. The table is written in declaration form, e.g. " INNER JOIN
            // Sales.dbo.Orders AS o".
            AppendJoinType(joinType, sqlTextStatement);
            joinedTable.ToSqlDeclaration(sqlTextStatement);

            // Avoid putting in the ON ( ) unless necessary.
            if (!joinCondition.IsEmpty)
            {
                sqlTextStatement.Append(" ON (");
                joinCondition.ToSql(sqlTextStatement);
                sqlTextStatement.Append(")");
            }

            return sqlTextStatement;
        }

        //  Append the SQL keywords for the join type.
        protected virtual void AppendJoinType(JoinType join, StringBuilder sqlTextStatement)
        {
            switch (join)
            {
                case JoinType.InnerJoin: sqlTextStatement.Append(" INNER JOIN "); break;
                case JoinType.LeftOuterJoin: sqlTextStatement.Append(" LEFT OUTER JOIN "); break;
                case JoinType.RightOuterJoin: sqlTextStatement.Append(" RIGHT OUTER JOIN "); break;
                // A join type not listed here appends nothing, so the table text follows the
                // preceding SQL with no keyword.
                default: break;
            }
        }

        /// <summary> Convert the Join to a string via the ToSql function </summary>
        public override string ToString()
        {
            // 256 is only the initial capacity, and the builder grows as needed.
            StringBuilder sqlTextStatement = new StringBuilder(256);

            return ToSql(sqlTextStatement).ToString();
        }
        #endregion//Puplic Methods
    }
}
