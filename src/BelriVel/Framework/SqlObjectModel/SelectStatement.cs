/*
 * Holds the six clauses of a SELECT query and renders them in a fixed order: select list, FROM,
 * WHERE, GROUP BY, HAVING, ORDER BY. The constructor creates each clause with this statement as
 * its owner, and callers fill the clauses through the properties. When the system multithreading
 * setting is on, rendering builds each clause into its own buffer in parallel and joins the
 * buffers afterwards; otherwise it runs in sequence. The execute methods render the text and hand
 * it to the base class.
 */
using System.Linq;
using System.Text;
using BelriVel.Framework.Connections;
using System.Data.SqlClient;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.Configuration;
using System.Threading.Tasks;

namespace BelriVel.Framework.SqlObjectModel
{
    public class SelectStatement : FilteredStatement, ISqlSyntaxItem
    {
        private SelectList select;
        private SearchCondition where;
        private FromClause from;
        private GroupByClause groupBy;
        private HavingClause having;
        private OrderByClause orderBy;

        /// <summary>
        /// Must equal the number of entries the constructor puts into parts.
        /// </summary>
        private const int maxSqlPart = 6;
        
        /// <summary>
        /// The index is the output position; index 2 (WHERE) is rendered specially in
        /// LoadStringBuilder.
        /// </summary>
        private ISqlSyntaxItem[] parts = new ISqlSyntaxItem[maxSqlPart];
        /// <summary>
        /// Read once when the statement is created, so a later change to the setting does not
        /// affect an existing statement.
        /// </summary>
        private bool multiThreading = SystemSettings.MultiThreading;

        internal SelectStatement(QualifiedSchemaName schema):base(schema, null)
        {
            parts[0] = select = new SelectList(this);
            parts[1] = from = new FromClause(this);
            parts[2] = where = new SearchCondition(this, string.Empty);
            parts[3] = groupBy = new GroupByClause(this);
            parts[4] = having = new HavingClause(this);
            parts[5] = orderBy = new OrderByClause(this);
        }

        public SelectList Select { get { return select; } }
 
        public SearchCondition Where { get { return where; } }

        public FromClause From { get { return from; } }

        public GroupByClause GroupBy { get { return groupBy; } }

        public HavingClause Having { get { return having; } }

        public OrderByClause OrderBy { get { return orderBy; } }

        public StringBuilder ToSql(StringBuilder sqlTextStatement)
        {
            int
                i,
                j;
            sqlTextStatement.Append("SELECT ");
            StringBuilder[] stb = new StringBuilder[maxSqlPart];
            if (multiThreading)
            {
                // Each index writes only its own slot of stb, and only index 0 touches the
                // caller's builder, so no builder is appended to from two threads.
                Parallel.For(0, maxSqlPart, (idx) =>
                {
                    LoadStringBuilder(sqlTextStatement, stb, idx);
                });
            }
            else
            {
                for (i = 0; i < maxSqlPart; i++)
                {
                    LoadStringBuilder(sqlTextStatement, stb, i);
                }
            }
            // Joins the buffers in index order after all parts finish, so the output order does
            // not depend on thread timing; the result is the caller's builder, which already
            // starts with "SELECT ".
            for (j=1; j < maxSqlPart; j++)
            {
                stb[0].Append(stb[j]);
            }

            return stb[0];
        }

        /// <summary>
        /// Part 0 writes straight into the caller's builder; each other part gets a fresh builder
        /// with a capacity of 512.
        /// </summary>
        private void LoadStringBuilder(StringBuilder sqlTextStatement, StringBuilder[] stb, int idx)
        {
            if (idx == 0)
                stb[0] = sqlTextStatement;
            else
                stb[idx] = new StringBuilder(512);

            // The WHERE keyword is added here only when the condition is not empty, so a statement
            // without a filter has no WHERE.
            if (idx == 2) //where condition
            {
                if (!where.IsEmpty)
                {
                    stb[2].Append(" WHERE ");
                    where.ToSql(stb[idx]);
                }
            }
            else
            {
                parts[idx].ToSql(stb[idx]);
            }
        }

        public override string ToString()
        {
            StringBuilder
                sqlTextStatement = new StringBuilder(1024);
            ToSql(sqlTextStatement);
            return sqlTextStatement.ToString();
        }

        /// <summary>
        /// Renders through ToString on every call, so any change made to the clauses before the
        /// call is included.
        /// </summary>
        virtual public object ExecuteScalar(IConnectionTransactionManager connectionManager)
        {
            object returnValue = ExecuteScalar(connectionManager, ToString());
            return returnValue;
        }

        virtual public AlrilixDataReader ExecuteReader(IConnectionTransactionManager connectionManager)
        {
            AlrilixDataReader reader = ExecuteReader(connectionManager, ToString());
            return reader;
        }
    }
}
