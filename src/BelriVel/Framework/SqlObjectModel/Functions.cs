using System;
using System.Linq;
using System.Text;

namespace BelriVel.Framework.SqlObjectModel
{
    /// <summary> Descendents of the ColumnReference class. Apply a specific column function to a column and set the result to an alias. </summary>
    internal abstract class GeneralFunction : ColumnReference
    {
        /// <summary> Constructur that takes a function and a column by reference and creates a query based on the Function and the QualifiedObject
        /// instance of the column. </summary>
        public GeneralFunction(string functionName, QualifiedColumnName column, string functionAlias = null)
        {
            // Builds text such as "MAX(o.Price) AS Top". The column is written in its using form,
            // so a column alias, if set, replaces the column name inside the parentheses.
            StringBuilder builder = new StringBuilder(64);

            builder.AppendFormat("{0}(", functionName);
            column.ToSqlUsing(builder);
            builder.Append(")");

            // A null or empty alias leaves the call without an AS clause.
            if (!String.IsNullOrEmpty(functionAlias))
            {
                builder.Append(" AS ");
                builder.Append(functionAlias);
            }

            // Stored once here. The inherited ToSql appends this text as it stands.
            columnReferenceText = builder.ToString();
        }
    }

    internal class MaxFunction : GeneralFunction
    {
        public MaxFunction(QualifiedColumnName column, string functionAlias = null)
            : base("MAX", column, functionAlias) { }
    }

    internal class MinFunction : GeneralFunction
    {
        public MinFunction(QualifiedColumnName column, string functionAlias = null)
            : base("MIN", column, functionAlias) { }
    }

    internal class SumFunction : GeneralFunction
    {
        public SumFunction(QualifiedColumnName column, string functionAlias = null)
            : base("SUM", column, functionAlias) { }
    }

    internal class AvgFunction : GeneralFunction
    {
        public AvgFunction(QualifiedColumnName column, string functionAlias = null)
            : base("AVG", column, functionAlias) { }
    }

    internal class CountFunction : GeneralFunction
    {
        public CountFunction(QualifiedColumnName column, string functionAlias = null)
            : base("Count", column, functionAlias) { }
    }
}
