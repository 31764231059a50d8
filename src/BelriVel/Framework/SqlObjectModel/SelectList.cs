/*
 * Builds the column list of a SELECT statement and renders it as SQL text. Callers add plain
 * columns, an asterisk, a constant column, or COUNT, MAX, MIN, AVG and SUM aggregates. The
 * overloads that take table and column names ask the owning SelectStatement to create the
 * qualified column first, then wrap it. Every entry goes into one ordered list, so ToSql writes
 * the columns in the order they were added, after an optional DISTINCT. Clear empties the list and
 * drops DISTINCT so the same instance can be refilled, and the Asterisk and SelectColumnMono
 * classes supply fixed column names with an empty table.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace BelriVel.Framework.SqlObjectModel
{
    /// <summary>
    /// Implements ISqlSyntaxItem so SelectStatement can store it as the first of its six parts and
    /// render it the same way as the other clauses.
    /// </summary>
    public class SelectList : ISqlSyntaxItem
    {
        /// <summary>
        /// Owning statement, used only as the factory for qualified column names; the constructor
        /// does not check it, and every name-based overload dereferences it.
        /// </summary>
        private SelectStatement parentStatement;
        /// <summary>
        /// Entries in output order; aggregate function objects are stored here too, so they must be
        /// ColumnReference types and render through the same ToSql call as plain columns.
        /// </summary>
        private List<ColumnReference> columns = new List<ColumnReference>();
        /// <summary>
        /// Starts at All, so no DISTINCT is emitted unless AddDistinct is called.
        /// </summary>
        private SetQuantifier quantifier = SetQuantifier.All;
        public SelectList(SelectStatement parentStatement)
        {
            this.parentStatement = parentStatement;
        }

        /// <summary>
        /// Returns this so calls can be chained, e.g. Select.AddDistinct().Asterisk().
        /// </summary>
        public SelectList AddDistinct()
        {
            quantifier = SetQuantifier.Distinct;
            return this;
        }

        /// <summary>
        /// Restores the default All quantifier; calling it when DISTINCT was never set changes
        /// nothing.
        /// </summary>
        public SelectList RemoveDistinct()
        {
            quantifier = SetQuantifier.All;
            return this;
        }

        /// <summary>
        /// Adds a bare * column with an empty table; calling it twice adds two entries, since the
        /// list never checks for duplicates.
        /// </summary>
        public SelectList Asterisk()
        {
            Asterisk asterisk = new Asterisk();
            ColumnReference cl = new ColumnReference(asterisk);
            columns.Add(cl);
            return this;
        }

        /// <summary>
        /// Unlike the fluent methods, this returns the column passed in rather than this, so the
        /// caller keeps a handle on the column it added.
        /// </summary>
        public QualifiedColumnName AddColumn(QualifiedColumnName column)
        {
            if (column == null) 
                throw new System.ArgumentNullException("column", "SelectList.AddColumn");
            // Wrapping in ColumnReference lets plain columns and aggregates share the list and its
            // rendering loop.
            ColumnReference cl = new ColumnReference(column);
            columns.Add(cl);
            return column;
        }

        /// <summary>
        /// Validates the inputs before asking parentStatement to build the column, then goes
        /// through AddColumn(QualifiedColumnName) so the wrapping happens in one place.
        /// </summary>
        public QualifiedColumnName AddColumn(QualifiedTableName table, string columnName, string columnAlias = null)
        {
            ArgumentNullCheck(table, "tableName", "SelectList.AddColumn");
            ArgumentNullCheck(columnName, "columnName", "SelectList.AddColumn");
            QualifiedColumnName column = parentStatement.CreateQualifiedColumn(table, columnName, columnAlias);
            return AddColumn(column);
        }

        /// <summary>
        /// Same flow as the table-object overload, but the table is given by name and
        /// parentStatement resolves it.
        /// </summary>
        public QualifiedColumnName AddColumn(string tableName, string columnName, string columnAlias = null)
        {
            ArgumentNullCheck(tableName, "tableName", "SelectList.AddColumn");
            ArgumentNullCheck(columnName, "columnName", "SelectList.AddColumn");
            QualifiedColumnName column = parentStatement.CreateQualifiedColumn(tableName, columnName, columnAlias);
            return AddColumn(column);
        }

        /// <summary>
        /// The table alias is required here and goes to parentStatement together with the table
        /// name.
        /// </summary>
        public QualifiedColumnName AddColumnWithTableAlias(string tableName, string tableAlias, string columnName, string columnAlias = null)
        {
            ArgumentNullCheck(tableName, "tableName", "SelectList.AddColumn");
            ArgumentNullCheck(tableAlias, "tableAlias", "SelectList.AddColumn");
            ArgumentNullCheck(columnName, "columnName", "SelectList.AddColumn");
            QualifiedColumnName column = parentStatement.CreateQualifiedColumnWithTableAlias(tableName, tableAlias, columnName, columnAlias);
            return AddColumn(column);
        }

        /// <summary>
        /// Adds a column named "1" with an empty table, as SelectColumnMono defines it; the
        /// returned column is discarded and this is returned for chaining.
        /// </summary>
        public SelectList AddMonoColumn()
        {
            AddColumn(new SelectColumnMono());
            return this;
        }

        /// <summary>
        /// Asterisk is a QualifiedColumnName, so this binds to the column overload and yields COUNT
        /// over * with no alias.
        /// </summary>
        public SelectList AddCount()
        {
            return AddCount(new Asterisk(), null);
        }

        /// <summary>
        /// Aggregate entries are added to the list directly, without a ColumnReference wrapper.
        /// </summary>
        public SelectList AddCount(QualifiedColumnName column, string functionAlias = null)
        {
            ArgumentNullCheck(column, "column", "SelectList.AddCount");
            CountFunction ccl = new CountFunction(column, functionAlias);
            columns.Add(ccl);
            return this;
        }

        /// <summary>
        /// Same pattern as AddColumn with a table: parentStatement creates the column, which is
        /// then wrapped in the aggregate instead of in a ColumnReference.
        /// </summary>
        public SelectList AddCount(QualifiedTableName table, string columnName, string functionAlias = null)
        {
            ArgumentNullCheck(table, "table", "SelectList.AddCount");
            ArgumentNullCheck(columnName, "columnName", "SelectList.AddCount");
            QualifiedColumnName column = parentStatement.CreateQualifiedColumn(table, columnName, functionAlias);
            CountFunction ccl = new CountFunction(column, functionAlias);
            columns.Add(ccl);
            return this;
        }

        public SelectList AddCount(string tableName, string columnName, string functionAlias = null)
        {
            ArgumentNullCheck(tableName, "tableName", "SelectList.AddCount");
            ArgumentNullCheck(columnName, "columnName", "SelectList.AddCount");
            QualifiedColumnName column = parentStatement.CreateQualifiedColumn(tableName, columnName, functionAlias);
            CountFunction ccl = new CountFunction(column, functionAlias);
            columns.Add(ccl);
            return this;
        }

        public SelectList AddCountWithTableAlias(string tableName, string tableAlias, string columnName, string functionAlias = null)
        {
            ArgumentNullCheck(tableName, "tableName", "SelectList.AddCount");
            ArgumentNullCheck(tableAlias, "tableAlias", "SelectList.AddCount");
            ArgumentNullCheck(columnName, "columnName", "SelectList.AddCount");
            QualifiedColumnName column = parentStatement.CreateQualifiedColumnWithTableAlias(tableName, tableAlias, columnName, functionAlias);
            CountFunction ccl = new CountFunction(column, functionAlias);
            columns.Add(ccl);
            return this;
        }

        /// <summary>
        /// The MAX overloads mirror the four COUNT overloads: a column object, a table object, a
        /// table name, or a table name with an alias.
        /// </summary>
        public SelectList AddMax(QualifiedColumnName column, string functionAlias = null)
        {
            ArgumentNullCheck(column, "column", "SelectList.AddMax");
            MaxFunction ccl = new MaxFunction(column, functionAlias);
            columns.Add(ccl);
            return this;
        }

        public SelectList AddMax(QualifiedTableName table, string columnName, string functionAlias = null)
        {
            ArgumentNullCheck(table, "table", "SelectList.AddCount");
            ArgumentNullCheck(columnName, "columnName", "SelectList.AddCount");
            QualifiedColumnName column = parentStatement.CreateQualifiedColumn(table, columnName, functionAlias);
            MaxFunction ccl = new MaxFunction(column, functionAlias);
            columns.Add(ccl);
            return this;
        }

        public SelectList AddMax(string tableName, string columnName, string functionAlias = null)
        {
            ArgumentNullCheck(tableName, "tableName", "SelectList.AddCount");
            ArgumentNullCheck(columnName, "columnName", "SelectList.AddCount");
            QualifiedColumnName column = parentStatement.CreateQualifiedColumn(tableName, columnName, functionAlias);
            MaxFunction ccl = new MaxFunction(column, functionAlias);
            columns.Add(ccl);
            return this;
        }

        public SelectList AddMaxWithTableAlias(string tableName, string tableAlias, string columnName, string functionAlias = null)
        {
            ArgumentNullCheck(tableName, "tableName", "SelectList.AddCount");
            ArgumentNullCheck(tableAlias, "tableAlias", "SelectList.AddCount");
            ArgumentNullCheck(columnName, "columnName", "SelectList.AddCount");
            QualifiedColumnName column = parentStatement.CreateQualifiedColumnWithTableAlias(tableName, tableAlias, columnName, functionAlias);
            MaxFunction ccl = new MaxFunction(column, functionAlias);
            columns.Add(ccl);
            return this;
        }

        /// <summary>
        /// The MIN overloads follow the same four shapes as COUNT and MAX, each adding one
        /// MinFunction entry.
        /// </summary>
        public SelectList AddMin(QualifiedColumnName column, string functionAlias = null)
        {
            ArgumentNullCheck(column, "column", "SelectList.AddMax");
            MinFunction ccl = new MinFunction(column, functionAlias);
            columns.Add(ccl);
            return this;
        }

        public SelectList AddMin(QualifiedTableName table, string columnName, string functionAlias = null)
        {
            ArgumentNullCheck(table, "table", "SelectList.AddCount");
            ArgumentNullCheck(columnName, "columnName", "SelectList.AddCount");
            QualifiedColumnName column = parentStatement.CreateQualifiedColumn(table, columnName, functionAlias);
            MinFunction ccl = new MinFunction(column, functionAlias);
            columns.Add(ccl);
            return this;
        }

        public SelectList AddMin(string tableName, string columnName, string functionAlias = null)
        {
            ArgumentNullCheck(tableName, "tableName", "SelectList.AddCount");
            ArgumentNullCheck(columnName, "columnName", "SelectList.AddCount");
            QualifiedColumnName column = parentStatement.CreateQualifiedColumn(tableName, columnName, functionAlias);
            MinFunction ccl = new MinFunction(column, functionAlias);
            columns.Add(ccl);
            return this;
        }

        public SelectList AddMinWithTableAlias(string tableName, string tableAlias, string columnName, string functionAlias = null)
        {
            ArgumentNullCheck(tableName, "tableName", "SelectList.AddCount");
            ArgumentNullCheck(tableAlias, "tableAlias", "SelectList.AddCount");
            ArgumentNullCheck(columnName, "columnName", "SelectList.AddCount");
            QualifiedColumnName column = parentStatement.CreateQualifiedColumnWithTableAlias(tableName, tableAlias, columnName, functionAlias);
            MinFunction ccl = new MinFunction(column, functionAlias);
            columns.Add(ccl);
            return this;
        }

        /// <summary>
        /// The AVG overloads follow the same four shapes, each adding one AvgFunction entry.
        /// </summary>
        public SelectList AddAvg(QualifiedColumnName column, string functionAlias = null)
        {
            ArgumentNullCheck(column, "column", "SelectList.AddMax");
            AvgFunction ccl = new AvgFunction(column, functionAlias);
            columns.Add(ccl);
            return this;
        }

        public SelectList AddAvg(QualifiedTableName table, string columnName, string functionAlias = null)
        {
            ArgumentNullCheck(table, "table", "SelectList.AddCount");
            ArgumentNullCheck(columnName, "columnName", "SelectList.AddCount");
            QualifiedColumnName column = parentStatement.CreateQualifiedColumn(table, columnName, functionAlias);
            AvgFunction ccl = new AvgFunction(column, functionAlias);
            columns.Add(ccl);
            return this;
        }

        public SelectList AddAvg(string tableName, string columnName, string functionAlias = null)
        {
            ArgumentNullCheck(tableName, "tableName", "SelectList.AddCount");
            ArgumentNullCheck(columnName, "columnName", "SelectList.AddCount");
            QualifiedColumnName column = parentStatement.CreateQualifiedColumn(tableName, columnName, functionAlias);
            AvgFunction ccl = new AvgFunction(column, functionAlias);
            columns.Add(ccl);
            return this;
        }

        public SelectList AddAvgWithTableAlias(string tableName, string tableAlias, string columnName, string functionAlias = null)
        {
            ArgumentNullCheck(tableName, "tableName", "SelectList.AddCount");
            ArgumentNullCheck(tableAlias, "tableAlias", "SelectList.AddCount");
            ArgumentNullCheck(columnName, "columnName", "SelectList.AddCount");
            QualifiedColumnName column = parentStatement.CreateQualifiedColumnWithTableAlias(tableName, tableAlias, columnName, functionAlias);
            AvgFunction ccl = new AvgFunction(column, functionAlias);
            columns.Add(ccl);
            return this;
        }

        /// <summary>
        /// The SUM overloads follow the same four shapes, each adding one SumFunction entry.
        /// </summary>
        public SelectList AddSum(QualifiedColumnName column, string functionAlias = null)
        {
            ArgumentNullCheck(column, "column", "SelectList.AddMax");
            SumFunction ccl = new SumFunction(column, functionAlias);
            columns.Add(ccl);
            return this;
        }

        public SelectList AddSum(QualifiedTableName table, string columnName, string functionAlias = null)
        {
            ArgumentNullCheck(table, "table", "SelectList.AddCount");
            ArgumentNullCheck(columnName, "columnName", "SelectList.AddCount");
            QualifiedColumnName column = parentStatement.CreateQualifiedColumn(table, columnName, functionAlias);
            SumFunction ccl = new SumFunction(column, functionAlias);
            columns.Add(ccl);
            return this;
        }

        public SelectList AddSum(string tableName, string columnName, string functionAlias = null)
        {
            ArgumentNullCheck(tableName, "tableName", "SelectList.AddCount");
            ArgumentNullCheck(columnName, "columnName", "SelectList.AddCount");
            QualifiedColumnName column = parentStatement.CreateQualifiedColumn(tableName, columnName, functionAlias);
            SumFunction ccl = new SumFunction(column, functionAlias);
            columns.Add(ccl);
            return this;
        }

        public SelectList AddSumWithTableAlias(string tableName, string tableAlias, string columnName, string functionAlias = null)
        {
            ArgumentNullCheck(tableName, "tableName", "SelectList.AddCount");
            ArgumentNullCheck(tableAlias, "tableAlias", "SelectList.AddCount");
            ArgumentNullCheck(columnName, "columnName", "SelectList.AddCount");
            QualifiedColumnName column = parentStatement.CreateQualifiedColumnWithTableAlias(tableName, tableAlias, columnName, functionAlias);
            SumFunction ccl = new SumFunction(column, functionAlias);
            columns.Add(ccl);
            return this;
        }

        /// <summary>
        /// Writes " DISTINCT " when it is set, then each entry separated by a bare comma with no
        /// space, letting every entry render itself. For example, with DISTINCT and two columns it
        /// writes " DISTINCT " + first + "," + second. An empty list writes nothing apart from the
        /// optional DISTINCT.
        /// </summary>
        virtual public StringBuilder ToSql(StringBuilder sqlTextStatement)
        {
            if (quantifier == SetQuantifier.Distinct)
            {
                sqlTextStatement.Append(" DISTINCT ");
            }
            for (int i = 0; i < columns.Count; i++)
            {
                // The separator goes before every entry except the first, so no trailing comma
                // appears.
                if (i > 0)
                {
                    sqlTextStatement.Append(",");
                }
                columns[i].ToSql(sqlTextStatement);
            }
            return sqlTextStatement;
        }

        /// <summary>
        /// Resets both the column list and the quantifier; the link to the parent statement is
        /// kept.
        /// </summary>
        public void Clear()
        {
            columns.Clear();
            RemoveDistinct();
        }

        /// <summary>
        /// Shared null guard that throws ArgumentNullException with the given parameter name and
        /// message.
        /// </summary>
        private static void ArgumentNullCheck(object argument, string argumentName = "", string message = "")
        {
            if (argument == null)
                throw new ArgumentNullException(argumentName, message);
        }
    }

    /// <summary>
    /// Column with the literal name "1" and an empty table, used by AddMonoColumn.
    /// </summary>
    public class SelectColumnMono : QualifiedColumnName
    {
        public SelectColumnMono() : base(QualifiedTableName.Empty, "1", null) { }
    }

    /// <summary>
    /// Column named "*"; the parameterless form has an empty table, and the other form ties the
    /// asterisk to a given table.
    /// </summary>
    public class Asterisk : QualifiedColumnName
    {
        public Asterisk():base(QualifiedTableName.Empty, "*", null)
        {
        }

        /// <summary>
        /// Lets a caller produce a * bound to one specific table instead of the empty one.
        /// </summary>
        public Asterisk(QualifiedTableName table) : base(table, "*", null)
        {
        }
    }
}
